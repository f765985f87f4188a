/*
 * Builds a read-only detail grid from any list of objects. It reads property descriptors, keeps
 * the items whose filter fields match one of the accepted pipe-separated values, and copies the
 * shown fields plus the key fields into a DataTable. A row whose key combination was already seen
 * is dropped. The grid shows only the requested fields, with their captions. In sales mode, a
 * double click uses the first three key columns to find a customer delivery note and open it as a
 * modal dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Analiticas
{
    /// <summary>
    /// El detalle de las celdas elegidas en una tabla dinámica de ventas o de compras: las filas
    /// de la colección de la tabla cuyos campos de fila y columna tienen alguno de los valores
    /// seleccionados ("a|b|c" por campo), con las columnas y títulos que la tabla pasa y, sin
    /// repetir, un documento por clave (serie, número, ejercicio). En ventas, el doble clic abre
    /// el albarán de la fila.
    /// </summary>
    public class frmverdetalleestadistico : ControlFormulario.FormBase
    {
        /// <summary>Las filas son de compras (albaranes de proveedor): el doble clic no abre nada.</summary>
        public bool compras = true;
        /// <summary>La colección viene de la analítica nueva (ErpEstadisticasVentas).</summary>
        public bool modo_nuevo = false;

        private readonly List<string> claves;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private readonly DataTable tabla = new DataTable();

        public frmverdetalleestadistico(IList coleccion, List<string> titulos, List<string> campos, List<string> claves, List<string> camposFiltro, List<string> valoresFiltro)
        {
            // The double-click handler reads claves[0], claves[1] and claves[2] as series, number
            // and year, so the order of this list matters.
            this.claves = claves;
            InitializeComponent();
            this.Titulo = "Detalle";

            // Descriptors come from the list itself when it implements ITypedList, otherwise from
            // the first item; an empty plain list gets an empty set, which does no harm since it
            // has no rows.
            PropertyDescriptorCollection propiedades = coleccion is ITypedList
                ? ((ITypedList)coleccion).GetItemProperties(null)
                : (coleccion.Count > 0 ? TypeDescriptor.GetProperties(coleccion[0]) : new PropertyDescriptorCollection(null));

            // Key fields not already shown are added as table columns only, so deduplication and
            // the double click can read them; grid columns are created for campos alone.
            List<string> columnas = new List<string>(campos);
            foreach (string clave in claves)
                if (!columnas.Contains(clave)) columnas.Add(clave);
            foreach (string campo in columnas)
                tabla.Columns.Add(campo, typeof(object));

            HashSet<string> vistos = new HashSet<string>();
            foreach (object fila in coleccion)
            {
                bool vale = true;
                // Filters combine with AND: the loop stops at the first field whose value is not
                // listed. A filter field the items lack is skipped and excludes nothing. Values
                // compare as text, with null as empty; e.g. 2023 against "2022|2023" passes.
                for (int i = 0; i < camposFiltro.Count && vale; i++)
                {
                    PropertyDescriptor p = propiedades.Find(camposFiltro[i], true);
                    if (p == null) continue;
                    object valor = p.GetValue(fila);
                    vale = Array.IndexOf(valoresFiltro[i].Split('|'), valor == null ? "" : valor.ToString()) >= 0;
                }
                if (!vale) continue;

                DataRow nueva = tabla.NewRow();
                foreach (string campo in columnas)
                {
                    PropertyDescriptor p = propiedades.Find(campo, true);
                    // A field the items lack is set to null; a null property value is stored as
                    // DBNull.
                    nueva[campo] = p == null ? null : (p.GetValue(fila) ?? DBNull.Value);
                }
                // Key values are joined with a trailing '|', e.g. "A|125|2023|"; the first row for
                // each key is kept and later ones are dropped.
                string clave = "";
                foreach (string c in claves) clave += nueva[c] + "|";
                if (vistos.Add(clave)) tabla.Rows.Add(nueva);
            }

            for (int i = 0; i < campos.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = campos[i];
                // When there are fewer titles than fields, the field name is the caption.
                col.Caption = i < titulos.Count ? titulos[i] : campos[i];
                col.Name = "col" + campos[i];
                col.Visible = true;
                col.VisibleIndex = i;
                gridView1.Columns.Add(col);
            }
            gridControl1.DataSource = tabla;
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
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            this.gridControl1.KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) this.Close(); };
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Name = "frmverdetalleestadistico";
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DataRowView fila = gridView1.GetFocusedRow() as DataRowView;
            // Purchase mode, no focused data row, or fewer than three keys leaves nothing to open.
            if (compras || fila == null || claves.Count < 3) return;

            int numero;
            // The number key must parse as an int, or nothing opens.
            if (!int.TryParse(Convert.ToString(fila[claves[1]]), out numero)) return;
            ErpAlbaranCliente albaran = new ErpAlbaranCliente();
            albaran.Query.Where(albaran.Query.AlbaranClienteSerie.Equal(Convert.ToString(fila[claves[0]]))
                & albaran.Query.AlbaranClienteNum.Equal(numero)
                & albaran.Query.AlbaranClienteEjercicio.Equal(Convert.ToString(fila[claves[2]])));
            if (!albaran.Query.Load()) return;
            using (galriVik.AlbaranCliente.frmDatosAlbaran frm = new galriVik.AlbaranCliente.frmDatosAlbaran(albaran.AlbaranClienteId.GetValueOrDefault()))
                frm.ShowDialog(this);
        }
    }
}
