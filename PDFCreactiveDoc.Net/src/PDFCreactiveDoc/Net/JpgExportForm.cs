/*
 * Asks for the resolution and JPEG compression of an image export. The caller shows the form as a
 * dialog. OK and Cancel end it through their DialogResult, and Enter and Escape map to them.
 * Afterwards Resolution and Compression read the chosen values straight from the controls.
 */
using System.Windows.Forms;
using CDIntfEx;

namespace PDFCreactiveDoc.Net
{
    public class JpgExportForm : Form
    {
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private Label flResolution;
        private NumericUpDown fnudResolution;
        private Label flCompression;
        private ComboBox fcbCompression;
        private Button fbOK;
        private Button fbCancel;

        // The compression combo lists these in resource order ("Items", "Items1", "Items2").
        private static readonly acImageCompressionConstants[] cCompressions = {
            acImageCompressionConstants.acImageCompressionJPegLow,
            acImageCompressionConstants.acImageCompressionJPegMedium,
            acImageCompressionConstants.acImageCompressionJPegHigh };

        public JpgExportForm()
        {
            InitializeComponent();
            // Index 1 in both the list and cCompressions is the medium setting, so the dialog
            // opens with medium compression.
            fcbCompression.SelectedIndex = 1;
        }

        /// <summary>
        /// The resolution of the exported images in dots per inch, read from the spin box.
        /// </summary>
        public int Resolution
        {
            // The spin box is limited to 36 through 1200 and starts at 150.
            get { return (int)fnudResolution.Value; }
        }

        /// <summary>
        /// The JPEG compression chosen in the combo box. With nothing selected the default
        /// compression is returned.
        /// </summary>
        public acImageCompressionConstants Compression
        {
            get
            {
                if (fcbCompression.SelectedIndex < 0)
                    return acImageCompressionConstants.acImageCompressionDefault;
                // The list is a DropDownList, so the index can only point at one of the three
                // items, and it picks the entry of cCompressions at the same position; index 2
                // gives the high setting.
                return cCompressions[fcbCompression.SelectedIndex];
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JpgExportForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flResolution = new System.Windows.Forms.Label();
            this.fnudResolution = new System.Windows.Forms.NumericUpDown();
            this.flCompression = new System.Windows.Forms.Label();
            this.fcbCompression = new System.Windows.Forms.ComboBox();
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
            this.groupBox1.Controls.Add(this.flCompression);
            this.groupBox1.Controls.Add(this.fcbCompression);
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
            // flCompression
            //
            resources.ApplyResources(this.flCompression, "flCompression");
            this.flCompression.Name = "flCompression";
            //
            // fcbCompression
            //
            resources.ApplyResources(this.fcbCompression, "fcbCompression");
            this.fcbCompression.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fcbCompression.FormattingEnabled = true;
            this.fcbCompression.Items.AddRange(new object[] {
            resources.GetString("fcbCompression.Items"),
            resources.GetString("fcbCompression.Items1"),
            resources.GetString("fcbCompression.Items2")});
            this.fcbCompression.Name = "fcbCompression";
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
            // JpgExportForm
            //
            this.AcceptButton = this.fbOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.fbCancel;
            this.Controls.Add(this.fbCancel);
            this.Controls.Add(this.fbOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "JpgExportForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fnudResolution)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
