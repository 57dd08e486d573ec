/*
 * Paints the toolbar menus in flat dark colours. A professional renderer is given a private colour
 * table whose menu, drop-down, selection and separator colours all come from acColorConstants2.
 * Two drawing steps are replaced where the table alone does not decide the colour.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PDFCreactiveDoc.Net
{
    /// <summary>
    /// Dark renderer of the toolbar menus: MAINTOOLBAR_MENU_NORMAL background, the selected item
    /// in MAINTOOLBAR_MENU_SELECTED, separators in MAINTOOLBAR_MENU_SEPARATOR and disabled text in
    /// MAINTOOLBAR_MENU_DISABLEDTEXT. The menus set their white ForeColor themselves.
    /// </summary>
    public class MyRenderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// The table goes to the base constructor, which is where the renderer reads its colours
        /// from. Turning RoundedEdges off keeps the menu corners square against the flat fill.
        /// </summary>
        public MyRenderer() : base(new MyColorTable())
        {
            RoundedEdges = false;
        }

        /// <summary>
        /// The image margin is filled with the menu colour, as Mono's renderer keeps its own here
        /// </summary>
        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            // AffectedBounds is the strip left of the item text where icons sit. Filling it here
            // keeps it from showing the image margin gradient, which MyColorTable does not
            // override.
            using (Brush lBrush = new SolidBrush(acColorConstants2.MAINTOOLBAR_MENU_NORMAL))
                e.Graphics.FillRectangle(lBrush, e.AffectedBounds);
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            // Disabled items are drawn straight through TextRenderer in the disabled colour
            // instead of the base renderer's own disabled colour. Enabled items keep the base
            // drawing with the item's ForeColor.
            if (!e.Item.Enabled)
                TextRenderer.DrawText(e.Graphics, e.Text, e.TextFont, e.TextRectangle, acColorConstants2.MAINTOOLBAR_MENU_DISABLEDTEXT, e.TextFormat);
            else
                base.OnRenderItemText(e);
        }

        /// <summary>
        /// Each begin/end gradient pair returns one colour, so gradients come out as solid fills.
        /// The item border matches the selection colour, so a highlighted item shows no separate
        /// outline.
        /// </summary>
        private class MyColorTable : ProfessionalColorTable
        {
            public override Color MenuStripGradientBegin { get { return acColorConstants2.MAINTOOLBAR_MENU_NORMAL; } }
            public override Color MenuStripGradientEnd { get { return acColorConstants2.MAINTOOLBAR_MENU_NORMAL; } }
            public override Color ToolStripDropDownBackground { get { return acColorConstants2.MAINTOOLBAR_MENU_NORMAL; } }
            public override Color MenuBorder { get { return acColorConstants2.MAINTOOLBAR_MENU_SEPARATOR; } }
            public override Color MenuItemBorder { get { return acColorConstants2.MAINTOOLBAR_MENU_SELECTED; } }
            public override Color MenuItemSelected { get { return acColorConstants2.MAINTOOLBAR_MENU_SELECTED; } }
            public override Color MenuItemSelectedGradientBegin { get { return acColorConstants2.MAINTOOLBAR_MENU_SELECTED; } }
            public override Color MenuItemSelectedGradientEnd { get { return acColorConstants2.MAINTOOLBAR_MENU_SELECTED; } }
            public override Color MenuItemPressedGradientBegin { get { return acColorConstants2.MAINTOOLBAR_MENU_SELECTED; } }
            public override Color MenuItemPressedGradientEnd { get { return acColorConstants2.MAINTOOLBAR_MENU_SELECTED; } }
            public override Color SeparatorDark { get { return acColorConstants2.MAINTOOLBAR_MENU_SEPARATOR; } }
            public override Color SeparatorLight { get { return acColorConstants2.MAINTOOLBAR_MENU_SEPARATOR; } }
        }
    }
}
