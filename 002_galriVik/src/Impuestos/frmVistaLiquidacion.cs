/*
 * Lists the sales and supplier invoices tied to one VAT settlement id, with four summary grids of
 * VAT and surcharge per rate, and turns the draft set into a settlement. recarga_datos loads
 * everything filtered by id_liquida, and the load and removal handlers call it so the grids match
 * the database. The value -1 marks the draft; only then are the context menu and generate button
 * enabled. Generating sums the summary collections, asks a dialog for period and year, saves the
 * settlement, restamps every -1 row with its id and adds a due payment. When KeyData.Existe_cfg
 * finds REAV.cfg, extra per-type totals are gathered and a different dialog is used.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;


using BusinessObjects;
using TiendaNegocio;
using ControlFormulario;
using TiendaComun;
using galriVik.Genericas;

#endregion

namespace galriVik.Impuestos
{
    public partial class frmVistaLiquidacion : FormBase
    {
        /// <summary>
        /// Settlement id that filters both invoice tables and the four summaries; -1 selects the
        /// draft. The parameterless constructor leaves it at 0.
        /// </summary>
        private int id_liquida;
        /// <summary>
        /// Set once on load from KeyData.Existe_cfg("REAV.cfg"). It switches the generate handler
        /// to the REAV totals and dialog, and shows the result button.
        /// </summary>
        bool soy_reav = false;
        
        public frmVistaLiquidacion(int _idliquida)
        {
            InitializeComponent();
            id_liquida = _idliquida;
        }
        public frmVistaLiquidacion()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Editing is only allowed on the draft. Any other id gives a read-only view: no removal
        /// menu and no generate button.
        /// </summary>
        private void frmVistaLiquidacion_Load(object sender, EventArgs e)
        {
            contextMenuStrip1.Enabled = (id_liquida == -1);
            btnGeneraLiquida.Visible = (id_liquida == -1);
            // This must be read before recarga_datos and before any click, because both generate
            // branches and the result button depend on it.
            soy_reav = TiendaComun.KeyData.Existe_cfg("REAV.cfg");
            btnverresultado.Visible = soy_reav;

            recarga_datos();
        }
        /// <summary>
        /// Reloads both invoice lists and all four summaries for id_liquida. Each collection is
        /// re-queried and then its grid or binding is refreshed, because the grids do not notice a
        /// reload on their own.
        /// </summary>
        private void recarga_datos() 
        {
            // QueryReset clears the previous Where before a new one is added. Without it, repeated
            // reloads could stack filters on the query.
            erpFacturasEmitidasCollection1.QueryReset();
            erpFacturasEmitidasCollection1.Query.Where(erpFacturasEmitidasCollection1.Query.IdLiquidacion.Equal(id_liquida));
            erpFacturasEmitidasCollection1.Query.Load();
            bindingemitidas.ResetBindings(false);


            erpFacturasProveedorCollection1.QueryReset();
            erpFacturasProveedorCollection1.Query.Where(erpFacturasProveedorCollection1.Query.IdLiquidacion.Equal(id_liquida));
            erpFacturasProveedorCollection1.Query.Load();
            bindingrecibidas.ResetBindings(false);

            // The four Custom_ calls fill the per-rate breakdowns. btnGeneraLiquida_Click later
            // reads their Imp_Iva and Imp_Rec columns to get the settlement totals.
            ResumenEmitidasIva.Custom_Facturas_Desglose_Iva_liquidacion_Tipos_Iva(id_liquida);
            gridresumenemi.RefreshDataSource();

            ResumenEmitidasREc.Custom_Facturas_Desglose_Recargo_liquidacion_Tipos_Iva(id_liquida);
            gridresumenemirec.RefreshDataSource();

            ResumenRecibidasIva.Custom_Facturas_Desglose_Iva_liquidacion_Tipos_Iva(id_liquida);
            gridresumenreciva.RefreshDataSource();


            ResumenREcibidasRec.Custom_Facturas_Desglose_Recargo_liquidacion_Tipos_Iva(id_liquida);
            grdiresumenrecrec.RefreshDataSource();
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The shared context menu acts on whichever tab is showing. Index 0 is the sales tab, and
        /// any other index is treated as the supplier tab.
        /// </summary>
        private void quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (paginas.SelectedIndex == 0)
                quita_seleccion_Emitidas();
            else
                quita_seleccion_REcibidas();

            
        }
        /// <summary>
        /// Takes the selected sales invoices out of the draft by setting IdLiquidacion to null,
        /// saving, and reloading. If any selected row holds an int IdLiquidacion other than -1,
        /// nothing is changed and a message is shown. Null or non-int values pass the check.
        /// </summary>
        private void quita_seleccion_Emitidas() 
        {

            if (MessageBox.Show("¿Desea quitar las facturas seleccionadas al borrador de liquidaciones?", "Borrador de Liquidaciones", MessageBoxButtons.YesNo) ==
            System.Windows.Forms.DialogResult.No) return;

            // A progress window runs on its own thread. Every exit after this point, including the
            // catch, calls FinalizarHilo so the window closes.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(delegate() { return new frmBarraProgreso("Pasando facturas al borrador de liquidaciones..."); });

            try
            {
                ErpFacturasEmitidas factura= new ErpFacturasEmitidas();
                int i;
                string msg = "";
                bool _todo_valido = true; ;
                if (gridViewemitidas.SelectedRowsCount > 0)
                {
                    int[] selectedRowHandles = gridViewemitidas.GetSelectedRows();
                    // This validation pass runs over all rows before any write, so a mixed
                    // selection changes nothing. The first offending row ends the loop.
                    for (i = 0; i < selectedRowHandles.Length; i++)
                    {
                        object _oliqui = gridViewemitidas.GetRowCellValue(selectedRowHandles[i], colIdLiquidacion);
                        if (_oliqui is int)
                        {
                            if ((int)_oliqui != -1)
                            {
                                _todo_valido = false;
                                msg = "Alguna/s de las factura/s seleccionada/s no están incluida en una liquidación " +
                                    "y no se puede quitar del borrador de liquidaciones, proceso cancelado";
                                break;
                            }
                        }
                    }

                    if (_todo_valido)
                    {
                        // This pass only marks rows in memory. A single Save then writes them all,
                        // and recarga_datos drops them from this view because they no longer match
                        // -1.
                        for (i = 0; i < selectedRowHandles.Length; i++)
                        {
                            factura = (ErpFacturasEmitidas)gridViewemitidas.GetRow(selectedRowHandles[i]);
                            factura.IdLiquidacion = null;
                        }
                        erpFacturasEmitidasCollection1.Save();
                        gridemitidas.RefreshDataSource();
                        recarga_datos();
                    }
                }
                // The progress window is closed before the message box, so the message is not
                // hidden behind it. With no rows selected, the method only closes the window.
                hilo.FinalizarHilo(5000);
                if (!_todo_valido)
                    mbox.msgbox(msg, false);
            }
            catch (Exception err)
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado, " + err.Message);
            }
        }
        /// <summary>
        /// Works the same way as quita_seleccion_Emitidas, but uses the supplier grid view and
        /// erpFacturasProveedorCollection1.
        /// </summary>
        private void quita_seleccion_REcibidas()
        {
            if (MessageBox.Show("¿Desea quitar las facturas seleccionadas al borrador de liquidaciones?", "Borrador de Liquidaciones", MessageBoxButtons.YesNo) ==
            System.Windows.Forms.DialogResult.No) return;

            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(delegate() { return new frmBarraProgreso("Pasando facturas al borrador de liquidaciones..."); });

            try
            {
                ErpFacturasProveedor factura = new ErpFacturasProveedor();
                int i;
                string msg = "";
                bool _todo_valido = true; ;
                if (gridViewReci.SelectedRowsCount > 0)
                {
                    int[] selectedRowHandles = gridViewReci.GetSelectedRows();
                    for (i = 0; i < selectedRowHandles.Length; i++)
                    {
                        object _oliqui = gridViewReci.GetRowCellValue(selectedRowHandles[i], colIdLiquidacion);
                        if (_oliqui is int)
                        {
                            if ((int)_oliqui != -1)
                            {
                                _todo_valido = false;
                                msg = "Alguna/s de las factura/s seleccionada/s no están incluida en una liquidación " +
                                    "y no se puede quitar del borrador de liquidaciones, proceso cancelado";
                                break;
                            }
                        }
                    }

                    if (_todo_valido)
                    {
                        for (i = 0; i < selectedRowHandles.Length; i++)
                        {
                            factura = (ErpFacturasProveedor)gridViewReci.GetRow(selectedRowHandles[i]);
                            factura.IdLiquidacion = null;
                        }
                        erpFacturasProveedorCollection1.Save();
                        gridrecibidas.RefreshDataSource();
                        recarga_datos();
                    }
                }
                hilo.FinalizarHilo(5000);
                if (!_todo_valido)
                    mbox.msgbox(msg, false);

            }
            catch (Exception err)
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado, " + err.Message);
            }

        }

        /// <summary>
        /// Selects every row in the grid on the current tab, so the removal item can then act on
        /// all of them.
        /// </summary>
        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (paginas.SelectedIndex == 0)
                gridViewemitidas.SelectAll();
            else
                gridViewReci.SelectAll();
        }

        /// <summary>
        /// Builds the settlement from the draft currently shown. Repercutido is the sum of Imp_Iva
        /// and Imp_Rec over the two sales summaries. Soportado is the same sum over the two
        /// supplier summaries. Values that are not decimal, such as nulls, are skipped.
        /// </summary>
        private void btnGeneraLiquida_Click(object sender, EventArgs e)
        {
            // The handler stops only when both lists are empty. One non-empty side is enough to go
            // on.
            if (erpFacturasEmitidasCollection1.Count == 0 & erpFacturasProveedorCollection1.Count == 0)
            {
                MessageBox.Show("No hay documentos en el borrador de liquidaciones");
                return;
            }

            decimal impRepercutido = 0, impSoportado = 0, ReavTotalRecibidas = 0, ReavIvaGeneral = 0,
                ReavTotalAcreedores = 0, ReavBaseRecibidas = 0, ReavBaseGeneral = 0, ReavBaseAcreedores = 0,
                ReavBaseIntracom = 0, ReavIvaIntracom = 0, ReavBaseReav = 0;

            foreach (ErpFacturasEmitidas factura in ResumenEmitidasIva)
            {
                object _imp = factura.GetColumn("Imp_Iva");
                if (_imp is decimal)
                    impRepercutido += (decimal)_imp;
            }
            if (soy_reav)
            {
                // In REAV mode, each sales invoice adds its three bases to ReavBaseReav when
                // TipoOpera is 16. Otherwise its three VAT amounts and bases go to the general
                // totals.
                foreach (ErpFacturasEmitidas factura in erpFacturasEmitidasCollection1)
                {
                    if (factura.TipoOpera.GetValueOrDefault() == 16)
                    {
                        ReavBaseReav += factura.Base1.GetValueOrDefault() + factura.Base2.GetValueOrDefault() + factura.Base3.GetValueOrDefault();
                    }
                    else
                    {
                        //iva general
                        ReavIvaGeneral += factura.ImpIva1.GetValueOrDefault() + factura.ImpIva2.GetValueOrDefault() + factura.ImpIva3.GetValueOrDefault();
                        ReavBaseGeneral += factura.Base1.GetValueOrDefault() + factura.Base2.GetValueOrDefault() + factura.Base3.GetValueOrDefault();
                    }
                }
               
            }

            //emitidas Recargo
            foreach (ErpFacturasEmitidas factura in ResumenEmitidasREc)
            {
                object _imp = factura.GetColumn("Imp_Rec");
                if (_imp is decimal)
                    impRepercutido += (decimal)_imp;
            }
            //recibidas Iva
            foreach (ErpFacturasProveedor factura in ResumenRecibidasIva)
            {
                object _imp = factura.GetColumn("Imp_Iva");
                if (_imp is decimal)
                    impSoportado += (decimal)_imp;
            }
            if (soy_reav)
            {
                // In REAV mode, a supplier invoice with TIpoFac 1 counts toward the creditor
                // totals. Any other adds Total minus Exenta and its three bases. With TipoOpera 1,
                // each band whose IvaNRepercutido flag is true also adds to the intracom totals.
                // Example: Base1 100, ImpIva1 21 flagged, and Base2 50, ImpIva2 5 unflagged, give
                // intracom 21 on a base of 100.
                foreach (ErpFacturasProveedor factura in erpFacturasProveedorCollection1)
                {
                    if (factura.TIpoFac.GetValueOrDefault() == 1)
                    {
                        ReavTotalAcreedores += factura.ImpIva1.GetValueOrDefault() + factura.ImpIva2.GetValueOrDefault() + factura.ImpIva3.GetValueOrDefault();
                        ReavBaseAcreedores += factura.Base1.GetValueOrDefault() + factura.Base2.GetValueOrDefault() + factura.Base3.GetValueOrDefault();
                    }
                    else
                    {
                        ReavTotalRecibidas += factura.Total.GetValueOrDefault() - factura.Exenta.GetValueOrDefault();
                        ReavBaseRecibidas += factura.Base1.GetValueOrDefault() + factura.Base2.GetValueOrDefault() + factura.Base3.GetValueOrDefault();
                        if (factura.TipoOpera.GetValueOrDefault() == 1)
                        {
                            if (factura.Iva1Repercutido.GetValueOrDefault())
                            {
                                ReavIvaIntracom += factura.ImpIva1.GetValueOrDefault();
                                ReavBaseIntracom += factura.Base1.GetValueOrDefault();
                            }
                            if (factura.Iva2Repercutido.GetValueOrDefault())
                            {
                                ReavIvaIntracom += factura.ImpIva2.GetValueOrDefault();
                                ReavBaseIntracom += factura.Base2.GetValueOrDefault();
                            }
                            if (factura.Iva3Repercutido.GetValueOrDefault())
                            {
                                ReavIvaIntracom += factura.ImpIva3.GetValueOrDefault();
                                ReavBaseIntracom += factura.Base3.GetValueOrDefault();
                            }
                        }
                    }
                }
            }

            //recibidas Recargo
            foreach (ErpFacturasProveedor factura in ResumenREcibidasRec)
            {
                object _imp = factura.GetColumn("Imp_Rec");
                if (_imp is decimal)
                    impSoportado += (decimal)_imp;
            }
            if (soy_reav)
            {
                // The false flag and the two zeros open the dialog for a new settlement.
                // btnverresultado_Click passes true with the stored period and year.
                frmGenLiquidaREAV frm = new frmGenLiquidaREAV(ReavBaseReav, ReavTotalRecibidas, ReavIvaIntracom, ReavIvaGeneral, ReavTotalAcreedores, ReavBaseRecibidas, ReavBaseGeneral, ReavBaseAcreedores, ReavBaseIntracom, false, 0, 0);
                frm.ShowDialog();
                frm.Dispose();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    //crear liquidacion iva
                    ErpLiquidacionesIvaCollection coleqli = new ErpLiquidacionesIvaCollection();
                    ErpLiquidacionesIva liqui = coleqli.AddNew();
                    liqui.Periodo = frm.periodo;
                    liqui.Ejercicio = frm.ejercicio;
                    liqui.ReavBaseReav = ReavBaseReav;
                    liqui.ReavTotalRecibidas = ReavTotalRecibidas;
                    liqui.ReavIvaGeneral = ReavIvaGeneral;
                    liqui.ReavTotalAcreedores = ReavTotalAcreedores;
                    liqui.ReavBaseRecibidas = ReavBaseRecibidas;
                    liqui.ReavBaseGeneral = ReavBaseGeneral;
                    liqui.ReavBaseAcreedores = ReavBaseAcreedores;
                    liqui.ReavBaseIntracom = ReavBaseIntracom;
                    liqui.ReavIvaIntracom = ReavIvaIntracom;
                    liqui.Saldo = frm.saldo;
                    // The Id is read only after Save, because the two updates below stamp that Id
                    // on the rows.
                    coleqli.Save();

                    // These updates move every row in both tables that still holds -1, not only
                    // the rows loaded here.
                    DBHelperBusiness.Ejecuta_Sentencia_No_Query(UsuarioData.Empresa, "Update ERP_FACTURAS_EMITIDAS set Id_Liquidacion=" + liqui.Id.ToString() + " Where Id_Liquidacion=-1");
                    DBHelperBusiness.Ejecuta_Sentencia_No_Query(UsuarioData.Empresa, "Update ERP_FACTURAS_PROVEEDOR set Id_Liquidacion=" + liqui.Id.ToString() + " Where Id_Liquidacion=-1");


                    ErpVencimientosNominaCollection venccole = new ErpVencimientosNominaCollection();
                    ErpVencimientosNomina venc = venccole.AddNew();
                    venc.TipoVenci = 1;
                    venc.FechaLibramiento = DateTime.Now;
                    DateTime fecha = DateTime.Now;
                    string _p = "";
                    // Period 1 is due 20 April, 2 is due 20 July, 3 is due 20 October, and 4 is
                    // due 30 January of the next year. Any other value keeps today's date and an
                    // empty period text.
                    switch (frm.periodo)
                    {
                        case 1: fecha = new DateTime(frm.ejercicio, 4, 20); _p = " primer trimestre"; break;
                        case 2: fecha = new DateTime(frm.ejercicio, 7, 20); _p = " segundo trimestre"; break;
                        case 3: fecha = new DateTime(frm.ejercicio, 10, 20); _p = " tercer trimestre"; break;
                        case 4: fecha = new DateTime(frm.ejercicio + 1, 1, 30); _p = " cuarto trimestre"; break;
                    }
                    venc.FechaVencimiento = fecha;
                    venc.Pagado = false;
                    // The amount comes from the summary totals, not from the dialog's saldo.
                    // Example: 1250.125 minus 300 gives 950.125, which rounds away from zero to
                    // 950.13.
                    venc.Importe = Math.Round(impRepercutido - impSoportado, 2, MidpointRounding.AwayFromZero);
                    venc.IVAEjercicio = frm.ejercicio;
                    venc.IVAPeriodo = frm.periodo;
                    venc.IVAImpRepercutido = impRepercutido;
                    venc.IVAImpSoportado = impSoportado;
                    venc.Observaciones = "Liquidación de Iva " + _p + " de " + frm.ejercicio.ToString();
                    venccole.Save();

                    MessageBox.Show("Liquidación Generada");

                    // Closing here ends this view of the draft. After the updates above, reloading
                    // with -1 would show no rows.
                    Close();
                }

            }
            else
            {
                frmGenLiquida frm = new frmGenLiquida(impRepercutido, impSoportado);
                frm.ShowDialog();
                frm.Dispose();

                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    //crear liquidacion iva
                    ErpLiquidacionesIvaCollection coleqli = new ErpLiquidacionesIvaCollection();
                    ErpLiquidacionesIva liqui = coleqli.AddNew();
                    liqui.Periodo = frm.periodo;
                    liqui.Ejercicio = frm.ejercicio;
                    liqui.ImpRepercutido = impRepercutido;
                    liqui.ImpSoportado = impSoportado;
                    // Here the saldo is computed in this handler, using the same rounding as the
                    // due amount. In the REAV branch it comes from the dialog instead.
                    liqui.Saldo = Math.Round(impRepercutido - impSoportado, 2, MidpointRounding.AwayFromZero);
                    coleqli.Save();

                    DBHelperBusiness.Ejecuta_Sentencia_No_Query(UsuarioData.Empresa, "Update ERP_FACTURAS_EMITIDAS set Id_Liquidacion=" + liqui.Id.ToString() + " Where Id_Liquidacion=-1");
                    DBHelperBusiness.Ejecuta_Sentencia_No_Query(UsuarioData.Empresa, "Update ERP_FACTURAS_PROVEEDOR set Id_Liquidacion=" + liqui.Id.ToString() + " Where Id_Liquidacion=-1");


                    ErpVencimientosNominaCollection venccole = new ErpVencimientosNominaCollection();
                    ErpVencimientosNomina venc = venccole.AddNew();
                    venc.TipoVenci = 1;
                    venc.FechaLibramiento = DateTime.Now;
                    DateTime fecha = DateTime.Now;
                    string _p = "";
                    switch (frm.periodo)
                    {
                        case 1: fecha = new DateTime(frm.ejercicio, 4, 20); _p = " primer trimestre"; break;
                        case 2: fecha = new DateTime(frm.ejercicio, 7, 20); _p = " segundo trimestre"; break;
                        case 3: fecha = new DateTime(frm.ejercicio, 10, 20); _p = " tercer trimestre"; break;
                        case 4: fecha = new DateTime(frm.ejercicio + 1, 1, 30); _p = " cuarto trimestre"; break;
                    }
                    venc.NumeroVen = liqui.Id.ToString();
                    venc.IdDocumento = liqui.Id;
                    venc.FechaVencimiento = fecha;
                    venc.Pagado = false;
                    venc.Importe = Math.Round(impRepercutido - impSoportado, 2, MidpointRounding.AwayFromZero);
                    venc.IVAEjercicio = frm.ejercicio;
                    venc.IVAPeriodo = frm.periodo;
                    venc.IVAImpRepercutido = impRepercutido;
                    venc.IVAImpSoportado = impSoportado;
                    venc.Observaciones = "Liquidación de Iva " + _p + " de " + frm.ejercicio.ToString();
                    venccole.Save();

                    MessageBox.Show("Liquidación Generada");

                    Close();
                }

            }

        }

        /// <summary>
        /// Opens the REAV dialog in result mode, filled with the totals stored on settlement
        /// id_liquida. If no settlement with that key loads, nothing opens.
        /// </summary>
        private void btnverresultado_Click(object sender, EventArgs e)
        {
            ErpLiquidacionesIva liqui = new ErpLiquidacionesIva();
            if (liqui.LoadByPrimaryKey(id_liquida))
            {
                frmGenLiquidaREAV frm= new frmGenLiquidaREAV(liqui.ReavBaseReav.GetValueOrDefault(), liqui.ReavTotalRecibidas.GetValueOrDefault(), 
                        liqui.ReavIvaIntracom.GetValueOrDefault(), liqui.ReavIvaGeneral.GetValueOrDefault(), liqui.ReavTotalAcreedores.GetValueOrDefault(), 
                        liqui.ReavBaseRecibidas.GetValueOrDefault(), liqui.ReavBaseGeneral.GetValueOrDefault(), liqui.ReavBaseAcreedores.GetValueOrDefault(), 
                        liqui.ReavBaseIntracom.GetValueOrDefault(), true, liqui.Periodo.GetValueOrDefault(), liqui.Ejercicio.GetValueOrDefault());
                frm.ShowDialog();
                frm.Dispose();

            }
        }


    }
}
