using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PDFCreactiveDoc.Net
{
    /// <summary>
    /// Most recently used files of a menu. The list keeps the most recent file first, holds each
    /// file once and at most the given number of files, and is saved as File1, File2, ... under a
    /// key of the current user's registry. Where the entries appear is left to the derived class.
    /// </summary>
    public abstract class MruStripMenu
    {
        /// <summary>
        /// Menu item of a recent file. The menu holds one without a file as the placeholder that
        /// marks where the list goes.
        /// </summary>
        public class MruMenuItem : ToolStripMenuItem
        {
            public string FileName { get; set; }
        }

        public delegate void ClickedHandler(int number, string filename);

        protected ToolStripMenuItem fOwnerMenuItem;
        protected MruMenuItem fPlaceholder;
        protected ClickedHandler fClicked;
        protected string fRegistryKey;
        protected int fMaxEntries;
        protected List<string> fFiles = new List<string>();

        protected MruStripMenu(ToolStripMenuItem aOwnerMenuItem, MruMenuItem aPlaceholder, ClickedHandler aClicked, string aRegistryKey, int aMaxEntries)
        {
            fOwnerMenuItem = aOwnerMenuItem;
            fPlaceholder = aPlaceholder;
            fClicked = aClicked;
            fRegistryKey = aRegistryKey;
            fMaxEntries = aMaxEntries;
        }

        /// <summary>
        /// Returns a copy of the list, the most recent file first
        /// </summary>
        public List<string> GetRecentFileList()
        {
            return new List<string>(fFiles);
        }

        /// <summary>
        /// Puts the file at the top. A file already listed moves up, and the oldest one drops out
        /// when the list is full.
        /// </summary>
        public void AddFile(string aFileName)
        {
            fFiles.Remove(aFileName);
            fFiles.Insert(0, aFileName);
            if (fFiles.Count > fMaxEntries)
                fFiles.RemoveRange(fMaxEntries, fFiles.Count - fMaxEntries);
            UpdateMenu();
        }

        public void RemoveFile(string aFileName)
        {
            fFiles.Remove(aFileName);
            UpdateMenu();
        }

        /// <summary>
        /// Replaces the list with the one saved under the key. A missing key leaves it as it is.
        /// </summary>
        public void LoadFromRegistry()
        {
            using (RegistryKey lKey = Registry.CurrentUser.OpenSubKey(fRegistryKey))
            {
                if (lKey == null)
                    return;
                fFiles.Clear();
                for (int i = 1; i <= fMaxEntries; i++)
                {
                    string lFile = lKey.GetValue("File" + i) as string;
                    if (!string.IsNullOrEmpty(lFile) && !fFiles.Contains(lFile))
                        fFiles.Add(lFile);
                }
            }
            UpdateMenu();
        }

        /// <summary>
        /// Writes the list under the key and deletes the values of the unused places
        /// </summary>
        public void SaveToRegistry()
        {
            using (RegistryKey lKey = Registry.CurrentUser.CreateSubKey(fRegistryKey))
            {
                for (int i = 1; i <= fMaxEntries; i++)
                {
                    if (i <= fFiles.Count)
                        lKey.SetValue("File" + i, fFiles[i - 1]);
                    else
                        lKey.DeleteValue("File" + i, false);
                }
            }
        }

        /// <summary>
        /// Hands the clicked entry to the handler with its place in the list, 0 for the most recent
        /// </summary>
        protected void OnClick(object sender, EventArgs e)
        {
            MruMenuItem lItem = (MruMenuItem)sender;
            fClicked(fFiles.IndexOf(lItem.FileName), lItem.FileName);
        }

        protected abstract void UpdateMenu();
    }

    /// <summary>
    /// Lists the recent files inline in the owning menu item's drop-down, right where the
    /// placeholder is. The placeholder itself stays hidden.
    /// </summary>
    public class MruStripMenuInline : MruStripMenu
    {
        private List<MruMenuItem> fItems = new List<MruMenuItem>();

        public MruStripMenuInline(ToolStripMenuItem aOwnerMenuItem, MruMenuItem aPlaceholder, ClickedHandler aClicked, string aRegistryKey, int aMaxEntries)
            : base(aOwnerMenuItem, aPlaceholder, aClicked, aRegistryKey, aMaxEntries)
        {
            fPlaceholder.Visible = false;
        }

        /// <summary>
        /// Rebuilds the entries from the list: "1 file" for the most recent, and so on
        /// </summary>
        protected override void UpdateMenu()
        {
            ToolStripItemCollection lItems = fOwnerMenuItem.DropDownItems;
            foreach (MruMenuItem lItem in fItems)
            {
                lItems.Remove(lItem);
                lItem.Dispose();
            }
            fItems.Clear();
            int lIndex = lItems.IndexOf(fPlaceholder) + 1;
            for (int i = 0; i < fFiles.Count; i++)
            {
                MruMenuItem lItem = new MruMenuItem();
                lItem.FileName = fFiles[i];
                lItem.Text = (i + 1) + " " + fFiles[i];
                lItem.Click += new EventHandler(OnClick);
                lItems.Insert(lIndex + i, lItem);
                fItems.Add(lItem);
            }
        }
    }
}
