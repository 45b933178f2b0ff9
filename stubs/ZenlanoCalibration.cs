// Stand-in for the ZenlanoCalibration ActiveX control (WelvaRel.IZenlanoCalibration), doing its work: the
// calibration from the screen (pixel) coordinate system, whose y grows downward, to the user coordinate system.
//   dx = sx - MoveX,  dy = h * (sy - MoveY),  h = -1 for RIGHT_HAND (user y upward), +1 for LEFT_HAND
//   ux = ( dx * cos(Angle) + dy * sin(Angle)) * ScaleX
//   uy = (-dx * sin(Angle) + dy * cos(Angle)) * ScaleY
// UserToScreen is its inverse, rounded to whole pixels.
// Error codes: 1 wrong argument type, 2 zero scale.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxFVXCOMDISPLAYEXLib;
using FVDATASLib;
using WelvaRel;

namespace Stubs
{
    public class ZenlanoCalibration : IZenlanoCalibration
    {
        private int m_lErrorCode;

        public double Angle { get; set; }
        public double MoveX { get; set; }
        public double MoveY { get; set; }
        public double ScaleX { get; set; } = 1;
        public double ScaleY { get; set; } = 1;
        public COORDINATE_TYPE CoordinateType { get; set; }

        private double Handedness
        {
            get { return CoordinateType == COORDINATE_TYPE.RIGHT_HAND ? -1 : 1; }
        }

        public void ScreenToUser(object pSrc, object pDst)
        {
            Check(pSrc is INT2D && pDst is FLOAT2D);
            var src = (INT2D)pSrc;
            var dst = (FLOAT2D)pDst;
            double dx = src.x - MoveX, dy = Handedness * (src.y - MoveY);
            dst.x = (dx * Math.Cos(Angle) + dy * Math.Sin(Angle)) * ScaleX;
            dst.y = (-dx * Math.Sin(Angle) + dy * Math.Cos(Angle)) * ScaleY;
        }

        public void UserToScreen(object pSrc, object pDst)
        {
            Check(pSrc is FLOAT2D && pDst is INT2D);
            var src = (FLOAT2D)pSrc;
            var dst = (INT2D)pDst;
            double rx = src.x / ScaleX, ry = src.y / ScaleY;
            dst.x = (int)Math.Round(MoveX + rx * Math.Cos(Angle) - ry * Math.Sin(Angle));
            dst.y = (int)Math.Round(MoveY + Handedness * (rx * Math.Sin(Angle) + ry * Math.Cos(Angle)));
        }

        /// <summary>Draws the user x and y axes, lSize pixels long from the user origin, into an overlay of the display.</summary>
        public void DrawAxis(object pZenlanoDisplay, int lSize, int lOverlayNo)
        {
            Check(pZenlanoDisplay is AxZenlanoDisplayEx);
            var display = (AxZenlanoDisplayEx)pZenlanoDisplay;
            var origin = new PointF((float)MoveX, (float)MoveY);
            double x = Math.Sign(ScaleX) * lSize, y = Math.Sign(ScaleY) * lSize, c = Math.Cos(Angle), s = Math.Sin(Angle);
            display.DrawLines(lOverlayNo, origin, new PointF((float)(MoveX + x * c), (float)(MoveY + Handedness * x * s)));
            display.DrawLines(lOverlayNo, origin, new PointF((float)(MoveX - y * s), (float)(MoveY + Handedness * y * c)));
        }

        public void GetErrReport(out int lpErrorCode)
        {
            lpErrorCode = m_lErrorCode;
        }

        /// <summary>A plain modal dialog that edits the six properties.</summary>
        public void ShowPropertyPage()
        {
            m_lErrorCode = 0;
            var values = EditDialog.Show("ZenlanoCalibration", new[] { "Angle", "MoveX", "MoveY", "ScaleX", "ScaleY", "CoordinateType" },
                new[] { Angle.ToString(), MoveX.ToString(), MoveY.ToString(), ScaleX.ToString(), ScaleY.ToString(), CoordinateType.ToString() }, null);
            double value;
            COORDINATE_TYPE type;
            if (values == null)
            {
                return;
            }
            if (double.TryParse(values[0], out value)) Angle = value;
            if (double.TryParse(values[1], out value)) MoveX = value;
            if (double.TryParse(values[2], out value)) MoveY = value;
            if (double.TryParse(values[3], out value)) ScaleX = value;
            if (double.TryParse(values[4], out value)) ScaleY = value;
            if (Enum.TryParse(values[5], out type)) CoordinateType = type;
        }

        public void AboutBox()
        {
            m_lErrorCode = 0;
            MessageBox.Show("ZenlanoCalibration Version 1.0", "ZenlanoCalibration");
        }

        // Sets the error code of the call and throws as the vendor's controls do.
        private void Check(bool blnArgumentTypes)
        {
            m_lErrorCode = !blnArgumentTypes ? 1 : ScaleX == 0 || ScaleY == 0 ? 2 : 0;
            if (m_lErrorCode != 0)
            {
                throw new COMException(m_lErrorCode == 1 ? "wrong argument type" : "zero scale", unchecked((int)0x80004005));
            }
        }
    }
}
