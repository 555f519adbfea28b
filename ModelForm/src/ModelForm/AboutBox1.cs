/*
 * A fixed-size dialog showing the program title and the version of the running assembly. Its OK
 * button returns DialogResult.OK and is the AcceptButton, so Enter also closes it.
 */
using System.Reflection;
using System.Windows.Forms;

namespace ModelForm
{
    /// <summary>
    /// Про програму
    /// </summary>
    public class AboutBox1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Button okButton;

        public AboutBox1()
        {
            InitializeComponent();
            labelVersion.Text = "Версія " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void InitializeComponent()
        {
            this.labelProductName = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelProductName
            // 
            this.labelProductName.AutoSize = true;
            this.labelProductName.Location = new System.Drawing.Point(16, 20);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Text = "Програма розрахунку стержневих конструкцій";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(16, 48);
            this.labelVersion.Name = "labelVersion";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(274, 80);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 26);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(362, 118);
            this.Controls.Add(this.labelProductName);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Про програму";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
