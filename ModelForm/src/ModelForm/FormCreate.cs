/*
 * A dialog where the user enters the four corners of a new cell and their displacements in a grid.
 * The grid starts with the default cell's corners and zero displacements. OK commits the edit,
 * parses all sixteen values, and stops at the first invalid one with a message naming the corner
 * and column. Only when all values parse does it build NewCell and set DialogResult.OK, which
 * closes the modal form; Cancel closes it through the button's own DialogResult.
 */
using System;
using System.Windows.Forms;

namespace ModelForm
{
    /// <summary>
    /// Створення нової пружної комірки: координати кутів та їх переміщення
    /// </summary>
    public class FormCreate : System.Windows.Forms.Form
    {
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        public FormCreate()
        {
            InitializeComponent();
            ElasticCell.ElasticCell cell = new ElasticCell.ElasticCell();
            double[] corners = { cell.X0, cell.Y0, cell.X1, cell.Y1, cell.X2, cell.Y2, cell.X3, cell.Y3 };
            for (int i = 0; i < 4; i++) //текст, щоб невірне значення дійшло до перевірки
                dataGridView1.Rows.Add((i + 1).ToString(), corners[2 * i].ToString(), corners[2 * i + 1].ToString(), "0", "0");
        }

        /// <summary>
        /// нова комірка
        /// </summary>
        public ElasticCell.ElasticCell NewCell { get; private set; }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its value is checked even when OK is pressed
            // without leaving the cell.
            dataGridView1.EndEdit();
            double[] v = new double[16];
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    if (!double.TryParse(Convert.ToString(dataGridView1[j + 1, i].Value), out v[i * 4 + j]))
                    {
                        labelError.Text = "Кут " + (i + 1) + ", " + dataGridView1.Columns[j + 1].HeaderText + ": введіть число";
                        // NewCell is left unchanged, and the form stays open for correction.
                        return;
                    }
            // Positions come from offsets 0 and 1 of each four-value block, and the displacements
            // from offsets 2 and 3.
            NewCell = new ElasticCell.ElasticCell(v[0], v[1], v[4], v[5], v[8], v[9], v[12], v[13]);
            NewCell.SetMovingDistance(v[2], v[3], v[6], v[7], v[10], v[11], v[14], v[15]);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.labelError = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnCount = 5;
            this.dataGridView1.Columns[0].HeaderText = "№";
            this.dataGridView1.Columns[0].ReadOnly = true;
            this.dataGridView1.Columns[1].HeaderText = "X";
            this.dataGridView1.Columns[2].HeaderText = "Y";
            this.dataGridView1.Columns[3].HeaderText = "dx";
            this.dataGridView1.Columns[4].HeaderText = "dy";
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(520, 130);
            this.dataGridView1.TabIndex = 0;
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.ForeColor = System.Drawing.Color.Red;
            this.labelError.Location = new System.Drawing.Point(12, 152);
            this.labelError.Name = "labelError";
            this.labelError.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(346, 176);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(90, 28);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(442, 176);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 28);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Скасувати";
            // 
            // FormCreate
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(544, 216);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.labelError);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCreate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Нова комірка";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
