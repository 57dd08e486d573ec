/*
 * Modal password prompt: a masked text box with OK and Cancel buttons that close the dialog
 * through their DialogResult, reached by Enter and Escape as AcceptButton and CancelButton. The
 * caller reads password after ShowDialog returns.
 */
using System.Windows.Forms;

namespace PDFCreactiveDoc.Net
{
    public class PasswordDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private Label flPassword;
        private TextBox ftbPassword;
        private Button fbOK;
        private Button fbCancel;

        public PasswordDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text typed in the password box. The dialog is shown again on each failed attempt,
        /// so the last entry stays in the box for the next pass.
        /// </summary>
        public string password
        {
            get { return ftbPassword.Text; }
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
        /// Texts, positions and sizes come from the form's resource file through ApplyResources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordDialog));
            this.flPassword = new System.Windows.Forms.Label();
            this.ftbPassword = new System.Windows.Forms.TextBox();
            this.fbOK = new System.Windows.Forms.Button();
            this.fbCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // flPassword
            //
            resources.ApplyResources(this.flPassword, "flPassword");
            this.flPassword.Name = "flPassword";
            //
            // ftbPassword
            //
            resources.ApplyResources(this.ftbPassword, "ftbPassword");
            this.ftbPassword.Name = "ftbPassword";
            this.ftbPassword.UseSystemPasswordChar = true;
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
            // PasswordDialog
            //
            this.AcceptButton = this.fbOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.fbCancel;
            this.Controls.Add(this.fbCancel);
            this.Controls.Add(this.fbOK);
            this.Controls.Add(this.ftbPassword);
            this.Controls.Add(this.flPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
