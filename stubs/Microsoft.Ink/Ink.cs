// Stand-in for the Tablet PC ink API, Microsoft.Ink, which no registry serves. It holds only the
// members that TorreZa.InkFontGenerator calls, plus read access to an ink's strokes and a
// stroke's points: strokes are kept as plain point lists, and nothing is drawn.

using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Microsoft.Ink
{
    public class DrawingAttributes
    {
        public Color Color { get; set; }
    }

    public class Stroke
    {
        internal Point[] points;

        internal Stroke(Point[] points)
        {
            this.points = (Point[])points.Clone();
        }

        public DrawingAttributes DrawingAttributes { get; } = new DrawingAttributes();

        public Point[] GetPoints()
        {
            return (Point[])points.Clone();
        }
    }

    public class Strokes : IEnumerable
    {
        private readonly List<Stroke> strokes = new List<Stroke>();

        internal Strokes()
        {
        }

        public void Add(Stroke stroke)
        {
            strokes.Add(stroke);
        }

        /// <summary>
        /// The box round every point of the strokes; an empty collection gives an empty box.
        /// </summary>
        public Rectangle GetBoundingBox()
        {
            bool any = false;
            int left = 0, top = 0, right = 0, bottom = 0;
            foreach (Stroke stroke in strokes)
                foreach (Point p in stroke.points)
                {
                    if (!any || p.X < left) left = p.X;
                    if (!any || p.Y < top) top = p.Y;
                    if (!any || p.X > right) right = p.X;
                    if (!any || p.Y > bottom) bottom = p.Y;
                    any = true;
                }
            return Rectangle.FromLTRB(left, top, right, bottom);
        }

        /// <summary>
        /// Maps every point, in place, from the strokes' bounding box onto the rectangle. Where
        /// the box has no width or no height, the points go to the rectangle's left or top edge.
        /// </summary>
        public void ScaleToRectangle(Rectangle rectangle)
        {
            Rectangle box = GetBoundingBox();
            foreach (Stroke stroke in strokes)
                for (int i = 0; i < stroke.points.Length; ++i)
                {
                    Point p = stroke.points[i];
                    int x = box.Width == 0 ? rectangle.Left
                        : rectangle.Left + (int)((long)(p.X - box.Left) * rectangle.Width / box.Width);
                    int y = box.Height == 0 ? rectangle.Top
                        : rectangle.Top + (int)((long)(p.Y - box.Top) * rectangle.Height / box.Height);
                    stroke.points[i] = new Point(x, y);
                }
        }

        public IEnumerator GetEnumerator()
        {
            return strokes.GetEnumerator();
        }
    }

    public class Ink
    {
        public Strokes Strokes { get; } = new Strokes();

        public Strokes CreateStrokes()
        {
            return new Strokes();
        }

        /// <summary>
        /// Makes a stroke from the points and adds it to the ink's strokes.
        /// </summary>
        public Stroke CreateStroke(Point[] points)
        {
            Stroke stroke = new Stroke(points);
            Strokes.Add(stroke);
            return stroke;
        }
    }
}
