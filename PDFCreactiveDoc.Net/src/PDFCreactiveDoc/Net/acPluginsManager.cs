using System.Collections.Generic;
using System.Windows.Forms;

namespace PDFCreactiveDoc.Net
{
    /// <summary>
    /// Holds the panel plugins of the left view: the standard Bookmarks and Pages panels. At most
    /// one is active, and only its panel is visible in the left view.
    /// </summary>
    public class acPluginsManager
    {
        private EventsManager fEventsManager;
        private List<acPlugin> fPlugins = new List<acPlugin>();
        private acPlugin fActivePlugin = null;

        /// <summary>
        /// The panels are put, hidden and filling it, in the left view. They show once their
        /// plugin is activated.
        /// </summary>
        /// <param name="aEventsManager">its LeftViewVisible is set when a plugin is activated</param>
        /// <param name="aLeftView">the container of the left view</param>
        /// <param name="aThumbnails">the thumbnail control</param>
        /// <param name="aBookmarks">the bookmark control</param>
        public acPluginsManager(EventsManager aEventsManager, Control aLeftView, Control aThumbnails, Control aBookmarks)
        {
            fEventsManager = aEventsManager;
            fPlugins.Add(new acPlugin("Bookmarks", EStandardPlugins.Bookmarks, aBookmarks));
            fPlugins.Add(new acPlugin("Pages", EStandardPlugins.Thumbnails, aThumbnails));
            foreach (acPlugin lPlugin in fPlugins)
            {
                lPlugin.fPanel.Visible = false;
                lPlugin.fPanel.Dock = DockStyle.Fill;
                aLeftView.Controls.Add(lPlugin.fPanel);
            }
        }

        public List<acPlugin> Plugins
        {
            get { return fPlugins; }
        }

        public acPlugin ActivePlugin
        {
            get { return fActivePlugin; }
        }

        /// <summary>
        /// Returns null for a standard plugin that is not there (Layers, None)
        /// </summary>
        public acPlugin GetStandardPlugin(EStandardPlugins aId)
        {
            return fPlugins.Find(p => p.StandardID == aId);
        }

        /// <summary>
        /// Loads the plugin and activates it when asked. Loading a loaded plugin only activates it.
        /// </summary>
        public bool LoadPlugin(acPlugin aPlugin, bool aActivate)
        {
            if (aPlugin.instance == null)
                aPlugin.instance = new acPluginInstance(aPlugin.fPanel);
            return aActivate ? ActivatePlugin(aPlugin) : true;
        }

        /// <summary>
        /// Hides the panel of the active plugin, shows this one's and the left view. A plugin that
        /// is not loaded is not activated.
        /// </summary>
        public bool ActivatePlugin(acPlugin aPlugin)
        {
            if (aPlugin.instance == null)
                return false;
            if (fActivePlugin != null && fActivePlugin != aPlugin)
                fActivePlugin.instance.VerticalPanel.Hide();
            fActivePlugin = aPlugin;
            aPlugin.instance.VerticalPanel.Show();
            fEventsManager.LeftViewVisible = true;
            return true;
        }

        /// <summary>
        /// Loads the standard plugin if needed and activates it
        /// </summary>
        public bool ActivateStandardPlugin(EStandardPlugins aId)
        {
            acPlugin lPlugin = GetStandardPlugin(aId);
            return lPlugin != null && LoadPlugin(lPlugin, true);
        }
    }
}
