// Stand-in for the Infragistics tab control (namespaces Infragistics.Win.UltraWinTabControl and
// Infragistics.Win.UltraWinTabs), built on a Windows Forms control that draws the tab headers on
// its left side and shows the page of the active tab. Only the members the add-in calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabOrientation { Default, LeftTop }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle { Default, Office2007 }

    public class UltraTabPageControl : Panel
    {
    }

    public class UltraTabSharedControlsPage : UltraTabPageControl
    {
    }

    public class UltraTab
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public UltraTabPageControl TabPage { get; set; }
    }

    public class ActiveTabChangedEventArgs : EventArgs
    {
        public ActiveTabChangedEventArgs(UltraTab tab)
        {
            Tab = tab;
        }

        public UltraTab Tab { get; private set; }
    }

    public delegate void ActiveTabChangedEventHandler(object sender, ActiveTabChangedEventArgs e);

    public class UltraTabsCollection : List<UltraTab>
    {
        private readonly UltraTabControl owner;

        internal UltraTabsCollection(UltraTabControl owner)
        {
            this.owner = owner;
        }

        public new void AddRange(IEnumerable<UltraTab> tabs)
        {
            base.AddRange(tabs);
            owner.Invalidate();
        }
    }

    /// <summary>
    /// The tab headers stand one under the other in a strip at the left; a click on a header
    /// makes its tab the active one, whose page fills the rest of the control.
    /// </summary>
    public class UltraTabControl : Control, ISupportInitialize
    {
        private const int StripWidth = 22;
        private UltraTab activeTab;

        public event ActiveTabChangedEventHandler ActiveTabChanged;

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public UltraTabsCollection Tabs { get; private set; }
        public int MinTabWidth { get; set; }
        /// <summary>
        /// The shared page is only stored and placed on no tab, unlike Infragistics, which shows
        /// its controls on every tab page.
        /// </summary>
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        /// <summary>
        /// TabOrientation, TabSize and ViewStyle are only stored: headers always stand in the left
        /// strip, each at least 80 pixels long, while Infragistics lays out tabs by these settings.
        /// </summary>
        public UltraWinTabs.TabOrientation TabOrientation { get; set; }
        public Size TabSize { get; set; }
        public ViewStyle ViewStyle { get; set; }

        public UltraTab ActiveTab
        {
            get { return activeTab; }
            set
            {
                if (value == activeTab)
                {
                    return;
                }
                activeTab = value;
                foreach (UltraTab tab in Tabs)
                {
                    if (tab.TabPage != null)
                    {
                        tab.TabPage.Visible = tab == value;
                    }
                }
                if (value.TabPage != null)
                {
                    // The page gets its bounds only here, when its tab becomes active, so it does
                    // not follow a later resize of the control as an Infragistics tab page does.
                    value.TabPage.Bounds = new Rectangle(StripWidth, 1, Width - StripWidth - 1, Height - 2);
                    value.TabPage.BringToFront();
                }
                Invalidate();
                if (ActiveTabChanged != null)
                {
                    ActiveTabChanged(this, new ActiveTabChangedEventArgs(value));
                }
            }
        }

        private Rectangle HeaderBounds(int index)
        {
            int length = Math.Max(MinTabWidth, 80);
            return new Rectangle(0, 1 + index * length, StripWidth, length);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < Tabs.Count; i++)
            {
                Rectangle bounds = HeaderBounds(i);
                e.Graphics.FillRectangle(Tabs[i] == activeTab ? SystemBrushes.Window : SystemBrushes.Control, bounds);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds);
                // The text reads upwards along the left edge.
                e.Graphics.TranslateTransform(bounds.Left, bounds.Bottom);
                e.Graphics.RotateTransform(-90);
                TextRenderer.DrawText(e.Graphics, Tabs[i].Text, Font, new Rectangle(0, 0, bounds.Height, bounds.Width), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                e.Graphics.ResetTransform();
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            for (int i = 0; i < Tabs.Count; i++)
            {
                if (HeaderBounds(i).Contains(e.Location))
                {
                    ActiveTab = Tabs[i];
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (activeTab == null && Tabs.Count > 0)
            {
                ActiveTab = Tabs[0];
            }
        }
    }
}
