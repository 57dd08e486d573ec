/*
 * About dialog that shows a logo image button and an info panel, with layout and text applied from
 * the form's resources. Initialize forwards the license user name to the info panel. KeyPreview is
 * on, so the form sees key presses before its child controls and can close itself on Escape or
 * Enter.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cyritra.acControls; // for acButton

namespace PDFCreactiveDoc.Net
{
    /// <summary>
    /// Summary description for About.
    /// </summary>
    public class AboutForm : System.Windows.Forms.Form
    {
        private acImageButton acImageButton1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private acAboutInfoPanel fAboutInfoPanel;

        /// <summary>
        /// Constructor
        /// </summary>
        public AboutForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Event raised when a key is pressed in the About form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AboutForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape and Enter both close the form; other keys are ignored here.
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter)
            {
                Close();
            }
        }
        /// <summary>
        /// Initializes the fields of the class
        /// </summary>
        /// <param name="aUserName">User name of the current product license</param>
        public void Initialize(string aUserName)
        {
            fAboutInfoPanel.Initialize(aUserName);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only when disposing explicitly; base.Dispose runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.acImageButton1 = new Cyritra.acControls.acImageButton();
            this.fAboutInfoPanel = new PDFCreactiveDoc.Net.acAboutInfoPanel();
            this.SuspendLayout();
            // 
            // acImageButton1
            // 
            resources.ApplyResources(this.acImageButton1, "acImageButton1");
            this.acImageButton1.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.acImageButton1.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.acImageButton1.HintText = null;
            this.acImageButton1.ImageDown = global::PDFCreactiveDoc.Net.Properties.Resources.Cyritra_Logo_New;
            this.acImageButton1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.acImageButton1.ImagePosition = Cyritra.acControls.EItemAlign.TopLeft;
            this.acImageButton1.ImageUp = global::PDFCreactiveDoc.Net.Properties.Resources.Cyritra_Logo_New;
            this.acImageButton1.MouseHoverImage = null;
            this.acImageButton1.Name = "acImageButton1";
            this.acImageButton1.PaintBorders = false;
            this.acImageButton1.StretchToImageSize = true;
            this.acImageButton1.TextPadding = new System.Windows.Forms.Padding(0);
            this.acImageButton1.TextPosition = Cyritra.acControls.EItemAlign.BottomCenter;
            this.acImageButton1.Transparent = false;
            this.acImageButton1.TransparentColor = System.Drawing.Color.Empty;
            // 
            // fAboutInfoPanel
            // 
            resources.ApplyResources(this.fAboutInfoPanel, "fAboutInfoPanel");
            this.fAboutInfoPanel.Name = "fAboutInfoPanel";
            // 
            // AboutForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.fAboutInfoPanel);
            this.Controls.Add(this.acImageButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "AboutForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AboutForm_KeyDown);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
