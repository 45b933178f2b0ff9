// Stand-in for the vendor's data types (FVDATASLib): rectangles, blob results and the 2D points
// of the calibration control.
using System.Collections.Generic;

namespace FVDATASLib
{
    public interface FvRectangle
    {
        double xs { get; set; }
        double ys { get; set; }
        double xe { get; set; }
        double ye { get; set; }
    }

    public class FvRectangleClass : FvRectangle
    {
        public double xs { get; set; }
        public double ys { get; set; }
        public double xe { get; set; }
        public double ye { get; set; }
    }

    /// <summary>One blob: its area in pixels and its bounding box (inclusive pixel coordinates).</summary>
    public class FvBlobResult
    {
        public int area { get; set; }
        public int xs { get; set; }
        public int ys { get; set; }
        public int xe { get; set; }
        public int ye { get; set; }
    }

    public interface FvBlobResultGroup
    {
        int Count { get; }
        FvBlobResult Item2(int lIndex);
    }

    public class FvBlobResultGroupClass : FvBlobResultGroup
    {
        internal readonly List<FvBlobResult> m_Items = new List<FvBlobResult>();

        public int Count
        {
            get { return m_Items.Count; }
        }

        public FvBlobResult Item2(int lIndex)
        {
            return m_Items[lIndex];
        }
    }

    /// <summary>A point in integer (screen) coordinates.</summary>
    public class INT2D
    {
        public int x { get; set; }
        public int y { get; set; }
    }

    /// <summary>A point in real (user) coordinates.</summary>
    public class FLOAT2D
    {
        public double x { get; set; }
        public double y { get; set; }
    }
}
