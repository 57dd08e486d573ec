/*
 * Turns a choice among three radio buttons plus one check box into an acHtmlExportOptions value.
 * The OK and Cancel buttons set the dialog result, so a caller shows the form and then reads the
 * property.
 */
using System.Windows.Forms;
using ACPDFCREACTIVEX;

namespace PDFCreactiveDoc.Net
{
    public class HTMLExportForm : Form 
    {
        private System.ComponentModel.IContainer components;
        private Button fbOK;
        private Button fbCancel;
        private GroupBox groupBox1;
        private Cyritra.acControls.acImageButton fibMultiplePages;
        private Cyritra.acControls.acImageButton fibSinglePage;
        private Cyritra.acControls.acImageButton fibLayers;
        private RadioButton frbMultiplePages;
        private RadioButton frbSinglePage;
        private RadioButton frbLayers;
        private CheckBox fchbVectorGraphics;

        public HTMLExportForm()
        {
            InitializeComponent();
        }

        public acHtmlExportOptions acHtmlExportOptions
        {
            get
            {
                // Multiple-page flow is the fallback, returned when neither layers nor single page
                // is checked.
                acHtmlExportOptions flag = acHtmlExportOptions.acHtmlMultiplePageFlow;

                // These assignments replace the fallback instead of adding to it, so exactly one
                // layout mode is returned; layers is tested first and takes precedence.
                if (frbLayers.Checked)
                    flag = acHtmlExportOptions.acHtmlSeparateLayers;
                else if (frbSinglePage.Checked)
                    flag = acHtmlExportOptions.acHtmlSinglePageFlow;
       
                // Vector graphics is ORed onto whichever layout mode was chosen above.
                if (fchbVectorGraphics.Checked)                
                    flag = flag | acHtmlExportOptions.acHtmlVectorGraphics;

                return flag;
            }           
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// frbSinglePage starts checked, so closing with OK before changing anything yields the
        /// single-page flow value.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTMLExportForm));
            this.fbOK = new System.Windows.Forms.Button();
            this.fbCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.fchbVectorGraphics = new System.Windows.Forms.CheckBox();
            this.frbMultiplePages = new System.Windows.Forms.RadioButton();
            this.frbSinglePage = new System.Windows.Forms.RadioButton();
            this.frbLayers = new System.Windows.Forms.RadioButton();
            this.fibMultiplePages = new Cyritra.acControls.acImageButton();
            this.fibSinglePage = new Cyritra.acControls.acImageButton();
            this.fibLayers = new Cyritra.acControls.acImageButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // fbOK
            //
            resources.ApplyResources(this.fbOK, "fbOK");
            this.fbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.fbOK.Name = "fbOK";
            this.fbOK.UseVisualStyleBackColor = true;
            //
            // fbCancel
            //
            resources.ApplyResources(this.fbCancel, "fbCancel");
            this.fbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.fbCancel.Name = "fbCancel";
            this.fbCancel.UseVisualStyleBackColor = true;
            //
            // groupBox1
            //
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.fchbVectorGraphics);
            this.groupBox1.Controls.Add(this.frbMultiplePages);
            this.groupBox1.Controls.Add(this.frbSinglePage);
            this.groupBox1.Controls.Add(this.frbLayers);
            this.groupBox1.Controls.Add(this.fibMultiplePages);
            this.groupBox1.Controls.Add(this.fibSinglePage);
            this.groupBox1.Controls.Add(this.fibLayers);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            //
            // fchbVectorGraphics
            //
            resources.ApplyResources(this.fchbVectorGraphics, "fchbVectorGraphics");
            this.fchbVectorGraphics.Name = "fchbVectorGraphics";
            this.fchbVectorGraphics.UseVisualStyleBackColor = true;
            //
            // frbMultiplePages
            //
            resources.ApplyResources(this.frbMultiplePages, "frbMultiplePages");
            this.frbMultiplePages.Name = "frbMultiplePages";
            this.frbMultiplePages.TabStop = true;
            this.frbMultiplePages.UseVisualStyleBackColor = true;
            //
            // frbSinglePage
            //
            resources.ApplyResources(this.frbSinglePage, "frbSinglePage");
            this.frbSinglePage.Checked = true;
            this.frbSinglePage.Name = "frbSinglePage";
            this.frbSinglePage.TabStop = true;
            this.frbSinglePage.UseVisualStyleBackColor = true;
            //
            // frbLayers
            //
            resources.ApplyResources(this.frbLayers, "frbLayers");
            this.frbLayers.Name = "frbLayers";
            this.frbLayers.TabStop = true;
            this.frbLayers.UseVisualStyleBackColor = true;
            //
            // fibMultiplePages
            //
            resources.ApplyResources(this.fibMultiplePages, "fibMultiplePages");
            this.fibMultiplePages.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.fibMultiplePages.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.fibMultiplePages.HintText = null;
            this.fibMultiplePages.ImageDown = null;
            this.fibMultiplePages.ImagePadding = new System.Windows.Forms.Padding(0);
            this.fibMultiplePages.ImagePosition = Cyritra.acControls.EItemAlign.MiddleLeft;
            this.fibMultiplePages.ImageUp = global::PDFCreactiveDoc.Net.Properties.Resources.SinglePage;
            this.fibMultiplePages.MouseHoverImage = null;
            this.fibMultiplePages.Name = "fibMultiplePages";
            this.fibMultiplePages.PaintBorders = false;
            this.fibMultiplePages.StretchToImageSize = false;
            this.fibMultiplePages.TextPadding = new System.Windows.Forms.Padding(0);
            this.fibMultiplePages.TextPosition = Cyritra.acControls.EItemAlign.MiddleCenter;
            this.fibMultiplePages.Transparent = true;
            this.fibMultiplePages.TransparentColor = System.Drawing.Color.Silver;
            //
            // fibSinglePage
            //
            resources.ApplyResources(this.fibSinglePage, "fibSinglePage");
            this.fibSinglePage.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.fibSinglePage.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.fibSinglePage.HintText = null;
            this.fibSinglePage.ImageDown = null;
            this.fibSinglePage.ImagePadding = new System.Windows.Forms.Padding(0);
            this.fibSinglePage.ImagePosition = Cyritra.acControls.EItemAlign.MiddleLeft;
            this.fibSinglePage.ImageUp = ((System.Drawing.Image)(resources.GetObject("fibSinglePage.ImageUp")));
            this.fibSinglePage.MouseHoverImage = null;
            this.fibSinglePage.Name = "fibSinglePage";
            this.fibSinglePage.PaintBorders = false;
            this.fibSinglePage.StretchToImageSize = false;
            this.fibSinglePage.TextPadding = new System.Windows.Forms.Padding(0);
            this.fibSinglePage.TextPosition = Cyritra.acControls.EItemAlign.MiddleCenter;
            this.fibSinglePage.Transparent = true;
            this.fibSinglePage.TransparentColor = System.Drawing.Color.Silver;
            //
            // fibLayers
            //
            resources.ApplyResources(this.fibLayers, "fibLayers");
            this.fibLayers.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.fibLayers.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.fibLayers.HintText = null;
            this.fibLayers.ImageDown = null;
            this.fibLayers.ImagePadding = new System.Windows.Forms.Padding(0);
            this.fibLayers.ImagePosition = Cyritra.acControls.EItemAlign.MiddleLeft;
            this.fibLayers.ImageUp = global::PDFCreactiveDoc.Net.Properties.Resources.multlayers;
            this.fibLayers.MouseHoverImage = null;
            this.fibLayers.Name = "fibLayers";
            this.fibLayers.PaintBorders = false;
            this.fibLayers.StretchToImageSize = false;
            this.fibLayers.TextPadding = new System.Windows.Forms.Padding(0);
            this.fibLayers.TextPosition = Cyritra.acControls.EItemAlign.MiddleCenter;
            this.fibLayers.Transparent = true;
            this.fibLayers.TransparentColor = System.Drawing.Color.Silver;
            //
            // HTMLExportForm
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.fbCancel);
            this.Controls.Add(this.fbOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "HTMLExportForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
