// Stand-in for the vendor library's licence verification, which can't be had here.
// As a licence service's stand-in must, it refuses every licence file.
using System.IO;

namespace FVLICENSELib
{
    public static class FvLicense
    {
        /// <summary>Verifies a licence file: gives 0 for a valid one, else the error code (1 file missing, 2 not licensed).</summary>
        public static int CheckLicenseFile(string strLicenseFile)
        {
            return File.Exists(strLicenseFile) ? 2 : 1;
        }
    }
}
