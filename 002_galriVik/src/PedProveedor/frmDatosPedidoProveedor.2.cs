/*
 * Handles the line editing, saving and printing of a supplier order whose header and lines live in
 * the typed dataset pedProveedorDS, which is shown through two BindingSources. The add, modify and
 * delete handlers first refuse a cancelled order state. They then open the line dialog or remove
 * the row, recompute the header totals with EstablecePrecios, persist with
 * PedidoProveedorCN.ActualizarDatos, reload the lines with CargarLineasPedido and move the line
 * binding back to a PPLinea_Id. Saving validates the header and persists it. For a new order, it
 * then either builds lines from the rows selected in gridviewOrigenNecesidades or chains straight
 * into adding a first line. Printing loads the order into a business collection and shows it in a
 * report window, which may be flagged for email.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using galriVik.Genericas;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using galriVik.Informes2;
using DevExpress.XtraWizard;
using BusinessObjects;
using System.Collections.Generic;
using galriVik.Informes2.PedidoProveedor;

namespace galriVik.PedProveedor
{
    public partial class frmDatosPedidoProveedor : FormBase
    {
        /// <summary>
        /// Recomputes the header totals from every row of ERP_PED_PROV_LINEAS. ObtenerDesgloseIva
        /// fills the base and VAT amounts through its ref arguments and returns a breakdown table,
        /// which is shown in dataGridView1. The importe is base plus VAT, so a base of 100 and VAT
        /// of 21 give 121. A null or detached header row is left untouched.
        /// </summary>
        private void EstablecePrecios(PedProveedorDS.ERP_PEDIDO_PROVEEDORRow pedido)
        {
            if (pedido == null || pedido.RowState == System.Data.DataRowState.Detached)
            {
                return;
            }
            decimal bIm = 0;
            decimal impiva = 0;
            DataSet ds = PedidoProveedorCN.ObtenerDesgloseIva(pedProveedorDS.ERP_PED_PROV_LINEAS, ref bIm, ref impiva,true);
            dataGridView1.DataSource = ds.Tables[0];
            pedido.PedProveedor_BaseImp = bIm;
            pedido.PedProveedor_IVA = impiva;
            pedido.PedProveedor_Importe = pedido.PedProveedor_BaseImp + pedido.PedProveedor_IVA;

        }
        private void tsModLinea_Click(object sender, EventArgs e)
        {
            // A cancelled order cannot have its lines changed, whichever path reaches this
            // handler.
            if (EstPedProvCN.es_cancelado(tCodEstado.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("Imposible Realizar la Operación, el Pedido Está Cancelado");
                return;
            }
            
            if (eRP_PEDIDO_PROVEEDORBindingSource.Current != null && eRP_PED_PROV_LINEASBindingSource.Current != null)
            {
                PedProveedorDS.ERP_PEDIDO_PROVEEDORRow pedActual =
                    (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
                PedProveedorDS.ERP_PED_PROV_LINEASRow LineaActual =
                    (PedProveedorDS.ERP_PED_PROV_LINEASRow)((DataRowView)eRP_PED_PROV_LINEASBindingSource.Current).Row;

                int id = LineaActual.PPLinea_Id;

                PedProveedorDS.ERP_PEDIDO_PROVEEDORRow pedido = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
                // When ExisteAlbAsoc reports linked documents, editing is allowed only if the
                // configuration file ModLinPProv.cfg exists; otherwise the handler stops here.
                if (PedidoProveedorCN.ExisteAlbAsoc(pedido))
                {
                    if(!KeyData.Existe_cfg("ModLinPProv.cfg"))
                    {
                        mbox.msgbox("El pedido no puede modificarse ya que tiene albaranes asociados", false); return;
                    }
                     
                }
                DateTime fpedido;
                try
                {
                    // The round trip through ToShortDateString drops the time of day and uses the
                    // current culture. If the conversion fails, today's date is used instead.
                    fpedido = System.Convert.ToDateTime(pedActual.PedProveedor_Fecha.ToShortDateString());
                }
                catch
                {
                    fpedido = System.Convert.ToDateTime(System.DateTime.Now.ToShortDateString());
                }

                // The quantity already received is the ordered quantity minus the pending
                // quantity. For example, 10 ordered with 4 pending gives 6 received. When the
                // pending value is null, cantidad stays equal to the quantity and the received
                // amount is 0.
                decimal cantidad = LineaActual.PPLinea_Cantidad;
                decimal recepcionado = LineaActual.PPLinea_Cantidad;
                if (!LineaActual.IsPPLinea_PdteRecibirNull())
                {
                    cantidad = LineaActual.PPLinea_PdteRecibir;
                }
                recepcionado = recepcionado - cantidad;

                frmDatosLineaPedidoProveedor ventana = new frmDatosLineaPedidoProveedor(LineaActual, decimal.Parse(edtdesc.Text.Trim()), fpedido, pedActual.PedProveedor_CodProveedor);
                // The dialog is told how much has already been received, so it can work with that
                // amount.
                ventana.recibido = recepcionado;
                if (ventana.ShowDialog() == DialogResult.OK)
                {
                    Dictionary<string, decimal> medidas = ventana.medidas_corte;
                    // Pending is rebuilt from the row's quantity after the dialog minus what was
                    // already received. If the quantity becomes 12 with 6 received, pending
                    // becomes 6.
                    LineaActual.PPLinea_PdteRecibir = LineaActual.PPLinea_Cantidad - recepcionado;

                    byte[] v_linea = PedidoProveedorCN.Devuelve_Rowversion_linea(LineaActual.PPLinea_Id);

                    // Totals are recomputed before ActualizarDatos, so the header is saved with
                    // totals that include the edited line.
                    EstablecePrecios(pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0]);
                    PedidoProveedorCN.ActualizarDatos(pedProveedorDS, false);
                    
                    // For madera orders the line's pieces are replaced: the existing ones are
                    // deleted, then the pieces from the dialog are inserted.
                    if (madera)
                    {
                        ProductoCN.EliminaPiezasPedido(LineaActual.PPLinea_Id);
                        ProductoCN.ActualizarPiezasProductoPedido(LineaActual.PPLinea_Id, ventana.Piezas);
                    }
                    // Nested discounts and cut measurements are keyed by the line id and are
                    // written only after the dataset has been saved.
                    galriVik.Genericas.Funciones_Estandar.Actualizar_descuentos_anidados(LineaActual.PPLinea_Id, ventana.descuentos, 0, ventana.Destino);
                    PedidoProveedorCN.Rellena_Nuevos_Datos_Medidas(LineaActual.PPLinea_Id, medidas);
                }
                ventana.Dispose();
                // This runs whether the dialog was accepted or cancelled, so the grid always shows
                // the reloaded lines with the same line selected again by its id.
                PedidoProveedorCN.CargarLineasPedido(pedProveedorDS, pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id);
                eRP_PEDIDO_PROVEEDORBindingSource.ResetBindings(false);
                eRP_PED_PROV_LINEASBindingSource.Position = eRP_PED_PROV_LINEASBindingSource.Find("PPLinea_Id", id);

               
            }
        }
            private void eRP_PED_PROV_LINEASDataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete only acts while the delete button is enabled, so the keyboard follows the
            // same gating as the toolbar.
            if ((e.KeyCode == System.Windows.Forms.Keys.Delete) && tsbttSupLinea.Enabled)
            {
                tsbttSupLinea_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }
        private void tsbttSupLinea_Click(object sender, EventArgs e)
        {
            if (EstPedProvCN.es_cancelado(tCodEstado.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("Imposible Realizar la Operación, el Pedido Está Cancelado");
                return;
            }

            if (eRP_PED_PROV_LINEASBindingSource.Current != null)
            {
                PedProveedorDS.ERP_PED_PROV_LINEASRow LineaActual =
                    (PedProveedorDS.ERP_PED_PROV_LINEASRow)((DataRowView)eRP_PED_PROV_LINEASBindingSource.Current).Row;

                // A line can be removed only when nothing has been received, meaning its pending
                // quantity still equals its ordered quantity.
                if (LineaActual.PPLinea_Cantidad != LineaActual.PPLinea_PdteRecibir)
                {
                    System.Windows.Forms.MessageBox.Show("La línea está total o parcialmente recibida, no se puede eliminar del pedido");
                    return;
                }

                if (System.Windows.Forms.MessageBox.Show("¿Desea Eliminar la linea del pedido seleccionada?", "Eliminar Linea",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) ==
                                    System.Windows.Forms.DialogResult.OK)
                {
                    // The line's pieces are deleted before the row, and RemoveCurrent only marks
                    // the row in the dataset; ActualizarDatos then persists the deletion.
                    ProductoCN.EliminaPiezasPedido(LineaActual.PPLinea_Id);
                    eRP_PED_PROV_LINEASBindingSource.RemoveCurrent();
                    PedidoProveedorCN.ActualizarDatos(pedProveedorDS, true);
                    PedidoProveedorCN.CargarLineasPedido(pedProveedorDS, pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id);
                    eRP_PED_PROV_LINEASBindingSource.ResetBindings(false);
                    // Totals are recomputed after the reload, so they reflect only the lines that
                    // remain.
                    EstablecePrecios(pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0]);
                }
            }
        }

        private void tsbttGuardarTodo_Click(object sender, EventArgs e)
        {
            bool bNuevoTmp = false;
            // The checks run in order, and each failure shows a message and aborts the save: form
            // validation, provider code, fiscal year, state, then agent.
            if (!Validate())
                return;

            eRP_PEDIDO_PROVEEDORBindingSource.EndEdit();
               
            if (pedProveedor_CodProveedorTextBox.Text.Trim() == "")
            {
                mbox.msgbox("El código de proveedor indicado no es válido", false);
                return;
            }

            // The year of the picker date is compared as a string with
            // TiendaComun.Funciones.WorkYear, so only dates in the working year can be saved.
            if (System.DateTime.Parse(this.pedProveedor_FechaDateTimePicker.Text).Year.ToString() != TiendaComun.Funciones.WorkYear)
            {
                mbox.msgbox("La fecha no pertenece al ejercicio actual. Operación cancelada", false);
                return;
            }

            if (tCodEstado.Text.Trim() == "")
            {
                mbox.msgbox("Debe especificar un estado por defecto", false);
                return;
            }

            // The agent code must parse as an integer and exist. If it does not, or if it is
            // empty, the selector opens and edtdep_Validating runs again. The save still aborts,
            // so the user has to save again.
            if (edtdep.Text.Trim()!="")
            {
                if(!DependientesCN.existe_dependiente(Int32.Parse(edtdep.Text.Trim())))
                {
                    System.Windows.Forms.MessageBox.Show("El dependiente seleccionado no exite, seleccione un agente valido");
                    edtdep.Text=frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes,false, false);                    
                    edtdep_Validating(null,null);
                    return;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No se ha seleccionado ningún agente, seleccione un agente valido");
                edtdep.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes, false, false);
                edtdep_Validating(null, null);
                return;
            }


            // Once the header passes validation, the line buttons are enabled so that lines can be
            // attached to the saved header.
            tsbttNuevaLinea.Enabled = true;
            tsModLinea.Enabled = true;
            tsbttSupLinea.Enabled = true;
            bNecesidad.Enabled = true;
            

            PedProveedorDS.ERP_PEDIDO_PROVEEDORRow pedActual =
                    (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;	  

            // The header and lines are persisted before Guarda_Bussines runs for the same order
            // id.
            PedidoProveedorCN.ActualizarDatos(pedProveedorDS, true);
            Guarda_Bussines(pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id, -1, -1);
			_bCambioPedido = false;

            // An existing order closes the form with OK. A new order keeps the form open and locks
            // its series and number, since the order now exists.
            if (!bNuevo)
                this.DialogResult = DialogResult.OK;
            else
            {
                bNuevo = false;
                bHuecos.Visible = false;
                pedProveedor_SerieTextBox.Enabled = false;
                bNuevoTmp = true;
                pedProveedor_NumTextBox.Enabled = false;
            }
            // Lines from the needs grid take precedence. Otherwise, a just-created order
            // immediately opens the dialog for its first line.
            if (gridviewOrigenNecesidades != null)
                creaPedidoDesdeNecesidades();
            else
                 if (bNuevoTmp)
                    tsbttNuevaLinea_Click(tsbttNuevaLinea, new CancelEventArgs());
        }

        private void btnimprimir_Click(object sender, EventArgs e)
        {
            if (eRP_PEDIDO_PROVEEDORBindingSource.Current != null)
            {

                //checkeamos si tiene la cfg para email por lo que si la tiene impedimos la impresión
                bool email = false;

                // The report is flagged for email only when multison.cfg exists and the order
                // state code is 3.
                if (ControlFormulario.FormBase.Existe_cfg("multison.cfg"))
                {

                    if (tCodEstado.Text.Trim() == "3")//comprobamos que esté lanzado
                    {
                        email = true;
                    }
                }
                //fin

                
                
                //Creamos el objeto informe 
                infPedidoProveedor objinf = new infPedidoProveedor();//objeto informe
                BusinessObjects.ErpPedidoProveedorCollection pedidos = new ErpPedidoProveedorCollection();//objeto para pasar como parámetro al informe
                List<int> ids_pedProv = new List<int>();//lista de pedidos que pasamos como parámetro
                List<int> ids_pedProvDoc = new List<int>(); //lista de documentos que pasamos al comunicador para mandar el email

                //recogemos el id del pedido y lo pasamos como parámetro al informe
                int Id = ((PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((System.Data.DataRowView)this.eRP_PEDIDO_PROVEEDORBindingSource.Current).Row).PedProveedor_Id;
                ids_pedProv.Add(Id);

                //cargamos los datos del pedido en un objeto
                if (pedidos.CustomCargarPedidosProveedor(ids_pedProv))
                {
                    foreach (ErpPedidoProveedor item in pedidos)
                    {
                        // Each loaded order has its codes replaced by text before it becomes the
                        // report's data source.
                        item.cambiaCodigosPorTexto();
                    }

                    //pasamos los datos al informe
                    objinf.DataSource = pedidos;
                    //creamos el objeto informe
                    ImprimirInforme ventana = new ImprimirInforme(objinf, "PedidoProveedor");
                    // The provider code and document id given to the report window are taken from
                    // the first loaded order.
                    ventana.codigo_Proveedor = ((PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((System.Data.DataRowView)this.eRP_PEDIDO_PROVEEDORBindingSource.Current).Row).PedProveedor_CodProveedor;
                    ventana.email = email;

                    //creamos el objeto que contiene el codigo del proveedor y lo pasamos al objeto informe.
                    List<string> cod_Proveedores = new List<string>();
                    cod_Proveedores.Add(pedidos[0].PedProveedorCodProveedor);
                    ventana.cod_proveedores = cod_Proveedores;

                    //objeto que contiene el id pedido y lo pasamos al informe.
                    ids_pedProvDoc.Add(pedidos[0].PedProveedorId.GetValueOrDefault());
                    ventana.ids_Docs = ids_pedProvDoc;
                    
                    //mostramos el informe
                    ventana.ShowDialog();
                    ventana.Dispose();
                }//fin objeto pedidos
            }//fin si Current != null
        }//fin del método

        private void tsbttNuevaLinea_Click(object sender, EventArgs e)
        {
            if (EstPedProvCN.es_cancelado(tCodEstado.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("Imposible Realizar la Operación, el Pedido Está Cancelado");
                return;
            }

            // i keeps the id of the line selected before the add, so the selection can be restored
            // if the dialog is cancelled. It stays -1 when no line is selected, in which case the
            // cast throws and the empty catch leaves i unchanged.
            int i = -1;

            if (eRP_PEDIDO_PROVEEDORBindingSource.Current!=null)
            {
                PedProveedorDS.ERP_PEDIDO_PROVEEDORRow pedActual =
                  (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
                try
                {
            
                    PedProveedorDS.ERP_PED_PROV_LINEASRow LineaActual =
                        (PedProveedorDS.ERP_PED_PROV_LINEASRow)((DataRowView)eRP_PED_PROV_LINEASBindingSource.Current).Row;

                    if (LineaActual != null)
                        i = LineaActual.PPLinea_Id;
                }
                catch
                {
                }

                // The new row is added to the dataset before the dialog opens, so the dialog works
                // on an attached row. Its warehouse code comes from almacenpedido, which holds the
                // previous line's warehouse, while its warehouse name comes from the user's
                // warehouse.
                PedProveedorDS.ERP_PED_PROV_LINEASRow newLinea = pedProveedorDS.ERP_PED_PROV_LINEAS.NewERP_PED_PROV_LINEASRow();
                newLinea.PPLinea_PEDProveedor_fk = pedActual.PedProveedor_Id;
                newLinea.PPLinea_CodAlmacen = almacenpedido; //se toma como almacen el que haya tomado la linea anterior
                newLinea.PPLinea_AlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);
                pedProveedorDS.ERP_PED_PROV_LINEAS.AddERP_PED_PROV_LINEASRow(newLinea);

                DateTime fpedido;
                try
                {
                    fpedido = System.Convert.ToDateTime(pedActual.PedProveedor_Fecha.ToShortDateString());
                }
                catch
                {
                    fpedido = System.Convert.ToDateTime(System.DateTime.Now.ToShortDateString());
                }

                bloquea_cambio_obra();
                BusinessObjects.ErpVistaTablasIva tablaiva=(BusinessObjects.ErpVistaTablasIva)this.cmbTablaIVA.SelectedItem; 
                // The VAT percentage is prefilled from the selected VAT table only when its type
                // id is positive.
                if (tablaiva.TipoIvaId > 0)
                {
                    newLinea.PPLinea_PorcIVA = tablaiva.TipoIvaPorcIva.GetValueOrDefault();
                }
                frmDatosLineaPedidoProveedor ventana = new frmDatosLineaPedidoProveedor(newLinea, decimal.Parse(edtdesc.Text.Trim()), fpedido, pedActual.PedProveedor_CodProveedor);
                if (ventana.ShowDialog() == DialogResult.OK)
                {
                    btnimprimir.Visible = true;
                    // A new line starts with its whole quantity pending.
                    newLinea.PPLinea_PdteRecibir = newLinea.PPLinea_Cantidad;

                    EstablecePrecios(pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0]);


                    eRP_PED_PROV_LINEASBindingSource.SuspendBinding();
                    eRP_PEDIDO_PROVEEDORBindingSource.SuspendBinding();

                    string cod_Articulo = newLinea.PPLinea_CodArticulo;
                    decimal articuloCantidad = newLinea.PPLinea_Cantidad;
                    Dictionary<string, decimal> medidas = ventana.medidas_corte;
                    int orden=0;
                    if (!newLinea.IsPPLinea_ordenNull())
                        orden = newLinea.PPLinea_orden;
                    // Both bindings stay suspended while the dataset is saved and are resumed
                    // before the header binding is reset.
                    PedidoProveedorCN.ActualizarDatos(pedProveedorDS, true);
                    eRP_PED_PROV_LINEASBindingSource.ResumeBinding();
                    eRP_PEDIDO_PROVEEDORBindingSource.ResumeBinding();
                    eRP_PEDIDO_PROVEEDORBindingSource.ResetBindings(false);
                    // The next new line defaults to the warehouse chosen for this one.
                    almacenpedido = newLinea.PPLinea_CodAlmacen;//guardamos el almacen que ha tomado la linea creada
                    // PPLinea_Id is read after ActualizarDatos, so discounts, measurements and
                    // pieces are stored under the id the row has after the save.
                    galriVik.Genericas.Funciones_Estandar.Actualizar_descuentos_anidados(newLinea.PPLinea_Id, ventana.descuentos, 0, ventana.Destino);
                    PedidoProveedorCN.Rellena_Nuevos_Datos_Medidas(newLinea.PPLinea_Id, medidas);
                    ProductoCN.ActualizarPiezasProductoPedido(newLinea.PPLinea_Id, ventana.Piezas);
                    i = newLinea.PPLinea_Id;
                    PedidoProveedorCN.CargarLineasPedido(pedProveedorDS, pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id);
                    eRP_PEDIDO_PROVEEDORBindingSource.ResetBindings(false);
                    eRP_PED_PROV_LINEASBindingSource.Position = eRP_PED_PROV_LINEASBindingSource.Find("PPLinea_Id", i);
                }
                else
                {
                    // On cancel the lines are reloaded, and the previously selected line is
                    // selected again when there was one.
                    PedidoProveedorCN.CargarLineasPedido(pedProveedorDS, pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id);
                    eRP_PEDIDO_PROVEEDORBindingSource.ResetBindings(false);
                    if (i != -1)
                        eRP_PED_PROV_LINEASBindingSource.Position = eRP_PED_PROV_LINEASBindingSource.Find("PPLinea_Id", i);
                }
                ventana.Dispose();
                // After an accepted dialog the handler calls itself to offer another line, so
                // lines keep being added until the user cancels the dialog.
                if (ventana.DialogResult==DialogResult.OK)
                  tsbttNuevaLinea_Click(sender,e);
            }

        }
        private void pedProveedor_ImporteTextBox_TextChanged(object sender, EventArgs e)
        {

        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pedProveedor_SerieTextBox_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            // The lookup opened depends on which control has focus; any other control does
            // nothing.
            switch (this.ActiveControl.Name)
            {
                case "pedProveedor_SerieTextBox":
                    pedProveedor_SerieTextBox.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Series, false, false);
                    break;
                case "pedProveedor_CodProveedorTextBox":
                    this.bttBusqProveedor_Click(sender, e);
                    break;
                case "tCodEstado":
                    tCodEstado.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.EstPedProv, false, false);
                    // The state description is refreshed only when the selector returned a code,
                    // and that code must parse as an integer.
                    if (tCodEstado.Text != "")
                        tEstado.Text = EstPedProvCN.EstadoToString(int.Parse(tCodEstado.Text));
                    break;
                case "edtdep":
                    edtdep_ButtonClick(null,null);
                    break;
                case "producto_marca_fkTextBox":
                    string cod="";
                    
                    cod=frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Marcas); 
                    // The brand field and its label change only when a brand was actually picked.
                    if (cod != "")
                    {
                        this.producto_marca_fkTextBox.Text = cod;
                        this.lblMarca.Text =MarcaCN.MarcaToString(cod);
                    }
                    break;
                default:
                    break;
            }
        }
        private void groupBox1_Enter(object sender, EventArgs e)
        {
        
        }
        private void pedProveedor_EjercicioTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // If the picker text cannot be parsed as a date, it is reset to today's date.
                System.DateTime.Parse(this.pedProveedor_FechaDateTimePicker.Text);
            }
            catch
            {
                pedProveedor_FechaDateTimePicker.Text = System.DateTime.Now.ToShortDateString();
            }

        }
        private void bNecesidad_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Turns each selected row of gridviewOrigenNecesidades into a line of the current order. A
        /// provider code is required first.
        /// </summary>
        private void creaPedidoDesdeNecesidades()
        {
            if (pedProveedor_CodProveedorTextBox.Text != "")
            {


                PedProveedorDS.ERP_PEDIDO_PROVEEDORRow pedActual =
                (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
                
                string almacen =UsuarioData.Almacen;
                // The warehouse prompt offers the user's warehouse as its default. An empty answer
                // makes each line use the warehouse from its own grid row instead.
                almacen=Inputbox.showInputBox("Genera pedidos", "Introduzca el almacén de destino", UsuarioData.Almacen);
                int fila;

                for (int x = 0; x < gridviewOrigenNecesidades.SelectedRowsCount; x++)
                {
                    // GetSelectedRows returns grid row handles, and x indexes into that array.
                    fila = gridviewOrigenNecesidades.GetSelectedRows()[x];
                    PedProveedorDS.ERP_PED_PROV_LINEASRow newLinea = pedProveedorDS.ERP_PED_PROV_LINEAS.NewERP_PED_PROV_LINEASRow();
                    newLinea.PPLinea_PEDProveedor_fk = pedActual.PedProveedor_Id;
                    if (almacen=="")
                        newLinea.PPLinea_CodAlmacen = gridviewOrigenNecesidades.GetRowCellDisplayText(fila, "AcumuladoCodAlmacen");
                    else
                        newLinea.PPLinea_CodAlmacen = almacen;
                    
                    newLinea.PPLinea_AlmacenNombre = AlmacenCN.AlmacenToString(newLinea.PPLinea_CodAlmacen);
                    newLinea.PPLinea_CodArticulo = gridviewOrigenNecesidades.GetRowCellDisplayText(fila, "ProductoCodigo");
                    newLinea.PPLinea_Precio = (decimal)gridviewOrigenNecesidades.GetRowCellValue(fila, "ProductoPrecioCompra");
                    // Both the quantity and the pending quantity come from the Pedir column, and
                    // nothing is received yet.
                    newLinea.PPLinea_Cantidad = decimal.Parse(gridviewOrigenNecesidades.GetRowCellValue(fila, "Pedir").ToString());
                    newLinea.PPLinea_PdteRecibir = decimal.Parse(gridviewOrigenNecesidades.GetRowCellValue(fila, "Pedir").ToString());
                    newLinea.PPLinea_Recibido = 0;

                    // InsertaDatosEnPedProveedor completes the line with product data for the
                    // provider entered on the form.
                    ProductoCN.InsertaDatosEnPedProveedor(newLinea.PPLinea_CodArticulo, newLinea, pedProveedor_CodProveedorTextBox.Text);

                    // Lines whose product has no lot, expiry, or size and colour tracking get a
                    // single-space lot and a null expiry date.
                    if (newLinea.PPLinea_Prodlote == false && newLinea.PPLinea_Prodcaduca == false && newLinea.PPLinea_ProdtallaColor == false)
                    {
                        newLinea.PPLinea_LoteProducto = " ";
                        newLinea.SetPPLinea_FechaCaducidadNull();

                    }

                    pedProveedorDS.ERP_PED_PROV_LINEAS.AddERP_PED_PROV_LINEASRow(newLinea);
                    btnimprimir.Visible = true;
                    // Every row is priced, saved and reloaded inside the loop, so each line is
                    // persisted on its own.
                    EstablecePrecios(pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0]);
                    PedidoProveedorCN.ActualizarDatos(pedProveedorDS, true);
                    PedidoProveedorCN.CargarLineasPedido(pedProveedorDS, pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id);
                    eRP_PEDIDO_PROVEEDORBindingSource.ResetBindings(false);
                }

                // Clearing the grid reference means a later save does not build these lines again.
                gridviewOrigenNecesidades = null;
                
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Indique primero el codigo del proveedor");
                pedProveedor_CodProveedorTextBox.Focus();
            }
        }
    }
}
