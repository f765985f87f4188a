/*
 * Binds the entries passed in to a read-only grid on Load. A double click or Enter records the
 * focused entry's id and answers OK; Escape answers Cancel.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.GestLotes
{
    /// <summary>
    /// Elige una de las entradas en que está desdoblado un lote (la vida de un lote): la rejilla
    /// muestra cada entrada con su artículo, almacén, fecha de entrada, caducidad y cantidad; al
    /// aceptar (doble clic o Intro) idEntrada es la entrada elegida y el resultado OK.
    /// </summary>
    public class frmLotesDuplicados : ControlFormulario.FormBase
    {
        /// <summary>
        /// Stays -1 unless Aceptar runs on a row that has an entry id.
        /// </summary>
        public int idEntrada = -1;
        private readonly ErpVistaStockLotesCollection entradas;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public frmLotesDuplicados(ErpVistaStockLotesCollection entradas_)
        {
            this.entradas = entradas_;
            InitializeComponent();
            this.Load += delegate { this.gridControl1.DataSource = this.entradas; };
        }

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("NumLote", "Lote", 0), Columna("Articulo", "Artículo", 1), Columna("Almacen", "Almacén", 2),
                Columna("FEntrada", "Entrada", 3), Columna("FechaCad", "Caducidad", 4), Columna("Cantidad", "Cantidad", 5) });
            this.gridControl1.DoubleClick += delegate { Aceptar(); };
            this.gridControl1.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) Aceptar();
                else if (e.KeyCode == Keys.Escape) { this.DialogResult = DialogResult.Cancel; this.Close(); }
            };
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.ClientSize = new System.Drawing.Size(700, 350);
            this.Name = "frmLotesDuplicados";
            this.Titulo = "Entradas del lote";
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            // FieldName binds the column to the property of that name on each row.
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        private void Aceptar()
        {
            ErpVistaStockLotes e = this.gridView1.GetFocusedRow() as ErpVistaStockLotes;
            // No focused row, a row of another type, or a null IDEntrada leaves the dialog open
            // and idEntrada unchanged.
            if (e == null || e.IDEntrada == null) return;
            idEntrada = e.IDEntrada.Value;
            this.DialogResult = DialogResult.OK;
        }
    }
}
