/*
 * A Windows Forms toolbar that turns button clicks, zoom slider moves and plugin menu picks into
 * calls on one shared EventsManager, and shows that manager's state through enabled buttons,
 * toggle states and the zoom slider. The constructor applies colours and menu renderers.
 * Initialize must follow: it stores the manager, subscribes to three of its events and to
 * Application.Idle, and builds the plugin menu. On every idle pass each child's Enabled is set
 * from the manager, and each click handler checks the same Tag again before it issues its command.
 * Zoom values move both ways through DoZoom and the slider's PositionChanged handler, and Dispose
 * removes the subscriptions that Initialize made.
 */
namespace PDFCreactiveDoc.Net
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Cyritra.acControls;
    using ACPDFCREACTIVEX;

	/// <summary>
	/// Editor toolbar. Each command button carries its command id in Tag ("pdf:" strings, or plugin
	/// objects for the bookmarks and pages buttons), and EventsManager decides from the Tag whether
	/// the command is enabled or pressed.
	/// </summary>
	public class acDocumentToolBar : System.Windows.Forms.UserControl, IHasImage
	{
        #region Local variables

        /// <summary>
        /// Null until Initialize. Until then the idle poll and the zoom forwarding skip the
        /// manager, and the guarded click handlers do nothing.
        /// </summary>
        private EventsManager fEventsManager;

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Has no Tag from the designer. UpdatePlugins sets its Tag to the thumbnails plugin
        /// object, which is then what CommandIsEnabled receives for it.
        /// </summary>
        private Cyritra.acControls.acTransparentImageButton ftbarPages;
        /// <summary>
        /// Shows only a grey bar icon and has no Tag or Click handler, like the other numbered
        /// acTransparentImageButton fields. The idle loop still sets its Enabled from a null Tag.
        /// </summary>
        private Cyritra.acControls.acTransparentImageButton acTransparentImageButton3;
        private Cyritra.acControls.acTransparentImageButton ftbarChooseFont;
        private Cyritra.acControls.acTransparentImageButton ftbarUnderline;
        private Cyritra.acControls.acTransparentImageButton ftbarItalics;
        private Cyritra.acControls.acTransparentImageButton ftbarBold;
        private Cyritra.acControls.acTransparentImageButton ftbarAlignCenter;
        private Cyritra.acControls.acTransparentImageButton ftbarAlignRight;
        private Cyritra.acControls.acTransparentImageButton ftbarAlignJustify;
        private Cyritra.acControls.acTransparentImageButton ftbarAlignLeft;
        private Cyritra.acControls.acTransparentImageButton acTransparentImageButton12;
        private Cyritra.acControls.acTransparentImageButton ftbarUndo;
        private Cyritra.acControls.acTransparentImageButton ftbarRedo;
        private Cyritra.acControls.acTransparentImageButton acTransparentImageButton15;
        private Cyritra.acControls.acTransparentImageButton ftbarBringToFront;
        private Cyritra.acControls.acTransparentImageButton ftbarSendToBack;
        private Cyritra.acControls.acTransparentImageButton acTransparentImageButton1;
        /// <summary>
        /// The designer sets its range to 20–1000 with a log scale. Its PositionChanged event is
        /// the only path from the slider to the manager's zoom.
        /// </summary>
        private Cyritra.acControls.acTrackBar facZoomBar;
		private Cyritra.acControls.acTransparentImageButton facLabelZoom;
		private Cyritra.acControls.acTransparentImageButton facLabelZoomPercent;
        /// <summary>
        /// Has no Click handler in this class. The preset menu is reached through its
        /// ContextMenuStrip property, which the designer sets to contextMenuStripZoom.
        /// </summary>
        private Cyritra.acControls.acToolbarButton ftbarZoom;
        /// <summary>
        /// Holds the seven fixed presets. Each preset's Click handler calls DoZoom with a constant.
        /// </summary>
        private ContextMenuStrip contextMenuStripZoom;
        private ToolStripMenuItem toolStripMenuItemZoom25;
        private ToolStripMenuItem toolStripMenuItemZoom50;
        private ToolStripMenuItem toolStripMenuItemZoom100;
        private ToolStripMenuItem toolStripMenuItemZoom200;
        private ToolStripMenuItem toolStripMenuItemZoom500;
        private ToolStripMenuItem toolStripMenuItemZoom1000;
        private ToolStripMenuItem toolStripMenuItemZoom75;
        private Cyritra.acControls.acTransparentImageButton acTransparentImageButton2;
        private Cyritra.acControls.acTransparentImageButton ftbarAlignToRight;
        private Cyritra.acControls.acTransparentImageButton ftbarAlignToTop;
        private Cyritra.acControls.acTransparentImageButton ftbarAlignToBottom;
        private Cyritra.acControls.acTransparentImageButton ftbarAlignToLeft;
        private Cyritra.acControls.acTransparentImageButton ftbarAlignHorizontalCenter;
        private Cyritra.acControls.acTransparentImageButton ftbarAlignVerticalCenter;
        private Cyritra.acControls.acTransparentImageButton ftbarMakeSameWidth;
        private Cyritra.acControls.acTransparentImageButton ftbarMakeSameHeight;
        /// <summary>
        /// Its icon and down colour are driven by the LeftViewVisibleChanged handler, and its
        /// pushed state by UpdatePluginsCommandButtons. The bookmarks and pages clicks also swap
        /// its icon directly.
        /// </summary>
        private Cyritra.acControls.acTransparentImageButton ftbarToggleLeftView;
        private Cyritra.acControls.acTransparentImageButton ftbarBookmarks;
        /// <summary>
        /// Its Tag is the plain string "ToggleMorePlugins" rather than a "pdf:" id, so the idle
        /// loop asks the manager about that string.
        /// </summary>
        private Cyritra.acControls.acTransparentImageButton ftbarMorePlugins;
        /// <summary>
        /// The designer leaves this menu empty. UpdatePlugins fills it with one item per plugin.
        /// </summary>
        private ContextMenuStrip contextMenuStripMorePlugins;
        #endregion // Local variables

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="acDocumentToolBar"/> class.
        /// </summary>
        public acDocumentToolBar()
		{
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Overall appearance
            this.BackColor = acColorConstants2.DOCUMENTTOOLBAR_BACKGROUND;
            // Only direct children of type acTransparentImageButton get the shared colors, and
            // these override the per-button colors set in the designer.
            foreach (Control lControl in this.Controls)
            {
                // The `is` test skips the zoom slider and any other control type. Nested controls
                // are not reached because only this.Controls is enumerated.
                if (lControl is acTransparentImageButton)
                {
                    (lControl as acTransparentImageButton).DownStateColor = acColorConstants2.DOCUMENTTOOLBAR_BTN_DOWN;
                    (lControl as acTransparentImageButton).HoverStateColor = acColorConstants2.DOCUMENTTOOLBAR_BTN_HOVER;
                    (lControl as acTransparentImageButton).UpStateColor = acColorConstants2.DOCUMENTTOOLBAR_BTN_UP;
                }
            }

            // The zoom menu and the plugin menu share the same white text and renderer.
            contextMenuStripZoom.ForeColor = Color.White;
            // Each menu gets its own MyRenderer instance rather than sharing one object.
            contextMenuStripZoom.Renderer = new MyRenderer();

            contextMenuStripMorePlugins.ForeColor = Color.White;
            contextMenuStripMorePlugins.Renderer = new MyRenderer();

            // Overrides the designer's start position of 20, which is the slider minimum. This
            // runs before Initialize, so a PositionChanged raised here only updates the percent
            // label.
            facZoomBar.Position = 100;
        }

        #endregion // Constructor

        #region Methods

        /// <summary>
        /// Must run once before the toolbar is used. The toggle, plugin and left view handlers use
        /// fEventsManager without a null check, and a second call would subscribe every handler
        /// again.
        /// </summary>
        public void Initialize(EventsManager aEventsManager)
        {
            // This must be assigned before UpdatePlugins below, because UpdatePlugins reads
            // fEventsManager.PluginsManager without a null check.
            fEventsManager = aEventsManager;

            // Switches these three from the designer's PushButton mode to toggles. Each press then
            // flips ButtonState and raises ButtonStateChanged, which sends the matching text style
            // command.
            ftbarBold.ButtonMode = ButtonMode.ToggleButton;
            // The designer wires ButtonStateChanged, not Click, for these three buttons, so their
            // commands fire only through state changes.
            ftbarItalics.ButtonMode = ButtonMode.ToggleButton;
            ftbarUnderline.ButtonMode = ButtonMode.ToggleButton;
			
			// A selection change in the manager triggers a re-read of the bold, italic and
			// underline toggle states.
			fEventsManager.SelectItem += new OnSelectItemHandler(fEventsManager_SelectItem);
			// Refresh pulls the manager's ZoomLevel back into the slider through DoZoom.
			fEventsManager.Refresh += new OnRefresh(fEventsManager_Refresh);
            // Application.Idle is a static event, so this subscription keeps the toolbar reachable
            // until Dispose removes it.
            Application.Idle += new EventHandler(Application_Idle);

            fEventsManager.LeftViewVisibleChanged += new OnLeftViewVisibleChanged(fEventsManager_LeftViewVisibleChanged);

            // Sets the Tags of the bookmarks and pages buttons and fills the plugin menu. Before
            // this call those two buttons carry a null Tag.
            UpdatePlugins();
        }

        /// <summary>
        /// While the left view is shown, the down color equals the up color, so pressing the button
        /// gives no extra highlight.
        /// </summary>
        private void fEventsManager_LeftViewVisibleChanged()
        {
            // This reads the manager's flag after the change has happened, so the icon always
            // matches the current visibility.
            if (fEventsManager.LeftViewVisible)
            {
                ftbarToggleLeftView.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.CloseButton_hover1;
                ftbarToggleLeftView.DownStateColor = acColorConstants2.DOCUMENTTOOLBAR_BTN_UP;
            }
            else
            {
                ftbarToggleLeftView.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.CloseButton_normal1;
                ftbarToggleLeftView.DownStateColor = acColorConstants2.DOCUMENTTOOLBAR_BTN_DOWN;
                // Only the hide branch forces Normal. The pushed state while visible is set by
                // UpdatePluginsCommandButtons.
                ftbarToggleLeftView.ButtonState = ButtonState.Normal;
            }
        }

        /// <summary>
        /// Polled on every idle pass rather than driven by events, so enabled states follow the
        /// document without any notification. Every child control is visited, including separators,
        /// labels and the zoom bar that carry no Tag, so those follow whatever CommandIsEnabled
        /// returns for a null tag.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            // Before Initialize this handler leaves every control's Enabled state unchanged.
            if (fEventsManager != null)
		    {
                foreach (Control lControl in Controls)
                {
                    // Both branches assign the same value. The cast makes the assignment go
                    // through the Enabled member as acTransparentImageButton exposes it.
                    if (lControl is acTransparentImageButton)
                    {
                        ((acTransparentImageButton)lControl).Enabled = fEventsManager.CommandIsEnabled(lControl.Tag);
                    }
                    else
                    {
                        // Reached for the zoom slider and the zoom toolbar button, which carry no
                        // Tag, so they are enabled or disabled by the manager's answer for null.
                        lControl.Enabled = fEventsManager.CommandIsEnabled(lControl.Tag);
                    }
                }
			}
        }

		/// <summary>
		/// Reapplies the manager's current zoom level to both the view and the slider.
		/// </summary>
		private void fEventsManager_Refresh()
		{
			// Example: with ZoomLevel 150, DoZoom sends 150 to the manager and then moves the
			// slider to 150. If the slider raises PositionChanged, 150 is sent again and the label
			// becomes "150%".
			DoZoom(fEventsManager.ZoomLevel);
		}

        /// <summary>
        /// The selected object is not used. The toggle states are read back from the manager
        /// through each button's Tag.
        /// </summary>
        private void fEventsManager_SelectItem(IacObject aSelectedObject)
		{			
			UpdateBoldItalicsUnderlineStates();
		}
		
		/// <summary>
		/// Mirrors the style of the current selection: each toggle is pushed when its command
		/// reports as pressed.
		/// </summary>
		private void UpdateBoldItalicsUnderlineStates()
		{			
			// Each line is independent, so a selection can show any mix of the three styles
			// pushed.
			ftbarBold.ButtonState = fEventsManager.CommandIsPressed(ftbarBold.Tag) ? ButtonState.Pushed : ButtonState.Normal;
			ftbarItalics.ButtonState = fEventsManager.CommandIsPressed(ftbarItalics.Tag) ? ButtonState.Pushed : ButtonState.Normal;
			ftbarUnderline.ButtonState = fEventsManager.CommandIsPressed(ftbarUnderline.Tag) ? ButtonState.Pushed : ButtonState.Normal;
		}
		
		/// <summary>
		/// This control supplies no image.
		/// </summary>
		Image IHasImage.Image
		{
			// Returning null is the whole implementation of IHasImage here.
			get { return null; }
		}

        /// <summary>
        /// Swaps the toggle icon directly because activating a panel plugin shows the left view.
        /// The button colours are refreshed even when the command is disabled.
        /// </summary>
        private void ftbarBookmarks_Click(object sender, EventArgs e)
        {
            // The sender's Tag is the bookmarks plugin object stored by UpdatePlugins, so the
            // manager is asked about that plugin itself, not about a "pdf:" id.
            if (fEventsManager != null && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
                // Activating the plugin changes PluginsManager.ActivePlugin, which
                // UpdatePluginsCommandButtons reads right after.
                fEventsManager.PluginsManager.ActivateStandardPlugin(EStandardPlugins.Bookmarks);

                // Special case for left view covering combination
                ftbarToggleLeftView.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.CloseButton_hover1;
            }

            // Dereferences fEventsManager without a guard, so this handler relies on Initialize
            // having run.
            UpdatePluginsCommandButtons();
        }

        /// <summary>
        /// Mirrors ftbarBookmarks_Click with the thumbnails plugin. Only the plugin id differs.
        /// </summary>
        private void ftbarPages_Click(object sender, EventArgs e)
        {
            if (fEventsManager != null && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
                fEventsManager.PluginsManager.ActivateStandardPlugin(EStandardPlugins.Thumbnails);

                // Special case for left view covering combination
                ftbarToggleLeftView.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.CloseButton_hover1;
            }

            UpdatePluginsCommandButtons();
        }

        /// <summary>
        /// Only flips the flag; the icon and down color follow from the LeftViewVisibleChanged
        /// handler.
        /// </summary>
        private void ftbarToggleLeftView_Click(object sender, EventArgs e)
        {
            // Assigning the property is expected to raise LeftViewVisibleChanged, which is how the
            // icon gets updated.
            if (fEventsManager.LeftViewVisible) fEventsManager.LeftViewVisible = false;
            else fEventsManager.LeftViewVisible = true;
        }

		/// <summary>
		/// The Enabled state set in the idle loop can be one idle pass old, so every command click
		/// asks CommandIsEnabled again with the sender's Tag at click time.
		/// </summary>
		private void ftbarChooseFont_Click(object sender, EventArgs e)
		{
			if (fEventsManager != null && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
				// Opens the manager's font selection. The toggle refresh below runs only inside
				// this guarded branch.
				fEventsManager.SelectFont();
                // The font dialog can change bold, italic and underline, so the toggle states are
                // read back afterwards.
                UpdateBoldItalicsUnderlineStates();
			}
		}
		
		/// <summary>
		/// The four text alignment buttons are separate push buttons. Nothing here un-presses the
		/// others when one is chosen.
		/// </summary>
		private void ftbarAlignLeft_Click(object sender, EventArgs e)
		{
			if (fEventsManager != null && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
				fEventsManager.SetTextAlignLeft();
			}
		}
		
		private void ftbarAlignCenter_Click(object sender, EventArgs e)
		{
			if (fEventsManager != null && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
				fEventsManager.SetTextAlignCenter();
			}
		}
		
		private void ftbarAlignRight_Click(object sender, EventArgs e)
		{
			if (fEventsManager != null && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
				fEventsManager.SetTextAlignRight();
			}
		}
		
		private void ftbarAlignJustify_Click(object sender, EventArgs e)
		{
			if (fEventsManager != null && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
				fEventsManager.SetTextAlignJustify();
			}
		}
		
		/// <summary>
		/// Undo and redo are sent without any toolbar state change. Their enabled state comes only
		/// from the idle poll.
		/// </summary>
		private void ftbarUndo_Click(object sender, EventArgs e)
		{
			if (fEventsManager != null && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
				fEventsManager.EditUndo();
			}
		}
		
		private void ftbarRedo_Click(object sender, EventArgs e)
		{
			if (fEventsManager != null && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
				fEventsManager.EditRedo();
			}
		}

		/// <summary>
		/// Calls the manager's SendToFront for the "Bring to Front" button. The names differ, but
		/// the pairing is fixed here.
		/// </summary>
		private void ftbarBringToFront_Click(object sender, EventArgs e)
		{
			if (fEventsManager != null && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
				fEventsManager.SendToFront();
			}
		}
		
		private void ftbarSendToBack_Click(object sender, EventArgs e)
		{
			if (fEventsManager != null && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
				fEventsManager.SendToBack();
			}
		}

        /// <summary>
        /// Adds nothing to the base resize handling. The layout comes entirely from the designer
        /// resources.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        /// <summary>
        /// Updates the label even before Initialize, when no zoom is forwarded. The slider runs
        /// from 20 to 1000 on a log scale.
        /// </summary>
        private void facZoomBar_PositionChanged(object sender, EventArgs e)
        {
            if (fEventsManager != null)
            {
                // Forwards the slider's clamped Position, not a raw drag amount, so the manager
                // only sees values inside 20–1000.
                fEventsManager.DoZoom(facZoomBar.Position);
            }

            // Example: Position 250 gives the label text "250%".
            facLabelZoomPercent.Text = facZoomBar.Position.ToString() + "%";
        }

        /// <summary>
        /// Forwards to the events manager first, then moves the slider. If moving the slider raises
        /// PositionChanged, that handler forwards the same value a second time and refreshes the
        /// percent label.
        /// </summary>
        private void DoZoom(int aZoomValue)
        {
            // Set Control Values
            if (fEventsManager != null)
            {
                // The manager is updated before the slider moves, so it already holds the new
                // value when PositionChanged forwards it again.
                fEventsManager.DoZoom(aZoomValue);
            }

            // This is the step that can re-enter facZoomBar_PositionChanged.
            facZoomBar.Position = aZoomValue;
        }

        /// <summary>
        /// The presets from 25 to 1000 all lie inside the slider range of 20 to 1000.
        /// </summary>
        private void toolStripMenuItemZoom25_Click(object sender, EventArgs e)
        {
            // Each preset goes through DoZoom, so the manager, the slider and the label all end on
            // the same value. For example, 25 gives "25%".
            DoZoom(25);
        }

        private void toolStripMenuItemZoom50_Click(object sender, EventArgs e)
        {
            DoZoom(50);
        }

        private void toolStripMenuItemZoom75_Click(object sender, EventArgs e)
        {
            DoZoom(75);
        }

        private void toolStripMenuItemZoom100_Click(object sender, EventArgs e)
        {
            DoZoom(100);
        }
        /// <summary>
        /// Presets 200, 500 and 1000 follow the same path. 1000 sits exactly at the slider maximum.
        /// </summary>
        private void toolStripMenuItemZoom200_Click(object sender, EventArgs e)
        {
            DoZoom(200);
        }
        private void toolStripMenuItemZoom500_Click(object sender, EventArgs e)
        {
            DoZoom(500);
        }
        private void toolStripMenuItemZoom1000_Click(object sender, EventArgs e)
        {
            DoZoom(1000);
        }

        /// <summary>
        /// The six object alignment buttons and the two same-size buttons share this guarded
        /// pattern, each with its own Tag and manager call.
        /// </summary>
        private void ftbarAlignToLeft_Click(object sender, EventArgs e)
        {
            if (fEventsManager != null && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
                fEventsManager.AlignToLeft();
            }
        }

        private void ftbarAlignToRight_Click(object sender, EventArgs e)
        {
            if (fEventsManager != null && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
                fEventsManager.AlignToRight();
            }
        }

        private void ftbarAlignToTop_Click(object sender, EventArgs e)
        {
            if (fEventsManager != null && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
                fEventsManager.AlignToTop();
            }
        }

        private void ftbarAlignToBottom_Click(object sender, EventArgs e)
        {
            if (fEventsManager != null && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
                fEventsManager.AlignToBottom();
            }
        }

        private void ftbarAlignVerticalCenter_Click(object sender, EventArgs e)
        {
            if (fEventsManager != null && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
                fEventsManager.AlignToVerticalCenter();
            }
        }

        private void ftbarAlignHorizontalCenter_Click(object sender, EventArgs e)
        {
            if (fEventsManager != null && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
                fEventsManager.AlignToHorizontalCenter();
            }
        }

        /// <summary>
        /// Same guard as the alignment handlers, followed by the manager's width-matching command.
        /// </summary>
        private void ftbarMakeSameWidth_Click(object sender, EventArgs e)
        {
            if (fEventsManager != null && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
                fEventsManager.MakeSameWidth();
            }
        }

        private void ftbarMakeSameHeight_Click(object sender, EventArgs e)
        {
            if (fEventsManager != null && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
                fEventsManager.MakeSameHeight();
            }
        }

        /// <summary>
        /// Checks ftbarBold.Tag rather than the sender, and runs on every state change, whichever
        /// way the toggle moved.
        /// </summary>
        private void ftbarBold_ButtonStateChanged(ButtonState buttonState)
        {
            if (fEventsManager != null && fEventsManager.CommandIsEnabled(ftbarBold.Tag))
            {
                fEventsManager.SetTextBold();
            }
        }

        /// <summary>
        /// Like the bold handler, this checks the button's own Tag, not a sender.
        /// </summary>
        private void ftbarItalics_ButtonStateChanged(ButtonState buttonState)
        {
            if (fEventsManager != null && fEventsManager.CommandIsEnabled(ftbarItalics.Tag))
            {
                fEventsManager.SetTextItalic();
            }
        }

        /// <summary>
        /// Same pattern for underline, sending SetTextUnderline.
        /// </summary>
        private void ftbarUnderline_ButtonStateChanged(ButtonState buttonState)
        {
            if (fEventsManager != null && fEventsManager.CommandIsEnabled(ftbarUnderline.Tag))
            {
                fEventsManager.SetTextUnderline();
            }
        }

        /// <summary>
        /// Shows the menu just under the button, in toolbar coordinates: x is the button's Left and
        /// y its Height. base.OnClick then raises the toolbar's own Click event.
        /// </summary>
        private void ftbarMorePlugins_Click(object sender, EventArgs e)
        {
            // The menu comes from the button's ContextMenuStrip property, which the designer set
            // to contextMenuStripMorePlugins.
            if (ftbarMorePlugins.ContextMenuStrip != null)
            {
                // Example: for a button at Left 400 with Height 31, the menu opens at (400, 31)
                // relative to this toolbar, just below the button's bottom edge.
                Point lPos = new Point(ftbarMorePlugins.Left, ftbarMorePlugins.Height);
                ftbarMorePlugins.ContextMenuStrip.Show(this, lPos);
            }
            base.OnClick(e);
        }

        /// <summary>
        /// Rebuilds the plugin menu from scratch, and Clear comes first so repeated calls never
        /// duplicate entries. The menu and the two Tags stay untouched when there is no plugins
        /// manager or menu.
        /// </summary>
        private void UpdatePlugins()
        {
            // Reads fEventsManager without a null check, so this runs only after the manager is
            // stored.
            acPluginsManager lManager = fEventsManager.PluginsManager;
            if (lManager == null || ftbarMorePlugins == null || ftbarMorePlugins.ContextMenuStrip == null)
                return;

            // Both margins are hidden so plugin titles sit flush left, with no space for check
            // marks or images.
            ftbarMorePlugins.ContextMenuStrip.ShowCheckMargin = false;
            ftbarMorePlugins.ContextMenuStrip.ShowImageMargin = false;

            // Until this runs the two buttons have no Tag. From here on their Tag is the plugin
            // object, and that object is what CommandIsEnabled receives for them in the idle loop
            // and the click handlers.
            ftbarBookmarks.Tag = lManager.GetStandardPlugin(EStandardPlugins.Bookmarks);
            ftbarPages.Tag = lManager.GetStandardPlugin(EStandardPlugins.Thumbnails);

            ToolStripItemCollection lColl = ftbarMorePlugins.ContextMenuStrip.Items;
            // Items are removed before adding, so the menu always lists exactly the manager's
            // current plugins, once each.
            lColl.Clear();
            foreach (acPlugin lPlugin in lManager.Plugins)
            {
                // Each plugin's Title becomes the item text. An empty Plugins collection leaves an
                // empty menu.
                ToolStripItem lStrip = lColl.Add(lPlugin.Title);
                // The plugin object rides in the item's Tag so pluginMenuItem_Click can get it
                // back from the sender.
                lStrip.Tag = lPlugin;
                lStrip.Enabled = true;
                // A fresh handler is attached to each newly created item. The cleared items are no
                // longer in the menu to be clicked.
                lStrip.Click += new EventHandler(pluginMenuItem_Click);
            }
        }

        /// <summary>
        /// The active panel is shown by swapping its UpStateColor to the down color, so the
        /// highlight stays while the button is released. All three buttons are reset first, so at
        /// most one is highlighted.
        /// </summary>
        private void UpdatePluginsCommandButtons()
        {
            // None stays when no plugin is active, so the if chain below highlights nothing.
            EStandardPlugins lActiveId = EStandardPlugins.None;
            if (fEventsManager.PluginsManager.ActivePlugin != null)
            {
                lActiveId = fEventsManager.PluginsManager.ActivePlugin.StandardID;
            }

            // Update the current buttons status
            ftbarToggleLeftView.ButtonState = fEventsManager.LeftViewVisible ? ButtonState.Pushed : ButtonState.Normal;

            // The more-plugins button is reset here but is never given the down colour by this
            // method.
            ftbarMorePlugins.UpStateColor = acColorConstants2.DOCUMENTTOOLBAR_BTN_UP;
            ftbarMorePlugins.ButtonState = ButtonState.Normal;

            ftbarBookmarks.UpStateColor = acColorConstants2.DOCUMENTTOOLBAR_BTN_UP;
            ftbarBookmarks.ButtonState = ButtonState.Normal;

            ftbarPages.UpStateColor = acColorConstants2.DOCUMENTTOOLBAR_BTN_UP;
            ftbarPages.ButtonState = ButtonState.Normal;

            // Only the Bookmarks and Thumbnails ids have buttons. Any other active id leaves all
            // three buttons at the up colour.
            if (lActiveId == EStandardPlugins.Bookmarks)
            {
                ftbarBookmarks.UpStateColor = acColorConstants2.DOCUMENTTOOLBAR_BTN_DOWN;
            }
            else if (lActiveId == EStandardPlugins.Thumbnails)
            {
                ftbarPages.UpStateColor = acColorConstants2.DOCUMENTTOOLBAR_BTN_DOWN;
            }
        }

        /// <summary>
        /// An unloaded plugin is loaded and the menu rebuilt, while an already loaded one is
        /// activated and the panel buttons recoloured. When LoadPlugin or ActivatePlugin returns
        /// false, nothing else changes.
        /// </summary>
        private void pluginMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the manager before checking the sender, so this also needs Initialize to have
            // run.
            acPluginsManager lManager = fEventsManager.PluginsManager;
            ToolStripItem lStrip = sender as ToolStripItem;
            if (lStrip != null)
            {
                // Items whose Tag is not an acPlugin are ignored.
                acPlugin lPlugin = lStrip.Tag as acPlugin;
                if (lPlugin != null)
                {
                    // Loading goes through UpdatePlugins because a newly loaded plugin can change
                    // what the menu and the two panel Tags hold.
                    if (lPlugin.instance == null && lManager.LoadPlugin(lPlugin, true))
                    {
                        UpdatePlugins();
                    }
                    else if (lPlugin.instance != null && lManager.ActivatePlugin(lPlugin))
                    {
                        // Recolours only the panel buttons. The menu stays as it was.
                        UpdatePluginsCommandButtons();
                    }
                }
            }
        }
        #endregion // Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Unsubscribing runs only for explicit disposal, not from a finalizer pass.
			if (disposing)
			{
                // The handlers attached by Initialize go with the toolbar, so neither the static
                // Idle event nor the manager keeps a disposed toolbar alive and running.
                Application.Idle -= new EventHandler(Application_Idle);
                // A toolbar that never ran Initialize has nothing to unsubscribe from the manager.
                if (fEventsManager != null)
                {
                    fEventsManager.SelectItem -= new OnSelectItemHandler(fEventsManager_SelectItem);
                    fEventsManager.Refresh -= new OnRefresh(fEventsManager_Refresh);
                    fEventsManager.LeftViewVisibleChanged -= new OnLeftViewVisibleChanged(fEventsManager_LeftViewVisibleChanged);
                }
				if (components != null) 
				{
					// Disposes the two context menus, which were created with this container.
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Component Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(acDocumentToolBar));
            this.contextMenuStripZoom = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemZoom25 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemZoom50 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemZoom75 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemZoom100 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemZoom200 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemZoom500 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemZoom1000 = new System.Windows.Forms.ToolStripMenuItem();
            this.ftbarToggleLeftView = new Cyritra.acControls.acTransparentImageButton();
            this.acTransparentImageButton2 = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarMakeSameWidth = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarMakeSameHeight = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarAlignVerticalCenter = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarAlignHorizontalCenter = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarAlignToRight = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarAlignToTop = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarAlignToBottom = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarAlignToLeft = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarZoom = new Cyritra.acControls.acToolbarButton();
            this.facLabelZoomPercent = new Cyritra.acControls.acTransparentImageButton();
            this.facLabelZoom = new Cyritra.acControls.acTransparentImageButton();
            this.facZoomBar = new Cyritra.acControls.acTrackBar();
            this.acTransparentImageButton1 = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarBringToFront = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarSendToBack = new Cyritra.acControls.acTransparentImageButton();
            this.acTransparentImageButton15 = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarUndo = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarRedo = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarAlignCenter = new Cyritra.acControls.acTransparentImageButton();
            this.acTransparentImageButton12 = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarAlignRight = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarAlignJustify = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarAlignLeft = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarBold = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarItalics = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarUnderline = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarChooseFont = new Cyritra.acControls.acTransparentImageButton();
            this.acTransparentImageButton3 = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarPages = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarBookmarks = new Cyritra.acControls.acTransparentImageButton();
            this.ftbarMorePlugins = new Cyritra.acControls.acTransparentImageButton();
            this.contextMenuStripMorePlugins = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStripZoom.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripZoom
            // 
            resources.ApplyResources(this.contextMenuStripZoom, "contextMenuStripZoom");
            this.contextMenuStripZoom.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripZoom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemZoom25,
            this.toolStripMenuItemZoom50,
            this.toolStripMenuItemZoom75,
            this.toolStripMenuItemZoom100,
            this.toolStripMenuItemZoom200,
            this.toolStripMenuItemZoom500,
            this.toolStripMenuItemZoom1000});
            this.contextMenuStripZoom.Name = "contextMenuStripZoom";
            this.contextMenuStripZoom.ShowImageMargin = false;
            // 
            // toolStripMenuItemZoom25
            // 
            resources.ApplyResources(this.toolStripMenuItemZoom25, "toolStripMenuItemZoom25");
            this.toolStripMenuItemZoom25.Name = "toolStripMenuItemZoom25";
            this.toolStripMenuItemZoom25.Click += new System.EventHandler(this.toolStripMenuItemZoom25_Click);
            // 
            // toolStripMenuItemZoom50
            // 
            resources.ApplyResources(this.toolStripMenuItemZoom50, "toolStripMenuItemZoom50");
            this.toolStripMenuItemZoom50.Name = "toolStripMenuItemZoom50";
            this.toolStripMenuItemZoom50.Click += new System.EventHandler(this.toolStripMenuItemZoom50_Click);
            // 
            // toolStripMenuItemZoom75
            // 
            resources.ApplyResources(this.toolStripMenuItemZoom75, "toolStripMenuItemZoom75");
            this.toolStripMenuItemZoom75.Name = "toolStripMenuItemZoom75";
            this.toolStripMenuItemZoom75.Click += new System.EventHandler(this.toolStripMenuItemZoom75_Click);
            // 
            // toolStripMenuItemZoom100
            // 
            resources.ApplyResources(this.toolStripMenuItemZoom100, "toolStripMenuItemZoom100");
            this.toolStripMenuItemZoom100.Name = "toolStripMenuItemZoom100";
            this.toolStripMenuItemZoom100.Click += new System.EventHandler(this.toolStripMenuItemZoom100_Click);
            // 
            // toolStripMenuItemZoom200
            // 
            resources.ApplyResources(this.toolStripMenuItemZoom200, "toolStripMenuItemZoom200");
            this.toolStripMenuItemZoom200.Name = "toolStripMenuItemZoom200";
            this.toolStripMenuItemZoom200.Click += new System.EventHandler(this.toolStripMenuItemZoom200_Click);
            // 
            // toolStripMenuItemZoom500
            // 
            resources.ApplyResources(this.toolStripMenuItemZoom500, "toolStripMenuItemZoom500");
            this.toolStripMenuItemZoom500.Name = "toolStripMenuItemZoom500";
            this.toolStripMenuItemZoom500.Click += new System.EventHandler(this.toolStripMenuItemZoom500_Click);
            // 
            // toolStripMenuItemZoom1000
            // 
            resources.ApplyResources(this.toolStripMenuItemZoom1000, "toolStripMenuItemZoom1000");
            this.toolStripMenuItemZoom1000.Name = "toolStripMenuItemZoom1000";
            this.toolStripMenuItemZoom1000.Click += new System.EventHandler(this.toolStripMenuItemZoom1000_Click);
            // 
            // ftbarToggleLeftView
            // 
            resources.ApplyResources(this.ftbarToggleLeftView, "ftbarToggleLeftView");
            this.ftbarToggleLeftView.BackColor = System.Drawing.SystemColors.Control;
            this.ftbarToggleLeftView.BackgroundImage = global::PDFCreactiveDoc.Net.Properties.Resources.Menu_Background_repeat_10x312;
            this.ftbarToggleLeftView.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarToggleLeftView.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarToggleLeftView.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarToggleLeftView.HintText = "Show Pages";
            this.ftbarToggleLeftView.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarToggleLeftView.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarToggleLeftView.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarToggleLeftView.Name = "ftbarToggleLeftView";
            this.ftbarToggleLeftView.PaintBorders = false;
            this.ftbarToggleLeftView.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarToggleLeftView.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarToggleLeftView.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.CloseButton_normal1;
            this.ftbarToggleLeftView.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarToggleLeftView.Click += new System.EventHandler(this.ftbarToggleLeftView_Click);
            // 
            // acTransparentImageButton2
            // 
            resources.ApplyResources(this.acTransparentImageButton2, "acTransparentImageButton2");
            this.acTransparentImageButton2.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.acTransparentImageButton2.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.acTransparentImageButton2.DownStateColor = System.Drawing.SystemColors.Control;
            this.acTransparentImageButton2.HintText = null;
            this.acTransparentImageButton2.HoverStateColor = System.Drawing.Color.Transparent;
            this.acTransparentImageButton2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.acTransparentImageButton2.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.acTransparentImageButton2.Name = "acTransparentImageButton2";
            this.acTransparentImageButton2.PaintBorders = false;
            this.acTransparentImageButton2.TextPadding = new System.Windows.Forms.Padding(0);
            this.acTransparentImageButton2.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.acTransparentImageButton2.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Grey_bar_horizontal1;
            this.acTransparentImageButton2.UpStateColor = System.Drawing.SystemColors.ControlDark;
            // 
            // ftbarMakeSameWidth
            // 
            resources.ApplyResources(this.ftbarMakeSameWidth, "ftbarMakeSameWidth");
            this.ftbarMakeSameWidth.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarMakeSameWidth.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarMakeSameWidth.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarMakeSameWidth.HintText = "Make Same Width";
            this.ftbarMakeSameWidth.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarMakeSameWidth.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarMakeSameWidth.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarMakeSameWidth.Name = "ftbarMakeSameWidth";
            this.ftbarMakeSameWidth.PaintBorders = false;
            this.ftbarMakeSameWidth.Tag = "pdf:53786";
            this.ftbarMakeSameWidth.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarMakeSameWidth.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarMakeSameWidth.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Alignment7_normal1;
            this.ftbarMakeSameWidth.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarMakeSameWidth.Click += new System.EventHandler(this.ftbarMakeSameWidth_Click);
            // 
            // ftbarMakeSameHeight
            // 
            resources.ApplyResources(this.ftbarMakeSameHeight, "ftbarMakeSameHeight");
            this.ftbarMakeSameHeight.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarMakeSameHeight.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarMakeSameHeight.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarMakeSameHeight.HintText = "Make Same Height";
            this.ftbarMakeSameHeight.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarMakeSameHeight.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarMakeSameHeight.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarMakeSameHeight.Name = "ftbarMakeSameHeight";
            this.ftbarMakeSameHeight.PaintBorders = false;
            this.ftbarMakeSameHeight.Tag = "pdf:53787";
            this.ftbarMakeSameHeight.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarMakeSameHeight.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarMakeSameHeight.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Alignment8_normal1;
            this.ftbarMakeSameHeight.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarMakeSameHeight.Click += new System.EventHandler(this.ftbarMakeSameHeight_Click);
            // 
            // ftbarAlignVerticalCenter
            // 
            resources.ApplyResources(this.ftbarAlignVerticalCenter, "ftbarAlignVerticalCenter");
            this.ftbarAlignVerticalCenter.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarAlignVerticalCenter.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarAlignVerticalCenter.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarAlignVerticalCenter.HintText = "Vertical Center";
            this.ftbarAlignVerticalCenter.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarAlignVerticalCenter.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignVerticalCenter.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarAlignVerticalCenter.Name = "ftbarAlignVerticalCenter";
            this.ftbarAlignVerticalCenter.PaintBorders = false;
            this.ftbarAlignVerticalCenter.Tag = "pdf:53784";
            this.ftbarAlignVerticalCenter.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignVerticalCenter.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarAlignVerticalCenter.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Alignment5_normal1;
            this.ftbarAlignVerticalCenter.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarAlignVerticalCenter.Click += new System.EventHandler(this.ftbarAlignVerticalCenter_Click);
            // 
            // ftbarAlignHorizontalCenter
            // 
            resources.ApplyResources(this.ftbarAlignHorizontalCenter, "ftbarAlignHorizontalCenter");
            this.ftbarAlignHorizontalCenter.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarAlignHorizontalCenter.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarAlignHorizontalCenter.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarAlignHorizontalCenter.HintText = "Horizontal Center";
            this.ftbarAlignHorizontalCenter.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarAlignHorizontalCenter.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignHorizontalCenter.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarAlignHorizontalCenter.Name = "ftbarAlignHorizontalCenter";
            this.ftbarAlignHorizontalCenter.PaintBorders = false;
            this.ftbarAlignHorizontalCenter.Tag = "pdf:53785";
            this.ftbarAlignHorizontalCenter.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignHorizontalCenter.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarAlignHorizontalCenter.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Alignment6_normal1;
            this.ftbarAlignHorizontalCenter.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarAlignHorizontalCenter.Click += new System.EventHandler(this.ftbarAlignHorizontalCenter_Click);
            // 
            // ftbarAlignToRight
            // 
            resources.ApplyResources(this.ftbarAlignToRight, "ftbarAlignToRight");
            this.ftbarAlignToRight.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarAlignToRight.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarAlignToRight.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarAlignToRight.HintText = "Align Rights";
            this.ftbarAlignToRight.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarAlignToRight.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignToRight.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarAlignToRight.Name = "ftbarAlignToRight";
            this.ftbarAlignToRight.PaintBorders = false;
            this.ftbarAlignToRight.Tag = "pdf:53781";
            this.ftbarAlignToRight.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignToRight.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarAlignToRight.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Alignment2_normal1;
            this.ftbarAlignToRight.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarAlignToRight.Click += new System.EventHandler(this.ftbarAlignToRight_Click);
            // 
            // ftbarAlignToTop
            // 
            resources.ApplyResources(this.ftbarAlignToTop, "ftbarAlignToTop");
            this.ftbarAlignToTop.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarAlignToTop.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarAlignToTop.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarAlignToTop.HintText = "Align Tops";
            this.ftbarAlignToTop.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarAlignToTop.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignToTop.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarAlignToTop.Name = "ftbarAlignToTop";
            this.ftbarAlignToTop.PaintBorders = false;
            this.ftbarAlignToTop.Tag = "pdf:53782";
            this.ftbarAlignToTop.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignToTop.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarAlignToTop.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Alignment3_normal1;
            this.ftbarAlignToTop.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarAlignToTop.Click += new System.EventHandler(this.ftbarAlignToTop_Click);
            // 
            // ftbarAlignToBottom
            // 
            resources.ApplyResources(this.ftbarAlignToBottom, "ftbarAlignToBottom");
            this.ftbarAlignToBottom.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarAlignToBottom.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarAlignToBottom.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarAlignToBottom.HintText = "Align Bottoms";
            this.ftbarAlignToBottom.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarAlignToBottom.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignToBottom.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarAlignToBottom.Name = "ftbarAlignToBottom";
            this.ftbarAlignToBottom.PaintBorders = false;
            this.ftbarAlignToBottom.Tag = "pdf:53783";
            this.ftbarAlignToBottom.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignToBottom.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarAlignToBottom.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Alignment4_normal1;
            this.ftbarAlignToBottom.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarAlignToBottom.Click += new System.EventHandler(this.ftbarAlignToBottom_Click);
            // 
            // ftbarAlignToLeft
            // 
            resources.ApplyResources(this.ftbarAlignToLeft, "ftbarAlignToLeft");
            this.ftbarAlignToLeft.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarAlignToLeft.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarAlignToLeft.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarAlignToLeft.HintText = "Align Lefts";
            this.ftbarAlignToLeft.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarAlignToLeft.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignToLeft.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarAlignToLeft.Name = "ftbarAlignToLeft";
            this.ftbarAlignToLeft.PaintBorders = false;
            this.ftbarAlignToLeft.Tag = "pdf:53780";
            this.ftbarAlignToLeft.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignToLeft.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarAlignToLeft.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Alignment1_normal1;
            this.ftbarAlignToLeft.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarAlignToLeft.Click += new System.EventHandler(this.ftbarAlignToLeft_Click);
            // 
            // ftbarZoom
            // 
            resources.ApplyResources(this.ftbarZoom, "ftbarZoom");
            this.ftbarZoom.AllowDrop = true;
            this.ftbarZoom.ArrowColor = System.Drawing.Color.White;
            this.ftbarZoom.ArrowPadding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.ftbarZoom.ArrowPosition = Cyritra.acControls.EItemAlign.MiddleRight;
            this.ftbarZoom.ArrowSize = 1;
            this.ftbarZoom.BackColor = System.Drawing.Color.LawnGreen;
            this.ftbarZoom.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarZoom.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarZoom.ContextMenuStrip = this.contextMenuStripZoom;
            this.ftbarZoom.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarZoom.HintText = "Select Zoom Value";
            this.ftbarZoom.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarZoom.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarZoom.ImagePosition = Cyritra.acControls.EItemAlign.MiddleLeft;
            this.ftbarZoom.Name = "ftbarZoom";
            this.ftbarZoom.NonTransImageLeftPadding = -4;
            this.ftbarZoom.PaintBorders = false;
            this.ftbarZoom.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarZoom.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarZoom.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._04_ZoomTool_Normal1;
            this.ftbarZoom.UpStateColor = System.Drawing.SystemColors.ControlDark;
            // 
            // facLabelZoomPercent
            // 
            resources.ApplyResources(this.facLabelZoomPercent, "facLabelZoomPercent");
            this.facLabelZoomPercent.ButtonMode = Cyritra.acControls.ButtonMode.Static;
            this.facLabelZoomPercent.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.facLabelZoomPercent.DownStateColor = System.Drawing.SystemColors.Control;
            this.facLabelZoomPercent.ForeColor = System.Drawing.Color.White;
            this.facLabelZoomPercent.HintText = null;
            this.facLabelZoomPercent.HoverStateColor = System.Drawing.Color.Transparent;
            this.facLabelZoomPercent.ImagePadding = new System.Windows.Forms.Padding(0);
            this.facLabelZoomPercent.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.facLabelZoomPercent.Name = "facLabelZoomPercent";
            this.facLabelZoomPercent.PaintBorders = false;
            this.facLabelZoomPercent.TextPadding = new System.Windows.Forms.Padding(0);
            this.facLabelZoomPercent.TextPosition = Cyritra.acControls.EItemAlign.MiddleLeft;
            this.facLabelZoomPercent.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Transparent_Trans_10x10;
            this.facLabelZoomPercent.UpStateColor = System.Drawing.SystemColors.ControlDark;
            // 
            // facLabelZoom
            // 
            resources.ApplyResources(this.facLabelZoom, "facLabelZoom");
            this.facLabelZoom.ButtonMode = Cyritra.acControls.ButtonMode.Static;
            this.facLabelZoom.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.facLabelZoom.DownStateColor = System.Drawing.SystemColors.Control;
            this.facLabelZoom.ForeColor = System.Drawing.Color.White;
            this.facLabelZoom.HintText = null;
            this.facLabelZoom.HoverStateColor = System.Drawing.Color.Transparent;
            this.facLabelZoom.ImagePadding = new System.Windows.Forms.Padding(0);
            this.facLabelZoom.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.facLabelZoom.Name = "facLabelZoom";
            this.facLabelZoom.PaintBorders = false;
            this.facLabelZoom.TextPadding = new System.Windows.Forms.Padding(0);
            this.facLabelZoom.TextPosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.facLabelZoom.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Transparent_Trans_10x10;
            this.facLabelZoom.UpStateColor = System.Drawing.SystemColors.ControlDark;
            // 
            // facZoomBar
            // 
            resources.ApplyResources(this.facZoomBar, "facZoomBar");
            this.facZoomBar.ActivatedImage = null;
            this.facZoomBar.BackgroundImage = global::PDFCreactiveDoc.Net.Properties.Resources.ToolBar_ZoomBar_C3_110x12;
            this.facZoomBar.HintText = null;
            this.facZoomBar.MaxValue = 1000;
            this.facZoomBar.MinValue = 20;
            this.facZoomBar.MouseHoverImage = global::PDFCreactiveDoc.Net.Properties.Resources._03_Zoomball_Hover1;
            this.facZoomBar.Name = "facZoomBar";
            this.facZoomBar.Position = 20;
            this.facZoomBar.ScaleType = Cyritra.acControls.ScaleType.LogScale;
            this.facZoomBar.ThumbImage = global::PDFCreactiveDoc.Net.Properties.Resources._03_Zoomball_Hover1;
            this.facZoomBar.Transparent = true;
            this.facZoomBar.TransparentColor = System.Drawing.Color.Fuchsia;
            this.facZoomBar.PositionChanged += new System.EventHandler(this.facZoomBar_PositionChanged);
            // 
            // acTransparentImageButton1
            // 
            resources.ApplyResources(this.acTransparentImageButton1, "acTransparentImageButton1");
            this.acTransparentImageButton1.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.acTransparentImageButton1.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.acTransparentImageButton1.DownStateColor = System.Drawing.SystemColors.Control;
            this.acTransparentImageButton1.HintText = null;
            this.acTransparentImageButton1.HoverStateColor = System.Drawing.Color.Transparent;
            this.acTransparentImageButton1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.acTransparentImageButton1.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.acTransparentImageButton1.Name = "acTransparentImageButton1";
            this.acTransparentImageButton1.PaintBorders = false;
            this.acTransparentImageButton1.TextPadding = new System.Windows.Forms.Padding(0);
            this.acTransparentImageButton1.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.acTransparentImageButton1.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Grey_bar_horizontal1;
            this.acTransparentImageButton1.UpStateColor = System.Drawing.SystemColors.ControlDark;
            // 
            // ftbarBringToFront
            // 
            resources.ApplyResources(this.ftbarBringToFront, "ftbarBringToFront");
            this.ftbarBringToFront.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarBringToFront.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarBringToFront.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarBringToFront.HintText = "Bring to Front";
            this.ftbarBringToFront.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarBringToFront.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarBringToFront.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarBringToFront.Name = "ftbarBringToFront";
            this.ftbarBringToFront.PaintBorders = false;
            this.ftbarBringToFront.Tag = "pdf:53769";
            this.ftbarBringToFront.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarBringToFront.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarBringToFront.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._08_SendtoFront_Normal1;
            this.ftbarBringToFront.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarBringToFront.Click += new System.EventHandler(this.ftbarBringToFront_Click);
            // 
            // ftbarSendToBack
            // 
            resources.ApplyResources(this.ftbarSendToBack, "ftbarSendToBack");
            this.ftbarSendToBack.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarSendToBack.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarSendToBack.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarSendToBack.HintText = "Send to Back";
            this.ftbarSendToBack.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarSendToBack.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarSendToBack.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarSendToBack.Name = "ftbarSendToBack";
            this.ftbarSendToBack.PaintBorders = false;
            this.ftbarSendToBack.Tag = "pdf:53770";
            this.ftbarSendToBack.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarSendToBack.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarSendToBack.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._09_SendtoBack_Normal1;
            this.ftbarSendToBack.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarSendToBack.Click += new System.EventHandler(this.ftbarSendToBack_Click);
            // 
            // acTransparentImageButton15
            // 
            resources.ApplyResources(this.acTransparentImageButton15, "acTransparentImageButton15");
            this.acTransparentImageButton15.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.acTransparentImageButton15.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.acTransparentImageButton15.DownStateColor = System.Drawing.SystemColors.Control;
            this.acTransparentImageButton15.HintText = null;
            this.acTransparentImageButton15.HoverStateColor = System.Drawing.Color.Transparent;
            this.acTransparentImageButton15.ImagePadding = new System.Windows.Forms.Padding(0);
            this.acTransparentImageButton15.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.acTransparentImageButton15.Name = "acTransparentImageButton15";
            this.acTransparentImageButton15.PaintBorders = false;
            this.acTransparentImageButton15.TextPadding = new System.Windows.Forms.Padding(0);
            this.acTransparentImageButton15.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.acTransparentImageButton15.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Grey_bar_horizontal1;
            this.acTransparentImageButton15.UpStateColor = System.Drawing.SystemColors.ControlDark;
            // 
            // ftbarUndo
            // 
            resources.ApplyResources(this.ftbarUndo, "ftbarUndo");
            this.ftbarUndo.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarUndo.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarUndo.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarUndo.HintText = "Undo";
            this.ftbarUndo.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarUndo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarUndo.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarUndo.Name = "ftbarUndo";
            this.ftbarUndo.PaintBorders = false;
            this.ftbarUndo.Tag = "pdf:53519";
            this.ftbarUndo.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarUndo.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarUndo.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._07_Rotate1_Normal1;
            this.ftbarUndo.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarUndo.Click += new System.EventHandler(this.ftbarUndo_Click);
            // 
            // ftbarRedo
            // 
            resources.ApplyResources(this.ftbarRedo, "ftbarRedo");
            this.ftbarRedo.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarRedo.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarRedo.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarRedo.HintText = "Redo";
            this.ftbarRedo.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarRedo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarRedo.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarRedo.Name = "ftbarRedo";
            this.ftbarRedo.PaintBorders = false;
            this.ftbarRedo.Tag = "pdf:53520";
            this.ftbarRedo.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarRedo.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarRedo.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._07_Rotate2_Normal1;
            this.ftbarRedo.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarRedo.Click += new System.EventHandler(this.ftbarRedo_Click);
            // 
            // ftbarAlignCenter
            // 
            resources.ApplyResources(this.ftbarAlignCenter, "ftbarAlignCenter");
            this.ftbarAlignCenter.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarAlignCenter.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarAlignCenter.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarAlignCenter.HintText = "Align Text Center";
            this.ftbarAlignCenter.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarAlignCenter.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignCenter.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarAlignCenter.Name = "ftbarAlignCenter";
            this.ftbarAlignCenter.PaintBorders = false;
            this.ftbarAlignCenter.Tag = "pdf:53764";
            this.ftbarAlignCenter.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignCenter.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarAlignCenter.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._06_Font2_Normal1;
            this.ftbarAlignCenter.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarAlignCenter.Click += new System.EventHandler(this.ftbarAlignCenter_Click);
            // 
            // acTransparentImageButton12
            // 
            resources.ApplyResources(this.acTransparentImageButton12, "acTransparentImageButton12");
            this.acTransparentImageButton12.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.acTransparentImageButton12.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.acTransparentImageButton12.DownStateColor = System.Drawing.SystemColors.Control;
            this.acTransparentImageButton12.HintText = null;
            this.acTransparentImageButton12.HoverStateColor = System.Drawing.Color.Transparent;
            this.acTransparentImageButton12.ImagePadding = new System.Windows.Forms.Padding(0);
            this.acTransparentImageButton12.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.acTransparentImageButton12.Name = "acTransparentImageButton12";
            this.acTransparentImageButton12.PaintBorders = false;
            this.acTransparentImageButton12.TextPadding = new System.Windows.Forms.Padding(0);
            this.acTransparentImageButton12.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.acTransparentImageButton12.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Grey_bar_horizontal1;
            this.acTransparentImageButton12.UpStateColor = System.Drawing.SystemColors.ControlDark;
            // 
            // ftbarAlignRight
            // 
            resources.ApplyResources(this.ftbarAlignRight, "ftbarAlignRight");
            this.ftbarAlignRight.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarAlignRight.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarAlignRight.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarAlignRight.HintText = "Align Text Right";
            this.ftbarAlignRight.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarAlignRight.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignRight.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarAlignRight.Name = "ftbarAlignRight";
            this.ftbarAlignRight.PaintBorders = false;
            this.ftbarAlignRight.Tag = "pdf:53765";
            this.ftbarAlignRight.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignRight.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarAlignRight.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._06_Font3_Normal1;
            this.ftbarAlignRight.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarAlignRight.Click += new System.EventHandler(this.ftbarAlignRight_Click);
            // 
            // ftbarAlignJustify
            // 
            resources.ApplyResources(this.ftbarAlignJustify, "ftbarAlignJustify");
            this.ftbarAlignJustify.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarAlignJustify.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarAlignJustify.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarAlignJustify.HintText = "Text Justification";
            this.ftbarAlignJustify.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarAlignJustify.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignJustify.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarAlignJustify.Name = "ftbarAlignJustify";
            this.ftbarAlignJustify.PaintBorders = false;
            this.ftbarAlignJustify.Tag = "pdf:53766";
            this.ftbarAlignJustify.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignJustify.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarAlignJustify.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._06_Font4_Normal1;
            this.ftbarAlignJustify.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarAlignJustify.Click += new System.EventHandler(this.ftbarAlignJustify_Click);
            // 
            // ftbarAlignLeft
            // 
            resources.ApplyResources(this.ftbarAlignLeft, "ftbarAlignLeft");
            this.ftbarAlignLeft.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarAlignLeft.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarAlignLeft.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarAlignLeft.HintText = "Align Text Left";
            this.ftbarAlignLeft.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarAlignLeft.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignLeft.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarAlignLeft.Name = "ftbarAlignLeft";
            this.ftbarAlignLeft.PaintBorders = false;
            this.ftbarAlignLeft.Tag = "pdf:53763";
            this.ftbarAlignLeft.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarAlignLeft.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarAlignLeft.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._06_Font1_Normal1;
            this.ftbarAlignLeft.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarAlignLeft.Click += new System.EventHandler(this.ftbarAlignLeft_Click);
            // 
            // ftbarBold
            // 
            resources.ApplyResources(this.ftbarBold, "ftbarBold");
            this.ftbarBold.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarBold.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarBold.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarBold.ForeColor = System.Drawing.Color.White;
            this.ftbarBold.HintText = "Bold";
            this.ftbarBold.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarBold.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarBold.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarBold.Name = "ftbarBold";
            this.ftbarBold.PaintBorders = false;
            this.ftbarBold.Tag = "pdf:53760";
            this.ftbarBold.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarBold.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarBold.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._05_Font2_Normal1;
            this.ftbarBold.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarBold.ButtonStateChanged += new Cyritra.acControls.OnButtonStateChanged(this.ftbarBold_ButtonStateChanged);
            // 
            // ftbarItalics
            // 
            resources.ApplyResources(this.ftbarItalics, "ftbarItalics");
            this.ftbarItalics.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarItalics.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarItalics.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarItalics.HintText = "Italic";
            this.ftbarItalics.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarItalics.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarItalics.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarItalics.Name = "ftbarItalics";
            this.ftbarItalics.PaintBorders = false;
            this.ftbarItalics.Tag = "pdf:53761";
            this.ftbarItalics.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarItalics.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarItalics.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._05_Font3_Normal1;
            this.ftbarItalics.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarItalics.ButtonStateChanged += new Cyritra.acControls.OnButtonStateChanged(this.ftbarItalics_ButtonStateChanged);
            // 
            // ftbarUnderline
            // 
            resources.ApplyResources(this.ftbarUnderline, "ftbarUnderline");
            this.ftbarUnderline.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarUnderline.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarUnderline.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarUnderline.ForeColor = System.Drawing.Color.White;
            this.ftbarUnderline.HintText = "Underline";
            this.ftbarUnderline.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarUnderline.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarUnderline.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarUnderline.Name = "ftbarUnderline";
            this.ftbarUnderline.PaintBorders = false;
            this.ftbarUnderline.Tag = "pdf:53762";
            this.ftbarUnderline.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarUnderline.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarUnderline.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._05_Font4_Normal1;
            this.ftbarUnderline.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarUnderline.ButtonStateChanged += new Cyritra.acControls.OnButtonStateChanged(this.ftbarUnderline_ButtonStateChanged);
            // 
            // ftbarChooseFont
            // 
            resources.ApplyResources(this.ftbarChooseFont, "ftbarChooseFont");
            this.ftbarChooseFont.BackColor = System.Drawing.SystemColors.Control;
            this.ftbarChooseFont.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.ftbarChooseFont.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarChooseFont.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarChooseFont.ForeColor = System.Drawing.Color.White;
            this.ftbarChooseFont.HintText = "Select Font";
            this.ftbarChooseFont.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarChooseFont.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarChooseFont.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarChooseFont.Name = "ftbarChooseFont";
            this.ftbarChooseFont.PaintBorders = false;
            this.ftbarChooseFont.Tag = "pdf:53768";
            this.ftbarChooseFont.TextPadding = new System.Windows.Forms.Padding(0);
            this.ftbarChooseFont.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.ftbarChooseFont.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._05_Font1_Normal1;
            this.ftbarChooseFont.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarChooseFont.Click += new System.EventHandler(this.ftbarChooseFont_Click);
            // 
            // acTransparentImageButton3
            // 
            resources.ApplyResources(this.acTransparentImageButton3, "acTransparentImageButton3");
            this.acTransparentImageButton3.ButtonMode = Cyritra.acControls.ButtonMode.PushButton;
            this.acTransparentImageButton3.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.acTransparentImageButton3.DownStateColor = System.Drawing.SystemColors.Control;
            this.acTransparentImageButton3.HintText = null;
            this.acTransparentImageButton3.HoverStateColor = System.Drawing.Color.Transparent;
            this.acTransparentImageButton3.ImagePadding = new System.Windows.Forms.Padding(0);
            this.acTransparentImageButton3.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.acTransparentImageButton3.Name = "acTransparentImageButton3";
            this.acTransparentImageButton3.PaintBorders = false;
            this.acTransparentImageButton3.TextPadding = new System.Windows.Forms.Padding(0);
            this.acTransparentImageButton3.TextPosition = Cyritra.acControls.EItemAlign.ImageTopRight;
            this.acTransparentImageButton3.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Grey_bar_horizontal1;
            this.acTransparentImageButton3.UpStateColor = System.Drawing.SystemColors.ControlDark;
            // 
            // ftbarPages
            // 
            resources.ApplyResources(this.ftbarPages, "ftbarPages");
            this.ftbarPages.ButtonMode = Cyritra.acControls.ButtonMode.Static;
            this.ftbarPages.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarPages.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarPages.ForeColor = System.Drawing.Color.White;
            this.ftbarPages.HintText = "Show Pages";
            this.ftbarPages.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarPages.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarPages.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarPages.Name = "ftbarPages";
            this.ftbarPages.PaintBorders = false;
            this.ftbarPages.TextPadding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ftbarPages.TextPosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarPages.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Transparent_Trans_31x31;
            this.ftbarPages.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarPages.Click += new System.EventHandler(this.ftbarPages_Click);
            // 
            // ftbarBookmarks
            // 
            resources.ApplyResources(this.ftbarBookmarks, "ftbarBookmarks");
            this.ftbarBookmarks.ButtonMode = Cyritra.acControls.ButtonMode.Static;
            this.ftbarBookmarks.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarBookmarks.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarBookmarks.ForeColor = System.Drawing.Color.White;
            this.ftbarBookmarks.HintText = "Show Bookmarks";
            this.ftbarBookmarks.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarBookmarks.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarBookmarks.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarBookmarks.Name = "ftbarBookmarks";
            this.ftbarBookmarks.PaintBorders = false;
            this.ftbarBookmarks.TextPadding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.ftbarBookmarks.TextPosition = Cyritra.acControls.EItemAlign.MiddleLeft;
            this.ftbarBookmarks.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Transparent_Trans_31x31;
            this.ftbarBookmarks.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarBookmarks.Click += new System.EventHandler(this.ftbarBookmarks_Click);
            // 
            // ftbarMorePlugins
            // 
            resources.ApplyResources(this.ftbarMorePlugins, "ftbarMorePlugins");
            this.ftbarMorePlugins.ButtonMode = Cyritra.acControls.ButtonMode.Static;
            this.ftbarMorePlugins.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarMorePlugins.ContextMenuStrip = this.contextMenuStripMorePlugins;
            this.ftbarMorePlugins.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarMorePlugins.ForeColor = System.Drawing.Color.White;
            this.ftbarMorePlugins.HintText = "More Plugins...";
            this.ftbarMorePlugins.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarMorePlugins.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarMorePlugins.ImagePosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarMorePlugins.Name = "ftbarMorePlugins";
            this.ftbarMorePlugins.PaintBorders = false;
            this.ftbarMorePlugins.Tag = "ToggleMorePlugins";
            this.ftbarMorePlugins.TextPadding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ftbarMorePlugins.TextPosition = Cyritra.acControls.EItemAlign.ImageCenter;
            this.ftbarMorePlugins.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Transparent_Trans_31x31;
            this.ftbarMorePlugins.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarMorePlugins.Click += new System.EventHandler(this.ftbarMorePlugins_Click);
            // 
            // contextMenuStripMorePlugins
            // 
            resources.ApplyResources(this.contextMenuStripMorePlugins, "contextMenuStripMorePlugins");
            this.contextMenuStripMorePlugins.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripMorePlugins.Name = "contextMenuStripMorePlugins";
            this.contextMenuStripMorePlugins.ShowImageMargin = false;
            // 
            // acDocumentToolBar
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = global::PDFCreactiveDoc.Net.Properties.Resources.Transparent_Trans_31x31;
            this.Controls.Add(this.ftbarMorePlugins);
            this.Controls.Add(this.ftbarToggleLeftView);
            this.Controls.Add(this.acTransparentImageButton2);
            this.Controls.Add(this.ftbarMakeSameWidth);
            this.Controls.Add(this.ftbarMakeSameHeight);
            this.Controls.Add(this.ftbarAlignVerticalCenter);
            this.Controls.Add(this.ftbarAlignHorizontalCenter);
            this.Controls.Add(this.ftbarAlignToRight);
            this.Controls.Add(this.ftbarAlignToTop);
            this.Controls.Add(this.ftbarAlignToBottom);
            this.Controls.Add(this.ftbarAlignToLeft);
            this.Controls.Add(this.ftbarZoom);
            this.Controls.Add(this.facLabelZoomPercent);
            this.Controls.Add(this.facLabelZoom);
            this.Controls.Add(this.facZoomBar);
            this.Controls.Add(this.acTransparentImageButton1);
            this.Controls.Add(this.ftbarBringToFront);
            this.Controls.Add(this.ftbarSendToBack);
            this.Controls.Add(this.acTransparentImageButton15);
            this.Controls.Add(this.ftbarUndo);
            this.Controls.Add(this.ftbarRedo);
            this.Controls.Add(this.ftbarAlignCenter);
            this.Controls.Add(this.acTransparentImageButton12);
            this.Controls.Add(this.ftbarAlignRight);
            this.Controls.Add(this.ftbarAlignJustify);
            this.Controls.Add(this.ftbarAlignLeft);
            this.Controls.Add(this.ftbarBold);
            this.Controls.Add(this.ftbarItalics);
            this.Controls.Add(this.ftbarUnderline);
            this.Controls.Add(this.ftbarChooseFont);
            this.Controls.Add(this.acTransparentImageButton3);
            this.Controls.Add(this.ftbarPages);
            this.Controls.Add(this.ftbarBookmarks);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "acDocumentToolBar";
            this.contextMenuStripZoom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	
        #endregion

    };
}
