/*
 * Handles part of the supplier delivery note form: the supplier code field, the serial number
 * capture for note lines, the note totals, printing, grid shortcuts and a clerk password check.
 * Entering a supplier copies that supplier's data into the current note row bound through
 * eRP_ALBARAN_PROVEEDORBindingSource, then reloads contracts and refreshes the discount and
 * expense fields. numerosDeSerie opens one of two serial entry dialogs and writes the chosen codes
 * back as child rows of a line in albaranProvDS. EstablecePrecios takes base, VAT and RE from the
 * line table and stores the note totals. Comprueba_Pass looks up a clerk by code and compares
 * typed passwords through DependientesCN.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ControlFormulario;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using BusinessObjects;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Clientes;
using galriVik.Genericas;
using System.Transactions;
using System.Collections.Generic;
using galriVik.Informes2;
using galriVik.Productos;
using EntitySpaces.Interfaces;

namespace galriVik.AlbaranProveedor
{
    public partial class frmDatosAlbProv : FormBase
    {
        #region Eventos

        /// <summary>
        /// Empty input cancels validation and keeps focus on the box. Otherwise an unknown code
        /// cancels it, and a known code is applied to the current note row. A row with no Original
        /// version has never been accepted, so the supplier is always applied to it. A row that
        /// already has one is only reapplied when the code differs from prov_ant, and prices are
        /// then recalculated for the new discount.
        /// </summary>
        private void albProveedor_CodProveedorTextBox_Validating (object sender, System.ComponentModel.CancelEventArgs e) {
            if (albProveedor_CodProveedorTextBox.Text != ""){
                // Setting e.Cancel keeps focus in the text box, so an unknown supplier code cannot
                // be left in place.
                e.Cancel = !ProveedorCN.ExisteCodigo(this.albProveedor_CodProveedorTextBox.Text);
                if (e.Cancel == false){
                    AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow rowAlbaran = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow) ((System.Data.DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
                    // A row without an Original version has no accepted state yet. This is the
                    // case for a note created in this session.
                    if (rowAlbaran.HasVersion(DataRowVersion.Original) == false) {
                        rowAlbaran.AlbProveedor_CodProveedor = albProveedor_CodProveedorTextBox.Text;
                        // Fills the row's supplier fields from the supplier record. The bindings
                        // are then reset so the bound controls show the new values.
                        ProveedorCN.InsertarDatosProveedorAlbaran(albProveedor_CodProveedorTextBox.Text, rowAlbaran);
                        // Passing false means only the values are refreshed, not the schema,
                        // because the columns themselves did not change.
                        eRP_ALBARAN_PROVEEDORBindingSource.ResetBindings(false);
                        // The global discount comes from the supplier and is shown read-only, so
                        // the user cannot override it here.
                        edtdesc.Text = ProveedorCN.Obtener_Descuento_global(albProveedor_CodProveedorTextBox.Text).ToString();
                        edtdesc.ReadOnly = true;

                        //Comprobar si existen contratos para recalcular precios
                        ErpProveedor proveedorDC = new ErpProveedor();
                        // Loads the supplier entity by its code. Contracts are reloaded only when
                        // that record exists.
                        proveedorDC.Query.Where(proveedorDC.Query.ProveedorCodigo.Equal(albProveedor_CodProveedorTextBox.Text));
                        if (proveedorDC.Query.Load())
                        {
                            this.recarga_contratos_proveedor(proveedorDC.ProveedorCodigo);
                        }  
                    }
                    else{
                        // For a saved note, the supplier data is reapplied only if the code really
                        // changed against prov_ant. This keeps a revalidation of the same code
                        // from overwriting fields the user may have edited.
                        if (prov_ant != albProveedor_CodProveedorTextBox.Text){
                            rowAlbaran.AlbProveedor_CodProveedor = albProveedor_CodProveedorTextBox.Text;
                            ProveedorCN.InsertarDatosProveedorAlbaran(albProveedor_CodProveedorTextBox.Text, rowAlbaran);
                            eRP_ALBARAN_PROVEEDORBindingSource.ResetBindings(false);
                            edtdesc.Text = ProveedorCN.Obtener_Descuento_global(albProveedor_CodProveedorTextBox.Text).ToString();
                            edtdesc.ReadOnly = true;

                            //Comprobar si existen contratos para recalcular precios
                            ErpProveedor proveedorDC = new ErpProveedor();
                            proveedorDC.Query.Where(proveedorDC.Query.ProveedorCodigo.Equal(albProveedor_CodProveedorTextBox.Text));
                            if (proveedorDC.Query.Load())
                            {
                                this.recarga_contratos_proveedor(proveedorDC.ProveedorCodigo);
                            } 
                            // Unlike the new-row branch, a saved note already has lines. Their
                            // prices are recalculated with the new supplier's discount.
                            RecalculaCambioDescuento();
                        }
                    }

                    // Runs for both new and saved rows once the code is valid. The description
                    // label and the expense percentage are refreshed from the code stored in the
                    // row.
                    this.lblDescProveedor.Text = ProveedorCN.ProveedorToString(rowAlbaran.AlbProveedor_CodProveedor);
                    this.edtporc.Text = ProveedorCN.devuelve_porcentaje_gastos(rowAlbaran.AlbProveedor_CodProveedor).ToString();
                }

            }
            else {
                mbox.msgbox("Rellene Proveedor", false);
                e.Cancel = true;
                this.albProveedor_CodProveedorTextBox.Focus();
            }
        }

        private void albProveedor_CodProveedorTextBox_KeyUp (object sender, KeyEventArgs e) {
            if (e.KeyCode == KeyData.tedita)
            {
            }
        }

        private void bttBusqProveedor_Click (object sender, EventArgs e) {
            string codigo = "";
            // Opens the code picker for suppliers. An empty string is treated as no selection and
            // leaves the field untouched.
            codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Proveedor);
            if (codigo != "" ){
                albProveedor_CodProveedorTextBox.Text = codigo;
                // Commits the pending edit on the current note row so the picked code reaches the
                // bound data.
                eRP_ALBARAN_PROVEEDORBindingSource.EndEdit();
                edtdep.Focus();
            }
        }

        /// <summary>
        /// Absolute value of a decimal, for example -3 gives 3 and 5 gives 5. numerosDeSerie uses
        /// it so that a line with a negative quantity is compared by size against its serial count.
        /// </summary>
        private decimal ValorAbs(decimal val) {
            if (val >= Decimal.Zero)
            {
                return val;
            }
            else
            {
                return val * -1;
            }
        }

        /// <summary>
        /// Returns true when the line needs no serials, when its serial count already matches the
        /// absolute quantity, or when the user confirms the dialog. Returns false when the dialog
        /// is cancelled. For example, a flagged line with quantity -2 and two serial rows returns
        /// true without opening any dialog. On OK, the line's serial child rows are made to match
        /// the chosen codes, and Series receives the dialog's per-serial data keyed by serial code.
        /// </summary>
        public bool numerosDeSerie(AlbaranProvDS.ERP_ALB_PROV_LINEASRow lineas, ref Dictionary<string, List<string>> Series)
        { 
            // Only lines whose product is flagged as serialised are checked. A null flag counts as
            // not serialised.
            if (!lineas.IsAPLinea_prodNumSerieNull() && lineas.APLinea_prodNumSerie == true  )
            {
                // The dialog opens only when the count of serial child rows differs from the
                // absolute quantity. For example, quantity 3 with one serial row opens it.
                if (ValorAbs(lineas.APLinea_Cantidad) != lineas.GetERP_ALB_PROV_LINEA_SERIESRows().Length)
                {
                    // When Existe_cfg reports no coche.cfg, the generic serial dialog is used.
                    // Otherwise the vehicle variant further down is used, with the same preload
                    // and write-back steps.
                    if (Existe_cfg("coche.cfg") == false)
                    {
                        frmInsertaSerie frmnum = new frmInsertaSerie(lineas);
                        // recorrer las lineas de series y si hay números de serie introducido en la línea del albaran se los pasarmos
                        if (lineas.GetERP_ALB_PROV_LINEA_SERIESRows() != null)
                        {
                            if (lineas.GetERP_ALB_PROV_LINEA_SERIESRows().Length > 0)
                            {
                                // Serials already on the line are preloaded into the dialog as its
                                // initial codes.
                                frmnum.CodigosEspecificados = new string[lineas.GetERP_ALB_PROV_LINEA_SERIESRows().Length];

                                for (int i = 0; i < frmnum.CodigosEspecificados.Length; i++)
                                {
                                    // Each preloaded code is also looked up in the product serial
                                    // table by warehouse, product and serial number, to pass its
                                    // stored attributes to the dialog.
                                    frmnum.CodigosEspecificados[i] = lineas.GetERP_ALB_PROV_LINEA_SERIESRows()[i].lineaPSerie_numSerie;
                                    List<string> datos = new List<string>();
                                    ErpProductoSerie serie = new ErpProductoSerie();
                                    serie.Query.es.Top = 1;//recupera uno
                                    serie.Query.Where(serie.Query.ProdSerieCodAlmacen.Equal(lineas.APLinea_CodAlmacen)
                                           & serie.Query.ProdSerieCodProducto.Equal(lineas.APLinea_CodArticulo)
                                           & serie.Query.ProdSerieNumSerie.Equal(lineas.GetERP_ALB_PROV_LINEA_SERIESRows()[i].lineaPSerie_numSerie));
                                    if (serie.Query.Load())
                                    {
                                        // The list is positional, so the dialog relies on this
                                        // exact order. The 17 entries are: manufacture date,
                                        // agent, manufacturer, efficiency, capacity, state, a
                                        // fixed "0", frame, km, ITV, registration date, colour,
                                        // displacement, price, detail text, CV and VAT. "-1" marks
                                        // any value that is missing.
                                        datos.Add(serie.ProdSerieFechaFabricacion.HasValue == true ? serie.ProdSerieFechaFabricacion.ToString() : "-1");
                                        datos.Add(serie.ProdSerieAgente.HasValue == true ? serie.ProdSerieAgente.GetValueOrDefault().ToString() : "-1");
                                        datos.Add(serie.ProdSerieFabricante.HasValue == true ? serie.ProdSerieFabricante.GetValueOrDefault().ToString() : "-1");
                                        datos.Add(serie.ProdSerieEficacia.HasValue == true ? serie.ProdSerieEficacia.GetValueOrDefault().ToString() : "-1");
                                        datos.Add(serie.ProdSerieCapacidad.HasValue == true ? serie.ProdSerieCapacidad.GetValueOrDefault().ToString() : "-1");
                                        datos.Add(serie.ProdSerieEstado.HasValue == true ? serie.ProdSerieEstado.GetValueOrDefault().ToString() : "-1");
                                        datos.Add("0");
                                        datos.Add(serie.ProdSerieBastidor != null ? serie.ProdSerieBastidor : "-1");
                                        datos.Add(serie.ProdSerieKm.HasValue == true ? serie.ProdSerieKm.GetValueOrDefault().ToString() : "-1");
                                        datos.Add(serie.ProdSerieItv.HasValue == true ? serie.ProdSerieItv.GetValueOrDefault().ToString() : "-1");
                                        datos.Add(serie.ProdSerieFechamatricula.HasValue == true ? serie.ProdSerieFechamatricula.GetValueOrDefault().ToString() : "-1");
                                        datos.Add(serie.ProdSerieColor != null ? serie.ProdSerieColor : "-1");
                                        datos.Add(serie.ProdSerieCilindrada != null ? serie.ProdSerieCilindrada : "-1");
                                        datos.Add(serie.ProdSeriePrecio.HasValue == true ? serie.ProdSeriePrecio.GetValueOrDefault().ToString() : "-1");

                                        ErpProductoSerieDetalle serieDet = new ErpProductoSerieDetalle();
                                        // Only the first detail row found for this serial's Id is
                                        // used. When none exists, "-1" takes that position.
                                        serieDet.Query.Where(serieDet.Query.DetalleSerieProdserieFk.Equal(serie.ProdSerieId.GetValueOrDefault())
                                            );
                                        if (serieDet.Query.Load())
                                            datos.Add(serieDet.DetalleSerieDetalle);
                                        else
                                            datos.Add("-1");

                                        datos.Add(serie.ProdSerieCv != null ? serie.ProdSerieCv : "-1");
                                        datos.Add(serie.ProdSerieIva.HasValue == true ? serie.ProdSerieIva.GetValueOrDefault().ToString() : "-1");

                                        // Dictionary.Add throws on a repeated key, so each serial
                                        // code on a line must be unique.
                                        frmnum.DatosEspecificados.Add(lineas.GetERP_ALB_PROV_LINEA_SERIESRows()[i].lineaPSerie_numSerie, datos);
                                    }

                                }

                            }
                        }
                        frmnum.ShowDialog(this);
                        if (frmnum.DialogResult == DialogResult.OK)
                        {
                            // A confirmed dialog marks the line as having its serials entered. A
                            // cancelled one clears the flag in the else branch.
                            lineas.NumSerieInsertados = true;
                            //Borrar los que quedaron en la tabla auxiliar , al fín y al cabo los seleccionados son eso.
                            //Son los actuales, no tienen qué estar los anteriores
                            bool bHayAnteriores = false;
                            if (lineas.GetERP_ALB_PROV_LINEA_SERIESRows() != null)
                            {
                                if (lineas.GetERP_ALB_PROV_LINEA_SERIESRows().Length > 0)
                                {
                                    bHayAnteriores = true;
                                    // Existing serial rows that the user removed in the dialog are
                                    // marked deleted. The dialog's list is now the full set for
                                    // the line.
                                    for (int i = 0; i < lineas.GetERP_ALB_PROV_LINEA_SERIESRows().Length; i++)
                                    {
                                        if (TiendaComun.Funciones.DentroLista(lineas.GetERP_ALB_PROV_LINEA_SERIESRows()[i].lineaPSerie_numSerie, frmnum.CodigosEspecificados) == false)
                                            ((System.Data.DataRow)lineas.GetERP_ALB_PROV_LINEA_SERIESRows()[i]).Delete();
                                    }
                                }
                            }
                            // Insertar los nuevos
                            for (int i = 0; i < frmnum.CodigosEspecificados.Length; i++)
                            {
                                // With no earlier rows, every chosen code is added. Otherwise a
                                // code is added only if the line has no row with that serial, so
                                // kept codes are not duplicated.
                                if (!bHayAnteriores)
                                {
                                    this.albaranProvDS.ERP_ALB_PROV_LINEA_SERIES.AddERP_ALB_PROV_LINEA_SERIESRow(lineas, frmnum.CodigosEspecificados[i]);
                                }
                                else
                                {
                                    string alm = frmnum.CodigosEspecificados[i];
                                    DataRow[] rows = (DataRow[])lineas.GetERP_ALB_PROV_LINEA_SERIESRows();
                                    if (TiendaComun.Funciones.DentroDataRow(alm, rows, "lineaPSerie_numSerie") == false)
                                    {
                                        this.albaranProvDS.ERP_ALB_PROV_LINEA_SERIES.AddERP_ALB_PROV_LINEA_SERIESRow(lineas, frmnum.CodigosEspecificados[i]);
                                    }
                                }
                            }
                            // Hands the dialog's attribute data back to the caller through the ref
                            // parameter, keyed by serial code.
                            Series = frmnum.DatosEspecificados;
                            lineas.NumSerieInsertados = true;

                            return true;
                        }
                        else
                        {
                            lineas.NumSerieInsertados = false;
                            return false;
                        }
                    }
                    else
                    {
                        // Vehicle variant of the serial dialog, used when Existe_cfg finds
                        // coche.cfg. Preload, write-back and return values match the generic
                        // branch above.
                        frmInsertaSerieVehiculo frmnum = new frmInsertaSerieVehiculo(lineas);

                        // recorrer las lineas de series y si hay números de serie introducido en la línea del albaran se los pasarmos
                        if (lineas.GetERP_ALB_PROV_LINEA_SERIESRows() != null)
                        {
                            if (lineas.GetERP_ALB_PROV_LINEA_SERIESRows().Length > 0)
                            {
                                frmnum.CodigosEspecificados = new string[lineas.GetERP_ALB_PROV_LINEA_SERIESRows().Length];

                                for (int i = 0; i < frmnum.CodigosEspecificados.Length; i++)
                                {
                                    frmnum.CodigosEspecificados[i] = lineas.GetERP_ALB_PROV_LINEA_SERIESRows()[i].lineaPSerie_numSerie;
                                    List<string> datos = new List<string>();
                                    ErpProductoSerie serie = new ErpProductoSerie();
                                    serie.Query.es.Top = 1;//recupera uno
                                    serie.Query.Where(serie.Query.ProdSerieCodAlmacen.Equal(lineas.APLinea_CodAlmacen)
                                           & serie.Query.ProdSerieCodProducto.Equal(lineas.APLinea_CodArticulo)
                                           & serie.Query.ProdSerieNumSerie.Equal(lineas.GetERP_ALB_PROV_LINEA_SERIESRows()[i].lineaPSerie_numSerie));
                                    // Same positional 17-entry attribute list as in the generic
                                    // branch, so both dialogs receive data in one layout.
                                    if (serie.Query.Load())
                                    {
                                        datos.Add(serie.ProdSerieFechaFabricacion.HasValue == true ? serie.ProdSerieFechaFabricacion.ToString() : "-1");
                                        datos.Add(serie.ProdSerieAgente.HasValue == true ? serie.ProdSerieAgente.GetValueOrDefault().ToString() : "-1");
                                        datos.Add(serie.ProdSerieFabricante.HasValue == true ? serie.ProdSerieFabricante.GetValueOrDefault().ToString() : "-1");
                                        datos.Add(serie.ProdSerieEficacia.HasValue == true ? serie.ProdSerieEficacia.GetValueOrDefault().ToString() : "-1");
                                        datos.Add(serie.ProdSerieCapacidad.HasValue == true ? serie.ProdSerieCapacidad.GetValueOrDefault().ToString() : "-1");
                                        datos.Add(serie.ProdSerieEstado.HasValue == true ? serie.ProdSerieEstado.GetValueOrDefault().ToString() : "-1");
                                        datos.Add("0");
                                        datos.Add(serie.ProdSerieBastidor != null ? serie.ProdSerieBastidor : "-1");
                                        datos.Add(serie.ProdSerieKm.HasValue == true ? serie.ProdSerieKm.GetValueOrDefault().ToString() : "-1");
                                        datos.Add(serie.ProdSerieItv.HasValue == true ? serie.ProdSerieItv.GetValueOrDefault().ToString() : "-1");
                                        datos.Add(serie.ProdSerieFechamatricula.HasValue == true ? serie.ProdSerieFechamatricula.GetValueOrDefault().ToString() : "-1");
                                        datos.Add(serie.ProdSerieColor != null ? serie.ProdSerieColor : "-1");
                                        datos.Add(serie.ProdSerieCilindrada != null ? serie.ProdSerieCilindrada : "-1");
                                        datos.Add(serie.ProdSeriePrecio.HasValue == true ? serie.ProdSeriePrecio.GetValueOrDefault().ToString() : "-1");

                                        ErpProductoSerieDetalle serieDet = new ErpProductoSerieDetalle();
                                        serieDet.Query.Where(serieDet.Query.DetalleSerieProdserieFk.Equal(serie.ProdSerieId.GetValueOrDefault())
                                            );
                                        if (serieDet.Query.Load())
                                            datos.Add(serieDet.DetalleSerieDetalle);
                                        else
                                            datos.Add("-1");

                                        datos.Add(serie.ProdSerieCv != null ? serie.ProdSerieCv : "-1");
                                        datos.Add(serie.ProdSerieIva.HasValue == true ? serie.ProdSerieIva.GetValueOrDefault().ToString() : "-1");
                                        frmnum.DatosEspecificados.Add(lineas.GetERP_ALB_PROV_LINEA_SERIESRows()[i].lineaPSerie_numSerie, datos);
                                    }

                                }

                            }


                        }
                        frmnum.ShowDialog(this);
                        if (frmnum.DialogResult == DialogResult.OK)
                        {
                            lineas.NumSerieInsertados = true;
                            //Borrar los que quedaron en la tabla auxiliar , al fín y al cabo los seleccionados son eso.
                            //Son los actuales, no tienen qué estar los anteriores
                            bool bHayAnteriores = false;
                            if (lineas.GetERP_ALB_PROV_LINEA_SERIESRows() != null)
                            {
                                if (lineas.GetERP_ALB_PROV_LINEA_SERIESRows().Length > 0)
                                {
                                    bHayAnteriores = true;
                                    // Marks as deleted the earlier serial rows that are missing
                                    // from the vehicle dialog's final list, the same way as the
                                    // generic branch.
                                    for (int i = 0; i < lineas.GetERP_ALB_PROV_LINEA_SERIESRows().Length; i++)
                                    {
                                        if (TiendaComun.Funciones.DentroLista(lineas.GetERP_ALB_PROV_LINEA_SERIESRows()[i].lineaPSerie_numSerie, frmnum.CodigosEspecificados) == false)
                                            ((System.Data.DataRow)lineas.GetERP_ALB_PROV_LINEA_SERIESRows()[i]).Delete();
                                    }
                                }
                            }
                            // Insertar los nuevos
                            for (int i = 0; i < frmnum.CodigosEspecificados.Length; i++)
                            {
                                // Adds only the codes the line lacks, unless it had no earlier
                                // rows, in which case all codes are added.
                                if (!bHayAnteriores)
                                {
                                    this.albaranProvDS.ERP_ALB_PROV_LINEA_SERIES.AddERP_ALB_PROV_LINEA_SERIESRow(lineas, frmnum.CodigosEspecificados[i]);
                                }
                                else
                                {
                                    string alm = frmnum.CodigosEspecificados[i];
                                    DataRow[] rows = (DataRow[])lineas.GetERP_ALB_PROV_LINEA_SERIESRows();
                                    if (TiendaComun.Funciones.DentroDataRow(alm, rows, "lineaPSerie_numSerie") == false)
                                    {
                                        this.albaranProvDS.ERP_ALB_PROV_LINEA_SERIES.AddERP_ALB_PROV_LINEA_SERIESRow(lineas, frmnum.CodigosEspecificados[i]);
                                    }
                                }
                            }
                            // The vehicle dialog's data goes to the caller in the same form as the
                            // generic one.
                            Series = frmnum.DatosEspecificados;
                            lineas.NumSerieInsertados = true;

                            return true;
                        }
                        else
                        {
                            lineas.NumSerieInsertados = false;
                            return false;
                        }
                    }
                }
                else
                    return true;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Recomputes the note totals from albaranProvDS.ERP_ALB_PROV_LINEAS. It does nothing for a
        /// null row or one not attached to a table. The breakdown is computed with a zero discount
        /// and with RE taken from chkAplicaRE. The supplier's collection expense percentage is also
        /// applied. The per-rate VAT breakdown is shown in dataGridView1.
        /// </summary>
        private void EstablecePrecios (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow albaran){
            if (albaran != null && albaran.RowState != DataRowState.Detached){
                decimal impBase = 0, impIva = 0;
                decimal re = 0;
                decimal descuento = 0;
                decimal pGastosCobro = 0;
                decimal importeAcumulado = 0;


                if (albaran.IsAlbProveedor_porcDctoNull() == false)
                {
                    descuento = albaran.AlbProveedor_porcDcto;
                    descuento /= 100;
                }

                pGastosCobro = ProveedorCN.devuelve_porcentaje_gastos(albaran.AlbProveedor_CodProveedor);

                // Fills impBase, impIva, re and importeAcumulado through ref and returns a DataSet
                // whose first table holds the breakdown. The table is bound to the grid.
                System.Data.DataSet DesgloseIva = TiendaNegocio.AlbaranProveedorCN.ObtenerDesgloseIvaDcto(albaranProvDS.ERP_ALB_PROV_LINEAS, decimal.Zero, chkAplicaRE.Checked,
                                                                                                          ref impBase, ref impIva, ref re, 
                                                                                                          pGastosCobro, ref importeAcumulado);

                edtimp.Text = importeAcumulado.ToString("C2");

                dataGridView1.DataSource = DesgloseIva.Tables[0];

                albaran.AlbProveedor_BaseImp = impBase;
                albaran.AlbProveedor_IVA = impIva;
                // The total starts as base plus VAT. Shipping is added when it is set, and RE is
                // added after that.
                albaran.AlbProveedor_Importe = impBase + impIva;

                albaran.AlbProveedor_RE = re;
                if (albaran.IsAlbProveedor_portesNull()==false){
                    TiendaDatos.TipoIvaDS dsTiposIva = new TipoIvaDS();
                    TipoIvaCN.CargartipoIva(dsTiposIva, EmpresaData.GRUPOIVAROVEEDOR);
                    // Worked example: base 100, VAT 21, shipping 5 and RE 5.20 give a total of
                    // 131.20.
                    albaran.AlbProveedor_Importe += albaran.AlbProveedor_portes;
                }
                // RE was assigned just above, so this column is no longer null and RE is added to
                // the total here.
                if (albaran.IsAlbProveedor_RENull()==false){
                    albaran.AlbProveedor_Importe += albaran.AlbProveedor_RE;
                }
            }
        }
        #endregion

        private void btnimprimir_Click(object sender, EventArgs e)
        {
            // Printing needs a current note. Without one the click does nothing.
            if (eRP_ALBARAN_PROVEEDORBindingSource.Current != null)
            {
                AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow rowInforme = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((System.Data.DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
                ErpAlbaranProveedorCollection prArt = new ErpAlbaranProveedorCollection();
                // Loads the note entity by the current row's Id, so the report's data source holds
                // just this note.
                prArt.Query.Where(prArt.Query.AlbProveedorId.Equal(rowInforme.AlbProveedor_Id));
                prArt.Query.Load();

                galriVik.Informes2.AlbaranProveedor.AlbaranProveedor informe = new galriVik.Informes2.AlbaranProveedor.AlbaranProveedor();
                informe.DataSource = prArt;


                // The print form also gets the supplier code, the note Id and the document type
                // "ALBAPROV". These link the printed report to this document.
                ImprimirInforme frmImprimirDisenoInforme = new ImprimirInforme(informe, "AlbaranProveedor");
                frmImprimirDisenoInforme.codigo_Proveedor = rowInforme.AlbProveedor_CodProveedor;
                frmImprimirDisenoInforme.id_doc_documental = rowInforme.AlbProveedor_Id;
                frmImprimirDisenoInforme.tipo_doc_documental = "ALBAPROV";
                frmImprimirDisenoInforme.ShowDialog();
                // The dialog is disposed explicitly after its modal use.
                frmImprimirDisenoInforme.Dispose();

            }
        }

        private void eRP_ALB_PROV_LINEASDataGridView_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter in the lines grid runs the same action as the modify-line command.
            if (e.KeyCode == Keys.Return)
            {
                tsModLinea_Click(sender, new EventArgs());
            }
            // Ctrl+P opens the product form, in edit mode, for the article of the selected line.
            if (e.Control == true && e.KeyCode == Keys.P)
            {
                if (eRP_ALB_PROV_LINEASBindingSource.Current != null)
                {
                    var drLinea = (AlbaranProvDS.ERP_ALB_PROV_LINEASRow)((System.Data.DataRowView)eRP_ALB_PROV_LINEASBindingSource.Current).Row;
                    List<Int32> productos = new List<Int32>();

                    ErpProductoCollection pcol = new ErpProductoCollection();
                    // The article code is used as a Like pattern. Only the first matching product
                    // is opened.
                    pcol.Query.Where(pcol.Query.ProductoCodigo.Like(drLinea.APLinea_CodArticulo));
                    if (pcol.Query.Load())
                    {
                        // The product form receives a list holding just this product's Id, along
                        // with the Id to show.
                        productos.Add(pcol[0].ProductoId.GetValueOrDefault());

                        frmNuevoProducto frmnp = new frmNuevoProducto(productos, pcol[0].ProductoId.GetValueOrDefault());
                        frmnp.StartPosition = FormStartPosition.CenterScreen;
                        frmnp.modo_nuevo = false;
                        frmnp.ShowDialog();
                        frmnp.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Returns false for an empty code, for a clerk code that is not found, or for a cancelled
        /// first prompt. Otherwise the user gets up to two typed passwords compared against the
        /// clerk's stored password, and the method returns true on the first match. A non-numeric
        /// code makes Int32.Parse throw instead of returning false.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool bRetorno = true;
            bool pass = false;
            int inicio = 1;
            if (cod == "")
                return false;
            else
            {
                ErpDependientes dep = new ErpDependientes();
                dep.Query.Where(dep.Query.Codigo.Equal(Int32.Parse(cod)));

                if (dep.Query.Load())
                {
                    // A null answer from the first prompt is treated as cancelled, and the check
                    // fails.
                    string respuesta = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 100, true, true, false, false);
                    if (respuesta != null)
                    {
                        // inicio starts at 1 and goes up after each comparison, so the loop
                        // compares at most two answers before the check is treated as failed.
                        while (!pass && inicio < 3)
                        {
                            // The comparison is delegated to DependientesCN, taking the stored
                            // password and the typed text.
                            if (DependientesCN.Comprueba_Pass(dep.Password, respuesta))
                            {
                                pass = true;
                                bRetorno = true;
                            }
                            else
                            {
                                MessageBox.Show("La contraseña no es correcta");
                                respuesta = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                            }
                            inicio++;

                        }
                        // No match within the allowed attempts makes the method return false.
                        if (!pass) bRetorno = false;
                    }
                    else
                        bRetorno = false;
                }
                else
                    bRetorno = false;

                return bRetorno;
            }
        }
    }
}
