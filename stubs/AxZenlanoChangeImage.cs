// Stand-in for the vendor's image conversion control (wrapper AxFVXCOMCHANGEIMAGELib.AxZenlanoChangeImage).
using AxFVXCOMIMAGELib;
using FVXCOMIMAGELib;

namespace AxFVXCOMCHANGEIMAGELib
{
    public class AxZenlanoChangeImage : Stubs.AxStandIn
    {
        /// <summary>Binarizes an 8-bit gray image: 1 where the pixel is at or above the level, 0 below.</summary>
        public void FixedLevel(object src, object dst, int lLevel)
        {
            var source = ((AxZenlanoImage)src).Data;
            var binary = new Stubs.ImageData(source.Width, source.Height, 1, FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_GRAY);
            for (int i = 0; i < binary.Pixels.Length; i++)
            {
                binary.Pixels[i] = (byte)(source.Pixels[i] >= lLevel ? 1 : 0);
            }
            ((AxZenlanoImage)dst).Data = binary;
        }
    }
}
