// Stand-in for the Infragistics status bar (namespace Infragistics.Win.UltraWinStatusBar),
// built on the Windows Forms StatusStrip. Only the members the add-in calls.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    /// <summary>
    /// Stands in for the real status bar with a StatusStrip: each panel wraps a
    /// ToolStripStatusLabel, and SetStatusBarText fills the AutoStatusText panel on mouse enter and
    /// clears it on leave.
    /// </summary>
    public enum PanelStyle { Default, AutoStatusText }
    public enum ViewStyle { Default, Office2007 }

    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();

        public PanelStyle Style { get; set; }

        public int Width
        {
            get { return Label.Width; }
            set
            {
                Label.AutoSize = false;
                Label.Width = value;
                Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            }
        }

        public string Text
        {
            get { return Label.Text; }
            set { Label.Text = value; }
        }
    }

    public class UltraStatusPanelsCollection : List<UltraStatusPanel>
    {
        private readonly UltraStatusBar owner;

        internal UltraStatusPanelsCollection(UltraStatusBar owner)
        {
            this.owner = owner;
        }

        public new void AddRange(IEnumerable<UltraStatusPanel> panels)
        {
            foreach (UltraStatusPanel panel in panels)
            {
                Add(panel);
                owner.Items.Add(panel.Label);
            }
        }
    }

    /// <summary>
    /// SetStatusBarText shows a control's text in the AutoStatusText panel while the mouse is
    /// over that control.
    /// </summary>
    public class UltraStatusBar : StatusStrip
    {
        public UltraStatusBar()
        {
            Panels = new UltraStatusPanelsCollection(this);
            SizingGrip = false;
        }

        public UltraStatusPanelsCollection Panels { get; private set; }
        /// <summary>
        /// Only stored here, so it changes nothing drawn, unlike the real bar.
        /// </summary>
        public ViewStyle ViewStyle { get; set; }

        public void SetStatusBarText(Control control, string text)
        {
            control.MouseEnter += (s, e) => SetAutoStatusText(text);
            control.MouseLeave += (s, e) => SetAutoStatusText(string.Empty);
        }

        private void SetAutoStatusText(string text)
        {
            UltraStatusPanel panel = Panels.Find(p => p.Style == PanelStyle.AutoStatusText);
            if (panel != null)
            {
                panel.Text = text;
            }
        }
    }
}
