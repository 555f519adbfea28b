/*
 * Downloads a '|'-separated feed from the server, splits it into records with Segment.segment and
 * shows one list row per record. Field 0 is the id, field 1 the time, field 2 the title, field 3
 * the content and field 4 a point cost. Rows with a positive cost show a notice in place of the
 * content and are drawn in red. A 30-second timer polls a status file and reloads the list when
 * that file changes. Clicking a row looks up the full record in arrayList and opens a MarketInfo
 * window, possibly after the server confirms a point deduction. Any exception during the load or a
 * tick stops the timer, shows a message and exits the application.
 */
using System;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.IO;
using ModelForm.Model;
using Userinfo;
using System.Collections;
using System.Threading;
namespace ModelForm.MainForm
{
	/// <summary>
	/// 投资机构观点面板
	/// </summary>
    public class ViewPointList : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        /// <summary>
        /// The designer enables this timer with a 30000 ms interval, so it starts with the control.
        /// Its ticks run on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer viewPointTime;
        /// <summary>
        /// 查看详细信息的窗口
        /// </summary>
        private MarketInfo info = null;
        /// <summary>
        /// 列表数据集
        /// </summary>
        private ArrayList arrayList = null;
        /// <summary>
        /// 投资观点时间计数
        /// </summary>
        private int viewPoint_count = 0;
        /// <summary>
        /// 投资观点要显示的内容
        /// </summary>
        private string viewPoint_conn = null;


        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		public ViewPointList()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

        /// <summary>
        /// 窗体加载时自动运行的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void ViewPointList_Load(object sender,System.EventArgs e)
		{
			listView1.Scrollable=false;
			try
			{
			//建立webrequest对象对应页
			WebRequest wReq=WebRequest.Create("http://"+StrUrl.url+"/ViewPoint/showViewPoint.jsp");
			// The request sends the current Windows user's default credentials.
			wReq.Credentials=CredentialCache.DefaultCredentials;
			//返回回应对象
			HttpWebResponse wResp=(HttpWebResponse)wReq.GetResponse();
			//产生文项流对象 
			Stream s1=wResp.GetResponseStream();
			//用相应的编码产生读取iostreamReader流对象
			StreamReader sr=new StreamReader(s1,Encoding.Default);
			//读取jsp输出数据并存到字符串中
			string line=sr.ReadToEnd().Trim();
			//关闭读取流和回应对象
			sr.Close();
			wResp.Close();
			//截取数据
			string[] reads=line.Split('|');
			//把取出的一个信息存到一个数组，并把所有数组存到一个集合
		   arrayList=Segment.segment(reads);
		   
		   // i is the index of the row just added, used to colour it. It matches Items[i] only
		   // because the list starts empty here.
		   int i=0;
			foreach(string[] content in arrayList)
			{
				//得到发布的时间
				string[] time=content[1].Split('.');
				// Only the text before the first '.' is kept, so "10:15:30.0" becomes "10:15:30".
				// The array itself is changed, so the record kept in arrayList also holds the
				// trimmed time.
				content[1]=time[0];
				ListViewItem lvi=null;
				//如果该条信息需要扣除积分
				if(Convert.ToInt32(content[4])>0)
				{
					// With a cost of 5, the fourth column reads the deduction notice with 5 in it
					// instead of content[3]. The real content stays only in arrayList.
					lvi=new ListViewItem(new string[]{content[0],content[1],content[2],"----------查看该信息需要扣除"+content[4]+"积分----------"});				

				}
				else//如果不需要扣除积分
				{
					// The row gets one subitem per field. Only the first four fall under a column
					// header, so the cost field is stored but not shown.
					lvi=new ListViewItem(content);				

				}
				listView1.Items.Add(lvi);
				if(Convert.ToInt32(content[4])>0)
				{
				  listView1.Items[i].ForeColor=Color.Red;
				}
				i++;
				
			}
            // Width -2 sizes the column to fit its header text; -1 sizes it to the longest item
            // text.
            listView1.Columns[0].Width = -2;
            listView1.Columns[1].Width = -1;
            listView1.Columns[2].Width = -1;
            listView1.Columns[3].Width = -1;
			}
			catch(Exception)
			{
				// The timer is stopped first so that ticks during the modal message box cannot
				// start more requests or more message boxes before the exit.
				viewPointTime.Stop();
				MessageBox.Show("网络连接失败！！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				Application.Exit();
			}
		}		
        /// <summary>
        /// 定时器，每隔30秒检测一次是否有最新信息发布，如果有就取得该条信息，如果没有就继续检测
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void viewPointTime_Tick(object sender, System.EventArgs e)
		{
			// The counter rises before the request, so the first tick sees 1.
			viewPoint_count++;
			try
			{
				//建立webrequest对象对应页
				WebRequest wReq=WebRequest.Create("http://"+StrUrl.url+"/admin/info.txt");
				wReq.Credentials=CredentialCache.DefaultCredentials;
				//返回回应对象
				HttpWebResponse wResp=(HttpWebResponse)wReq.GetResponse();
				//产生文项流对象 
				Stream s1=wResp.GetResponseStream();
				//用相应的编码产生读取iostreamReader流对象
				StreamReader sr=new StreamReader(s1,Encoding.Default);
				//读取jsp输出数据并存到字符串中
				string line=sr.ReadToEnd();
				//关闭读取流和回应对象
				sr.Close();
				wResp.Close();
				//截取数据
				string[] read=line.Split('|');
				//查看是不是第一次调用该方法，如果是第一次调用就把信息存到集合中，如果不是，就看后台和存入的是否一样，如果不一样就调用查询数据库方法，把该条信息取出来显示
			
			if(viewPoint_count==1)
			{
			  // The first tick only records a baseline and does not reload.
			  viewPoint_conn=line;
			}
			else
			{
				if(!viewPoint_conn.Equals(line))
				{
					//如果是投资观点
					if(read[0].Equals("3"))
					{
					  viewPoint_conn=line;
					  // Clearing first keeps the row index i equal to each new item's position.
					  listView1.Items.Clear();
					  //建立webrequest对象对应页
					  WebRequest wReq1=WebRequest.Create("http://"+StrUrl.url+"/ViewPoint/showViewPoint.jsp");
					  wReq1.Credentials=CredentialCache.DefaultCredentials;
					  //返回回应对象
					  HttpWebResponse wResp1=(HttpWebResponse)wReq1.GetResponse();
					  //产生文项流对象 
					  Stream s2=wResp1.GetResponseStream();
					  //用相应的编码产生读取iostreamReader流对象
					  StreamReader sr1=new StreamReader(s2,Encoding.Default);
					  //读取jsp输出数据并存到字符串中
					  string line1=sr1.ReadToEnd().Trim();
					  //关闭读取流和回应对象
					  sr1.Close();
					  wResp1.Close();
					  //截取数据
					  string[] reads=line1.Split('|');
					  //把取出的一个信息存到一个数组，并把所有数组存到一个集合
					  arrayList=Segment.segment(reads);
                    int i = 0;
					foreach(string[] content in arrayList)
					{
							//得到发布的时间
							string[] time=content[1].Split('.');
							content[1]=time[0];
							ListViewItem lvi=null;
							//如果该条信息需要扣除积分
							if(Convert.ToInt32(content[4])>0)
							{
								lvi=new ListViewItem(new string[]{content[0],content[1],content[2],"----------查看该信息需要扣除"+content[4]+"积分----------"});				

							}
							else//该条信息不需要扣除积分，全都在上面显示
							{
								lvi=new ListViewItem(content);				

							}
							listView1.Items.Add(lvi);
							if(Convert.ToInt32(content[4])>0)
							{
								listView1.Items[i].ForeColor=Color.Red;
							}
							i++;
						
					}
					
					}
					
				}
					
			}
				
			}
			
			catch(Exception)
			{
				viewPointTime.Stop();
				MessageBox.Show("网络连接失败5！！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				Application.Exit();
				
			}
			
		}
        /// <summary>
        /// 点击投资之观点列表时发生的方法，弹出一个窗口，显示该条观点的详细内容，如果需要扣除积分，还要进行相应的操作
        /// </summary>
		private void listView1_Click(object sender, System.EventArgs e)
		{
			// The clicked row's index is read from the selection; FullRowSelect lets a click
			// anywhere on the row select it.
			int num=listView1.SelectedItems[0].Index;
			string infoid=listView1.Items[num].SubItems[0].Text.Trim();
			string time=listView1.Items[num].SubItems[1].Text.Trim();
			string title=listView1.Items[num].SubItems[2].Text.Trim();
			string conn=null;
			string[] content=null;
			//如果点击的是投资观点，就查找该条信息的具体内容
				//在集合中取出来
				foreach(string[] read in arrayList)
				{
					//如果该条信息在集合中存在
					if(read[0].Equals(infoid))
					{
						content=read;
						//把该条咨询取出来
						break;
					}
				}
				// The content comes from the stored record, not from the row, because a paid row
				// shows a notice in its fourth column.
				conn=content[3];
				//表示该用户是会员
				if(LoginForm.info.UserType.Equals("2"))
				{
					//如果窗口存在就先关闭
					if(info!=null)
					{
						// Disposing the previous detail window keeps at most one window open from
						// this panel.
						info.Dispose();
					}
					info=new MarketInfo(time,title,conn);
					info.Show();
				}//如果该用户是非会员
				else
				{
					//如果需要积分
					if(Convert.ToInt32(content[4])>0)
					{
						//提示要扣除积分
						DialogResult result=MessageBox.Show("查看该信息需要扣除"+content[4]+"积分，确定查看吗？","提示信息",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk);
						//确定查看就扣除积分
						if(result==DialogResult.OK)
						{
							try
							{
							// The server is sent the escaped user name, the cost, info type 3 and
							// the record id. Below, "ok" means the points were deducted, "ok1"
							// means this item was already paid for, and "no" means too few points.
							// Any other reply is reported as a database failure.
							string url1="http://"+StrUrl.url+"/admin/UserInfo/UpdateIntegral.jsp?username="+Uri.EscapeDataString(LoginForm.info.Username ?? "")+"&integral="+content[4]+"&infotype=3&infoid="+content[0];
							//建立webrequest对象对应页
							WebRequest wReq=WebRequest.Create(url1);
							wReq.Credentials=CredentialCache.DefaultCredentials;
							//返回回应对象
							HttpWebResponse wResp=(HttpWebResponse)wReq.GetResponse();
							//产生文项流对象 
							Stream s1=wResp.GetResponseStream();
							//用相应的编码产生读取iostreamReader流对象
							StreamReader sr=new StreamReader(s1,Encoding.Default);
							//读取jsp输出数据并存到字符串中
							string line=sr.ReadToEnd();
							//关闭读取流和回应对象
							sr.Close();
							wResp.Close();
							//如果扣除成功返回
							if(line.Trim().Equals("ok"))
							{
								//如果窗口存在就先关闭
								if(info!=null)
								{
									info.Dispose();
								}
								info=new MarketInfo(time,title,conn);
								info.Show();

							}//以前扣过积分了就直接显示
							else if(line.Trim().Equals("ok1"))
							{
								MessageBox.Show("这条信息你已经查看，不会扣除积分！！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
								//如果窗口存在就先关闭
								if(info!=null)
								{
									info.Dispose();
								}
								info=new MarketInfo(time,title,conn);
								info.Show();

							}//积分不足就提示充值
							else if(line.Trim().Equals("no"))
							{
								MessageBox.Show("对不起，你的积分不足.你充值！！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
							}
							else
							{
							  MessageBox.Show("对不起，数据库访问失败！！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);

							}
							}
							catch(Exception)
							{
								// A failure here only shows a message; unlike the load and the
								// tick, it does not exit the application.
								MessageBox.Show("网络连接失败！！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
							}
						}

					}//如果该条咨询不需要积分直接显示
					else
					{
						//如果窗口存在就先关闭
						if(info!=null)
						{
							info.Dispose();
						}
						info=new MarketInfo(time,title,conn);
						info.Show();
					}
				}
			
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds the poll timer, so disposing the panel also disposes the timer.
			if( disposing )
			{
				if(components != null)
				{
					
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.viewPointTime = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // listView1
            this.listView1.BackColor = System.Drawing.Color.White;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView1.ForeColor = System.Drawing.Color.Black;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Scrollable = false;
            this.listView1.Size = new System.Drawing.Size(988, 453);
            this.listView1.TabIndex = 2;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.Click += new System.EventHandler(this.listView1_Click);
            // columnHeader1
            this.columnHeader1.Text = "机构ID";
            this.columnHeader1.Width = 80;
            // columnHeader2
            this.columnHeader2.Text = "提示时间";
            this.columnHeader2.Width = 150;
            // columnHeader3
            this.columnHeader3.Text = "机构标题";
            this.columnHeader3.Width = 100;
            // columnHeader4
            this.columnHeader4.Text = "机构信息内容";
            this.columnHeader4.Width = 870;
            // viewPointTime
            this.viewPointTime.Enabled = true;
            this.viewPointTime.Interval = 30000;
            this.viewPointTime.Tick += new System.EventHandler(this.viewPointTime_Tick);
            // ViewPointList
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView1);
            this.Name = "ViewPointList";
            this.Size = new System.Drawing.Size(988, 453);
            this.Load += new System.EventHandler(this.ViewPointList_Load);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
