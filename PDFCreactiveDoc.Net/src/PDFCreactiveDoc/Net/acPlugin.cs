using System.Windows.Forms;

namespace PDFCreactiveDoc.Net
{
    /// <summary>
    /// A panel plugin of the left view. instance stays null until the plugins manager loads it.
    /// </summary>
    public class acPlugin
    {
        private string fTitle;
        private EStandardPlugins fStandardID;
        internal Control fPanel;
        public acPluginInstance instance = null;

        public acPlugin(string aTitle, EStandardPlugins aStandardID, Control aPanel)
        {
            fTitle = aTitle;
            fStandardID = aStandardID;
            fPanel = aPanel;
        }

        public string Title
        {
            get { return fTitle; }
        }

        public EStandardPlugins StandardID
        {
            get { return fStandardID; }
        }
    }

    /// <summary>
    /// A loaded plugin. VerticalPanel is the control shown in the left view.
    /// </summary>
    public class acPluginInstance
    {
        private Control fVerticalPanel;

        public acPluginInstance(Control aVerticalPanel)
        {
            fVerticalPanel = aVerticalPanel;
        }

        public Control VerticalPanel
        {
            get { return fVerticalPanel; }
        }
    }
}
