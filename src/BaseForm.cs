using System;
using System.Windows.Forms;

namespace Zenritro.ZENLELIX.Mono
{
    /// <summary>
    /// The base of the full-screen screens: borderless and maximized, and the form sees keys before
    /// the focused control does.
    /// </summary>
    public class BaseForm : Form
    {
        public BaseForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            WindowState = FormWindowState.Maximized;
            KeyPreview = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Without a window manager (a kiosk X session) Maximized has no effect, so the screen
            // also gets the whole display before its Load handler lays it out.
            Bounds = Screen.FromControl(this).Bounds;
            base.OnLoad(e);
        }

        protected void CloseForm()
        {
            Close();
        }
    }
}
