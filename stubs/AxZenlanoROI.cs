// Stand-in for the vendor's ROI control (FVXCOMROILib, wrapper AxFVXCOMROILib.AxZenlanoROI): a rectangle
// that the user edits in a plain modal dialog showing the image with the rectangle. UsePoint is kept as set;
// the dialog edits the rectangle only, as with UsePoint false, the one setting that Ryudo uses.
using System;
using System.Drawing;
using AxFVXCOMIMAGELib;
using FVDATASLib;
using FVXCOMROILib;

namespace FVXCOMROILib
{
    public enum ROI_ERROR
    {
        ROI_EXECUTE = 0,
        ROI_CANCEL = 1
    }

    public enum CHK_RESULT
    {
        CHK_SUCCESS = 0,
        CHK_ERROR = 1
    }
}

namespace AxFVXCOMROILib
{
    public class AxZenlanoROI : Stubs.AxStandIn
    {
        private readonly FvRectangle m_Rectangle = new FvRectangleClass();
        private Size m_ImageSize;

        public bool UsePoint { get; set; }

        /// <summary>CHK_SUCCESS for a rectangle with a width and a height inside the image of the last dialog (its corners in either order).</summary>
        public int CheckRectangle
        {
            get
            {
                var r = m_Rectangle;
                bool inside = Math.Min(r.xs, r.xe) >= 0 && Math.Min(r.ys, r.ye) >= 0 && Math.Max(r.xs, r.xe) < m_ImageSize.Width && Math.Max(r.ys, r.ye) < m_ImageSize.Height;
                return (int)(inside && r.xs != r.xe && r.ys != r.ye ? CHK_RESULT.CHK_SUCCESS : CHK_RESULT.CHK_ERROR);
            }
        }

        public void SetRectangle(FvRectangle rectangle)
        {
            Copy(rectangle, m_Rectangle);
        }

        public void GetRectangle(FvRectangle rectangle)
        {
            Copy(m_Rectangle, rectangle);
        }

        /// <summary>Shows the image with the rectangle and its four coordinates to edit; OK gives ROI_EXECUTE, Cancel ROI_CANCEL.</summary>
        public void MakeROIDialog(object image, ref int retval)
        {
            m_ImageSize = new Size(((AxZenlanoImage)image).ImageWidth, ((AxZenlanoImage)image).ImageHeight);
            var bitmap = new Bitmap(m_ImageSize.Width, m_ImageSize.Height);
            using (var display = new AxFVXCOMDISPLAYEXLib.AxZenlanoDisplayEx())
            using (var graphics = Graphics.FromImage(bitmap))
            {
                display.DrawImage(image);
                display.DrawData(0, m_Rectangle);
                display.Render(graphics);
            }
            var r = m_Rectangle;
            var values = Stubs.EditDialog.Show("ROI", new[] { "xs", "ys", "xe", "ye" }, new[] { r.xs.ToString(), r.ys.ToString(), r.xe.ToString(), r.ye.ToString() }, bitmap);
            if (values == null)
            {
                retval = (int)ROI_ERROR.ROI_CANCEL;
                return;
            }
            var edited = new FvRectangleClass { xs = r.xs, ys = r.ys, xe = r.xe, ye = r.ye };
            double value;
            if (double.TryParse(values[0], out value)) edited.xs = value;
            if (double.TryParse(values[1], out value)) edited.ys = value;
            if (double.TryParse(values[2], out value)) edited.xe = value;
            if (double.TryParse(values[3], out value)) edited.ye = value;
            Copy(edited, m_Rectangle);
            retval = (int)ROI_ERROR.ROI_EXECUTE;
        }

        private static void Copy(FvRectangle source, FvRectangle destination)
        {
            destination.xs = source.xs;
            destination.ys = source.ys;
            destination.xe = source.xe;
            destination.ye = source.ye;
        }
    }
}
