/*
 * Tests the ViewPointList panel and its helpers against an InfoServer started in-process on a free
 * loopback port, serving a private copy of the data folder. xUnit makes a new instance for each
 * test, so each test gets a fresh temporary folder and server. The constructor sets the static
 * StrUrl.url and LoginForm.info, which only works because the assembly attribute in Ui disables
 * parallel runs. Row clicks are made by selecting an item and running listView1_Click, dialogs are
 * answered through Ui.Answer, and point balances are read back from users.txt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using ModelForm.MainForm;
using ModelForm.Model;
using Userinfo;
using Xunit;

namespace ModelForm.Tests
{
    // 面板对照测试启动的服务器替身（数据的副本）：1 和 3 免费，2 需要 5 积分
    public class ViewPointListTests : IDisposable
    {
        /// <summary>
        /// A unique folder per test, so changes to users.txt and viewpoints.txt reach neither other
        /// tests nor the source data.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        readonly HttpListener server;
        readonly Form host = new Form();
        readonly ViewPointList panel = new ViewPointList();

        public ViewPointListTests()
        {
            Directory.CreateDirectory(dir);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data")))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            // Binding to port 0 lets the system choose a free port; the listener is stopped right
            // away so the server can take that port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            server = InfoServer.Program.Start(port, dir);
            StrUrl.url = "127.0.0.1:" + port;
            // A new UserInfo per test clears the user type and name left by earlier tests.
            LoginForm.info = new UserInfo();
            LoginForm.info.Username = "zhangsan";
        }

        public void Dispose()
        {
            host.Dispose();
            panel.Dispose(); //面板的定时器（30秒）不会在后面的测试中触发
            server.Close();
        }

        ListView Show(string userType)
        {
            // The user type is set before the panel is added and shown; the list is expected to be
            // filled by the time DoEvents returns.
            LoginForm.info.UserType = userType;
            panel.Dock = DockStyle.Fill;
            host.Controls.Add(panel);
            host.Show();
            Application.DoEvents();
            return Ui.Field<ListView>(panel, "listView1");
        }

        string ClickRow(ListView list, int row)
        {
            // The handler is run directly rather than through a mouse click, so selecting the row
            // is what tells it which record to open.
            list.Items[row].Selected = true;
            Ui.Run(panel, "listView1_Click");
            return Ui.Field<RichTextBox>(Ui.Field<MarketInfo>(panel, "info"), "richTextBox1").Text;
        }

        [Fact]
        public void ListShowsEveryViewpointAndMarksThePaidOne()
        {
            // User type 1 is the non-member case: paid record 2 shows a cost notice instead of its
            // text and is coloured red, while free record 3 is not.
            ListView list = Show("1");
            Assert.Equal(3, list.Items.Count);
            Assert.Equal(new[] { "1", "2026-12-01 09:30:00", "中信证券", "市场震荡，建议控制仓位。" },
                list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(4).Select(s => s.Text));
            Assert.Equal("----------查看该信息需要扣除5积分----------", list.Items[1].SubItems[3].Text);
            Assert.Equal(Color.Red, list.Items[1].ForeColor);
            Assert.NotEqual(Color.Red, list.Items[2].ForeColor);

            //服务器连不上：提示，而不是未处理的异常
            server.Close();
            using (Form other = new Form())
            {
                // The responder is armed before the new panel is created, since its failed load
                // shows one message box that must be answered.
                List<string> titles = Ui.Answer(Ui.Press("OK"));
                other.Controls.Add(new ViewPointList());
                other.Show();
                Application.DoEvents();
                Assert.Equal(new[] { "提示信息" }, titles);
            }
        }

        [Fact]
        public void PollingShowsANewViewpoint()
        {
            ListView list = Show("1");
            // The first tick sets the baseline; the record appended after it must appear as a
            // fourth row on the next tick.
            Ui.Run(panel, "viewPointTime_Tick");
            File.AppendAllText(Path.Combine(dir, "viewpoints.txt"), "4|2026-12-11 08:00:00.0|招商证券|年末行情值得期待。|0\n");
            Ui.Run(panel, "viewPointTime_Tick");
            Assert.Equal(4, list.Items.Count);
            Assert.Equal("招商证券", list.Items[3].SubItems[2].Text);
        }

        [Fact]
        public void MemberSeesAPaidViewpoint()
        {
            // A member (type 2) sees the paid text, and the balance in users.txt stays at 10, so
            // nothing is charged.
            string text = ClickRow(Show("2"), 1);
            Assert.Contains("新闻标题：国泰君安", text);
            Assert.Contains("提示时间：2026-12-02 10:15:00", text);
            Assert.Contains("看好新能源板块的中期走势。", text);
            Assert.Equal("zhangsan|10", File.ReadAllLines(Path.Combine(dir, "users.txt"))[0]);
        }

        [Fact]
        public void NonMemberPaysOnceForAPaidViewpoint()
        {
            ListView list = Show("1");
            // The first view shows one confirmation; answering OK costs 5 points, taking the
            // balance from 10 to 5.
            List<string> titles = Ui.Answer(Ui.Press("OK"));
            Assert.Contains("看好新能源板块的中期走势。", ClickRow(list, 1)); //ok
            Assert.Single(titles);
            Assert.Equal("zhangsan|5", File.ReadAllLines(Path.Combine(dir, "users.txt"))[0]);
            // A second view of the same record shows two dialogs, yet the balance stays at 5, so
            // the charge is made only once.
            titles = Ui.Answer(Ui.Press("OK"), Ui.Press("OK"));
            Assert.Contains("看好新能源板块的中期走势。", ClickRow(list, 1)); //ok1
            Assert.Equal(2, titles.Count);
            Assert.Equal("zhangsan|5", File.ReadAllLines(Path.Combine(dir, "users.txt"))[0]);

            LoginForm.info.Username = "lisi";
            // For lisi, Cancel at the single confirmation charges nothing; accepting leads to a
            // second dialog and the balance stays at 2, below the 5 needed.
            titles = Ui.Answer(Ui.Press("Cancel"));
            Ui.Run(panel, "listView1_Click");
            Assert.Single(titles);
            titles = Ui.Answer(Ui.Press("OK"), Ui.Press("OK"));
            Ui.Run(panel, "listView1_Click");
            Assert.Equal(2, titles.Count); //no: 积分不足
            Assert.Equal("lisi|2", File.ReadAllLines(Path.Combine(dir, "users.txt"))[1]);

            // With the server closed, the click still ends in two answered dialogs rather than an
            // exception.
            server.Close();
            titles = Ui.Answer(Ui.Press("OK"), Ui.Press("OK"));
            Ui.Run(panel, "listView1_Click");
            Assert.Equal(2, titles.Count); //服务器连不上：提示
        }

        [Fact]
        public void NonMemberSeesAFreeViewpoint()
        {
            Assert.Contains("银行股估值偏低，可逐步关注。", ClickRow(Show("1"), 2));
        }

        [Fact]
        public void MarketInfoSetReplacesTheText()
        {
            // set must replace the content, not append to it.
            using (MarketInfo info = new MarketInfo("t1", "标题1", "内容1"))
            {
                info.Show();
                info.set("t2", "标题2", "内容2");
                string text = Ui.Field<RichTextBox>(info, "richTextBox1").Text;
                Assert.Contains("标题2", text);
                Assert.DoesNotContain("标题1", text);
            }
        }

        [Fact]
        public void SegmentKeepsWholeRecordsOnly()
        {
            // Splitting gives 11 items: two five-field records plus the empty string after the
            // last separator, which is dropped; four fields, or one empty field, give no record.
            ArrayList list = Segment.segment("1|a|b|c|0|2|d|e|f|5|".Split('|'));
            Assert.Equal(2, list.Count);
            Assert.Equal(new[] { "2", "d", "e", "f", "5" }, (string[])list[1]);
            Assert.Empty(Segment.segment("1|a|b|c".Split('|')));
            Assert.Empty(Segment.segment(new[] { "" }));
        }
    }
}
