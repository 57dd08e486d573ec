// Stand-in for the plugin UI dialogs object of the PDF editor's extension library
// (acPluginUIDialogsClass with IacPluginUIDialogs and IacApplicationPreferences). Each command
// acts on the control's document with default choices and no dialog, except where a file must be
// chosen (Insert PDF, Export DOCX) and for Preferences and Document Properties, which show the
// attributes in a PropertyGrid.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ACPDFCREACTIVEX;
using AxACPDFCREACTIVEX;

namespace ACPDFCREXTLib
{
    /// <summary>
    /// Carries out the editor's extension dialogs on the control's document: Initialize binds the
    /// control, and DoDialog and DoDialogEx read it, so Initialize has to come first, and DoDialog
    /// also needs CurrentPage to name an existing page, since it looks that page up before
    /// dispatching. Insert PDF, Split, N-Up, Export DOCX, Document Properties and Preferences
    /// return from the first switch; the other commands run between the control's BeginChange and
    /// EndChange, and an unknown command throws. DoDialogEx hands back an options object only for
    /// N-Up and Export DOCX, and routes every other command to DoDialog, returning null. The
    /// preferences are attributes of an options object that the properties convert to and from
    /// integers. EditAttributes copies an object's attributes before showing them in a PropertyGrid
    /// and puts that copy back when the dialog is not closed with OK.
    /// </summary>
    public enum acPluginUIDialogsCommands
    {
        acPluginUIDialogsAutoBookMarks = 1,
        acPluginUIDialogsInsertPDF,
        acPluginUIDialogsSignDocument,
        acPluginUIDialogsSplit,
        acPluginUIDialogsNUp,
        acPluginUIDialogsPageNumbers,
        acPluginUIDialogsHyperlinks,
        acPluginUIDialogsExportDOCX,
        acPluginUIDialogsDocProperties,
        acPluginUIDialogsPreferences,
    }

    public interface IacPluginUIDialogs
    {
        void Initialize(object aOcx);
        void DoDialog(acPluginUIDialogsCommands aCommand);
        object DoDialogEx(acPluginUIDialogsCommands aCommand, ref object aParameter);
        string Password { get; set; }
    }

    public interface IacApplicationPreferences
    {
        string SupportedLanguages { get; set; }
        int MeasurementUnit { get; set; }
        int LockLastSelectedTool { get; set; }
        int EditBackColor { get; set; }
        int EditBackColor2 { get; set; }
        int ConfirmAttributeChanges { get; set; }
        int PageOrObjectImageCache { get; set; }
        int LangID { get; set; }
        int ShowRuler { get; set; }
        int RulerSize { get; set; }
        int ScaleToWindow { get; set; }
        int SingleInstance { get; set; }
        int LeftViewItems { get; set; }
        int Modified { get; set; }
    }

    public class acPluginUIDialogsClass : IacPluginUIDialogs, IacApplicationPreferences, IacPlugin
    {
        private AxPDFCreactiveX fOcx;
        private readonly acObject fPrefs = new acObject();

        public acPluginUIDialogsClass()
        {
            fPrefs["SupportedLanguages"] = "";
            fPrefs["MeasurementUnit"] = 0;
            fPrefs["LockLastSelectedTool"] = 0;
            fPrefs["EditBackColor"] = ColorTranslator.ToOle(Color.Gray);
            fPrefs["EditBackColor2"] = ColorTranslator.ToOle(Color.DarkGray);
            fPrefs["ConfirmAttributeChanges"] = 0;
            fPrefs["PageOrObjectImageCache"] = 1;
            fPrefs["LangID"] = 0xFFFF;  // unchanged
            fPrefs["ShowRuler"] = 0;
            fPrefs["RulerSize"] = 16;
            fPrefs["ScaleToWindow"] = 0;
            fPrefs["SingleInstance"] = 0;
            fPrefs["LeftViewItems"] = 2;  // the pages
        }

        /// <summary>
        /// Binds the dialogs to the editing control (its GetOcx()).
        /// </summary>
        public void Initialize(object aOcx)
        {
            fOcx = (AxPDFCreactiveX)aOcx;
        }

        /// <summary>
        /// The password tried on the files that Insert PDF reads.
        /// </summary>
        public string Password { get; set; } = "";

        public void DoDialog(acPluginUIDialogsCommands aCommand)
        {
            acDocument doc = fOcx.Doc;
            acPage current = doc.Pages[fOcx.CurrentPage - 1];
            switch (aCommand)
            {
                case acPluginUIDialogsCommands.acPluginUIDialogsInsertPDF:
                    InsertPDF();
                    return;
                case acPluginUIDialogsCommands.acPluginUIDialogsSplit:
                    string folder = (fOcx.FileName.Length > 0) ? Path.GetDirectoryName(Path.GetFullPath(fOcx.FileName)) : Path.GetTempPath();
                    string stem = (fOcx.FileName.Length > 0) ? Path.GetFileNameWithoutExtension(fOcx.FileName) : "Document";
                    for (int i = 0; i < doc.Pages.Count; i++)
                        doc.Write(Path.Combine(folder, stem + "_" + (i + 1) + ".pdf"), (s, t) => { }, new[] { doc.Pages[i] });
                    return;
                case acPluginUIDialogsCommands.acPluginUIDialogsNUp:
                    object unit = MeasurementUnit;
                    fOcx.DoNUp(DoDialogEx(aCommand, ref unit));
                    return;
                case acPluginUIDialogsCommands.acPluginUIDialogsExportDOCX:
                    using (SaveFileDialog dialog = new SaveFileDialog { Filter = "DOCX Files (*.docx)|*.docx" })
                    {
                        object none = null;
                        if (dialog.ShowDialog() == DialogResult.OK)
                            fOcx.ExportToDOCXEx(dialog.FileName, DoDialogEx(aCommand, ref none));
                    }
                    return;
                case acPluginUIDialogsCommands.acPluginUIDialogsDocProperties:
                    int modified = fOcx.Modified;
                    if (!EditAttributes(doc.Info, "Document Properties"))
                        fOcx.Modified = modified;
                    fOcx.RaiseViewChanged();
                    return;
                case acPluginUIDialogsCommands.acPluginUIDialogsPreferences:
                    if (EditAttributes(fPrefs, "Preferences"))
                        Modified = 1;
                    return;
            }

            fOcx.BeginChange();
            switch (aCommand)
            {
                case acPluginUIDialogsCommands.acPluginUIDialogsAutoBookMarks:
                    doc.Bookmarks = doc.Pages.Select((p, i) => new acBookmark { Title = "Page " + (i + 1), Page = p }).ToList();
                    break;
                case acPluginUIDialogsCommands.acPluginUIDialogsSignDocument:
                    fOcx.AddObject(current, ACPDFCREACTIVEX.ObjectTypeConstants.acObjectTypeSignature, 36, current.Num("Height") - 96);
                    break;
                case acPluginUIDialogsCommands.acPluginUIDialogsPageNumbers:
                    // Adds a number label to each page, or removes them when there are some.
                    List<acObject> numbers = doc.AllObjects.Where(o => o.Num("PageNumber") != 0).ToList();
                    doc.Pages.ForEach(p => p.Objects.RemoveAll(numbers.Contains));
                    if (numbers.Count == 0)
                    {
                        foreach (acPage p in doc.Pages)
                        {
                            acObject label = fOcx.AddObject(p, ACPDFCREACTIVEX.ObjectTypeConstants.acObjectTypeLabel, p.Num("Width") / 2 - 60, p.Num("Height") - 40);
                            label["Text"] = (doc.Pages.IndexOf(p) + 1).ToString();
                            label["TextAlign"] = "Center";
                            label["PageNumber"] = 1;
                        }
                    }
                    break;
                case acPluginUIDialogsCommands.acPluginUIDialogsHyperlinks:
                    foreach (acObject o in doc.AllObjects.Where(o => o.IsText))
                    {
                        string text = o.Str("Text").Trim();
                        Uri uri;
                        if (Uri.TryCreate(text, UriKind.Absolute, out uri) && (uri.Scheme == "http" || uri.Scheme == "https" || uri.Scheme == "ftp"))
                            o["Hyperlink"] = text;
                        else if (Regex.IsMatch(text, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
                            o["Hyperlink"] = "mailto:" + text;
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(aCommand));
            }
            fOcx.EndChange();
        }

        /// <summary>
        /// Returns the options of the command: for N-Up two pages a sheet in the unit given, for
        /// Export DOCX the defaults. Any other command is done as DoDialog does it (null back).
        /// </summary>
        public object DoDialogEx(acPluginUIDialogsCommands aCommand, ref object aParameter)
        {
            acObject options = new acObject();
            options["Command"] = aCommand.ToString();
            if (aCommand == acPluginUIDialogsCommands.acPluginUIDialogsNUp)
            {
                options["PagesPerSheet"] = 2;
                options["MeasurementUnit"] = aParameter;
            }
            else if (aCommand != acPluginUIDialogsCommands.acPluginUIDialogsExportDOCX)
            {
                DoDialog(aCommand);
                return null;
            }
            return options;
        }

        /// <summary>
        /// Inserts the pages (and bookmarks) of a chosen PDF after the current page.
        /// </summary>
        private void InsertPDF()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "PDF Files|*.pdf" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                bool passwordNeeded;
                acDocument inserted = acDocument.Read(dialog.FileName, Password, fOcx.OnObjectChanged, fOcx.Progress, out passwordNeeded);
                if (inserted == null)
                {
                    MessageBox.Show(passwordNeeded ? "The password of " + dialog.FileName + " is needed." : "The file " + dialog.FileName + " can't be read.");
                    return;
                }
                fOcx.BeginChange();
                fOcx.Doc.Pages.InsertRange(fOcx.CurrentPage, inserted.Pages);
                fOcx.Doc.Bookmarks.AddRange(inserted.Bookmarks);
                fOcx.EndChange();
            }
        }

        /// <summary>
        /// Shows the object's attributes in a PropertyGrid; Cancel puts the old values back.
        /// </summary>
        private static bool EditAttributes(acObject aObject, string aTitle)
        {
            Dictionary<string, object> before = new Dictionary<string, object>(aObject.fAttributes, StringComparer.OrdinalIgnoreCase);
            using (Form form = new Form { Text = aTitle, Size = new Size(420, 480), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false })
            {
                PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, SelectedObject = new acAttributesView(aObject) };
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                buttons.Controls.AddRange(new Control[] { cancel, ok });
                form.Controls.Add(grid);
                form.Controls.Add(buttons);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() == DialogResult.OK)
                    return true;
            }
            aObject.fAttributes = before;
            return false;
        }

#region IacApplicationPreferences
        private int Pref(string aName)
        {
            return Convert.ToInt32(fPrefs[aName]);
        }

        public string SupportedLanguages { get { return fPrefs.Str("SupportedLanguages"); } set { fPrefs["SupportedLanguages"] = value; } }
        public int MeasurementUnit { get { return Pref("MeasurementUnit"); } set { fPrefs["MeasurementUnit"] = value; } }
        public int LockLastSelectedTool { get { return Pref("LockLastSelectedTool"); } set { fPrefs["LockLastSelectedTool"] = value; } }
        public int EditBackColor { get { return Pref("EditBackColor"); } set { fPrefs["EditBackColor"] = value; } }
        public int EditBackColor2 { get { return Pref("EditBackColor2"); } set { fPrefs["EditBackColor2"] = value; } }
        public int ConfirmAttributeChanges { get { return Pref("ConfirmAttributeChanges"); } set { fPrefs["ConfirmAttributeChanges"] = value; } }
        public int PageOrObjectImageCache { get { return Pref("PageOrObjectImageCache"); } set { fPrefs["PageOrObjectImageCache"] = value; } }
        public int LangID { get { return Pref("LangID"); } set { fPrefs["LangID"] = value; } }
        public int ShowRuler { get { return Pref("ShowRuler"); } set { fPrefs["ShowRuler"] = value; } }
        public int RulerSize { get { return Pref("RulerSize"); } set { fPrefs["RulerSize"] = value; } }
        public int ScaleToWindow { get { return Pref("ScaleToWindow"); } set { fPrefs["ScaleToWindow"] = value; } }
        public int SingleInstance { get { return Pref("SingleInstance"); } set { fPrefs["SingleInstance"] = value; } }
        public int LeftViewItems { get { return Pref("LeftViewItems"); } set { fPrefs["LeftViewItems"] = value; } }
        /// <summary>
        /// 1 after the Preferences dialog was closed with OK.
        /// </summary>
        public int Modified { get; set; }
#endregion

#region IacPlugin
        public void DoDefaultCommandDialog()
        {
            DoDialog(acPluginUIDialogsCommands.acPluginUIDialogsPreferences);
        }

        public void DoCommandId(int aCommandId)
        {
            DoDialog((acPluginUIDialogsCommands)aCommandId);
        }

        public void SetUILanguageID(int aLangID)
        {
            LangID = aLangID;
        }
#endregion
    }
}
