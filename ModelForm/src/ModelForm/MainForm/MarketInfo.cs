/*
 * Shows one item's title, time and content as read-only text in a rich text box that fills the
 * window. The constructor stores the three strings before InitializeComponent, and the Load
 * handler writes them into the box. set() rewrites the box with new values but does not change the
 * stored fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ModelForm.MainForm
{
	/// <summary>
	/// 证券资讯界面具体信息
	/// </summary>
	public class MarketInfo : System.Windows.Forms.Form
    {
   
        private System.Windows.Forms.RichTextBox richTextBox1;
     
        
        /// <summary>
        /// 该信息证券时间
        /// </summary>
        private string time = null;
        /// <summary>
        /// 该信息标题
        /// </summary>
        private string title = null;
        /// <summary>
        /// 证券信息内容
        /// </summary>
        private string conn = null;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="time">该信息证券时间</param>
		/// <param name="title">该信息标题</param>
		/// <param name="conn">证券信息内容 </param>
		public MarketInfo(string time,string title,string conn)
		{

			//
			// Windows 窗体设计器支持所必需的
			//
			this.time=time;
			this.title=title;
			this.conn=conn;
			InitializeComponent();
		}
		///
		/// 窗体加载时自动运行的方法
		/// 
		private void MarketInfo_Load(object sender,System.EventArgs e)
		{
			
			// Load is raised once, before the form is first shown, so the stored constructor
			// values are written a single time; later updates go through set().
			richTextBox1.AppendText("新闻标题："+this.title+"\n");
			richTextBox1.AppendText("提示时间："+this.time+"\n");
			richTextBox1.AppendText("提示内容：\n       "+this.conn+"\n");
			
		}
		///
		///给该窗口赋值方法 赋值
		///
        public void set(string time, string title, string conn)
        {
            // Clearing first makes each call replace the shown text; without it the new title,
            // time and content would be appended below the old ones.
            this.richTextBox1.Text = "";
            this.richTextBox1.AppendText("新闻标题："+title+"\n");
			this.richTextBox1.AppendText("提示时间："+time+"\n");
			this.richTextBox1.AppendText("提示内容：\n       "+conn+"\n");
        }
        /// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose; on the finalizer path
			// only the base class cleans up.
			if( disposing )
			{
				if (components != null) 
				{
					
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarketInfo));
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // richTextBox1
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(282, 274);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // MarketInfo
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(282, 274);
            this.Controls.Add(this.richTextBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MarketInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "详细信息";
            this.Load += new System.EventHandler(this.MarketInfo_Load);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
