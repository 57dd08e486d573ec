/*
 * Each test runs on the STA thread of Ui.Run and builds a fresh App, whose window is shown and has
 * its own temp folder. App.Click pumps the messages and an idle pass before and after a click, so
 * the toolbar's states are set as they would be for a user. The checks then read the editing
 * control, the EventsManager or private controls fetched by reflection. No test queues a dialog
 * answer, so any modal dialog that opens is cancelled and fails the test.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ACPDFCREACTIVEX;
using Cyritra.acControls;
using PDFCreactiveDoc.Net;
using Xunit;

namespace PDFCreactiveDoc.Tests
{
    /// <summary>
    /// The jobs of the document toolbar, each through its button or menu item.
    /// </summary>
    public class DocumentToolBarTests
    {
        [Fact]
        public void TheLeftViewToggles() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                Panel lLeftView = App.Get<Panel>(a.Form, "fLeftView");
                // The left view starts visible. The first click hides it, which the manager's flag
                // and the panel both show, and a second click brings it back.
                Assert.True(lLeftView.Visible);
                a.Click(a.DocBar, "ftbarToggleLeftView");
                Assert.False(a.Em.LeftViewVisible);
                Assert.False(lLeftView.Visible);
                a.Click(a.DocBar, "ftbarToggleLeftView");
                Assert.True(lLeftView.Visible);
            }
        });

        [Fact]
        public void BookmarksPagesAndMorePluginsShowTheirPanel() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                Control lBookmarks = App.Get<Control>(a.Form, "facBookmarkCtrl"), lPages = App.Get<Control>(a.Form, "facThumbnailCtrl");
                // The left view is hidden first, so the next assertion proves that choosing
                // Bookmarks also shows it again.
                a.Click(a.DocBar, "ftbarToggleLeftView");
                a.Click(a.DocBar, "ftbarBookmarks");
                Assert.True(a.Em.LeftViewVisible);
                Assert.True(lBookmarks.Visible);
                Assert.False(lPages.Visible);
                a.Click(a.DocBar, "ftbarPages");
                // The active plugin is checked through its StandardID, not only through which
                // panel is visible.
                Assert.Equal(EStandardPlugins.Thumbnails, a.Em.PluginsManager.ActivePlugin.StandardID);
                Assert.False(lBookmarks.Visible);
                // This item is clicked with PerformClick and no Ui.Pump follows, so the assertions
                // below need the panel switch to happen within the click itself.
                App.Get<ContextMenuStrip>(a.DocBar, "contextMenuStripMorePlugins").Items.Cast<ToolStripItem>().Single(i => i.Text == "Bookmarks").PerformClick();
                Assert.True(lBookmarks.Visible);
                Assert.False(lPages.Visible);
            }
        });

        [Theory]
        [InlineData("ftbarBold", "Bold", "1")]
        [InlineData("ftbarItalics", "Italic", "1")]
        [InlineData("ftbarUnderline", "Underline", "1")]
        [InlineData("ftbarAlignCenter", "TextAlign", "Center")]
        [InlineData("ftbarAlignRight", "TextAlign", "Right")]
        [InlineData("ftbarAlignJustify", "TextAlign", "Justify")]
        public void ATextButtonStylesTheSelectedLabel(string aButton, string aAttribute, string aValue) => Ui.Run(() =>
        {
            using (App a = new App())
            {
                // Insert returns the selected object, so the new label is the selection that the
                // button acts on.
                IacObject lLabel = a.Insert("InsertLabelStripMenuItem", 60, 60);
                a.Click(a.DocBar, aButton);
                // The flags are expected to read back as "1" and the alignments as their names,
                // for example "Center", once ToString is applied.
                Assert.Equal(aValue, lLabel.get_Attribute(aAttribute).ToString());
            }
        });

        [Fact]
        public void TheStyleButtonsFollowTheSelection() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                acButton lBold = App.Get<acButton>(a.DocBar, "ftbarBold");
                a.Insert("InsertLabelStripMenuItem", 60, 60);
                a.Click(a.DocBar, "ftbarBold");
                // The second label, at 60,300, becomes the selection and is not bold, so Bold
                // reads Normal.
                a.Insert("InsertLabelStripMenuItem", 60, 300);
                Assert.Equal(ButtonState.Normal, lBold.ButtonState);
                // 65,65 lies inside the first label, which was inserted at 60,60 and made bold, so
                // selecting it again must push the button.
                a.ClickPage(65, 65);
                Assert.Equal(ButtonState.Pushed, lBold.ButtonState);
            }
        });

        [Fact]
        public void UndoAndRedo() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                // MakePdf with no rotations gives three pages (0, 90, 0), and inserting a page
                // after one of them makes four. PageCount counts the entries of the thumbnail
                // list.
                a.Em.OpenPDFDoc(a.MakePdf("three.pdf"));
                a.Click(a.MainBar, "insertPageAfterToolStripMenuItem");
                a.Click(a.DocBar, "ftbarUndo");
                Assert.Equal(3, a.PageCount);
                a.Click(a.DocBar, "ftbarRedo");
                Assert.Equal(4, a.PageCount);
            }
        });

        [Fact]
        public void SendToBackAndBringToFront() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                IacObject lFirst = a.Insert("InsertFrameToolStripMenuItem", 60, 60);
                IacObject lSecond = a.Insert("InsertFrameToolStripMenuItem", 120, 70);
                // The test takes 150,75 to lie inside both frames. Once the second frame, which is
                // selected, goes to the back, a click there hits the first frame.
                a.Click(a.DocBar, "ftbarSendToBack");
                a.ClickPage(150, 75);
                Assert.Same(lFirst, a.Pdf.SelectedObject);
                // 250,90 is taken to hit only the second frame, which makes it the selection that
                // Bring to Front moves.
                a.ClickPage(250, 90);
                a.Click(a.DocBar, "ftbarBringToFront");
                a.ClickPage(150, 75);
                Assert.Same(lSecond, a.Pdf.SelectedObject);
            }
        });

        [Fact]
        public void ZoomPresetAndSlider() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                acTrackBar lSlider = App.Get<acTrackBar>(a.DocBar, "facZoomBar");
                Control lPercent = App.Get<Control>(a.DocBar, "facLabelZoomPercent");
                a.Click(a.DocBar, "toolStripMenuItemZoom200");
                Assert.Equal(200, a.Pdf.ZoomFactor);
                Assert.Equal(200, lSlider.Position);
                Assert.Equal("200%", lPercent.Text);
                // OnMouseDown is invoked by reflection at a quarter of the slider's width. The
                // position must land strictly between 20 and 200, and the zoom and the label must
                // follow it.
                typeof(acTrackBar).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lSlider, new object[] { new MouseEventArgs(MouseButtons.Left, 1, lSlider.Width / 4, 2, 0) });
                Assert.InRange(lSlider.Position, 21, 199);
                Assert.Equal(lSlider.Position, a.Pdf.ZoomFactor);
                Assert.Equal(lSlider.Position + "%", lPercent.Text);
            }
        });

        /// <summary>
        /// The second frame is moved or sized to the first; "VCenter" is the middle between top
        /// and bottom.
        /// </summary>
        [Theory]
        [InlineData("ftbarAlignToLeft", "Left")]
        [InlineData("ftbarAlignToRight", "Right")]
        [InlineData("ftbarAlignToTop", "Top")]
        [InlineData("ftbarAlignToBottom", "Bottom")]
        [InlineData("ftbarAlignVerticalCenter", "VCenter")]
        [InlineData("ftbarAlignHorizontalCenter", "HCenter")]
        [InlineData("ftbarMakeSameWidth", "Width")]
        [InlineData("ftbarMakeSameHeight", "Height")]
        public void AnAlignButtonLinesTheSelectionUpWithTheFirst(string aButton, string aEdge) => Ui.Run(() =>
        {
            // The attribute is converted to double whatever type it comes back as. lEdge derives
            // each edge; for example, Left 300 and Width 50 give Right 350, and Top 300 and Height
            // 30 give VCenter 315.
            Func<IacObject, string, double> lNum = (o, n) => Convert.ToDouble(o.get_Attribute(n));
            Func<IacObject, double> lEdge = o =>
                aEdge == "Right" ? lNum(o, "Left") + lNum(o, "Width") : aEdge == "Bottom" ? lNum(o, "Top") + lNum(o, "Height")
                : aEdge == "VCenter" ? lNum(o, "Top") + lNum(o, "Height") / 2 : aEdge == "HCenter" ? lNum(o, "Left") + lNum(o, "Width") / 2
                : lNum(o, aEdge);
            using (App a = new App())
            {
                IacObject lFirst = a.Insert("InsertFrameToolStripMenuItem", 60, 60);
                IacObject lSecond = a.Insert("InsertFrameToolStripMenuItem", 300, 300);
                // The second frame gets a size of its own, so that the Width and Height cases also
                // start unequal.
                lSecond.set_Attribute("Width", 50.0);
                lSecond.set_Attribute("Height", 30.0);
                a.SelectAll(lFirst, lSecond);
                // This check before the click keeps the final assertion from passing while the
                // button does nothing.
                Assert.NotEqual(lEdge(lFirst), lEdge(lSecond));
                a.Click(a.DocBar, aButton);
                // The edges are compared to 6 decimal places.
                Assert.Equal(lEdge(lFirst), lEdge(lSecond), 6);
            }
        });
    }
}
