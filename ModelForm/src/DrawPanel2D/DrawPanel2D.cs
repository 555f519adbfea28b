/*
 * A WinForms control that draws a construction and its elastic cells. Setters only store data, and
 * DrawConstruction2D and CleanDraw only set a flag and request a repaint, so all drawing happens
 * in OnPaint. Each repaint draws the optional grid first, then either a whole cell matrix or one
 * cell (start outline gray, displaced outline blue), then the nodes with their supports and force
 * arrows on top. Model coordinates go through ToScreen: the origin is at the panel center, y
 * points up, and one unit is scale × ZoomConstruction pixels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SteelConstruction;

namespace DrawPanel2D
{
    /// <summary>
    /// Панель для відображення конструкції та пружних комірок у 2 - вимірному просторі
    /// </summary>
    public class DrawPanel2D : Control
    {
        /// <summary>
        /// ToScreen and the grid step multiply this by ZoomConstruction, so a zoom of 1.5 gives 30
        /// pixels per unit.
        /// </summary>
        const float scale = 20; //пікселів на одиницю довжини
        /// <summary>
        /// Holds the caller's list itself, not a copy, so nodes the caller changes in that list
        /// show up on the next repaint.
        /// </summary>
        List<Node> list_nodes = new List<Node>();
        /// <summary>
        /// At most one of cell and matrix is set at a time, because each setter clears the other;
        /// OnPaint checks matrix first.
        /// </summary>
        ElasticCell.ElasticCell cell = null;
        ElasticCell.ElasticCellMatrix matrix = null;
        /// <summary>
        /// While true, OnPaint only fills the background; the stored data is kept, so
        /// DrawConstruction2D can show it again.
        /// </summary>
        bool isClean = false;

        public DrawPanel2D()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
            // Every position is measured from Width / 2 and Height / 2, so a resize has to repaint
            // everything.
            ResizeRedraw = true;
            ZoomConstruction = 1;
        }

        public bool IsCalculate { get; set; }
        public bool IsCoordinateGrid { get; set; }
        public bool IsPoints { get; set; }
        public float ZoomConstruction { get; set; }

        public void SetConstructionData(List<Node> list)
        {
            list_nodes = list;
        }

        public void SetCell(ElasticCell.ElasticCell cell)
        {
            this.cell = cell;
            matrix = null;
        }

        public void SetCellMatrix(ElasticCell.ElasticCellMatrix matrix)
        {
            this.matrix = matrix;
            cell = null;
        }

        public void DrawConstruction2D()
        {
            DrawConstruction2D(false);
        }

        public void DrawConstruction2D(bool IsUpdateData)
        {
            // Invalidate only queues a repaint; the drawing itself runs later in OnPaint.
            isClean = false;
            Invalidate();
        }

        public void CleanDraw()
        {
            isClean = true;
            Invalidate();
        }

        //перехід від координат конструкції до координат панелі
        PointF ToScreen(double x, double y)
        {
            // Width / 2 is integer division; with Width 400, Height 300 and zoom 1, the point (2,
            // -1) maps to (200 + 40, 150 + 20) = (240, 170).
            return new PointF((float)(Width / 2 + x * scale * ZoomConstruction), (float)(Height / 2 - y * scale * ZoomConstruction));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            if (isClean)
                return;
            if (IsCoordinateGrid)
            {
                float step = scale * ZoomConstruction;
                // Starting at Width / 2 % step makes one grid line pass through the center axis:
                // with Width 410 and step 20, lines fall at 5, 25, …, 205, ….
                for (float x = Width / 2 % step; x < Width; x += step)
                    g.DrawLine(Pens.LightGray, x, 0, x, Height);
                for (float y = Height / 2 % step; y < Height; y += step)
                    g.DrawLine(Pens.LightGray, 0, y, Width, y);
                g.DrawLine(Pens.Black, Width / 2, 0, Width / 2, Height);
                g.DrawLine(Pens.Black, 0, Height / 2, Width, Height / 2);
            }
            // When a matrix is set, cells refers to matrix.Cells itself, so this fresh list is
            // only filled in the single-cell case.
            List<ElasticCell.ElasticCell> cells = new List<ElasticCell.ElasticCell>();
            if (matrix != null)
                cells = matrix.Cells;
            else if (cell != null)
                cells.Add(cell);
            foreach (ElasticCell.ElasticCell c in cells)
            {
                // The corner order 0–3 matches ElasticCell, and DrawPolygon closes the outline
                // from corner 3 back to corner 0.
                PointF[] start = { ToScreen(c.X0, c.Y0), ToScreen(c.X1, c.Y1), ToScreen(c.X2, c.Y2), ToScreen(c.X3, c.Y3) };
                PointF[] end = { ToScreen(c.EndX0, c.EndY0), ToScreen(c.EndX1, c.EndY1), ToScreen(c.EndX2, c.EndY2), ToScreen(c.EndX3, c.EndY3) };
                g.DrawPolygon(Pens.Gray, start);
                g.DrawPolygon(Pens.Blue, end);
                if (IsPoints)
                    for (int i = 0; i < 4; i++)
                    {
                        // Each line joins a corner to its displaced position, and a 4-pixel dot
                        // marks the end.
                        g.DrawLine(Pens.Red, start[i], end[i]);
                        g.FillEllipse(Brushes.Red, end[i].X - 2, end[i].Y - 2, 4, 4);
                    }
            }
            foreach (Node node in list_nodes)
            {
                PointF p = ToScreen(node.X, node.Y);
                if (node.stated) //зафіксований вузол
                    g.FillRectangle(Brushes.DarkGreen, p.X - 6, p.Y - 6, 12, 12);
                g.FillEllipse(IsCalculate ? Brushes.Blue : Brushes.Black, p.X - 4, p.Y - 4, 8, 8);
                // Only the X and Y components set the arrow; Z is ignored, and a null P gives
                // length 0 and no arrow.
                double length = node.P == null ? 0 : Math.Sqrt(node.P.X * node.P.X + node.P.Y * node.P.Y);
                if (length > 0) //навантаження - червоним, реакція опори - зеленим
                    using (Pen pen = new Pen(node.stated ? Color.Green : Color.Red, 2))
                    {
                        pen.CustomEndCap = new AdjustableArrowCap(4, 4);
                        // Every arrow is 40 pixels long whatever the force: dividing by length
                        // gives a unit direction, and Y is subtracted because screen y grows
                        // downward. For example, P = (0, -10) ends 40 pixels straight below the
                        // node.
                        g.DrawLine(pen, p, new PointF(p.X + (float)(40 * node.P.X / length), p.Y - (float)(40 * node.P.Y / length)));
                    }
            }
        }
    }
}
