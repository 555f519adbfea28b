/*
 * Drives the ElasticCell part of Form1 the way a user would: buttons are clicked or handlers are
 * run through reflection via Ui, then the corner rows of listView1 and the pixel colours that
 * drawPanel2D1 paints are checked. Pixels are sampled in model coordinates, which Ui.At maps with
 * the panel centre as origin and 20 pixels per unit, so (0, 6) is 120 pixels above the centre. Two
 * tests call ElasticCellMatrix and FormCreate directly to check how inner points are interpolated
 * and how input is validated.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElasticCell;
using Xunit;

namespace ModelForm.Tests
{
    public class ElasticCellTests
    {
                /// <summary>
                /// Returns the texts of all sub-items of row i of listView1, first column included,
                /// so assertions compare whole rows.
                /// </summary>
                static string[] Row(Form1 form, int i)
        {
            ListViewItem item = Ui.Field<ListView>(form, "listView1").Items[i];
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        static DrawPanel2D.DrawPanel2D Panel(Form1 form)
        {
            return Ui.Field<DrawPanel2D.DrawPanel2D>(form, "drawPanel2D1");
        }

        [Fact]
        public void MatrixButtonsDrawTheRectangleAndListItsCorners()
        {
            // The three matrix buttons must give the same corner rows; only the x at which a grid
            // line is sampled differs per button.
            using (Form1 form = Ui.OpenForm1())
                foreach (var button in new[] { new { Name = "buttonMatrix1", Line = -9 }, new { Name = "buttonMatrix2", Line = 0 }, new { Name = "buttonMatrix3", Line = -3 } })
                {
                    Ui.Click(form, button.Name);
                    // Row 0 is corner 1 at (-9, 6) and row 2 is corner 3 at (9, -6); the last two
                    // columns equal the two before them because nothing has moved yet.
                    Assert.Equal(new[] { "1", "-9", "6", "-9", "6" }, Row(form, 0));
                    Assert.Equal(new[] { "3", "9", "-6", "9", "-6" }, Row(form, 2));
                    Assert.Equal(Color.Blue.ToArgb(), Ui.At(Panel(form), 0, 6)); //верхня сторона
                    Assert.Equal(Color.Blue.ToArgb(), Ui.At(Panel(form), button.Line, 0.5)); //внутрішня лінія сітки
                }
        }

        [Fact]
        public void DeformationButtonsMoveTheCornersOnlyAfterAMatrix()
        {
            using (Form1 form = Ui.OpenForm1())
            {
                // Without a matrix the deformation button has nothing to move, so the list stays
                // empty.
                Ui.Click(form, "buttonDeformation1");
                Assert.Empty(Ui.Field<ListView>(form, "listView1").Items);

                Ui.Click(form, "buttonMatrix1");
                Ui.Click(form, "buttonDeformation1");
                // Deformation changes only the last two columns: corner 1 ends at (-8, 5.8), and
                // corner 3 mirrors it at (8, -5.8).
                Assert.Equal(new[] { "1", "-9", "6", "-8", "5.8" }, Row(form, 0));
                Assert.Equal(new[] { "3", "9", "-6", "8", "-5.8" }, Row(form, 2));
                Assert.Equal(Color.Gray.ToArgb(), Ui.At(Panel(form), 0, 6)); //початок
                Assert.Equal(Color.Blue.ToArgb(), Ui.At(Panel(form), 0, 5.8)); //кінець
                // Each further deformation button moves another corner: corner 2 to (8.4, 5.6),
                // then corner 4 to (-8.6, -5.4).
                Ui.Click(form, "buttonDeformation2");
                Assert.Equal(new[] { "2", "9", "6", "8.4", "5.6" }, Row(form, 1));
                Ui.Click(form, "buttonDeformation3");
                Assert.Equal(new[] { "4", "-9", "-6", "-8.6", "-5.4" }, Row(form, 3));
            }
        }

        [Fact]
        public void GridAndPointButtonsSwitchTheirDrawing()
        {
            using (Form1 form = Ui.OpenForm1())
            {
                Ui.Click(form, "buttonMatrix1");
                Ui.Click(form, "buttonDeformation1");
                // (1, 10) lies above the rectangle, so light grey there can only come from the
                // grid covering the panel.
                Ui.Click(form, "buttonGrid");
                Assert.Equal(Color.LightGray.ToArgb(), Ui.At(Panel(form), 1, 10));
                Ui.Click(form, "toolButtonShowPoints");
                Assert.Equal(Color.Red.ToArgb(), Ui.At(Panel(form), -8, 5.8)); //кінець шляху кута 0
                // Clicking both buttons again switches them off: the grid point is back to the
                // white background, and the corner end shows the blue side instead of the red
                // point.
                Ui.Click(form, "buttonGrid");
                Ui.Click(form, "toolButtonShowPoints");
                Assert.Equal(Color.White.ToArgb(), Ui.At(Panel(form), 1, 10));
                Assert.Equal(Color.Blue.ToArgb(), Ui.At(Panel(form), -8, 5.8));
            }
        }

        [Fact]
        public void HiddenToolbarZoomAndCleanWork()
        {
            using (Form1 form = Ui.OpenForm1())
            {
                // Run calls the handler with a null sender, so handlers that no visible control is
                // wired to can still be exercised. Four calls cycle corner 1's end through (-3,
                // 2), (-2.7, 1.8), (-3.2, 2.3) and back to (-3, 2).
                Ui.Run(form, "toolStripButton1_Click_1"); //матриця 2x2
                Assert.Equal(new[] { "1", "-3", "2", "-3", "2" }, Row(form, 0));
                Ui.Run(form, "toolStripButton1_Click_1");
                Assert.Equal(new[] { "1", "-3", "2", "-2.7", "1.8" }, Row(form, 0));
                Ui.Run(form, "toolStripButton1_Click_1");
                Assert.Equal(new[] { "1", "-3", "2", "-3.2", "2.3" }, Row(form, 0));
                Ui.Run(form, "toolStripButton1_Click_1");
                Assert.Equal(new[] { "1", "-3", "2", "-3", "2" }, Row(form, 0));

                // Answer must be set up before the handler opens its modal dialog; its timer then
                // fills the grid so that one side runs from (0, 0) to (5, 0), and presses OK.
                Ui.Answer(f =>
                {
                    DataGridView grid = Ui.All(f).OfType<DataGridView>().Single();
                    grid[1, 0].Value = "0"; grid[2, 0].Value = "0"; grid[1, 1].Value = "5"; grid[2, 1].Value = "0";
                    Ui.Press("OK")(f);
                });
                Ui.Run(form, "toolStripButton3_Click");
                Assert.Equal(Color.Blue.ToArgb(), Ui.At(Panel(form), 2.5, 0)); //сторона (0,0)-(5,0)
                // Cancelling the same dialog keeps the earlier drawing, so the midpoint 2.5 stays
                // blue.
                Ui.Answer(Ui.Press("Скасувати"));
                Ui.Run(form, "toolStripButton3_Click");
                Assert.Equal(Color.Blue.ToArgb(), Ui.At(Panel(form), 2.5, 0));

                // Bigger doubles the drawn side to (0, 0)-(10, 0), so x = 8 lies on it; two
                // Smaller steps halve it to length 2.5, which leaves 3.4 off the side and 2 on it.
                Ui.Run(form, "toolButtonBigger_Click");
                Assert.Equal(Color.Blue.ToArgb(), Ui.At(Panel(form), 8, 0)); //сторона вдвічі довша
                Ui.Run(form, "toolButtonSmaller_Click");
                Ui.Run(form, "toolButtonSmaller_Click");
                Assert.Equal(Color.White.ToArgb(), Ui.At(Panel(form), 3.4, 0)); //сторона вдвічі коротша
                Assert.Equal(Color.Blue.ToArgb(), Ui.At(Panel(form), 2, 0));

                // Clear erases the drawing, so a point that was on the side becomes white
                // background.
                Ui.Click(form, "menuItemClear");
                Assert.Equal(Color.White.ToArgb(), Ui.At(Panel(form), 2, 0));
            }
        }

        [Fact]
        public void InnerPointsFollowTheOuterCornersBilinearly()
        {
            ElasticCellMatrix matrix = new ElasticCellMatrix(2, 2, 9, 6, -9, 6);
            matrix.SetMovingDistance(1, 2, 0, 0, 0, -4, 0, 0);
            // After the move, corner 0 ends at (-8, 8), corner 1 keeps x 9, and corner 2 has y
            // -10.
            Assert.Equal(-8, matrix.CellOfAll.EndX0);
            Assert.Equal(8, matrix.CellOfAll.EndY0);
            Assert.Equal(9, matrix.CellOfAll.EndX1);
            Assert.Equal(-10, matrix.CellOfAll.EndY2);
            // Inner ends are averages of the corners: the top midpoint x is 0.5 = (-8 + 9) / 2 and
            // its y is 7 = (8 + 6) / 2.
            Assert.Equal(0.5, matrix.Cells[0].EndX1); //середина верхньої сторони
            Assert.Equal(7, matrix.Cells[0].EndY1);
            // The right midpoint y is -2 = (6 + -10) / 2, and the centre x is 0.25 = (-8 + 9 + 9 -
            // 9) / 4.
            Assert.Equal(-2, matrix.Cells[1].EndY2); //середина правої сторони
            Assert.Equal(0.25, matrix.Cells[0].EndX2); //центр
            Assert.Equal(-0.5, matrix.Cells[3].EndY0);
            Assert.Equal(9, matrix.Cells[3].EndX2); //кут, що не рухався
        }

        [Fact]
        public void FormCreateRefusesANonNumber()
        {
            using (FormCreate form = new FormCreate())
            {
                form.Show();
                DataGridView grid = Ui.All(form).OfType<DataGridView>().Single();
                // Column 3, row 2 gets text that is not a number; OK must keep the dialog open,
                // create no cell and name corner 3 in labelError.
                grid[3, 2].Value = "abc";
                Ui.Run(form, "buttonOK_Click");
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Null(form.NewCell);
                Assert.Contains("Кут 3", Ui.Field<Label>(form, "labelError").Text);
                // With a valid number, OK closes the dialog with DialogResult.OK and NewCell
                // carries the entered value.
                grid[3, 2].Value = "0.5";
                Ui.Run(form, "buttonOK_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(3.5, form.NewCell.EndX2);
            }
        }
    }
}
