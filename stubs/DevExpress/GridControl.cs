// Stand-in for DevExpress GridControl: shows its MainView on a Windows Forms DataGridView in virtual mode, with a find
// panel above and a footer line of column summaries below. Own code, written from the callers; nothing of DevExpress.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Panel, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        readonly ViewGrid grid;
        readonly Panel findPanel = new Panel { Dock = DockStyle.Top, Height = 28, Visible = false };
        readonly TextBox findBox = new TextBox { Location = new Point(56, 4), Width = 260 };
        readonly Panel footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
        object dataSource;
        BaseView mainView;
        bool pending, syncing;

        public GridControl()
        {
            grid = new ViewGrid(this) { Dock = DockStyle.Fill };
            findPanel.Controls.Add(new Label { Text = "Buscar:", AutoSize = true, Location = new Point(4, 7) });
            findPanel.Controls.Add(findBox);
            // Each keystroke filters at once unless FindMode is FindClick, whereas DevExpress's
            // automatic find mode waits for a short delay before filtering.
            findBox.TextChanged += (s, e) => { if (View?.OptionsFind.FindMode != FindMode.FindClick) Find(); };
            findBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Find(); };
            footer.Paint += PaintFooter;
            grid.Scroll += (s, e) => footer.Invalidate();
            grid.ColumnWidthChanged += (s, e) => footer.Invalidate();
            Controls.Add(grid);
            Controls.Add(footer);
            Controls.Add(findPanel);
        }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; View?.Bind(value); }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null) value.grid = this;
                if (dataSource != null) View?.Bind(dataSource);
                ScheduleSync();
            }
        }

        /// <summary>
        /// ViewCollection, LevelTree and MenuManager are only stored in this stub, so no detail
        /// views or menus come from them, unlike DevExpress, which shows views linked through
        /// LevelTree as detail grids.
        /// </summary>
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public object MenuManager { get; set; }
        public new bool Focused => ContainsFocus;
        public new bool Focus() => grid.Focus();
        /// <summary>
        /// BeginInit and EndInit are empty here, so changes take effect at once instead of being
        /// deferred until EndInit as in DevExpress.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Only a GridView main view is shown; any other BaseView is ignored here, while DevExpress
        /// also displays card and layout views.
        /// </summary>
        GridView View => mainView as GridView;
        internal void FocusGrid() => grid.Focus();
        internal void EndEdit() => grid.EndEdit();
        internal void Repaint() { if (IsHandleCreated) { grid.Invalidate(); footer.Invalidate(); } }

        void Find()
        {
            if (View == null) return;
            View.FindText = findBox.Text;
            View.RefreshData();
        }

        internal void ScheduleSync()
        {
            if (!IsHandleCreated || pending) return;
            pending = true;
            BeginInvoke((Action)Sync);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Sync();
        }

        /// <summary>Rebuilds the shown columns and rows from the view.</summary>
        void Sync()
        {
            pending = false;
            var v = View;
            if (v == null) return;
            syncing = true;
            grid.Columns.Clear();
            grid.ReadOnly = !v.OptionsBehavior.Editable || v.OptionsBehavior.ReadOnly;
            grid.AutoSizeColumnsMode = v.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (var c in v.DisplayColumns())
            {
                var type = v.Prop(c.FieldName).PropertyType;
                // Boolean columns get check boxes and every other column gets a plain text cell,
                // whereas DevExpress uses the column's own editor, such as a date or lookup
                // editor.
                var dc = type == typeof(bool) || type == typeof(bool?) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dc.HeaderText = c.Caption;
                dc.Tag = c;
                dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                dc.MinimumWidth = 20;
                dc.Width = c.width;
                dc.FillWeight = c.width;
                if (c.OptionsColumn.ReadOnly || v.Prop(c.FieldName).IsReadOnly) dc.ReadOnly = true;
                if (c == v.SortColumn) dc.HeaderCell.SortGlyphDirection = v.SortDescending ? SortOrder.Descending : SortOrder.Ascending;
                grid.Columns.Add(dc);
                if (c.Fixed == FixedStyle.Left) dc.Frozen = true;
            }
            if (grid.Columns.Count > 0) grid.RowCount = v.RowCount;
            if (v.BestFitPending) BestFit(v);
            findPanel.Visible = v.OptionsFind.AlwaysVisible;
            footer.Visible = v.OptionsView.ShowFooter;
            syncing = false;
            ShowFocused();
            Repaint();
        }

        void BestFit(GridView v)
        {
            v.BestFitPending = false;
            foreach (DataGridViewColumn dc in grid.Columns)
            {
                var c = (GridColumn)dc.Tag;
                int width = TextRenderer.MeasureText(c.Caption, grid.Font).Width + 24;
                for (int h = 0; h < Math.Min(v.RowCount, 500); h++)
                    width = Math.Max(width, TextRenderer.MeasureText(v.GetRowCellDisplayText(h, c), grid.Font).Width + 12);
                c.width = width;
                dc.Width = width;
                dc.FillWeight = width;
            }
        }

        internal void ShowFocused()
        {
            int h = View?.FocusedRowHandle ?? InvalidRowHandle;
            if (syncing || pending || !IsHandleCreated || grid.Columns.Count == 0 || h < 0 || h >= grid.RowCount) return;
            syncing = true;
            grid.CurrentCell = grid[grid.CurrentCell?.ColumnIndex ?? 0, h];
            syncing = false;
        }

        void PaintFooter(object sender, PaintEventArgs e)
        {
            if (View == null) return;
            foreach (DataGridViewColumn dc in grid.Columns)
            {
                var text = View.SummaryText((GridColumn)dc.Tag);
                var r = grid.GetColumnDisplayRectangle(dc.Index, false);
                if (text == null || r.Width == 0) continue;
                var size = TextRenderer.MeasureText(text, Font);
                TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(r.X + 2, 0, Math.Max(r.Width, size.Width), footer.Height),
                    ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }

        /// <summary>The grid surface: asks the view for values and styles, and passes keys and mouse on to it.</summary>
        sealed class ViewGrid : DataGridView
        {
            readonly GridControl owner;

            public ViewGrid(GridControl owner)
            {
                this.owner = owner;
                VirtualMode = true;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                RowHeadersVisible = false;
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                MultiSelect = false;
                BackgroundColor = Color.White;
                DoubleBuffered = true;
            }

            GridView View => owner.View;
            GridColumn Column(int index) => (GridColumn)Columns[index].Tag;

            protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
            {
                base.OnCellValueNeeded(e);
                if (View == null || e.ColumnIndex < 0 || e.RowIndex < 0) return;
                var value = View.GetRowCellValue(e.RowIndex, Column(e.ColumnIndex));
                e.Value = Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn ? (object)(value is bool b && b) : ColumnView.DisplayText(value);
            }

            protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
            {
                base.OnCellValuePushed(e);
                // A value that fails to convert is dropped silently and the cell keeps its old
                // value, while DevExpress reports the invalid value to the user.
                try { View?.SetRowCellValue(e.RowIndex, Column(e.ColumnIndex).FieldName, e.Value); }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { }
            }

            protected override void OnCurrentCellDirtyStateChanged(EventArgs e)
            {
                base.OnCurrentCellDirtyStateChanged(e);
                if (IsCurrentCellDirty && CurrentCell is DataGridViewCheckBoxCell) CommitEdit(DataGridViewDataErrorContexts.Commit);
            }

            protected override void OnCurrentCellChanged(EventArgs e)
            {
                base.OnCurrentCellChanged(e);
                if (!owner.syncing && CurrentCell != null) View?.SetFocused(CurrentCell.RowIndex);
            }

            protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
            {
                base.OnCellFormatting(e);
                if (View == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                var look = View.CellAppearance(e.RowIndex, Column(e.ColumnIndex), out bool highPriority);
                if (look.Options.UseBackColor && !look.BackColor.IsEmpty) e.CellStyle.BackColor = look.BackColor;
                if (look.Options.UseForeColor && !look.ForeColor.IsEmpty) e.CellStyle.ForeColor = look.ForeColor;
                if (look.Font != null) e.CellStyle.Font = look.Font;
                if (highPriority)
                {
                    e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                    e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
                }
            }

            protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
            {
                base.OnColumnHeaderMouseClick(e);
                if (e.Button == MouseButtons.Left && e.ColumnIndex >= 0) View?.SortBy(Column(e.ColumnIndex));
            }

            protected override bool IsInputKey(Keys keyData) => (keyData & Keys.KeyCode) == Keys.Enter || base.IsInputKey(keyData);

            protected override void OnKeyDown(KeyEventArgs e)
            {
                View?.RaiseKeyDown(e);
                if (!e.Handled) owner.OnKeyDown(e);
                if (e.KeyCode == Keys.Enter) e.Handled = true;
                if (!e.Handled) base.OnKeyDown(e);
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                View?.RaiseMouseDown(e);
            }

            protected override void OnDoubleClick(EventArgs e)
            {
                base.OnDoubleClick(e);
                View?.RaiseDoubleClick(e);
                owner.OnDoubleClick(e);
            }
        }
    }
}
