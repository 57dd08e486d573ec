/*
 * Options dialog for exporting pages to TIFF. After OK the caller reads the resolution, colour
 * format and optimization level, each taken from the controls when read. The format index is
 * translated through cFormats, so the combo's item order and that array must stay in step.
 */
using System.Windows.Forms;
using CDIntfEx;

namespace PDFCreactiveDoc.Net
{
    public class TiffExportForm : Form
    {
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private Label flResolution;
        private NumericUpDown fnudResolution;
        private Label flFormat;
        private ComboBox fcbFormat;
        private Label flOptimization;
        private ComboBox fcbOptimization;
        private Button fbOK;
        private Button fbCancel;

        // The format combo lists these in resource order ("Items", "Items1", "Items2").
        private static readonly acRasterizeColorOption[] cFormats = {
            acRasterizeColorOption.acColorOptionBW,
            acRasterizeColorOption.acColorOptionGray,
            acRasterizeColorOption.acColorOptionRGB };

        public TiffExportForm()
        {
            InitializeComponent();
            // Index 2 maps to acColorOptionRGB in cFormats, so the dialog opens on colour, the
            // same value Format falls back to.
            fcbFormat.SelectedIndex = 2;
            fcbOptimization.SelectedIndex = 0;
        }

        /// <summary>
        /// The resolution of the exported images in dots per inch, read from the spin box.
        /// </summary>
        public int Resolution
        {
            // The spin box holds values from 36 to 1200 and starts at 150. The cast drops any
            // fraction.
            get { return (int)fnudResolution.Value; }
        }

        /// <summary>
        /// The colour format of the TIFF pages. The enum has no zero member, so with nothing
        /// selected colour is returned.
        /// </summary>
        public acRasterizeColorOption Format
        {
            get
            {
                if (fcbFormat.SelectedIndex < 0)
                    return acRasterizeColorOption.acColorOptionRGB;
                // Example: index 0 gives black and white, 1 gray and 2 RGB. The combo has exactly
                // three items, one per array entry, so any selected index is in range.
                return cFormats[fcbFormat.SelectedIndex];
            }
        }

        /// <summary>
        /// The index of the optimization combo is the level: 0 ("None", or nothing selected)
        /// skips optimization.
        /// </summary>
        public int OptimizationLevel
        {
            // Four items in the combo give levels 0 to 3.
            get { return System.Math.Max(0, fcbOptimization.SelectedIndex); }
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
        /// The two combo lists are filled from string resources in index order, which cFormats and
        /// OptimizationLevel depend on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TiffExportForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flResolution = new System.Windows.Forms.Label();
            this.fnudResolution = new System.Windows.Forms.NumericUpDown();
            this.flFormat = new System.Windows.Forms.Label();
            this.fcbFormat = new System.Windows.Forms.ComboBox();
            this.flOptimization = new System.Windows.Forms.Label();
            this.fcbOptimization = new System.Windows.Forms.ComboBox();
            this.fbOK = new System.Windows.Forms.Button();
            this.fbCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fnudResolution)).BeginInit();
            this.SuspendLayout();
            //
            // groupBox1
            //
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.flResolution);
            this.groupBox1.Controls.Add(this.fnudResolution);
            this.groupBox1.Controls.Add(this.flFormat);
            this.groupBox1.Controls.Add(this.fcbFormat);
            this.groupBox1.Controls.Add(this.flOptimization);
            this.groupBox1.Controls.Add(this.fcbOptimization);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            //
            // flResolution
            //
            resources.ApplyResources(this.flResolution, "flResolution");
            this.flResolution.Name = "flResolution";
            //
            // fnudResolution
            //
            resources.ApplyResources(this.fnudResolution, "fnudResolution");
            this.fnudResolution.Maximum = new decimal(new int[] { 1200, 0, 0, 0 });
            this.fnudResolution.Minimum = new decimal(new int[] { 36, 0, 0, 0 });
            this.fnudResolution.Name = "fnudResolution";
            this.fnudResolution.Value = new decimal(new int[] { 150, 0, 0, 0 });
            //
            // flFormat
            //
            resources.ApplyResources(this.flFormat, "flFormat");
            this.flFormat.Name = "flFormat";
            //
            // fcbFormat
            //
            resources.ApplyResources(this.fcbFormat, "fcbFormat");
            this.fcbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fcbFormat.FormattingEnabled = true;
            this.fcbFormat.Items.AddRange(new object[] {
            resources.GetString("fcbFormat.Items"),
            resources.GetString("fcbFormat.Items1"),
            resources.GetString("fcbFormat.Items2")});
            this.fcbFormat.Name = "fcbFormat";
            //
            // flOptimization
            //
            resources.ApplyResources(this.flOptimization, "flOptimization");
            this.flOptimization.Name = "flOptimization";
            //
            // fcbOptimization
            //
            resources.ApplyResources(this.fcbOptimization, "fcbOptimization");
            this.fcbOptimization.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fcbOptimization.FormattingEnabled = true;
            this.fcbOptimization.Items.AddRange(new object[] {
            resources.GetString("fcbOptimization.Items"),
            resources.GetString("fcbOptimization.Items1"),
            resources.GetString("fcbOptimization.Items2"),
            resources.GetString("fcbOptimization.Items3")});
            this.fcbOptimization.Name = "fcbOptimization";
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
            // TiffExportForm
            //
            this.AcceptButton = this.fbOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.fbCancel;
            this.Controls.Add(this.fbCancel);
            this.Controls.Add(this.fbOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TiffExportForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fnudResolution)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
