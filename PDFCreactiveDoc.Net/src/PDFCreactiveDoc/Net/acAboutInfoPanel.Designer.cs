using System.Windows.Forms;
using System.Drawing;
using Cyritra.acControls;

namespace PDFCreactiveDoc.Net
{
    partial class acAboutInfoPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(acAboutInfoPanel));
            this.acGradientPanel1 = new Cyritra.acControls.acGradientPanel();
            this.flCopyRight = new Cyritra.acControls.acImageButton();
            this.flAppTitle = new Cyritra.acControls.acImageButton();
            this.flCyritraWebSite = new Cyritra.acControls.acLinkLabel();
            this.flLicensedTo = new Cyritra.acControls.acImageButton();
            this.flUserName = new Cyritra.acControls.acImageButton();
            this.flThisProduct = new Cyritra.acControls.acImageButton();
            this.acGradientPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // acGradientPanel1
            // 
            resources.ApplyResources(this.acGradientPanel1, "acGradientPanel1");
            this.acGradientPanel1.Color1 = System.Drawing.Color.LightBlue;
            this.acGradientPanel1.Color2 = System.Drawing.Color.White;
            this.acGradientPanel1.Controls.Add(this.flCopyRight);
            this.acGradientPanel1.Controls.Add(this.flAppTitle);
            this.acGradientPanel1.GradientMode = Cyritra.acControls.GradientDirection.Horizontal;
            this.acGradientPanel1.Name = "acGradientPanel1";
            // 
            // flCopyRight
            // 
            resources.ApplyResources(this.flCopyRight, "flCopyRight");
            this.flCopyRight.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.flCopyRight.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.flCopyRight.HintText = null;
            this.flCopyRight.ImageDown = null;
            this.flCopyRight.ImagePadding = new System.Windows.Forms.Padding(0);
            this.flCopyRight.ImagePosition = Cyritra.acControls.EItemAlign.MiddleLeft;
            this.flCopyRight.ImageUp = null;
            this.flCopyRight.MouseHoverImage = null;
            this.flCopyRight.Name = "flCopyRight";
            this.flCopyRight.PaintBorders = false;
            this.flCopyRight.StretchToImageSize = false;
            this.flCopyRight.TextPadding = new System.Windows.Forms.Padding(0);
            this.flCopyRight.TextPosition = Cyritra.acControls.EItemAlign.MiddleCenter;
            this.flCopyRight.Transparent = false;
            this.flCopyRight.TransparentColor = System.Drawing.Color.Empty;
            // 
            // flAppTitle
            // 
            resources.ApplyResources(this.flAppTitle, "flAppTitle");
            this.flAppTitle.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.flAppTitle.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.flAppTitle.HintText = null;
            this.flAppTitle.ImageDown = null;
            this.flAppTitle.ImagePadding = new System.Windows.Forms.Padding(0);
            this.flAppTitle.ImagePosition = Cyritra.acControls.EItemAlign.MiddleLeft;
            this.flAppTitle.ImageUp = null;
            this.flAppTitle.MouseHoverImage = null;
            this.flAppTitle.Name = "flAppTitle";
            this.flAppTitle.PaintBorders = false;
            this.flAppTitle.StretchToImageSize = false;
            this.flAppTitle.TextPadding = new System.Windows.Forms.Padding(0);
            this.flAppTitle.TextPosition = Cyritra.acControls.EItemAlign.MiddleCenter;
            this.flAppTitle.Transparent = false;
            this.flAppTitle.TransparentColor = System.Drawing.Color.Empty;
            // 
            // flCyritraWebSite
            // 
            resources.ApplyResources(this.flCyritraWebSite, "flCyritraWebSite");
            this.flCyritraWebSite.ForeColor = System.Drawing.Color.Blue;
            this.flCyritraWebSite.Name = "flCyritraWebSite";
            this.flCyritraWebSite.TargetUrl = "http://www.vendor.example";
            this.flCyritraWebSite.VisitedColor = System.Drawing.Color.BlueViolet;
            // 
            // flLicensedTo
            // 
            resources.ApplyResources(this.flLicensedTo, "flLicensedTo");
            this.flLicensedTo.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.flLicensedTo.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.flLicensedTo.HintText = null;
            this.flLicensedTo.ImageDown = null;
            this.flLicensedTo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.flLicensedTo.ImagePosition = Cyritra.acControls.EItemAlign.MiddleLeft;
            this.flLicensedTo.ImageUp = null;
            this.flLicensedTo.MouseHoverImage = null;
            this.flLicensedTo.Name = "flLicensedTo";
            this.flLicensedTo.PaintBorders = false;
            this.flLicensedTo.StretchToImageSize = false;
            this.flLicensedTo.TextPadding = new System.Windows.Forms.Padding(0);
            this.flLicensedTo.TextPosition = Cyritra.acControls.EItemAlign.MiddleCenter;
            this.flLicensedTo.Transparent = false;
            this.flLicensedTo.TransparentColor = System.Drawing.Color.Empty;
            // 
            // flUserName
            // 
            resources.ApplyResources(this.flUserName, "flUserName");
            this.flUserName.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.flUserName.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.flUserName.HintText = null;
            this.flUserName.ImageDown = null;
            this.flUserName.ImagePadding = new System.Windows.Forms.Padding(0);
            this.flUserName.ImagePosition = Cyritra.acControls.EItemAlign.MiddleLeft;
            this.flUserName.ImageUp = null;
            this.flUserName.MouseHoverImage = null;
            this.flUserName.Name = "flUserName";
            this.flUserName.PaintBorders = false;
            this.flUserName.StretchToImageSize = false;
            this.flUserName.TextPadding = new System.Windows.Forms.Padding(0);
            this.flUserName.TextPosition = Cyritra.acControls.EItemAlign.MiddleCenter;
            this.flUserName.Transparent = false;
            this.flUserName.TransparentColor = System.Drawing.Color.Empty;
            // 
            // flThisProduct
            // 
            resources.ApplyResources(this.flThisProduct, "flThisProduct");
            this.flThisProduct.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.flThisProduct.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.flThisProduct.HintText = null;
            this.flThisProduct.ImageDown = null;
            this.flThisProduct.ImagePadding = new System.Windows.Forms.Padding(0);
            this.flThisProduct.ImagePosition = Cyritra.acControls.EItemAlign.MiddleLeft;
            this.flThisProduct.ImageUp = null;
            this.flThisProduct.MouseHoverImage = null;
            this.flThisProduct.Name = "flThisProduct";
            this.flThisProduct.PaintBorders = false;
            this.flThisProduct.StretchToImageSize = false;
            this.flThisProduct.TextPadding = new System.Windows.Forms.Padding(0);
            this.flThisProduct.TextPosition = Cyritra.acControls.EItemAlign.MiddleCenter;
            this.flThisProduct.Transparent = false;
            this.flThisProduct.TransparentColor = System.Drawing.Color.Empty;
            // 
            // acAboutInfoPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flThisProduct);
            this.Controls.Add(this.flUserName);
            this.Controls.Add(this.flLicensedTo);
            this.Controls.Add(this.flCyritraWebSite);
            this.Controls.Add(this.acGradientPanel1);
            this.Name = "acAboutInfoPanel";
            this.acGradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private acGradientPanel acGradientPanel1;
        private acLinkLabel flCyritraWebSite;
        private acImageButton flCopyRight;
        private acImageButton flLicensedTo;
        private acImageButton flUserName;
        private acImageButton flThisProduct;
        private acImageButton flAppTitle;
    }
}
