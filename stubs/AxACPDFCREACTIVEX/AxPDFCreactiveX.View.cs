// Stand-in for the PDF editing ActiveX control (AxPDFCreactiveX), its view: each page on view is
// drawn as a white sheet with its objects' outlines and text and the selection marked (no PDF
// content); the mouse inserts and selects objects on the current page or, with the hand tool,
// drags the view, and an object's text can be edited in place.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using ACPDFCREACTIVEX;

namespace AxACPDFCREACTIVEX
{
    public partial class AxPDFCreactiveX
    {
        /// <summary>
        /// Maps pages and their objects between page points and window pixels and paints them, with
        /// mouse tools and in-place text editing built on that mapping. ViewZoom gives the zoom in
        /// percent: either the set fZoomFactor, or one fitted to the current page's width or to
        /// both its sides. ViewScale turns that percent into pixels per point at 96 pixels per
        /// inch, and VisiblePages lays the sheets out from the current page with that scale, offset
        /// by the margin, the ruler and the scroll position. ObjectAt, the insert check in
        /// OnMouseDown and ActivateObject treat the first sheet from VisiblePages as the current
        /// page's sheet, so clicks and the edit box line up with what OnPaint draws. Edits made
        /// here are wrapped in BeginChange and EndChange, and DrawObject outlines the objects held
        /// in fSelection with a dashed blue frame.
        /// </summary>
        private const int cMargin = 10;
        private const float cPixelsPerPoint = 96f / 72f;
        private TextBox fEditor;
        // Where the last hand-tool drag step ended, in client coordinates.
        private Point fPanFrom;

        /// <summary>
        /// The zoom in percent: the one set, or the one that fits the current page to the window.
        /// </summary>
        private double ViewZoom()
        {
            if (fScaleToWindow == acScaleConstants.acScaleNone || Doc == null)
                return fZoomFactor;
            SizeF page = PageSize(Doc.Pages[fCurrentPage - 1], 1);
            float width = (ClientSize.Width - 2 * cMargin - fRulerSize) / page.Width;
            float height = (ClientSize.Height - 2 * cMargin - fRulerSize) / page.Height;
            float scale = (fScaleToWindow == acScaleConstants.acScaleFitWidth) ? width : Math.Min(width, height);
            return Math.Max(1, scale * 100 / cPixelsPerPoint);
        }

        private float ViewScale
        {
            get { return (float)ViewZoom() / 100 * cPixelsPerPoint; }
        }

        /// <summary>
        /// The sheet's size on screen: turned a quarter, width and height swap.
        /// </summary>
        private static SizeF PageSize(acPage aPage, float aScale)
        {
            float width = (float)aPage.Num("Width") * aScale, height = (float)aPage.Num("Height") * aScale;
            return ((int)aPage.Num("Rotate") / 90 % 2 == 1) ? new SizeF(height, width) : new SizeF(width, height);
        }

        /// <summary>
        /// The pages on view and their sheets: the current page, the next beside it in the facing
        /// views, and the following rows below it in the continuous views while they fit.
        /// </summary>
        private IEnumerable<KeyValuePair<int, RectangleF>> VisiblePages()
        {
            bool facing = fReportView == ReportViewConstants.VIEW_FACING || fReportView == ReportViewConstants.VIEW_CONTINUOUS_FACING;
            bool continuous = fReportView == ReportViewConstants.VIEW_CONTINUOUS || fReportView == ReportViewConstants.VIEW_CONTINUOUS_FACING;
            float scale = ViewScale;
            float y = cMargin + fRulerSize + AutoScrollPosition.Y;
            int i = fCurrentPage - 1;
            while (i < Doc.Pages.Count)
            {
                float x = cMargin + fRulerSize + AutoScrollPosition.X, rowHeight = 0;
                for (int k = 0; k < (facing ? 2 : 1) && i < Doc.Pages.Count; k++, i++)
                {
                    SizeF size = PageSize(Doc.Pages[i], scale);
                    yield return new KeyValuePair<int, RectangleF>(i, new RectangleF(new PointF(x, y), size));
                    x += size.Width + cMargin;
                    rowHeight = Math.Max(rowHeight, size.Height);
                }
                y += rowHeight + cMargin;
                if (!continuous || y >= ClientSize.Height)
                    break;
            }
        }

        private void Redraw()
        {
            if (Doc == null)
                return;
            Size size = Size.Empty;
            if (fScaleToWindow == acScaleConstants.acScaleNone)
            {
                SizeF page = PageSize(Doc.Pages[fCurrentPage - 1], ViewScale);
                bool facing = fReportView == ReportViewConstants.VIEW_FACING || fReportView == ReportViewConstants.VIEW_CONTINUOUS_FACING;
                size = new Size((int)(page.Width * (facing ? 2 : 1)) + 3 * cMargin + fRulerSize, (int)page.Height + 2 * cMargin + fRulerSize);
            }
            if (AutoScrollMinSize != size)
                AutoScrollMinSize = size;
            Invalidate();
        }

        private static Font TextFont(acObject aObject, float aScale)
        {
            FontStyle style = (aObject.Num("Bold") != 0 ? FontStyle.Bold : 0) | (aObject.Num("Italic") != 0 ? FontStyle.Italic : 0)
                | (aObject.Num("Underline") != 0 ? FontStyle.Underline : 0);
            float size = (float)Math.Max(1, (aObject.Num("FontSize") > 0 ? aObject.Num("FontSize") : 12) * aScale);
            return new Font(aObject.Str("FontName").Length > 0 ? aObject.Str("FontName") : "Arial", size, style, GraphicsUnit.Pixel);
        }

        private static RectangleF ToScreen(acObject aObject, RectangleF aSheet, float aScale)
        {
            RectangleF b = aObject.Bounds;
            return new RectangleF(aSheet.X + b.X * aScale, aSheet.Y + b.Y * aScale, b.Width * aScale, b.Height * aScale);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            object back = Doc.Info["EditBackColor"];
            g.Clear(back is int ? ColorTranslator.FromOle((int)back) : Color.Gray);
            float scale = ViewScale;
            if (fRulerSize > 0)
            {
                g.FillRectangle(Brushes.WhiteSmoke, 0, 0, ClientSize.Width, fRulerSize);
                g.FillRectangle(Brushes.WhiteSmoke, 0, 0, fRulerSize, ClientSize.Height);
                for (float x = cMargin + fRulerSize + AutoScrollPosition.X; x < ClientSize.Width; x += 36 * scale)
                    g.DrawLine(Pens.Black, x, fRulerSize / 2f, x, fRulerSize);
                for (float y = cMargin + fRulerSize + AutoScrollPosition.Y; y < ClientSize.Height; y += 36 * scale)
                    g.DrawLine(Pens.Black, fRulerSize / 2f, y, fRulerSize, y);
            }
            foreach (KeyValuePair<int, RectangleF> sheet in VisiblePages())
            {
                RectangleF r = sheet.Value;
                acPage page = Doc.Pages[sheet.Key];
                g.FillRectangle(Brushes.DimGray, r.X + 3, r.Y + 3, r.Width, r.Height);
                g.FillRectangle(Brushes.White, r);
                g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                string marks = (page.Num("Scanned") != 0 ? "scanned " : "") + (page.Num("OCR") != 0 ? "OCR" : "");
                if (marks.Length > 0)
                    g.DrawString(marks, Font, Brushes.Gray, r.X + 2, r.Bottom - Font.Height - 2);
                foreach (acObject o in page.Objects)
                    DrawObject(g, o, ToScreen(o, r, scale), scale);
            }
        }

        private void DrawObject(Graphics g, acObject aObject, RectangleF r, float aScale)
        {
            object redact = Doc.Info["RedactColor"];
            if (aObject.Num("Redacted") != 0)
                using (Brush b = new SolidBrush(redact is int ? Color.FromArgb((int)redact) : Color.Black))
                    g.FillRectangle(b, r);
            else if (aObject.Type == ObjectTypeConstants.acObjectTypeHighlight)
                using (Brush b = new SolidBrush(Color.FromArgb(96, Color.Yellow)))
                    g.FillRectangle(b, r);
            switch (aObject.Type)
            {
                case ObjectTypeConstants.acObjectTypeLine:
                case ObjectTypeConstants.acObjectTypeArrow:
                    using (Pen pen = new Pen(Color.Black))
                    {
                        if (aObject.Type == ObjectTypeConstants.acObjectTypeArrow)
                            pen.CustomEndCap = new AdjustableArrowCap(4, 4);
                        g.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
                    }
                    break;
                case ObjectTypeConstants.acObjectTypeEllipse:
                    g.DrawEllipse(Pens.Black, r);
                    break;
                default:
                    g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                    break;
            }
            string text = aObject.IsText ? aObject.Str("Text") : aObject.Str("Name");
            if (aObject.Type == ObjectTypeConstants.acObjectTypeButton)
                text = new[] { "[x] ", "[ ] ", "(o) " }[Math.Max(0, Math.Min(2, (int)aObject.Num("ButtonType")))] + text;
            StringFormat format = new StringFormat();
            string align = aObject.Str("TextAlign");
            format.Alignment = (align == "Center") ? StringAlignment.Center : (align == "Right") ? StringAlignment.Far : StringAlignment.Near;
            using (Font font = TextFont(aObject, aScale))
                g.DrawString(text, font, aObject.Str("Hyperlink").Length > 0 ? Brushes.Blue : Brushes.Black, r, format);
            if (fSelection.Contains(aObject))
                using (Pen pen = new Pen(Color.Blue) { DashStyle = DashStyle.Dash })
                    g.DrawRectangle(pen, r.X - 2, r.Y - 2, r.Width + 4, r.Height + 4);
        }

        /// <summary>
        /// The topmost object of the current page under the point, or null.
        /// </summary>
        private acObject ObjectAt(Point aPoint, out PointF aPagePoint)
        {
            RectangleF sheet = VisiblePages().First().Value;
            float scale = ViewScale;
            aPagePoint = new PointF((aPoint.X - sheet.X) / scale, (aPoint.Y - sheet.Y) / scale);
            PointF p = aPagePoint;
            return Doc.Pages[fCurrentPage - 1].Objects.LastOrDefault(o => RectangleF.Inflate(o.Bounds, 3, 3).Contains(p));
        }

        /// <summary>
        /// Left button: an insert tool makes an object there, the redact tool marks the object
        /// under it, the select tool selects it (Ctrl adds), the hand tool starts a drag. Right
        /// button: selects the object under it, then raises MouseRightButtonDown and, while
        /// continue stays non-zero, ContextSensitiveMenu and ContextSensitiveMenu2.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            PointF point;
            acObject hit = ObjectAt(e.Location, out point);
            ObjectTypeConstants type;
            if (e.Button == MouseButtons.Left)
            {
                if (ReadOnly != 1 && cInsertTools.TryGetValue(fTool, out type) && VisiblePages().First().Value.Contains(e.Location))
                    InsertObject(type, point);
                else if (ReadOnly != 1 && fTool == CommandToolConstants.acPDFCommandToolRedactMode && hit != null)
                {
                    BeginChange();
                    hit["Redacted"] = 1;
                    EndChange();
                }
                else if (fTool == CommandToolConstants.acPDFCommandToolSelect)
                {
                    List<acObject> selection = (ModifierKeys & Keys.Control) != 0 ? fSelection.ToList() : new List<acObject>();
                    if (hit != null && !selection.Remove(hit))
                        selection.Add(hit);
                    SetSelection(selection);
                }
                else if (fTool == CommandToolConstants.acPDFCommandToolHand)
                    fPanFrom = e.Location;
            }
            else if (e.Button == MouseButtons.Right)
            {
                if (fTool == CommandToolConstants.acPDFCommandToolSelect && hit != null && !fSelection.Contains(hit))
                    SetSelection(new[] { hit });
                _IPDFCreactiveXEvents_MouseRightButtonDownEvent down = new _IPDFCreactiveXEvents_MouseRightButtonDownEvent(1);
                MouseRightButtonDown?.Invoke(this, down);
                if (down.@continue == 0)
                    return;
                _IPDFCreactiveXEvents_ContextSensitiveMenuEvent menu = new _IPDFCreactiveXEvents_ContextSensitiveMenuEvent(1);
                ContextSensitiveMenu?.Invoke(this, menu);
                if (menu.@continue != 0)
                    ContextSensitiveMenu2?.Invoke(this, new _IPDFCreactiveXEvents_ContextSensitiveMenu2Event(1));
            }
        }

        /// <summary>
        /// A drag with the hand tool scrolls the view by the mouse's movement.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button != MouseButtons.Left || fTool != CommandToolConstants.acPDFCommandToolHand)
                return;
            AutoScrollPosition = new Point(fPanFrom.X - e.X - AutoScrollPosition.X, fPanFrom.Y - e.Y - AutoScrollPosition.Y);
            fPanFrom = e.Location;
            Invalidate();
        }

        /// <summary>
        /// Makes an object of the insert tool's kind at the point (page units) and selects it;
        /// the tool goes back to select unless the LockLastSelectedTool setting is on.
        /// </summary>
        private void InsertObject(ObjectTypeConstants aType, PointF aPoint)
        {
            BeginChange();
            acObject o = AddObject(Doc.Pages[fCurrentPage - 1], aType, aPoint.X, aPoint.Y);
            EndChange();
            if (Doc.Info.Num("LockLastSelectedTool") == 0)
                fTool = CommandToolConstants.acPDFCommandToolSelect;
            fSelection.Clear();
            fSelection.Add(o);
            NewObject?.Invoke(this, new _IPDFCreactiveXEvents_NewObjectEvent(o));
            SelectedObjectChange?.Invoke(this, EventArgs.Empty);
            RefreshEventReason = acRefreshEventReasons.acRefreshDocByUI;
            RefreshEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Adds an object of that kind, with a unique name and the default size and text style,
        /// at the point (page units) of the page.
        /// </summary>
        internal acObject AddObject(acPage aPage, ObjectTypeConstants aType, double aLeft, double aTop)
        {
            acObject o = new acObject(aType, OnObjectChanged);
            bool line = aType == ObjectTypeConstants.acObjectTypeLine || aType == ObjectTypeConstants.acObjectTypeArrow;
            o["Name"] = UniqueName(aType);
            o["Page"] = Doc.Pages.IndexOf(aPage) + 1;
            o["Left"] = aLeft;
            o["Top"] = aTop;
            o["Width"] = 120.0;
            o["Height"] = line ? 0.0 : o.IsText ? 20.0 : 60.0;
            if (o.IsText)
            {
                o["Text"] = o["Name"];
                o["FontName"] = "Arial";
                o["FontSize"] = 12.0;
                o["Bold"] = 0;
                o["Italic"] = 0;
                o["Underline"] = 0;
                o["TextAlign"] = "Left";
            }
            if (aType == ObjectTypeConstants.acObjectTypeButton)
                o["ButtonType"] = 0;
            aPage.Objects.Add(o);
            return o;
        }

        /// <summary>
        /// Lets the user edit the named object's text in place: Enter or leaving the box keeps
        /// the text, Escape drops it.
        /// </summary>
        public void ActivateObject(string aName)
        {
            acObject o = Doc.Find(aName);
            if (o == null || o is acPage || o == Doc.Info)
                throw new ArgumentException("No object named " + aName);
            CurrentPage = (int)o.Num("Page");
            EndEdit(false);
            RectangleF r = ToScreen(o, VisiblePages().First().Value, ViewScale);
            TextBox editor = new TextBox { Text = o.Str("Text"), Bounds = Rectangle.Round(r), Tag = o };
            editor.Height = Math.Max(editor.Height, (int)r.Height);
            editor.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) EndEdit(e.KeyCode == Keys.Enter); };
            editor.Leave += (s, e) => EndEdit(true);
            fEditor = editor;
            Controls.Add(editor);
            editor.Focus();
        }

        private void EndEdit(bool aKeep)
        {
            TextBox editor = fEditor;
            if (editor == null)
                return;
            fEditor = null;
            acObject o = (acObject)editor.Tag;
            if (aKeep && editor.Text != o.Str("Text"))
            {
                BeginChange();
                o["Text"] = editor.Text;
                EndChange();
            }
            Controls.Remove(editor);
            editor.Dispose();
        }
    }
}
