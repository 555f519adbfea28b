using System;
using System.Collections.Generic;

namespace ModelForm
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.dataGridView_steel = new System.Windows.Forms.DataGridView();
            this.dataGridView1_node = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuItemLoadFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemLoadFromFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemCalculate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemClear = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemToShow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemShowStatic = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemShowAnimation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemZoom = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRezult = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemShow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemReactions = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDeformations = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemMoves = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSaveToFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemHowWork = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolButtonLoad = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolButtonCalculate = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.label3d = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.drawPanel2D1 = new DrawPanel2D.DrawPanel2D();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.buttonGrid = new System.Windows.Forms.ToolStripButton();
            this.toolButtonShowPoints = new System.Windows.Forms.ToolStripButton();
            this.toolButtonBigger = new System.Windows.Forms.ToolStripButton();
            this.toolButtonSmaller = new System.Windows.Forms.ToolStripButton();
            this.toolButtonInitDraw = new System.Windows.Forms.ToolStripButton();
            this.toolButtonClean = new System.Windows.Forms.ToolStripButton();
            this.buttonMatrix1 = new System.Windows.Forms.Button();
            this.buttonMatrixN = new System.Windows.Forms.Button();
            this.buttonMatrix3 = new System.Windows.Forms.Button();
            this.buttonMatrix2 = new System.Windows.Forms.Button();
            this.buttonDeformation3 = new System.Windows.Forms.Button();
            this.buttonDeformation2 = new System.Windows.Forms.Button();
            this.buttonDeformation1 = new System.Windows.Forms.Button();
            this.buttonDeformation = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_steel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1_node)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 694);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(953, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(9, 807);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(108, 28);
            this.button1.TabIndex = 5;
            this.button1.Text = "Редагувати";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listView1);
            this.groupBox1.Controls.Add(this.dataGridView_steel);
            this.groupBox1.Controls.Add(this.dataGridView1_node);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(0, 322);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(455, 251);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Вузли конструкції";
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(15, 28);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(427, 204);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "№";
            this.columnHeader10.Width = 30;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = " X";
            this.columnHeader11.Width = 50;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Y";
            this.columnHeader12.Width = 50;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "X+dx";
            this.columnHeader13.Width = 120;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Y +dy";
            this.columnHeader14.Width = 120;
            // 
            // dataGridView_steel
            // 
            this.dataGridView_steel.AllowUserToAddRows = false;
            this.dataGridView_steel.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_steel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_steel.GridColor = System.Drawing.SystemColors.Control;
            this.dataGridView_steel.Location = new System.Drawing.Point(9, 459);
            this.dataGridView_steel.Name = "dataGridView_steel";
            this.dataGridView_steel.RowTemplate.Height = 24;
            this.dataGridView_steel.Size = new System.Drawing.Size(429, 326);
            this.dataGridView_steel.TabIndex = 9;
            this.dataGridView_steel.Visible = false;
            // 
            // dataGridView1_node
            // 
            this.dataGridView1_node.AllowUserToAddRows = false;
            this.dataGridView1_node.AllowUserToDeleteRows = false;
            this.dataGridView1_node.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1_node.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1_node.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1_node.GridColor = System.Drawing.SystemColors.Control;
            this.dataGridView1_node.Location = new System.Drawing.Point(6, 21);
            this.dataGridView1_node.Name = "dataGridView1_node";
            this.dataGridView1_node.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView1_node.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridView1_node.RowTemplate.Height = 24;
            this.dataGridView1_node.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1_node.ShowCellToolTips = false;
            this.dataGridView1_node.ShowEditingIcon = false;
            this.dataGridView1_node.ShowRowErrors = false;
            this.dataGridView1_node.Size = new System.Drawing.Size(440, 223);
            this.dataGridView1_node.TabIndex = 8;
            this.dataGridView1_node.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 440);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 16);
            this.label2.TabIndex = 7;
            this.label2.Text = "Стержні конструкції";
            this.label2.Visible = false;
            // 
            // menuItemLoadFile
            // 
            this.menuItemLoadFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemLoadFromFile,
            this.toolStripSeparator1,
            this.menuItemCalculate,
            this.menuItemClear});
            this.menuItemLoadFile.Name = "menuItemLoadFile";
            this.menuItemLoadFile.Size = new System.Drawing.Size(48, 20);
            this.menuItemLoadFile.Text = "Файл";
            // 
            // menuItemLoadFromFile
            // 
            this.menuItemLoadFromFile.Name = "menuItemLoadFromFile";
            this.menuItemLoadFromFile.Size = new System.Drawing.Size(264, 22);
            this.menuItemLoadFromFile.Text = "Завантажити конструкцію з файлу";
            this.menuItemLoadFromFile.Click += new System.EventHandler(this.menuItemLoadFromFile_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(261, 6);
            // 
            // menuItemCalculate
            // 
            this.menuItemCalculate.Enabled = false;
            this.menuItemCalculate.Name = "menuItemCalculate";
            this.menuItemCalculate.Size = new System.Drawing.Size(264, 22);
            this.menuItemCalculate.Text = "Розрахувати конструкцію";
            this.menuItemCalculate.Click += new System.EventHandler(this.menuItemCalculate_Click);
            // 
            // menuItemClear
            // 
            this.menuItemClear.Name = "menuItemClear";
            this.menuItemClear.Size = new System.Drawing.Size(264, 22);
            this.menuItemClear.Text = "Очистити зображення";
            this.menuItemClear.Click += new System.EventHandler(this.toolButtonClean_Click);
            // 
            // menuItemToShow
            // 
            this.menuItemToShow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemShowStatic,
            this.menuItemShowAnimation,
            this.toolStripSeparator2,
            this.menuItemZoom});
            this.menuItemToShow.Name = "menuItemToShow";
            this.menuItemToShow.Size = new System.Drawing.Size(97, 20);
            this.menuItemToShow.Text = "Відображення";
            // 
            // menuItemShowStatic
            // 
            this.menuItemShowStatic.Checked = true;
            this.menuItemShowStatic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItemShowStatic.Name = "menuItemShowStatic";
            this.menuItemShowStatic.Size = new System.Drawing.Size(172, 22);
            this.menuItemShowStatic.Text = "Статичне";
            // 
            // menuItemShowAnimation
            // 
            this.menuItemShowAnimation.Name = "menuItemShowAnimation";
            this.menuItemShowAnimation.Size = new System.Drawing.Size(172, 22);
            this.menuItemShowAnimation.Text = "Анімація";
            this.menuItemShowAnimation.Click += new System.EventHandler(this.menuItemShowAnimation_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
            // 
            // menuItemZoom
            // 
            this.menuItemZoom.Name = "menuItemZoom";
            this.menuItemZoom.Size = new System.Drawing.Size(172, 22);
            this.menuItemZoom.Text = "Змінити масштаб";
            // 
            // menuItemRezult
            // 
            this.menuItemRezult.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemShow,
            this.menuItemSaveToFile});
            this.menuItemRezult.Enabled = false;
            this.menuItemRezult.Name = "menuItemRezult";
            this.menuItemRezult.Size = new System.Drawing.Size(79, 20);
            this.menuItemRezult.Text = "Результати";
            // 
            // menuItemShow
            // 
            this.menuItemShow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemReactions,
            this.menuItemDeformations,
            this.menuItemMoves});
            this.menuItemShow.Enabled = false;
            this.menuItemShow.Name = "menuItemShow";
            this.menuItemShow.Size = new System.Drawing.Size(165, 22);
            this.menuItemShow.Text = "Відобразити";
            // 
            // menuItemReactions
            // 
            this.menuItemReactions.Enabled = false;
            this.menuItemReactions.Name = "menuItemReactions";
            this.menuItemReactions.Size = new System.Drawing.Size(191, 22);
            this.menuItemReactions.Text = "Реакції стержнів";
            this.menuItemReactions.Click += new System.EventHandler(this.menuItemReactions_Click);
            // 
            // menuItemDeformations
            // 
            this.menuItemDeformations.Enabled = false;
            this.menuItemDeformations.Name = "menuItemDeformations";
            this.menuItemDeformations.Size = new System.Drawing.Size(191, 22);
            this.menuItemDeformations.Text = "Деформації стержнів";
            this.menuItemDeformations.Click += new System.EventHandler(this.menuItemDeformation_Click);
            // 
            // menuItemMoves
            // 
            this.menuItemMoves.Enabled = false;
            this.menuItemMoves.Name = "menuItemMoves";
            this.menuItemMoves.Size = new System.Drawing.Size(191, 22);
            this.menuItemMoves.Text = "Переміщення вузлів";
            this.menuItemMoves.Click += new System.EventHandler(this.menuItemMoves_Click);
            // 
            // menuItemSaveToFile
            // 
            this.menuItemSaveToFile.Name = "menuItemSaveToFile";
            this.menuItemSaveToFile.Size = new System.Drawing.Size(165, 22);
            this.menuItemSaveToFile.Text = "Зберегти у файл";
            this.menuItemSaveToFile.Click += new System.EventHandler(this.menuItemSave_Click);
            // 
            // menuItemHelp
            // 
            this.menuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemHowWork,
            this.MenuItemAbout});
            this.menuItemHelp.Name = "menuItemHelp";
            this.menuItemHelp.Size = new System.Drawing.Size(75, 20);
            this.menuItemHelp.Text = "Допомога";
            // 
            // menuItemHowWork
            // 
            this.menuItemHowWork.Name = "menuItemHowWork";
            this.menuItemHowWork.Size = new System.Drawing.Size(227, 22);
            this.menuItemHowWork.Text = "Як працювати з програмою";
            // 
            // MenuItemAbout
            // 
            this.MenuItemAbout.Name = "MenuItemAbout";
            this.MenuItemAbout.Size = new System.Drawing.Size(227, 22);
            this.MenuItemAbout.Text = "Про програму";
            this.MenuItemAbout.Click += new System.EventHandler(this.MenuItemAbout_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemLoadFile,
            this.menuItemToShow,
            this.menuItemRezult,
            this.menuItemHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(953, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolButtonLoad,
            this.toolStripSeparator3,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator4,
            this.toolButtonCalculate,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(232, 55);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // toolButtonLoad
            // 
            this.toolButtonLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonLoad.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonLoad.Image")));
            this.toolButtonLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonLoad.Name = "toolButtonLoad";
            this.toolButtonLoad.Size = new System.Drawing.Size(52, 52);
            this.toolButtonLoad.Text = "Завантажити конструкцію з файлу";
            this.toolButtonLoad.Click += new System.EventHandler(this.toolButtonLoad_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(52, 52);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.ToolTipText = "Знайти сили";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_1);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(52, 52);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 55);
            // 
            // toolButtonCalculate
            // 
            this.toolButtonCalculate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonCalculate.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonCalculate.Image")));
            this.toolButtonCalculate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonCalculate.Name = "toolButtonCalculate";
            this.toolButtonCalculate.Size = new System.Drawing.Size(52, 52);
            this.toolButtonCalculate.Text = "Розрахувати конструкцію";
            this.toolButtonCalculate.Visible = false;
            this.toolButtonCalculate.Click += new System.EventHandler(this.toolButtonCalculate_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(52, 52);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // label3d
            // 
            this.label3d.AutoSize = true;
            this.label3d.Location = new System.Drawing.Point(6, 19);
            this.label3d.Name = "label3d";
            this.label3d.Size = new System.Drawing.Size(0, 13);
            this.label3d.TabIndex = 10;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.drawPanel2D1);
            this.groupBox3.Controls.Add(this.toolStrip2);
            this.groupBox3.Controls.Add(this.label3d);
            this.groupBox3.Location = new System.Drawing.Point(461, 24);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(480, 667);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            // 
            // drawPanel2D1
            // 
            this.drawPanel2D1.Location = new System.Drawing.Point(9, 79);
            this.drawPanel2D1.Name = "drawPanel2D1";
            this.drawPanel2D1.Size = new System.Drawing.Size(465, 420);
            this.drawPanel2D1.TabIndex = 12;
            this.drawPanel2D1.Text = "drawPanel2D1";
            this.drawPanel2D1.ZoomConstruction = 1F;
            // 
            // toolStrip2
            // 
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(36, 36);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonGrid,
            this.toolButtonShowPoints,
            this.toolButtonBigger,
            this.toolButtonSmaller,
            this.toolButtonInitDraw,
            this.toolButtonClean});
            this.toolStrip2.Location = new System.Drawing.Point(3, 16);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(474, 43);
            this.toolStrip2.TabIndex = 11;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // buttonGrid
            // 
            this.buttonGrid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonGrid.Image = ((System.Drawing.Image)(resources.GetObject("buttonGrid.Image")));
            this.buttonGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonGrid.Name = "buttonGrid";
            this.buttonGrid.Size = new System.Drawing.Size(40, 40);
            this.buttonGrid.ToolTipText = "Показати координати";
            this.buttonGrid.Click += new System.EventHandler(this.buttonGrid_Click);
            // 
            // toolButtonShowPoints
            // 
            this.toolButtonShowPoints.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonShowPoints.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonShowPoints.Image")));
            this.toolButtonShowPoints.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonShowPoints.Name = "toolButtonShowPoints";
            this.toolButtonShowPoints.Size = new System.Drawing.Size(40, 40);
            this.toolButtonShowPoints.Text = "Показати переміщення вузлів";
            this.toolButtonShowPoints.Click += new System.EventHandler(this.toolButtonShowPoints_Click);
            // 
            // toolButtonBigger
            // 
            this.toolButtonBigger.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonBigger.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonBigger.Image")));
            this.toolButtonBigger.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonBigger.Name = "toolButtonBigger";
            this.toolButtonBigger.Size = new System.Drawing.Size(40, 40);
            this.toolButtonBigger.Text = "toolStripButton3";
            this.toolButtonBigger.Visible = false;
            this.toolButtonBigger.Click += new System.EventHandler(this.toolButtonBigger_Click);
            // 
            // toolButtonSmaller
            // 
            this.toolButtonSmaller.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonSmaller.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonSmaller.Image")));
            this.toolButtonSmaller.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonSmaller.Name = "toolButtonSmaller";
            this.toolButtonSmaller.Size = new System.Drawing.Size(40, 40);
            this.toolButtonSmaller.Text = "toolStripButton4";
            this.toolButtonSmaller.Visible = false;
            this.toolButtonSmaller.Click += new System.EventHandler(this.toolButtonSmaller_Click);
            // 
            // toolButtonInitDraw
            // 
            this.toolButtonInitDraw.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonInitDraw.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonInitDraw.Image")));
            this.toolButtonInitDraw.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonInitDraw.Name = "toolButtonInitDraw";
            this.toolButtonInitDraw.Size = new System.Drawing.Size(40, 40);
            this.toolButtonInitDraw.Text = "toolStripButton5";
            this.toolButtonInitDraw.Visible = false;
            this.toolButtonInitDraw.Click += new System.EventHandler(this.toolButtonInitDraw_Click);
            // 
            // toolButtonClean
            // 
            this.toolButtonClean.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonClean.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonClean.Image")));
            this.toolButtonClean.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonClean.Name = "toolButtonClean";
            this.toolButtonClean.Size = new System.Drawing.Size(40, 40);
            this.toolButtonClean.Text = "Очистити зображення";
            this.toolButtonClean.Visible = false;
            // 
            // buttonMatrix1
            // 
            this.buttonMatrix1.Location = new System.Drawing.Point(36, 103);
            this.buttonMatrix1.Name = "buttonMatrix1";
            this.buttonMatrix1.Size = new System.Drawing.Size(48, 40);
            this.buttonMatrix1.TabIndex = 12;
            this.buttonMatrix1.Text = "1";
            this.buttonMatrix1.UseVisualStyleBackColor = true;
            this.buttonMatrix1.Click += new System.EventHandler(this.buttonMatrix1_Click);
            // 
            // buttonMatrixN
            // 
            this.buttonMatrixN.Enabled = false;
            this.buttonMatrixN.Location = new System.Drawing.Point(222, 103);
            this.buttonMatrixN.Name = "buttonMatrixN";
            this.buttonMatrixN.Size = new System.Drawing.Size(83, 40);
            this.buttonMatrixN.TabIndex = 13;
            this.buttonMatrixN.Text = "Інше MxN";
            this.buttonMatrixN.UseVisualStyleBackColor = true;
            // 
            // buttonMatrix3
            // 
            this.buttonMatrix3.Location = new System.Drawing.Point(158, 103);
            this.buttonMatrix3.Name = "buttonMatrix3";
            this.buttonMatrix3.Size = new System.Drawing.Size(48, 40);
            this.buttonMatrix3.TabIndex = 14;
            this.buttonMatrix3.Text = "3x3";
            this.buttonMatrix3.UseVisualStyleBackColor = true;
            this.buttonMatrix3.Click += new System.EventHandler(this.buttonMatrix3_Click);
            // 
            // buttonMatrix2
            // 
            this.buttonMatrix2.Location = new System.Drawing.Point(95, 103);
            this.buttonMatrix2.Name = "buttonMatrix2";
            this.buttonMatrix2.Size = new System.Drawing.Size(48, 40);
            this.buttonMatrix2.TabIndex = 15;
            this.buttonMatrix2.Text = "2x2";
            this.buttonMatrix2.UseVisualStyleBackColor = true;
            this.buttonMatrix2.Click += new System.EventHandler(this.buttonMatrix2_Click);
            // 
            // buttonDeformation3
            // 
            this.buttonDeformation3.Image = ((System.Drawing.Image)(resources.GetObject("buttonDeformation3.Image")));
            this.buttonDeformation3.Location = new System.Drawing.Point(158, 174);
            this.buttonDeformation3.Name = "buttonDeformation3";
            this.buttonDeformation3.Size = new System.Drawing.Size(48, 40);
            this.buttonDeformation3.TabIndex = 16;
            this.buttonDeformation3.UseVisualStyleBackColor = true;
            this.buttonDeformation3.Click += new System.EventHandler(this.buttonDeformation3_Click);
            // 
            // buttonDeformation2
            // 
            this.buttonDeformation2.Image = ((System.Drawing.Image)(resources.GetObject("buttonDeformation2.Image")));
            this.buttonDeformation2.Location = new System.Drawing.Point(95, 174);
            this.buttonDeformation2.Name = "buttonDeformation2";
            this.buttonDeformation2.Size = new System.Drawing.Size(48, 40);
            this.buttonDeformation2.TabIndex = 17;
            this.buttonDeformation2.UseVisualStyleBackColor = true;
            this.buttonDeformation2.Click += new System.EventHandler(this.buttonDeformation2_Click);
            // 
            // buttonDeformation1
            // 
            this.buttonDeformation1.Image = ((System.Drawing.Image)(resources.GetObject("buttonDeformation1.Image")));
            this.buttonDeformation1.Location = new System.Drawing.Point(36, 174);
            this.buttonDeformation1.Name = "buttonDeformation1";
            this.buttonDeformation1.Size = new System.Drawing.Size(48, 40);
            this.buttonDeformation1.TabIndex = 18;
            this.buttonDeformation1.UseVisualStyleBackColor = true;
            this.buttonDeformation1.Click += new System.EventHandler(this.buttonDeformation1_Click);
            // 
            // buttonDeformation
            // 
            this.buttonDeformation.Enabled = false;
            this.buttonDeformation.Location = new System.Drawing.Point(222, 174);
            this.buttonDeformation.Name = "buttonDeformation";
            this.buttonDeformation.Size = new System.Drawing.Size(83, 40);
            this.buttonDeformation.TabIndex = 19;
            this.buttonDeformation.Text = "Деформація";
            this.buttonDeformation.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 716);
            this.Controls.Add(this.buttonDeformation);
            this.Controls.Add(this.buttonDeformation1);
            this.Controls.Add(this.buttonDeformation2);
            this.Controls.Add(this.buttonDeformation3);
            this.Controls.Add(this.buttonMatrix2);
            this.Controls.Add(this.buttonMatrix3);
            this.Controls.Add(this.buttonMatrixN);
            this.Controls.Add(this.buttonMatrix1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(968, 588);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Програма розрахунку стержневих конструкцій";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_steel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1_node)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridView1_node;
        private System.Windows.Forms.DataGridView dataGridView_steel;
        private System.Windows.Forms.ToolStripMenuItem menuItemLoadFile;
        private System.Windows.Forms.ToolStripMenuItem menuItemLoadFromFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItemCalculate;
        private System.Windows.Forms.ToolStripMenuItem menuItemClear;
        private System.Windows.Forms.ToolStripMenuItem menuItemToShow;
        private System.Windows.Forms.ToolStripMenuItem menuItemShowStatic;
        private System.Windows.Forms.ToolStripMenuItem menuItemShowAnimation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuItemZoom;
        private System.Windows.Forms.ToolStripMenuItem menuItemRezult;
        private System.Windows.Forms.ToolStripMenuItem menuItemShow;
        private System.Windows.Forms.ToolStripMenuItem menuItemReactions;
        private System.Windows.Forms.ToolStripMenuItem menuItemDeformations;
        private System.Windows.Forms.ToolStripMenuItem menuItemMoves;
        private System.Windows.Forms.ToolStripMenuItem menuItemSaveToFile;
        private System.Windows.Forms.ToolStripMenuItem menuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem menuItemHowWork;
        private System.Windows.Forms.ToolStripMenuItem MenuItemAbout;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolButtonLoad;
        private System.Windows.Forms.ToolStripButton toolButtonCalculate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Label label3d;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton buttonGrid;
        private System.Windows.Forms.ToolStripButton toolButtonShowPoints;
        private System.Windows.Forms.ToolStripButton toolButtonInitDraw;
        private System.Windows.Forms.ToolStripButton toolButtonBigger;
        private System.Windows.Forms.ToolStripButton toolButtonSmaller;
        private System.Windows.Forms.ToolStripButton toolButtonClean;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DrawPanel2D.DrawPanel2D drawPanel2D1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private DrawPanel2D.DrawPanel2D drawPanel2D2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.Button buttonMatrix1;
        private System.Windows.Forms.Button buttonMatrixN;
        private System.Windows.Forms.Button buttonMatrix3;
        private System.Windows.Forms.Button buttonMatrix2;
        private System.Windows.Forms.Button buttonDeformation3;
        private System.Windows.Forms.Button buttonDeformation2;
        private System.Windows.Forms.Button buttonDeformation1;
        private System.Windows.Forms.Button buttonDeformation;
    }
}
