// A small stand-in for DevExpress (not available here): a GridControl whose TileView shows
// the bound rows as owner-drawn tiles, one per row, stacked vertically. Each tile shows the
// view's visible columns (by VisibleIndex), formatted with each column's DisplayFormat.
// Tile-layout and appearance settings that the drawing does not use are plain properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Hosts a view over a bound list. Clicking a tile with the left button focuses it; the
    /// control then raises its own Click and MouseClick (locations in this control's
    /// coordinates, as CalcHitInfo expects). A double-click raises the view's DoubleClick.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>The handle of "no row".</summary>
        public const int InvalidRowHandle = int.MinValue;

        private object dataSource;
        private IList rows = new object[0];
        private IBindingList boundList;
        private BaseView mainView;
        internal readonly VScrollBar ScrollBar;

        public GridControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
                     ControlStyles.Selectable | ControlStyles.StandardClick |
                     ControlStyles.StandardDoubleClick, true);
            ScrollBar = new VScrollBar { Visible = false, Dock = DockStyle.Right };
            ScrollBar.ValueChanged += (s, e) => Invalidate();
            Controls.Add(ScrollBar);
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                }
                UpdateLayout();
            }
        }

        /// <summary>A list (IList, IListSource or any IEnumerable) of row objects. A Type (as
        /// the designer assigns) or null shows no rows. Setting it leaves no row focused.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList != null) boundList.ListChanged -= OnBoundListChanged;
                boundList = null;
                dataSource = value;
                rows = ResolveRows(value);
                boundList = rows as IBindingList;
                if (boundList != null) boundList.ListChanged += OnBoundListChanged;
                (mainView as TileView)?.OnDataSourceChanged();
                UpdateLayout();
            }
        }

        /// <summary>The bound rows (never null).</summary>
        internal IList DataRows => rows;

        private static IList ResolveRows(object source)
        {
            if (source == null || source is Type) return new object[0];
            var listSource = source as IListSource;
            if (listSource != null) return listSource.GetList() ?? new object[0];
            var list = source as IList;
            if (list != null) return list;
            var enumerable = source as IEnumerable;
            if (enumerable != null && !(source is string)) return enumerable.Cast<object>().ToList();
            return new[] { source };
        }

        private void OnBoundListChanged(object sender, ListChangedEventArgs e)
        {
            (mainView as TileView)?.ClampFocus();
            UpdateLayout();
        }

        /// <summary>
        /// This does nothing in this stub, so each column or option change made before EndInit
        /// updates the layout at once. DevExpress holds those updates until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            UpdateLayout();
        }

        // ---- helpers for code and tests -------------------------------------------------

        /// <summary>Simulates a click on a tile: a left click focuses it first; then the
        /// control raises MouseDown, Click, MouseClick and MouseUp at the tile's centre.</summary>
        public void PerformTileClick(int rowHandle, MouseButtons button = MouseButtons.Left)
        {
            var view = mainView as TileView;
            if (view == null) return;
            if (view.IsValidRowHandle(rowHandle)) view.MakeRowVisible(rowHandle);
            Rectangle bounds = view.GetItemBounds(rowHandle);
            var center = bounds.IsEmpty ? Point.Empty
                : new Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2);
            var args = new MouseEventArgs(button, 1, center.X, center.Y, 0);
            OnMouseDown(args);
            OnClick(args);
            OnMouseClick(args);
            OnMouseUp(args);
        }

        /// <summary>Simulates a double-click on a tile: focuses it and raises the view's
        /// DoubleClick (and this control's DoubleClick/MouseDoubleClick).</summary>
        public void PerformTileDoubleClick(int rowHandle)
        {
            var view = mainView as TileView;
            if (view == null) return;
            if (view.IsValidRowHandle(rowHandle)) view.MakeRowVisible(rowHandle);
            Rectangle bounds = view.GetItemBounds(rowHandle);
            var center = bounds.IsEmpty ? Point.Empty
                : new Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2);
            var args = new MouseEventArgs(MouseButtons.Left, 2, center.X, center.Y, 0);
            OnMouseDown(args);
            OnDoubleClick(args);
            OnMouseDoubleClick(args);
            OnMouseUp(args);
        }

        // ---- layout, painting and input ------------------------------------------------

        internal void UpdateLayout()
        {
            var view = mainView as TileView;
            ScrollBar.Dock = RightToLeft == RightToLeft.Yes ? DockStyle.Left : DockStyle.Right;
            int content = view?.ContentHeight ?? 0;
            int viewport = Math.Max(1, ClientSize.Height);
            bool needBar = content > viewport;
            if (ScrollBar.Visible != needBar) ScrollBar.Visible = needBar;
            if (needBar)
            {
                ScrollBar.Minimum = 0;
                ScrollBar.Maximum = content - 1;
                ScrollBar.LargeChange = viewport;
                ScrollBar.SmallChange = Math.Max(1, (view?.TileHeight ?? 20) / 2);
                int maxValue = Math.Max(0, content - viewport);
                if (ScrollBar.Value > maxValue) ScrollBar.Value = maxValue;
            }
            else if (ScrollBar.Value != 0)
            {
                ScrollBar.Value = 0;
            }
            Invalidate();
        }

        /// <summary>The area tiles are drawn in (the client area less the scroll bar).</summary>
        internal Rectangle TileArea
        {
            get
            {
                Rectangle r = ClientRectangle;
                if (ScrollBar.Visible)
                {
                    r.Width -= ScrollBar.Width;
                    if (ScrollBar.Dock == DockStyle.Left) r.X += ScrollBar.Width;
                }
                return r;
            }
        }

        internal int ScrollOffset => ScrollBar.Visible ? ScrollBar.Value : 0;

        internal void ScrollTo(int value)
        {
            if (!ScrollBar.Visible) return;
            int max = Math.Max(0, ScrollBar.Maximum - ScrollBar.LargeChange + 1);
            ScrollBar.Value = Math.Max(0, Math.Min(max, value));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateLayout();
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            UpdateLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var view = mainView as TileView;
            if (view != null) view.Draw(e.Graphics);
            else e.Graphics.Clear(BackColor);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (CanFocus) Focus();
            var view = mainView as TileView;
            if (view != null && e.Button == MouseButtons.Left)
            {
                var hit = view.CalcHitInfo(e.Location);
                if (hit.InItem) view.FocusedRowHandle = hit.RowHandle;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            (mainView as TileView)?.SetHot(e.Location);
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            (mainView as TileView)?.SetHot(null);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (ScrollBar.Visible)
                ScrollTo(ScrollBar.Value - e.Delta / 120 * ScrollBar.SmallChange * 2);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            (mainView as TileView)?.RaiseDoubleClick(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            if (keyData == Keys.Up || keyData == Keys.Down) return true;
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// Only Up and Down move the focus in this stub. The DevExpress tile view also handles its
        /// other navigation keys.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            var view = mainView as TileView;
            if (view == null || view.RowCount == 0) return;
            int current = view.FocusedRowHandle;
            if (e.KeyCode == Keys.Down)
                view.FocusedRowHandle = current < 0 ? 0 : Math.Min(view.RowCount - 1, current + 1);
            else if (e.KeyCode == Keys.Up)
                view.FocusedRowHandle = current < 0 ? 0 : Math.Max(0, current - 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && boundList != null) boundList.ListChanged -= OnBoundListChanged;
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public virtual GridControl GridControl { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            GridControl?.UpdateLayout();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridColumn
    {
        private bool visible;
        private int visibleIndex = -1;

        public GridColumn()
        {
            AppearanceCell.Changed += (s, e) => Changed();
            DisplayFormat.Changed += (s, e) => Changed();
        }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            // In this stub, Visible and VisibleIndex are independent: setting an index does not
            // show the column, and Visible = true gives it no index. In DevExpress, a non-negative
            // VisibleIndex makes the column visible, -1 hides it, and showing a column gives it an
            // index. A column here is drawn only when Visible is true, in VisibleIndex order, with
            // any negative index placed last.
            set { visibleIndex = value; Changed(); }
        }

        /// <summary>The view the column belongs to.</summary>
        public BaseView View { get; internal set; }

        private void Changed()
        {
            View?.GridControl?.Invalidate();
        }

        public override string ToString() => FieldName ?? Name ?? base.ToString();
    }

    public class TileViewColumn : GridColumn
    {
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly BaseView view;

        public GridColumnCollection(BaseView view)
        {
            this.view = view;
        }

        /// <summary>The column with this FieldName, or null.</summary>
        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)); }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns) Add(column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.GridControl?.UpdateLayout();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.GridControl?.UpdateLayout();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    public enum TileViewLayoutMode { Default, List, Kanban }

    public class TileViewAppearances
    {
        public AppearanceObject EmptySpace { get; } = new AppearanceObject();
        public AppearanceObject ItemNormal { get; } = new AppearanceObject();
        public AppearanceObject ItemFocused { get; } = new AppearanceObject();
        public AppearanceObject ItemHovered { get; } = new AppearanceObject();
        public AppearanceObject ItemPressed { get; } = new AppearanceObject();
        public AppearanceObject ItemSelected { get; } = new AppearanceObject();
    }

    public class TileViewOptionsTiles
    {
        private readonly TileView view;
        private Size itemSize = new Size(248, 120);
        private int indentBetweenItems = 8;
        private Padding padding = new Padding(8);

        internal TileViewOptionsTiles(TileView view)
        {
            this.view = view;
        }

        /// <summary>The tile height is used; tiles span the grid's width.</summary>
        public Size ItemSize
        {
            get { return itemSize; }
            set { itemSize = value; view.GridControl?.UpdateLayout(); }
        }

        public int IndentBetweenItems
        {
            get { return indentBetweenItems; }
            set { indentBetweenItems = value; view.GridControl?.UpdateLayout(); }
        }

        public Padding Padding
        {
            get { return padding; }
            set { padding = value; view.GridControl?.UpdateLayout(); }
        }

        public Padding GroupTextPadding { get; set; }
        public int IndentBetweenGroups { get; set; }
        public TileViewLayoutMode LayoutMode { get; set; }
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
    }

    public class TileViewItemElementAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    public class TileViewItemElementImageOptions
    {
        public Image Image { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
    }

    /// <summary>One element of the tile template. Its column's font and text alignment are
    /// used when drawing; the rest is kept only.</summary>
    public class TileViewItemElement
    {
        public TileViewItemElementAppearances Appearance { get; } = new TileViewItemElementAppearances();
        public TileViewItemElementImageOptions ImageOptions { get; } = new TileViewItemElementImageOptions();
        public GridColumn Column { get; set; }
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
    }

    public class TileViewHitInfo
    {
        public Point HitPoint { get; internal set; }
        /// <summary>True when the point is on a tile.</summary>
        public bool InItem { get; internal set; }
        /// <summary>The tile's row handle, or GridControl.InvalidRowHandle.</summary>
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
    }

    /// <summary>
    /// Shows each bound row as a tile. Row handles are the indexes in the bound list (no
    /// sorting or grouping). FocusedRowHandle is GridControl.InvalidRowHandle when no tile is
    /// focused, which is the state after each DataSource assignment.
    /// </summary>
    public class TileView : BaseView
    {
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private int hotRowHandle = GridControl.InvalidRowHandle;

        public TileView()
        {
            Columns = new GridColumnCollection(this);
            OptionsTiles = new TileViewOptionsTiles(this);
        }

        public TileView(GridControl grid) : this()
        {
            GridControl = grid;
        }

        public event EventHandler DoubleClick;

        /// <summary>
        /// This is a plain EventHandler raised with EventArgs.Empty. DevExpress raises
        /// FocusedRowChanged with FocusedRowChangedEventArgs, which carries the previous and new
        /// handles. Handlers here must read FocusedRowHandle from the view instead.
        /// </summary>
        public event EventHandler FocusedRowChanged;

        public TileViewAppearances Appearance { get; } = new TileViewAppearances();
        public TileViewOptionsTiles OptionsTiles { get; }
        public GridColumnCollection Columns { get; }
        public List<TableColumnDefinition> TileColumns { get; } = new List<TableColumnDefinition>();
        public List<TableRowDefinition> TileRows { get; } = new List<TableRowDefinition>();
        public List<TableSpan> TileSpans { get; } = new List<TableSpan>();
        public List<TileViewItemElement> TileTemplate { get; } = new List<TileViewItemElement>();

        /// <summary>The number of bound rows (tiles).</summary>
        public int RowCount => GridControl?.DataRows.Count ?? 0;

        /// <summary>The focused tile's row handle; GridControl.InvalidRowHandle for none.
        /// Setting a handle outside 0..RowCount-1 clears the focus.</summary>
        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                int handle = IsValidRowHandle(value) ? value : GridControl.InvalidRowHandle;
                if (handle == focusedRowHandle) return;
                focusedRowHandle = handle;
                if (handle >= 0) MakeRowVisible(handle);
                GridControl?.Invalidate();
                FocusedRowChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;

        /// <summary>The bound object of a row, or null.</summary>
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? GridControl.DataRows[rowHandle] : null;

        public object GetFocusedRow() => GetRow(focusedRowHandle);

        /// <summary>A property of a row's object, looked up by name whether or not it is a
        /// column; null when there is no such row or property.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return ReadValue(GetRow(rowHandle), fieldName);
        }

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focusedRowHandle, fieldName);

        /// <summary>The text a tile shows for a column (formatted with its DisplayFormat).</summary>
        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            var column = Columns[fieldName];
            object value = GetRowCellValue(rowHandle, fieldName);
            return column != null ? column.DisplayFormat.GetDisplayText(value) : Convert.ToString(value);
        }

        /// <summary>Selection is not modelled; this does nothing.</summary>
        public void UnselectRow(int rowHandle)
        {
        }

        /// <summary>What lies at a point given in the grid control's coordinates.</summary>
        public TileViewHitInfo CalcHitInfo(Point pt)
        {
            var info = new TileViewHitInfo { HitPoint = pt };
            if (GridControl == null) return info;
            Rectangle area = GridControl.TileArea;
            if (!area.Contains(pt)) return info;
            for (int i = FirstVisibleRow(); i < RowCount; i++)
            {
                Rectangle bounds = GetItemBounds(i);
                if (bounds.Top > area.Bottom) break;
                if (bounds.Contains(pt))
                {
                    info.InItem = true;
                    info.RowHandle = i;
                    break;
                }
            }
            return info;
        }

        public TileViewHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        /// <summary>A tile's bounds in the grid control's coordinates (as currently
        /// scrolled); empty for an invalid handle.</summary>
        public Rectangle GetItemBounds(int rowHandle)
        {
            if (GridControl == null || !IsValidRowHandle(rowHandle)) return Rectangle.Empty;
            Rectangle area = GridControl.TileArea;
            Padding pad = OptionsTiles.Padding;
            int y = area.Top + pad.Top + rowHandle * (TileHeight + Gap) - GridControl.ScrollOffset;
            int width = Math.Max(1, area.Width - pad.Horizontal);
            return new Rectangle(area.Left + pad.Left, y, width, TileHeight);
        }

        // ---- internals ----------------------------------------------------------------

        internal int TileHeight => OptionsTiles.ItemSize.Height > 0 ? OptionsTiles.ItemSize.Height : 120;

        private int Gap => Math.Max(0, OptionsTiles.IndentBetweenItems);

        internal int ContentHeight
        {
            get
            {
                int n = RowCount;
                if (n == 0) return 0;
                return OptionsTiles.Padding.Vertical + n * TileHeight + (n - 1) * Gap;
            }
        }

        private int FirstVisibleRow()
        {
            int offset = GridControl?.ScrollOffset ?? 0;
            return Math.Max(0, (offset - OptionsTiles.Padding.Top) / (TileHeight + Gap));
        }

        internal void OnDataSourceChanged()
        {
            focusedRowHandle = GridControl.InvalidRowHandle;
            hotRowHandle = GridControl.InvalidRowHandle;
            GridControl?.ScrollTo(0);
        }

        internal void ClampFocus()
        {
            if (focusedRowHandle != GridControl.InvalidRowHandle && !IsValidRowHandle(focusedRowHandle))
                focusedRowHandle = GridControl.InvalidRowHandle;
            if (!IsValidRowHandle(hotRowHandle)) hotRowHandle = GridControl.InvalidRowHandle;
        }

        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);

        internal void SetHot(Point? pt)
        {
            int hot = pt.HasValue ? CalcHitInfo(pt.Value).RowHandle : GridControl.InvalidRowHandle;
            if (hot == hotRowHandle) return;
            hotRowHandle = hot;
            GridControl?.Invalidate();
        }

        /// <summary>Scrolls so that the tile is in view.</summary>
        public void MakeRowVisible(int rowHandle)
        {
            if (GridControl == null) return;
            Rectangle area = GridControl.TileArea;
            Rectangle bounds = GetItemBounds(rowHandle);
            if (bounds.Top < area.Top)
                GridControl.ScrollTo(GridControl.ScrollOffset - (area.Top - bounds.Top));
            else if (bounds.Bottom > area.Bottom)
                GridControl.ScrollTo(GridControl.ScrollOffset + (bounds.Bottom - area.Bottom));
        }

        private static object ReadValue(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name)) return null;
            PropertyDescriptor descriptor = TypeDescriptor.GetProperties(row)[name];
            if (descriptor != null) return descriptor.GetValue(row);
            FieldInfo field = row.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public);
            return field?.GetValue(row);
        }

        private static Color Pick(AppearanceObject appearance, Color fallback)
        {
            return appearance.Options.UseBackColor && appearance.BackColor != Color.Empty ? appearance.BackColor : fallback;
        }

        private List<GridColumn> VisibleColumns()
        {
            return Columns.Select((c, i) => new { c, i })
                .Where(x => x.c.Visible)
                .OrderBy(x => x.c.VisibleIndex < 0 ? int.MaxValue : x.c.VisibleIndex)
                .ThenBy(x => x.i)
                .Select(x => x.c)
                .ToList();
        }

        internal void Draw(Graphics g)
        {
            GridControl grid = GridControl;
            g.Clear(Pick(Appearance.EmptySpace, grid.BackColor));
            Rectangle area = grid.TileArea;
            List<GridColumn> columns = VisibleColumns();
            bool rtl = grid.RightToLeft == RightToLeft.Yes;

            // Line heights: the template's row heights when there is one per visible column,
            // otherwise equal shares.
            double[] weights = columns.Select((c, i) =>
                TileRows.Count == columns.Count && TileRows[i].Length.Value > 0 ? TileRows[i].Length.Value : 1.0).ToArray();
            double total = weights.Sum();

            var oldClip = g.Clip;
            g.SetClip(area);
            for (int row = FirstVisibleRow(); row < RowCount; row++)
            {
                Rectangle tile = GetItemBounds(row);
                if (tile.Top > area.Bottom) break;

                // The fallback colours here are fixed values for when an appearance has no back
                // colour in use. DevExpress takes them from the current skin instead.
                Color back = row == focusedRowHandle ? Pick(Appearance.ItemFocused, Color.FromArgb(199, 210, 254))
                    : row == hotRowHandle ? Pick(Appearance.ItemHovered, Color.FromArgb(235, 238, 250))
                    : Pick(Appearance.ItemNormal, Color.White);
                using (var brush = new SolidBrush(back)) g.FillRectangle(brush, tile);
                using (var pen = new Pen(Color.FromArgb(back.R * 85 / 100, back.G * 85 / 100, back.B * 85 / 100)))
                    g.DrawRectangle(pen, tile.X, tile.Y, tile.Width - 1, tile.Height - 1);

                Rectangle inner = Rectangle.Inflate(tile, -8, -4);
                double y = inner.Top;
                for (int i = 0; i < columns.Count; i++)
                {
                    GridColumn column = columns[i];
                    int h = (int)Math.Round(inner.Height * weights[i] / total);
                    var cell = new Rectangle(inner.Left, (int)y, inner.Width, h);
                    y += h;

                    TileViewItemElement element = TileTemplate.FirstOrDefault(t => t.Column == column);
                    Font font = element != null && element.Appearance.Normal.Options.UseFont && element.Appearance.Normal.Font != null
                        ? element.Appearance.Normal.Font
                        : column.AppearanceCell.Options.UseFont && column.AppearanceCell.Font != null
                            ? column.AppearanceCell.Font
                            : grid.Font;
                    string text = column.DisplayFormat.GetDisplayText(ReadValue(grid.DataRows[row], column.FieldName));
                    TextFormatFlags flags = Align(element?.TextAlignment ?? TileItemContentAlignment.Default, rtl)
                        | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
                    if (rtl) flags |= TextFormatFlags.RightToLeft;
                    TextRenderer.DrawText(g, text, font, cell, grid.ForeColor, flags);
                }
            }
            g.Clip = oldClip;
        }

        private static TextFormatFlags Align(TileItemContentAlignment a, bool rtl)
        {
            TextFormatFlags near = rtl ? TextFormatFlags.Right : TextFormatFlags.Left;
            TextFormatFlags far = rtl ? TextFormatFlags.Left : TextFormatFlags.Right;
            switch (a)
            {
                case TileItemContentAlignment.TopLeft: return TextFormatFlags.Top | near;
                case TileItemContentAlignment.TopCenter: return TextFormatFlags.Top | TextFormatFlags.HorizontalCenter;
                case TileItemContentAlignment.TopRight: return TextFormatFlags.Top | far;
                case TileItemContentAlignment.MiddleLeft: return TextFormatFlags.VerticalCenter | near;
                case TileItemContentAlignment.MiddleRight: return TextFormatFlags.VerticalCenter | far;
                case TileItemContentAlignment.BottomLeft: return TextFormatFlags.Bottom | near;
                case TileItemContentAlignment.BottomCenter: return TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
                case TileItemContentAlignment.BottomRight: return TextFormatFlags.Bottom | far;
                case TileItemContentAlignment.MiddleCenter: return TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter;
                default: return TextFormatFlags.VerticalCenter | near;
            }
        }
    }
}
