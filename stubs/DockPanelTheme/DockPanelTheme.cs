// Stands in for a DockPanelSuite theme package (ThemeVS*), which cannot be had here: DockPanelSuite 3.1.1 ships no public theme.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps
{
    /// <summary>
    /// A plain theme for the main window's DockPanel: the library's internal default factories plus
    /// a strip of clickable tabs. Set it before showing any content: dockPanel.Theme = new DockPanelTheme();
    /// </summary>
    public class DockPanelTheme : ThemeBase
    {
        public DockPanelTheme()
        {
            // DockPanel refuses its own DefaultTheme, but its factories work: copy them over.
            var def = (ThemeBase)Activator.CreateInstance(
                typeof(ThemeBase).Assembly.GetType("WeifenLuo.WinFormsUI.Docking.DefaultTheme"), true);
            foreach (var p in typeof(DockPanelExtender).GetProperties())
                p.SetValue(Extender, p.GetValue(def.Extender, null), null);
            Extender.DockPaneStripFactory = new StripFactory();
        }

        private class StripFactory : DockPanelExtender.IDockPaneStripFactory
        {
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane) => new Strip(pane);
        }

        /// <summary>
        /// One tab per content, showing its TabText; the active one is drawn white. A click on a tab
        /// activates its content (DockPaneStripBase.OnMouseDown through HitTest).
        /// </summary>
        private class Strip : DockPaneStripBase
        {
            private const int TabHeight = 24;

            public Strip(DockPane pane) : base(pane)
            {
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                         ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            }

            protected override int MeasureHeight() => TabHeight;

            protected override void EnsureTabVisible(IDockContent content) => Invalidate();

            protected override void OnRefreshChanges() => Invalidate();

            protected override Rectangle GetTabBounds(Tab tab)
            {
                LayoutTabs();
                return tab.Rectangle ?? Rectangle.Empty;
            }

            public override GraphicsPath GetOutline(int index)
            {
                var path = new GraphicsPath();
                path.AddRectangle(RectangleToScreen(GetTabBounds(Tabs[index])));
                return path;
            }

            protected override int HitTest(Point point)
            {
                LayoutTabs();
                for (var i = 0; i < Tabs.Count; i++)
                    if (Tabs[i].Rectangle.Value.Contains(point))
                        return i;
                return -1;
            }

            private void LayoutTabs()
            {
                var x = 2;
                foreach (var tab in Tabs)
                {
                    var w = TextRenderer.MeasureText(tab.Content.DockHandler.TabText ?? "", Font).Width + 16;
                    tab.Rectangle = new Rectangle(x, 2, w, TabHeight - 2);
                    x += w + 1;
                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(SystemColors.Control);
                LayoutTabs();
                foreach (var tab in Tabs)
                {
                    var r = tab.Rectangle.Value;
                    var active = tab.Content == DockPane.ActiveContent;
                    e.Graphics.FillRectangle(active ? SystemBrushes.Window : SystemBrushes.ControlLight, r);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height);
                    TextRenderer.DrawText(e.Graphics, tab.Content.DockHandler.TabText, Font, r,
                        SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
        }
    }
}
