using System.Windows.Forms;

namespace PDFCreactiveDoc.Net
{
    /// <summary>
    /// Dialog asking for the resolution of a bitmap export. OK and Cancel close it with the
    /// matching DialogResult, and Resolution is read after it closes.
    /// </summary>
    public class BmpExportForm : Form
    {
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private Label flResolution;
        private NumericUpDown fnudResolution;
        private Button fbOK;
        private Button fbCancel;

        public BmpExportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The resolution of the exported images in dots per inch, read from the spin box.
        /// </summary>
        public int Resolution
        {
            // The spin box is limited to 36 through 1200 and starts at 150, so the cast to int
            // cannot overflow.
            get { return (int)fnudResolution.Value; }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BmpExportForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flResolution = new System.Windows.Forms.Label();
            this.fnudResolution = new System.Windows.Forms.NumericUpDown();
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
            // BmpExportForm
            //
            this.AcceptButton = this.fbOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.fbCancel;
            this.Controls.Add(this.fbCancel);
            this.Controls.Add(this.fbOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "BmpExportForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fnudResolution)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
