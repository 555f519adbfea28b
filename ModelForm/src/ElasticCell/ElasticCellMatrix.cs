/*
 * Builds a rows × cols grid of rectangular cells, laid out rightward and downward from the
 * top-left point (x0, y0), plus one cell that spans the whole grid. SetMovingDistance takes the
 * displacements of the four outer corners and gives them to the spanning cell. For each small
 * cell, it computes the displacement of each corner by bilinear interpolation at that grid node.
 * Neighboring cells that share a node get the same displacement, so the displaced grid stays
 * joined.
 */
using System.Collections.Generic;

namespace ElasticCell
{
    /// <summary>
    /// Матриця пружних комірок rows x cols, що починається в точці (x0, y0) (лівий верхній кут)
    /// </summary>
    public class ElasticCellMatrix
    {
        /// <summary>
        /// rows and cols let SetMovingDistance turn a list index back into a row and column, and
        /// let Moving normalize a node position to the range 0–1.
        /// </summary>
        int rows;
        int cols;
        ElasticCell cellOfAll; //комірка всієї матриці
        /// <summary>
        /// Filled row by row, so cell (i, j) sits at index i * cols + j; Cells returns this list
        /// itself.
        /// </summary>
        List<ElasticCell> cells = new List<ElasticCell>();

        public ElasticCellMatrix(int rows, int cols, double cellWidth, double cellHeight, double x0, double y0)
        {
            this.rows = rows;
            this.cols = cols;
            for (int i = 0; i < rows; i++)
                for (int j = 0; j < cols; j++)
                {
                    double left = x0 + j * cellWidth;
                    // Rows go downward because y points up. With x0 = 0, y0 = 4, width 2 and
                    // height 1, cell (1, 2) has left = 4 and top = 3.
                    double top = y0 - i * cellHeight;
                    // The corners are passed in ElasticCell order: top-left, top-right,
                    // bottom-right, bottom-left.
                    cells.Add(new ElasticCell(left, top, left + cellWidth, top, left + cellWidth, top - cellHeight, left, top - cellHeight));
                }
            double right = x0 + cols * cellWidth;
            double bottom = y0 - rows * cellHeight;
            cellOfAll = new ElasticCell(x0, y0, right, y0, right, bottom, x0, bottom);
        }

        public ElasticCell CellOfAll { get { return cellOfAll; } }

        public List<ElasticCell> Cells { get { return cells; } }

        /// <summary>
        /// переміщення чотирьох зовнішніх кутів; внутрішні вузли сітки рухаються за ними (білінійно)
        /// </summary>
        public void SetMovingDistance(double dx0, double dy0, double dx1, double dy1, double dx2, double dy2, double dx3, double dy3)
        {
            double[] moving = { dx0, dy0, dx1, dy1, dx2, dy2, dx3, dy3 }; //переміщення зовнішніх кутів
            cellOfAll.SetMovingDistance(dx0, dy0, dx1, dy1, dx2, dy2, dx3, dy3);
            for (int k = 0; k < cells.Count; k++)
            {
                // For example, k = 5 with cols = 3 gives row 1, column 2.
                int i = k / cols;
                int j = k % cols;
                // Cell (i, j) has grid nodes (i, j), (i, j+1), (i+1, j+1) and (i+1, j) as corners
                // 0–3.
                double[] m0 = Moving(moving, i, j), m1 = Moving(moving, i, j + 1), m2 = Moving(moving, i + 1, j + 1), m3 = Moving(moving, i + 1, j);
                cells[k].SetMovingDistance(m0[0], m0[1], m1[0], m1[1], m2[0], m2[1], m3[0], m3[1]);
            }
        }

        //переміщення вузла сітки (рядок i, стовпець j)
        double[] Moving(double[] moving, int i, int j)
        {
            // u runs from 0 at the left edge to 1 at the right, and v from 0 at the top to 1 at
            // the bottom. With zero rows or columns there are no cells, so this code is never
            // reached.
            double u = (double)j / cols;
            double v = (double)i / rows;
            // The weights add up to 1. At node (0, 0) they are {1, 0, 0, 0}, so the top-left node
            // moves by exactly dx0, dy0. At the center (u = v = 0.5) each weight is 0.25.
            double[] w = { (1 - u) * (1 - v), u * (1 - v), u * v, (1 - u) * v };
            double[] result = new double[2];
            for (int c = 0; c < 4; c++)
            {
                // moving is interleaved, so index 2c holds corner c's x displacement and 2c + 1
                // its y displacement.
                result[0] += w[c] * moving[2 * c];
                result[1] += w[c] * moving[2 * c + 1];
            }
            return result;
        }
    }
}
