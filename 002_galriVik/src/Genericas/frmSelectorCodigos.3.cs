/*
 * Implements the behaviour of a modal code-selection dialog: a grid of records whose meaning and
 * output format depend on the _ventana mode, a search prompt, a "new record" action and keyboard
 * shortcuts. A double-click or accept builds the chosen value in _sSeleccion, sets DialogResult to
 * OK and closes, so the caller reads _sSeleccion after the dialog returns. The filter button
 * stores the user's text in _sFiltro and reloads through CargarDatosSeleccion. The add-new action
 * opens a mode-specific creation form, refreshes the list through RecargarUI and can return the
 * new record's code as the selection. The KeyUp handler maps keys from KeyData onto these same
 * handlers; for some modes _sFiltro carries a numeric owner id rather than search text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos;
using BusinessObjects;
using ControlFormulario;
using EntitySpaces.Core;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using KeyData = TiendaComun.KeyData;


namespace galriVik.Genericas
{
    public partial class frmSelectorCodigos : FormBase
    {
        #region Constructor y eventos y propiedades

        /// <summary>
        /// Builds _sSeleccion from the row of the grid's current cell, not from e.RowIndex, in a
        /// format that depends on _ventana, then closes with OK through the shared check at the
        /// end.
        /// </summary>
        private void dgvCodigos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row or column index of -1 means a header was double-clicked; those clicks are
            // ignored, as are clicks on an empty grid.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (dgvCodigos.RowCount > 0)
                {
                    // Customer document modes return "serie|codigo|año"; for example, series A,
                    // code 15 and a year cell Y give "A|15|Y", which callers can split on the
                    // pipe.
                    if (_ventana == VentanasSeleccion.AlbaranesCliente || _ventana == VentanasSeleccion.AlbaranClienteProy 
                        || _ventana == VentanasSeleccion.FacturasCliente || _ventana == VentanasSeleccion.PresupuestosCliente || _ventana == VentanasSeleccion.AlbaranClientePago || _ventana == VentanasSeleccion.NuevasFacturasCliente)
                    {
                        // Only the series cell is null-guarded; a null series becomes an empty
                        // string, giving "|15|Y".
                        _sSeleccion = (dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells[sColSerie].Value ?? "").ToString() + "|" + dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells[_sColumnaCodigo].Value
                            .ToString() + "|" + dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells[sColAño].Value.ToString();
                    }
                    else if (_ventana == VentanasSeleccion.Productos)
                    {
                        // The row's code is matched against the loaded product collection through
                        // a string filter, so the selection can depend on the product's parent
                        // setting.
                        listaproductos.Filter = "producto_codigo = '" + dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells[_sColumnaCodigo].Value
                            .ToString() + "'";
                        // If no product matches the code, nothing is assigned here, and the shared
                        // check at the end runs with the previous _sSeleccion.
                        if (listaproductos.Count > 0)
                        {
                            // A ProductoPadreId of -1 sends the user to
                            // frmVistaProductoDeclinaciones for that product (id 0 if null), and
                            // the value picked there becomes the selection; a null ProductoPadreId
                            // yields the default value and takes the plain-code branch.
                            if (listaproductos[0].ProductoPadreId.GetValueOrDefault() == -1)
                            {
                                using (Productos.frmVistaProductoDeclinaciones f1 = new galriVik.Productos.frmVistaProductoDeclinaciones(listaproductos[0].ProductoId ?? 0, 1))
                                {
                                    // If the variant dialog is not confirmed, _sSeleccion is left
                                    // unchanged and the shared check at the end of the method
                                    // still runs.
                                    if (f1.ShowDialog() == DialogResult.OK)
                                    {
                                        _sSeleccion = f1.codigoSeleccionado;
                                        DialogResult = System.Windows.Forms.DialogResult.OK;
                                        this.Close();
                                    }
                                }
                            }
                            else
                            {
                                _sSeleccion = dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells[_sColumnaCodigo].Value
                                      .ToString();
                                if (_sSeleccion != null)
                                {
                                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                    this.Close();
                                }
                            }
                        }
                    }
                    else if (_ventana == VentanasSeleccion.FacturasProveedor)
                    {
                        // Supplier invoices use the fixed column names Serie, Registro and
                        // Ejercicio instead of _sColumnaCodigo, giving "serie|registro|ejercicio".
                        _sSeleccion = dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells["Serie"].Value.ToString() + "|" +
                        dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells["Registro"].Value.ToString() + "|" +
                        dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells["Ejercicio"].Value.ToString();
                    }
                    else if (_ventana == VentanasSeleccion.StockLotes)
                    {
                        // Stock lots return six pipe-separated fields:
                        // lot|quantity|expiry|location|boxes|entry id. A missing location becomes
                        // an empty field.
                        string ubicacion = "";
                        if (dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells["Ubicacion"].Value != null)
                            ubicacion = dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells["Ubicacion"].Value.ToString();

                        // Without an expiry date, the field is left empty but kept, so positions
                        // stay fixed: lot L1, quantity 5, no expiry, no location, 2 boxes and
                        // entry 9 give "L1|5|||2|9".
                        if (dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells["FechaCad"].Value != null)
                            _sSeleccion = dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells["NumLote"].Value.ToString() + "|" +
                                dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells["Cantidad"].Value.ToString() + "|" +
                                dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells["FechaCad"].Value.ToString() + "|" + ubicacion + "|" +
                                dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells["Cajas"].Value.ToString() + "|" +
                                dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells["IdEntrada"].Value.ToString();
                        else
                            _sSeleccion = dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells["NumLote"].Value.ToString() + "|" +
                                dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells["Cantidad"].Value.ToString() + "||" + ubicacion + "|" +
                                dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells["Cajas"].Value.ToString() + "|" +
                                dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells["IdEntrada"].Value.ToString();
                    }
                    else if (_ventana == VentanasSeleccion.Delegaciones)
                    {
                        // Delegations return the "id" column rather than the configured code
                        // column.
                        _sSeleccion = dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells["id"].Value.ToString();
                    }
                    else
                    {
                        // All other modes return the plain value of the configured code column.
                        _sSeleccion = dgvCodigos.Rows[dgvCodigos.CurrentCellAddress.Y].Cells[_sColumnaCodigo].Value
                        .ToString();
                    }

                    // Shared exit: any branch that assigned a non-null _sSeleccion closes the
                    // dialog with OK.
                    if (_sSeleccion != null)
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                }
            }
        }
     

        /// <summary>
        /// Prompts for search text, stores it in _sFiltro and reloads the grid; if the prompt
        /// returns null, the selector closes instead.
        /// </summary>
        private void tsBttFiltrarClientes_Click(object sender, EventArgs e)
        {
            
            bool lSelCampo = false;
            bool lMayusProd = false;
            // Only Products and Clientes pass true for the lMayusProd option of InputBox.
            switch (_ventana)
            {
                case VentanasSeleccion.Productos:
                case VentanasSeleccion.Clientes:
                    lMayusProd = true;
                    break;
            }
            // Only Products offers a choice of search field: Carga_campos_Busqueda prepares
            // lista_desc, which then goes through the ref overload of InputBox.
            if (_ventana == VentanasSeleccion.Productos)
            {
                lSelCampo = true;
                Carga_campos_Busqueda();
            }
            // listado starts as lista_desc; the ref overload can hand back a different list, whose
            // first two entries are read below.
            List<string> listado = lista_desc;
            // The custom title and question are used only when both are non-blank; otherwise the
            // default quick-search texts are shown.
            if (Busca_Titulo.Trim() != "" && Busca_Pregunta.Trim() != "")
            {
                if (lSelCampo)
                    _sFiltro = InputBox.showInputBox(Busca_Titulo, Busca_Pregunta, _sFiltro, ref listado, 50, false, lMayusProd);
                else
                    _sFiltro = InputBox.showInputBox(Busca_Titulo, Busca_Pregunta, _sFiltro, 50, false, false, lMayusProd, false);
            }
            else
            {
                if (lSelCampo)
                    _sFiltro = InputBox.showInputBox("Búsqueda Rapida", "Especifique código o descripción a buscar", _sFiltro, ref listado, 50, false, lMayusProd);
                else
                    _sFiltro = InputBox.showInputBox("Búsqueda Rapida", "Especifique código o descripción a buscar", _sFiltro, 50, false, false, lMayusProd, false);
            }
            if (_ventana == VentanasSeleccion.Productos)
            {
                // The chosen field and search type come back as numeric strings at positions 0 and
                // 1; the code assumes at least two entries that int.Parse accepts.
                campo_sel = int.Parse(listado[0]);
                tipo_sel = int.Parse(listado[1]);
            }
            if (_sFiltro != null)
            {
                bool nuevo = false;
                // The marker "-1NUEVO" is turned into an empty filter, and the reload is called
                // with nuevo set to true instead of searching for that text.
                if (_sFiltro == "-1NUEVO")
                {
                    nuevo = true;
                    _sFiltro = "";
                }
                CargarDatosSeleccion(nuevo);
            }
            else
                Close();
        }

        /// <summary>
        /// Two patterns coexist. Most branches only create f1 and hook its change event to
        /// RecargarUI, and the shared block below shows it. The rest show, dispose and refresh
        /// their own dialog inline, and must appear in the exclusion list of the shared block.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            string prod_seleccionado = "";
            // The key handler also calls this method directly, so the disabled-button state is
            // checked here as well.
            if (!bindingNavigatorAddNewItem.Enabled) return;
            Form f1 = null;
            if (_ventana == VentanasSeleccion.Almacen)
            {
                f1 = new galriVik.Almacenes.frmNuevoAlmacen();
                ((galriVik.Almacenes.frmNuevoAlmacen)f1).CambioDatosAlmacen += new EventHandler(RecargarUI);
                ((galriVik.Almacenes.frmNuevoAlmacen)f1).modo_nuevo = true;
            }
            else if (_ventana == VentanasSeleccion.Bancos)
            {
                f1 = new galriVik.Comunes.frmNuevoBanco();
                ((galriVik.Comunes.frmNuevoBanco)f1).CambioDatosBanco += new EventHandler(RecargarUI);
                ((galriVik.Comunes.frmNuevoBanco)f1).modo_nuevo = true;
            }
            else if (_ventana == VentanasSeleccion.CondicionesPago || _ventana == VentanasSeleccion.CondicionesPagoServicios)
            {
                f1 = new galriVik.Comunes.frmNuevaCondPago();
                ((galriVik.Comunes.frmNuevaCondPago)f1).CambioDatosCondicion += new EventHandler(RecargarUI);
                ((galriVik.Comunes.frmNuevaCondPago)f1).modo_nuevo = true;
            }
            else if (_ventana == VentanasSeleccion.Clientes)
            {
                f1 = new galriVik.Clientes.frmNuevoCliente2();
                ((galriVik.Clientes.frmNuevoCliente2)f1).CambioDatosClientes += new EventHandler(RecargarUI);
                ((galriVik.Clientes.frmNuevoCliente2)f1).modo_nuevo = true;
            }
            else if (_ventana == VentanasSeleccion.Familias)
            {
                f1 = new galriVik.Familias.frmNuevaFamilia();
                ((galriVik.Familias.frmNuevaFamilia)f1).CambioDatosFamilia += new EventHandler(RecargarUI);
            }
            else if (_ventana == VentanasSeleccion.GrupoCliente)
            {
                f1 = new galriVik.Comunes.frmNuevoGrupCliente();
                ((galriVik.Comunes.frmNuevoGrupCliente)f1).CambioDatosGrupCliente += new EventHandler(RecargarUI);
                ((galriVik.Comunes.frmNuevoGrupCliente)f1).modo_nuevo = true;
            }
            else if (_ventana == VentanasSeleccion.Marcas)
            {
                f1 = new galriVik.Comunes.frmNuevaMarca();
                ((galriVik.Comunes.frmNuevaMarca)f1).CambioDatosMarca += new EventHandler(RecargarUI);
                ((galriVik.Comunes.frmNuevaMarca)f1).modo_nuevo = true;
            }
            else
                if (_ventana == VentanasSeleccion.Productos || _ventana == VentanasSeleccion.ProductosTpv || _ventana == VentanasSeleccion.ProductosStock)
            {
                f1 = new galriVik.Productos.frmNuevoProducto();
                ((galriVik.Productos.frmNuevoProducto)f1).CambioDatosProductos += new EventHandler(RecargarUI);
                ((galriVik.Productos.frmNuevoProducto)f1).modo_nuevo = true;
            }
            else if (_ventana == VentanasSeleccion.TipoIva)
            {
                f1 = new galriVik.Comunes.frmNuevoTipoIva();
                ((galriVik.Comunes.frmNuevoTipoIva)f1).CambioDatosTipoIva += new EventHandler(RecargarUI);
                ((galriVik.Comunes.frmNuevoTipoIva)f1).modo_nuevo = true;
            }
            else if (_ventana == VentanasSeleccion.TipoProducto)
            {
                // TipoProducto shows a message and returns before the shared block, leaving f1
                // unused.
                MessageBox.Show("No implementado");
                return;
            }
            else if (_ventana == VentanasSeleccion.Almacen)
            {
                f1 = new galriVik.Almacenes.frmNuevoAlmacen();
                ((galriVik.Almacenes.frmNuevoAlmacen)f1).CambioDatosAlmacen += new System.EventHandler(RecargarUI);
                ((galriVik.Almacenes.frmNuevoAlmacen)f1).modo_nuevo = true;
            }
            else if (_ventana == VentanasSeleccion.Proveedor)
            {
                f1 = new galriVik.Proveedores.frmNuevoProveedor();
                ((galriVik.Proveedores.frmNuevoProveedor)f1).CambioDatosProveedores += new System.EventHandler(RecargarUI);
                ((galriVik.Proveedores.frmNuevoProveedor)f1).modo_nuevo = true;
            }
            else if (_ventana == VentanasSeleccion.Usuarios)
            {
                f1 = new galriVik.Administracion.frmDatosUsuario();
                ((galriVik.Administracion.frmDatosUsuario)f1).CambioDatosUsuario += new System.EventHandler(RecargarUI);
                ((galriVik.Administracion.frmDatosUsuario)f1).modo_nuevo = true;
            }
            else if (_ventana == VentanasSeleccion.Empresa)
            {
                f1 = new galriVik.Administracion.frmDatosEmpresa();
                ((galriVik.Administracion.frmDatosEmpresa)f1).CambioDatosEmpresa += new System.EventHandler(RecargarUI);
                ((galriVik.Administracion.frmDatosEmpresa)f1).modo_nuevo = true;
            }
            else if (_ventana == VentanasSeleccion.Series)
            {
                // frmSeries is shown modally and disposed by the using block, and the list is then
                // reloaded unconditionally.
                using (galriVik.Comunes.frmSeries fSe = new galriVik.Comunes.frmSeries())
                {
                    fSe.ShowDialog();
                }
                RecargarUI(this, new EventArgs());
            }
            else if (_ventana == VentanasSeleccion.SeccionesC)
            {
                galriVik.Contabilidad.frmSecciones f = new galriVik.Contabilidad.frmSecciones();
                f.modo_nuevo = true;
                f.ShowDialog();
                ((System.ComponentModel.Component)f).Dispose();
                RecargarUI(this, new EventArgs());

            }

            else if (_ventana == VentanasSeleccion.EstadoObras)
            {
                f1 = new galriVik.Obras.frmEstadoObra();
                ((galriVik.Obras.frmEstadoObra)f1).CambioDatosEstadoPresupuesto += new System.EventHandler(RecargarUI);
                ((galriVik.Obras.frmEstadoObra)f1).modo_nuevo = true;
            }
            else if (_ventana == VentanasSeleccion.ZonaTarifas)
            {
                f1 = new galriVik.Tarifas.frmZonaTarifas();
                ((galriVik.Tarifas.frmZonaTarifas)f1).CambioDatosTarifazona += new System.EventHandler(RecargarUI);
                ((galriVik.Tarifas.frmZonaTarifas)f1).modo_nuevo = true;
            }
            else if (_ventana == VentanasSeleccion.GrupoTarifas)
            {
                f1 = new galriVik.Tarifas.frmGrupoTarifas();
                ((galriVik.Tarifas.frmGrupoTarifas)f1).CambioDatosTarifaGrupo += new System.EventHandler(RecargarUI);
                ((galriVik.Tarifas.frmGrupoTarifas)f1).modo_nuevo = true;
            }
            else if (_ventana == VentanasSeleccion.TarifaPrecios)
            {
                f1 = new galriVik.Tarifas.frmTarifas();
                ((galriVik.Tarifas.frmTarifas)f1).CambioDatosTarifa += new System.EventHandler(RecargarUI);
                ((galriVik.Tarifas.frmTarifas)f1).modo_nuevo = true;
            }
            else if (_ventana == VentanasSeleccion.Plantillas)
            {
                f1 = new galriVik.Plantillas.frmFichaPlantilla();
                ((galriVik.Plantillas.frmFichaPlantilla)f1).CambioDatosPlantilla += new System.EventHandler(RecargarUI);
                ((galriVik.Plantillas.frmFichaPlantilla)f1).modo_nuevo = true;
            }
            else if (_ventana == VentanasSeleccion.EstadoPartes)
            {
                f1 = new galriVik.PartesAviso.frmEstadoAviso();
                ((galriVik.PartesAviso.frmEstadoAviso)f1).CambioDatosEstadoPresupuesto += new System.EventHandler(RecargarUI);
                ((galriVik.PartesAviso.frmEstadoAviso)f1).modo_nuevo = true;
            }
            else if (_ventana == VentanasSeleccion.Caja)
            {
                f1 = new galriVik.Administracion.frmDatosCaja();
                ((galriVik.Administracion.frmDatosCaja)f1).CambioDatosCaja += new System.EventHandler(RecargarUI);
                ((galriVik.Administracion.frmDatosCaja)f1).modo_nuevo = true;
            }
            else if (_ventana == VentanasSeleccion.Pais)
            {
                f1 = new galriVik.Comunes.frmNuevoPais();
                ((galriVik.Comunes.frmNuevoPais)f1).CambioDatos += new System.EventHandler(RecargarUI);
            }
            else if (_ventana == VentanasSeleccion.Provincia)
            {
                // Provincia and Localidad use _iValor as the parent key; a province form receives
                // it directly.
                f1 = new galriVik.Comunes.frmNuevaProvincia(_iValor, "");
                ((galriVik.Comunes.frmNuevaProvincia)f1).CambioDatos += new System.EventHandler(RecargarUI);
            }
            else if (_ventana == VentanasSeleccion.Localidad)
            {
                // The province row is loaded to obtain its country key for the locality form;
                // ERP_PROVINCIA[0] requires that the province with id _iValor exists.
                ProvinciaDS dsp = new ProvinciaDS();
                ProvinciaCN.CargarPorId(dsp, _iValor.ToString());
                f1 = new galriVik.Comunes.frmNuevaLocalidad(dsp.ERP_PROVINCIA[0].provincia_pais_fk, _iValor.ToString(), "");
                ((galriVik.Comunes.frmNuevaLocalidad)f1).CambioDatos += new System.EventHandler(RecargarUI);
            }
            else if (_ventana == VentanasSeleccion.Modulos)
            {
                // A new module row with code "0" is added to a fresh dataset and edited in
                // frmDatosModulo; if the dialog ends with Cancel, the row is deleted and the
                // dataset is saved through ModulosCN.ActualizarDatos.
                ModulosDS MDS = new ModulosDS();
                ModulosDS.ERP_MODULORow MROW = MDS.ERP_MODULO.NewERP_MODULORow();
                MROW.modulo_Codigo = "0";
                MDS.ERP_MODULO.AddERP_MODULORow(MROW);
                galriVik.Modulos.frmDatosModulo D = new galriVik.Modulos.frmDatosModulo(MROW);
                D.bNuevo = true;
                D.ShowDialog();
                D.Dispose();
                if (D.DialogResult == DialogResult.Cancel)
                {
                    MROW.Delete();
                    ModulosCN.ActualizarDatos(MDS);
                }
                RecargarUI(this, new EventArgs());
            }

            else if (_ventana == VentanasSeleccion.Calendarioproduccion)
            {
                galriVik.Fabricacion.frmCalendarioProduccion fCa = new galriVik.Fabricacion.frmCalendarioProduccion("");
                // The calendar collection and the grid are reloaded only when the calendar dialog
                // returns Yes.
                if (fCa.ShowDialog(this) == DialogResult.Yes)
                {
                    listacalendario.LoadAll();
                    RecargarUI(this, new EventArgs());
                }
            }
            else if (_ventana == VentanasSeleccion.ClientesCrm)
            {
                galriVik.CRM.frmCRMnuevocliente fCr = new galriVik.CRM.frmCRMnuevocliente();
                fCr.ShowDialog();
                fCr.Dispose();
                RecargarUI(this, new EventArgs());
            }
            else if (_ventana == VentanasSeleccion.Operadores)
            {
                galriVik.PedCliente.frmListaOperadores fCr = new galriVik.PedCliente.frmListaOperadores();
                fCr.ShowDialog();
                fCr.Dispose();
                // Operators reload listadatos before RecargarUI so the grid sees the changes made
                // in the list form.
                listadatos.LoadAll();
                RecargarUI(this, new EventArgs());
            }
            else if (_ventana == VentanasSeleccion.BancosCliente)
            {
                
                // In this mode _sFiltro holds the owner's numeric id, not search text; the same
                // applies to Delegaciones and the supplier and employee bank modes, and int.Parse
                // throws if it is not a number.
                galriVik.Clientes.frmSeleccionaBancoCliente fCr = new galriVik.Clientes.frmSeleccionaBancoCliente(int.Parse(_sFiltro));
                fCr.ShowDialog();
                fCr.Dispose();
                RecargarUI(this, new EventArgs());
            }
            else if (_ventana == VentanasSeleccion.ObrasClt)
            {
                // Project administration opens only when KeyData.Soy_Obras is set; otherwise a
                // message is shown.
                if (TiendaComun.KeyData.Soy_Obras)
                {
                    galriVik.Obras.frmAdministracionObrasNew fCr = new galriVik.Obras.frmAdministracionObrasNew(-1, _sFiltro);
                    fCr.ShowDialog();
                    fCr.Dispose();
                    RecargarUI(this, new EventArgs());
                }
                else
                    MessageBox.Show("Imposible Realizar la Operación, No se incluye el módulo de obras.");
            }
            else if (_ventana == VentanasSeleccion.Delegaciones)
            {
                galriVik.Delegaciones.FrmDelegaciones fCr = new galriVik.Delegaciones.FrmDelegaciones(int.Parse(_sFiltro));
                fCr.ShowDialog();
                fCr.Dispose();
                RecargarUI(this, new EventArgs());
            }
            else if (_ventana == VentanasSeleccion.Aux2)
            {
                galriVik.Administracion.FrmTablasAuxiliares fCr = new galriVik.Administracion.FrmTablasAuxiliares(2, -1);
                fCr.ShowDialog();
                fCr.Dispose();
                RecargarUI(this, new EventArgs());
            }
            else if (_ventana == VentanasSeleccion.Rutas)
            {
                galriVik.Rutas.FrmRutas fCr = new galriVik.Rutas.FrmRutas();
                fCr.ShowDialog();
                fCr.Dispose();
                RecargarUI(this, new EventArgs());
            }
            else if (_ventana == VentanasSeleccion.Normas)
            {
                galriVik.NormasISO.FrmNormasISO fCr = new galriVik.NormasISO.FrmNormasISO();
                fCr.ShowDialog();
                fCr.Dispose();
                RecargarUI(this, new EventArgs());
            }
            else if (_ventana == VentanasSeleccion.ClasificacionAlm)
            {
                galriVik.Almacenes.FrmClasificacionAlmacen fCr = new galriVik.Almacenes.FrmClasificacionAlmacen();
                fCr.ShowDialog();
                fCr.Dispose();
                RecargarUI(this, new EventArgs());
            }
            else if (_ventana == VentanasSeleccion.Distribuidores)
            {
                galriVik.Distribuidores.frmDatosDistribuidores fCr = new galriVik.Distribuidores.frmDatosDistribuidores();
                fCr.ShowDialog();
                fCr.Dispose();
                RecargarUI(this, new EventArgs());
            }
            else if (_ventana == VentanasSeleccion.BancosProveedores)
            {
                galriVik.Proveedores.frmSeleccionaBancoProv fCr = new galriVik.Proveedores.frmSeleccionaBancoProv(int.Parse(_sFiltro));
                fCr.ShowDialog();
                fCr.Dispose();
                RecargarUI(this, new EventArgs());
            }
            else if (_ventana == VentanasSeleccion.BancosEmpleados)
            {
                // FrmBancos is opened with 1 and the parsed id here, and with 0 alone for company
                // banks below.
                galriVik.Bancos.FrmBancos fCr = new galriVik.Bancos.FrmBancos(1, int.Parse(_sFiltro));
                fCr.ShowDialog();
                fCr.Dispose();
                RecargarUI(this, new EventArgs());
            }
            else if (_ventana == VentanasSeleccion.BancosEmpresa)
            {
                galriVik.Bancos.FrmBancos fCr = new galriVik.Bancos.FrmBancos(0);
                fCr.ShowDialog();
                fCr.Dispose();
                RecargarUI(this, new EventArgs());
            }
            else if (_ventana == VentanasSeleccion.MaestroServicios && TiendaComun.KeyData.Mod_servicios)
            {
                galriVik.Servicios.FrmMaestroServicio fCr = new galriVik.Servicios.FrmMaestroServicio();
                fCr.ShowDialog();
                fCr.Dispose();
                RecargarUI(this, new EventArgs());
            }
            else if (_ventana == VentanasSeleccion.Maquinarias)
            {
                galriVik.Obras.FrmMaquinaria fCr = new galriVik.Obras.FrmMaquinaria();
                fCr.ShowDialog();
                fCr.Dispose();
                RecargarUI(this, new EventArgs());
            }
            else if (_ventana == VentanasSeleccion.Empleados)
            {
                galriVik.Obras.FrmEmpleados fCr = new galriVik.Obras.FrmEmpleados();
                fCr.ShowDialog();
                fCr.Dispose();
                RecargarUI(this, new EventArgs());
            }
            else if (_ventana == VentanasSeleccion.Gastos)
            {
                galriVik.Obras.FrmGastos fCr = new galriVik.Obras.FrmGastos();
                fCr.ShowDialog();
                fCr.Dispose();
                RecargarUI(this, new EventArgs());
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No implementado");
            }

            // When f1 is still null for a mode not in the exclusion list, the ShowDialog call
            // throws and the catch below shows a message and closes the selector.
            try
            {
                // Modes listed here have already shown and disposed their own dialog above; a new
                // inline branch must be added to this list, or its null f1 reaches ShowDialog.
                if (_ventana != VentanasSeleccion.ClientesCrm && _ventana != VentanasSeleccion.Modulos 
                    && _ventana != VentanasSeleccion.SeccionesC && _ventana != VentanasSeleccion.Calendarioproduccion 
                    && _ventana != VentanasSeleccion.Operadores && _ventana != VentanasSeleccion.BancosCliente 
                    && _ventana != VentanasSeleccion.BancosProveedores && _ventana != VentanasSeleccion.ObrasClt 
                    && _ventana != VentanasSeleccion.MaestroServicios && _ventana != VentanasSeleccion.Maquinarias 
                    && _ventana != VentanasSeleccion.Empleados && _ventana != VentanasSeleccion.Gastos 
                    && _ventana != VentanasSeleccion.BancosEmpresa && _ventana != VentanasSeleccion.Delegaciones
                    && _ventana != VentanasSeleccion.Distribuidores && _ventana != VentanasSeleccion.BancosEmpleados
                    && _ventana != VentanasSeleccion.Aux2 && _ventana != VentanasSeleccion.Series && _ventana != VentanasSeleccion.Rutas && _ventana != VentanasSeleccion.Normas && _ventana != VentanasSeleccion.ClasificacionAlm)
                {
                    // Shown modally with this form as owner; while it is open, the hooked change
                    // event calls RecargarUI to refresh the grid.
                    f1.ShowDialog(this);
                    if (_ventana == VentanasSeleccion.Clientes)
                    {
                        // For customers and products, the code of the newly created record is read
                        // before Dispose, so it can become the selection.
                        prod_seleccionado = ((galriVik.Clientes.frmNuevoCliente2)f1).clt_selecionado;
                    }
                    else
                        if (_ventana == VentanasSeleccion.Productos || _ventana == VentanasSeleccion.ProductosTpv || _ventana == VentanasSeleccion.ProductosStock)
                    {
                        prod_seleccionado = ((galriVik.Productos.frmNuevoProducto)f1).prod_seleccionado;
                    }
                    f1.Dispose();
                }
                // A non-empty code returned by the creation form is taken as the selection, so
                // creating a record from the selector also picks it and closes with OK.
                if(prod_seleccionado != "")
                {
                    _sSeleccion = prod_seleccionado;
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
            catch
            {
                // Any failure while showing or reading the creation form ends here: a message is
                // shown and the selector is closed.
                System.Windows.Forms.MessageBox.Show("No implementado");
                Close();
            }
        }

        #endregion
        private void frmSelectorCodigos_KeyPress(object sender, KeyPressEventArgs e)
        {
        }



        /// <summary>
        /// Handles the dialog's shortcut keys on key-up. When tecla is set, one key-up is consumed
        /// and the flag is cleared, so that key triggers no action.
        /// </summary>
        private void frmSelectorCodigos_KeyUp(object sender, KeyEventArgs e)
        {
            if (tecla)
            {
                tecla = false;
                e.Handled = true;
                return;
            }
            // Alt combinations act only in Series mode, where the texporta key toggles
            // SerieVisible and reloads; every other Alt combination returns without being handled.
            if (e.Alt)
            {
                if (_ventana == VentanasSeleccion.Series)
                {
                    if (e.KeyCode == KeyData.texporta)
                    {
                        SerieVisible = !SerieVisible;
                        CargarDatosSeleccion(false);
                        e.Handled = true;
                    }
                }
                return;
            }
            // Escape calls Close but does not return, so the remaining key checks still run for
            // the same key.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                Close();
            }
            // The refresh, new and insert keys each return at once; the new key goes through the
            // add-new handler, including its Enabled guard.
            if (e.KeyCode == KeyData.trefrescar)
            {
                CargarDatosSeleccion(false);
                e.Handled = true;
                return;
            }
            else
                if (e.KeyCode == KeyData.tnuevo)
            {
                bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                e.Handled = true;
                return;
            }
            else
                    if (e.KeyCode == KeyData.tinserta)
            {
                // The insert key closes with Cancel, so the caller sees no selection.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
                e.Handled = true;
                return;
            }
            else
                        if (e.KeyCode == KeyData.timporta)
            {
                // The import key only moves focus to the filter box and does not return, so the
                // checks below still run.
                tFiltro.Focus();
                e.Handled = true;
            }
            // The save key accepts through bttAceptar_Click, but not when Control is held.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bttAceptar_Click(sender, e);
                return;
            }
            // Enter accepts only while the grid is the active control; Funciones_Estandar.enter is
            // set before bttAceptar_Click runs.
            if (base.ActiveControl.Name == "dgvCodigos")
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    e.Handled = true;
                    Funciones_Estandar.enter = true;
                    bttAceptar_Click(sender, e);
                    return;
                }
            }
            // Ctrl+K forwards to bAlmacenes_Click.
            if (e.Control && e.KeyCode == Keys.K)
            {
                e.Handled = true;
                bAlmacenes_Click(sender, e);
            }
            if (e.Control && e.KeyCode == Keys.E)
            {

                // Ctrl+E toggles _todos_empleados for employee, shop assistant and cashier modes
                // and reloads the grid with the new setting.
                if (_ventana == VentanasSeleccion.Empleados || _ventana == VentanasSeleccion.Dependientes || _ventana == VentanasSeleccion.Cajeros)
                {
                    _todos_empleados = !_todos_empleados;
                    CargarDatosSeleccion(false);
                    e.Handled = true;
                }
            }
        }

        private void dgvCodigos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvCodigos_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Escape also closes the dialog at the preview stage, before the KeyUp handler receives
        /// the key.
        /// </summary>
        private void frmSelectorCodigos_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                Close();
            }
        }
    }
}
