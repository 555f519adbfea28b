/*
 * Opens the main window through Ui and checks its title, menu bar, the six matrix and deformation
 * buttons and the drawing panel, then the About dialog and the animation/static menu toggle.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ModelForm.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void MainWindowOpensWithMenusButtonsAndPanel()
        {
            using (Form1 form = Ui.OpenForm1())
            {
                Assert.Equal("Програма розрахунку стержневих конструкцій", form.Text);
                Assert.Equal(new[] { "Файл", "Відображення", "Результати", "Допомога" },
                    Ui.Field<MenuStrip>(form, "menuStrip1").Items.Cast<ToolStripItem>().Select(i => i.Text));
                // Visible is true only when the control and all its parents are shown, which
                // OpenForm1 ensures by calling Show.
                foreach (string name in new[] { "buttonMatrix1", "buttonMatrix2", "buttonMatrix3", "buttonDeformation1", "buttonDeformation2", "buttonDeformation3" })
                    Assert.True(Ui.Field<Button>(form, name).Visible);
                Assert.True(Ui.Field<DrawPanel2D.DrawPanel2D>(form, "drawPanel2D1").Visible);
            }
        }

        [Fact]
        public void AboutDialogOpensAndOkClosesIt()
        {
            using (Form1 form = Ui.OpenForm1())
            {
                string text = null;
                // The responder is registered before the click because About opens modally and
                // blocks until the timer in Answer presses OK; the labels are read before
                // pressing.
                var titles = Ui.Answer(f =>
                {
                    text = string.Join(" ", Ui.All(f).OfType<Label>().Select(l => l.Text));
                    Ui.Press("OK")(f);
                });
                Ui.Click(form, "MenuItemAbout");
                Assert.Equal(new[] { "Про програму" }, titles);
                Assert.Contains("Програма розрахунку стержневих конструкцій", text);
                Assert.Contains("Версія 1.0.0.0", text);
                // After OK, no visible AboutBox1 may remain among the open forms.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is AboutBox1 && f.Visible);
            }
        }

        [Fact]
        public void AnimationChecksItselfAndUnchecksStatic()
        {
            using (Form1 form = Ui.OpenForm1())
            {
                // The two display menu items act as a pair: checking animation unchecks static,
                // and a second click restores static.
                Ui.Click(form, "menuItemShowAnimation");
                Assert.True(Ui.Field<ToolStripMenuItem>(form, "menuItemShowAnimation").Checked);
                Assert.False(Ui.Field<ToolStripMenuItem>(form, "menuItemShowStatic").Checked);
                Ui.Click(form, "menuItemShowAnimation");
                Assert.False(Ui.Field<ToolStripMenuItem>(form, "menuItemShowAnimation").Checked);
                Assert.True(Ui.Field<ToolStripMenuItem>(form, "menuItemShowStatic").Checked);
            }
        }
    }
}
