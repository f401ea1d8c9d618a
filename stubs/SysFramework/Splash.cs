// Stand-in for SysFramework.LocalLibrary.Splash, the maker's start-up screen: a plain borderless form.
using System.Drawing;
using System.Windows.Forms;

namespace SysFramework.LocalLibrary
{
    public class Splash : Form
    {
        public Splash()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackColor = Color.White;
            Size = new Size(400, 200);
            Controls.Add(new Label { Text = "Loading...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }

        /// <summary>
        /// Paints the screen as soon as it shows, since its caller holds the message loop while it is up.
        /// </summary>
        protected override void SetVisibleCore(bool p_value)
        {
            base.SetVisibleCore(p_value);
            for (int i = 0; p_value && i < 50; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
