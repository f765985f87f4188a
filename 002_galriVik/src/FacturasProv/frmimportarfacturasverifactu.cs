/*
 * Imports received invoices from the Veri*Factu platform for a chosen month and year into a draft
 * table, and lists those drafts in a grid where the user sets a cost centre and a payment
 * condition for each row. The register type given to the constructor is passed to the import call
 * and also filters the drafts that recarga loads. Load fills the lookups and the year list before
 * the first recarga. The query button imports and then reloads. The refresh button fills supplier
 * data and the fiscal year for each draft, then saves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ControlFormulario;
using TiendaNegocio;
using TiendaDatos;
using BusinessObjects;
using galriVik.Genericas;
using galriVik.Configuracion;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using TiendaNegocioAlmacen;
using System.Net.NetworkInformation;
using galriVik.Facturas;
using DevExpress.Utils;
using DevExpress.XtraBars;


namespace galriVik.FacturasProv
{
    public partial class frmimportarfacturasverifactu : FormBase
    {
        /// <summary>
        /// Register type from the caller; it is the Registro filter in recarga and the first
        /// argument of the import.
        /// </summary>
        private int tipo_fac = 0;
      
        public frmimportarfacturasverifactu(int _tipo_fac)
        {
            tipo_fac = _tipo_fac;   
            InitializeComponent();
        }

        private void frmimportarfacturasverifactu_Load(object sender, EventArgs e)
        {
            // Month 1–12 becomes index 0–11 in the Enero…Diciembre list, so March gives index 2,
            // "Marzo"; simpleButton1 adds the 1 back.
            cmbperiodo.SelectedIndex = DateTime.Now.Month-1;
            erpSeriesCollection1.LoadAll();
            DataSet ds = new CondPagoDS();
            CondPagoCN.ObtenerCondicionesPago((CondPagoDS)ds, ""); 
            bindinsourcefpago.DataSource = ds.Tables[0];
            // Adds one lookup column per column of the conditions table and hides all except
            // condicion_nombre, which is captioned "Nombre".
            for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
            {
                LookUpColumnInfo col = new LookUpColumnInfo();
                col.FieldName = ds.Tables[0].Columns[i].ColumnName;
                col.Caption= ds.Tables[0].Columns[i].ColumnName;
                col.Visible = false;
                if (ds.Tables[0].Columns[i].ColumnName.ToLower() == "condicion_nombre")
                {
                    col.Visible = true;
                    col.Caption ="Nombre";
                }
                repositoryItemLookUpEdit2.Columns.Add(col);
            }
            // These replace the designer's FpagoDescripcion/FpagoId, so FPago stores condicion_id
            // values.
            repositoryItemLookUpEdit2.DisplayMember = "condicion_nombre";
            repositoryItemLookUpEdit2.ValueMember = "condicion_id";

            carga_ejercicios();
            recarga();

        }

        private void carga_ejercicios()
        {
            cmbejercicio.Items.Clear();
            // Adds five years centred on the current one; a current year Y gives Y-2…Y+2, and
            // index 2 selects Y.
            for (int i = -2; i <= 2; i++)
            {
                cmbejercicio.Items.Add(DateTime.Now.Year + i);
            }
            cmbejercicio.SelectedIndex = 2;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The query and exit buttons stay disabled while the import call runs. The combo holds
            // only the integers added by carga_ejercicios, so its Text parses.
            habilita(false);
            Facturas.Verifactu.Obtener_factura_verifactu(tipo_fac, this.Handle, cmbperiodo.SelectedIndex+1, int.Parse(cmbejercicio.Text));
            habilita(true);
            recarga();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void recarga()
        {
            // Clears the previous where clause, so repeated reloads do not stack filters.
            erpBorradorRecibidasVerifactuCollection1.QueryReset();
            erpBorradorRecibidasVerifactuCollection1.Query.Where(erpBorradorRecibidasVerifactuCollection1.Query.Registro == tipo_fac);
            erpBorradorRecibidasVerifactuCollection1.Query.Load();
            bindingSource1.ResetBindings(false);
        }

        private void habilita(bool hab)
        {
            this.simpleButton1.Enabled = hab;
            bSalir.Enabled = hab;
        }

        private void comprobar_incidencias()
        {
            HiloNuevoCN hilo = new HiloNuevoCN();            
            hilo.HiloDeCarga(()=>new Genericas.frmBarraProgreso("Calculando Incidencias,espere."));
            // Detaches the grid while drafts are edited and reattaches it after the save.
            this.gridControl1.DataSource = null;
            ErpProveedorCollection prov = new ErpProveedorCollection();
            foreach (ErpBorradorRecibidasVerifactu facbor in erpBorradorRecibidasVerifactuCollection1)
            {
                prov.QueryReset();
                prov.Query.Where(prov.Query.ProveedorIdentificacionFiscal == facbor.Cif);
                // Takes the first supplier whose fiscal id equals the draft's CIF. With no match,
                // Proveedor and Nombre keep their old values.
                if (prov.Query.Load())
                {
                    facbor.Proveedor = prov[0].ProveedorCodigo;
                    facbor.Nombre = prov[0].ProveedorNombre;
                }

                // A null Fecha gives default(DateTime), so Ejercicio becomes 1.
                facbor.Ejercicio=facbor.Fecha.GetValueOrDefault().Year;

            }
            erpBorradorRecibidasVerifactuCollection1.Save();
            hilo.FinalizarHilo(5000);
            this.gridControl1.DataSource = bindingSource1;
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            comprobar_incidencias();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount>0)
            {
                // Joins the selected rows' IdFactura display texts with ';' and splits them back
                // into the In list; rows showing 5 and 9 give "5;9", then {"5","9"}.
                string idfacs = "";
                var selectedRows = gridView1.GetSelectedRows();

                for (int i = 0; i < selectedRows.Length; i++)
                {
                    if (idfacs == "") idfacs = gridView1.GetRowCellDisplayText(selectedRows[i], "IdFactura");
                    else idfacs = idfacs + ";" + gridView1.GetRowCellDisplayText(selectedRows[i], "IdFactura");

                }
                ErpBorradorRecibidasVerifactuCollection borrador = new ErpBorradorRecibidasVerifactuCollection();
                borrador.Query.Where(borrador.Query.IdFactura.In(idfacs.Split(';')));
                if (borrador.Query.Load())
                {
                    foreach (ErpBorradorRecibidasVerifactu item in borrador)
                    {
                        MessageBox.Show(item.IdFactura.ToString());

                    }
                }
            }
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only Centro and FPago are editable; a change to either saves the whole collection
            // immediately.
            if (e.Column == colCentro || e.Column==colFPago)
                erpBorradorRecibidasVerifactuCollection1.Save();
        }

        private void btnselecall_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        private void btndesmarcall_Click(object sender, EventArgs e)
        {
            gridView1.ClearSelection();
        }
    }
}
