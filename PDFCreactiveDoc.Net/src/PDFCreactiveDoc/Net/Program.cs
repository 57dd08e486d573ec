using System;
using System.Threading;
using System.Windows.Forms;

namespace PDFCreactiveDoc.Net
{
    static class Program
    {
        /// <summary>
        /// The main entry point. A file name given as the first argument is opened once the main
        /// form has loaded, which is how OpenInNewInstance hands a document to a new process.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm mainForm = new MainForm();
            if (args.Length > 0)
                mainForm.Load += delegate { mainForm.EventsManager.OpenPDFDoc(args[0]); };
            // An exception that a click leaves uncaught is shown in the framework's exception
            // dialog, as .NET Framework does by default: Continue goes on, Quit ends the program.
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
            {
                using (ThreadExceptionDialog dialog = new ThreadExceptionDialog(e.Exception))
                {
                    if (dialog.ShowDialog() == DialogResult.Abort)
                        Application.Exit();
                }
            };
            Application.Run(mainForm);
        }
    }
}
