// Replacement of the Java classes com.elroren.jellytogglebutton.PointWithHorizontalPoints and PointWithVerticalPoints: a point of the thumb outline with its two bezier handles.
using Android.Graphics;
using AndroidHost;

namespace JavaLibraries.Jellytogglebutton
{
    /// <summary>A point with handles to its left and right (the top and bottom of the thumb).</summary>
    [JavaClass("com/elroren/jellytogglebutton/PointWithHorizontalPoints")]
    public class PointWithHorizontalPoints
    {
        public float X;
        public float Y;
        public PointF Left = new PointF();
        public PointF Right = new PointF();

        /// <summary>Moves the point and both handles along x.</summary>
        public void MoveX(float offset)
        {
            X += offset;
            Left.X += offset;
            Right.X += offset;
        }

        /// <summary>Moves the point and both handles along y.</summary>
        public void MoveY(float offset)
        {
            Y += offset;
            Left.Y += offset;
            Right.Y += offset;
        }

        /// <summary>Puts the handles offset away on each side of the point.</summary>
        public void ScaleX(float offset)
        {
            Left.X = X - offset;
            Right.X = X + offset;
        }

        public void SetY(float y)
        {
            Y = y;
            Left.Y = y;
            Right.Y = y;
        }
    }

    /// <summary>A point with handles above and below it (the left and right of the thumb).</summary>
    [JavaClass("com/elroren/jellytogglebutton/PointWithVerticalPoints")]
    public class PointWithVerticalPoints
    {
        public float X;
        public float Y;
        public PointF Top = new PointF();
        public PointF Bottom = new PointF();

        public void MoveX(float offset)
        {
            X += offset;
            Top.X += offset;
            Bottom.X += offset;
        }

        public void MoveY(float offset)
        {
            Y += offset;
            Top.Y += offset;
            Bottom.Y += offset;
        }

        /// <summary>Puts the handles offset away above and below the point.</summary>
        public void ScaleY(float offset)
        {
            Top.Y = Y - offset;
            Bottom.Y = Y + offset;
        }
    }
}
