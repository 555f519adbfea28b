/*
 * Tests the program at two levels. With Form1 loaded from the sample truss, they check the node
 * and rod tables, the status and dimension texts, pixel colors on the panel, the calculate and
 * save menus, and the reaction arrows. Directly, they check that Konvert.ReadFrom reads 2D and 3D
 * files, that it throws on files that don't fit, that CalculateReaction leaves forces and moments
 * in balance, and the text Write_result produces. The files built inline follow the layout that
 * Konvert documents, so each expected value can be traced through ReadFrom.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SteelConstruction;
using Xunit;

namespace ModelForm.Tests
{
    public class ConstructionTests
    {
        static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", "truss.txt");

        // вузли зразка: 1 (0,0) зафіксовано, 2 (2,2) з навантаженням (0,-10), 3 (4,2), 4 (6,0) зафіксовано
        static Form1 Loaded()
        {
            Form1 form = Ui.OpenForm1();
            Ui.Answer(Ui.Press("Yes"), Ui.File(Sample, "Open"));
            Ui.Click(form, "menuItemLoadFromFile");
            return form;
        }

        static int At(Form1 form, double x, double y)
        {
            return Ui.At(Ui.Field<DrawPanel2D.DrawPanel2D>(form, "drawPanel2D1"), x, y);
        }

        /// <summary>
        /// Returns the path of a new temporary file holding text, for use as input to a load.
        /// </summary>
        static string WriteFile(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void LoadFillsTheNodeTableAndDrawsNodesAndLoad()
        {
            using (Form1 form = Loaded())
            {
                DataGridView nodes = Ui.Field<DataGridView>(form, "dataGridView1_node");
                // The sample has 4 nodes and, as checked below, 5 rods; the grid indexer takes the
                // column first, so [0, 1] is node 2's X.
                Assert.Equal(4, nodes.RowCount);
                Assert.Equal(2.0, nodes[0, 1].Value);
                Assert.Equal(2.0, nodes[1, 1].Value);
                Assert.Equal("Зафіксовано", nodes[2, 0].Value);
                Assert.Equal(5, Ui.Field<DataGridView>(form, "dataGridView_steel").RowCount);
                Assert.Equal("Не зафіксовано", nodes[2, 1].Value);
                Assert.Equal("Завантажено файл " + Sample, Ui.Field<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
                // At the default zoom of 1, (2.15, 2) is 3 pixels right of node 2's center, inside
                // its dot of radius 4, which is black before calculation.
                Assert.Equal(Color.Black.ToArgb(), At(form, 2.15, 2)); //вузол 2
                // Node 2's load (0, -10) draws a 40-pixel arrow straight down, 2 units at zoom 1,
                // so (2, 1) lies on the red line.
                Assert.Equal(Color.Red.ToArgb(), At(form, 2, 1)); //навантаження вниз
                // This point is 5 pixels left of and above node 1, outside the dot but inside the
                // 12-pixel support square.
                Assert.Equal(Color.DarkGreen.ToArgb(), At(form, -0.25, 0.25)); //опора
                Assert.Contains("2 - вимірному", Ui.Field<Label>(form, "label3d").Text);

                //просторова конструкція: стовпець Z і стан вузла за ним
                Ui.Answer(Ui.Press("Yes"), Ui.File(WriteFile("3d\n2\n0\n2 0.5 -1.5 2\nx\n0 0 0 1\n1.5 2 3 0\n"), "Open"));
                Ui.Click(form, "menuItemLoadFromFile");
                Assert.Contains("3 - вимірному", Ui.Field<Label>(form, "label3d").Text);
                Assert.Equal(3.0, nodes[2, 1].Value);
                Assert.Equal("Зафіксовано", nodes[3, 0].Value);
            }
        }

        [Fact]
        public void LoadRefusesABadFileAndDoesNothingOnNo()
        {
            using (Form1 form = Ui.OpenForm1())
            {
                // int.Parse("four") fails on the node count, so ReadFrom throws before either list
                // is assigned.
                var titles = Ui.Answer(Ui.Press("Yes"), Ui.File(WriteFile("x\nfour\n0\n"), "Open"), Ui.Press("OK"));
                Ui.Click(form, "menuItemLoadFromFile");
                Assert.Equal("Помилка", titles.Last());
                Assert.Equal(0, Ui.Field<DataGridView>(form, "dataGridView1_node").RowCount);
                Assert.False(Ui.Field<ToolStripMenuItem>(form, "menuItemCalculate").Enabled);
                Assert.Equal("Завантаження системи", Ui.Field<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);

                // After answering No, the status text is expected to stay as it was, with nothing
                // loaded.
                Ui.Answer(Ui.Press("No"));
                Ui.Click(form, "menuItemLoadFromFile");
                Assert.Equal("Завантаження системи", Ui.Field<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
            }
        }

        [Fact]
        public void CalculateDrawsTheCalculatedModeAndEnablesResults()
        {
            using (Form1 form = Loaded())
            {
                Ui.Click(form, "menuItemCalculate");
                Assert.True(Ui.Field<ToolStripMenuItem>(form, "menuItemRezult").Enabled);
                // Blue is the color DrawPanel2D gives node dots when IsCalculate is set.
                Assert.Equal(Color.Blue.ToArgb(), At(form, 2.15, 2));
            }
        }

        [Fact]
        public void FindForcesDrawsTheReactionsAtTheSupports()
        {
            using (Form1 form = Loaded())
            {
                // For this sample, CalculateReaction makes node 1 the pin and node 4 the roller.
                // The moment is 2 × (-10) = -20, so the roller gets Y = 20 / 6 ≈ 3.33 and the pin
                // 10 - 3.33 ≈ 6.67. Both arrows point up, and (0, 1.25) and (6, 1.25) lie 25
                // pixels above the supports.
                Ui.Run(form, "toolStripButton2_Click_1");
                Assert.Equal(Color.Green.ToArgb(), At(form, 0, 1.25));
                Assert.Equal(Color.Green.ToArgb(), At(form, 6, 1.25));
            }
        }

        [Fact]
        public void SaveWritesTheResultsText()
        {
            using (Form1 form = Loaded())
            {
                Ui.Click(form, "menuItemCalculate");
                // A unique name keeps repeated runs from reading each other's output.
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
                var titles = Ui.Answer(Ui.File(path, "Save"), Ui.Press("OK"));
                Ui.Click(form, "menuItemSaveToFile");
                Assert.Equal("Повідомлення", titles.Last());
                string[] lines = File.ReadAllLines(path);
                // The file holds one header line and one line for each of the 5 rods.
                Assert.Equal(6, lines.Length);
                Assert.Equal("Результати розрахунку плоскої конструкції", lines[0]);
                //стержні зразка: 1-2, 1-3, 2-3, 1-4, 3-4
                double[] length = { 2.828427, 4.472136, 2, 6, 2.828427 }, area = { 0.002, 0.001, 0.002, 0.002, 0.002 };
                for (int i = 0; i < 5; i++)
                    Assert.Equal("Стержень " + (i + 1) + ": довжина " + length[i] + ", модуль пружності " + 2.1e11
                        + ", площа перерізу " + area[i] + ", жорсткість " + 2.1e11 * area[i] / length[i], lines[i + 1]);
            }
        }

        [Fact]
        public void KonvertReadsBothLayoutsInAnyCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // uk-UA writes decimals with a comma, yet Number parses with InvariantCulture, so
            // "0.5" still reads as one half.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("uk-UA");
            try
            {
                // The dummy node checks that ReadFrom replaces the list rather than appending to
                // it.
                List<Node> list = new List<Node> { new Node(9, 9, 9, false) };
                List<Steel> steels = new List<Steel>();
                // The two blank lines before the load are skipped, and the tab and double space
                // split like single spaces. Connection row 2 has 1 in column 1, so one rod joins
                // nodes 1 and 2, with length 2.5 and area 0.001 from the same matrix positions.
                Konvert.ReadFrom(WriteFile("3d\n2\n0\n\n\n2 0.5 -1.5 2\nx\n0 0\t0 1\n1.5  2 3 0\nx\n0 0\n1 0\n\n0 0\n2.5 0\n\n0 0\n0.001 0\n"), ref list, ref steels);
                Assert.Equal(2, list.Count);
                Assert.True(list[0].stated);
                Assert.False(list[1].stated);
                Assert.Equal(new[] { 1.5, 2, 3 }, new[] { list[1].X, list[1].Y, list[1].Z });
                Assert.Equal(new[] { 0.5, -1.5, 2 }, new[] { list[1].P.X, list[1].P.Y, list[1].P.Z });
                Assert.Null(list[0].P);
                Assert.Equal(new[] { 2.5, 0.001 }, new[] { steels.Single().length, steels[0].F_cross_area });

                // A three-field load line makes the file 2D. With no lines after the single node,
                // all three blocks are empty.
                Konvert.ReadFrom(WriteFile("2d\n1\n0\n1 0 -1\nx\n0 0 1\n"), ref list, ref steels); //без стержнів
                Assert.Single(list);
                Assert.Empty(steels);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Theory]
        [InlineData("a\n2\n0\n1 0 -1\nx\n0 0 1\n1 0 2\n")] //стан не 0 і не 1
        [InlineData("a\n2\n0\n1 0 -1\nx\n0 0 1\n1.5x 0 0\n")] //не число
        [InlineData("a\n2\n0\n3 0 -1\nx\n0 0 1\n1 0 0\n")] //навантаження на вузол, якого немає
        [InlineData("a\n2\n0\n1 0 -1\nx\n0 0 1\n")] //вузлів менше, ніж сказано
        [InlineData("a\n2\n0\n1 0 -1\nx\n0 0 1\n1 0 0\nx\n0 0\n1 0\n\n0 0\n2 0\n")] //стержень без площі перерізу
        public void KonvertThrowsOnAFileThatDoesNotFit(string text)
        {
            List<Node> list = new List<Node>();
            List<Steel> steels = new List<Steel>();
            Assert.ThrowsAny<Exception>(() => Konvert.ReadFrom(WriteFile(text), ref list, ref steels));
            // ReadFrom assigns list and steels only after everything parses, so a throw leaves the
            // caller's empty lists untouched. The cases fail on state 2, on "1.5x", on load index
            // 2 of a 2-node list, on a missing node line, and on an empty area block.
            Assert.Empty(list);
            Assert.Empty(steels);
        }

        [Fact]
        public void ReactionsHoldTheLoadsInBalance()
        {
            List<Node> list = new List<Node> { new Node(1, 1, 0, true), new Node(2, 3, 0, false), new Node(4, 0, 0, false), new Node(7, 1, 0, true) };
            list[1].P = new Power(3, -10, 0);
            list[2].P = new Power(-1, -4, 0);
            // Node 1 is the pin and node 4 the roller. The moment about the pin is -16 - 13 = -29,
            // so the roller's Y is 29 / 6. The pin gets (-2, 14 - 29 / 6), which cancels the load
            // sums of 2 and -14.
            CalculateImprovedMethod.CalculateReaction(null, ref list);
            Assert.Equal(0, list[3].P.X);
            Assert.Equal(0, list.Sum(n => n.P.X), 9);
            Assert.Equal(0, list.Sum(n => n.P.Y), 9);
            // With the force sums at zero, the moment about the origin equals the moment about the
            // pin, which the roller cancels.
            Assert.Equal(0, list.Sum(n => n.X * n.P.Y - n.Y * n.P.X), 9);

            List<Node> one = new List<Node> { new Node(0, 0, 0, true), new Node(2, 3, 0, false) };
            one[1].P = new Power(3, -10, 1);
            CalculateImprovedMethod.CalculateReaction(null, ref one);
            // With only one fixed node there is no roller, so the pin takes all three negated
            // sums, Z included.
            Assert.Equal(new[] { -3.0, 10, -1 }, new[] { one[0].P.X, one[0].P.Y, one[0].P.Z });
        }

        [Fact]
        public void WriteResultHasAHeaderAndALineARod()
        {
            Node a = new Node(0, 0, 0, true), b = new Node(3, 4, 0, false);
            List<Steel> steels = new List<Steel> { new Steel(a, b, 5, 0.002), new Steel(b, a, 2, 0.001) };
            // Splitting on "\r\n" with RemoveEmptyEntries drops the empty piece after the final
            // line break, leaving the header and two rod lines.
            string[] lines = CalculateImprovedMethod.Write_result(ref steels, true).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(3, lines.Length);
            Assert.Contains("просторової", lines[0]);
            Assert.Contains("плоскої", CalculateImprovedMethod.Write_result(ref steels, false));
            // The stiffness is E × F / l = 2.1e11 × 0.001 / 2, and the expected text is built by
            // the same string concatenation that Write_result uses.
            Assert.Equal("Стержень 2: довжина 2, модуль пружності " + 2.1e11 + ", площа перерізу " + 0.001 + ", жорсткість " + 2.1e11 * 0.001 / 2, lines[2]);
        }
    }
}
