// Stand-in for the vendor's camera control (wrapper AxFVXCOMVIDEOLib.AxZenlanoVideo), a device: the camera
// 'sees' the BMP file that its conf file names (on its first line, relative to the conf file).
// Error codes: 1 conf file missing, 2 its BMP missing or unreadable, 3 device not open.
using System;
using System.IO;
using AxFVXCOMIMAGELib;
using FVXCOMIMAGELib;
using Stubs;

namespace AxFVXCOMVIDEOLib
{
    public class AxZenlanoVideo : AxStandIn
    {
        private ImageData m_Frame;

        public string VideoConfFile { get; set; }

        public void GetErrReport(ref int lpErrorCode)
        {
            lpErrorCode = m_lErrorCode;
        }

        public void OpenDevice()
        {
            m_lErrorCode = 0;
            if (!File.Exists(VideoConfFile))
            {
                throw Error(1, "conf file not found: " + VideoConfFile);
            }
            string strFrame = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(VideoConfFile)), File.ReadAllLines(VideoConfFile)[0].Trim());
            try
            {
                m_Frame = AxFVXCOMFILEACCESSLib.AxZenlanoFileAccess.Decode(File.ReadAllBytes(strFrame));
            }
            catch (Exception)
            {
                throw Error(2, "cannot read the camera's image " + strFrame);
            }
        }

        public void CloseDevice()
        {
            m_lErrorCode = 0;
            m_Frame = null;
        }

        /// <summary>Gives the image the frame's size as 8-bit gray.</summary>
        public void ChangeImageSize(object image)
        {
            m_lErrorCode = 0;
            if (m_Frame == null)
            {
                throw Error(3, "device not open");
            }
            ((AxZenlanoImage)image).Data = new ImageData(m_Frame.Width, m_Frame.Height, 8, FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_GRAY);
        }

        /// <summary>Copies the frame into the image as 8-bit gray.</summary>
        public void GrabSync(object image)
        {
            ChangeImageSize(image);
            byte[] gray = ((AxZenlanoImage)image).Data.Pixels, frame = m_Frame.Pixels;
            for (int p = 0; p < gray.Length; p++)
            {
                gray[p] = m_Frame.BitPerPixel == 24 ? ImageData.Gray(frame, p * 3) : m_Frame.BitPerPixel == 1 ? (byte)(frame[p] * 255) : frame[p];
            }
        }
    }
}
