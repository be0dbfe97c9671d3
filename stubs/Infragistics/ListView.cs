// Stand-in for the Infragistics list view (namespace Infragistics.Win.UltraWinListView), built
// on the Windows Forms ListView in details view. Only the members the add-in calls; settings that
// only the designer makes are plain properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    /// <summary>
    /// Wraps a Windows Forms ListView in details view: each UltraListViewItem owns a nested
    /// ItemView that is the row placed in the base Items, and the group and column wrappers keep
    /// base ListViewGroup and ColumnHeader objects in step with their own lists. Columns get their
    /// headers only in EndInit, built from MainColumn and then the sub-item columns ordered by
    /// visible position, and sub-items are looked up through those headers. Activation and
    /// double-click on a base row are raised again with the wrapper item.
    /// </summary>
    public enum AutoFitColumns { None, ResizeAllColumns }
    public enum CheckBoxStyle { None, CheckBox }
    public enum ColumnAutoSizeMode { None, AllItems }
    public enum ItemTipStyle { Default, Hide }
    public enum SelectionType { Default, Single }
    public enum Sorting { None, Ascending }
    public enum SubItemTipStyle { Default, Hide }
    public enum UltraListViewStyle { Details }

    public class UltraListViewItemSettings
    {
        /// <summary>
        /// AllowEdit and TipStyle are only stored, and nothing in this stub reads them, whereas the
        /// real settings govern in-place editing and item tips.
        /// </summary>
        public DefaultableBoolean AllowEdit { get; set; }
        public SelectionType SelectionType { get; set; }
        public ItemTipStyle TipStyle { get; set; }
    }

    public class UltraListViewDetailsSettings
    {
        private readonly UltraListView owner;

        internal UltraListViewDetailsSettings(UltraListView owner)
        {
            this.owner = owner;
        }

        public CheckBoxStyle CheckBoxStyle { get; set; }
        /// <summary>
        /// ColumnAutoSizeMode, ColumnHeaderStyle and SubItemTipStyle are only stored here and
        /// change nothing on screen, unlike the real settings. CheckBoxStyle and FullRowSelect take
        /// effect only when EndInit copies them.
        /// </summary>
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public HeaderStyle ColumnHeaderStyle { get; set; }
        public bool FullRowSelect { get; set; }
        public SubItemTipStyle SubItemTipStyle { get; set; }

        /// <summary>ResizeAllColumns sizes the visible columns to their content.</summary>
        public AutoFitColumns AutoFitColumns
        {
            // The getter always gives None, whatever was set, whereas the real property returns
            // the value assigned. Setting ResizeAllColumns here sizes each visible column to its
            // content once, at that moment.
            get { return AutoFitColumns.None; }
            set
            {
                if (value == AutoFitColumns.ResizeAllColumns)
                {
                    owner.ResizeColumns();
                }
            }
        }
    }

    public class Margins
    {
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class UltraListViewColumnBase
    {
        private int width = 100;
        private DefaultableBoolean visible = DefaultableBoolean.True;
        internal ColumnHeader Header;

        public string Key { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Read only when EndInit builds the headers, so a later change does not move the column in
        /// this stub, unlike the real column.
        /// </summary>
        public int VisiblePositionInDetailsView { get; set; }

        public int Width
        {
            get { return width; }
            set
            {
                width = value;
                if (Header != null && visible != DefaultableBoolean.False)
                {
                    Header.Width = value;
                }
            }
        }

        /// <summary>False hides the column (its width drops to nothing); True shows it again.</summary>
        public DefaultableBoolean VisibleInDetailsView
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Header != null)
                {
                    Header.Width = value == DefaultableBoolean.False ? 0 : width;
                }
            }
        }
    }

    public class UltraListViewMainColumn : UltraListViewColumnBase
    {
        public Sorting Sorting { get; set; }
    }

    public class UltraListViewSubItemColumn : UltraListViewColumnBase
    {
        public UltraListViewSubItemColumn(string key)
        {
            Key = key;
        }
    }

    public class UltraListViewSubItemColumnsCollection : IEnumerable<UltraListViewSubItemColumn>
    {
        internal readonly List<UltraListViewSubItemColumn> Columns = new List<UltraListViewSubItemColumn>();

        public UltraListViewSubItemColumn this[string key]
        {
            get { return Columns.First(c => c.Key == key); }
        }

        public void AddRange(UltraListViewSubItemColumn[] columns)
        {
            Columns.AddRange(columns);
        }

        public IEnumerator<UltraListViewSubItemColumn> GetEnumerator()
        {
            return Columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class UltraListViewSubItem
    {
        private readonly ListViewItem.ListViewSubItem subItem;
        private object value;

        internal UltraListViewSubItem(ListViewItem.ListViewSubItem subItem)
        {
            this.subItem = subItem;
        }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                subItem.Text = Convert.ToString(value);
            }
        }
    }

    public class UltraListViewSubItemsCollection
    {
        private readonly UltraListViewItem item;

        internal UltraListViewSubItemsCollection(UltraListViewItem item)
        {
            this.item = item;
        }

        public UltraListViewSubItem this[int index]
        {
            get { return item.SubItem(index); }
        }

        public UltraListViewSubItem this[string key]
        {
            get { return item.SubItem(item.Owner.SubItemColumns.Columns.FindIndex(c => c.Key == key)); }
        }
    }

    public class UltraListViewGroup
    {
        internal readonly ListViewGroup Group;

        internal UltraListViewGroup(string key, string text)
        {
            Group = new ListViewGroup(key, text);
        }

        public string Key
        {
            get { return Group.Name; }
        }

        public string Text
        {
            get { return Group.Header; }
        }
    }

    public class UltraListViewGroupsCollection
    {
        private readonly UltraListView owner;
        private List<UltraListViewGroup> groups = new List<UltraListViewGroup>();

        internal UltraListViewGroupsCollection(UltraListView owner)
        {
            this.owner = owner;
        }

        public UltraListViewGroup this[string key]
        {
            get { return groups.First(g => g.Key == key); }
        }

        public bool Exists(string key)
        {
            return groups.Any(g => g.Key == key);
        }

        public UltraListViewGroup Add(string key, string text)
        {
            if (Exists(key))
            {
                throw new ArgumentException("A group with the key '" + key + "' already exists.");
            }
            UltraListViewGroup group = new UltraListViewGroup(key, text);
            groups.Add(group);
            owner.BaseGroups.Add(group.Group);
            return group;
        }

        public void Clear()
        {
            groups.Clear();
            owner.BaseGroups.Clear();
        }

        /// <summary>Orders the groups by their text; the items keep their groups.</summary>
        public void Sort(Sorting sorting)
        {
            // The argument is ignored here, and the groups always end up in ascending order of
            // text, even for None. The real method sorts in the direction it is given.
            groups = groups.OrderBy(g => g.Text, StringComparer.CurrentCulture).ToList();
            Dictionary<ListViewItem, ListViewGroup> itemGroups = owner.BaseItems.Cast<ListViewItem>().ToDictionary(i => i, i => i.Group);
            owner.BaseGroups.Clear();
            foreach (UltraListViewGroup group in groups)
            {
                owner.BaseGroups.Add(group.Group);
            }
            foreach (KeyValuePair<ListViewItem, ListViewGroup> itemGroup in itemGroups)
            {
                itemGroup.Key.Group = itemGroup.Value;
            }
        }
    }

    public class UltraListViewItem
    {
        internal readonly ItemView View;
        private readonly Dictionary<int, UltraListViewSubItem> subItems = new Dictionary<int, UltraListViewSubItem>();
        private UltraListViewGroup group;
        private Appearance appearance;

        internal UltraListViewItem(UltraListView owner, string key, object value)
        {
            Owner = owner;
            Key = key;
            Value = value;
            View = new ItemView(this);
            View.Text = Convert.ToString(value);
            for (int i = 0; i < owner.SubItemColumns.Columns.Count; i++)
            {
                View.SubItems.Add(string.Empty);
            }
            SubItems = new UltraListViewSubItemsCollection(this);
        }

        internal UltraListView Owner { get; private set; }
        public string Key { get; private set; }
        public object Value { get; private set; }
        public object Tag { get; set; }
        public UltraListViewSubItemsCollection SubItems { get; private set; }

        public string Text
        {
            get { return View.Text; }
        }

        public CheckState CheckState
        {
            get { return View.Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { View.Checked = value == CheckState.Checked; }
        }

        public UltraListViewGroup Group
        {
            get { return group; }
            set
            {
                group = value;
                View.Group = value == null ? null : value.Group;
            }
        }

        /// <summary>Appearance.Image is shown as the item's icon.</summary>
        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                {
                    appearance = new Appearance();
                    appearance.Changed += (s, e) => View.ImageIndex = Owner.AddImage(appearance.Image as Image);
                }
                return appearance;
            }
        }

        internal UltraListViewSubItem SubItem(int index)
        {
            UltraListViewSubItem subItem;
            if (!subItems.TryGetValue(index, out subItem))
            {
                subItem = new UltraListViewSubItem(View.SubItems[Owner.SubItemColumns.Columns[index].Header.Index]);
                subItems[index] = subItem;
            }
            return subItem;
        }

        internal class ItemView : ListViewItem
        {
            internal readonly UltraListViewItem Item;

            internal ItemView(UltraListViewItem item)
            {
                Item = item;
            }
        }
    }

    public class UltraListViewItemsCollection : IEnumerable<UltraListViewItem>
    {
        private readonly UltraListView owner;
        private readonly List<UltraListViewItem> items = new List<UltraListViewItem>();

        internal UltraListViewItemsCollection(UltraListView owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public UltraListViewItem this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>A key already present throws, and nothing is added.</summary>
        public UltraListViewItem Add(string key, object value)
        {
            if (items.Any(i => i.Key == key))
            {
                throw new ArgumentException("An item with the key '" + key + "' already exists.");
            }
            UltraListViewItem item = new UltraListViewItem(owner, key, value);
            items.Add(item);
            owner.BaseItems.Add(item.View);
            return item;
        }

        public void Remove(UltraListViewItem item)
        {
            items.Remove(item);
            owner.BaseItems.Remove(item.View);
        }

        public void Clear()
        {
            items.Clear();
            owner.BaseItems.Clear();
        }

        public IEnumerator<UltraListViewItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A snapshot of items: safe to change while it is enumerated.</summary>
    public class UltraListViewItemList : IEnumerable<UltraListViewItem>
    {
        private readonly List<UltraListViewItem> items;

        internal UltraListViewItemList(IEnumerable<UltraListViewItem> items)
        {
            this.items = items.ToList();
        }

        public int Count
        {
            get { return items.Count; }
        }

        public UltraListViewItem this[int index]
        {
            get { return items[index]; }
        }

        public IEnumerator<UltraListViewItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ItemActivatedEventArgs : EventArgs
    {
        public ItemActivatedEventArgs(UltraListViewItem item)
        {
            Item = item;
        }

        public UltraListViewItem Item { get; private set; }
    }

    public delegate void ItemActivatedEventHandler(object sender, ItemActivatedEventArgs e);

    public class ItemDoubleClickEventArgs : EventArgs
    {
        public ItemDoubleClickEventArgs(UltraListViewItem item)
        {
            Item = item;
        }

        public UltraListViewItem Item { get; private set; }
    }

    public delegate void ItemDoubleClickEventHandler(object sender, ItemDoubleClickEventArgs e);

    /// <summary>
    /// The main column and then the sub-item columns, in the order of their visible positions,
    /// become the list's columns when initialisation ends; the items show under their groups, with check boxes where CheckBoxStyle asks for them.
    /// </summary>
    public class UltraListView : ListView, ISupportInitialize
    {
        public event ItemActivatedEventHandler ItemActivated;
        public event ItemDoubleClickEventHandler ItemDoubleClick;

        public UltraListView()
        {
            Items = new UltraListViewItemsCollection(this);
            Groups = new UltraListViewGroupsCollection(this);
            ViewSettingsDetails = new UltraListViewDetailsSettings(this);
            base.View = System.Windows.Forms.View.Details;
            SmallImageList = new ImageList();
        }

        public new UltraListViewItemsCollection Items { get; private set; }
        public new UltraListViewGroupsCollection Groups { get; private set; }
        public UltraListViewMainColumn MainColumn { get; } = new UltraListViewMainColumn();
        public UltraListViewSubItemColumnsCollection SubItemColumns { get; } = new UltraListViewSubItemColumnsCollection();
        public UltraListViewDetailsSettings ViewSettingsDetails { get; private set; }
        public UltraListViewItemSettings ItemSettings { get; } = new UltraListViewItemSettings();
        /// <summary>
        /// GroupHeaderMargins, ScrollBarLook and View are only stored, and this stub draws nothing
        /// with them, unlike the real control.
        /// </summary>
        public Margins GroupHeaderMargins { get; } = new Margins();
        public UltraWinScrollBar.ScrollBarLook ScrollBarLook { get; } = new UltraWinScrollBar.ScrollBarLook();
        public new UltraListViewStyle View { get; set; }

        internal ListViewItemCollection BaseItems
        {
            get { return base.Items; }
        }

        internal ListViewGroupCollection BaseGroups
        {
            get { return base.Groups; }
        }

        public new UltraListViewItemList SelectedItems
        {
            get { return new UltraListViewItemList(base.SelectedItems.Cast<UltraListViewItem.ItemView>().Select(v => v.Item)); }
        }

        public new UltraListViewItemList CheckedItems
        {
            get { return new UltraListViewItemList(Items.Where(i => i.CheckState == CheckState.Checked)); }
        }

        /// <summary>The item at that point of the control, or null.</summary>
        public UltraListViewItem ItemFromPoint(Point point)
        {
            UltraListViewItem.ItemView view = GetItemAt(point.X, point.Y) as UltraListViewItem.ItemView;
            return view == null ? null : view.Item;
        }

        internal int AddImage(Image image)
        {
            if (image == null)
            {
                return -1;
            }
            SmallImageList.Images.Add(image);
            return SmallImageList.Images.Count - 1;
        }

        internal void ResizeColumns()
        {
            foreach (UltraListViewColumnBase column in new UltraListViewColumnBase[] { MainColumn }.Concat(SubItemColumns))
            {
                if (column.Header != null && column.VisibleInDetailsView != DefaultableBoolean.False)
                {
                    column.Header.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
            }
        }

        protected override void OnItemActivate(EventArgs e)
        {
            base.OnItemActivate(e);
            UltraListViewItem.ItemView view = FocusedItem as UltraListViewItem.ItemView;
            if (view != null && ItemActivated != null)
            {
                ItemActivated(this, new ItemActivatedEventArgs(view.Item));
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            UltraListViewItem item = ItemFromPoint(e.Location);
            if (item != null && ItemDoubleClick != null)
            {
                ItemDoubleClick(this, new ItemDoubleClickEventArgs(item));
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Columns.Clear();
            foreach (UltraListViewColumnBase column in new UltraListViewColumnBase[] { MainColumn }.Concat(SubItemColumns.OrderBy(c => c.VisiblePositionInDetailsView)))
            {
                column.Header = Columns.Add(column.Key, column.Text, column.Width);
            }
            CheckBoxes = ViewSettingsDetails.CheckBoxStyle == CheckBoxStyle.CheckBox;
            FullRowSelect = ViewSettingsDetails.FullRowSelect;
            MultiSelect = ItemSettings.SelectionType != SelectionType.Single;
            if (MainColumn.Sorting == UltraWinListView.Sorting.Ascending)
            {
                base.Sorting = System.Windows.Forms.SortOrder.Ascending;
            }
        }
    }
}
