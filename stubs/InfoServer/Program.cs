// 替身：信息服务器（JSP 页面）无法获得，这个小 HTTP 服务器代替它，只在 127.0.0.1 上应答，数据放在自己的数据文件里：
//   data/viewpoints.txt  每行一条投资观点：编号|时间|标题|内容|积分（最后一行是最新的）
//   data/users.txt       每行一个用户：用户名|积分
//   data/paid.txt        每行一条已扣积分的记录：用户名|信息类型|信息编号
// 用法：InfoServer.exe 端口 [数据目录]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace InfoServer
{
    public class Program
    {
        public static void Main(string[] args)
        {
            string dir = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            Start(int.Parse(args[0]), dir);
            Console.WriteLine("信息服务器：http://127.0.0.1:" + args[0] + "/ ，数据目录 " + dir);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// 在后台线程上开始应答，Stop() 返回的监听器即停止服务
        /// </summary>
        public static HttpListener Start(int port, string dir)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Thread thread = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    byte[] body = Encoding.UTF8.GetBytes(Answer(context.Request, dir));
                    context.Response.ContentType = "text/html; charset=UTF-8";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return listener;
        }

        static string Answer(HttpListenerRequest request, string dir)
        {
            switch (request.Url.AbsolutePath)
            {
                case "/ViewPoint/showViewPoint.jsp":
                    return string.Concat(Lines(dir, "viewpoints.txt").Select(line => line + "|"));
                case "/admin/info.txt":
                    string[] viewpoints = Lines(dir, "viewpoints.txt");
                    return "3|" + (viewpoints.Length > 0 ? viewpoints.Last().Split('|')[0] : "");
                case "/admin/UserInfo/UpdateIntegral.jsp":
                    return UpdateIntegral(request.QueryString, dir);
            }
            return "";
        }

        // ok1：已经扣过；ok：积分够，扣除并记录；no：积分不够；error：用户不存在或数字不对
        static string UpdateIntegral(System.Collections.Specialized.NameValueCollection query, string dir)
        {
            string paid = query["username"] + "|" + query["infotype"] + "|" + query["infoid"];
            List<string> users = Lines(dir, "users.txt").ToList();
            int index = users.FindIndex(line => line.Split('|')[0] == query["username"]);
            int integral;
            if (index < 0 || !int.TryParse(query["integral"], out integral) || integral < 0)
                return "error";
            if (Lines(dir, "paid.txt").Contains(paid))
                return "ok1";
            int points = int.Parse(users[index].Split('|')[1]);
            if (points < integral)
                return "no";
            users[index] = query["username"] + "|" + (points - integral);
            File.WriteAllLines(Path.Combine(dir, "users.txt"), users);
            File.AppendAllText(Path.Combine(dir, "paid.txt"), paid + "\n");
            return "ok";
        }

        static string[] Lines(string dir, string name)
        {
            string path = Path.Combine(dir, name);
            if (!File.Exists(path))
                return new string[0];
            return File.ReadAllLines(path, Encoding.UTF8).Where(line => line.Trim().Length > 0).ToArray();
        }
    }
}
