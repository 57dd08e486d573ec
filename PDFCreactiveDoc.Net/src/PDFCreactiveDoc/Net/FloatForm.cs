using System;
using System.Windows.Forms;
using ACPDFCREACTIVEX;

namespace PDFCreactiveDoc.Net
{
    public class FloatForm : Form
    {
        private System.ComponentModel.IContainer components;
        private DataGridView fdgvAttributes;
        private DataGridViewTextBoxColumn fcolName;
        private DataGridViewTextBoxColumn fcolValue;

        private AxACPDFCREACTIVEX.AxPDFCreactiveX fPDFCreactiveX = null;
        private IacObject fSelectedObject = null;
        private bool fFilling = false;

        public FloatForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the window to the control that is redrawn after each attribute change.
        /// </summary>
        public void Initialize(AxACPDFCREACTIVEX.AxPDFCreactiveX aPDFCreactiveX)
        {
            fPDFCreactiveX = aPDFCreactiveX;
        }

        /// <summary>
        /// The object whose attributes are listed, one name/value row each. Setting it rebuilds
        /// the rows; null leaves the list empty.
        /// </summary>
        public IacObject SelectedObject
        {
            get { return fSelectedObject; }
            set
            {
                fSelectedObject = value;
                FillAttributes();
            }
        }

        private void FillAttributes()
        {
            fFilling = true;
            fdgvAttributes.Rows.Clear();
            if (fSelectedObject != null)
            {
                foreach (string name in fSelectedObject.AttributeNames)
                {
                    object value = fSelectedObject.get_Attribute(name);
                    fdgvAttributes.Rows.Add(name, value == null ? "" : value.ToString());
                }
            }
            fFilling = false;
        }

        /// <summary>
        /// Writes an edited value back to the object, converted to the type the attribute held
        /// before, and redraws the control. A value that does not convert puts the old one back.
        /// </summary>
        private void fdgvAttributes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (fFilling || fSelectedObject == null || e.RowIndex < 0 || e.ColumnIndex != fcolValue.Index)
                return;
            DataGridViewRow row = fdgvAttributes.Rows[e.RowIndex];
            string name = (string)row.Cells[fcolName.Index].Value;
            object old = fSelectedObject.get_Attribute(name);
            object value = row.Cells[e.ColumnIndex].Value ?? "";
            try
            {
                if (old != null && !(old is string))
                    value = Convert.ChangeType(value, old.GetType());
                fSelectedObject.set_Attribute(name, value);
                if (fPDFCreactiveX != null)
                    fPDFCreactiveX.Refresh();
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                fFilling = true;
                row.Cells[e.ColumnIndex].Value = old == null ? "" : old.ToString();
                fFilling = false;
            }
        }

        /// <summary>
        /// Closing by the user only hides the window, so the same instance can be shown again.
        /// A modal showing ends as usual. The FormClosing event is still raised.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && !Modal)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// A modal showing is never disabled (ShowDialog refuses a disabled form). Mono's
        /// ShowDialog disables every open form, this one too once it has been shown and hidden,
        /// so it is enabled again here.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible && Modal && !Enabled)
                Enabled = true;
            base.OnVisibleChanged(e);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FloatForm));
            this.fdgvAttributes = new System.Windows.Forms.DataGridView();
            this.fcolName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fcolValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.fdgvAttributes)).BeginInit();
            this.SuspendLayout();
            //
            // fdgvAttributes
            //
            this.fdgvAttributes.AllowUserToAddRows = false;
            this.fdgvAttributes.AllowUserToDeleteRows = false;
            this.fdgvAttributes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.fdgvAttributes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fdgvAttributes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fcolName,
            this.fcolValue});
            resources.ApplyResources(this.fdgvAttributes, "fdgvAttributes");
            this.fdgvAttributes.Name = "fdgvAttributes";
            this.fdgvAttributes.RowHeadersVisible = false;
            this.fdgvAttributes.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.fdgvAttributes_CellValueChanged);
            //
            // fcolName
            //
            resources.ApplyResources(this.fcolName, "fcolName");
            this.fcolName.Name = "fcolName";
            this.fcolName.ReadOnly = true;
            //
            // fcolValue
            //
            resources.ApplyResources(this.fcolValue, "fcolValue");
            this.fcolValue.Name = "fcolValue";
            //
            // FloatForm
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fdgvAttributes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FloatForm";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.fdgvAttributes)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
