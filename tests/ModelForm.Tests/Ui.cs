using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ModelForm.Tests
{
    // Доступ до закритих членів форм і відповіді на модальні вікна, як це зробив би користувач
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Field<T>(object o, string name)
        {
            // Only instance members are searched. A misspelt name makes GetField return null and
            // throws NullReferenceException.
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        public static void Run(object o, string handler)
        {
            // Handlers receive a null sender and EventArgs.Empty, so a handler that reads sender
            // fails here.
            o.GetType().GetMethod(handler, Any).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        public static Form1 OpenForm1()
        {
            //вікно вибору файлу в Mono, не знайшовши збереженої останньої теки, відкриває робочий стіл, а без нього чекає на відповідь попередженню
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            Form1 form = new Form1();
            form.Show();
            // This processes pending messages so the form is laid out before the tests read it.
            Application.DoEvents();
            return form;
        }

        public static void Click(object form, string name)
        {
            object item = Field<object>(form, name);
            // Any other control type is cast to Button and throws InvalidCastException.
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
        }

        // намальоване панеллю зображення
        public static Bitmap Render(Control panel)
        {
            Bitmap bmp = new Bitmap(panel.Width, panel.Height);
            // OnPaint is called directly with a bitmap's Graphics, so the result does not depend
            // on the window being visible on screen.
            using (Graphics g = Graphics.FromImage(bmp))
                typeof(Control).GetMethod("OnPaint", Any).Invoke(panel, new object[] { new PaintEventArgs(g, panel.ClientRectangle) });
            return bmp;
        }

        // колір намальованого в точці (x, y) конструкції: центр панелі - початок координат, 20 пікселів на одиницю
        public static int At(Control panel, double x, double y)
        {
            // Width/2 is integer division. With a width of 400, x = 2.15 maps to pixel 200 + 43 =
            // 243.
            using (Bitmap bmp = Render(panel))
                return bmp.GetPixel((int)Math.Round(panel.Width / 2 + x * 20), (int)Math.Round(panel.Height / 2 - y * 20)).ToArgb();
        }

        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control x in All(k))
                    yield return x;
            }
        }

        /// <summary>
        /// This static timer is shared across tests, which is why the assembly turns off parallel
        /// test runs.
        /// </summary>
        static Timer pending;

        // кожна дія - для наступного модального вікна; повертає заголовки вікон, на які відповіли
        public static List<string> Answer(params Action<Form>[] steps)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            List<string> titles = new List<string>();
            if (pending != null)
                pending.Stop(); //вікна, на які не відповіли в попередньому тесті
            // A WinForms timer ticks on the UI thread, so it keeps running inside a modal dialog's
            // message loop.
            Timer timer = pending = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                // The newest visible form not yet seen is the dialog that just opened.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && !seen.Contains(x));
                if (f == null)
                    return;
                seen.Add(f);
                titles.Add(f.Text);
                // Stopping before the last step means no later tick can Dequeue from an empty
                // queue and throw.
                if (queue.Count == 1)
                    timer.Stop();
                queue.Dequeue()(f);
            };
            timer.Start();
            // The list fills only as dialogs appear, so it should be read after the click returns.
            return titles;
        }

        public static Action<Form> Press(string text)
        {
            // The "&" mnemonic marker is removed before comparing. First throws if no button
            // matches.
            return f => All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        // вікно вибору файлу: ім'я файлу і кнопка Open / Save
        public static Action<Form> File(string path, string button)
        {
            return f =>
            {
                // An exact ComboBox with the DropDown style identifies the file name box among the
                // dialog's controls.
                All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Press(button)(f);
            };
        }
    }
}
