/*
 * Shows two drop-down lists and turns the user's choices into an acExcelExportOptions flag value.
 * The OK and Cancel buttons set the dialog result, so a caller shows the form, checks that result
 * and then reads the property. Item texts and layout come from the form's resources.
 */
using System.Windows.Forms;
using ACPDFCREACTIVEX;


namespace PDFCreactiveDoc.Net
{
    public class ExcelExportForm : Form
    {
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private ComboBox fcbSeparator;
        private ComboBox fcbWorkbookType;
        private Label flSeparator;
        private Button fbCancel;
        private Button fbOK;

        public ExcelExportForm()
        {
            InitializeComponent();
        }

        public acExcelExportOptions acExcelExportOptions
        {
            get
            {
                acExcelExportOptions flag = acExcelExportOptions.acExcelWorkbookTypeSingleSheet;

                // Index 1 is the second list item. With no selection the index is -1, so the
                // single-sheet value is kept, and a chosen option is ORed onto it rather than
                // replacing it.
                if (fcbWorkbookType.SelectedIndex == 1)
                    flag = flag | acExcelExportOptions.acExcelWorkbookTypeMultipleSheet;

                if (fcbSeparator.SelectedIndex == 1)
                    flag = flag | acExcelExportOptions.acExcelSheetSeparatorUsingReturnChar;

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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcelExportForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.fcbSeparator = new System.Windows.Forms.ComboBox();
            this.flSeparator = new System.Windows.Forms.Label();
            this.fcbWorkbookType = new System.Windows.Forms.ComboBox();
            this.fbCancel = new System.Windows.Forms.Button();
            this.fbOK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox1
            //
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.fcbSeparator);
            this.groupBox1.Controls.Add(this.flSeparator);
            this.groupBox1.Controls.Add(this.fcbWorkbookType);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            //
            // fcbSeparator
            //
            resources.ApplyResources(this.fcbSeparator, "fcbSeparator");
            this.fcbSeparator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fcbSeparator.FormattingEnabled = true;
            this.fcbSeparator.Items.AddRange(new object[] {
            resources.GetString("fcbSeparator.Items"),
            resources.GetString("fcbSeparator.Items1")});
            this.fcbSeparator.Name = "fcbSeparator";
            //
            // flSeparator
            //
            resources.ApplyResources(this.flSeparator, "flSeparator");
            this.flSeparator.Name = "flSeparator";
            //
            // fcbWorkbookType
            //
            resources.ApplyResources(this.fcbWorkbookType, "fcbWorkbookType");
            this.fcbWorkbookType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fcbWorkbookType.FormattingEnabled = true;
            this.fcbWorkbookType.Items.AddRange(new object[] {
            resources.GetString("fcbWorkbookType.Items"),
            resources.GetString("fcbWorkbookType.Items1")});
            this.fcbWorkbookType.Name = "fcbWorkbookType";
            //
            // fbCancel
            //
            resources.ApplyResources(this.fbCancel, "fbCancel");
            this.fbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.fbCancel.Name = "fbCancel";
            this.fbCancel.UseVisualStyleBackColor = true;
            //
            // fbOK
            //
            resources.ApplyResources(this.fbOK, "fbOK");
            this.fbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.fbOK.Name = "fbOK";
            this.fbOK.UseVisualStyleBackColor = true;
            //
            // ExcelExportForm
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fbCancel);
            this.Controls.Add(this.fbOK);
            this.Controls.Add(this.groupBox1);
            this.Name = "ExcelExportForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion      
    }
}
