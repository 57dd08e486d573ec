/*
 * Tests for acToolbarButton and acTrackBar that fake user input: the nested subclasses call the
 * protected OnClick, OnMouseDown and OnMouseUp handlers directly, so no real mouse is needed. The
 * facts cover toggle and static button modes, the log-scale mapping from pixel to position, when
 * PositionChanged fires, and where a toolbar button's menu opens.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Cyritra.acControls;
using Xunit;

namespace PDFCreactiveDoc.Tests
{
    public class acControlsTests
    {
        private class TestButton : acToolbarButton
        {
            public void Press() { OnClick(EventArgs.Empty); }
        }

        private class TestTrackBar : acTrackBar
        {
            /// <summary>
            /// One left-button press and release at x = aX, with y fixed at 5.
            /// </summary>
            public void Press(int aX) { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, aX, 5, 0)); OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, aX, 5, 0)); }
        }

        [Fact]
        public void ToggleFlipsStateAndRaisesButtonStateChanged()
        {
            TestButton lButton = new TestButton { ButtonMode = ButtonMode.Toggle };
            List<ButtonState> lStates = new List<ButtonState>();
            lButton.ButtonStateChanged += s => lStates.Add(s);
            lButton.Press();
            Assert.Equal(ButtonState.Pushed, lButton.ButtonState);
            lButton.Press();
            // The handler receives each new state in order, so two presses must yield Pushed then
            // Normal.
            Assert.Equal(new List<ButtonState> { ButtonState.Pushed, ButtonState.Normal }, lStates);
            Assert.Equal(ButtonState.Normal, lButton.ButtonState);
        }

        [Fact]
        public void StaticKeepsItsStateButStillClicks()
        {
            TestButton lButton = new TestButton { ButtonMode = ButtonMode.Static };
            int lChanges = 0, lClicks = 0;
            lButton.ButtonStateChanged += s => lChanges++;
            lButton.Click += (s, e) => lClicks++;
            lButton.Press();
            Assert.Equal(ButtonState.Normal, lButton.ButtonState);
            // A static button raises no ButtonStateChanged, yet the Click event still fires once.
            Assert.Equal(0, lChanges);
            Assert.Equal(1, lClicks);
        }

        [Fact]
        public void LogScaleTrackMiddleIsTheGeometricMean()
        {
            // 8 pixels of default thumb leave 200 pixels of track, starting at x = 4.
            TestTrackBar lBar = new TestTrackBar { MinValue = 20, MaxValue = 1000, ScaleType = ScaleType.LogScale, Size = new Size(208, 12) };
            // x = 104 is halfway along the 200-pixel track, so the log scale gives sqrt(20 * 1000)
            // = 141.4, stored as 141.
            lBar.Press(104);
            Assert.Equal(141, lBar.Position);
            // x = 204 is the track's right end, which maps to MaxValue.
            lBar.Press(204);
            Assert.Equal(1000, lBar.Position);
        }

        [Fact]
        public void PositionChangedOnlyWhenThePositionChanges()
        {
            TestTrackBar lBar = new TestTrackBar { MinValue = 20, MaxValue = 1000, ScaleType = ScaleType.LogScale, Size = new Size(208, 12) };
            int lChanges = 0;
            lBar.PositionChanged += (s, e) => lChanges++;
            lBar.Position = 141;
            // Setting the same value again must not raise the event, and the press at x = 104 also
            // lands on 141, so only the first assignment counts.
            lBar.Position = 141;
            lBar.Press(104);
            Assert.Equal(1, lChanges);
        }

        [Fact]
        public void ToolbarButtonOpensItsMenuUnderItself()
        {
            using (Form lForm = new Form())
            using (ContextMenuStrip lMenu = new ContextMenuStrip())
            {
                lMenu.Items.Add("100%");
                TestButton lButton = new TestButton { ContextMenuStrip = lMenu, Bounds = new Rectangle(10, 10, 40, 30) };
                lForm.Controls.Add(lButton);
                // The form is shown so the button is on screen when the menu opens.
                lForm.Show();
                lButton.Press();
                Assert.True(lMenu.Visible);
                // The menu's top-left corner must sit at the button's bottom-left corner in screen
                // coordinates.
                Assert.Equal(lButton.PointToScreen(new Point(0, lButton.Height)), lMenu.Location);
                lMenu.Close();
            }
        }
    }
}
