/*
 * Loads a rod structure from a text file and shows its nodes and rods in two grids. It also builds
 * elastic cell grids of one, four or nine cells, applies fixed sets of eight displacement values
 * to them, and lists the four corner coordinates before and after the move. Loading goes through
 * OnLoadFile, CreateNewSystem1 and Konvert.ReadFrom, which fill list_all_node and list_steels by
 * reference. ShowSteelAndPower then copies those lists into the grids, and OnPaintConstruction
 * passes them to drawPanel2D1. The node and rod lists, _matrix and isSystem3D are shared by every
 * handler. A matrix button has to set _matrix before the deformation buttons do anything, and a
 * file has to be loaded before the calculate and result menus are enabled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SteelConstruction;

using System.Linq;
using System.Text;
using System.Drawing;
using System.IO;
using ElasticCell;

namespace ModelForm
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        Point XOY;
        float mx;
        float my;
        /// <summary>
        /// Set once a load has gone through; xnaPanel1_ClientSizeChanged repaints only while it is
        /// true.
        /// </summary>
        bool load = false;
        bool isAnimation = false;
        /// <summary>
        /// Decides the grid column layout and the label text. After a load it holds the value
        /// returned by Konvert.ReadFrom, not the answer given in the load dialog.
        /// </summary>
        bool isSystem3D = false; //перевірка 3D конструкції
        float tilt_Y = 0, tilt_X = 0;
        Graphics g;
        string filename = "";
        int index = 0;//номер вузла Power в системі
        Power P = null;

        /// <summary>
        /// Created in the constructor and never replaced. Readers fill it by reference, and every
        /// redraw passes this same instance to drawPanel2D1.SetConstructionData.
        /// </summary>
        List<Node> list_all_node = null;
        List<Steel> list_steels = null;//всі стержні
        int count_node = 0; //кількість вузлів
        /// <summary>
        /// Filled only by CreateNewSystem. Rows follow the connection lines of the file and columns
        /// follow the nodes, and a 1 at [b, i] makes a rod between node i and node b.
        /// </summary>
        int[,] mas_connect = null; //матриця зв'язків крайніх стержнів

        int count_iter = 0; // "кількість ітерацій"
        bool is_calc = false;

        float old_x = 0;
        float old_y = 0;
        float lookAtZ = 5;

        //флаг міска контроль
        int flagCell = 0;
        /// <summary>
        /// Stays null until one of the three matrix buttons runs. The deformation buttons check for
        /// null, and OnPaintConstruction reads its CellOfAll to fill the corner list.
        /// </summary>
        ElasticCell.ElasticCellMatrix _matrix = null;

        /// <summary>
        /// Both lists are created before InitializeComponent, so any handler that runs during or
        /// after setup finds non-null lists.
        /// </summary>
        public Form1()
        {
            list_steels = new List<Steel>();
            list_all_node = new List<Node>();
            InitializeComponent();
        }

        private void OnVieweportPaint(object sender, PaintEventArgs e)
        {
            OnPaintConstruction();
        }

        private void toolButtonLoad_Click(object sender, EventArgs e)
        {
            OnLoadFile();
        }


        /// <summary>
        /// Redraws without the update flag; the flag is passed on unchanged to DrawConstruction2D.
        /// </summary>
        private void OnPaintConstruction()
        {
            OnPaintConstruction(false);
        }
        /// <summary>
        /// Draws the structure and then rewrites the corner table from the matrix's combined cell.
        /// Each row holds a corner number, the start X and Y, and the moved EndX and EndY, which
        /// match the "X+dx" and "Y +dy" column headers.
        /// </summary>
        private void OnPaintConstruction(bool IsUpdateData)
        {
            try
            {

                // The node list is handed over again before every draw, so the panel always draws
                // the current contents of list_all_node.
                drawPanel2D1.SetConstructionData(list_all_node);
                drawPanel2D1.DrawConstruction2D(IsUpdateData);
                //відображення координат кутів
                ElasticCell.ElasticCell cell = _matrix.CellOfAll;
                // Cleared first so that repeated repaints replace the four rows instead of adding
                // to them.
                listView1.Items.Clear();
                // Row labels 1 to 4 stand for the corner properties with suffixes 0 to 3; for
                // example, row "3" shows X2, Y2, EndX2 and EndY2.
                ListViewItem item = new ListViewItem("1");
                item.SubItems.Add(cell.X0.ToString());
                item.SubItems.Add(cell.Y0.ToString());
                item.SubItems.Add(cell.EndX0.ToString());
                item.SubItems.Add(cell.EndY0.ToString());
                listView1.Items.Add(item);
                item = new ListViewItem("2");
                item.SubItems.Add(cell.X1.ToString());
                item.SubItems.Add(cell.Y1.ToString());
                item.SubItems.Add(cell.EndX1.ToString());
                item.SubItems.Add(cell.EndY1.ToString());
                listView1.Items.Add(item);
                item = new ListViewItem("3");
                item.SubItems.Add(cell.X2.ToString());
                item.SubItems.Add(cell.Y2.ToString());
                item.SubItems.Add(cell.EndX2.ToString());
                item.SubItems.Add(cell.EndY2.ToString());
                listView1.Items.Add(item);
                item = new ListViewItem("4");
                item.SubItems.Add(cell.X3.ToString());
                item.SubItems.Add(cell.Y3.ToString());
                item.SubItems.Add(cell.EndX3.ToString());
                item.SubItems.Add(cell.EndY3.ToString());
                listView1.Items.Add(item);
                }
            catch { }
        }


        /// <summary>
        /// Empties both lists and passes the empty node list to the panel before clearing it, so a
        /// later redraw has nothing to draw.
        /// </summary>
        private void OnCleanConstruction()
        {
            list_all_node.Clear();
            list_steels.Clear();
            drawPanel2D1.SetConstructionData(list_all_node);
            drawPanel2D1.CleanDraw();
        }

        /// <summary>
        /// Returns false when the user answers No to the question, when reading the file throws, or
        /// when anything else throws. It returns true otherwise, and that includes the case where
        /// the open dialog is cancelled.
        /// </summary>
        private bool OnLoadFile()
        {
            try
            {
                toolStripStatusLabel1.Text = "Завантаження системи";
                // Answering No stops the load at once. Answering Yes only sets isSystem3D, and
                // CreateNewSystem1 overwrites it from the file.
                if (MessageBox.Show("Бажаєте завантажити просторову конструкцію?",
                    "Завантаження конструкції", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    isSystem3D = true;
                else
                {
                    isSystem3D = false;
                    return false;
                }
                is_calc = true;
                this.Cursor = Cursors.Default;
                openFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    filename = openFileDialog1.FileName;

                    try
                    {
                        // Fills list_all_node and list_steels from the chosen file. Any exception
                        // from reading or parsing lands in the catch below.
                        CreateNewSystem1(filename, P);

                        if (!isSystem3D)
                            label3d.Text = "  Відображення конструкції у 2 - вимірному просторі  ";
                        else
                            label3d.Text = "  Відображення конструкції у 3 - вимірному просторі  ";
                    }
                    catch (Exception ex)
                    {
                        // After a failed read the load and result menus are switched off and the
                        // method returns before the grids or the drawing are refreshed.
                        menuItemReactions.Enabled = false;
                        menuItemCalculate.Enabled = false;
                        menuItemToShow.Enabled = false;
                        menuItemRezult.Enabled = false;
                        MessageBox.Show("Невірний формат системи. \n\r Перевірте, будь ласка, правильність формування файла.", "Помилка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }

                    // A successful read enables calculation and display. menuItemRezult stays
                    // disabled until a calculation or a reaction search has run.
                    menuItemReactions.Enabled = true;
                    menuItemCalculate.Enabled = true;
                    menuItemToShow.Enabled = true;

                    ShowSteelAndPower();
                    toolStripStatusLabel1.Text = "Завантажено файл " + filename;

                    // The panel is put back into its not-calculated state; OnCalculateConstrustion
                    // sets the flag to true later.
                    drawPanel2D1.IsCalculate = false;
                    drawPanel2D1.SetConstructionData(list_all_node);
                    OnPaintConstruction(true);
                }
                // Reached whenever the user answered Yes, even if the file dialog was cancelled.
                // This lets later resizes trigger repaints.
                load = true;
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Switches the panel to its calculated state, redraws with updated data and enables every
        /// result menu item. Any exception makes it return false without changing those menus.
        /// </summary>
        private bool OnCalculateConstrustion()
        {
            try
            {
                toolStripStatusLabel1.Text = "Розрахунок системи";
                List<Node> list_nodes_end = new List<Node>();
                for (int i = 0; i < list_all_node.Count; i++)
                    list_nodes_end.Add(new Node(list_all_node[i]));

                // The panel's flag has to be set before the redraw below so that the drawing uses
                // the calculated state.
                drawPanel2D1.IsCalculate = true;
                drawPanel2D1.SetConstructionData(list_all_node);
                OnPaintConstruction(true);
                menuItemRezult.Enabled = true;
                menuItemToShow.Enabled = true;
                menuItemShow.Enabled = true;
                menuItemReactions.Enabled = true;
                menuItemDeformations.Enabled = true;
                menuItemMoves.Enabled = true;
                ShowResults();

            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the loaded nodes and rods into the two grids and then makes the hidden grids,
        /// label and button visible. For example, a 2D node at (1.5, 2) that is fixed becomes row
        /// "1" with the cells 1.5 | 2 | Зафіксовано.
        /// </summary>
        private void ShowSteelAndPower()
        {
            // Row counts are set first so that the [column, row] indexers below point at rows that
            // exist.
            this.dataGridView_steel.RowCount = list_steels.Count;
            this.dataGridView1_node.RowCount = list_all_node.Count;
            dataGridView_steel.ColumnCount = 4;
            if (isSystem3D)
            {
                // The column count has to be set before the header texts, because in 3D Columns[3]
                // exists only after this line.
                dataGridView1_node.ColumnCount = 4;
                dataGridView1_node.Columns[2].HeaderText = "проекція на вісь Z";
                dataGridView1_node.Columns[3].HeaderText = "Стан вузла";
            }
            else
            {
                dataGridView1_node.ColumnCount = 3;
                dataGridView1_node.Columns[2].HeaderText = "Стан вузла";
            }

            dataGridView1_node.RowHeadersWidth = 20;
            dataGridView1_node.Columns[0].HeaderText = "проекція на вісь Х";
            dataGridView1_node.Columns[1].HeaderText = "проекція на вісь Y";
            dataGridView_steel.RowHeadersWidth = 20;
            dataGridView_steel.Columns[0].HeaderText = "Довжина";
            dataGridView_steel.Columns[1].HeaderText = "Модуль пружності";
            dataGridView_steel.Columns[2].HeaderText = "Площа перерізу";
            dataGridView_steel.Columns[3].HeaderText = "Жорсткість";
            // A node whose stated flag is true is shown as fixed, and any other node as not fixed.
            for (int i = 0; i < list_all_node.Count; i++)
            {
                string st = "Зафіксовано";
                if (!list_all_node[i].stated)
                    st = "Не зафіксовано";
                dataGridView1_node[0, i].Value = list_all_node[i].X;
                dataGridView1_node[1, i].Value = list_all_node[i].Y;
                // Row headers are numbered from 1, while list indices start at 0.
                dataGridView1_node.Rows[i].HeaderCell.Value = Convert.ToString(i + 1);
                if (isSystem3D)
                {
                    dataGridView1_node[2, i].Value = list_all_node[i].Z;
                    dataGridView1_node[3, i].Value = st;

                }
                else
                {
                    dataGridView1_node[2, i].Value = st;
                }
            }

            dataGridView_steel.Columns[0].Width = 40;
            dataGridView_steel.Columns[1].Width = 50;
            dataGridView_steel.Columns[2].Width = 70;
            for (int i = 0; i < list_steels.Count; i++)
            {
                // Values are rounded to seven decimal places for display only, so 2.000000049
                // shows as 2; the Steel objects keep their full values.
                dataGridView_steel[0, i].Value = Math.Round(list_steels[i].length, 7);
                dataGridView_steel[1, i].Value = Math.Round(list_steels[i].Elasticity_module, 7);
                dataGridView_steel[2, i].Value = Math.Round(list_steels[i].F_cross_area, 7);
                dataGridView_steel[3, i].Value = Math.Round(list_steels[i].D_rigidity, 7);
                //загальний номер стержня
                dataGridView_steel.Rows[i].DefaultCellStyle.DataSourceNullValue = (i + 1).ToString();
                dataGridView_steel.Rows[i].HeaderCell.Value = Convert.ToString(i + 1);
            }
            // The designer creates these controls hidden, so they appear only after the first
            // successful load.
            dataGridView_steel.Visible = true;
            dataGridView1_node.Visible = true;
            button1.Visible = true;
            label2.Visible = true;

        }

        private void xnaPanel1_Paint(object sender, PaintEventArgs e)
        {
            drawPanel2D1.DrawConstruction2D();
        }

        /// <summary>
        /// Keeps the current tilt values as the reference for the next mouse interaction.
        /// </summary>
        private void xnaPanel1_MouseClick(object sender, MouseEventArgs e)
        {
            old_x = tilt_X;
            old_y = tilt_Y;
        }

        private void xnaPanel1_MouseWheel(object sender, MouseEventArgs e)
        {

        }

        private void xnaPanel1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void menuItemLoadFromFile_Click(object sender, EventArgs e)
        {
            OnLoadFile();
        }

        private void menuItemCalculate_Click(object sender, EventArgs e)
        {
            OnCalculateConstrustion();
        }


        private void menuItemReactions_Click(object sender, EventArgs e)
        {
        }

        private void menuItemDeformation_Click(object sender, EventArgs e)
        {
        }

        private void ShowResults()
        {
        }

        private void menuItemMoves_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the Static and Animation menu items mutually exclusive. If Animation was off, one
        /// click checks it, sets isAnimation and unchecks Static, and a second click reverses all
        /// three.
        /// </summary>
        private void menuItemShowAnimation_Click(object sender, EventArgs e)
        {
            menuItemShowAnimation.Checked = !menuItemShowAnimation.Checked;
            isAnimation = !isAnimation;
            if (isAnimation)
                menuItemShowStatic.Checked = false;
            else
                menuItemShowStatic.Checked = true;
        }

        /// <summary>
        /// Asks for a target file, lets CalculateImprovedMethod build the result text from the rods
        /// and the 3D flag, and writes that text in UTF-8.
        /// </summary>
        private void menuItemSave_Click(object sender, EventArgs e)
        {

            saveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string save_filename = saveFileDialog1.FileName;
                string mes = CalculateImprovedMethod.Write_result(ref list_steels, isSystem3D);
                // The append argument is false, so an existing file with the same name is
                // overwritten.
                StreamWriter sw = new StreamWriter(save_filename, false, System.Text.Encoding.UTF8, mes.Length);
                sw.Write(mes);
                sw.Close();

                MessageBox.Show("Результати успішно збережено", "Повідомлення", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void MenuItemAbout_Click(object sender, EventArgs e)
        {
             // Opens the about box as a modal dialog; Close is called only when it returns OK.
             AboutBox1 f = new AboutBox1();

             if (f.ShowDialog() == DialogResult.OK)
             {
                 f.Close();
             }
        }

        /// <summary>
        /// While the left button is held down, every mouse move marks the whole form for
        /// repainting.
        /// </summary>
        private void dataGridView_result_R_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Invalidate();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }


        private void toolButtonCalculate_Click(object sender, EventArgs e)
        {
            OnCalculateConstrustion();
        }

        /// <summary>
        /// The designer also attaches this handler to the "clear image" menu item, so both controls
        /// only clear the panel and leave the data lists untouched.
        /// </summary>
        private void toolButtonClean_Click(object sender, EventArgs e)
        {
            drawPanel2D1.CleanDraw();
        }

        /// <summary>
        /// Clears the panel first so that the new drawing does not land on top of the old one.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            drawPanel2D1.CleanDraw();//очищуємо
            drawPanel2D1.DrawConstruction2D();//малюємо нову
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles the coordinate grid. The CheckState assignments mirror Checked, and the redraw
        /// with updated data makes the change visible.
        /// </summary>
        private void toolButtonShowGrid_Click(object sender, EventArgs e)
        {
            buttonGrid.Checked = !buttonGrid.Checked;
            drawPanel2D1.IsCoordinateGrid = buttonGrid.Checked;
            if (buttonGrid.Checked)
                buttonGrid.CheckState = CheckState.Checked;
            else
                buttonGrid.CheckState = CheckState.Unchecked;
            OnPaintConstruction(true);
        }

        /// <summary>
        /// Doubles the panel zoom, for example from the designer's starting 1 to 2, and then passes
        /// the data again before redrawing.
        /// </summary>
        private void toolButtonBigger_Click(object sender, EventArgs e)
        {
            drawPanel2D1.ZoomConstruction *= 2;
            drawPanel2D1.SetConstructionData(list_all_node);
            OnPaintConstruction(true);
        }

        /// <summary>
        /// Halves the zoom, so one click on each zoom button restores the previous scale.
        /// </summary>
        private void toolButtonSmaller_Click(object sender, EventArgs e)
        {
            drawPanel2D1.ZoomConstruction /= 2;
            drawPanel2D1.SetConstructionData(list_all_node);
            OnPaintConstruction(true);
        }
        // дії з файлом
        private void CreateNewSystem1(string filename, Power P)
        {
            //зчитування даних з файлу
            isSystem3D = false;
            // Resets the iteration counter, so every load starts counting from zero.
            count_iter = 0;
            // Konvert.ReadFrom fills both lists by reference and reports whether the file
            // describes a 3D system.
            isSystem3D = Konvert.ReadFrom(filename,ref list_all_node, ref list_steels);

            load = true;
        }

        //віка для побудови конструкції, коли входження прямокутного шаблону
        private void CreateNewSystem(string filename, Power P)
        {
            // Parses this text layout: a skipped line, the node count, another skipped line, then
            // the force line after any blank lines, one more skipped line, the node lines, one
            // more line, a connection matrix up to an empty line, a length matrix up to an empty
            // line, and an area matrix up to the end of the file.
            StreamReader sr = new StreamReader(filename);
            string line = "";
            sr.ReadLine();//1-0; 2-0 3-0 
            count_node = int.Parse(sr.ReadLine()); // к-ть вузлів
            sr.ReadLine(); //0

            // Skips blank lines so that the force line can have empty lines in front of it.
            while (line.Length == 0)
                line = sr.ReadLine();
            //3 0.5 0.5 0.5  або 3 0.5 0.5
            int index = 0;
            int count_line;
            List<List<int>> list_conn;//матриця
            List<List<double>> mas_li;
            List<List<double>> mas_F;
            if (P == null)
            {
                string[] mas0 = line.Split(new char[] { ' ' }); //створюємо масив рядка 
                // The node number in the file starts at 1, so "3 0.5 0.5" gives index 2. This
                // local variable hides the field with the same name.
                index = int.Parse(mas0[0]) - 1;
                // The number of tokens on the force line decides the dimension: four tokens mean
                // 3D and three mean 2D.
                if (mas0.Length == 4)
                    isSystem3D = true;
                else
                    isSystem3D = false;
                //прикладена сила до вузла

                double val1 = double.Parse(mas0[1].Replace('.', ','));
                // The dot is replaced by a comma before double.Parse, which reads the text with
                // the current culture; for example, "0.5" becomes "0,5".
                double val2 = double.Parse(mas0[2].Replace('.', ','));
                double val3;
                if (isSystem3D)
                    val3 = double.Parse(mas0[3].Replace('.', ','));
                else
                    val3 = 0;
                // In 2D the Z component of the force is set to 0.
                P = new Power(val1, val2, val3);
            }
            line = sr.ReadLine();

            count_line = 0;
            // Each node line is "x y [z] flag". Nodes get running indexes starting at 0 through
            // SetIndex.
            for (int i = 0; i < count_node; i++)
            {
                line = sr.ReadLine();
                string[] mas0 = line.Split(new char[] { ' ' });
                double val1 = double.Parse(mas0[0].Replace('.', ','));
                double val2 = double.Parse(mas0[1].Replace('.', ','));
                double val3 = 0;
                if (isSystem3D)
                    val3 = double.Parse(mas0[2].Replace('.', ','));
                bool sta = false;
                if (isSystem3D)
                {
                    // Only the first character of the flag is checked, and it must be '1' (fixed)
                    // or '0' (free). Any other value shows an error and returns, and the nodes
                    // read so far stay in the list.
                    if (mas0[3][0] != '1' && mas0[3][0] != '0')
                    {
                        MessageBox.Show("Файл сформовано у невірному форматі", "Помилка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                        if (mas0[3][0] == '1') // вузол зафіксовано
                            sta = true;
                }
                else
                {
                    if (mas0[2][0] != '1' && mas0[2][0] != '0')
                    {
                        MessageBox.Show("Файл сформовано у невірному форматі", "Помилка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                        if (mas0[2][0] == '1') // вузол зафіксовано
                            sta = true;
                }
                Node nodeF = new Node(val1, val2, val3, sta);
                nodeF.SetIndex(count_line);
                count_line++;
                list_all_node.Add(nodeF);
            }
            //2 2 0

            line = sr.ReadLine();

            line = sr.ReadLine();
            list_conn = new List<List<int>>();
            // Every line up to the next empty line becomes one row of integer connection flags.
            while (line != "")
            {
                List<int> list_num = new List<int>();
                string[] mas = line.Split(new char[] { ' ' });
                for (int j = 0; j < mas.Length; j++)
                    list_num.Add(int.Parse(mas[j]));
                list_conn.Add(list_num);
                line = sr.ReadLine();
            }
            // 3.456 1.744 5.2
            line = sr.ReadLine();

            mas_li = new List<List<double>>();
            while (line != "")
            {
                List<double> list_num = new List<double>();
                string[] mas = line.Split(new char[] { ' ' });
                for (int i = 0; i < mas.Length; i++)
                    list_num.Add(double.Parse(mas[i].Replace('.', ',')));
                mas_li.Add(list_num);
                line = sr.ReadLine();
            }
            mas_F = new List<List<double>>();
            while (!sr.EndOfStream)
            {
                line = sr.ReadLine();
                List<double> list_num = new List<double>();
                string[] mas = line.Split(new char[] { ' ' });
                for (int i = 0; i < mas.Length; i++)
                    list_num.Add(double.Parse(mas[i].Replace('.', ',')));
                mas_F.Add(list_num);
            }
            // Each connection row must hold at least count_node numbers, and the length and area
            // matrices must have at least the same shape.
            mas_connect = new int[list_conn.Count, count_node];
            for (int b = 0; b < list_conn.Count; b++)
            {
                for (int i = 0; i < count_node; i++)
                {
                    mas_connect[b, i] = list_conn[b][i];
                    if (mas_connect[b, i] == 1)
                    {
                        // For example, if row 0 is "0 1 1", this adds two rods: node 1 to node 0
                        // and node 2 to node 0. Each rod takes its length and area from the same
                        // [b][i] cells.
                        list_steels.Add(new Steel(list_all_node[i], list_all_node[b], mas_li[b][i], mas_F[b][i]));
                    }
                }
            }

            // The force read from the file, or the one passed in, is attached to the node numbered
            // on the force line.
            list_all_node[index].P = P;

            load = true;
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Before any load has happened, resizing does not trigger a redraw.
        /// </summary>
        private void xnaPanel1_ClientSizeChanged(object sender, EventArgs e)
        {
            if (load)
            {
                OnPaintConstruction(true);
            }
        }

        /// <summary>
        /// Same toggle as toolButtonShowGrid_Click; this is the handler the designer attaches to
        /// buttonGrid.
        /// </summary>
        private void buttonGrid_Click(object sender, EventArgs e)
        {
            buttonGrid.Checked = !buttonGrid.Checked;
            drawPanel2D1.IsCoordinateGrid = buttonGrid.Checked;
            if (buttonGrid.Checked)
                buttonGrid.CheckState = CheckState.Checked;
            else
                buttonGrid.CheckState = CheckState.Unchecked;

            OnPaintConstruction(true);
        }

        /// <summary>
        /// Switches the panel's point display on or off and redraws with updated data.
        /// </summary>
        private void toolButtonShowPoints_Click(object sender, EventArgs e)
        {
            toolButtonShowPoints.Checked = !toolButtonShowPoints.Checked;
            drawPanel2D1.IsPoints = toolButtonShowPoints.Checked;
            OnPaintConstruction(true);
        }

        private void toolButtonInitDraw_Click(object sender, EventArgs e)
        {
            OnPaintConstruction(true);
        }

        private void comboBoxCalculate_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Steps through a cycle of three demo views driven by flagCell: 0 shows a 2x2 matrix, 1
        /// and 2 apply two different displacement sets to a single new cell. At 2 the flag is set
        /// to -1 and the increment below brings it back to 0.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            drawPanel2D1.Visible = true;
            ElasticCell.ElasticCell cell = new ElasticCell.ElasticCell();
            // This matrix exists only in this method, so _matrix and the deformation buttons are
            // not affected by it.
            ElasticCellMatrix matrix = new ElasticCellMatrix(2, 2, 3.0, 2.0, -3, 2.0);
            if (flagCell == 0)
            {
                drawPanel2D1.SetCellMatrix(matrix);
            }
            else
                if (flagCell == 1)
                {
                    cell.SetMovingDistance(0.3, -0.2, -0.3, -0.2, 0.3, -0.2, -0.3, -0.2);
                    drawPanel2D1.SetCell(cell);
                }
                else
                    if (flagCell == 2)
                    {
                        cell.SetMovingDistance(-0.2, 0.3, 0.2, -0.3, -0.2, -0.3, 0.2, 0.3);
                        flagCell = -1;
                        drawPanel2D1.SetCell(cell);
                    }
            //відображення координат кутів
            flagCell++;
            // The redraw fills the corner table from _matrix first. The lines below then clear it
            // and refill it from the local cell, so the local cell's corners are what the table
            // shows.
            OnPaintConstruction(true);
            listView1.Items.Clear();
            ListViewItem item = new ListViewItem("1");
            item.SubItems.Add(cell.X0.ToString());
            item.SubItems.Add(cell.Y0.ToString());
            item.SubItems.Add(cell.EndX0.ToString());
            item.SubItems.Add(cell.EndY0.ToString());
            listView1.Items.Add(item);
            item = new ListViewItem("2");
            item.SubItems.Add(cell.X1.ToString());
            item.SubItems.Add(cell.Y1.ToString());
            item.SubItems.Add(cell.EndX1.ToString());
            item.SubItems.Add(cell.EndY1.ToString());
            listView1.Items.Add(item);
            item = new ListViewItem("3");
            item.SubItems.Add(cell.X2.ToString());
            item.SubItems.Add(cell.Y2.ToString());
            item.SubItems.Add(cell.EndX2.ToString());
            item.SubItems.Add(cell.EndY2.ToString());
            listView1.Items.Add(item);
            item = new ListViewItem("4");
            item.SubItems.Add(cell.X3.ToString());
            item.SubItems.Add(cell.Y3.ToString());
            item.SubItems.Add(cell.EndX3.ToString());
            item.SubItems.Add(cell.EndY3.ToString());
            listView1.Items.Add(item);
        }

        /// <summary>
        /// CalculateImprovedMethod updates the node list by reference, using this form. The redraw
        /// and the menu changes that follow match what OnCalculateConstrustion does.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            CalculateImprovedMethod.CalculateReaction(this, ref list_all_node);
            OnPaintConstruction(true);
            menuItemRezult.Enabled = true;
            menuItemToShow.Enabled = true;
            menuItemShow.Enabled = true;
            menuItemReactions.Enabled = true;
            menuItemDeformations.Enabled = true;
            menuItemMoves.Enabled = true;
            ShowResults();
        }

        /// <summary>
        /// Opens FormCreate as a modal dialog owned by this form. On OK the panel shows a copy of
        /// the new cell, and _matrix is left as it was.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            OnPaintConstruction(true);
            FormCreate form = new FormCreate();
            if (form.ShowDialog(this)==System.Windows.Forms.DialogResult.OK)
            {
                drawPanel2D1.Visible = true;
                ElasticCell.ElasticCell cell = new ElasticCell.ElasticCell(form.NewCell);
                    drawPanel2D1.SetCell(cell);
            }
            OnPaintConstruction(true);
        }

        private void buttonMatrix2_Click(object sender, EventArgs e)
        {
            drawPanel2D1.Visible = true;
            // Two by two cells. In all three matrix buttons the cell count times the third
            // argument is 18 and times the fourth is 12, and the last two arguments are the same.
            _matrix = new ElasticCellMatrix(2, 2, 9, 6, -9, 6);
            drawPanel2D1.SetCellMatrix(_matrix);
            OnPaintConstruction(true);
        }

        private void buttonMatrix3_Click(object sender, EventArgs e)
        {
            drawPanel2D1.Visible = true;
            // Three by three cells: 3 × 6 = 18 and 3 × 4 = 12.
            _matrix = new ElasticCellMatrix(3, 3, 6, 4, -9, 6);
            drawPanel2D1.SetCellMatrix(_matrix);
            OnPaintConstruction(true);
        }

        private void buttonMatrix1_Click(object sender, EventArgs e)
        {
            drawPanel2D1.Visible = true;
            // A single cell that uses the full 18 and 12 values directly.
            _matrix = new ElasticCellMatrix(1, 1, 18, 12, -9, 6);
            drawPanel2D1.SetCellMatrix(_matrix);
            OnPaintConstruction(true);
        }

        private void buttonDeformation1_Click(object sender, EventArgs e)
        {
            if (_matrix != null)
            {
                // Applies a fixed set of eight displacement values to the current matrix. Before
                // any matrix button has been pressed _matrix is null and nothing happens.
                _matrix.SetMovingDistance(1, -0.2, -1, -0.2, -1, 0.2, 1, 0.2);
                OnPaintConstruction(true);
            }

        }

        private void buttonDeformation2_Click(object sender, EventArgs e)
        {
            if (_matrix != null)
            {
                // A second fixed displacement set. The redraw refreshes the corner table with the
                // moved end coordinates.
                _matrix.SetMovingDistance(0.6, -0.4, -0.6, -0.4, 0.6, -0.4, -0.6, -0.4);
                OnPaintConstruction(true);
            }
        }

        private void buttonDeformation3_Click(object sender, EventArgs e)
        {
            if (_matrix != null)
            {
                // A third fixed displacement set, applied and shown in the same way as the other
                // two.
                _matrix.SetMovingDistance(0.4, 0.6, 0.4, -0.6, -0.4, -0.6, 0.4, 0.6);
                OnPaintConstruction(true);
            }
        }
    }
}
