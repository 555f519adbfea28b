/*
 * A four-cornered cell whose corner positions are fixed in the constructor, with a separate
 * displacement per corner. The End properties give each displaced corner as position plus
 * displacement. The default cell is a 6 × 4 rectangle centered on the origin.
 */
namespace ElasticCell
{
    /// <summary>
    /// Пружна комірка з чотирма кутами:
    /// 0 - лівий верхній, 1 - правий верхній, 2 - правий нижній, 3 - лівий нижній
    /// </summary>
    public class ElasticCell
    {
        double[] x;
        double[] y;
        /// <summary>
        /// These start at zero, so every End value equals its start value until SetMovingDistance
        /// is called.
        /// </summary>
        double[] dx = new double[4]; //переміщення кутів
        double[] dy = new double[4];

        public ElasticCell()
            : this(-3, 2, 3, 2, 3, -2, -3, -2)
        {
        }

        public ElasticCell(ElasticCell cell)
            : this(cell.X0, cell.Y0, cell.X1, cell.Y1, cell.X2, cell.Y2, cell.X3, cell.Y3)
        {
            // The chained constructor copies only the positions; these lines copy the displacement
            // values into this cell's own arrays.
            cell.dx.CopyTo(dx, 0);
            cell.dy.CopyTo(dy, 0);
        }

        public ElasticCell(double x0, double y0, double x1, double y1, double x2, double y2, double x3, double y3)
        {
            x = new double[] { x0, x1, x2, x3 };
            y = new double[] { y0, y1, y2, y3 };
        }

        /// <summary>
        /// переміщення кожного кута
        /// </summary>
        public void SetMovingDistance(double dx0, double dy0, double dx1, double dy1, double dx2, double dy2, double dx3, double dy3)
        {
            // The arguments come interleaved per corner (dx0, dy0, dx1, …) and are split into
            // per-axis arrays indexed like x and y.
            dx = new double[] { dx0, dx1, dx2, dx3 };
            dy = new double[] { dy0, dy1, dy2, dy3 };
        }

        public double X0 { get { return x[0]; } }
        public double Y0 { get { return y[0]; } }
        public double X1 { get { return x[1]; } }
        public double Y1 { get { return y[1]; } }
        public double X2 { get { return x[2]; } }
        public double Y2 { get { return y[2]; } }
        public double X3 { get { return x[3]; } }
        public double Y3 { get { return y[3]; } }
        /// <summary>
        /// For example, X0 = -3 and a displacement of 0.5 give EndX0 = -2.5.
        /// </summary>
        public double EndX0 { get { return x[0] + dx[0]; } }
        public double EndY0 { get { return y[0] + dy[0]; } }
        public double EndX1 { get { return x[1] + dx[1]; } }
        public double EndY1 { get { return y[1] + dy[1]; } }
        public double EndX2 { get { return x[2] + dx[2]; } }
        public double EndY2 { get { return y[2] + dy[2]; } }
        public double EndX3 { get { return x[3] + dx[3]; } }
        public double EndY3 { get { return y[3] + dy[3]; } }
    }
}
