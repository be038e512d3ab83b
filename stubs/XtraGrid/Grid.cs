// Stand-in written from this program's calls: a grid of the DataSource rows, drawn by a DataGridView.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Unlike the DevExpress grid, which paints its own views, this stub hosts a Windows Forms
    /// DataGridView and shows only MainView; views in ViewCollection are never shown.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Grade = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            AutoGenerateColumns = false, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = SystemColors.Window,
        };
        object dataSource;
        BaseView mainView;

        public GridControl()
        {
            Controls.Add(Grade);
            Grade.KeyDown += (s, e) => { (mainView as GridView)?.Tecla(e); if (!e.Handled) OnKeyDown(e); };
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public BaseView MainView { get => mainView; set { mainView = value; value.GridControl = this; } }
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is INotifyCollectionChanged antes) antes.CollectionChanged -= ColecaoMudou;
                dataSource = value;
                // Only INotifyCollectionChanged sources refresh by themselves here; a DataTable or
                // BindingList raising IBindingList.ListChanged is not followed until
                // RefreshDataSource is called, whereas DevExpress listens to those lists.
                if (value is INotifyCollectionChanged nova) nova.CollectionChanged += ColecaoMudou;
                RefreshDataSource();
            }
        }
        void ColecaoMudou(object s, NotifyCollectionChangedEventArgs e) => RefreshDataSource();
        public void RefreshDataSource() => (mainView as GridView)?.Vincular();
        public void BeginInit() { }
        public void EndInit() => RefreshDataSource();

        public void ExportToXls(string caminho)
        {
            var view = (GridView)mainView;
            var colunas = view.ColunasVisiveis();
            var livro = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var folha = livro.CreateSheet("Sheet1");
            var cab = folha.CreateRow(0);
            // Only a header row of captions and the plain values go through NPOI into an .xls
            // sheet named Sheet1; numbers become numeric cells and everything else text, with none
            // of the formatting or appearance the DevExpress export writes.
            for (int c = 0; c < colunas.Count; c++) cab.CreateCell(c).SetCellValue(colunas[c].Caption ?? colunas[c].FieldName);
            for (int r = 0; r < view.RowCount; r++)
            {
                var linha = folha.CreateRow(r + 1);
                for (int c = 0; c < colunas.Count; c++)
                {
                    var v = view.GetRowCellValue(r, colunas[c]);
                    var cel = linha.CreateCell(c);
                    if (v is IConvertible && !(v is string) && !(v is bool) && !(v is DateTime) && !(v is Enum) && !(v is char) && v != DBNull.Value) cel.SetCellValue(Convert.ToDouble(v));
                    else cel.SetCellValue(Convert.ToString(v == DBNull.Value ? null : v));
                }
            }
            using (var fs = new FileStream(caminho, FileMode.Create, FileAccess.Write)) livro.Write(fs);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() => GridControl?.RefreshDataSource();
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
        public FocusedRowChangedEventArgs(int prev, int atual) { PrevFocusedRowHandle = prev; FocusedRowHandle = atual; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; CellValue = value; }
    }

    public class GridOptionsBehavior { public bool Editable { get; set; } = true; }
    public class GridOptionsView { public bool ShowGroupPanel { get; set; } = true; public bool EnableAppearanceOddRow { get; set; } public bool EnableAppearanceEvenRow { get; set; } }
    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; }
    public class GridViewAppearances
    {
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string fieldName] => Find(c => c.FieldName == fieldName);
    }

    public class GridView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue;
        List<object> linhas = new List<object>();
        bool montando;
        int focoAnterior = InvalidRowHandle;

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public event CellValueChangedEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellStyleEventHandler RowCellStyle;
        public event KeyEventHandler KeyDown;

        GridControl grid;
        public override GridControl GridControl
        {
            get => grid;
            set
            {
                if (grid == value) return;
                grid = value;
                var g = value.Grade;
                g.CurrentCellDirtyStateChanged += (s, e) => { if (g.CurrentCell is DataGridViewCheckBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit); };
                g.CellContentClick += (s, e) => { if (e.RowIndex >= 0 && g.CurrentCell is DataGridViewCheckBoxCell && g.IsCurrentCellInEditMode) g.EndEdit(); };
                g.CellValueChanged += CelulaEditada;
                g.CurrentCellChanged += (s, e) => Focar();
                g.CellFormatting += Formatar;
                g.DataError += (s, e) => e.ThrowException = false;
            }
        }

        public int RowCount => linhas.Count;
        public int SelectedRowsCount => FocusedRowHandle >= 0 ? 1 : 0;

        public int FocusedRowHandle
        {
            get => linhas.Count == 0 ? InvalidRowHandle : Math.Max(0, grid.Grade.CurrentCell?.RowIndex ?? 0);
            set
            {
                var g = grid.Grade;
                if (value < 0 || value >= g.Rows.Count || g.Columns.Count == 0) return;
                g.CurrentCell = g.Rows[value].Cells[g.CurrentCell?.ColumnIndex ?? 0];
            }
        }

        // A list refilled in place without RefreshDataSource is read as it is now.
        public object GetRow(int rowHandle) => rowHandle < 0 || rowHandle >= linhas.Count ? null : grid.DataSource is System.Collections.IList l && rowHandle < l.Count ? l[rowHandle] : linhas[rowHandle];
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public object GetRowCellValue(int rowHandle, string fieldName) => Campos.Valor(GetRow(rowHandle), fieldName);
        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var linha = GetRow(rowHandle);
            if (linha == null) return;
            Campos.Gravar(linha, fieldName, value);
            Mostrar(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, Columns[fieldName], value));
        }

        internal List<GridColumn> ColunasVisiveis() => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        internal void Tecla(KeyEventArgs e) => KeyDown?.Invoke(this, e);

        internal void Vincular()
        {
            if (grid == null) return;
            var g = grid.Grade;
            var foco = g.CurrentCell;
            int fr = foco?.RowIndex ?? 0, fc = foco?.ColumnIndex ?? 0;
            linhas = Campos.Linhas(grid.DataSource);
            var props = Campos.Propriedades(grid.DataSource, linhas);
            if (Columns.Count == 0 && grid.DataSource != null)
                foreach (PropertyDescriptor p in props)
                    Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, VisibleIndex = Columns.Count });
            montando = true;
            g.Rows.Clear();
            g.Columns.Clear();
            foreach (var c in ColunasVisiveis())
            {
                c.View = this;
                var p = props.Find(c.FieldName, true);
                var tipo = Nullable.GetUnderlyingType(p?.PropertyType ?? typeof(string)) ?? p?.PropertyType;
                // Only bool fields get a check-box column; every other type is shown and edited as
                // text, where DevExpress picks an editor by type.
                DataGridViewColumn dc = tipo == typeof(bool) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dc.HeaderText = c.Caption ?? c.FieldName;
                dc.Name = c.FieldName;
                dc.FillWeight = Math.Max(1, c.Width);
                dc.ReadOnly = !OptionsBehavior.Editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || p == null || p.IsReadOnly;
                dc.Tag = c;
                g.Columns.Add(dc);
            }
            if (g.Columns.Count > 0 && linhas.Count > 0) g.Rows.Add(linhas.Count);
            for (int r = 0; r < linhas.Count; r++) Mostrar(r);
            montando = false;
            if (g.Rows.Count > 0 && g.Columns.Count > 0)
                g.CurrentCell = g.Rows[Math.Min(fr, g.Rows.Count - 1)].Cells[Math.Min(fc, g.Columns.Count - 1)];
            Focar();
        }

        internal void Colunas() { if (!montando && grid != null) Vincular(); }

        void Mostrar(int r)
        {
            var g = grid.Grade;
            if (r >= g.Rows.Count) return;
            var ant = montando;
            montando = true;
            foreach (DataGridViewColumn dc in g.Columns)
            {
                var v = Campos.Valor(linhas[r], ((GridColumn)dc.Tag).FieldName);
                g.Rows[r].Cells[dc.Index].Value = v == DBNull.Value ? null : v;
            }
            montando = ant;
        }

        void CelulaEditada(object s, DataGridViewCellEventArgs e)
        {
            if (montando || e.RowIndex < 0 || e.RowIndex >= linhas.Count) return;
            var col = (GridColumn)grid.Grade.Columns[e.ColumnIndex].Tag;
            var valor = grid.Grade.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // CellValueChanging fires here only after the grid cell has committed, right before
            // the value reaches the row, unlike DevExpress, which raises it while the editor value
            // is changing, before it is posted.
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, col, valor));
            try { Campos.Gravar(linhas[e.RowIndex], col.FieldName, valor); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { }
            Mostrar(e.RowIndex);
            grid.Grade.InvalidateRow(e.RowIndex);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, col, valor));
        }

        void Focar()
        {
            if (montando || grid == null) return;
            var atual = FocusedRowHandle;
            if (atual == focoAnterior) return;
            var ant = focoAnterior;
            focoAnterior = atual;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(ant, atual));
        }

        void Formatar(object s, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= linhas.Count) return;
            var zebra = e.RowIndex % 2 == 1 ? (OptionsView.EnableAppearanceOddRow ? Appearance.OddRow : null) : (OptionsView.EnableAppearanceEvenRow ? Appearance.EvenRow : null);
            if (zebra != null && !zebra.BackColor.IsEmpty) e.CellStyle.BackColor = zebra.BackColor;
            if (!Appearance.FocusedRow.BackColor.IsEmpty) { e.CellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor; e.CellStyle.SelectionForeColor = Color.Black; }
            if (RowCellStyle == null) return;
            var a = new RowCellStyleEventArgs(e.RowIndex, (GridColumn)grid.Grade.Columns[e.ColumnIndex].Tag, e.Value);
            RowCellStyle(this, a);
            if (!a.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = a.Appearance.BackColor;
            if (!a.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.Appearance.ForeColor;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    internal static class Vazio { }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn { public bool AllowEdit { get; set; } = true; public bool ReadOnly { get; set; } }
    public class OptionsColumnEditForm { public DefaultBoolean Visible { get; set; } public int VisibleIndex { get; set; } }

    public class GridColumn : Component
    {
        int visibleIndex = -1;
        internal GridView View;
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int Width { get; set; } = 75;
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();
        public bool Visible
        {
            get => visibleIndex >= 0;
            // Making a column visible gives it VisibleIndex int.MaxValue / 2, which sorts it last
            // but is not its position, while DevExpress sets the index to the column's place among
            // the visible ones.
            set { if (value != Visible) VisibleIndex = value ? int.MaxValue / 2 : -1; }
        }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; View?.Colunas(); } }
    }
}
