/*
 * Builds a borderless white 480 by 200 window, centred on the screen and kept off the taskbar,
 * whose only content is a label that fills it and shows the company and application title in bold
 * midnight-blue text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PDF_Merge
{
    /// <summary>
    /// 
    /// Splash Class
    /// 
    /// The window shown while the program starts
    /// </summary>
    public class Splash : Form
    {
        private Label lbl_productName;

        public Splash()
        {
            this.lbl_productName = new Label();
            this.lbl_productName.Dock = DockStyle.Fill;
            this.lbl_productName.Font = new Font("Segoe UI", 18F, FontStyle.Bold);
            this.lbl_productName.ForeColor = Color.MidnightBlue;
            // The label joins Common.COMPANY and Common.APPTITLE with a space, while the form's
            // Text uses Common.AppName; with no border, that title has no title bar to appear in.
            this.lbl_productName.Text = Common.COMPANY + " " + Common.APPTITLE;
            this.lbl_productName.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(this.lbl_productName);
            this.BackColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.Size = new Size(480, 200);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Common.AppName;
        }
    }
}
