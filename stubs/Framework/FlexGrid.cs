// Stand-in for the grid the page uses (Dass.FlexGrid over C1.Win.C1FlexGrid's types), built on
// DataGridView: row 0 is the header, data rows count from 1 over the bound table's view.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Duzon.Common.Forms;

namespace C1.Win.C1FlexGrid
{
    public enum AllowFreezingEnum { Both }
    public enum AllowResizingEnum { Both }
    public enum AllowSortingEnum { None, SingleColumn }
    public enum DrawModeEnum { OwnerDraw }
    public enum KeyActionEnum { MoveAcross }
    public enum SelectionModeEnum { Row }
    public enum ShowButtonsEnum { Always }

    public class CellStyle
    {
        public Color ForeColor { get; set; }
    }

    public class RangeEventArgs : EventArgs { }
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);

    public class RowColEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }
    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
}

namespace Dass.FlexGrid
{
    public enum GridStyleEnum { Green }

    public class FlexGrid : DataGridView
    {
        public AllowFreezingEnum AllowFreezing;
        public AllowResizingEnum AllowResizing;
        public AllowSortingEnum AllowSorting;
        public DrawModeEnum DrawMode;
        public KeyActionEnum KeyActionEnter, KeyActionTab;
        public new SelectionModeEnum SelectionMode;
        public ShowButtonsEnum ShowButtons;
        public bool AutoResize, EnabledHeaderCheck, ExtendLastCol, Redraw, ShowSort, UseGridCalculator;
        public string ColumnInfo, StyleInfo;
        /// <summary>Cols[0] is the fixed column at the left.</summary>
        public readonly GridColumn[] Cols = { new GridColumn() };
        public new readonly GridRowCollection Rows;
        public readonly CellStyleCollection Styles = new CellStyleCollection();
        readonly Dictionary<string, Dictionary<string, string>> _dataMaps = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        int _row = -1;

        public event RangeEventHandler AfterRowChange;
        public event RowColEventHandler BeforeEdit;

        public FlexGrid(IContainer container)
        {
            container.Add(this);
            Rows = new GridRowCollection(this);
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            MultiSelect = false;
            base.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>Binds the table and makes its first row current.</summary>
        public DataTable Binding
        {
            get { return DataSource as DataTable; }
            set
            {
                // Neither a data row nor none, so the row set below always counts as a change.
                _row = 0;
                Rows.ClearStyles();
                DataSource = value;
                Row = HasNormalRow ? 1 : -1;
            }
        }

        internal DataView View
        {
            get { return Binding == null ? null : Binding.DefaultView; }
        }

        /// <summary>The current data row; a change raises AfterRowChange.</summary>
        public int Row
        {
            get { return _row; }
            set
            {
                if (value == _row) return;
                _row = value;
                if (value >= 1 && value <= base.Rows.Count && (CurrentCell == null || CurrentCell.RowIndex != value - 1))
                {
                    DataGridViewCell cell = base.Rows[value - 1].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                    if (cell != null) CurrentCell = cell;
                }
                if (AfterRowChange != null) AfterRowChange(this, new RangeEventArgs());
            }
        }

        /// <summary>A column of the bound row, shown or not, by its name in any case.</summary>
        public object this[int row, string column]
        {
            get { return GetDataRow(row)[column]; }
            set { GetDataRow(row)[column] = value; }
        }

        public bool HasNormalRow
        {
            get { return Rows.Count > 1; }
        }

        public DataRow GetDataRow(int row)
        {
            return View[row - 1].Row;
        }

        /// <summary>The added, edited and deleted rows, after the edit in progress is ended.</summary>
        public DataTable GetChanges()
        {
            EndEdit();
            BindingContext[DataSource].EndCurrentEdit();
            return Binding.GetChanges();
        }

        public void AcceptChanges()
        {
            Binding.AcceptChanges();
        }

        public void AddFinished()
        {
            Invalidate();
        }

        public void BeginSetting(int fixedRows, int fixedCols, bool redraw) { }

        public void EndSetting(GridStyleEnum style, AllowSortingEnum sorting)
        {
            AllowSorting = sorting;
        }

        /// <summary>The column shows the valueColumn of the table's row whose keyColumn holds the cell's value.</summary>
        public void SetDataMap(string column, DataTable table, string keyColumn, string valueColumn)
        {
            _dataMaps[column] = table.Rows.Cast<DataRow>().ToDictionary(r => r[keyColumn].ToString(), r => r[valueColumn].ToString());
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (CurrentCell != null) Row = CurrentCell.RowIndex + 1;
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            RowColEventArgs args = new RowColEventArgs();
            if (BeforeEdit != null) BeforeEdit(this, args);
            e.Cancel = args.Cancel;
            base.OnCellBeginEdit(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            DataGridViewColumn column = Columns[e.ColumnIndex];
            string text = Convert.ToString(e.Value);
            cSetCol.emType? type = column.Tag as cSetCol.emType?;
            Dictionary<string, string> map;
            if (_dataMaps.TryGetValue(column.DataPropertyName, out map))
                e.Value = map.ContainsKey(text) ? map[text] : text;
            else if (type == cSetCol.emType.DATE_YEARMON && text.Length == 8)
                e.Value = text.Insert(6, "/").Insert(4, "/");
            else if (type == cSetCol.emType.TIMEDIT && text.Length == 4)
                e.Value = text.Insert(2, ":");
            CellStyle style = Rows.StyleOf(e.RowIndex + 1);
            if (style != null) e.CellStyle.ForeColor = style.ForeColor;
        }
    }

    public class GridColumn
    {
        public bool Visible { get; set; }
    }

    public class GridRow
    {
        public CellStyle Style { get; set; }
    }

    /// <summary>The grid's rows, the header row 0 included.</summary>
    public class GridRowCollection
    {
        readonly FlexGrid _grid;
        readonly Dictionary<int, GridRow> _rows = new Dictionary<int, GridRow>();

        internal GridRowCollection(FlexGrid grid)
        {
            _grid = grid;
        }

        /// <summary>Set by the designer to 1, the header alone, as every unbound grid has.</summary>
        public int Count
        {
            get { return _grid.View == null ? 1 : _grid.View.Count + 1; }
            set { }
        }

        public int DefaultSize { get; set; }

        public GridRow this[int row]
        {
            get
            {
                GridRow gridRow;
                if (!_rows.TryGetValue(row, out gridRow)) _rows[row] = gridRow = new GridRow();
                return gridRow;
            }
        }

        /// <summary>Appends an empty data row to the bound table.</summary>
        public void Add()
        {
            _grid.Binding.Rows.Add(_grid.Binding.NewRow());
        }

        /// <summary>Deletes the row; the table keeps it as Deleted until its changes are accepted.</summary>
        public void Remove(int row)
        {
            _grid.GetDataRow(row).Delete();
        }

        internal CellStyle StyleOf(int row)
        {
            return _rows.ContainsKey(row) ? _rows[row].Style : null;
        }

        internal void ClearStyles()
        {
            _rows.Clear();
        }
    }

    public class CellStyleCollection
    {
        readonly Dictionary<string, CellStyle> _styles = new Dictionary<string, CellStyle>();

        /// <summary>The style of that name, made the first time the name is asked for.</summary>
        public CellStyle Add(string name)
        {
            if (!_styles.ContainsKey(name)) _styles[name] = new CellStyle();
            return _styles[name];
        }
    }

    /// <summary>Sets up a grid's columns: type, editable, width, max length, alignment, bound column, caption.</summary>
    public class cSetCol
    {
        public enum emType { LABEL, STRING, DATE_YEARMON, TIMEDIT }
        public enum emAlign { LEFT, CENTER }

        readonly FlexGrid _grid;

        public cSetCol(FlexGrid grid)
        {
            _grid = grid;
        }

        public cSetCol Add(emType type, bool editable, int width, string column, string caption)
        {
            return Add(type, editable, width, 100, emAlign.LEFT, column, caption);
        }

        public cSetCol Add(emType type, bool editable, int width, int maxLength, emAlign align, string column, string caption)
        {
            DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn
            {
                Name = column, DataPropertyName = column, HeaderText = caption, Width = width,
                MaxInputLength = maxLength, ReadOnly = !editable, Tag = type
            };
            gridColumn.DefaultCellStyle.Alignment = align == emAlign.CENTER ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
            _grid.Columns.Add(gridColumn);
            return this;
        }
    }

    /// <summary>Checks that the grid's added and edited rows fill the required columns.</summary>
    public class cCheckVerify
    {
        readonly FlexGrid _grid;
        readonly List<string[]> _required = new List<string[]>();

        public cCheckVerify(FlexGrid grid)
        {
            _grid = grid;
        }

        public cCheckVerify Add(string column, string caption)
        {
            _required.Add(new[] { column, caption });
            return this;
        }

        /// <summary>False, after a message naming the caption, when a changed row leaves a required column empty.</summary>
        public bool Check
        {
            get
            {
                DataTable changes = _grid.GetChanges();
                if (changes == null) return true;
                foreach (DataRow row in changes.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    foreach (string[] required in _required)
                    {
                        if (row[required[0]].ToString() != "") continue;
                        Global.MainFrame.ShowMessage(공통메세지._은_필수입력항목_입니다, required[1]);
                        return false;
                    }
                }
                return true;
            }
        }
    }
}
