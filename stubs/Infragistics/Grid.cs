// Stand-in for the Infragistics grid and its data source (namespaces Infragistics.Win.UltraWinGrid
// and Infragistics.Win.UltraWinDataSource): the data source keeps its rows in a DataTable, the grid
// is a Windows Forms DataGridView laid out by its band. Only the members the add-in calls;
// settings that only the designer makes are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        public UltraDataColumn(string key)
        {
            Key = key;
            DataType = typeof(string);
        }

        public string Key { get; set; }
        public Type DataType { get; set; }
    }

    public class UltraDataColumnsCollection
    {
        private readonly DataTable table;

        internal UltraDataColumnsCollection(DataTable table)
        {
            this.table = table;
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn column in columns)
            {
                table.Columns.Add(column.Key, column.DataType);
            }
        }
    }

    public class UltraDataBand
    {
        internal UltraDataBand(DataTable table)
        {
            Columns = new UltraDataColumnsCollection(table);
        }

        public UltraDataColumnsCollection Columns { get; private set; }
    }

    /// <summary>
    /// Holds the rows. SaveAsBinary writes them in a binary form of its own: the column count and
    /// keys, the row count, then per row and column a flag for a value and the value as invariant
    /// text. LoadFromBinary replaces the rows with those of such a file.
    /// </summary>
    public class UltraDataSource : Component, ISupportInitialize
    {
        internal readonly DataTable Table = new DataTable("Band 0");

        internal event EventHandler Reset;

        public UltraDataSource()
        {
            Band = new UltraDataBand(Table);
        }

        public UltraDataSource(IContainer container) : this()
        {
            container.Add(this);
        }

        public UltraDataBand Band { get; private set; }

        public void SaveAsBinary(string fileName, bool includeData)
        {
            using (BinaryWriter writer = new BinaryWriter(File.Create(fileName)))
            {
                writer.Write(Table.Columns.Count);
                foreach (DataColumn column in Table.Columns)
                {
                    writer.Write(column.ColumnName);
                }
                DataRow[] rows = includeData ? Table.Select() : new DataRow[0];
                writer.Write(rows.Length);
                foreach (DataRow row in rows)
                {
                    foreach (DataColumn column in Table.Columns)
                    {
                        writer.Write(row[column] != DBNull.Value);
                        if (row[column] != DBNull.Value)
                        {
                            writer.Write(Convert.ToString(row[column], CultureInfo.InvariantCulture));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the library, this stub ignores includeData and always replaces the rows. Keys in
        /// the file that the table lacks are read and dropped. Each value is converted to its
        /// column's type in invariant culture, so text that does not fit throws part way, after
        /// Rows.Clear. That leaves the rows read so far and raises no Reset.
        /// </summary>
        public void LoadFromBinary(string fileName, bool includeData)
        {
            using (BinaryReader reader = new BinaryReader(File.OpenRead(fileName)))
            {
                string[] keys = new string[reader.ReadInt32()];
                for (int i = 0; i < keys.Length; i++)
                {
                    keys[i] = reader.ReadString();
                }
                Table.Rows.Clear();
                int rowCount = reader.ReadInt32();
                for (int r = 0; r < rowCount; r++)
                {
                    DataRow row = Table.NewRow();
                    foreach (string key in keys)
                    {
                        if (reader.ReadBoolean())
                        {
                            string text = reader.ReadString();
                            if (Table.Columns.Contains(key))
                            {
                                row[key] = Convert.ChangeType(text, Table.Columns[key].DataType, CultureInfo.InvariantCulture);
                            }
                        }
                    }
                    Table.Rows.Add(row);
                }
            }
            if (Reset != null)
            {
                Reset(this, EventArgs.Empty);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    using Infragistics.Win.UltraWinDataSource;

    public enum Activation { AllowEdit, NoEdit }
    public enum AllowAddNew { Default, FixedAddRowOnBottom }
    public enum AllowRowSummaries { Default, False }
    public enum ButtonDisplayStyle { Default, Always }
    public enum CellClickAction { Default, EditAndSelectText }
    public enum CellDisplayStyle { Default, FormattedText }
    public enum ColumnStyle { Default, Button }
    public enum HeaderClickAction { Default, SortMulti }
    public enum RowConnectorStyle { Default, Dashed }
    public enum ScrollBounds { Default, ScrollToFill }
    public enum ScrollStyle { Default, Immediate }
    public enum ViewStyleBand { Default, OutlookGroupBy }

    public static class Resources
    {
        public static Infragistics.Shared.ResourceCustomizer Customizer { get; } = new Infragistics.Shared.ResourceCustomizer();
    }

    public class ColumnHeader
    {
        public string Caption { get; set; }
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader();
        }

        public UltraGridColumn(string key, int position) : this(key)
        {
        }

        public string Key { get; private set; }
        public ColumnHeader Header { get; private set; }
        public bool Hidden { get; set; }
        public int Width { get; set; }
        public ColumnStyle Style { get; set; }
        public Appearance CellButtonAppearance { get; set; }
        public Activation CellActivation { get; set; }
        public Type DataType { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public CellDisplayStyle CellDisplayStyle { get; set; }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// parentIndex is ignored, and only BandsSerializer[0] is ever read. Child bands, which the
        /// library shows as a hierarchy, do not appear here.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
        }

        public string Key { get; private set; }
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
    }

    public class ColumnsCollection : List<UltraGridColumn>
    {
        public void AddRange(object[] columns)
        {
            AddRange(columns.Cast<UltraGridColumn>());
        }
    }

    public class UltraGridOverride
    {
        public AllowAddNew AllowAddNew { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleRowSelector { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public Appearance RowSelectorAppearance { get; set; }
        public int RowSelectorWidth { get; set; }
        public int RowSpacingAfter { get; set; }
        public int RowSpacingBefore { get; set; }
        public Appearance SelectedRowAppearance { get; set; }
    }

    public class GroupByBox
    {
        public bool Hidden { get; set; }
    }

    public class UltraGridLayout
    {
        public Appearance Appearance { get; set; }
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public int InterBandSpacing { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public Color RowConnectorColor { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class UltraGridCell
    {
        private readonly DataGridViewCell cell;

        internal UltraGridCell(UltraGrid grid, DataGridViewCell cell)
        {
            this.cell = cell;
            Row = new UltraGridRow(grid, cell.OwningRow);
            Column = grid.DisplayLayout.BandsSerializer[0].Columns.First(c => c.Key == cell.OwningColumn.Name);
        }

        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }

        public object Value
        {
            get { return cell.Value; }
            set { cell.Value = value; }
        }
    }

    public class CellsCollection
    {
        private readonly UltraGrid grid;
        private readonly DataGridViewRow row;

        internal CellsCollection(UltraGrid grid, DataGridViewRow row)
        {
            this.grid = grid;
            this.row = row;
        }

        public UltraGridCell this[string key]
        {
            get { return new UltraGridCell(grid, row.Cells[key]); }
        }
    }

    public class UltraGridRow
    {
        private readonly UltraGrid grid;
        private readonly DataGridViewRow row;

        internal UltraGridRow(UltraGrid grid, DataGridViewRow row)
        {
            this.grid = grid;
            this.row = row;
            Cells = new CellsCollection(grid, row);
        }

        public int Index
        {
            get { return row.Index; }
        }

        public CellsCollection Cells { get; private set; }

        /// <summary>
        /// Removes the row from the grid and its data source; with displayPrompt the user is asked
        /// first, in the customized strings of the grid's resources.
        /// </summary>
        public bool Delete(bool displayPrompt)
        {
            // Strings that are not customized fall back here to the English texts, where the
            // library uses its own resource strings.
            if (displayPrompt && MessageBox.Show(Resources.Customizer.GetCustomizedString("DeleteSingleRowPrompt") ?? "Delete this row?",
                Resources.Customizer.GetCustomizedString("DeleteSingleRowMessageTitle") ?? "Delete Row", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return false;
            }
            grid.DeleteRow(row);
            return true;
        }
    }

    public class RowsCollection
    {
        private readonly UltraGrid grid;

        internal RowsCollection(UltraGrid grid)
        {
            this.grid = grid;
        }

        public UltraGridRow this[int index]
        {
            get { return new UltraGridRow(grid, grid.BaseRows[index]); }
        }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }

    public delegate void CellEventHandler(object sender, CellEventArgs e);

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public delegate void RowEventHandler(object sender, RowEventArgs e);

    /// <summary>
    /// Shows the rows of its UltraDataSource in the columns of its band: data columns edit their
    /// values, button columns raise ClickCellButton. A row's changes reach the data source when
    /// UpdateData is called or the row is left, and AfterRowUpdate is raised once for them.
    /// </summary>
    public class UltraGrid : DataGridView, ISupportInitialize
    {
        private UltraDataSource dataSource;
        private DataGridViewRow editedRow;
        private bool clicking;

        public event CellEventHandler ClickCellButton;
        public event RowEventHandler AfterRowUpdate;

        public UltraGrid()
        {
            AutoGenerateColumns = false;
            Rows = new RowsCollection(this);
        }

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public new RowsCollection Rows { get; private set; }

        internal DataGridViewRowCollection BaseRows
        {
            get { return base.Rows; }
        }

        /// <summary>
        /// The library binds to lists and tables as well; here only an UltraDataSource is accepted.
        /// Any other object fails the cast, and null throws on the Reset line. Rows are filled not
        /// on assignment but by EndInit or a later LoadFromBinary, and each assignment adds one
        /// more Reset handler.
        /// </summary>
        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = (UltraDataSource)value;
                dataSource.Reset += (s, e) => FillRows();
            }
        }

        public UltraGridRow ActiveRow
        {
            get { return CurrentRow == null ? null : new UltraGridRow(this, CurrentRow); }
        }

        /// <summary>Commits the pending edits of the current row to the data source.</summary>
        public void UpdateData()
        {
            EndEdit();
            if (CurrentRow != null)
            {
                CommitRow(CurrentRow);
            }
        }

        private void CommitRow(DataGridViewRow row)
        {
            if (row.IsNewRow || row.Index < 0)
            {
                return;
            }
            DataRow dataRow = (DataRow)row.Tag ?? dataSource.Table.NewRow();
            bool changed = row.Tag == null;
            foreach (DataColumn column in dataSource.Table.Columns)
            {
                object value = row.Cells[column.ColumnName].Value ?? DBNull.Value;
                if (!Equals(dataRow[column], value))
                {
                    dataRow[column] = value;
                    changed = true;
                }
            }
            if (!changed)
            {
                return;
            }
            if (row.Tag == null)
            {
                dataSource.Table.Rows.Add(dataRow);
                row.Tag = dataRow;
            }
            if (AfterRowUpdate != null)
            {
                AfterRowUpdate(this, new RowEventArgs(new UltraGridRow(this, row)));
            }
        }

        /// <summary>The grid row goes first: leaving it commits it, which needs its data row.</summary>
        internal void DeleteRow(DataGridViewRow row)
        {
            base.Rows.Remove(row);
            if (row.Tag != null)
            {
                dataSource.Table.Rows.Remove((DataRow)row.Tag);
            }
        }

        private void FillRows()
        {
            base.Rows.Clear();
            foreach (DataRow dataRow in dataSource.Table.Rows)
            {
                DataGridViewRow row = base.Rows[base.Rows.Add()];
                foreach (DataColumn column in dataSource.Table.Columns)
                {
                    row.Cells[column.ColumnName].Value = dataRow[column] == DBNull.Value ? null : dataRow[column];
                }
                row.Tag = dataRow;
            }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (!clicking)
            {
                CommitLeftRow();
            }
        }

        /// <summary>
        /// When a click ends an edit in the add row, Mono's DataGridView first moves to the next add
        /// row and then to the cell clicked: only the cell clicked tells whether the row is left.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            clicking = true;
            try
            {
                base.OnMouseDown(e);
            }
            finally
            {
                clicking = false;
            }
            CommitLeftRow();
        }

        /// <summary>Commits the row that the current cell has left.</summary>
        private void CommitLeftRow()
        {
            if (editedRow != null && editedRow != CurrentRow)
            {
                CommitRow(editedRow);
            }
            editedRow = CurrentRow;
        }

        /// <summary>Commits the current row when the focus goes to another control.</summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            UpdateData();
        }

        /// <summary>
        /// A click on a button cell of the add row first makes that row a real row, then the
        /// event is raised for the cell of that row.
        /// </summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (e.RowIndex < 0 || !(Columns[e.ColumnIndex] is DataGridViewButtonColumn))
            {
                return;
            }
            DataGridViewRow row = base.Rows[e.RowIndex];
            if (row.IsNewRow)
            {
                row = base.Rows[base.Rows.Add()];
                CurrentCell = row.Cells[e.ColumnIndex];
            }
            if (ClickCellButton != null)
            {
                ClickCellButton(this, new CellEventArgs(new UltraGridCell(this, row.Cells[e.ColumnIndex])));
            }
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            DataGridViewButtonColumn column = e.ColumnIndex >= 0 && e.RowIndex >= 0 ? Columns[e.ColumnIndex] as DataGridViewButtonColumn : null;
            Image image = column == null ? null : column.Tag as Image;
            if (image != null)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                e.Graphics.DrawImage(image, e.CellBounds.Left + (e.CellBounds.Width - image.Width) / 2, e.CellBounds.Top + (e.CellBounds.Height - image.Height) / 2);
                e.Handled = true;
            }
        }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Lays the columns out by the band, in the order of their visible positions, and shows
        /// the rows of the data source.
        /// </summary>
        public void EndInit()
        {
            Columns.Clear();
            // Only band 0 is laid out, so an empty BandsSerializer throws here, and each call
            // rebuilds all columns from the band.
            foreach (UltraGridColumn bandColumn in DisplayLayout.BandsSerializer[0].Columns.OrderBy(c => c.Header.VisiblePosition))
            {
                DataGridViewColumn column;
                if (bandColumn.Style == ColumnStyle.Button)
                {
                    column = new DataGridViewButtonColumn();
                    // Of CellButtonAppearance only the image is used. It is kept in the column's
                    // Tag and drawn centred by OnCellPainting, which paints the cell without any
                    // text.
                    column.Tag = bandColumn.CellButtonAppearance == null ? null : bandColumn.CellButtonAppearance.Image;
                }
                else
                {
                    column = new DataGridViewTextBoxColumn();
                }
                column.Name = bandColumn.Key;
                column.HeaderText = bandColumn.Header.Caption ?? bandColumn.Key;
                column.Visible = !bandColumn.Hidden;
                column.ReadOnly = bandColumn.CellActivation == Activation.NoEdit;
                if (bandColumn.Width > 0)
                {
                    column.Width = bandColumn.Width;
                }
                Columns.Add(column);
            }
            // Of the override settings, only AllowAddNew takes effect here, unlike in the library.
            // FixedAddRowOnBottom turns on the DataGridView's add row at the bottom, and any other
            // value, Default included, turns it off.
            AllowUserToAddRows = DisplayLayout.Override.AllowAddNew == AllowAddNew.FixedAddRowOnBottom;
            if (dataSource != null)
            {
                FillRows();
            }
        }
    }
}
