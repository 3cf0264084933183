// Stand-in for DevExpress (XtraGrid) written for this project over System.Windows.Forms: an owner-drawn grid
// showing a DataTable through the view's columns, with grouping by the first sort column, footer sums,
// single-row selection, in-place editing, layout XML, .xlsx export (ClosedXML) and print preview.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ClosedXML.Excel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        private object _dataSource;
        private BaseView _mainView;
        internal readonly VScrollBar VScroll = new VScrollBar { Dock = DockStyle.Right, Visible = false };
        internal readonly TextBox Editor = new CellEditor { Visible = false, BorderStyle = BorderStyle.FixedSingle };

        public GridControl()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            TabStop = true;
            BackColor = SystemColors.Window;
            Controls.Add(VScroll);
            Controls.Add(Editor);
        }

        internal GridView View => _mainView as GridView;

        public object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                View?.Bind(value);
            }
        }

        public BaseView MainView
        {
            get => _mainView;
            set
            {
                _mainView = value;
                if (value is GridView v)
                {
                    v.GridControl = this;
                }
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public IMenuManager MenuManager { get; set; }

        public void ExportToXlsx(string filePath)
        {
            View?.ExportToXlsx(filePath);
        }

        public void ShowPrintPreview()
        {
            View?.ShowPrintPreview();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.Home:
                case Keys.End:
                case Keys.Enter:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (View != null)
            {
                View.Paint(e.Graphics);
            }
            else
            {
                base.OnPaint(e);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            View?.RaiseKeyDown(e);
            base.OnKeyDown(e);
            if (!e.Handled)
            {
                View?.Navigate(e);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && !char.IsControl(e.KeyChar))
            {
                View?.BeginEdit(e.KeyChar.ToString());
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
            View?.MouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            View?.MouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            View?.MouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            View?.Scroll(e.Delta > 0 ? -3 : 3);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            View?.RaiseDoubleClick(PointToClient(MousePosition));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // Enter and Escape end the cell edit instead of reaching the form's accept/cancel handling.
        private class CellEditor : TextBox
        {
            protected override bool IsInputKey(Keys keyData)
            {
                var key = keyData & Keys.KeyCode;
                return key == Keys.Enter || key == Keys.Escape || base.IsInputKey(keyData);
            }
        }
    }

    public class GridSummaryItem
    {
        /// <summary>
        /// summaryType is ignored, so every summary is drawn as a decimal sum of the field (see
        /// SummaryText), whereas DevExpress computes the chosen SummaryItemType, such as Count or
        /// Average.
        /// </summary>
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            FieldName = fieldName ?? "";
            DisplayFormat = displayFormat ?? "{0}";
        }

        public string FieldName { get; }
        public string DisplayFormat { get; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
        }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// showInGroupColumnFooter is ignored, so group summaries are only appended to the group
        /// row's text, while DevExpress can show them under the named column in group footers.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class GridColumn
    {
        private string _caption = "";
        private int _visibleIndex = -1;

        internal GridView View { get; set; }
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();

        public string Caption
        {
            get => _caption;
            set
            {
                _caption = value ?? "";
                View?.Invalidate();
            }
        }

        public bool Visible
        {
            get => _visibleIndex >= 0;
            set => VisibleIndex = value ? (_visibleIndex >= 0 ? _visibleIndex : 1000) : -1;
        }

        public int VisibleIndex
        {
            get => _visibleIndex;
            set
            {
                _visibleIndex = value < 0 ? -1 : value;
                View?.Invalidate();
            }
        }
    }

    public class GridColumnSortInfo
    {
        /// <summary>
        /// sortOrder is ignored, so SortInfo columns always sort ascending; DevExpress honours the
        /// ColumnSortOrder given.
        /// </summary>
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
        }

        public GridColumn Column { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; } = "";

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        internal GridHitInfo(bool inRowCell)
        {
            InRowCell = inRowCell;
        }

        public bool InRowCell { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>
    /// Carries only the mouse point; DevExpress's arguments also expose the menu, the hit info and
    /// the menu type.
    /// </summary>
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(Point point)
        {
            Point = point;
        }

        public Point Point { get; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        private readonly GridView _view;

        internal GridColumnCollection(GridView view)
        {
            _view = view;
        }

        public new void AddRange(IEnumerable<GridColumn> columns)
        {
            foreach (var c in columns)
            {
                c.View = _view;
                Add(c);
            }
            _view.Invalidate();
        }
    }

    public class GridOptionsView
    {
        public bool ShowFooter { get; set; }
        /// <summary>
        /// ShowGroupPanel and GroupPanelText are never read, so no group panel is drawn, whereas
        /// DevExpress shows one above the column headers.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        /// <summary>
        /// AllowIncrementalSearch and AlignGroupSummaryInGroupRow are never read here; typing over
        /// a cell starts an edit rather than the incremental search DevExpress offers when that
        /// option is on.
        /// </summary>
        public bool AllowIncrementalSearch { get; set; }
        public DefaultBoolean AlignGroupSummaryInGroupRow { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    }

    // Row handles: 0..DataRowCount-1 are the data rows in display order, -1, -2, ... the group rows.
    public class GridView : BaseView
    {
        private const int Invalid = int.MinValue;
        private GridControl _grid;
        private DataTable _table;
        private readonly List<DataRowView> _rows = new List<DataRowView>();
        private readonly List<int> _disp = new List<int>();
        private readonly Dictionary<int, int> _pos = new Dictionary<int, int>();
        private readonly Dictionary<int, Tuple<object, int, int>> _groups = new Dictionary<int, Tuple<object, int, int>>();
        private int _focused = Invalid, _top;
        private bool _selected, _scrolling;
        private GridColumn _sortColumn, _focusedColumn, _editColumn, _dragColumn;
        private bool _sortDesc, _resizing, _dragging;
        private int _editHandle = Invalid, _dragX;
        private readonly Dictionary<AppearanceObject, Tuple<int, Font, Font>> _fonts = new Dictionary<AppearanceObject, Tuple<int, Font, Font>>();

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            Appearance.Row.Changed += (s, e) => Invalidate();
            Appearance.FooterPanel.Changed += (s, e) => Invalidate();
        }

        public GridColumnCollection Columns { get; }
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public List<GridSummaryItem> GroupSummary { get; } = new List<GridSummaryItem>();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public int GroupCount { get; set; }
        public string GroupPanelText { get; set; } = "";

        public event SelectionChangedEventHandler SelectionChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;

        public GridControl GridControl
        {
            get => _grid;
            set
            {
                if (_grid == value)
                {
                    return;
                }
                _grid = value;
                if (value != null)
                {
                    value.MainView = this;
                    value.VScroll.ValueChanged += (s, e) =>
                    {
                        if (!_scrolling)
                        {
                            CommitEdit();
                            _top = value.VScroll.Value;
                            value.Invalidate();
                        }
                    };
                    value.Editor.KeyDown += EditorKeyDown;
                    value.Editor.Leave += (s, e) => CommitEdit();
                    if (value.DataSource != null)
                    {
                        Bind(value.DataSource);
                    }
                }
            }
        }

        #region Rows and selection

        public int DataRowCount => _rows.Count;
        public int RowCount => _disp.Count;
        public int SelectedRowsCount => GetSelectedRows().Length;

        public int FocusedRowHandle
        {
            get => _focused;
            set
            {
                if (!_pos.ContainsKey(value))
                {
                    return;
                }
                CommitEdit();
                var changed = value != _focused || !_selected;
                _focused = value;
                _selected = true;
                EnsureVisible(_pos[value]);
                Invalidate();
                if (changed)
                {
                    SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
                }
            }
        }

        public GridColumn FocusedColumn
        {
            get => _focusedColumn;
            set
            {
                _focusedColumn = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Returns at most the focused row; DevExpress returns every selected row when multi-row
        /// selection is enabled.
        /// </summary>
        public int[] GetSelectedRows()
        {
            return _selected && _pos.ContainsKey(_focused) ? new[] { _focused } : new int[0];
        }

        public void SelectRow(int rowHandle)
        {
            FocusedRowHandle = rowHandle;
        }

        public void ClearSelection()
        {
            _selected = false;
            Invalidate();
        }

        public bool IsGroupRow(int rowHandle)
        {
            return rowHandle < 0 && _groups.ContainsKey(rowHandle);
        }

        public object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < _rows.Count ? _rows[rowHandle] : null;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return (GetRow(rowHandle) as DataRowView)?.Row;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetDataRow(rowHandle);
            return row != null && row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
        }

        // Groups are always shown expanded.
        public void ExpandAllGroups()
        {
        }

        public void MoveFirst()
        {
            if (_disp.Count > 0)
            {
                FocusedRowHandle = _disp[0];
            }
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var d = RowAt(pt.Y);
            return new GridHitInfo(d >= 0 && _disp[d] >= 0 && ColumnAt(pt.X) != null);
        }

        internal void Bind(object dataSource)
        {
            CancelEdit();
            var old = _focused;
            if (_table != null)
            {
                _table.RowChanged -= TableRowChanged;
            }
            // Only a DataTable or DataView is taken, and any other source leaves the grid empty,
            // whereas DevExpress binds to any IList or IListSource.
            _table = dataSource as DataTable ?? (dataSource as DataView)?.Table;
            if (_table != null)
            {
                _table.RowChanged += TableRowChanged;
            }
            Build(null);
            _focused = _disp.Count > 0 ? _disp[0] : Invalid;
            _selected = true;
            _top = 0;
            Invalidate();
            if (_focused != old)
            {
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            }
        }

        // The rows show their table's current values, so a changed row is drawn again.
        private void TableRowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Only repaints, so rows added or removed later are not picked up until the rows are
            // rebuilt by Bind, a header sort or RestoreLayoutFromXml, whereas DevExpress follows
            // the list's change notifications.
            Invalidate();
        }

        // Sorts the rows (group column first, then the user's sort column) and lays out the group rows.
        private void Build(DataRow keep)
        {
            _rows.Clear();
            _disp.Clear();
            _pos.Clear();
            _groups.Clear();
            if (_table == null)
            {
                return;
            }
            var keys = new List<string>();
            var group = GroupColumn;
            if (group != null)
            {
                keys.Add(SortKey(group, false));
            }
            if (_sortColumn != null && _table.Columns.Contains(_sortColumn.FieldName))
            {
                keys.Add(SortKey(_sortColumn, _sortDesc));
            }
            foreach (var s in SortInfo.Skip(group != null ? 1 : 0))
            {
                if (s.Column != _sortColumn && _table.Columns.Contains(s.Column.FieldName))
                {
                    keys.Add(SortKey(s.Column, false));
                }
            }
            foreach (DataRowView r in new DataView(_table) { Sort = string.Join(", ", keys) })
            {
                _rows.Add(r);
            }
            var gh = 0;
            for (var i = 0; i < _rows.Count; i++)
            {
                if (group != null && (i == 0 || !Equals(_rows[i][group.FieldName], _rows[i - 1][group.FieldName])))
                {
                    gh--;
                    var end = i;
                    while (end + 1 < _rows.Count && Equals(_rows[end + 1][group.FieldName], _rows[i][group.FieldName]))
                    {
                        end++;
                    }
                    _groups[gh] = Tuple.Create(_rows[i][group.FieldName], i, end);
                    _pos[gh] = _disp.Count;
                    _disp.Add(gh);
                }
                _pos[i] = _disp.Count;
                _disp.Add(i);
                if (_rows[i].Row == keep)
                {
                    _focused = i;
                }
            }
        }

        private static string SortKey(GridColumn c, bool desc)
        {
            return "[" + c.FieldName.Replace("]", "\\]") + "]" + (desc ? " DESC" : " ASC");
        }

        /// <summary>
        /// Only the first SortInfo entry ever groups, whatever positive value GroupCount has;
        /// DevExpress can group on several levels.
        /// </summary>
        private GridColumn GroupColumn => GroupCount > 0 && SortInfo.Count > 0 && _table != null
            && _table.Columns.Contains(SortInfo[0].Column.FieldName) ? SortInfo[0].Column : null;

        private List<GridColumn> ShownColumns()
        {
            var group = GroupColumn;
            return Columns.Where(c => c.Visible && c != group).OrderBy(c => c.VisibleIndex).ThenBy(c => Columns.IndexOf(c)).ToList();
        }

        #endregion

        #region Layout

        /// <summary>
        /// Writes its own small format holding only the sort column, its direction and each
        /// column's visible index and width; it is not DevExpress's layout XML, so files do not
        /// carry over between the two.
        /// </summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            new XElement("GridLayout",
                new XAttribute("SortColumn", _sortColumn?.Name ?? ""),
                new XAttribute("SortDescending", _sortDesc),
                Columns.Select(c => new XElement("Column",
                    new XAttribute("Name", c.Name),
                    new XAttribute("FieldName", c.FieldName),
                    new XAttribute("VisibleIndex", c.VisibleIndex),
                    new XAttribute("Width", c.Width)))).Save(xmlFile);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            var root = XElement.Load(xmlFile);
            foreach (var e in root.Elements("Column"))
            {
                var c = Columns.FirstOrDefault(x => x.Name.Length > 0 && x.Name == (string)e.Attribute("Name"))
                    ?? Columns.FirstOrDefault(x => x.FieldName == (string)e.Attribute("FieldName"));
                if (c != null)
                {
                    c.VisibleIndex = (int)e.Attribute("VisibleIndex");
                    c.Width = (int)e.Attribute("Width");
                }
            }
            var sort = (string)root.Attribute("SortColumn");
            _sortColumn = Columns.FirstOrDefault(x => x.Name.Length > 0 && x.Name == sort);
            _sortDesc = (bool?)root.Attribute("SortDescending") ?? false;
            Resort();
        }

        private void Resort()
        {
            var keep = GetDataRow(_focused);
            var group = _focused < 0 ? _focused : Invalid;
            Build(keep);
            if (keep == null)
            {
                _focused = _pos.ContainsKey(group) ? group : _disp.Count > 0 ? _disp[0] : Invalid;
            }
            Invalidate();
        }

        #endregion

        #region Painting

        internal void Invalidate()
        {
            _grid?.Invalidate();
        }

        private Font FontOf(AppearanceObject a)
        {
            var baseFont = _grid?.Font ?? Control.DefaultFont;
            if (!_fonts.TryGetValue(a, out var f) || f.Item1 != a.FontSizeDelta || f.Item2 != (a.Font ?? baseFont))
            {
                var font = a.GetFont(baseFont);
                f = Tuple.Create(a.FontSizeDelta, a.Font ?? baseFont, font);
                _fonts[a] = f;
            }
            return f.Item3;
        }

        private Font RowFont => FontOf(Appearance.Row);
        private int RowHeight => RowFont.Height + 6;
        private int HeaderHeight => (_grid?.Font ?? Control.DefaultFont).Height + 8;
        private int FooterHeight => OptionsView.ShowFooter ? FontOf(Appearance.FooterPanel).Height + 8 : 0;
        private int IndicatorWidth => OptionsView.ShowIndicator ? 14 : 0;
        private int ViewWidth => _grid.ClientSize.Width - (_grid.VScroll.Visible ? _grid.VScroll.Width : 0);
        private int VisibleRows => Math.Max(1, (_grid.ClientSize.Height - HeaderHeight - FooterHeight) / RowHeight);

        // Columns share the width in proportion to their Width, as with automatic column width.
        private List<Tuple<GridColumn, Rectangle>> ColumnBounds(Rectangle area, int indicator)
        {
            var cols = ShownColumns();
            var total = Math.Max(1, cols.Sum(c => Math.Max(1, c.Width)));
            var result = new List<Tuple<GridColumn, Rectangle>>();
            var x = area.Left + indicator;
            var avail = area.Width - indicator;
            for (var i = 0; i < cols.Count; i++)
            {
                var w = i == cols.Count - 1 ? area.Right - x : avail * Math.Max(1, cols[i].Width) / total;
                result.Add(Tuple.Create(cols[i], new Rectangle(x, area.Top, w, area.Height)));
                x += w;
            }
            return result;
        }

        private List<Tuple<GridColumn, Rectangle>> ScreenColumns()
        {
            return ColumnBounds(new Rectangle(0, 0, ViewWidth, HeaderHeight), IndicatorWidth);
        }

        private void UpdateScroll()
        {
            var visible = VisibleRows;
            _top = Math.Max(0, Math.Min(_top, _disp.Count - visible));
            var show = _disp.Count > visible;
            var sb = _grid.VScroll;
            _scrolling = true;
            sb.Minimum = 0;
            sb.Maximum = Math.Max(0, _disp.Count - 1);
            sb.LargeChange = visible;
            sb.SmallChange = 1;
            sb.Value = Math.Min(_top, sb.Maximum);
            _scrolling = false;
            if (sb.Visible != show)
            {
                sb.Visible = show;
            }
        }

        internal void Paint(Graphics g)
        {
            UpdateScroll();
            var width = ViewWidth;
            var cols = ScreenColumns();
            var headerFont = _grid.Font;
            g.Clear(_grid.BackColor);
            var hh = HeaderHeight;
            g.FillRectangle(SystemBrushes.Control, 0, 0, width, hh);
            foreach (var c in cols)
            {
                var r = c.Item2;
                var text = HeaderText(c.Item1) + (c.Item1 == _sortColumn ? (_sortDesc ? " \u25BC" : " \u25B2") : "");
                DrawText(g, text, headerFont, SystemColors.ControlText, Rectangle.Inflate(r, -3, 0), Align(c.Item1.AppearanceHeader, null));
                g.DrawLine(SystemPens.ControlDark, r.Right - 1, 0, r.Right - 1, hh - 1);
            }
            g.DrawLine(SystemPens.ControlDark, 0, hh - 1, width, hh - 1);
            var rh = RowHeight;
            var font = RowFont;
            var y = hh;
            var bottom = _grid.ClientSize.Height - FooterHeight;
            for (var d = _top; d < _disp.Count && y < bottom; d++, y += rh)
            {
                var handle = _disp[d];
                var rowRect = new Rectangle(0, y, width, rh);
                var selected = _selected && handle == _focused;
                DrawRow(g, handle, rowRect, cols.Select(c => Tuple.Create(c.Item1, new Rectangle(c.Item2.X, y, c.Item2.Width, rh))).ToList(), font, selected, _grid.Focused || _grid.Editor.Focused);
                if (IndicatorWidth > 0 && handle == _focused)
                {
                    DrawText(g, "\u25B8", font, SystemColors.ControlText, new Rectangle(0, y, IndicatorWidth, rh), StringAlignment.Center);
                }
            }
            if (FooterHeight > 0)
            {
                var fr = new Rectangle(0, bottom, width, FooterHeight);
                g.FillRectangle(SystemBrushes.Control, fr);
                g.DrawLine(SystemPens.ControlDark, 0, bottom, width, bottom);
                DrawFooter(g, cols.Select(c => Tuple.Create(c.Item1, new Rectangle(c.Item2.X, bottom, c.Item2.Width, FooterHeight))).ToList(), FontOf(Appearance.FooterPanel));
            }
        }

        private void DrawRow(Graphics g, int handle, Rectangle rowRect, List<Tuple<GridColumn, Rectangle>> cells, Font font, bool selected, bool focused)
        {
            if (handle < 0)
            {
                g.FillRectangle(SystemBrushes.ControlLight, rowRect);
                if (selected)
                {
                    g.DrawRectangle(SystemPens.Highlight, rowRect.X, rowRect.Y, rowRect.Width - 1, rowRect.Height - 1);
                }
                using (var bold = new Font(font, FontStyle.Bold))
                {
                    DrawText(g, "\u25BE " + GroupText(handle), bold, SystemColors.ControlText, new Rectangle(rowRect.X + 4, rowRect.Y, rowRect.Width - 8, rowRect.Height), StringAlignment.Near);
                }
                return;
            }
            if (selected)
            {
                g.FillRectangle(focused ? SystemBrushes.Highlight : SystemBrushes.ControlLight, cells.Count > 0 ? Rectangle.FromLTRB(cells[0].Item2.Left, rowRect.Top, rowRect.Right, rowRect.Bottom) : rowRect);
            }
            foreach (var c in cells)
            {
                var value = GetRowCellValue(handle, c.Item1.FieldName);
                var color = selected && focused ? SystemColors.HighlightText : SystemColors.WindowText;
                if (selected && focused && c.Item1 == _focusedColumn && OptionsBehavior.Editable)
                {
                    g.FillRectangle(SystemBrushes.Window, c.Item2);
                    color = SystemColors.WindowText;
                }
                DrawText(g, CellText(c.Item1, value), font, color, Rectangle.Inflate(c.Item2, -3, 0), Align(c.Item1.AppearanceCell, value));
                g.DrawLine(Pens.Gainsboro, c.Item2.Right - 1, c.Item2.Top, c.Item2.Right - 1, c.Item2.Bottom - 1);
            }
            g.DrawLine(Pens.Gainsboro, rowRect.Left, rowRect.Bottom - 1, rowRect.Right, rowRect.Bottom - 1);
        }

        private void DrawFooter(Graphics g, List<Tuple<GridColumn, Rectangle>> cells, Font font)
        {
            foreach (var c in cells)
            {
                var item = c.Item1.Summary.FirstOrDefault();
                if (item != null)
                {
                    DrawText(g, SummaryText(item, 0, _rows.Count - 1), font, SystemColors.ControlText, Rectangle.Inflate(c.Item2, -3, 0), StringAlignment.Far);
                }
            }
        }

        private static void DrawText(Graphics g, string text, Font font, Color color, Rectangle r, StringAlignment align)
        {
            using (var brush = new SolidBrush(color))
            using (var sf = new StringFormat(StringFormatFlags.NoWrap) { Alignment = align, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                g.DrawString(text, font, brush, r, sf);
            }
        }

        private static string HeaderText(GridColumn c)
        {
            return c.Caption.Length > 0 ? c.Caption : c.FieldName;
        }

        private static StringAlignment Align(AppearanceObject a, object value)
        {
            if (a.Options.UseTextOptions && a.TextOptions.HAlignment != HorzAlignment.Default)
            {
                return a.TextOptions.HAlignment == HorzAlignment.Far ? StringAlignment.Far
                    : a.TextOptions.HAlignment == HorzAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
            }
            return value is decimal || value is int || value is long || value is double || value is float || value is short || value is byte
                ? StringAlignment.Far : StringAlignment.Near;
        }

        private static string CellText(GridColumn c, object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            if (value is bool b)
            {
                // A true value shows as a check mark character and false as nothing; DevExpress
                // draws a check box editor for boolean columns.
                return b ? "\u2714" : "";
            }
            try
            {
                return c.DisplayFormat.Format(value);
            }
            catch (FormatException)
            {
                return value.ToString();
            }
        }

        private string GroupText(int handle)
        {
            var g = _groups[handle];
            var col = GroupColumn;
            var text = HeaderText(col) + ": " + CellText(col, g.Item1);
            foreach (var s in GroupSummary)
            {
                text += " " + SummaryText(s, g.Item2, g.Item3);
            }
            return text;
        }

        private string SummaryText(GridSummaryItem item, int first, int last)
        {
            if (_table == null || !_table.Columns.Contains(item.FieldName))
            {
                return "";
            }
            decimal sum = 0;
            for (var i = first; i <= last; i++)
            {
                var v = _rows[i][item.FieldName];
                if (!(v is DBNull))
                {
                    sum += Convert.ToDecimal(v);
                }
            }
            try
            {
                return string.Format(item.DisplayFormat, sum);
            }
            catch (FormatException)
            {
                return sum.ToString();
            }
        }

        #endregion

        #region Mouse and keyboard

        private int RowAt(int y)
        {
            if (_grid == null || y < HeaderHeight || y >= _grid.ClientSize.Height - FooterHeight)
            {
                return -1;
            }
            var d = _top + (y - HeaderHeight) / RowHeight;
            return d < _disp.Count ? d : -1;
        }

        private GridColumn ColumnAt(int x)
        {
            return _grid == null ? null : ScreenColumns().FirstOrDefault(c => x >= c.Item2.Left && x < c.Item2.Right)?.Item1;
        }

        private void EnsureVisible(int d)
        {
            if (_grid == null)
            {
                return;
            }
            if (d < _top)
            {
                _top = d;
            }
            else if (d >= _top + VisibleRows)
            {
                _top = d - VisibleRows + 1;
            }
        }

        internal void Scroll(int rows)
        {
            CommitEdit();
            _top = Math.Max(0, _top + rows);
            Invalidate();
        }

        internal void RaiseKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
        }

        internal void RaiseDoubleClick(Point p)
        {
            if (p.Y >= HeaderHeight && !_resizing)
            {
                DoubleClick?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void Navigate(KeyEventArgs e)
        {
            var d = _pos.TryGetValue(_focused, out var p) ? p : -1;
            switch (e.KeyCode)
            {
                case Keys.Up:
                    d--;
                    break;
                case Keys.Down:
                    d++;
                    break;
                case Keys.PageUp:
                    d -= VisibleRows;
                    break;
                case Keys.PageDown:
                    d += VisibleRows;
                    break;
                case Keys.Home:
                    d = 0;
                    break;
                case Keys.End:
                    d = _disp.Count - 1;
                    break;
                case Keys.Left:
                case Keys.Right:
                    var cols = ShownColumns();
                    var i = cols.IndexOf(_focusedColumn) + (e.KeyCode == Keys.Left ? -1 : 1);
                    FocusedColumn = cols.Count == 0 ? null : cols[Math.Max(0, Math.Min(cols.Count - 1, i))];
                    e.Handled = true;
                    return;
                case Keys.F2:
                    BeginEdit(null);
                    e.Handled = true;
                    return;
                default:
                    return;
            }
            e.Handled = true;
            if (_disp.Count > 0)
            {
                FocusedRowHandle = _disp[Math.Max(0, Math.Min(_disp.Count - 1, d))];
            }
        }

        internal void MouseDown(MouseEventArgs e)
        {
            CommitEdit();
            if (e.Y < HeaderHeight)
            {
                if (e.Button == MouseButtons.Left)
                {
                    var border = ScreenColumns().FirstOrDefault(c => Math.Abs(e.X - c.Item2.Right) <= 3);
                    _resizing = border != null && ShownColumns().Last() != border.Item1;
                    _dragColumn = _resizing ? border.Item1 : ColumnAt(e.X);
                    _dragX = e.X;
                    _dragging = false;
                }
                return;
            }
            var d = RowAt(e.Y);
            if (d < 0)
            {
                return;
            }
            var col = ColumnAt(e.X);
            var again = _disp[d] == _focused && _selected && col == _focusedColumn && col != null;
            if (col != null)
            {
                _focusedColumn = col;
            }
            FocusedRowHandle = _disp[d];
            if (again && e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                BeginEdit(null);
            }
        }

        internal void MouseMove(MouseEventArgs e)
        {
            if (_dragColumn != null && e.Button == MouseButtons.Left)
            {
                if (_resizing)
                {
                    var cols = ShownColumns();
                    var next = cols[cols.IndexOf(_dragColumn) + 1];
                    var total = cols.Sum(c => Math.Max(1, c.Width));
                    var delta = (e.X - _dragX) * total / Math.Max(1, ViewWidth - IndicatorWidth);
                    if (delta != 0 && _dragColumn.Width + delta >= 10 && next.Width - delta >= 10)
                    {
                        _dragColumn.Width += delta;
                        next.Width -= delta;
                        _dragX = e.X;
                        Invalidate();
                    }
                }
                else if (Math.Abs(e.X - _dragX) > 5)
                {
                    _dragging = true;
                }
            }
            _grid.Cursor = e.Y < HeaderHeight && (_resizing || ScreenColumns().Any(c => Math.Abs(e.X - c.Item2.Right) <= 3)) ? Cursors.VSplit : Cursors.Default;
        }

        internal void MouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(e.Location));
                return;
            }
            var col = _dragColumn;
            var resizing = _resizing;
            _dragColumn = null;
            _resizing = false;
            if (col == null || resizing)
            {
                return;
            }
            if (_dragging)
            {
                var target = ColumnAt(e.X);
                var cols = ShownColumns();
                if (target != null && target != col)
                {
                    cols.Remove(col);
                    cols.Insert(cols.IndexOf(target) + (e.X > _dragX ? 1 : 0), col);
                    for (var i = 0; i < cols.Count; i++)
                    {
                        cols[i].VisibleIndex = i;
                    }
                }
            }
            else if (e.Y < HeaderHeight)
            {
                // A header click sorts by this one column, toggling the direction on repeat
                // clicks; DevExpress can also add further sort columns with Shift-click.
                _sortDesc = _sortColumn == col && !_sortDesc;
                _sortColumn = col;
                Resort();
            }
        }

        #endregion

        #region Editing

        private bool CanEdit(int handle, GridColumn col)
        {
            return OptionsBehavior.Editable && col != null && col.OptionsColumn.AllowEdit && handle >= 0 && handle < _rows.Count
                && _table.Columns.Contains(col.FieldName) && !_table.Columns[col.FieldName].ReadOnly;
        }

        /// <summary>
        /// Every cell is edited as plain text in the shared TextBox, whereas DevExpress picks an
        /// editor suited to the column's type, such as a check box or a date picker.
        /// </summary>
        internal void BeginEdit(string text)
        {
            var col = _focusedColumn ?? ShownColumns().FirstOrDefault();
            if (_grid == null || !_selected || !CanEdit(_focused, col) || !_pos.TryGetValue(_focused, out var d))
            {
                return;
            }
            _focusedColumn = col;
            EnsureVisible(d);
            var cell = ScreenColumns().First(c => c.Item1 == col).Item2;
            var ed = _grid.Editor;
            _editHandle = _focused;
            _editColumn = col;
            var value = GetRowCellValue(_focused, col.FieldName);
            ed.Font = RowFont;
            ed.Text = text ?? (value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture));
            ed.TextAlign = Align(col.AppearanceCell, value) == StringAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            ed.Bounds = new Rectangle(cell.X, HeaderHeight + (d - _top) * RowHeight, cell.Width, RowHeight);
            ed.Visible = true;
            ed.Focus();
            if (text == null)
            {
                ed.SelectAll();
            }
            else
            {
                ed.SelectionStart = ed.Text.Length;
            }
        }

        private void CancelEdit()
        {
            _editHandle = Invalid;
            if (_grid != null && _grid.Editor.Visible)
            {
                var hadFocus = _grid.Editor.Focused;
                _grid.Editor.Visible = false;
                if (hadFocus)
                {
                    _grid.Focus();
                }
            }
        }

        // Writes the typed value into the bound row, then raises CellValueChanged; text that does not convert is dropped.
        private void CommitEdit()
        {
            if (_editHandle == Invalid)
            {
                return;
            }
            var handle = _editHandle;
            var col = _editColumn;
            var text = _grid.Editor.Text;
            CancelEdit();
            var row = GetDataRow(handle);
            if (row == null)
            {
                return;
            }
            var type = row.Table.Columns[col.FieldName].DataType;
            object value;
            try
            {
                value = text.Length == 0 ? (object)DBNull.Value
                    : type == typeof(TimeSpan) ? TimeSpan.Parse(text, CultureInfo.CurrentCulture)
                    : Convert.ChangeType(text, type, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                // DevExpress would keep the editor open and show an invalid-value error; here the
                // typed text is simply lost.
                return;
            }
            if (Equals(row[col.FieldName], value))
            {
                return;
            }
            try
            {
                row[col.FieldName] = value;
            }
            catch (ArgumentException)
            {
                return;
            }
            Invalidate();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(handle, col, value));
        }

        private void EditorKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                case Keys.Tab:
                    e.SuppressKeyPress = true;
                    CommitEdit();
                    break;
                case Keys.Escape:
                    e.SuppressKeyPress = true;
                    CancelEdit();
                    break;
                case Keys.Up:
                case Keys.Down:
                    e.SuppressKeyPress = true;
                    CommitEdit();
                    Navigate(e);
                    break;
            }
        }

        #endregion

        #region Export and print

        /// <summary>
        /// Writes the raw values of the data rows under bold captions, group column first, with no
        /// group rows, summaries, display formats or widths, whereas DevExpress's export keeps
        /// grouping and formatting.
        /// </summary>
        internal void ExportToXlsx(string path)
        {
            var cols = ShownColumns();
            if (GroupColumn != null)
            {
                cols.Insert(0, GroupColumn);
            }
            using (var wb = new XLWorkbook())
            {
                var ws = wb.Worksheets.Add("Sheet1");
                for (var c = 0; c < cols.Count; c++)
                {
                    ws.Cell(1, c + 1).Value = HeaderText(cols[c]);
                    ws.Cell(1, c + 1).Style.Font.Bold = true;
                }
                for (var r = 0; r < _rows.Count; r++)
                {
                    for (var c = 0; c < cols.Count; c++)
                    {
                        var v = GetRowCellValue(r, cols[c].FieldName);
                        if (v != null && !(v is DBNull))
                        {
                            ws.Cell(r + 2, c + 1).Value = v;
                        }
                    }
                }
                wb.SaveAs(path);
            }
        }

        /// <summary>
        /// Uses the Windows Forms preview dialog rather than DevExpress's printing library, which
        /// the real method needs; pages are laid out by PrintPage below.
        /// </summary>
        internal void ShowPrintPreview()
        {
            var next = 0;
            using (var doc = new PrintDocument())
            using (var dlg = new PrintPreviewDialog { Document = doc, Width = 900, Height = 700 })
            {
                doc.BeginPrint += (s, e) => next = 0;
                doc.PrintPage += (s, e) => next = PrintPage(e, next);
                // Mono's preview only logs a click on its Print button (tag 0), and leaves its own
                // controller on the document: print through the spooler to the default printer.
                foreach (var bar in dlg.Controls.OfType<ToolBar>())
                {
                    bar.ButtonClick += (s, e) =>
                    {
                        if (Equals(e.Button.Tag, 0))
                        {
                            doc.PrintController = new StandardPrintController();
                            doc.Print();
                        }
                    };
                }
                dlg.ShowDialog(_grid?.FindForm());
            }
        }

        private int PrintPage(PrintPageEventArgs e, int next)
        {
            var g = e.Graphics;
            var area = e.MarginBounds;
            // Mono's libgdiplus prints text in points whatever the page unit (and none in a layout
            // rectangle under the default unit), so there the page is laid out in points.
            if (Type.GetType("Mono.Runtime") != null)
            {
                g.PageUnit = GraphicsUnit.Point;
                area = new Rectangle(area.X * 72 / 100, area.Y * 72 / 100, area.Width * 72 / 100, area.Height * 72 / 100);
            }
            var font = _grid?.Font ?? Control.DefaultFont;
            var h = (int)font.GetHeight(g) + 6;
            var cols = ColumnBounds(new Rectangle(area.Left, area.Top, area.Width, h), 0);
            using (var bold = new Font(font, FontStyle.Bold))
            {
                foreach (var c in cols)
                {
                    DrawText(g, HeaderText(c.Item1), bold, Color.Black, Rectangle.Inflate(c.Item2, -2, 0), Align(c.Item1.AppearanceHeader, null));
                }
            }
            g.DrawLine(Pens.Black, area.Left, area.Top + h, area.Right, area.Top + h);
            var y = area.Top + h;
            for (; next < _disp.Count && y + h <= area.Bottom; next++, y += h)
            {
                DrawRow(g, _disp[next], new Rectangle(area.Left, y, area.Width, h),
                    cols.Select(c => Tuple.Create(c.Item1, new Rectangle(c.Item2.X, y, c.Item2.Width, h))).ToList(), font, false, false);
            }
            if (next >= _disp.Count && OptionsView.ShowFooter && y + h <= area.Bottom)
            {
                g.DrawLine(Pens.Black, area.Left, y, area.Right, y);
                DrawFooter(g, cols.Select(c => Tuple.Create(c.Item1, new Rectangle(c.Item2.X, y, c.Item2.Width, h))).ToList(), font);
            }
            e.HasMorePages = next < _disp.Count;
            return next;
        }

        #endregion
    }
}
