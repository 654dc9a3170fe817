// Stand-in for the DockPanelSuite theme packages (ThemeVS2005 and the like), which the package
// registry does not serve: DockPanelSuite 3.x shows no docked window without a theme. This plain
// theme draws each tab as a rectangle with its text, has no captions, keeps the auto-hide strip
// hidden and resizes docked windows with a simple splitter. Drag-docking is left out (Mono
// cannot do it), so the indicator and outline factories create nothing.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class PlainTheme : ThemeBase,
        DockPanelExtender.IDockPaneStripFactory, DockPanelExtender.IDockPaneCaptionFactory,
        DockPanelExtender.IAutoHideStripFactory, DockPanelExtender.IAutoHideWindowFactory,
        DockPanelExtender.IDockWindowFactory, DockPanelExtender.IDockPaneSplitterControlFactory,
        DockPanelExtender.IWindowSplitterControlFactory, DockPanelExtender.IPaneIndicatorFactory,
        DockPanelExtender.IPanelIndicatorFactory, DockPanelExtender.IDockOutlineFactory,
        DockPanelExtender.IDockIndicatorFactory
    {
        public PlainTheme(DockPanelSkin skin)
        {
            Skin = skin;
            Extender.DockPaneStripFactory = this;
            Extender.DockPaneCaptionFactory = this;
            Extender.AutoHideStripFactory = this;
            Extender.AutoHideWindowFactory = this;
            Extender.DockWindowFactory = this;
            Extender.DockPaneSplitterControlFactory = this;
            Extender.WindowSplitterControlFactory = this;
            Extender.PaneIndicatorFactory = this;
            Extender.PanelIndicatorFactory = this;
            Extender.DockOutlineFactory = this;
            Extender.DockIndicatorFactory = this;
        }

        public DockPaneStripBase CreateDockPaneStrip(DockPane pane) { return new PlainStrip(pane, Skin); }
        public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) { return new NoCaption(pane); }
        public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) { return new HiddenAutoHideStrip(panel); }
        public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel) { return new DockPanel.AutoHideWindowControl(panel); }
        public DockWindow CreateDockWindow(DockPanel panel, DockState state) { return new PlainDockWindow(panel, state); }
        public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane) { return new DockPane.SplitterControlBase(pane); }
        public SplitterBase CreateSplitterControl(ISplitterHost host) { return new PlainSplitter(); }
        public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme) { return null; }
        public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme) { return null; }
        public DockOutlineBase CreateDockOutline() { return null; }
        public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler handler) { return null; }

        private class PlainDockWindow : DockWindow
        {
            public PlainDockWindow(DockPanel panel, DockState state) : base(panel, state) { }
        }

        // moves the edge of its dock window while the left button is held
        private class PlainSplitter : SplitterBase
        {
            private Point m_start;
            private bool m_dragging;

            protected override int SplitterSize { get { return 4; } }
            protected override void StartDrag() { m_dragging = true; m_start = PointToClient(MousePosition); }
            protected override void OnMouseUp(MouseEventArgs e) { m_dragging = false; base.OnMouseUp(e); }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                ISplitterDragSource window = Parent as ISplitterDragSource;
                if (m_dragging && window != null)
                    window.MoveSplitter(window.IsVertical ? e.X - m_start.X : e.Y - m_start.Y);
            }
        }

        private class NoCaption : DockPaneCaptionBase
        {
            public NoCaption(DockPane pane) : base(pane) { }
            protected override int MeasureHeight() { return 0; }
        }

        // auto-hidden windows are not used; on Mono a visible strip paints over the bottom window
        private class HiddenAutoHideStrip : AutoHideStripBase
        {
            public HiddenAutoHideStrip(DockPanel panel) : base(panel) { Visible = false; }
            protected override int MeasureHeight() { return 0; }
            protected override IDockContent HitTest(Point point) { return null; }
            protected override Rectangle GetTabBounds(Tab tab) { return Rectangle.Empty; }
        }

        private class PlainStrip : DockPaneStripBase
        {
            private readonly DockPanelSkin m_skin;
            private IDockContent m_active;

            public PlainStrip(DockPane pane, DockPanelSkin skin) : base(pane) { m_skin = skin; }

            protected override int MeasureHeight() { return Font.Height + 8; }
            /// <summary>
            /// Empty in this stub: tabs wider than the strip are clipped and never shifted into
            /// view, unlike the packaged themes, which scroll the document tabs to show the active
            /// one.
            /// </summary>
            protected override void EnsureTabVisible(IDockContent content) { }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                int x = 0;
                foreach (Tab t in Tabs)
                {
                    int width = TextRenderer.MeasureText(t.Content.DockHandler.TabText, Font).Width + 16;
                    if (t == tab)
                        return new Rectangle(x, 0, width, Height - 1);
                    x += width;
                }
                return Rectangle.Empty;
            }

            protected override int HitTest(Point point)
            {
                for (int i = 0; i < Tabs.Count; i++)
                    if (GetTabBounds(Tabs[i]).Contains(point))
                        return i;
                return -1;
            }

            public override GraphicsPath GetOutline(int index)
            {
                GraphicsPath path = new GraphicsPath();
                path.AddRectangle(GetTabBounds(Tabs[index]));
                return path;
            }

            // activates the tab under the mouse; no drag-docking
            protected override void OnMouseDown(MouseEventArgs e)
            {
                int index = HitTest(e.Location);
                if (index != -1 && DockPane.ActiveContent != Tabs[index].Content)
                    DockPane.ActiveContent = Tabs[index].Content;
            }

            // A new active content raises the panel's ActiveDocumentChanged only after this refresh;
            // the dock windows its handlers show or hide are laid out again afterwards.
            protected override void OnRefreshChanges()
            {
                if (m_active != DockPane.ActiveContent)
                {
                    m_active = DockPane.ActiveContent;
                    DockPane.DockPanel.SuspendLayout(false);
                    DockPane.DockPanel.ResumeLayout(false, false);
                    DockPane.DockPanel.PerformLayout();
                }
                Invalidate();
            }

            /// <summary>
            /// Only the tab rectangles and their text are drawn and hit-tested here; the document
            /// strips of the packaged themes also draw and handle close and window-list buttons.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                TabGradient active = m_skin == null ? null : m_skin.DockPaneStripSkin.DocumentGradient.ActiveTabGradient;
                e.Graphics.Clear(SystemColors.Control);
                foreach (Tab tab in Tabs)
                {
                    Rectangle bounds = GetTabBounds(tab);
                    bool isActive = tab.Content == DockPane.ActiveContent;
                    using (Brush back = new SolidBrush(isActive ? (active == null ? SystemColors.Window : active.EndColor) : SystemColors.Control))
                        e.Graphics.FillRectangle(back, bounds);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds);
                    TextRenderer.DrawText(e.Graphics, tab.Content.DockHandler.TabText, Font, bounds,
                        isActive && active != null ? active.TextColor : SystemColors.ControlText);
                }
            }
        }
    }
}
