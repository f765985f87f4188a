/*
 * Lists customer delivery notes with their IVA bases, IVA amounts and payment method in a
 * read-only, multi-select grid, and acts on the rows the user selects. Loading runs a filter
 * dialog that fills the collection bound to the grid. Invoicing passes the selected ids and client
 * codes to another dialog. Changing the series renumbers each selected note, zeroes its line IVA
 * and deletes its linked cash movements. All row data is read back from the grid through the
 * column fields declared in the designer half of the class.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.Odbc;

using static TiendaComun.Enumerados;
using TiendaDatos;
using TiendaNegocio;
using BusinessObjects;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;


using galriVik.Configuracion;
using galriVik.Genericas;
using galriVik.Informes;
using galriVik.Facturas.Vencimientos;


namespace galriVik.AlbaranCliente
{
    public partial class frmListaAlbaranesDesgloseIva : DevExpress.XtraEditors.XtraForm
    {
        private CargaAlbaranesClientes _tipoCarga;

        public frmListaAlbaranesDesgloseIva()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a fresh collection and hands it by reference to the modal filter dialog, so the
        /// dialog can fill it or replace it. The grid is bound only after the dialog closes so it
        /// picks up whatever instance the reference now holds. The row count is then shown in a
        /// message box.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            albaranesIvaFpagoCollection1 = new AlbaranesIvaFpagoCollection();
            frmFiltroAlbaranesDesgloseIVA f = new frmFiltroAlbaranesDesgloseIVA(ref albaranesIvaFpagoCollection1);
            f.ShowDialog(this);
            gridControl1.DataSource =  albaranesIvaFpagoCollection1;
            gridControl1.RefreshDataSource();
            f.Dispose();
            MessageBox.Show(albaranesIvaFpagoCollection1.Count.ToString());
        }

        /// <summary>
        /// Asks for confirmation and then passes the id and client code of each selected row to the
        /// invoicing dialog, which is opened modally and disposed afterwards.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            int rowHandle = 0;

            if (MessageBox.Show("Asegúrese de no haber incluido en la selección albaranes facturados, continuar?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            string serie = "";
            bool FacturaLimpieza = true;

            // Sized from SelectedRowsCount and filled in the order that GetSelectedRows returns
            // the rows.
            TiendaComun.Enumerados._sAlbaran[] _sAlbaranes = new TiendaComun.Enumerados._sAlbaran[gridView1.SelectedRowsCount];

            int j = 0;

            if (FacturaLimpieza)
            {
                int[] detallesFilaSeleccionada = this.gridView1.GetSelectedRows();
                for (int i = 0; i < detallesFilaSeleccionada.GetLength(0); i++)
                {
                    rowHandle = detallesFilaSeleccionada[i];

                    // Values come from the displayed cell text, so the id column has to display as
                    // a plain integer or Int32.Parse throws.
                    _sAlbaranes[j].id_alb = Int32.Parse(this.gridView1.GetRowCellDisplayText(rowHandle, colAlbaranClienteId));
                    _sAlbaranes[j].cod_cli = gridView1.GetRowCellDisplayText(rowHandle, colAlbaranClienteCodCliente);
                    j++;
                }
                frmfacturarLimites f = new frmfacturarLimites(_sAlbaranes);
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ShowDialog();
                f.Dispose();
            }
            else
            {

                int[] listaIds = new int[gridView1.SelectedRowsCount];
                string codigoSerie = "";
                int siguienteNumero = 0;

                for (int i = 0; i < this.gridView1.SelectedRowsCount; i++)
                {
                    rowHandle = this.gridView1.GetSelectedRows()[i];
                    // codigoSerie is overwritten on every pass, so it ends up holding the series
                    // of the last selected row; for rows with series A then B it is B.
                    listaIds[j] = Int32.Parse(this.gridView1.GetRowCellDisplayText(rowHandle, colAlbaranClienteId));
                    j++;
                    codigoSerie = gridView1.GetRowCellDisplayText(rowHandle, colAlbaranClienteSerie);

                }
                siguienteNumero = 0;
                frmFactRapida f = new frmFactRapida(codigoSerie, Program.ModoServidor);
                f.NumFactura = siguienteNumero;
                f.SerieFactura = codigoSerie;
                f.StartPosition = FormStartPosition.CenterParent;

                if (f.ShowDialog() == DialogResult.OK)
                {
                    // A number of 0 or an empty series from the dialog means the values computed
                    // here are kept.
                    if (f.NumFactura != 0)
                        siguienteNumero = f.NumFactura;

                    if (f.SerieFactura != "")
                        codigoSerie = f.SerieFactura;
                    string facturas="";
                    // The number and the facturas string go by reference and may come back
                    // changed. The maturities dialog and the print key below both use these
                    // returned values.
                    FacturasCN.FacturarAlbaranCliente(ref siguienteNumero, f.FechaFactura, codigoSerie,ref facturas, f.CondicionPago.ToString(), -1, listaIds);

                    if (AlbaranClienteCN.Debe_Generar_Vencimientos(f.CondicionPago.ToString(), "-1"))
                    {
                        frmVencimientosEmitidas fVencimientos = new frmVencimientosEmitidas(siguienteNumero, codigoSerie, f.FechaFactura.Year.ToString(), false, -1);
                        fVencimientos.ShowDialog();
                        fVencimientos.Dispose();

                    }
                    if (mbox.msgbox("¿Desea Imprimir la factura?", "Factura " + siguienteNumero.ToString()+ " " +codigoSerie , MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, false) == DialogResult.Yes)
                    {
                        List<string> facturasImprimir = new List<string>();
                        // The print key is joined with pipes, for example number 15 and series A
                        // give "15|A|<year>|<facturas>".
                        facturasImprimir.Add(siguienteNumero.ToString() + "|" + codigoSerie + "|" + f.FechaFactura.Year.ToString() + "|" + facturas);

                        galriVik.Informes.frmImprimir f1 = new frmImprimir(facturasImprimir, "FacturaCliente");
                        f1.imp_Tickect = false;
                        f1.ShowDialog();
                        f1.Dispose();


                    }

                }
                f.Dispose();
            }
        }

        /// <summary>
        /// After confirmation, one series is chosen and applied to every selected note.
        /// BeginDataUpdate/EndDataUpdate keep the grid from redrawing while the rows are being
        /// processed.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MessageBox.Show("Desea cambiar la serie de los albaránes seleccionados?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                gridView1.BeginDataUpdate();

                string serie = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Series,false,false);
                int numero;

                foreach (int rowHandle in this.gridView1.GetSelectedRows())
                {
                    // A new counter value is taken for each row, using that row's own fiscal year,
                    // so rows from different years are numbered from separate sequences.
                    numero = TiendaNegocio.ContadorCN.SiguienteContador(TipoContador.Albarán, serie, gridView1.GetRowCellDisplayText(rowHandle,colAlbaranClienteEjercicio));

                    ErpAlbaranCliente oAlba = new ErpAlbaranCliente();
                    // The cell value is unboxed straight to int, so it must hold an int and not be
                    // null.
                    if (oAlba.LoadByPrimaryKey((int)this.gridView1.GetRowCellValue(rowHandle, colAlbaranClienteId)))
                    {

                        foreach (ErpAlbaranClienteLineas oLinea in oAlba.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                        {



                            ErpMovimiento movimiento = new ErpMovimiento();
                            if (movimiento.LoadByPrimaryKey(oLinea.AlbCliLineaMovimientoFk.GetValueOrDefault()))
                            {
                                // The document text is built from the grid's current number and
                                // series, which are the values before this method reassigns them,
                                // for example "120/A".
                                movimiento.MovimientoDocumento = gridView1.GetRowCellDisplayText(rowHandle, colAlbaranClienteNum) +
                                "/" + gridView1.GetRowCellDisplayText(rowHandle, colAlbaranClienteSerie);
                                movimiento.MovimientoSerie =gridView1.GetRowCellDisplayText(rowHandle, colAlbaranClienteSerie);
                                movimiento.Save();
                            }
                            oLinea.AlbCliLineaCuotaIva = 0;
                            oLinea.AlbCliLineaCuotaIvaTotal=0;
                            oLinea.AlbCliLineaPorcIVA = 0;
                            oLinea.AlbCliLineaPrecioIva = 0;
                            // With the IVA fields set to zero, the line total including IVA
                            // becomes the plain total; a total of 100 gives a TotalIva of 100.
                            oLinea.AlbCliLineaTotalIva = oLinea.AlbCliLineaTotal;
                            
                        }

                    }
                    // The linked cash movement ids are collected before the link rows are deleted,
                    // because those ids are needed afterwards to load and delete the cash
                    // movements themselves.
                    ErpAlbClienteMovCajaCollection collMCajas = new ErpAlbClienteMovCajaCollection();
                    collMCajas.Query.Where(collMCajas.Query.AlbaranClienteFk.Equal((int)this.gridView1.GetRowCellValue(rowHandle, colAlbaranClienteId)));
                    collMCajas.Query.Load();
                    ErpMovimientoCaja movCaja = new ErpMovimientoCaja();
                    List<int> ids = new List<int>();
                    foreach (ErpAlbClienteMovCaja c in collMCajas)
                    {
                        ids.Add(c.AlbCliCajaMovimientoFk.GetValueOrDefault());
                    }
                    collMCajas.MarkAllAsDeleted();
                    collMCajas.Save();
                    ErpMovimientoCajaCollection collmovimientosCaja = new ErpMovimientoCajaCollection();
                    collmovimientosCaja.Query.Where(collmovimientosCaja.Query.MovCajaId.In(ids.ToArray()));
                    List<int> detallesCaja = new List<int>();
                    if (collmovimientosCaja.Query.Load())
                    {
                        foreach (ErpMovimientoCaja mcaja in collmovimientosCaja)
                        {
                            if (!detallesCaja.Contains(mcaja.MovCajaDetalleCajaFk.Value))
                                detallesCaja.Add(mcaja.MovCajaDetalleCajaFk.Value);
                        }
                        collmovimientosCaja.MarkAllAsDeleted();
                        collmovimientosCaja.Save();
                    }
                    // The new number and series are assigned only after the cash records are
                    // removed, and they are saved together with the loaded note.
                    oAlba.AlbaranClienteNum = numero;
                    oAlba.AlbaranClienteSerie = serie;
                    oAlba.Save();
                }

                gridView1.EndDataUpdate();
            }
            
        }
        private void bExcel_Click(object sender, EventArgs e)
        {
            // Sends the whole grid control to the shared export helper. What the flag and string
            // arguments control is decided inside that helper.
            FuncionesComponentes.ExportaExcel(this.gridControl1, false, "", true);
        }


    }
}
