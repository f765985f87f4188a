/*
 * Shows the production detail rows of one load proposal, grouped by client, and lets the user edit
 * quantities, add or remove clients and products, and generate albaranes from the proposal. The
 * proposal id passed to the constructor drives every query. The Load handler and every editing
 * handler end by calling recarga, which re-queries the view and refreshes the grid. Edits are
 * never made to the view rows: each handler writes straight to the underlying route (client) or
 * load (product) tables, and the refresh then shows the change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using EntitySpaces.Interfaces;
using TiendaNegocio;
using BusinessObjects;
using DevExpress.XtraGrid.Columns;
using galriVik.Genericas;
namespace galriVik.HojaCarga
{
    public partial class frmvistapreviaproduccion : FormBase
    {
        /// <summary>
        /// Proposal id whose rows are shown and edited; every query and insert in this form is
        /// scoped to it.
        /// </summary>
        int propuesta = 0;
        public frmvistapreviaproduccion(int _propuesta)
        {
            propuesta = _propuesta;
            InitializeComponent();
        }

        private void frmvistapreviaproduccion_Load(object sender, EventArgs e)
        {
            recarga();
            // The grid groups by CodCliente (its one sorted group column), so expanding opens
            // every client group after the first load.
            gridView1.ExpandAllGroups();
        }

        private void recarga()
        {
           
            // QueryReset clears the previous Where and OrderBy so repeated reloads don't stack
            // conditions.
            vistaDetalleProduccionPanaderiaCollection1.QueryReset();
            vistaDetalleProduccionPanaderiaCollection1.Query.Where(vistaDetalleProduccionPanaderiaCollection1.Query.Id==propuesta);
            vistaDetalleProduccionPanaderiaCollection1.Query.OrderBy(erpPropuestaCargaDetalleRutaCollection1.Query.CodCliente.Ascending);
            vistaDetalleProduccionPanaderiaCollection1.Query.Load();
            // ResetBindings(false) makes the grid re-read the refreshed list; false signals that
            // the columns themselves are unchanged.
            bindingSource1.ResetBindings(false);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ErpPropuestaCargaCabecera prop = new ErpPropuestaCargaCabecera();
            prop.LoadByPrimaryKey(propuesta);
            // A null PropuestaCreada counts as false, so only a proposal already flagged as
            // generated asks for confirmation.
            if (prop.PropuestaCreada.GetValueOrDefault())
            {
                if (MessageBox.Show("Los albaranes ya han sido generados,¿Está seguro de Continuar?", "Generar Albaranes", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    MessageBox.Show("Proceso Cancelado");
                    return;
                }
            }

            frmgeneraalbaranes f = new frmgeneraalbaranes();
            f.ShowDialog();
            f.Dispose();
            // Only a Yes result from the parameters dialog starts generation; any other result
            // leaves the proposal untouched.
            if (f.DialogResult == DialogResult.Yes)
            {
                HiloNuevoCN _hilo = new HiloNuevoCN();
                // A progress form titled "Generando Albaranes" is shown through HiloNuevoCN while
                // generation runs and is closed by FinalizarHilo once the proposal has been
                // flagged.
                _hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Generando Albaranes"));
                int dependiente = f.dependiente;
                string serie = f.serie;
                DateTime fecha_alb = f.fecha_alb;
                bool serie_cliente = f.serie_cliente;
                AlbaranClienteCN.Generar_Albaran_desde_panaderia(serie, propuesta, dependiente, fecha_alb, mainSGI.UsuarioActual, serie_cliente);
                // The header is loaded again before setting PropuestaCreada, so the next click on
                // this button asks for confirmation first.
                prop = new ErpPropuestaCargaCabecera();
                prop.LoadByPrimaryKey(propuesta);
                prop.PropuestaCreada = true;
                prop.Save();
                _hilo.FinalizarHilo(5000);
                MessageBox.Show("Albaranes Generados");
                this.Close();
            }
        }

        private void eliminarProductoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selection count only guards the action; the row acted on is the focused one.
            if (gridView1.SelectedRowsCount > 0)
            {
                VistaDetalleProduccionPanaderia fila = (VistaDetalleProduccionPanaderia)gridView1.GetFocusedRow();
                if (MessageBox.Show("¿Desea Eliminar el producto seleccionado?", "Eliminar Producto", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ErpPropuestaCargaDetalleCarga del = new ErpPropuestaCargaDetalleCarga();
                    // IdArt is the key of the product's load row; a null value becomes 0.
                    del.LoadByPrimaryKey(fila.IdArt.GetValueOrDefault());
                    del.MarkAsDeleted();
                    del.Save();
                    recarga();
                }
            }
            else
            {
                MessageBox.Show("No hay ningún registro seleccionado");
            }
        }

        private void eliminarClienteYProductosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                VistaDetalleProduccionPanaderia fila = (VistaDetalleProduccionPanaderia)gridView1.GetFocusedRow();
                if (MessageBox.Show("¿Desea Eliminar el cliente seleccionado y todos sus productos?", "Eliminar cliente", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The client's product rows (matched by IdDetPropuesta equal to IdCli) are
                    // deleted before the route row they refer to.
                    ErpPropuestaCargaDetalleRuta del = new ErpPropuestaCargaDetalleRuta();
                    ErpPropuestaCargaDetalleCargaCollection delprod=new ErpPropuestaCargaDetalleCargaCollection();
                    del.LoadByPrimaryKey(fila.IdCli.GetValueOrDefault());
                    delprod.Query.Where(delprod.Query.IdDetPropuesta==fila.IdCli.GetValueOrDefault());
                    // Load returns false when the client has no products; nothing is then marked,
                    // and saving the empty collection writes nothing.
                    if (delprod.Query.Load())
                    {
                        delprod.MarkAllAsDeleted();
                    }
                    delprod.Save();
                    del.MarkAsDeleted();
                    del.Save();
                    recarga();
                }
            }
            else
            {
                MessageBox.Show("No hay ningún registro seleccionado");
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only Cantidad is copied back to the load row keyed by IdArt; changes to other columns
        /// are not saved by this handler.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                VistaDetalleProduccionPanaderia fila = (VistaDetalleProduccionPanaderia)gridView1.GetFocusedRow();
                ErpPropuestaCargaDetalleCarga det = new ErpPropuestaCargaDetalleCarga();
                det.LoadByPrimaryKey(fila.IdArt.GetValueOrDefault());
                det.Cantidad = fila.Cantidad.GetValueOrDefault();
                det.Save();
            }
        }

        private void añadirClienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string cliente = Funciones_Estandar.Selecciona_cliente();
            // An empty or blank code from the client picker is treated as a cancel.
            if (cliente.Trim() == "")
            {
                MessageBox.Show("Cambio de cliente cancelado");
                return;
            }
            int idcli = 0;
            try
            {
                // Codes that are not whole numbers, such as "12A", are rejected here before any
                // lookup.
                idcli = int.Parse(cliente);
            }
            catch
            {
                MessageBox.Show("Código de cliente inválido");
                return;
            }
            VistaDetalleProduccionPanaderiaCollection ver = new VistaDetalleProduccionPanaderiaCollection();
            // In this EntitySpaces query & joins both conditions, so the duplicate check is per
            // proposal and client code.
            ver.Query.Where(ver.Query.Id == propuesta & ver.Query.CodCliente == cliente);
            
            if (ver.Query.Load())
            {
                MessageBox.Show("El cliente seleccionado ya existe en esta propuesta de fabricación");
                return;
            }
            ErpCliente cli = ClienteCN.Devuelve_Cliente_x_codigo(idcli);
            ErpPropuestaCargaDetalleRutaCollection ins = new ErpPropuestaCargaDetalleRutaCollection();
            {
                ErpPropuestaCargaDetalleRuta rut = ins.AddNew();
                {
                    rut.IdCabeceraFk = propuesta;
                    rut.CodCliente = int.Parse(cli.ClienteCodigo);
                    rut.NombreCliente = cli.ClienteRazonSocial;
                    // Both phone numbers are joined with a dash, e.g. "911" and "" give "911-".
                    rut.Telefono = cli.ClienteTelefono1 + "-" + cli.ClienteTelefono2;
                }
                ins.Save();

            }
            recarga();
        }

        private void añadirProductoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string articulo = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Fabricacion, "", false, false);
            // The focused row supplies the client (IdCli) that the new product is attached to.
            VistaDetalleProduccionPanaderia fila = (VistaDetalleProduccionPanaderia)gridView1.GetFocusedRow();
            if (articulo == "")
            {
                MessageBox.Show("No se ha seleccionado ningún artículo");
                return;
            }
            else
            {
                VistaDetalleProduccionPanaderiaCollection ver = new VistaDetalleProduccionPanaderiaCollection();
                // A product counts as a duplicate only for the same proposal, client and article
                // code, so one article may appear under several clients.
                ver.Query.Where(ver.Query.Id == propuesta & ver.Query.IdCli == fila.IdCli.GetValueOrDefault() & ver.Query.CodArticulo==articulo);
                if (ver.Query.Load())
                {
                    MessageBox.Show("El artículo seleccionado ya existe en esta propuesta para ese cliente");
                    return;
                }
                ErpProducto prod = ProductoCN.Devuelve_Articulo_por_Codigo(articulo);
                ErpPropuestaCargaDetalleCargaCollection ins = new ErpPropuestaCargaDetalleCargaCollection();
                {
                    ErpPropuestaCargaDetalleCarga fil = ins.AddNew();
                    fil.CodArticulo = articulo;
                    fil.DescArti = prod.ProductoDescripcion;
                    // New products start at quantity 0; the user then edits Cantidad in the grid,
                    // which triggers gridView1_CellValueChanged.
                    fil.Cantidad = 0;
                    fil.IdPropuestaFk = propuesta;
                    fil.IdDetPropuesta = fila.IdCli.GetValueOrDefault();
                }
                ins.Save();
                recarga();
            }

        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens every client group, the same view the form shows after it first loads.
        /// </summary>
        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ExpandAllGroups();
        }

        /// <summary>
        /// Closes every client group so only the group rows remain visible.
        /// </summary>
        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.CollapseAllGroups();
        }
    }
}
