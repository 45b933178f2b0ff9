// Stand-in for the vendor's image control (FVXCOMIMAGELib, wrapper AxFVXCOMIMAGELib.AxZenlanoImage):
// an image of 8-bit gray, 1-bit binary or 24-bit colour pixels, 512x480 8-bit gray at the start.
using FVXCOMIMAGELib;

namespace FVXCOMIMAGELib
{
    public enum FVXIMAGE_IMAGE_TYPE
    {
        FVXIMAGE_IMAGE_TYPE_GRAY = 0,
        FVXIMAGE_IMAGE_TYPE_COLOR = 1
    }
}

namespace Stubs
{
    /// <summary>The pixels, top row first: one byte a pixel (gray 0-255, binary 0/1), or three (blue, green, red) at 24 bits.</summary>
    internal class ImageData
    {
        internal readonly int Width, Height, BitPerPixel;
        internal readonly FVXIMAGE_IMAGE_TYPE ImageType;
        internal readonly byte[] Pixels;

        internal ImageData(int lWidth, int lHeight, int lBitPerPixel, FVXIMAGE_IMAGE_TYPE type)
        {
            Width = lWidth;
            Height = lHeight;
            BitPerPixel = lBitPerPixel;
            ImageType = type;
            Pixels = new byte[lWidth * lHeight * (lBitPerPixel == 24 ? 3 : 1)];
        }

        /// <summary>The gray value of the blue, green and red bytes from the index on.</summary>
        internal static byte Gray(byte[] bgr, int index)
        {
            return (byte)((bgr[index] * 114 + bgr[index + 1] * 587 + bgr[index + 2] * 299 + 500) / 1000);
        }
    }
}

namespace AxFVXCOMIMAGELib
{
    public class AxZenlanoImage : Stubs.AxStandIn
    {
        internal Stubs.ImageData Data = new Stubs.ImageData(512, 480, 8, FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_GRAY);

        // A new size or type gives a zeroed image of that shape.
        public int BitPerPixel
        {
            get { return Data.BitPerPixel; }
            set { Data = new Stubs.ImageData(Data.Width, Data.Height, value, Data.ImageType); }
        }

        public FVXIMAGE_IMAGE_TYPE ImageType
        {
            get { return Data.ImageType; }
            set { Data = new Stubs.ImageData(Data.Width, Data.Height, Data.BitPerPixel, value); }
        }

        public int ImageWidth
        {
            get { return Data.Width; }
            set { Data = new Stubs.ImageData(value, Data.Height, Data.BitPerPixel, Data.ImageType); }
        }

        public int ImageHeight
        {
            get { return Data.Height; }
            set { Data = new Stubs.ImageData(Data.Width, value, Data.BitPerPixel, Data.ImageType); }
        }

        public void CopyTo(object image)
        {
            var copy = new Stubs.ImageData(Data.Width, Data.Height, Data.BitPerPixel, Data.ImageType);
            Data.Pixels.CopyTo(copy.Pixels, 0);
            ((AxZenlanoImage)image).Data = copy;
        }
    }
}
