/*
 * Options dialog for exporting to RTF. After OK the caller reads the export flags, the tab
 * replacement and the optimization level, each computed from the controls at the moment it is read
 * rather than stored.
 */
using System.Windows.Forms;
using ACPDFCREACTIVEX;

namespace PDFCreactiveDoc.Net
{
    public class RtfExportForm : Form
    {
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private Label flFormat;
        private ComboBox fcbFormat;
        private CheckBox fchbKeepLayout;
        private CheckBox fchbReplaceTabs;
        private Label flOptimization;
        private ComboBox fcbOptimization;
        private Button fbOK;
        private Button fbCancel;

        public RtfExportForm()
        {
            InitializeComponent();
            // Setting both combos to index 0 before display gives every property a defined value
            // even if the user changes nothing.
            fcbFormat.SelectedIndex = 0;
            fcbOptimization.SelectedIndex = 0;
        }

        /// <summary>
        /// Built fresh from the controls on every read. Flowing rich text is the base value; the
        /// format combo adds plain text at index 1, and the layout check box adds keep layout.
        /// </summary>
        public acRtfExportOptions acRtfExportOptions
        {
            get
            {
                // Example: format index 1 with Keep layout checked gives FlowingText | PlainText |
                // KeepLayout, while index 0 unchecked gives FlowingText alone.
                acRtfExportOptions flag = acRtfExportOptions.acRtfExportFlowingText;

                if (fcbFormat.SelectedIndex == 1)
                    flag = flag | acRtfExportOptions.acRtfExportPlainText;

                if (fchbKeepLayout.Checked)
                    flag = flag | acRtfExportOptions.acRtfExportKeepLayout;

                return flag;
            }
        }

        /// <summary>
        /// True when tabs are to be replaced in the exported text.
        /// </summary>
        public bool ReplaceTabs
        {
            get { return fchbReplaceTabs.Checked; }
        }

        /// <summary>
        /// The index of the optimization combo is the level: 0 ("None", or nothing selected)
        /// skips optimization.
        /// </summary>
        public int OptimizationLevel
        {
            // The combo holds four items, so the level runs from 0 to 3.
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
        /// The combo lists are filled from string resources in index order. The properties above
        /// map indexes to meanings, so the resource order must not change.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RtfExportForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flFormat = new System.Windows.Forms.Label();
            this.fcbFormat = new System.Windows.Forms.ComboBox();
            this.fchbKeepLayout = new System.Windows.Forms.CheckBox();
            this.fchbReplaceTabs = new System.Windows.Forms.CheckBox();
            this.flOptimization = new System.Windows.Forms.Label();
            this.fcbOptimization = new System.Windows.Forms.ComboBox();
            this.fbOK = new System.Windows.Forms.Button();
            this.fbCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox1
            //
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.flFormat);
            this.groupBox1.Controls.Add(this.fcbFormat);
            this.groupBox1.Controls.Add(this.fchbKeepLayout);
            this.groupBox1.Controls.Add(this.fchbReplaceTabs);
            this.groupBox1.Controls.Add(this.flOptimization);
            this.groupBox1.Controls.Add(this.fcbOptimization);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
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
            resources.GetString("fcbFormat.Items1")});
            this.fcbFormat.Name = "fcbFormat";
            //
            // fchbKeepLayout
            //
            resources.ApplyResources(this.fchbKeepLayout, "fchbKeepLayout");
            this.fchbKeepLayout.Name = "fchbKeepLayout";
            this.fchbKeepLayout.UseVisualStyleBackColor = true;
            //
            // fchbReplaceTabs
            //
            resources.ApplyResources(this.fchbReplaceTabs, "fchbReplaceTabs");
            this.fchbReplaceTabs.Name = "fchbReplaceTabs";
            this.fchbReplaceTabs.UseVisualStyleBackColor = true;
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
            // RtfExportForm
            //
            this.AcceptButton = this.fbOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.fbCancel;
            this.Controls.Add(this.fbCancel);
            this.Controls.Add(this.fbOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RtfExportForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
