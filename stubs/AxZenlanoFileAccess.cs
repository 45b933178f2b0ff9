// Stand-in for the vendor's file access control (wrapper AxFVXCOMFILEACCESSLib.AxZenlanoFileAccess):
// reads and writes uncompressed Windows BMP files of 1, 8 (with a palette) and 24 bits a pixel.
// Error codes: 1 file missing or unreadable, 2 not a supported BMP, 3 file not written.
using System;
using System.IO;
using AxFVXCOMIMAGELib;
using FVXCOMIMAGELib;
using Stubs;

namespace AxFVXCOMFILEACCESSLib
{
    public class AxZenlanoFileAccess : AxStandIn
    {
        public string FilePath { get; set; }

        public void GetErrReport(ref int lpErrorCode)
        {
            lpErrorCode = m_lErrorCode;
        }

        /// <summary>8-bit files load as 8-bit gray (through their palette), 1-bit as binary, 24-bit as colour.</summary>
        public void LoadBitmap(object image)
        {
            m_lErrorCode = 0;
            byte[] file;
            try
            {
                file = File.ReadAllBytes(FilePath);
            }
            catch (Exception e)
            {
                throw Error(1, "cannot read " + FilePath + ": " + e.Message);
            }
            try
            {
                ((AxZenlanoImage)image).Data = Decode(file);
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
            {
                throw Error(2, FilePath + " is not an uncompressed 1, 8 or 24-bit BMP file");
            }
        }

        public void SaveBitmap(object image)
        {
            m_lErrorCode = 0;
            try
            {
                File.WriteAllBytes(FilePath, Encode(((AxZenlanoImage)image).Data));
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                throw Error(3, "cannot write " + FilePath + ": " + e.Message);
            }
        }

        internal static ImageData Decode(byte[] file)
        {
            int offset = BitConverter.ToInt32(file, 10), headerSize = BitConverter.ToInt32(file, 14);
            int width = BitConverter.ToInt32(file, 18), height = BitConverter.ToInt32(file, 22);
            int bpp = BitConverter.ToInt16(file, 28), colors = BitConverter.ToInt32(file, 46);
            if (file[0] != 'B' || file[1] != 'M' || BitConverter.ToInt32(file, 30) != 0 || (bpp != 1 && bpp != 8 && bpp != 24) || width <= 0 || height == 0)
            {
                throw new FormatException();
            }
            bool topDown = height < 0;
            height = Math.Abs(height);
            int stride = (width * bpp + 31) / 32 * 4, palette = 14 + headerSize;
            var data = new ImageData(width, height, bpp, bpp == 24 ? FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_COLOR : FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_GRAY);
            if (bpp != 24 && (colors == 0 || colors > 1 << bpp))
            {
                colors = 1 << bpp;
            }
            for (int y = 0; y < height; y++)
            {
                int row = offset + (topDown ? y : height - 1 - y) * stride;
                if (row + stride > file.Length)
                {
                    throw new FormatException();
                }
                for (int x = 0; x < width; x++)
                {
                    int p = y * width + x;
                    if (bpp == 24)
                    {
                        Array.Copy(file, row + x * 3, data.Pixels, p * 3, 3);
                        continue;
                    }
                    int index = bpp == 8 ? file[row + x] : (file[row + x / 8] >> (7 - x % 8)) & 1;
                    if (index >= colors)
                    {
                        throw new FormatException();
                    }
                    byte gray = ImageData.Gray(file, palette + index * 4);
                    data.Pixels[p] = bpp == 8 ? gray : (byte)(gray >= 128 ? 1 : 0);
                }
            }
            return data;
        }

        static byte[] Encode(ImageData data)
        {
            int bpp = data.BitPerPixel, colors = bpp == 24 ? 0 : 1 << bpp;
            int stride = (data.Width * bpp + 31) / 32 * 4, offset = 54 + colors * 4;
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            writer.Write((byte)'B');
            writer.Write((byte)'M');
            foreach (int value in new[] { offset + stride * data.Height, 0, offset, 40, data.Width, data.Height, 1 | bpp << 16, 0, stride * data.Height, 2835, 2835, colors, 0 })
            {
                writer.Write(value);
            }
            for (int i = 0; i < colors; i++)
            {
                byte v = (byte)(i * 255 / (colors - 1));
                writer.Write(new byte[] { v, v, v, 0 });
            }
            for (int y = data.Height - 1; y >= 0; y--)
            {
                var row = new byte[stride];
                for (int x = 0; x < data.Width; x++)
                {
                    int p = y * data.Width + x;
                    if (bpp == 24)
                    {
                        Array.Copy(data.Pixels, p * 3, row, x * 3, 3);
                    }
                    else if (bpp == 8)
                    {
                        row[x] = data.Pixels[p];
                    }
                    else if (data.Pixels[p] != 0)
                    {
                        row[x / 8] |= (byte)(0x80 >> (x % 8));
                    }
                }
                writer.Write(row);
            }
            return stream.ToArray();
        }
    }
}
