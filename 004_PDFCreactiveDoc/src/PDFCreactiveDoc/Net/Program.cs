using System;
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
            Application.Run(mainForm);
        }
    }
}
