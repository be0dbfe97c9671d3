// Stand-in for the Infragistics editors (namespaces Infragistics.Win.UltraWinEditors and
// Infragistics.Win.UltraWinMaskedEdit), built on Windows Forms controls. Only the members the
// add-in calls; settings that only the designer makes are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class EditorButton
    {
        public EditorButton(string key)
        {
            Key = key;
        }

        public string Key { get; set; }
        public Appearance Appearance { get; set; }
    }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public class EditorButtonsCollection
    {
        private readonly UltraTextEditor owner;

        internal EditorButtonsCollection(UltraTextEditor owner)
        {
            this.owner = owner;
        }

        public void Add(EditorButton editorButton)
        {
            owner.AddButton(editorButton);
        }
    }

    /// <summary>
    /// A text box with the buttons of ButtonsRight at its right end. Every key typed in it,
    /// Enter included, reaches KeyDown.
    /// </summary>
    public class UltraTextEditor : UserControl, ISupportInitialize
    {
        private readonly EditorTextBox textBox = new EditorTextBox();
        private Appearance appearance;

        public event EditorButtonEventHandler EditorButtonClick;
        public event EventHandler ValueChanged;

        public UltraTextEditor()
        {
            ButtonsRight = new EditorButtonsCollection(this);
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += (s, e) =>
            {
                OnTextChanged(e);
                if (ValueChanged != null)
                {
                    ValueChanged(this, EventArgs.Empty);
                }
            };
            textBox.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(textBox);
        }

        public EditorButtonsCollection ButtonsRight { get; private set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public Color ImageTransparentColor { get; set; }

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = Appearance.Attach(new Appearance(), textBox)); }
            set { appearance = Appearance.Attach(value, textBox); }
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        public void Clear()
        {
            textBox.Clear();
        }

        internal void AddButton(EditorButton editorButton)
        {
            Button button = new Button();
            button.Dock = DockStyle.Right;
            button.Width = 22;
            // Only the image of the button's appearance is shown here, and the button has no text,
            // whereas the library applies the whole appearance.
            button.Image = editorButton.Appearance == null ? null : editorButton.Appearance.Image as Image;
            button.Click += (s, e) =>
            {
                if (EditorButtonClick != null)
                {
                    EditorButtonClick(this, new EditorButtonEventArgs(editorButton));
                }
            };
            Controls.Add(button);
            textBox.BringToFront();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private class EditorTextBox : TextBox
        {
            protected override bool IsInputKey(Keys keyData)
            {
                return keyData == Keys.Enter || base.IsInputKey(keyData);
            }
        }
    }

    public class UltraCheckEditor : CheckBox
    {
        public Color BackColorInternal { get; set; }
        public GlyphInfoBase GlyphInfo { get; set; }
    }

    public class ValueListItemsCollection
    {
        private readonly UltraOptionSet owner;

        internal ValueListItemsCollection(UltraOptionSet owner)
        {
            this.owner = owner;
        }

        public void AddRange(ValueListItem[] valueListItems)
        {
            foreach (ValueListItem item in valueListItems)
            {
                owner.AddRadioButton(item);
            }
        }
    }

    /// <summary>
    /// Its items as radio buttons, one under the other. CheckedIndex is the checked item (-1 for
    /// none); ValueChanged is raised whenever it changes, by code or by a click.
    /// </summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private int checkedIndex = -1;

        public event EventHandler ValueChanged;

        public UltraOptionSet()
        {
            Items = new ValueListItemsCollection(this);
        }

        public ValueListItemsCollection Items { get; private set; }
        public Color BackColorInternal { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public GlyphInfoBase GlyphInfo { get; set; }
        public Point ItemOrigin { get; set; }
        public int ItemSpacingVertical { get; set; }

        public int CheckedIndex
        {
            get { return checkedIndex; }
            set
            {
                if (value == checkedIndex)
                {
                    return;
                }
                checkedIndex = value;
                for (int i = 0; i < buttons.Count; i++)
                {
                    buttons[i].Checked = i == value;
                }
                if (ValueChanged != null)
                {
                    ValueChanged(this, EventArgs.Empty);
                }
            }
        }

        internal void AddRadioButton(ValueListItem item)
        {
            RadioButton button = new RadioButton();
            int index = buttons.Count;
            button.Text = item.DisplayText;
            button.AutoCheck = false;
            button.AutoSize = true;
            // In the library, items are laid out from the current settings. Here each position is
            // fixed when the item is added, so ItemOrigin and ItemSpacingVertical must be set
            // before Items.AddRange, and later changes move nothing.
            button.Location = new Point(ItemOrigin.X, ItemOrigin.Y + index * (button.PreferredSize.Height + ItemSpacingVertical));
            button.Checked = index == checkedIndex;
            button.Click += (s, e) => CheckedIndex = index;
            buttons.Add(button);
            Controls.Add(button);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraPictureBox : PictureBox
    {
        public Color BorderShadowColor { get; set; }
        public Color ImageTransparentColor { get; set; }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType { Default, String }

    /// <summary>A plain text box; the input mask is kept only.</summary>
    public class UltraMaskedEdit : TextBox
    {
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public EditAsType EditAs { get; set; }
        public string InputMask { get; set; }
    }
}
