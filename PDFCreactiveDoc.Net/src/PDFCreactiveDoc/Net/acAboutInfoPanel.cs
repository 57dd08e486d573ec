/*
 * Sets up the about panel built by the designer code, swaps its gradient colours for shared
 * palette values and passes that gradient panel's image out through IHasImage.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cyritra.acControls;

namespace PDFCreactiveDoc.Net
{
    public partial class acAboutInfoPanel: UserControl,IHasImage
    {
        
        public acAboutInfoPanel()
        {
            InitializeComponent();
            // Runs after InitializeComponent so these colours replace the LightBlue and White set
            // by the designer.
            this.acGradientPanel1.Color1 = acColorConstants2.ABOUTINFOPANEL_GRADIENT_1;
            this.acGradientPanel1.Color2 = acColorConstants2.ABOUTINFOPANEL_GRADIENT_2;
        }

        public void Initialize(String aUserName)
        {
            this.flUserName.Text = aUserName;
        }


        public Image Image
        {
            get {
                if (this.acGradientPanel1 == null) return null;
                return ((IHasImage)this.acGradientPanel1).Image;
            }
        }
       
    }
}
