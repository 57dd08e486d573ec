using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ACPDFCREACTIVEX;
using AxACPDFCREACTIVEX;
using PdfSharp.Pdf;
using PDFCreactiveDoc.Net;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PDFCreactiveDoc.Tests
{
    /// <summary>
    /// Runs each test on one STA thread, where all the program's windows live, and answers the
    /// modal dialogs that the program opens, in order, with the answers the test queued. A dialog
    /// that nobody expected is cancelled and fails the test.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> fWork = new BlockingCollection<Action>();
        static readonly Queue<Action<Form>> fAnswers = new Queue<Action<Form>>();
        static readonly List<string> fUnexpected = new List<string>();
        static readonly HashSet<Form> fAnswered = new HashSet<Form>();
        static bool fHangs;

        static Ui()
        {
            // Mono's file dialogs keep their last folder in the home folder, and the tests' folders
            // are gone by the next run, so each run starts with an empty home.
            if (Environment.GetEnvironmentVariable("HOME") == "/tmp/pdfdoc-tests-home" && Directory.Exists("/tmp/pdfdoc-tests-home"))
                Directory.Delete("/tmp/pdfdoc-tests-home", true);
            Thread lThread = new Thread(() =>
            {
                System.Windows.Forms.Timer lTimer = new System.Windows.Forms.Timer { Interval = 20 };
                lTimer.Tick += AnswerDialog;
                lTimer.Start();
                foreach (Action lWork in fWork.GetConsumingEnumerable())
                    lWork();
            }) { IsBackground = true };
            lThread.SetApartmentState(ApartmentState.STA);
            lThread.Start();
        }

        public static void Run(Action aTest)
        {
            Assert.False(fHangs, "an earlier test hangs");
            ExceptionDispatchInfo lError = null;
            using (ManualResetEventSlim lDone = new ManualResetEventSlim())
            {
                fWork.Add(() =>
                {
                    fAnswers.Clear();
                    fUnexpected.Clear();
                    // Each test starts with no recent files, in the registry of tests.runsettings' home.
                    if (Environment.GetEnvironmentVariable("HOME") == "/tmp/pdfdoc-tests-home")
                        Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(EventsManager.appRegKey, false);
                    try
                    {
                        aTest();
                        Assert.Empty(fUnexpected);
                        Assert.Empty(fAnswers);
                    }
                    catch (Exception e)
                    {
                        lError = ExceptionDispatchInfo.Capture(e);
                    }
                    lDone.Set();
                });
                fHangs = !lDone.Wait(TimeSpan.FromMinutes(1));
                Assert.False(fHangs, "the test hangs");
            }
            lError?.Throw();
        }

        public static void Answer(params Action<Form>[] aAnswers)
        {
            foreach (Action<Form> lAnswer in aAnswers)
                fAnswers.Enqueue(lAnswer);
        }

        /// <summary>
        /// The answer is posted, not run here, so that a dialog it opens in turn is answered too.
        /// A dialog is answered once each time it is shown.
        /// </summary>
        static void AnswerDialog(object sender, EventArgs e)
        {
            Form lDialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !fAnswered.Contains(f));
            if (lDialog == null)
                return;
            fAnswered.Add(lDialog);
            lDialog.VisibleChanged += (s, a) => fAnswered.Remove(lDialog);
            Action<Form> lAnswer = (fAnswers.Count > 0) ? fAnswers.Dequeue() : null;
            if (lAnswer == null)
            {
                fUnexpected.Add(lDialog.GetType().Name + " " + lDialog.Text);
                lAnswer = Button(DialogResult.Cancel);
            }
            lDialog.BeginInvoke(lAnswer, lDialog);
        }

        public static Action<Form> Button(DialogResult aResult) => f => f.DialogResult = aResult;

        /// <summary>
        /// Types the password into the password dialog and presses OK.
        /// </summary>
        public static Action<Form> Password(string aPassword) => f =>
        {
            Assert.IsType<PasswordDialog>(f);
            All(f).OfType<TextBox>().Single().Text = aPassword;
            f.DialogResult = DialogResult.OK;
        };

        /// <summary>
        /// Answers Mono's file dialog: the file type (from 1, 0 leaves it), the name, then Open/Save.
        /// </summary>
        public static Action<Form> File(string aPath, int aFileType = 0) => f =>
        {
            List<ComboBox> lCombos = All(f).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ToList();
            if (aFileType > 0)
                lCombos.Single(c => c.DropDownStyle == ComboBoxStyle.DropDownList).SelectedIndex = aFileType - 1;
            lCombos.Single(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = aPath;
            All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save").PerformClick();
        };

        /// <summary>
        /// Sets an options form's controls ("field=value;..."; 1 checks a box or radio button, a
        /// combo takes the index, a spin box the value) and presses OK.
        /// </summary>
        public static Action<Form> Options(string aSettings) => f =>
        {
            foreach (string[] lSetting in (aSettings ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Split('=')))
            {
                object lControl = f.GetType().GetField(lSetting[0], BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                if (lControl is ButtonBase)
                    lControl.GetType().GetProperty("Checked").SetValue(lControl, lSetting[1] == "1");
                else if (lControl is ComboBox)
                    ((ComboBox)lControl).SelectedIndex = int.Parse(lSetting[1]);
                else
                    ((NumericUpDown)lControl).Value = int.Parse(lSetting[1]);
            }
            f.DialogResult = DialogResult.OK;
        };

        public static IEnumerable<Control> All(Control aParent)
        {
            foreach (Control lChild in aParent.Controls)
            {
                yield return lChild;
                foreach (Control lGrandChild in All(lChild))
                    yield return lGrandChild;
            }
        }

        static readonly MethodInfo fRaiseIdle = typeof(Application).GetMethod("RaiseIdle", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);

        /// <summary>
        /// Handles the pending messages, then the idle pass that sets the command states (Mono's
        /// DoEvents raises no Idle).
        /// </summary>
        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            fRaiseIdle.Invoke(null, new object[] { EventArgs.Empty });
        }
    }

    /// <summary>
    /// The program as the start joins it: the main window, shown, with its parts at hand, and a
    /// folder of its own for the files that the test makes.
    /// </summary>
    sealed class App : IDisposable
    {
        public readonly MainForm Form = new MainForm();
        public readonly EventsManager Em;
        public readonly AxPDFCreactiveX Pdf;
        public readonly acMainToolBar MainBar;
        public readonly acDocumentToolBar DocBar;
        public readonly ACPDFCREXTLib.acPluginUIDialogsClass Prefs;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "pdfdoc-tests", Guid.NewGuid().ToString("N"));

        /// <param name="aBeforeLoad">sets preferences (or the start folder) before the window loads</param>
        public App(Action<App> aBeforeLoad = null)
        {
            Directory.CreateDirectory(Dir);
            Em = Form.EventsManager;
            Pdf = Get<AxPDFCreactiveX>(Form, "fPDFCreactiveX");
            MainBar = Get<acMainToolBar>(Form, "fMainToolBar");
            DocBar = Get<acDocumentToolBar>(Form, "fDocumentToolBar");
            Prefs = Get<ACPDFCREXTLib.acPluginUIDialogsClass>(Form, "fPluginUIDialogs");
            FreshProcess();
            // One window opens all the files of a test, never a new process.
            Prefs.SingleInstance = 1;
            aBeforeLoad?.Invoke(this);
            Form.Show();
            Ui.Pump();
        }

        public void Dispose()
        {
            Pdf.Modified = 0;
            Form.Dispose();
            Ui.Pump();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// As in a new process, nothing was opened yet.
        /// </summary>
        public static void FreshProcess()
        {
            typeof(EventsManager).GetField("fInstanceIsVirgin", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
        }

        public static T Get<T>(object aOwner, string aField)
        {
            return (T)aOwner.GetType().GetField(aField, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(aOwner);
        }

        /// <summary>
        /// Clicks a toolbar button or a menu item of a toolbar or of the main window, after an
        /// idle pass has set the states, as a user would.
        /// </summary>
        public void Click(Control aOwner, string aField)
        {
            Ui.Pump();
            object lItem = Get<object>(aOwner, aField);
            if (lItem is ToolStripItem)
                ((ToolStripItem)lItem).PerformClick();
            else
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lItem, new object[] { EventArgs.Empty });
            Ui.Pump();
        }

        /// <summary>
        /// A mouse press on the page at a point of the window.
        /// </summary>
        public void ClickPage(int aX, int aY, MouseButtons aButton = MouseButtons.Left)
        {
            typeof(AxPDFCreactiveX).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Pdf, new object[] { new MouseEventArgs(aButton, 1, aX, aY, 0) });
            Ui.Pump();
        }

        /// <summary>
        /// Picks a kind in the Insert menu and clicks the page there; returns the new object.
        /// </summary>
        public IacObject Insert(string aMenuItem, int aX, int aY)
        {
            Click(MainBar, aMenuItem);
            ClickPage(aX, aY);
            return (IacObject)Pdf.SelectedObject;
        }

        /// <summary>
        /// Selects the objects together, as Ctrl+clicks on them do.
        /// </summary>
        public void SelectAll(params IacObject[] aObjects)
        {
            typeof(AxPDFCreactiveX).GetMethod("SetSelection", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Pdf, new object[] { aObjects.Cast<acObject>() });
            Ui.Pump();
        }

        /// <summary>
        /// Opens a menu of a toolbar (its ContextMenuStrip field) or the main window's File item,
        /// which sets its items' states, and closes it again.
        /// </summary>
        public void OpenMenu(Control aOwner, string aField)
        {
            object lMenu = Get<object>(aOwner, aField);
            if (lMenu is ContextMenuStrip)
            {
                ((ContextMenuStrip)lMenu).Show(aOwner, Point.Empty);
                Ui.Pump();
                ((ContextMenuStrip)lMenu).Close();
            }
            else
            {
                ((ToolStripMenuItem)lMenu).ShowDropDown();
                Ui.Pump();
                ((ToolStripMenuItem)lMenu).HideDropDown();
            }
            Ui.Pump();
        }

        public int PageCount => Get<ListBox>(Form, "facThumbnailCtrl").Items.Count;

        public IacObject Page(int aNumber) => Pdf.GetObjectByName("Pages[" + aNumber + "]");

        /// <summary>
        /// Each page's rotation, e.g. "0 90 0".
        /// </summary>
        public string Rotations => string.Join(" ", Enumerable.Range(1, PageCount).Select(n => Page(n).get_Attribute("Rotate")));

        /// <summary>
        /// A PDF of the test's own, one page per rotation given, optionally protected.
        /// </summary>
        public string MakePdf(string aName, string aPassword = null, params int[] aRotations)
        {
            string lPath = Path.Combine(Dir, aName);
            using (PdfDocument lDoc = new PdfDocument())
            {
                foreach (int lRotation in (aRotations.Length > 0) ? aRotations : new[] { 0, 90, 0 })
                    lDoc.AddPage().Rotate = lRotation;
                if (aPassword != null)
                    lDoc.SecuritySettings.UserPassword = aPassword;
                lDoc.Save(lPath);
            }
            return lPath;
        }
    }
}
