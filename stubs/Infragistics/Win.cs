// Stand-in for the Infragistics WinForms controls (namespaces Infragistics.Win, .Misc,
// .FormattedLinkLabel, .UltraWinScrollBar and Infragistics.Shared), built on Windows Forms.
// Only the members the add-in calls; settings that only the designer makes are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Shared
{
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        /// <summary>
        /// Strings are only stored for GetCustomizedString; no control in this stub reads them,
        /// whereas in Infragistics they replace the texts its controls show.
        /// </summary>
        public void SetCustomizedString(string name, string value)
        {
            strings[name] = value;
        }

        public string GetCustomizedString(string name)
        {
            string value;
            return strings.TryGetValue(name, out value) ? value : null;
        }
    }
}

namespace Infragistics.Win
{
    public enum Alpha { Default, Transparent }
    public enum AutoCompleteMode { Default, Append }
    public enum DefaultableBoolean { Default, True, False }
    public enum EmbeddableElementDisplayStyle { Default, Office2007 }
    public enum GradientStyle { Default, BackwardDiagonal, Horizontal, Rectangular }
    public enum HAlign { Default, Center }
    public enum VAlign { Default, Middle }
    public enum HeaderStyle { Default, WindowsVista }
    public enum UIElementBorderStyle { Default, None, InsetSoft }
    public enum UIElementButtonStyle { Default, Office2007RibbonButton }

    public class GlyphInfoBase
    {
    }

    public static class UIElementDrawParams
    {
        public static readonly GlyphInfoBase Office2007CheckBoxGlyphInfo = new GlyphInfoBase();
        public static readonly GlyphInfoBase Office2007RadioButtonGlyphInfo = new GlyphInfoBase();
    }

    public class FontData
    {
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
    }

    /// <summary>
    /// Colours, image and font size take effect on the control that shows the appearance; the
    /// gradient, alignment and alpha settings are kept only.
    /// </summary>
    public class Appearance
    {
        private Color backColor;
        private Color foreColor;
        private object image;

        internal event EventHandler Changed;

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public object Image { get { return image; } set { image = value; OnChanged(); } }
        /// <summary>
        /// Changing FontData raises no Changed, so a new size reaches the control only on attach or
        /// at the next colour or image change, unlike Infragistics, which redraws on any appearance
        /// change.
        /// </summary>
        public FontData FontData { get; } = new FontData();
        public Color BackColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }
        public Alpha ThemedElementAlpha { get; set; }

        private void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        /// <summary>Shows this appearance on the control now and whenever it changes.</summary>
        internal static Appearance Attach(Appearance appearance, Control control)
        {
            EventHandler apply = (s, e) => appearance.ApplyTo(control);
            appearance.Changed += apply;
            apply(appearance, EventArgs.Empty);
            return appearance;
        }

        private void ApplyTo(Control control)
        {
            if (backColor != Color.Empty)
            {
                control.BackColor = backColor;
            }
            if (foreColor != Color.Empty)
            {
                control.ForeColor = foreColor;
            }
            if (FontData.SizeInPoints > 0)
            {
                control.Font = new Font(control.Font.FontFamily, FontData.SizeInPoints);
            }
            ButtonBase button = control as ButtonBase;
            if (button != null)
            {
                // Only an Image object is shown; an index or key into an image list, which
                // Infragistics accepts, leaves the button without an image.
                button.Image = image as Image;
                button.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
    }

    public class ValueListItem
    {
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
    }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollBarViewStyle { Default, Office2007 }

    public class ScrollBarLook
    {
        public ScrollBarViewStyle ViewStyle { get; set; }
    }
}

namespace Infragistics.Win.Misc
{
    public enum GroupBoxViewStyle { Default, Office2007 }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public GroupBoxViewStyle ViewStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Shows its text as it is: an ampersand is no mnemonic.</summary>
    public class UltraLabel : Label
    {
        private Appearance appearance;

        public UltraLabel()
        {
            UseMnemonic = false;
        }

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = Appearance.Attach(new Appearance(), this)); }
            set { appearance = Appearance.Attach(value, this); }
        }
    }

    public class UltraButton : Button
    {
        private Appearance appearance;

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = Appearance.Attach(new Appearance(), this)); }
            set { appearance = Appearance.Attach(value, this); }
        }

        public UIElementButtonStyle ButtonStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        /// <summary>
        /// ButtonStyle, UseOsThemes and ImageTransparentColor are kept only and change nothing on
        /// screen.
        /// </summary>
        public Color ImageTransparentColor { get; set; }
    }
}

namespace Infragistics.Win.FormattedLinkLabel
{
    public enum UnderlineLink { Default, WhenHovered }

    /// <summary>Shows the text that its formatted Value reads as: without its tags, entities decoded.</summary>
    public class UltraFormattedLinkLabel : Misc.UltraLabel
    {
        private object value;

        public UnderlineLink UnderlineLinks { get; set; }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                // Links are neither underlined nor clickable here, unlike the Infragistics
                // formatted link label.
                Text = WebUtility.HtmlDecode(Regex.Replace(Convert.ToString(value), "<[^>]*>", string.Empty));
            }
        }
    }
}
