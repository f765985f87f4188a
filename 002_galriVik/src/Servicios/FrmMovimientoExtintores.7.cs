/*
 * Records fire extinguisher stock movements for service contracts in two stages and turns them
 * into warehouse documents. bNuevoDetalle_Click saves one non-pending movement for each contract
 * field that is not -1: type 0 for the entry contract and type 1 for the exit contract. It refuses
 * any contract that already has a non-pending movement. btnacepta_Click later reads every
 * non-pending movement and posts a warehouse entry or exit for it, using a number from
 * secuenciaDOC. It then either keeps that row as pending or deletes it together with the
 * contract's pending row. The remaining handlers delete a single movement, route keyboard
 * shortcuts, guard closing while movements remain listed, and manage grid views, export and
 * printing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using TiendaNegocioAlmacen;
using System.IO;
using galriVik.Genericas;

namespace galriVik.Servicios
{
    public partial class FrmMovimientoExtintores : ControlFormulario.FormBase
    {
        /// <summary>
        /// Creates the non-pending movements for Contrato_Entrada and Contrato_Salida, where -1
        /// means no contract on that side. Both duplicate checks run before anything is saved, so a
        /// duplicate on either side stops the whole operation and neither movement is written.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            // Comprueba que los datos son correctos
            if (!Validate()) return;

            if (Contrato_Entrada == -1 && Contrato_Salida == -1)
            {
                MessageBox.Show("Imposible realizar la operación, no se registraron movimientos");
                return;
            }

            // A contract that still has a non-pending movement must be confirmed through
            // btnacepta_Click first. Pending rows are not counted, so a contract whose only row is
            // pending can be registered again.
            if (Contrato_Entrada != -1)
            {
                BusinessObjects.ErpMovimientosExtintores chequea = new BusinessObjects.ErpMovimientosExtintores();
                chequea.Query.Where(chequea.Query.ContratoFk == Contrato_Entrada & chequea.Query.Pendiente != true);
                if (chequea.Query.Load())
                {
                    MessageBox.Show("Imposible tramitar el contrato: " + Contrato_Entrada.ToString() + ", con numero de serie: " + editNumSerieEntrada.Text + ", ya se generó con anterioridad y podría peligrar la estabilidad del almacén, confirme los movimientos generados y pruebe otra vez. ");
                    selecciona_metodo();
                    return;
                }
            }
            if (Contrato_Salida != -1)
            {
                BusinessObjects.ErpMovimientosExtintores chequea = new BusinessObjects.ErpMovimientosExtintores();
                chequea.Query.Where(chequea.Query.ContratoFk == Contrato_Salida & chequea.Query.Pendiente != true);
                if (chequea.Query.Load())
                {
                    MessageBox.Show("Imposible tramitar el contrato: " + Contrato_Salida.ToString() + ", con numero de serie: " + editNumSerieSalida.Text + ", ya se generó con anterioridad y podría peligrar la estabilidad del almacén, confirme los movimientos generados y pruebe otra vez. ");
                    selecciona_metodo();
                    return;
                }
            }

            if (Contrato_Entrada != -1)
            {
                // Entry movement: type 0, stored as not pending, with the warehouse code typed in
                // editCodAlmEntrada and the client found by its trimmed code.
                BusinessObjects.ErpMovimientosExtintores movimiento = new BusinessObjects.ErpMovimientosExtintores();
                movimiento.AddNew();
                movimiento.ContratoFk = Contrato_Entrada;
                movimiento.Codalmacen = editCodAlmEntrada.Text;
                BusinessObjects.ErpCliente clt = new BusinessObjects.ErpCliente();
                clt.Query.Where(clt.Query.ClienteCodigo == editcodClienteEntrada.Text.Trim());
                clt.Query.Load();
                // ClienteId is read with .Value, so the typed client code has to match an existing
                // client.
                movimiento.ClienteFk = clt.ClienteId.Value;
                movimiento.Tipo = 0; //tipo entrada
                movimiento.Pendiente = false;
                // The text "-1" means no work. Any other text is parsed as the numeric work code,
                // looked up, and its id stored in ObraFk, which btnacepta_Click later tests with
                // HasValue; non-numeric text makes int.Parse throw.
                if (editCodObraEntrada.Text.Trim() != "-1")
                {
                    BusinessObjects.ErpObras obre = new BusinessObjects.ErpObras();
                    obre.Query.Where(obre.Query.ObraCodigo == int.Parse(editCodObraEntrada.Text.Trim()));
                    obre.Query.Load();
                    movimiento.ObraFk = obre.ObraId.Value;
                }
                movimiento.FechaMovimiento = DateTime.Now;
                // The comment starts with "Entrada", the word btnacepta_Click swaps for "Salida"
                // when it keeps the row as pending.
                movimiento.Comentarios = "Entrada en almacen, Extintor " + editNumSerieEntrada.Text;
                movimiento.Save();
            }

            if (Contrato_Salida != -1)
            {
                // Exit movement, built like the entry one but with type 1 and the exit-side
                // fields.
                BusinessObjects.ErpMovimientosExtintores movimiento = new BusinessObjects.ErpMovimientosExtintores();
                movimiento.AddNew();
                movimiento.ContratoFk = Contrato_Salida;
                movimiento.Codalmacen = editcodAlmacenSalida.Text;
                BusinessObjects.ErpCliente clt = new BusinessObjects.ErpCliente();
                clt.Query.Where(clt.Query.ClienteCodigo == editcodClienteSalida.Text.Trim());
                clt.Query.Load();
                movimiento.ClienteFk = clt.ClienteId.Value;
                movimiento.Tipo = 1; //tipo salida
                movimiento.Pendiente = false;
                if (editObraCodSalida.Text.Trim() != "-1")
                {
                    BusinessObjects.ErpObras obre = new BusinessObjects.ErpObras();
                    obre.Query.Where(obre.Query.ObraCodigo == int.Parse(editObraCodSalida.Text.Trim()));
                    obre.Query.Load();
                    movimiento.ObraFk = obre.ObraId.Value;
                }
                movimiento.FechaMovimiento = DateTime.Now;
                // Starts with "Salida", the word btnacepta_Click replaces with "Entrada" when it
                // keeps the row as pending.
                movimiento.Comentarios = "Salida en almacen, Extintor " + editNumSerieSalida.Text;
                movimiento.Save();
            }
            // Reloads and resets the form only after both saves have run.
            recarga();
            selecciona_metodo();
        }

        /// <summary>
        /// Deletes the movement in the focused grid row. The id is read from the display text of
        /// the colId cell and parsed, the matching entity in erpMovimientosExtintoresCollection1 is
        /// marked deleted, and the whole collection is saved. Any exception along the way ends in
        /// the same generic error message.
        /// </summary>
        private void bEliminarDetalle_Click(object sender, EventArgs e)
        {
            // Both the collection and the grid must have rows; otherwise the operation is refused
            // without asking.
            if (erpMovimientosExtintoresCollection1.Count > 0 && gridView1.DataRowCount > 0)
            {
                if (MessageBox.Show("¿Desea eliminar el movimiento?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        BusinessObjects.ErpMovimientosExtintores eliminar = erpMovimientosExtintoresCollection1.FindByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId)));
                        eliminar.MarkAsDeleted();
                        erpMovimientosExtintoresCollection1.Save();
                        MessageBox.Show("Se ha eliminado el movimiento  correctamente");
                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar el movimiento.");
                    }
                }
            }
            else MessageBox.Show("Imposible realizar la operación");
        }

        #region método secuenciaDOC

        /// <summary>
        /// Gets the next document number for the given counter type, fiscal year text and current
        /// company inside its own transaction on the common connection. The commit runs only if
        /// SiguienteNumero returns; any exception rolls back when a transaction exists and makes
        /// the method return -1.
        /// </summary>
        private static int secuenciaDOC(TiendaComun.Enumerados.TipoContador contador, string sEjercicio)
        {
            int documento = -1;
            System.Data.SqlClient.SqlTransaction sqlTrans = null;

            try
            {
                System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(TiendaComun.ConfigSQL.Comun);
                sqlConn.Open();
                sqlTrans = sqlConn.BeginTransaction();
                TiendaDatos.ContadorDSTableAdapters.ContadorDA day = new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
                // Binds the adapter to the transaction so SiguienteNumero runs inside the
                // transaction committed below.
                day._estableceTransaccionAdapter(sqlTrans);

                documento = day.SiguienteNumero(contador, sEjercicio, "", TiendaComun.EmpresaData.Empresa);

                sqlTrans.Commit();
            }
            catch (Exception)
            {
                // sqlTrans is still null when opening the connection or starting the transaction
                // failed, so in that case there is nothing to roll back.
                if (sqlTrans != null) { sqlTrans.Rollback(); }
                documento = -1;
            }
            return documento;

        }

        #endregion

        /// <summary>
        /// Confirms the movements after a yes answer. Each non-pending row gets a warehouse
        /// document, and afterwards is either kept as pending or deleted. The collection is then
        /// saved in one go. A progress form runs on a helper thread and is closed with
        /// FinalizarHilo on both the success and the error path.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Deseas Confirmar los movimientos generados?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                HiloNuevoCN hiloCN = new HiloNuevoCN();
                hiloCN.HiloDeCarga(() => new Genericas.frmBarraProgreso("Generando Movimientos de Almacén."));

                try
                {
                    BusinessObjects.ErpMovimientosExtintoresCollection extintores = new BusinessObjects.ErpMovimientosExtintoresCollection();
                    // Loads every non-pending movement in the table, independently of the form's
                    // own collection.
                    extintores.Query.Where(extintores.Query.Pendiente != true);
                    extintores.Query.Load();

                    foreach (BusinessObjects.ErpMovimientosExtintores movimiento in extintores)
                    {
                        // Tipo 0 is the entry type set by bNuevoDetalle_Click; any other value
                        // takes the exit branch.
                        if (movimiento.Tipo.Value == 0)
                        {
                            // Entrada
                            BusinessObjects.ErpCliente clt = new BusinessObjects.ErpCliente();
                            clt.LoadByPrimaryKey(movimiento.ClienteFk.Value);
                            BusinessObjects.ErpObras obre = new BusinessObjects.ErpObras();

                            if (movimiento.ObraFk.HasValue) obre.LoadByPrimaryKey(movimiento.ObraFk.Value);

                            BusinessObjects.ErpServicios srv = new BusinessObjects.ErpServicios();
                            // The product is reached through the contract: ContratoFk is the key
                            // of the service record, whose ServicioFk leads to the master service,
                            // whose ProductoFk leads to the product whose code and prices are
                            // posted.
                            srv.LoadByPrimaryKey(movimiento.ContratoFk.Value);
                            BusinessObjects.ErpMaestroServicios mae = new BusinessObjects.ErpMaestroServicios();
                            mae.LoadByPrimaryKey(srv.ServicioFk.Value);
                            BusinessObjects.ErpProducto prd = new BusinessObjects.ErpProducto();
                            prd.LoadByPrimaryKey(mae.ProductoFk.Value);

                            //ERP_ALMACEN_MOVIMIENTOS
                            int contador = secuenciaDOC(TiendaComun.Enumerados.TipoContador.MovInternosEntrada, movimiento.FechaMovimiento.Value.Year.ToString());

                            string Articulo = prd.ProductoCodigo;
                            string mitn_almacen = movimiento.Codalmacen;
                            string mitn_almacendestino = "";
                            // Prices are passed as text through Convert.ToString, while the
                            // estimated-cost fields and the destination warehouse are left empty.
                            string mitn_costeartsiniva = Convert.ToString(prd.ProductoPrecioVenta1SinIva.Value);
                            string mitn_costeart = Convert.ToString(prd.ProductoPrecioVenta1.Value);
                            string mitn_costeestsinIva = "";
                            string mitn_costeest = "";
                            string mitn_Observaciones = movimiento.Comentarios;

                            // One unit is posted with a single serial number, the one stored on
                            // the service record.
                            string[] series = new string[] { srv.NumSerie };

                            string mitn_costecompra = Convert.ToString(prd.ProductoPrecioCompraSinIva.Value);

                            decimal Cantidad = 1;

                            int numMovimientoInterno;
                            string descripcion;

                            // Example: client code C1 with work 7 gives "Cliente: C1 - Obra: 7.
                            // ENTRADA", and without a work it gives "Cliente: C1. ENTRADA".
                            if (movimiento.ObraFk.HasValue)
                            {
                                descripcion = "Cliente: " + clt.ClienteCodigo + " - Obra: " + obre.ObraCodigo.ToString() + ". ENTRADA";
                            }
                            else descripcion = "Cliente: " + clt.ClienteCodigo + ". ENTRADA";

                            // Posts the entry with quantity 1, escandallo pricing,
                            // DateTime.MinValue before the purchase cost, the movement's own date
                            // and origin Entrega_cliente.
                            TiendaNegocio.AlmacenCN.GenerarEntradaAlmacen(contador, Articulo, mitn_almacen, mitn_almacendestino, mitn_costeartsiniva, mitn_costeart,
                                    mitn_costeestsinIva, mitn_costeest, mitn_Observaciones, Cantidad,
                                    series, TiendaComun.Enumerados.TiposPrecioMvto.PrecioEscandallo, DateTime.MinValue, mitn_costecompra, movimiento.FechaMovimiento.Value, out numMovimientoInterno, AlmacenClass.enuOrigenMovimiento.Entrega_cliente, descripcion);

                            //Comprueba si acaba de generar el movimiento definitivo de almacén (entrada en deposito)
                            if (alm_deposito == int.Parse(movimiento.Codalmacen) || alm_clientes == int.Parse(movimiento.Codalmacen))
                            {
                                //genera el movimiento de salida pendiente
                                movimiento.Pendiente = true;
                                // Reached only for the deposit or clients warehouse. The row stays
                                // and becomes pending, and "Entrada en almacen, Extintor X"
                                // becomes "Salida en almacen, Extintor X"; Replace is
                                // case-sensitive, so only the capitalised word changes.
                                movimiento.Comentarios = movimiento.Comentarios.Replace("Entrada", "Salida");

                            }
                            else //borra los movimientos generados y marca el original como borrado
                            {
                                //borrado del movimiento pendiente
                                BusinessObjects.ErpMovimientosExtintores baja1 = new BusinessObjects.ErpMovimientosExtintores();
                                // For any other warehouse the cycle ends here. The contract's
                                // pending row is deleted and saved at once, while this row is only
                                // marked deleted and disappears when extintores.Save runs.
                                baja1.Query.Where(baja1.Query.ContratoFk.Equal(movimiento.ContratoFk.GetValueOrDefault()) & baja1.Query.Pendiente.Equal(true));
                                if (baja1.Query.Load())
                                {
                                    baja1.MarkAsDeleted();
                                    baja1.Save();
                                }
                                //borrado del movimiento que se generó al principio
                                movimiento.MarkAsDeleted();
                            }
                        }
                        else
                        {
                            // Salida
                            BusinessObjects.ErpCliente clt = new BusinessObjects.ErpCliente();
                            clt.LoadByPrimaryKey(movimiento.ClienteFk.Value);
                            BusinessObjects.ErpObras obre = new BusinessObjects.ErpObras();

                            if (movimiento.ObraFk.HasValue) obre.LoadByPrimaryKey(movimiento.ObraFk.Value);

                            BusinessObjects.ErpServicios srv = new BusinessObjects.ErpServicios();
                            srv.LoadByPrimaryKey(movimiento.ContratoFk.Value);
                            BusinessObjects.ErpMaestroServicios mae = new BusinessObjects.ErpMaestroServicios();
                            mae.LoadByPrimaryKey(srv.ServicioFk.Value);
                            BusinessObjects.ErpProducto prd = new BusinessObjects.ErpProducto();
                            prd.LoadByPrimaryKey(mae.ProductoFk.Value);

                            //ERP_ALMACEN_MOVIMIENTOS
                            int contador = secuenciaDOC(TiendaComun.Enumerados.TipoContador.MovInternosSalida, movimiento.FechaMovimiento.Value.Year.ToString());

                            string Articulo = prd.ProductoCodigo;
                            string mitn_almacen = movimiento.Codalmacen;
                            string mitn_almacendestino = "";
                            string mitn_costeartsiniva = Convert.ToString(prd.ProductoPrecioVenta1SinIva.Value);
                            string mitn_costeart = Convert.ToString(prd.ProductoPrecioVenta1.Value);
                            string mitn_costeestsinIva = "";
                            string mitn_costeest = "";
                            string mitn_Observaciones = movimiento.Comentarios;

                            string[] series = new string[] { srv.NumSerie };

                            decimal Cantidad = 1;

                            int numMovimientoInterno;
                            string descripcion;

                            if (movimiento.ObraFk.HasValue)
                            {
                                descripcion = "Cliente: " + clt.ClienteCodigo + " - Obra: " + obre.ObraCodigo.ToString() + ". SALIDA";
                            }
                            else descripcion = "Cliente: " + clt.ClienteCodigo + ". SALIDA";

                            // Posts the exit like the entry branch, but with origin Traspaso, no
                            // purchase-cost argument and a trailing 0m.
                            TiendaNegocio.AlmacenCN.GenerarSalidaAlmacen(contador, Articulo, mitn_almacen, mitn_almacendestino, mitn_costeartsiniva, mitn_costeart,
                                    mitn_costeestsinIva, mitn_costeest, mitn_Observaciones, Cantidad,
                                    series, TiendaComun.Enumerados.TiposPrecioMvto.PrecioEscandallo, DateTime.MinValue, movimiento.FechaMovimiento.Value, out numMovimientoInterno, AlmacenClass.enuOrigenMovimiento.Traspaso, descripcion, 0m);

                            //Comprueba si acaba de generar el movimiento definitivo de almacén (salida del deposito)
                            if (alm_servicios == int.Parse(movimiento.Codalmacen))
                            {
                                //genera el movimiento de entrada pendiente
                                movimiento.Pendiente = true;
                                // Only a movement in the services warehouse (alm_servicios) is
                                // kept as pending, with "Salida" swapped for "Entrada". Any other
                                // warehouse deletes the contract's pending row and marks this one
                                // deleted, as in the entry branch.
                                movimiento.Comentarios = movimiento.Comentarios.Replace("Salida", "Entrada");

                            }
                            else //borra los movimientos generados y marca el original como borrado
                            {
                                //borrado del movimiento pendiente
                                BusinessObjects.ErpMovimientosExtintores baja1 = new BusinessObjects.ErpMovimientosExtintores();
                                baja1.Query.Where(baja1.Query.ContratoFk.Equal(movimiento.ContratoFk.GetValueOrDefault()) & baja1.Query.Pendiente.Equal(true));
                                if (baja1.Query.Load())
                                {
                                    baja1.MarkAsDeleted();
                                    baja1.Save();
                                }
                                //borrado del movimiento que se gnerò al principio
                                movimiento.MarkAsDeleted();
                            }
                        }
                    }
                    // Saves the pending flags, comment changes and deletions of all rows at once.
                    // An exception anywhere in the loop jumps to the catch before this line, for
                    // example int.Parse on a non-numeric Codalmacen. In that case none of these
                    // row changes are saved, although pending rows already deleted through baja1
                    // stay deleted.
                    extintores.Save();
                    recarga();
                    selecciona_metodo();
                    // The progress form is closed before the question about pending movements is
                    // asked.
                    hiloCN.FinalizarHilo(5000);

                    //Comprueba si quedan movimientos pendientes
                    BusinessObjects.ErpMovimientosExtintoresCollection chequePend = new BusinessObjects.ErpMovimientosExtintoresCollection();
                    chequePend.Query.Where(chequePend.Query.Pendiente == true);
                    // Any row still marked pending, from this run or from earlier ones, leads to
                    // the offer to open FrmMovimientosExtintoresPendientes modally; that form is
                    // disposed once it closes.
                    if (chequePend.Query.Load())
                    {
                        if (MessageBox.Show("¿Tienes movimientos Pendientes, Deseas Consultarlos?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            FrmMovimientosExtintoresPendientes pendientes = new FrmMovimientosExtintoresPendientes();
                            pendientes.ShowDialog();
                            pendientes.Dispose();
                        }
                    }
                }
                catch (Exception eg)
                {
                    hiloCN.FinalizarHilo(5000);
                    // DoEvents lets queued window messages run after the progress form is closed
                    // and before the error box appears.
                    Application.DoEvents();
                    MessageBox.Show("error inexperado:" + eg.Message);
                }
            }
        }

        /// <summary>
        /// Maps keys to the form's actions. Each test is independent, so they run in order and more
        /// than one could fire if two key codes coincide. Return and Down pass 1 to mcontrol, and
        /// Up passes -1. Escape calls Close, which goes through
        /// FrmMovimientoExtintores_FormClosing. Ctrl+E opens the contract form.
        /// </summary>
        private void FrmMovimientoExtintores_KeyUp(object sender, KeyEventArgs e)
        {
            // Este método trata los eventos de las teclas pulsadas
            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                e.Handled = true;
                bNuevoDetalle_Click(sender, new EventArgs());
            }

            if (e.KeyCode == TiendaComun.KeyData.telimina)
            {
                e.Handled = true;
                bEliminarDetalle_Click(sender, new System.EventArgs());
            }

            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                e.Handled = true;
                // bBuscar_Click receives the original KeyEventArgs, while the other handlers get a
                // fresh EventArgs.
                bBuscar_Click(sender, e);
            }

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }

            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }

            if (e.KeyCode == TiendaComun.KeyData.texporta)
            {
                bExcel_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }

            if (e.KeyCode == TiendaComun.KeyData.trefrescar)
            {
                bRefrescar_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.E)
            {
                e.Handled = true;
                btncontrato_Click(sender, new System.EventArgs());
            }


        }

        /// <summary>
        /// Closing is questioned only while erpMovimientosExtintoresCollection1 has rows. Answering
        /// No cancels the close; in every other case the form closes.
        /// </summary>
        private void FrmMovimientoExtintores_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (erpMovimientosExtintoresCollection1.Count > 0)
            {
                if (MessageBox.Show("Si continuas no se registrarán los movimientos pendientes de confirmar. ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                else e.Cancel = true;
            }
            else e.Cancel = false;
        }

        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Contrae todos los grupos de la grilla
            gridView1.CollapseAllGroups();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Expande todos los grupos de la grilla
            gridView1.ExpandAllGroups();
        }

        /// <summary>
        /// Saves the current grid layout through the shared helper, handing it the
        /// listaConfiguraciones menu and listaConfiguraciones_Click_1 as the click handler.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Guardar configuración de la rejilla
            Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Restores the default layout held in str, then rewinds str to its start so the next
        /// restore reads it from the beginning again.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hiloCN = new HiloNuevoCN();
            hiloCN.HiloDeCarga(() => new Genericas.frmBarraProgreso("Restaurando vista por defecto."));

            try
            {
                //Aplica la vista por defecto a la rejilla
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hiloCN.FinalizarHilo(5000);
            }
            catch
            {
                hiloCN.FinalizarHilo(5000);
                System.Windows.Forms.MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// Applies a saved grid view chosen from the listaConfiguraciones menu, where the item's
        /// Tag holds the configuration id as text. A null Tag does nothing, and an empty Tag clears
        /// every check mark without loading a view. The loop casts each drop-down item to
        /// ToolStripMenuItem, so the menu is expected to hold only such items.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem miLista = (ToolStripMenuItem)sender;
            if (miLista.Tag != null)
            {
                foreach (ToolStripMenuItem menu in listaConfiguraciones.DropDownItems)
                {
                    menu.Checked = false;
                }
                if (miLista.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA userDa = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS userDs = new TiendaDatos.UsuarioDS();
                    userDa.FillByLogin(userDs.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS confDS = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(confDS, int.Parse(miLista.Tag.ToString()));
                    // The layout comes from the XML column of the first returned row as a byte
                    // array; an id with no row makes Rows[0] throw.
                    System.IO.MemoryStream ms = new System.IO.MemoryStream((byte[])confDS.ERP_CONFIGURACION_REJILLA.Rows[0][confDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    gridView1.RestoreLayoutFromStream(ms);
                    BusinessObjects.ErpConfiguracionRejilla confRejilla = new BusinessObjects.ErpConfiguracionRejilla();
                    // When the configuration record has a row-height value, that value is used for
                    // both the row height and the footer panel height.
                    if (confRejilla.LoadByPrimaryKey(int.Parse(miLista.Tag.ToString())))
                    {
                        if (confRejilla.ConfiguracionRejillaRow != null)
                        {
                            gridView1.RowHeight = confRejilla.ConfiguracionRejillaRow.Value;
                            gridView1.FooterPanelHeight = confRejilla.ConfiguracionRejillaRow.Value;
                        }
                    }
                    // Only the item that was just applied ends up checked.
                    miLista.Checked = true;
                }
            }
        }

        /// <summary>
        /// Exports GridMovimientos to Excel through the shared component helper.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {
            // Opciones de exportación de grilla
            FuncionesComponentes.ExportaExcel(GridMovimientos, true, "", true);
        }

        /// <summary>
        /// Printing is blocked while Programa_registrado is false. Otherwise groups are expanded in
        /// the printout, whatever their state on screen, and a preview is shown.
        /// </summary>
        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // Imprimir rejilla
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
            {
                gridView1.OptionsPrint.ExpandAllGroups = true;
                GridMovimientos.ShowPrintPreview();
            }
        }

        private void eRP_ServiciosBindingNavigator_RefreshItems(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Setting the anchor once the form is shown makes the grid resize with the form from then
        /// on.
        /// </summary>
        private void FrmMovimientoExtintores_Shown(object sender, EventArgs e)
        {
            // Anclar el grid en el form
            GridMovimientos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        }

        /// <summary>
        /// Opens the contract form modally with client listing and client selection switched on,
        /// and disposes it when it closes.
        /// </summary>
        private void btncontrato_Click(object sender, EventArgs e)
        {
            FrmContratos frm = new FrmContratos(-1, clt_yo_mismo, false, 0);
            frm.lista_cliente = true;
            frm.selecciona_clt = true;
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Disposes the designer components only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
