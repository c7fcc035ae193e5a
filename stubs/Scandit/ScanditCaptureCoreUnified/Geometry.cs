// Stand-in for the Scandit Data Capture SDK: geometry (Scandit.DataCapture.Core.Common.Geometry.Unified),
// location selection (Core.Area.Unified) and frame data (Core.Data.Unified).
using Scandit.DataCapture.Core.Common.Geometry.Unified;

namespace Scandit.DataCapture.Core.Common.Geometry.Unified
{
    public enum MeasureUnit
    {
        Fraction
    }

    public enum Anchor
    {
        TopCenter
    }

    public struct FloatWithUnit
    {
        public FloatWithUnit(float value, MeasureUnit unit)
        {
            Value = value;
            Unit = unit;
        }

        public float Value { get; }

        public MeasureUnit Unit { get; }
    }

    public struct SizeWithUnit
    {
        public SizeWithUnit(FloatWithUnit width, FloatWithUnit height)
        {
            Width = width;
            Height = height;
        }

        public FloatWithUnit Width { get; }

        public FloatWithUnit Height { get; }
    }

    public struct PointWithUnit
    {
        public PointWithUnit(FloatWithUnit x, FloatWithUnit y)
        {
            X = x;
            Y = y;
        }

        public FloatWithUnit X { get; }

        public FloatWithUnit Y { get; }
    }

    public struct Point
    {
        public Point(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; }

        public float Y { get; }
    }

    /// <summary>
    /// Four corners of a code, in frame coordinates (0..1 across the frame) or view coordinates.
    /// </summary>
    public struct Quadrilateral
    {
        public Quadrilateral(Point topLeft, Point topRight, Point bottomRight, Point bottomLeft)
        {
            TopLeft = topLeft;
            TopRight = topRight;
            BottomRight = bottomRight;
            BottomLeft = bottomLeft;
        }

        public Point TopLeft { get; }

        public Point TopRight { get; }

        public Point BottomRight { get; }

        public Point BottomLeft { get; }
    }
}

namespace Scandit.DataCapture.Core.Area.Unified
{
    public interface ILocationSelection
    {
    }

    /// <summary>
    /// The rectangle, centred on the frame, that codes are read in.
    /// </summary>
    public class RectangularLocationSelection : ILocationSelection
    {
        private RectangularLocationSelection(SizeWithUnit size)
        {
            Size = size;
        }

        internal SizeWithUnit Size { get; }

        public static RectangularLocationSelection Create(SizeWithUnit size)
        {
            return new RectangularLocationSelection(size);
        }
    }
}

namespace Scandit.DataCapture.Core.Data.Unified
{
    public interface IFrameData
    {
    }

    /// <summary>
    /// A camera frame. There is no image here; the code shown to the camera comes with it.
    /// </summary>
    internal class FrameData : IFrameData
    {
    }
}
