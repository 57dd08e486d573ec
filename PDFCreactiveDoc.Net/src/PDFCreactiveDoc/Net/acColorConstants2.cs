/*
 * Maps each part of the application's screens to one of the base palette colours inherited from
 * acColorConstants, so several parts share a shade. The fields are plain static fields read when a
 * control is coloured, so a value assigned later does not change controls already painted.
 */
using System.Drawing;
using Cyritra.acControls;

namespace PDFCreactiveDoc.Net
{
    public class acColorConstants2:acColorConstants
    {
        /// <summary>
        /// Read by the acAboutInfoPanel constructor to replace the designer's gradient colours.
        /// </summary>
        public static Color ABOUTINFOPANEL_GRADIENT_1 = acColorConstants.light;
        public static Color ABOUTINFOPANEL_GRADIENT_2 = acColorConstants.medium;

        public static Color DOCUMENTTOOLBAR_BACKGROUND = acColorConstants.black_light;
        public static Color DOCUMENTTOOLBAR_BTN_DOWN = acColorConstants.light;
        public static Color DOCUMENTTOOLBAR_BTN_HOVER = acColorConstants.dark;
        public static Color DOCUMENTTOOLBAR_BTN_UP = acColorConstants.black_light;

        public static Color MAINTOOLBAR_BACKGROUND = acColorConstants.medium;
        /// <summary>
        /// Down and hover both use dark, so the main toolbar looks the same when a button is
        /// pressed or hovered.
        /// </summary>
        public static Color MAINTOOLBAR_BTN_DOWN = acColorConstants.dark;
        public static Color MAINTOOLBAR_BTN_HOVER = acColorConstants.dark;
        public static Color MAINTOOLBAR_BTN_UP = acColorConstants.medium;

        public static Color MAINTOOLBAR_MENU_NORMAL = acColorConstants.dark;
        public static Color MAINTOOLBAR_MENU_SELECTED = acColorConstants.black_light;
        public static Color MAINTOOLBAR_MENU_SEPARATOR = acColorConstants.light_line;

        public static Color MAINTOOLBAR_MENU_DISABLEDTEXT = acColorConstants.DISABLE_TEXT_COLOR;

        /// <summary>
        /// Same shade as the document toolbar background, its up state and the selected menu item.
        /// </summary>
        public static Color MAINFORM_BACKGROUND = acColorConstants.black_light;

        public static Color STATUSSTRIP_BACKGROUND = acColorConstants.medium;
    }
}
