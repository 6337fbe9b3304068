// 替代实现：Infragistics.Win.UltraWinGrid（UltraGrid、UltraCombo 及其布局、列、行与合计）。
// UltraGrid 基于 DataGridView：绑定时按设计器中 band 的列标题、隐藏、宽度与顺序显示数据源的各列，
// 依次引发 InitializeLayout、InitializeRow，行按列的 SortIndicator 排序；单元格提交后引发 AfterCellUpdate；合计显示在列表下方。
// UltraCombo 基于 ComboBox：未选择任何行或文字被清空时 Value 为 null。
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("RENRILIA.OA.WinFreight.Tests")]

namespace Infragistics.Win.UltraWinGrid
{
    public enum SortIndicator { None, Ascending, Descending }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum AllowAddNew { Default, No, Yes }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum RowSelectorNumberStyle { None, RowIndex, VisibleIndex }
    public enum ScrollStyle { Deferred, Immediate }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum ColumnStyle { Default, Edit, DropDown, DropDownList, DropDownValidate }
    public enum SummaryType { Sum, Count, Custom }
    public enum SummaryPosition { Default, Left, Center, Right, UseSummaryPositionColumn }

    public class ColumnHeader
    {
        private readonly UltraGridColumn column;
        private int visiblePosition;

        internal ColumnHeader(UltraGridColumn column)
        {
            this.column = column;
        }

        public string Caption { get; set; }

        /// <summary>显示顺序；绑定后即 DataGridView 列的 DisplayIndex</summary>
        public int VisiblePosition
        {
            get { return column.Bound != null ? column.Bound.DisplayIndex : visiblePosition; }
            set
            {
                visiblePosition = value;
                if (column.Bound != null) column.Bound.DisplayIndex = Math.Min(value, column.Bound.DataGridView.Columns.Count - 1);
            }
        }
    }

    public class UltraGridColumn
    {
        private int width;
        private bool hidden;
        private DataGridViewColumn gridColumn;

        public UltraGridColumn(string key, int index)
        {
            Key = key;
            Header = new ColumnHeader(this) { Caption = key };
        }

        public UltraGridColumn(string key, int index, int? childBandIndex, int sortIndex, SortIndicator sortIndicator, bool hidden)
            : this(key, index)
        {
            Hidden = hidden;
            SortIndicator = sortIndicator;
        }

        public string Key { get; }
        public Type DataType { get; set; }
        public ColumnHeader Header { get; }
        public ValueList ValueList { get; set; }
        public ColumnStyle Style { get; set; }
        public object DefaultCellValue { get; set; }
        public SortIndicator SortIndicator { get; set; }

        /// <summary>值列表中存储值为 value 的项；没有时为 null</summary>
        internal ValueListItem ItemOf(object value) => ValueList?.ValueListItems.Find(i => Equals(i.DataValue, value));

        /// <summary>单元格显示的值：值列表列为其项的文字，用于排序</summary>
        internal object DisplayValue(object value)
        {
            ValueListItem item = ItemOf(value);
            return item != null ? item.DisplayText : value is DBNull ? null : value;
        }

        internal DataGridViewColumn Bound => gridColumn?.DataGridView != null ? gridColumn : null;

        public int Width
        {
            get { return Bound != null ? Bound.Width : width; }
            set { width = value; if (Bound != null) Bound.Width = value; }
        }

        public bool Hidden
        {
            get { return Bound != null ? !Bound.Visible : hidden; }
            set { hidden = value; if (Bound != null) Bound.Visible = !value; }
        }

        /// <summary>解除与旧 DataGridView 列的关联，保留其当前的宽度、隐藏与顺序</summary>
        internal void Unbind()
        {
            if (Bound == null) return;
            width = Bound.Width;
            hidden = !Bound.Visible;
            Header.VisiblePosition = Bound.DisplayIndex;
            gridColumn = null;
        }

        internal DataGridViewColumn CreateGridColumn(Type dataType)
        {
            if (ValueList != null)
            {
                DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                combo.Items.AddRange(ValueList.ValueListItems.Select(i => i.DisplayText).ToArray());
                gridColumn = combo;
            }
            else if (dataType == typeof(bool))
            {
                gridColumn = new DataGridViewCheckBoxColumn();
            }
            else
            {
                gridColumn = new DataGridViewTextBoxColumn();
            }
            gridColumn.ValueType = dataType;
            gridColumn.Name = Key;
            gridColumn.HeaderText = Header.Caption;
            gridColumn.Visible = !hidden;
            if (width > 0) gridColumn.Width = width;
            return gridColumn;
        }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> list = new List<UltraGridColumn>();

        public void AddRange(object[] columns)
        {
            foreach (object column in columns) list.Add((UltraGridColumn)column);
        }

        internal void Add(UltraGridColumn column)
        {
            list.Add(column);
        }

        public int Count => list.Count;

        public bool Exists(string key) => list.Any(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));

        public UltraGridColumn this[string key] => list.First(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));

        public UltraGridColumn this[int index] => list[index];

        public IEnumerator<UltraGridColumn> GetEnumerator() => list.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex)
        {
            Summaries = new SummarySettingsCollection(this);
        }

        public ColumnsCollection Columns { get; } = new ColumnsCollection();
        public SummarySettingsCollection Summaries { get; }
        /// <summary>
        /// SummaryFooterCaption is stored but never shown here, unlike Infragistics, which shows it
        /// as the caption of the summary footer.
        /// </summary>
        public string SummaryFooterCaption { get; set; }
        public bool ColHeadersVisible { get; set; } = true;

        internal UltraGridLayout Layout { get; set; }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly UltraGridLayout layout;
        private readonly List<UltraGridBand> list = new List<UltraGridBand>();

        internal BandsCollection(UltraGridLayout layout)
        {
            this.layout = layout;
        }

        public void Add(UltraGridBand band)
        {
            band.Layout = layout;
            list.Add(band);
        }

        public int Count => list.Count;

        public UltraGridBand this[int index] => list[index];

        public IEnumerator<UltraGridBand> GetEnumerator() => list.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public interface ICustomSummaryCalculator
    {
        void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows);
        void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row);
        object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows);
    }

    public class SummarySettings
    {
        private string displayFormat = "{0}";

        internal SummarySettings(UltraGridBand band, ICustomSummaryCalculator calculator, UltraGridColumn sourceColumn)
        {
            Band = band;
            CustomSummaryCalculator = calculator;
            SourceColumn = sourceColumn;
        }

        public UltraGridBand Band { get; }
        public ICustomSummaryCalculator CustomSummaryCalculator { get; }
        public UltraGridColumn SourceColumn { get; }

        public string DisplayFormat
        {
            get { return displayFormat; }
            set { displayFormat = value; Band.Layout?.Grid?.RefreshSummaries(); }
        }

        internal string Compute(RowsCollection rows)
        {
            CustomSummaryCalculator.BeginCustomSummary(this, rows);
            foreach (UltraGridRow row in rows) CustomSummaryCalculator.AggregateCustomSummary(this, row);
            return string.Format(DisplayFormat, CustomSummaryCalculator.EndCustomSummary(this, rows));
        }
    }

    public class SummarySettingsCollection
    {
        private readonly UltraGridBand band;
        private readonly List<SummarySettings> list = new List<SummarySettings>();

        internal SummarySettingsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public int Count => list.Count;

        public SummarySettings this[int index] => list[index];

        /// <summary>
        /// summaryType, position and summaryPositionColumn are ignored. Every summary runs its
        /// calculator, and all results are joined into one label below the grid, unlike
        /// Infragistics, which computes Sum and Count itself and places each value under its
        /// column.
        /// </summary>
        public SummarySettings Add(SummaryType summaryType, ICustomSummaryCalculator calculator, UltraGridColumn sourceColumn, SummaryPosition position, UltraGridColumn summaryPositionColumn)
        {
            SummarySettings settings = new SummarySettings(band, calculator, sourceColumn);
            list.Add(settings);
            band.Layout?.Grid?.RefreshSummaries();
            return settings;
        }
    }

    public class GroupByBox
    {
        public string Prompt { get; set; }
    }

    /// <summary>
    /// DataBind reads only AllowUpdate, AllowAddNew, AllowDelete, AllowColMoving and the back
    /// colour of RowAlternateAppearance; the other settings are stored but change nothing, unlike
    /// Infragistics, where each affects the grid.
    /// </summary>
    public class UltraGridOverride
    {
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public Appearance FixedCellAppearance { get; set; }
        public Color FixedCellSeparatorColor { get; set; }
        public Appearance FixedHeaderAppearance { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public Appearance RowAlternateAppearance { get; set; }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
        public int RowSelectorWidth { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public Appearance SummaryValueAppearance { get; set; }
    }

    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGrid grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
        }

        internal UltraGrid Grid { get; }

        public BandsCollection Bands { get; }
        public BandsCollection BandsSerializer => Bands;
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ValueListsCollection ValueLists { get; } = new ValueListsCollection();
        /// <summary>
        /// ScrollStyle, UseFixedHeaders, ViewStyleBand and GroupByBox are only stored; the stub
        /// always shows one flat band with no group-by area.
        /// </summary>
        public ScrollStyle ScrollStyle { get; set; }
        public bool UseFixedHeaders { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }

        /// <summary>数据源中该行该列的值</summary>
        public object Value
        {
            get { return Row.DataRow[Column.Key]; }
            set
            {
                Row.DataRow[Column.Key] = value ?? DBNull.Value;
                if (Column.Bound != null) Row.Band.Layout.Grid.Show(Row.GridRow, Column.Key);
            }
        }
    }

    public class CellsCollection
    {
        private readonly UltraGridRow row;

        internal CellsCollection(UltraGridRow row)
        {
            this.row = row;
        }

        public UltraGridCell this[string key] => new UltraGridCell(row, row.Band.Columns[key]);
    }

    public class UltraGridRow
    {
        internal UltraGridRow(UltraGridBand band, DataGridViewRow gridRow)
        {
            Band = band;
            GridRow = gridRow;
            Cells = new CellsCollection(this);
        }

        internal DataGridViewRow GridRow { get; }
        internal DataRow DataRow => (DataRow)GridRow.Tag;

        public UltraGridBand Band { get; }
        /// <summary>
        /// Always false, since the stub never groups rows, unlike Infragistics, where an
        /// OutlookGroupBy view yields group-by rows.
        /// </summary>
        public bool IsGroupByRow => false;
        public Appearance Appearance { get; } = new Appearance();
        public CellsCollection Cells { get; }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid grid;

        internal RowsCollection(UltraGrid grid)
        {
            this.grid = grid;
        }

        private IEnumerable<UltraGridRow> Items =>
            grid.View.Rows.Cast<DataGridViewRow>().Where(r => r.Tag is DataRow).Select(grid.RowOf);

        public int Count => Items.Count();

        public UltraGridRow this[int index] => Items.ElementAt(index);

        /// <summary>替代实现不分组，所有行都是数据行</summary>
        public UltraGridRow[] GetAllNonGroupByRows() => Items.ToArray();

        public IEnumerator<UltraGridRow> GetEnumerator() => Items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout)
        {
            Layout = layout;
        }

        public UltraGridLayout Layout { get; }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; }
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);

    public class UltraGrid : UserControl, ISupportInitialize
    {
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 18 };
        private readonly Dictionary<DataGridViewRow, UltraGridRow> rows = new Dictionary<DataGridViewRow, UltraGridRow>();
        private DataTable table;
        private bool binding;

        public UltraGrid()
        {
            // DataGridView 以非绑定方式显示，每行的 Tag 为数据源中的 DataRow，编辑写回该 DataRow
            // 先建好 BindingContext：Mono 在首次取用时才建立，会使 DataGridView 结束正在进行的编辑
            BindingContext = new BindingContext();
            View = new DataGridView { Dock = DockStyle.Fill };
            SummaryLabel = new Label { Dock = DockStyle.Bottom, Height = 18, TextAlign = ContentAlignment.MiddleRight, Visible = false };
            Controls.Add(View);
            Controls.Add(SummaryLabel);
            Controls.Add(caption);
            DisplayLayout = new UltraGridLayout(this);
            View.CellValueChanged += Commit;
            View.CellEndEdit += Commit;
            View.DataError += (s, e) => e.ThrowException = false;
            View.CellFormatting += View_CellFormatting;
        }

        internal DataGridView View { get; }
        internal Label SummaryLabel { get; }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event CellEventHandler AfterCellUpdate;

        public UltraGridLayout DisplayLayout { get; }
        /// <summary>
        /// Assigning DataSource binds nothing until DataBind is called, and DataBind needs a
        /// DataView, unlike Infragistics, which binds on assignment and accepts tables, data sets
        /// and lists.
        /// </summary>
        public object DataSource { get; set; }
        public RowsCollection Rows => new RowsCollection(this);

        public UltraGridRow ActiveRow =>
            View.CurrentRow?.Tag is DataRow ? RowOf(View.CurrentRow) : null;

        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; caption.Text = value; }
        }

        /// <summary>按 DataSource 重新建立列表：列、InitializeLayout、各行及其 InitializeRow、合计</summary>
        public void DataBind()
        {
            DataView data = (DataView)DataSource;
            table = data.Table;
            // Only the first band is built, so child bands and relations are not shown, unlike
            // Infragistics' hierarchical display.
            if (DisplayLayout.Bands.Count == 0) DisplayLayout.Bands.Add(new UltraGridBand("", -1));
            UltraGridBand band = DisplayLayout.Bands[0];
            foreach (UltraGridColumn column in band.Columns) column.Unbind();

            binding = true;
            View.Rows.Clear();
            View.Columns.Clear();
            rows.Clear();
            foreach (DataColumn dc in table.Columns)
            {
                if (!band.Columns.Exists(dc.ColumnName)) band.Columns.Add(new UltraGridColumn(dc.ColumnName, band.Columns.Count));
            }
            InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));

            UltraGridOverride o = DisplayLayout.Override;
            View.ReadOnly = o.AllowUpdate == DefaultableBoolean.False;
            View.AllowUserToAddRows = o.AllowAddNew == AllowAddNew.Yes;
            View.AllowUserToDeleteRows = o.AllowDelete == DefaultableBoolean.True;
            View.AllowUserToOrderColumns = o.AllowColMoving != AllowColMoving.NotAllowed;
            View.ColumnHeadersVisible = band.ColHeadersVisible;
            if (o.RowAlternateAppearance != null) View.AlternatingRowsDefaultCellStyle.BackColor = o.RowAlternateAppearance.BackColor;
            foreach (UltraGridColumn column in band.Columns.Where(c => table.Columns.Contains(c.Key)).OrderBy(c => c.Header.VisiblePosition).ToList())
            {
                View.Columns.Add(column.CreateGridColumn(table.Columns[column.Key].DataType));
            }
            // 按 SortIndicator 为升序或降序的列排序（比较显示的文字）
            IEnumerable<DataRowView> items = data.Cast<DataRowView>();
            // Only the first column with a SortIndicator is used, and only during DataBind, unlike
            // Infragistics, which sorts by every such column and re-sorts when an indicator
            // changes.
            UltraGridColumn sorted = band.Columns.FirstOrDefault(c => c.SortIndicator != SortIndicator.None && table.Columns.Contains(c.Key));
            if (sorted != null)
            {
                Func<DataRowView, object> display = r => sorted.DisplayValue(r[sorted.Key]);
                items = sorted.SortIndicator == SortIndicator.Ascending ? items.OrderBy(display) : items.OrderByDescending(display);
            }
            foreach (DataRowView item in items)
            {
                DataGridViewRow gridRow = View.Rows[View.Rows.Add()];
                gridRow.Tag = item.Row;
                foreach (DataGridViewColumn gc in View.Columns) Show(gridRow, gc.Name);
            }
            binding = false;

            // InitializeRow fires only here, once per row. Summaries are recomputed only at
            // DataBind, when a summary is added or when its format is set, unlike Infragistics,
            // which also does both after cell edits and new rows.
            foreach (UltraGridRow row in Rows)
            {
                InitializeRow?.Invoke(this, new InitializeRowEventArgs(row));
                // Only the back colour of the row's Appearance is applied, and only as it stands
                // after InitializeRow.
                row.GridRow.DefaultCellStyle.BackColor = row.Appearance.BackColor;
            }
            RefreshSummaries();
        }

        /// <summary>提交正在编辑的单元格，并把各行的值写回数据源</summary>
        public void UpdateData()
        {
            View.EndEdit();
            foreach (DataGridViewRow gridRow in View.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList())
            {
                foreach (DataGridViewCell cell in gridRow.Cells) Commit(this, new DataGridViewCellEventArgs(cell.ColumnIndex, gridRow.Index));
            }
        }

        internal UltraGridRow RowOf(DataGridViewRow gridRow)
        {
            UltraGridRow row;
            if (!rows.TryGetValue(gridRow, out row))
            {
                row = new UltraGridRow(DisplayLayout.Bands[0], gridRow);
                rows[gridRow] = row;
            }
            return row;
        }

        // 把 DataRow 中该列的值显示到单元格
        internal void Show(DataGridViewRow gridRow, string key)
        {
            bool wasBinding = binding;
            binding = true;
            gridRow.Cells[key].Value = ((DataRow)gridRow.Tag)[key];
            binding = wasBinding;
        }

        internal void RefreshSummaries()
        {
            if (DisplayLayout.Bands.Count == 0) return;
            List<string> texts = new List<string>();
            for (int i = 0; i < DisplayLayout.Bands[0].Summaries.Count; i++)
            {
                texts.Add(DisplayLayout.Bands[0].Summaries[i].Compute(Rows));
            }
            SummaryLabel.Text = string.Join("  ", texts);
            SummaryLabel.Visible = texts.Count > 0;
        }

        private UltraGridColumn ColumnOf(int columnIndex)
        {
            return columnIndex < 0 ? null : DisplayLayout.Bands[0].Columns[View.Columns[columnIndex].Name];
        }

        // 值列表列显示存储值对应的文字
        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            ValueListItem item = ColumnOf(e.ColumnIndex)?.ItemOf(e.Value);
            if (item != null)
            {
                e.Value = item.DisplayText;
                e.FormattingApplied = true;
            }
        }

        // 用户提交的值（值列表中的项取其值）按列的类型写回 DataRow，然后引发 AfterCellUpdate；
        // 新增行中第一次提交值时新建 DataRow，取各列的 DefaultCellValue
        private void Commit(object sender, DataGridViewCellEventArgs e)
        {
            if (binding || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (e.RowIndex == View.NewRowIndex)
            {
                // 新增行在编辑结束之前读不到值：结束后再提交
                if (IsHandleCreated) BeginInvoke((Action)(() => Commit(sender, e)));
                return;
            }
            DataGridViewRow gridRow = View.Rows[e.RowIndex];
            string key = View.Columns[e.ColumnIndex].Name;
            object value = gridRow.Cells[key].Value;
            ValueListItem item = value as ValueListItem ?? DisplayLayout.Bands[0].Columns[key].ValueList?.ValueListItems.Find(i => Equals(i.DisplayText, value));
            value = item != null ? item.DataValue : value;
            try
            {
                value = value == null || value is DBNull || "".Equals(value) ? DBNull.Value : Convert.ChangeType(value, table.Columns[key].DataType);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException)
            {
                // Text that cannot be converted is dropped with no message and the DataRow keeps
                // its old value; DataError is also silenced, unlike Infragistics, which reports
                // invalid input to the user.
                return;
            }
            if (!(gridRow.Tag is DataRow))
            {
                if (value == DBNull.Value) return;
                DataRow newRow = table.NewRow();
                foreach (UltraGridColumn column in DisplayLayout.Bands[0].Columns)
                {
                    if (column.DefaultCellValue != null && table.Columns.Contains(column.Key)) newRow[column.Key] = column.DefaultCellValue;
                }
                table.Rows.Add(newRow);
                gridRow.Tag = newRow;
                foreach (DataGridViewColumn gc in View.Columns) Show(gridRow, gc.Name);
            }
            DataRow row = (DataRow)gridRow.Tag;
            if (Equals(row[key], value)) return;
            row[key] = value;
            Show(gridRow, key);
            AfterCellUpdate?.Invoke(this, new CellEventArgs(RowOf(gridRow).Cells[key]));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckedListSettings
    {
        public string CheckStateMember { get; set; }
    }

    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public UltraCombo()
        {
            // DisplayLayout and CheckedListSettings are only stored, and the drop-down lists the
            // DisplayMember text alone, unlike Infragistics' UltraCombo, which shows a
            // multi-column grid and can show check boxes.
            DisplayLayout = new UltraGridLayout(null);
        }

        public UltraGridLayout DisplayLayout { get; }
        public CheckedListSettings CheckedListSettings { get; } = new CheckedListSettings();
        public Appearance Appearance { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        /// <summary>所选行的 ValueMember 值；未选择或文字已清空时为 null</summary>
        public object Value
        {
            get { return SelectedIndex < 0 || Text == "" ? null : SelectedValue; }
            set
            {
                if (value == null)
                {
                    SelectedIndex = -1;
                    Text = "";
                }
                else
                {
                    SelectedValue = value;
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
