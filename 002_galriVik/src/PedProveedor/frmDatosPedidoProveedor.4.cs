/*
 * Part of the supplier-order form. It handles the order's obra (site) and section, the department,
 * the header discount and the VAT table, and it copies and pastes order lines through the
 * clipboard. Header edits reach the database by two routes: the typed PedProveedorDS is saved with
 * PedidoProveedorCN.ActualizarDatos, and Guarda_Bussines then reloads the header as an
 * ErpPedidoProveedor entity and writes the fields held outside the binding. The handlers share the
 * form fields id_obra, id_departamento, bNuevo and pedProveedorDS. After a save they reload the
 * lines and reset eRP_PEDIDO_PROVEEDORBindingSource so the grid shows the stored values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaDatos.PedProveedorDSTableAdapters;
using TiendaNegocio;
using BusinessObjects;
using ControlFormulario;
using galriVik.Genericas;
using galriVik.Administracion;
using EntitySpaces.Interfaces;
using DevExpress.XtraEditors.Controls;

namespace galriVik.PedProveedor
{
    public partial class frmDatosPedidoProveedor : FormBase
    {

        /// <summary>
        /// When anything on the order has been received, disables the obra link, the section combo
        /// and groupBox1 so the order's obra can no longer be changed. The received check is
        /// queried once for each control.
        /// </summary>
        private void bloquea_cambio_obra()
        {

            linkLabelobra.Enabled = !PedidoProveedorCN.tiene_algo_recibido(_lineaPedido.PedProveedor_Id);
            cmbapartados.Enabled = !PedidoProveedorCN.tiene_algo_recibido(_lineaPedido.PedProveedor_Id);
            groupBox1.Enabled = !PedidoProveedorCN.tiene_algo_recibido(_lineaPedido.PedProveedor_Id);
        }
        /// <summary>
        /// Shows an obra's data in the header. An id of 0 clears the fields, turns the link into
        /// "Asignar Obra" and disables the go-to-obra button. Any other id loads ErpObras and shows
        /// "client code / obra number".
        /// </summary>
        private void rellena_datos_obra(int id_obra)
        {
            if (id_obra == 0)
            {
                linkLabelobra.Text = "Asignar Obra";
                ((System.Windows.Forms.Control)this.edtnumobra).Text = "";
                this.edtnombreobr.Text = "";
                BtnIRObra.Enabled = false;
            }
            else
            {
                ErpObras obr = new ErpObras();
                obr.LoadByPrimaryKey(id_obra);
                linkLabelobra.Text = "Cancelar";
                ((System.Windows.Forms.Control)this.edtnumobra).Text = string.Concat(new string[]
                {
                    obr.ObraCodCliente,
                    " / ",
                    obr.ObraNumero.ToString()
                });
                this.edtnombreobr.Text = obr.ObraNombre;
                BtnIRObra.Enabled = true;
            }
        }

        #region funciones privadas
        /// <summary>
        /// Reloads the order header by primary key and writes the dependent, discount, department,
        /// obra/section, provisional delivery-note obra/section, VAT table and brand fields. It
        /// then cancels the order if the status code is a cancelled one. Call it after
        /// ActualizarDatos, because it reloads the saved header row from the database.
        /// </summary>
        private void Guarda_Bussines(int idpedpro, int obra_alb = -1, int apartado_alb = -1)
        {
            ErpPedidoProveedor _ErpPedidoProveedor = new ErpPedidoProveedor();
            if (_ErpPedidoProveedor.LoadByPrimaryKey(idpedpro))
            {
                try
                {
                    // Checks only that the dependent code parses as Int16. Empty text, non-numeric
                    // text or a value outside -32768..32767 makes the method return before any
                    // field below is written, and the cancel check is skipped too.
                    Convert.ToInt16(((System.Windows.Forms.Control)this.edtdep).Text);
                }
                catch
                {
                    _ErpPedidoProveedor = null;
                    return;
                }
                // A code that is valid but not known is stored as a null code with an empty name.
                // In both branches the entity is saved here and again at the end.
                if (DependientesCN.existe_dependiente(Convert.ToInt16(((System.Windows.Forms.Control)this.edtdep).Text)))
                {
                    _ErpPedidoProveedor.PedProveedorCodDep = Convert.ToInt16(((System.Windows.Forms.Control)this.edtdep).Text);
                    _ErpPedidoProveedor.PedProveedorNombreDep = nomdep.Text;
                    _ErpPedidoProveedor.Save();
                }
                else
                {
                    _ErpPedidoProveedor.PedProveedorCodDep = null;
                    _ErpPedidoProveedor.PedProveedorNombreDep = "";
                    _ErpPedidoProveedor.Save();
                }
                // Parsed with decimal.Parse. edtdesc_Validating turns blank text into "0", so a
                // cleared box is stored as a zero discount.
                _ErpPedidoProveedor.PedProveedorPorcDcto = decimal.Parse(((System.Windows.Forms.Control)this.edtdesc).Text);
                // Both -1 and 0 mean "no department" and are stored as null.
                if (id_departamento != -1 && id_departamento != 0)
                    _ErpPedidoProveedor.PedProveedorIdDepartamento = id_departamento;
                else
                    _ErpPedidoProveedor.PedProveedorIdDepartamento = null;
                if (id_obra != -1 && id_obra != 0)
                {
                    _ErpPedidoProveedor.PedProveedorIdObra = id_obra;
                    _ErpPedidoProveedor.PedProveedorIdApartado = (int)cmbapartados.SelectedValue;
                }
                else
                {
                    _ErpPedidoProveedor.PedProveedorIdObra = null;
                    _ErpPedidoProveedor.PedProveedorIdApartado = null;
                }
                // obra_alb defaults to -1, which clears both provisional fields. Any other value
                // is stored together with apartado_alb as passed.
                if (obra_alb != -1)
                {
                    _ErpPedidoProveedor.PedProveedorObraAlbProvisional = obra_alb;
                    _ErpPedidoProveedor.PedProveedorApartadoAlbProvisional = apartado_alb;
                }
                else
                {
                    _ErpPedidoProveedor.PedProveedorObraAlbProvisional = null;
                    _ErpPedidoProveedor.PedProveedorApartadoAlbProvisional = null;
                }
                // Only a positive VAT-table value is stored; 0 or a negative value is stored as
                // null.
                if ((int)cmbTablaIVA.SelectedValue > 0)
                    _ErpPedidoProveedor.PedProveedorTablaIva = (int)cmbTablaIVA.SelectedValue;
                else
                    _ErpPedidoProveedor.PedProveedorTablaIva = null;

                _ErpPedidoProveedor.PedidoprovMarcaFk = producto_marca_fkTextBox.Text.Trim();

                _ErpPedidoProveedor.Save();
            }
            // This runs even when the header did not load. It then uses the id of the empty
            // entity, defaulting to 0.
            if (EstPedProvCN.es_cancelado(tCodEstado.Text.Trim()))
                PedidoProveedorCN.cancelar_pedido(_ErpPedidoProveedor.PedProveedorId.GetValueOrDefault());
            _ErpPedidoProveedor = null;
        }
        #endregion


        /// <summary>
        /// On close, first saves the current header through Guarda_Bussines. Any exception from
        /// that save is swallowed so that closing goes on. For an existing order with no lines, it
        /// then asks whether to delete the header. Answering No cancels the close.
        /// </summary>
        private void frmDatosPedidoProveedor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (eRP_PEDIDO_PROVEEDORBindingSource.Current != null)
            {
                PedProveedorDS.ERP_PEDIDO_PROVEEDORRow drview = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
                if (drview != null)
                {
                    try
                    {
                        // id_selec is updated only for a positive order id.
                        if (drview.PedProveedor_Id > 0)
                            id_selec = drview.PedProveedor_Id;
                        Guarda_Bussines(drview.PedProveedor_Id);
                    }
                    catch { }
                }
            }
            if (!bNuevo)
            {
                // This reads the Current row again without a null check, so it assumes an existing
                // order always has a current header row.
                PedProveedorDS.ERP_PEDIDO_PROVEEDORRow drview = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
                if (drview.PedProveedor_Id != 0)
                {
                    if (eRP_PED_PROV_LINEASBindingSource.Count == 0)
                    {
                        if (MessageBox.Show("El pedido no tiene líneas de detalle, si continua se eliminará la cabecera ¿Desea Continuar?", "TPV",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Deletes through a freshly loaded DataSet: it restores the counter
                            // from the entity, reloads the header and lines by id, and marks
                            // header row 0 deleted. ActualizarDatos then sends the delete to the
                            // database. The form's bound DataSet is replaced by this new instance.
                            int idborra = drview.PedProveedor_Id;
                            ErpPedidoProveedor pedp = new ErpPedidoProveedor();
                            pedp.LoadByPrimaryKey(idborra);
                            PedidoProveedorCN.RestableceContador(pedp);
                            pedProveedorDS = null;
                            pedProveedorDS = new PedProveedorDS();
                            PedidoProveedorCN.CargarPedido(pedProveedorDS, idborra);
                            PedidoProveedorCN.CargarLineasPedido(pedProveedorDS, idborra);
                            pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].Delete();
                            PedidoProveedorCN.ActualizarDatos(pedProveedorDS, true);
                        }
                        else
                            e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Adds to the in-memory lines table one line per accessory of the article that is flagged
        /// for application. The lines are not saved here. Articulo_Con_Accesorios returning -1
        /// means there is nothing to add.
        /// </summary>
        private void Procesa_Accesorios(string codigo, decimal cantidad, int orden)
        {
            int _idart = TiendaNegocio.ProductoCN.Articulo_Con_Accesorios(codigo);
            if  (_idart != -1)
            {
                ErpProducto prod = new ErpProducto();
                ErpProductoAccesoriosCollection acc = new ErpProductoAccesoriosCollection();
                acc.Query.Where(acc.Query.ProdAccesorioIdArticulo == _idart);
                if (acc.Query.Load())
                {
                    PedProveedorDS.ERP_PEDIDO_PROVEEDORRow drview = (
                        PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)
                        ((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
                    foreach (ErpProductoAccesorios a in acc)
                    {
                        // Accessories whose application flag is null or false are skipped.
                        if (a.ProdAccesorioAplicacion.GetValueOrDefault())
                        {
                            prod.QueryReset();
                            prod.LoadByPrimaryKey((int)a.ProdAccesorioIdAccesorio);
                            // Each accessory line takes the order id from the current header row
                            // and the user's warehouse. Its code and description come from the
                            // accessory record, and its prices and VAT come from the accessory's
                            // product.
                            PedProveedorDS.ERP_PED_PROV_LINEASRow lin = pedProveedorDS.ERP_PED_PROV_LINEAS.NewERP_PED_PROV_LINEASRow();
                            lin.PPLinea_PEDProveedor_fk = drview.PedProveedor_Id;
                            lin.PPLinea_CodAlmacen = TiendaComun.UsuarioData.Almacen;
                            lin.PPLinea_AlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(TiendaComun.UsuarioData.Almacen);
                            lin.PPLinea_LoteProducto = "";
                            lin.PPLinea_prodNumSerie = false;
                            lin.PPLinea_ProdtallaColor = false;
                            lin.PPLinea_CodArticulo = a.ProdAccesorioCodAccesorio;
                            lin.PPLinea_ArticuloDescripcion = a.ProdAccesorioNomAccesorio;
                            // Quantity scales with the parent line. For example, 3 units of the
                            // article with an accessory quantity of 2 give 6.
                            lin.PPLinea_Cantidad = cantidad * (decimal)a.ProdAccesorioCantidad;

                            // The accessory's tariff number, 1 to 6, picks which pair of sale
                            // prices (without and with VAT) is used. A null price becomes 0, and
                            // other tariff values assign no price here.
                            switch (a.ProdAccesorioTarifa)
                            {
                                case 1:
                                    lin.PPLinea_Precio =
                                        prod.ProductoPrecioVenta1SinIva == null ?
                                        0 : (decimal)prod.ProductoPrecioVenta1SinIva;
                                    lin.PPLinea_PrecioIva =
                                        prod.ProductoPrecioVenta1 == null ?
                                        0 : (decimal)prod.ProductoPrecioVenta1;
                                    break;
                                case 2:
                                    lin.PPLinea_Precio =
                                        prod.ProductoPrecioVenta2SinIva == null ?
                                        0 : (decimal)prod.ProductoPrecioVenta2SinIva;
                                    lin.PPLinea_PrecioIva =
                                        prod.ProductoPrecioVenta2 == null ?
                                        0 : (decimal)prod.ProductoPrecioVenta2;
                                    break;
                                case 3:
                                    lin.PPLinea_Precio =
                                        prod.ProductoPrecioVenta3SinIva == null ?
                                        0 : (decimal)prod.ProductoPrecioVenta3SinIva;
                                    lin.PPLinea_PrecioIva =
                                        prod.ProductoPrecioVenta3 == null ?
                                        0 : (decimal)prod.ProductoPrecioVenta3;
                                    break;
                                case 4:
                                    lin.PPLinea_Precio =
                                        prod.ProductoPrecioVenta4SinIva == null ?
                                        0 : (decimal)prod.ProductoPrecioVenta4SinIva;
                                    lin.PPLinea_PrecioIva =
                                        prod.ProductoPrecioVenta4 == null ?
                                        0 : (decimal)prod.ProductoPrecioVenta4;
                                    break;
                                case 5:
                                    lin.PPLinea_Precio =
                                        prod.ProductoPrecioVenta5SinIva == null ?
                                        0 : (decimal)prod.ProductoPrecioVenta5SinIva;
                                    lin.PPLinea_PrecioIva =
                                        prod.ProductoPrecioVenta5 == null ?
                                        0 : (decimal)prod.ProductoPrecioVenta5;
                                    break;
                                case 6:
                                    lin.PPLinea_Precio =
                                        prod.ProductoPrecioVenta6SinIva == null ?
                                        0 : (decimal)prod.ProductoPrecioVenta6SinIva;
                                    lin.PPLinea_PrecioIva =
                                        prod.ProductoPrecioVenta6 == null ?
                                        0 : (decimal)prod.ProductoPrecioVenta6;
                                    break;
                            }
                            lin.PPLinea_DctoLineal = 0;
                            lin.PPLinea_PorcDto = 0;
                            lin.PPLinea_PorcIVA = (decimal)prod.ProductoPorcIvaVenta;
                            // Totals are computed without rounding. For example, price 10,
                            // quantity 6 and 21% VAT give Total 60, CuotaIva 2.1, CuotaIvaTotal
                            // 12.6 and TotalIva 72.6.
                            lin.PPLinea_Total = lin.PPLinea_Precio * lin.PPLinea_Cantidad;
                            lin.PPLinea_CuotaIva = lin.PPLinea_Precio * (lin.PPLinea_PorcIVA / 100);
                            lin.PPLinea_CuotaIvaTotal = lin.PPLinea_CuotaIva * lin.PPLinea_Cantidad;
                            lin.PPLinea_TotalIva = lin.PPLinea_Total + lin.PPLinea_CuotaIvaTotal;
                            pedProveedorDS.ERP_PED_PROV_LINEAS.AddERP_PED_PROV_LINEASRow(lin);
                            // The header row is passed to EstablecePrecios after each accessory
                            // line is added, not once at the end.
                            EstablecePrecios(pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0]);
                        }
                    }
                }
                prod = null;
                acc = null;
            }
        }


        /// <summary>
        /// Copies the listed columns of the lines grid for the current user through
        /// PortaPapeles.Copia_PortaPapeles.
        /// </summary>
        private void copiarLíneasAlPortapapelesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.PortaPapeles.Copia_PortaPapeles(mainSGI.UsuarioActual,
                new string[] { "dataGridViewTextBoxColumn3","dataGridViewTextBoxColumn18","dataGridViewTextBoxColumn10",
                    "dataGridViewTextBoxColumn9", "dataGridViewTextBoxColumn17","dataGridViewTextBoxColumn11",
                    "dataGridViewTextBoxColumn12","dataGridViewTextBoxColumn13"},
                eRP_PED_PROV_LINEASDataGridView,
                "dataGridViewTextBoxColumn1", 4);
        }

        #region Pegar Líneas del Portapapeles

        /// <summary>
        /// Reads the user's clipboard lines and adds each one to the current order while a progress
        /// form is shown. It saves the lines, lets the business layer complete the new rows,
        /// reloads them and then recalculates them through RecalculaCambioTarifasDesdePortapapeles.
        /// Any exception shows a message. The lines added before the failure stay in memory and are
        /// not saved.
        /// </summary>
        private void inserta_lineas_portapapeles(int usuario)
        {
            string[] _lineas = galriVik.Genericas.PortaPapeles.Pega_PortaPapeles(usuario, "");
            HiloNuevoCN _hilo = new HiloNuevoCN();
            _hilo.HiloDeCarga(() => (new galriVik.Genericas.frmBarraProgreso("Pegando Líneas del Portapapeles.")));
            try
            {
                for (int i = 0; i < _lineas.Length; i++)
                {
                    // Fields are read by position after splitting on '|'. 0 is the code, 1 the
                    // description, 2 the quantity, 3 the price, 4 the linear discount, 5 the
                    // percentage discount, 6 the VAT percentage, 7 the total and 8 extra text. A
                    // line with fewer than nine fields throws and ends the whole paste.
                    string[] Linea = _lineas[i].Split('|');
                    PedProveedorDS.ERP_PEDIDO_PROVEEDORRow drview = this.pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0];
                    // Overwrites the row from header index 0 with the binding source's current
                    // row, so the foreign key is taken from the current header.
                    drview = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
                    PedProveedorDS.ERP_PED_PROV_LINEASRow lin = this.pedProveedorDS.ERP_PED_PROV_LINEAS.NewERP_PED_PROV_LINEASRow();
                    int _idpedido = (int)pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id;
                    lin.PPLinea_PEDProveedor_fk = drview.PedProveedor_Id;
                    lin.PPLinea_CodAlmacen = TiendaComun.UsuarioData.Almacen;
                    lin.PPLinea_AlmacenNombre = AlmacenCN.AlmacenToString(TiendaComun.UsuarioData.Almacen);
                    lin.PPLinea_LoteProducto = "";
                    lin.PPLinea_ProdtallaColor = false;
                    lin.PPLinea_CodArticulo = Linea[0];
                    string codigo = lin.PPLinea_CodArticulo;
                    string _alm = TiendaComun.UsuarioData.Almacen;
                    lin.PPLinea_ArticuloDescripcion = Linea[1];
                    // decimal.Parse uses the current culture, so the decimal separator in the
                    // pasted text must match it.
                    lin.PPLinea_Cantidad = decimal.Parse(Linea[2]);
                    lin.PPLinea_PdteRecibir = lin.PPLinea_Cantidad;
                    lin.PPLinea_Precio = decimal.Parse(Linea[3]);
                    lin.PPLinea_PorcDto = decimal.Parse(Linea[5]);
                    lin.PPLinea_DctoLineal = decimal.Parse(Linea[4]);
                    lin.PPLinea_PorcIVA = decimal.Parse(Linea[6]);
                    lin.PPLinea_Total = decimal.Parse(Linea[7]);
                    // The "porta-" prefix marks the line as pasted.
                    // RecalculaCambioTarifasDesdePortapapeles looks for it later.
                    lin.PPLinea_ProdCaracteristica2Nombre = "porta-" + Linea[8];
                    decimal _pctg = 0;
                    decimal _desclin = 0;
                    if (!lin.IsPPLinea_PorcDtoNull()) _pctg = lin.PPLinea_PorcDto;
                    if (!lin.IsPPLinea_DctoLinealNull()) _desclin = lin.PPLinea_DctoLineal;
                    // This is the unit base after both discounts. For example, with price 100,
                    // 10%, linear discount 12.1, 21% VAT and 2 decimals: 100-10 = 90, 12.1/1.21 =
                    // 10, base 80, CuotaIva 16.8.
                    decimal _lprediva = (Math.Round(
                        lin.PPLinea_Precio - (lin.PPLinea_Precio * (_pctg / 100)), TiendaComun.EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero)) -
                        (_desclin / (1 + (lin.PPLinea_PorcIVA / 100)));
                    lin.PPLinea_CuotaIva = Math.Round(_lprediva * (lin.PPLinea_PorcIVA / 100), TiendaComun.EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                    // The per-line VAT and the VAT total are rounded to the company's purchase
                    // decimals. TotalIva is always rounded to 2 decimals.
                    lin.PPLinea_CuotaIvaTotal = Math.Round(lin.PPLinea_Total * (lin.PPLinea_PorcIVA / 100), TiendaComun.EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                    lin.PPLinea_TotalIva = Math.Round(lin.PPLinea_Total * (1 + (lin.PPLinea_PorcIVA / 100)), 2, MidpointRounding.AwayFromZero);
                    pedProveedorDS.ERP_PED_PROV_LINEAS.AddERP_PED_PROV_LINEASRow(lin);
                }
                // The header must be saved before Rellena_Nuevos_Datos_Desde_Portapapeles works on
                // the stored lines by order id. The lines are then reloaded so the DataSet holds
                // what the database now contains.
                int _id = (int)pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id;
                PedidoProveedorCN.ActualizarDatos(pedProveedorDS, true);
                PedidoProveedorCN.Rellena_Nuevos_Datos_Desde_Portapapeles(_id);
                PedidoProveedorCN.CargarLineasPedido(pedProveedorDS, _id);
                eRP_PEDIDO_PROVEEDORBindingSource.ResetBindings(false);
                RecalculaCambioTarifasDesdePortapapeles();
                _hilo.FinalizarHilo(5000);
            }
            catch (Exception ex)
            {
                Application.DoEvents();
                MessageBox.Show("error inexperado:" + ex.Message);
            }
        }
        /// <summary>
        /// Recalculates every line carrying the "porta-" marker, refreshes the header prices,
        /// saves, lets the business layer apply tariff data to those lines, and then reloads them.
        /// EndEdit first commits any pending grid edit so that it is included.
        /// </summary>
        public void RecalculaCambioTarifasDesdePortapapeles()
        {
            eRP_PED_PROV_LINEASBindingSource.EndEdit();
            foreach (PedProveedorDS.ERP_PED_PROV_LINEASRow lin in pedProveedorDS.ERP_PED_PROV_LINEAS)
            {
                // Contains is case-sensitive and matches the marker anywhere in the text, not only
                // at the start.
                if(!lin.IsPPLinea_ProdCaracteristica2NombreNull() && lin.PPLinea_ProdCaracteristica2Nombre.Contains("porta-"))
                {
                    RecalculaLineaDescuento(lin);
                    // Prepends another "porta-", so "porta-X" becomes "porta-porta-X" unless
                    // RecalculaLineaDescuento changed the text. The marker therefore survives this
                    // pass.
                    lin.PPLinea_ProdCaracteristica2Nombre= "porta-" + lin.PPLinea_ProdCaracteristica2Nombre;
                }
            }
            EstablecePrecios(pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0]);
            PedidoProveedorCN.ActualizarDatos(pedProveedorDS, true);
            PedidoProveedorCN.Rellena_Nuevos_Datos_Portapapeles_Desde_Tarifas(pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id);
            PedidoProveedorCN.CargarLineasPedido(pedProveedorDS, pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id);
            eRP_PEDIDO_PROVEEDORBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Refuses to paste lines into an order whose status code is a cancelled one.
        /// </summary>
        private void pegarLíneasDelPortapapelesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (EstPedProvCN.es_cancelado(tCodEstado.Text.Trim()))
            {
                MessageBox.Show("Imposible Realizar la Operación, el Pedido Está Cancelado");
                return;
            }
            inserta_lineas_portapapeles(mainSGI.UsuarioActual);
        }

        #endregion

        /// <summary>
        /// Blank or whitespace-only text becomes "0", so the decimal.Parse of this box in
        /// Guarda_Bussines receives a number.
        /// </summary>
        private void edtdesc_Validating(object sender, CancelEventArgs e)
        {
            if (((System.Windows.Forms.Control)this.edtdesc).Text.Trim() == "")
                ((System.Windows.Forms.Control)this.edtdesc).Text = "0";
        }


        /// <summary>
        /// Runs after Validating has normalised the text, and only for an existing order with an
        /// editable discount. With lines it delegates to RecalculaCambioDescuento. Without lines it
        /// saves the DataSet, writes the discount through Guarda_Bussines, and then reloads and
        /// rebinds.
        /// </summary>
        private void edtdesc_Validated(object sender, EventArgs e)
        {
            if (!bNuevo && !edtdesc.ReadOnly)
            {
                if (eRP_PED_PROV_LINEASBindingSource.Count > 0)
                {
                    RecalculaCambioDescuento();
                }
                else
                {
                    PedidoProveedorCN.ActualizarDatos(pedProveedorDS, true);
                    Guarda_Bussines(pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id);
                    PedidoProveedorCN.CargarLineasPedido(pedProveedorDS,
                        pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id);
                    eRP_PEDIDO_PROVEEDORBindingSource.ResetBindings(false);
                }
            }
        }


        /// <summary>
        /// Keeps the trimmed supplier code held when the box gains focus, in prov_ant.
        /// </summary>
        private void pedProveedor_CodProveedorTextBox_Enter(object sender, EventArgs e)
        {
            prov_ant = this.pedProveedor_CodProveedorTextBox.Text.Trim();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Maximises the form and records in the database that this user keeps this form maximised.
        /// Restoring the window deletes that record.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }
        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }
        /// <summary>
        /// Runs the lines CurrentChanged handler once for the initial row, then passes the form and
        /// user id to Funciones_Estandar.maximiza_ventana.
        /// </summary>
        private void frmDatosPedidoProveedor_Shown(object sender, EventArgs e)
        {
            eRP_PED_PROV_LINEASBindingSource_CurrentChanged(sender, new EventArgs());
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(
                this,
                TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Opens the department picker. If anything was chosen, the first selected id fills the
        /// code and name and becomes id_departamento. An empty selection leaves everything
        /// unchanged.
        /// </summary>
        private void edtdepar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            galriVik.Departamentos.FrmSeleccionaDepartamento frm =
                new galriVik.Departamentos.FrmSeleccionaDepartamento(false, true);
            frm.ShowDialog();
            frm.Dispose();

            if (frm.seleccionado.Count > 0)
            {
                rellena_datos_departamento(frm.seleccionado[0]);
                id_departamento = frm.seleccionado[0];
            }
        }

        /// <summary>
        /// When devuelve_Nodo returns null, the code and name boxes keep their previous text.
        /// </summary>
        private void rellena_datos_departamento(int iddep)
        {
            ErpDepartamentos dep = galriVik.Departamentos.FrmAdmDepartamentos.devuelve_Nodo(iddep);
            if (dep != null)
            {
                this.edtdepar.Text = dep.Codigo;
                this.edtnombredep.Text = dep.Nombre;
            }
        }

        /// <summary>
        /// Validates a typed department code. Empty text clears the name and sets id_departamento
        /// to -1. A code that is not a business unit shows a message, clears both boxes, sets -1
        /// and refocuses the box; e.Cancel is not set. A valid code fills the name and id.
        /// </summary>
        private void edtdepar_Validating(object sender, CancelEventArgs e)
        {
            if (((System.Windows.Forms.Control)this.edtdepar).Text.Trim() != "")
            {
                if (!TiendaNegocio.Departamentos.es_unidad_negocio(((System.Windows.Forms.Control)this.edtdepar).Text.Trim()))
                {
                    MessageBox.Show("El Departamento Introducido no es una unidad de negocio válida");
                    ((System.Windows.Forms.Control)this.edtdepar).Text = "";
                    this.edtnombredep.Text = "";
                    id_departamento = -1;
                    ((System.Windows.Forms.Control)this.edtdepar).Focus();
                    return;
                }
                else
                {
                    this.edtnombredep.Text = TiendaNegocio.Departamentos.devuelveNombre(((System.Windows.Forms.Control)this.edtdepar).Text.Trim());
                    id_departamento = TiendaNegocio.Departamentos.devuelve_id_por_codigo(((System.Windows.Forms.Control)this.edtdepar).Text.Trim());
                }
            }
            else
            {
                this.edtnombredep.Text = "";
                id_departamento = -1;
            }
        }

        /// <summary>
        /// Toggles the obra. With one assigned (id greater than 0), it clears it to -1. Otherwise
        /// it opens the obra picker, where -1 means nothing was chosen, and shows the chosen obra.
        /// In every case the section combo is then reloaded and focus moves to ConfirCabecera.
        /// </summary>
        private void linkLabelobra_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (id_obra > 0)
            {
                id_obra = -1;
                linkLabelobra.Text = "Asignar Obra";
                ((System.Windows.Forms.Control)this.edtnumobra).Text = "";
                this.edtnombreobr.Text = "";
                BtnIRObra.Enabled = false;
            }
            else
            {
                FacturasProv.frmSeleccionaObra frm = new galriVik.FacturasProv.frmSeleccionaObra();
                frm.ShowDialog();
                frm.Dispose();
                if (frm.seleccionado != -1)
                {
                    int idre = frm.seleccionado;
                    ErpObras obr = new ErpObras();
                    obr.LoadByPrimaryKey(idre);
                    id_obra = idre;
                    linkLabelobra.Text = "Cancelar";
                    ((System.Windows.Forms.Control)this.edtnumobra).Text = string.Concat(new string[]
                    {
                        obr.ObraCodCliente,
                        " / ",
                        obr.ObraNumero.ToString()
                    });
                    this.edtnombreobr.Text = obr.ObraNombre;
                    BtnIRObra.Enabled = true;
                }
            }
            Carga_Combo_Apartados();
            ConfirCabecera.Focus();

        }

        private void Carga_Combo_Apartados()
        {
            ErpObrasFaseCollection ofase = new ErpObrasFaseCollection();

            if (id_obra > 0)
            {
                ofase.Query.Where(ofase.Query.ObraFaseObraFk == id_obra);
                ofase.Query.Load();

                ErpObrasFase nu = ofase.AddNew();
                nu.ObraFaseId = -1;
                nu.ObraFaseDescripcion = "Todos";

                this.cmbapartados.DataSource = ofase;
                this.cmbapartados.DisplayMember = "ObraFaseDescripcion";
                this.cmbapartados.ValueMember = "ObraFaseId";
                cmbapartados.SelectedValue = -1;
            }
            else
            {
                this.cmbapartados.DataSource = null;
                this.cmbapartados.Items.Clear();
            }
        }

        /// <summary>
        /// Only when a department is set and an obra is already assigned: if that department has an
        /// obra of its own, it replaces id_obra. The obra display and sections are then refreshed,
        /// and the department's section is selected when it has one. With no obra assigned, the
        /// department's obra is not applied.
        /// </summary>
        private void edtdepar_Validated(object sender, EventArgs e)
        {
            if (id_departamento != -1)
            {
                if (id_obra != -1 && id_obra != 0)
                {
                    ErpDepartamentos dep = new ErpDepartamentos();
                    dep.LoadByPrimaryKey(id_departamento);
                    if (dep.ObraFk.HasValue)
                    {

                        id_obra = dep.ObraFk.GetValueOrDefault();
                        rellena_datos_obra(id_obra);
                        Carga_Combo_Apartados();
                        if (dep.ApartadoFk.HasValue)
                        {
                            this.cmbapartados.SelectedValue = dep.ApartadoFk.GetValueOrDefault();
                        }
                    }
                }
            }
        }

    }
}
