using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Cyritra.acControls
{
    /// <summary>
    /// A label that opens TargetUrl with the system's opener when clicked, and from then on shows
    /// its text in VisitedColor.
    /// </summary>
    public class acLinkLabel : Label
    {
        private string fTargetUrl;
        private Color fVisitedColor = Color.Purple;

        public acLinkLabel()
        {
            Cursor = Cursors.Hand;
        }

        public string TargetUrl { get { return fTargetUrl; } set { fTargetUrl = value; } }
        public Color VisitedColor { get { return fVisitedColor; } set { fVisitedColor = value; } }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (string.IsNullOrEmpty(fTargetUrl)) return;
            Process.Start(fTargetUrl);
            ForeColor = fVisitedColor;
        }
    }
}
