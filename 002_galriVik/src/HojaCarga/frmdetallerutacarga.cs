/*
 * Shows and edits the client route detail of one load-proposal header, whose id is passed to the
 * constructor. On load it reads the header into the labels and the "generated" checkbox, picks a
 * default sales date, and loads the header's detail rows into the grid through bindingSource1. The
 * default date is the latest other header on the same route, or else one week before the header
 * date. The three date radio buttons share one handler that keeps edtfecha in step, and generating
 * a proposal hands that date to a dialog and marks the header as created on OK. Menu and toolbar
 * actions change detail rows and persist them through the collection's Save.
 */
using ControlFormulario;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.HojaCarga
{
    public class frmdetallerutacarga : ControlFormulario.FormBase
    {
        DateTime fecha_semana;
        /// <summary>
        /// Status id treated as finished, read in Load; an order of the client with any other
        /// status counts as open.
        /// </summary>
        int estado_final_pedido = 0;

        int id_detalle = 0;
        /// <summary>
        /// 1900-01-01 is a marker meaning no other header exists on this route;
        /// RFultFecha_CheckedChanged compares against this exact value, so both must change
        /// together.
        /// </summary>
        DateTime fecha_ult_ruta = new DateTime(1900, 1, 1);
        /// <summary>
        /// Header loaded in Load and saved again by BtnGenerarPropuesta_Click when a proposal is
        /// generated.
        /// </summary>
        BusinessObjects.ErpPropuestaCargaCabecera cabecera = new BusinessObjects.ErpPropuestaCargaCabecera();

        /// <summary>
        /// Only stores the id; nothing is read from the database until the Load event.
        /// </summary>
        public frmdetallerutacarga(int _id_detalle)
        {
            InitializeComponent();
            this.id_detalle = _id_detalle;
        }
        private void frmdetallerutacarga_Load(object sender, EventArgs e)
        {
            this.estado_final_pedido = TiendaNegocio.EstadoPedClienteCN.Obtener_estado_finalizado();

            this.cabecera.LoadByPrimaryKey(id_detalle);
            this.lbldesc.Text = cabecera.Descripcion;
            this.lblfecha.Text = cabecera.Fecha.ToString();

            // Fallback sales date for the week-earlier option: a header dated on a Monday gives
            // the Monday before.
            this.fecha_semana = cabecera.Fecha.GetValueOrDefault().AddDays(-7);

            this.chkgenedara.Checked = cabecera.PropuestaCreada.GetValueOrDefault();

            // Viewing is possible only once a proposal exists for this header.
            this.btnverpropuesta.Enabled = chkgenedara.Checked;

            
            // Other headers on the same route, excluding this one, in ascending date order, so the
            // last item has the latest date. That date may be later than this header's own date.
            // Load returns true only when at least one row was found.
            BusinessObjects.ErpPropuestaCargaCabeceraCollection listacabe = new BusinessObjects.ErpPropuestaCargaCabeceraCollection();
            listacabe.QueryReset();
            listacabe.Query.Where(listacabe.Query.IdRutaFk.Equal(cabecera.IdRutaFk.GetValueOrDefault()) &
                                  listacabe.Query.Id.NotEqual(this.id_detalle));
            listacabe.Query.OrderBy(listacabe.Query.Fecha.Ascending);
            if (listacabe.Query.Load())
            {
                this.fecha_ult_ruta = listacabe[listacabe.Count - 1].Fecha.GetValueOrDefault();
                this.edtfecha.Value = this.fecha_ult_ruta;
            }
            else
            {
                // Each assignment raises the shared radio handler; checking Rsemana there already
                // sets edtfecha to fecha_semana and disables it, and the next line sets the same
                // value again.
                this.RFultFecha.Checked = false;
                this.Rsemana.Checked = true;
                this.edtfecha.Value = this.fecha_semana;
            }
            // Detail rows of this header only; ResetBindings makes the grid show the reloaded
            // collection.
            erpPropuestaCargaDetalleRutaCollection1.QueryReset();

            erpPropuestaCargaDetalleRutaCollection1.Query.Where(erpPropuestaCargaDetalleRutaCollection1.Query.IdCabeceraFk.Equal(this.id_detalle));
            erpPropuestaCargaDetalleRutaCollection1.Query.Load();
            bindingSource1.ResetBindings(false);
        }
        private void btnverpropuesta_Click(object sender, EventArgs e)
        {
            frmVerPropuestaGuardada frm = new frmVerPropuestaGuardada(this.id_detalle);
            frm.ShowDialog();
            frm.Dispose();
        }
        /// <summary>
        /// Wired to all three radio buttons, so one selection change can raise it for both the
        /// unchecked and the checked button. It reads the state of all three rather than the
        /// sender, so the final state depends only on which button ends up checked.
        /// </summary>
        private void RFultFecha_CheckedChanged(object sender, EventArgs e)
        {
           

            if (RFultFecha.Checked)
            {
                // Without a previous header on the route it switches to the week-earlier option;
                // checking Rsemana re-enters this handler, which takes the Rsemana branch.
                if (this.fecha_ult_ruta == new DateTime(1900, 1, 1))
                {
                    Rsemana.Checked = true;
                    edtfecha.Value = this.fecha_semana;
                }
                else
                {
                    edtfecha.Value = this.fecha_ult_ruta;
                }

                // Computed dates lock the picker; only REspecifica enables manual entry.
                this.edtfecha.Enabled = false;
            }
            else if (Rsemana.Checked)
            {
                edtfecha.Value = this.fecha_semana;
                this.edtfecha.Enabled = false;
            }

            else if(REspecifica.Checked)
            {
                this.edtfecha.Enabled = true;
            }
        } 
        /// <summary>
        /// Passes the header id and whatever date edtfecha shows. The result is read after the
        /// dialog closes, and only OK marks the header as having a proposal, saves it and enables
        /// the view button.
        /// </summary>
        private void BtnGenerarPropuesta_Click(object sender, EventArgs e)
        {
            frmPropuestaDeCarga frm = new frmPropuestaDeCarga(this.id_detalle , this.edtfecha.Value);
            frm.ShowDialog();
            frm.Dispose();

            if(frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                cabecera.PropuestaCreada = true;
                cabecera.Save();
                this.chkgenedara.Checked = cabecera.PropuestaCreada.GetValueOrDefault();
                this.btnverpropuesta.Enabled = chkgenedara.Checked;
            }

           
        }
       
        /// <summary>
        /// Fills the unbound text column from the TipoContacto cell of the same row. If that cell's
        /// display text does not parse as an int, for example because it is empty, the exception is
        /// swallowed and the default text stays. A value matching none of the four cases also
        /// leaves the text unchanged.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == this.coltextcontacto)
            {
                try
                {
                    int estado = int.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, this.colTipoContacto));
                    switch (estado)
                    {
                        case (int)TipoVisita.SIN_CONTACTAR:
                            e.DisplayText = "Sin Contactar";
                            break;
                        case (int)TipoVisita.CONTACTO_CON_PEDIDO:
                            e.DisplayText = "Contacto Con Pedido ";
                            break;
                        case (int)TipoVisita.CONTACTO_SIN_PEDIDO:
                            e.DisplayText = "Contacto Sin Pedido";
                            break;
                        case (int)TipoVisita.NO_VISITAR:
                            e.DisplayText = "No Visitar";
                            break;

                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Shared by the four "Marcar" menu items: each item's Tag string is parsed into the
        /// contact type, so a Tag that is not numeric throws here. With no focused row nothing
        /// happens. Save persists the whole collection, not just this row.
        /// </summary>
        private void marcarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem op = (ToolStripMenuItem)sender;
            BusinessObjects.ErpPropuestaCargaDetalleRuta registro = (BusinessObjects.ErpPropuestaCargaDetalleRuta)gridView1.GetFocusedRow();
            if (registro == null)
                return;
            registro.TipoContacto = int.Parse(op.Tag.ToString());
            
            erpPropuestaCargaDetalleRutaCollection1.Save();
            bindingSource1.ResetBindings(false);
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Selecciona_cliente returns the chosen client code, and an empty string means nothing was
        /// chosen. The code must be numeric for int.Parse. The new row starts with Orden 0 and
        /// uncontacted status, and its phone joins both client phones with " / ".
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            string cliente = ""; 
            cliente = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();

            if(cliente!="")
            {
                var registro = this.erpPropuestaCargaDetalleRutaCollection1.AddNew();

               BusinessObjects.ErpCliente cli= TiendaNegocio.ClienteCN.Devuelve_Cliente_x_codigo(int.Parse(cliente));
                registro.IdCabeceraFk = this.id_detalle;
                registro.CodCliente = int.Parse (cli.ClienteCodigo);
                registro.NombreCliente= cli.ClienteRazonSocial;
                registro.Telefono = cli.ClienteTelefono1 + " / " + cli.ClienteTelefono2;
                registro.Orden = 0;
                registro.TipoContacto = (int)TipoVisita.SIN_CONTACTAR;
                erpPropuestaCargaDetalleRutaCollection1.Save();
            }
        }

        /// <summary>
        /// Builds a new order row in a fresh dataset for the focused row's client, fills it with
        /// defaults and client data, and lets frmDatosPedido edit it.
        /// </summary>
        private void generarPedidoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpPropuestaCargaDetalleRuta registro = (BusinessObjects.ErpPropuestaCargaDetalleRuta)gridView1.GetFocusedRow();
            if (registro == null)
                return;
            TiendaDatos.PedClienteDS ds = new TiendaDatos.PedClienteDS();
            TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow row_nuevo = ds.ERP_PEDIDO_CLIENTE.NewERP_PEDIDO_CLIENTERow();
            row_nuevo.pedidoCliente_Activo = 1;
            row_nuevo.pedidoCliente_Ejercicio = TiendaComun.Funciones.WorkYear;

            DateTime fechamodif = DateTime.Now;

            // When the work year is not the current year, the order is dated the last day of the
            // work year; a work year one behind the current one gives 31 December of that year.
            if (TiendaComun.Funciones.WorkYear != fechamodif.Year.ToString())
                fechamodif = new DateTime(int.Parse(TiendaComun.Funciones.WorkYear), 12, 31);

            row_nuevo.pedidoCliente_FCreacion = DateTime.Now;
            row_nuevo.pedidoCliente_Fecha = fechamodif;
            row_nuevo.pedidoCliente_FMod = DateTime.Now;
            row_nuevo.pedidoCliente_userAlta = TiendaComun.EmpresaData.Usuario;
            row_nuevo.pedidoCliente_userMod = TiendaComun.EmpresaData.Usuario;
            row_nuevo.pedidoCliente_CodCliente = registro.CodCliente.GetValueOrDefault().ToString();
            TiendaNegocio.ClienteCN.InsertarDatosClientePedido(registro.CodCliente.GetValueOrDefault().ToString(), row_nuevo);
            ds.ERP_PEDIDO_CLIENTE.AddERP_PEDIDO_CLIENTERow(row_nuevo);
            galriVik.PedCliente.frmDatosPedido f1 = new galriVik.PedCliente.frmDatosPedido(row_nuevo);
            f1.ShowDialog();
            f1.Dispose();

            // Checks the database after the dialog whether or not it saved anything. The flag is
            // only ever set to true here; btnrefresca_Click is what can clear it.
            bool existe_pedido_sin_finalizado = cliente_tiene_pedido_sin_finalizar(registro.CodCliente.GetValueOrDefault() , this.estado_final_pedido);
            if(existe_pedido_sin_finalizado)
            {
                registro.ExistePedido = true;
                this.erpPropuestaCargaDetalleRutaCollection1.Save();
            }
        }

        /// <summary>
        /// True when at least one order of the client has a status other than the given one; Load
        /// returns whether rows were found.
        /// </summary>
        private bool cliente_tiene_pedido_sin_finalizar(int cliente, int estado)
        {
            BusinessObjects.ErpPedidoClienteCollection lista = new BusinessObjects.ErpPedidoClienteCollection();
            lista.Query.Where(lista.Query.PedidoClienteCodCliente.Equal(cliente) & lista.Query.PedidoClienteEstadoFk.NotEqual(estado));
            return lista.Query.Load();
        }
        private void comprobarSiExistenPedidosToolStripMenuItem_Click(object sender, EventArgs e)
        {

           
        }

        /// <summary>
        /// Recomputes the open-order flag for every loaded row, setting it true or false, then
        /// saves once and refreshes the grid.
        /// </summary>
        private void btnrefresca_Click(object sender, EventArgs e)
        {
            foreach (BusinessObjects.ErpPropuestaCargaDetalleRuta cli in erpPropuestaCargaDetalleRutaCollection1)
            {
                cli.ExistePedido = this.cliente_tiene_pedido_sin_finalizar(cli.CodCliente.GetValueOrDefault(), this.estado_final_pedido);
            }
            this.erpPropuestaCargaDetalleRutaCollection1.Save();

            this.bindingSource1.ResetBindings(false);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid view is read-only, so row changes go only through the menu and toolbar
        /// handlers. The four "Marcar" items carry Tags "0" to "3" and share one handler, and the
        /// three radio buttons share RFultFecha_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmdetallerutacarga));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnrefresca = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.marcarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marcarComoContactadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marcarComoNoVisitarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marcarNoVisitarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.generarPedidoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.erpPropuestaCargaDetalleRutaCollection1 = new BusinessObjects.ErpPropuestaCargaDetalleRutaCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCabeceraFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoContacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltextcontacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colexistepedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.BtnGenerarPropuesta = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edtfecha = new System.Windows.Forms.DateTimePicker();
            this.REspecifica = new System.Windows.Forms.RadioButton();
            this.Rsemana = new System.Windows.Forms.RadioButton();
            this.RFultFecha = new System.Windows.Forms.RadioButton();
            this.btnverpropuesta = new System.Windows.Forms.Button();
            this.chkgenedara = new System.Windows.Forms.CheckBox();
            this.lblfecha = new System.Windows.Forms.Label();
            this.lbldesc = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 729);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Detalle Ruta para Propuesta de Carga";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 729);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.bSalir,
            this.btnrefresca});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 690);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(1008, 39);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 44;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource32.system_users;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(118, 36);
            this.toolStripButton1.Text = "Añadir Cliente";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource32.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(88, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnrefresca
            // 
            this.btnrefresca.Image = Resource22.view_refresh;
            this.btnrefresca.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnrefresca.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnrefresca.Name = "btnrefresca";
            this.btnrefresca.Size = new System.Drawing.Size(201, 36);
            this.btnrefresca.Text = "Comprobar Si Existen Pedidos";
            this.btnrefresca.Click += new System.EventHandler(this.btnrefresca_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 133);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1008, 557);
            this.gridControl1.TabIndex = 45;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.marcarToolStripMenuItem,
            this.marcarComoContactadoToolStripMenuItem,
            this.marcarComoNoVisitarToolStripMenuItem,
            this.marcarNoVisitarToolStripMenuItem,
            this.toolStripSeparator2,
            this.generarPedidoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(237, 120);
            // 
            // marcarToolStripMenuItem
            // 
            this.marcarToolStripMenuItem.Name = "marcarToolStripMenuItem";
            this.marcarToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.marcarToolStripMenuItem.Tag = "0";
            this.marcarToolStripMenuItem.Text = "Marcar  \"Sin Contactar\"";
            this.marcarToolStripMenuItem.Click += new System.EventHandler(this.marcarToolStripMenuItem_Click);
            // 
            // marcarComoContactadoToolStripMenuItem
            // 
            this.marcarComoContactadoToolStripMenuItem.Name = "marcarComoContactadoToolStripMenuItem";
            this.marcarComoContactadoToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.marcarComoContactadoToolStripMenuItem.Tag = "1";
            this.marcarComoContactadoToolStripMenuItem.Text = "Marcar \"Contacto con Pedido\"";
            this.marcarComoContactadoToolStripMenuItem.Click += new System.EventHandler(this.marcarToolStripMenuItem_Click);
            // 
            // marcarComoNoVisitarToolStripMenuItem
            // 
            this.marcarComoNoVisitarToolStripMenuItem.Name = "marcarComoNoVisitarToolStripMenuItem";
            this.marcarComoNoVisitarToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.marcarComoNoVisitarToolStripMenuItem.Tag = "2";
            this.marcarComoNoVisitarToolStripMenuItem.Text = "Marcar \"Contacto Sin Pedido\"";
            this.marcarComoNoVisitarToolStripMenuItem.Click += new System.EventHandler(this.marcarToolStripMenuItem_Click);
            // 
            // marcarNoVisitarToolStripMenuItem
            // 
            this.marcarNoVisitarToolStripMenuItem.Name = "marcarNoVisitarToolStripMenuItem";
            this.marcarNoVisitarToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.marcarNoVisitarToolStripMenuItem.Tag = "3";
            this.marcarNoVisitarToolStripMenuItem.Text = "Marcar \"No Visitar\"";
            this.marcarNoVisitarToolStripMenuItem.Click += new System.EventHandler(this.marcarToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(233, 6);
            // 
            // generarPedidoToolStripMenuItem
            // 
            this.generarPedidoToolStripMenuItem.Name = "generarPedidoToolStripMenuItem";
            this.generarPedidoToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.generarPedidoToolStripMenuItem.Text = "Generar Pedido";
            this.generarPedidoToolStripMenuItem.Click += new System.EventHandler(this.generarPedidoToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpPropuestaCargaDetalleRutaCollection1;
            // 
            // erpPropuestaCargaDetalleRutaCollection1
            // 
            this.erpPropuestaCargaDetalleRutaCollection1.AllowDelete = true;
            this.erpPropuestaCargaDetalleRutaCollection1.AllowEdit = true;
            this.erpPropuestaCargaDetalleRutaCollection1.AllowNew = true;
            this.erpPropuestaCargaDetalleRutaCollection1.EnableHierarchicalBinding = true;
            this.erpPropuestaCargaDetalleRutaCollection1.Filter = "";
            this.erpPropuestaCargaDetalleRutaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPropuestaCargaDetalleRutaCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIdCabeceraFk,
            this.colCodCliente,
            this.colNombreCliente,
            this.colOrden,
            this.colTelefono,
            this.colTipoContacto,
            this.coltextcontacto,
            this.colexistepedido});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colIdCabeceraFk
            // 
            this.colIdCabeceraFk.FieldName = "IdCabeceraFk";
            this.colIdCabeceraFk.Name = "colIdCabeceraFk";
            // 
            // colCodCliente
            // 
            this.colCodCliente.FieldName = "CodCliente";
            this.colCodCliente.Name = "colCodCliente";
            this.colCodCliente.OptionsColumn.ReadOnly = true;
            this.colCodCliente.Visible = true;
            this.colCodCliente.VisibleIndex = 0;
            this.colCodCliente.Width = 79;
            // 
            // colNombreCliente
            // 
            this.colNombreCliente.FieldName = "NombreCliente";
            this.colNombreCliente.Name = "colNombreCliente";
            this.colNombreCliente.OptionsColumn.ReadOnly = true;
            this.colNombreCliente.Visible = true;
            this.colNombreCliente.VisibleIndex = 1;
            this.colNombreCliente.Width = 224;
            // 
            // colOrden
            // 
            this.colOrden.FieldName = "Orden";
            this.colOrden.Name = "colOrden";
            this.colOrden.Width = 123;
            // 
            // colTelefono
            // 
            this.colTelefono.FieldName = "Telefono";
            this.colTelefono.Name = "colTelefono";
            this.colTelefono.OptionsColumn.ReadOnly = true;
            this.colTelefono.Visible = true;
            this.colTelefono.VisibleIndex = 2;
            this.colTelefono.Width = 272;
            // 
            // colTipoContacto
            // 
            this.colTipoContacto.Caption = "Contacto";
            this.colTipoContacto.FieldName = "TipoContacto";
            this.colTipoContacto.Name = "colTipoContacto";
            this.colTipoContacto.Width = 136;
            // 
            // coltextcontacto
            // 
            this.coltextcontacto.Caption = "Contacto";
            this.coltextcontacto.FieldName = "coltextcontacto";
            this.coltextcontacto.Name = "coltextcontacto";
            this.coltextcontacto.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.coltextcontacto.Visible = true;
            this.coltextcontacto.VisibleIndex = 3;
            this.coltextcontacto.Width = 168;
            // 
            // colexistepedido
            // 
            this.colexistepedido.Caption = "Tiene Pedidos";
            this.colexistepedido.FieldName = "ExistePedido";
            this.colexistepedido.Name = "colexistepedido";
            this.colexistepedido.Visible = true;
            this.colexistepedido.VisibleIndex = 4;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "Sin Contactar",
            "Contactado",
            "No Visitar"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.DataSource = this.bindingSource1;
            this.repositoryItemLookUpEdit1.DisplayMember = "TipoContacto";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.BtnGenerarPropuesta);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.btnverpropuesta);
            this.panel3.Controls.Add(this.chkgenedara);
            this.panel3.Controls.Add(this.lblfecha);
            this.panel3.Controls.Add(this.lbldesc);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1008, 100);
            this.panel3.TabIndex = 46;
            // 
            // BtnGenerarPropuesta
            // 
            this.BtnGenerarPropuesta.Location = new System.Drawing.Point(682, 69);
            this.BtnGenerarPropuesta.Name = "BtnGenerarPropuesta";
            this.BtnGenerarPropuesta.Size = new System.Drawing.Size(158, 23);
            this.BtnGenerarPropuesta.TabIndex = 54;
            this.BtnGenerarPropuesta.Text = "Generar Propuesta";
            this.BtnGenerarPropuesta.UseVisualStyleBackColor = true;
            this.BtnGenerarPropuesta.Click += new System.EventHandler(this.BtnGenerarPropuesta_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edtfecha);
            this.groupBox1.Controls.Add(this.REspecifica);
            this.groupBox1.Controls.Add(this.Rsemana);
            this.groupBox1.Controls.Add(this.RFultFecha);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(529, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(447, 66);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fecha de Ventas para Generación de Propuesta";
            // 
            // edtfecha
            // 
            this.edtfecha.Enabled = false;
            this.edtfecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtfecha.Location = new System.Drawing.Point(162, 39);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Size = new System.Drawing.Size(115, 21);
            this.edtfecha.TabIndex = 3;
            // 
            // REspecifica
            // 
            this.REspecifica.AutoSize = true;
            this.REspecifica.Location = new System.Drawing.Point(358, 17);
            this.REspecifica.Name = "REspecifica";
            this.REspecifica.Size = new System.Drawing.Size(85, 17);
            this.REspecifica.TabIndex = 2;
            this.REspecifica.Text = "Especificar";
            this.REspecifica.UseVisualStyleBackColor = true;
            this.REspecifica.CheckedChanged += new System.EventHandler(this.RFultFecha_CheckedChanged);
            // 
            // Rsemana
            // 
            this.Rsemana.AutoSize = true;
            this.Rsemana.Location = new System.Drawing.Point(220, 17);
            this.Rsemana.Name = "Rsemana";
            this.Rsemana.Size = new System.Drawing.Size(132, 17);
            this.Rsemana.TabIndex = 1;
            this.Rsemana.Text = "Una Semana Antes";
            this.Rsemana.UseVisualStyleBackColor = true;
            this.Rsemana.CheckedChanged += new System.EventHandler(this.RFultFecha_CheckedChanged);
            // 
            // RFultFecha
            // 
            this.RFultFecha.AutoSize = true;
            this.RFultFecha.Checked = true;
            this.RFultFecha.Location = new System.Drawing.Point(3, 17);
            this.RFultFecha.Name = "RFultFecha";
            this.RFultFecha.Size = new System.Drawing.Size(211, 17);
            this.RFultFecha.TabIndex = 0;
            this.RFultFecha.TabStop = true;
            this.RFultFecha.Text = "Fecha Ult. Propuesta Misma Ruta";
            this.RFultFecha.UseVisualStyleBackColor = true;
            this.RFultFecha.CheckedChanged += new System.EventHandler(this.RFultFecha_CheckedChanged);
            // 
            // btnverpropuesta
            // 
            this.btnverpropuesta.Location = new System.Drawing.Point(352, 69);
            this.btnverpropuesta.Name = "btnverpropuesta";
            this.btnverpropuesta.Size = new System.Drawing.Size(158, 23);
            this.btnverpropuesta.TabIndex = 52;
            this.btnverpropuesta.Text = "Ver Propuesta Generada";
            this.btnverpropuesta.UseVisualStyleBackColor = true;
            this.btnverpropuesta.Click += new System.EventHandler(this.btnverpropuesta_Click);
            // 
            // chkgenedara
            // 
            this.chkgenedara.AutoSize = true;
            this.chkgenedara.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkgenedara.Enabled = false;
            this.chkgenedara.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkgenedara.Location = new System.Drawing.Point(384, 42);
            this.chkgenedara.Name = "chkgenedara";
            this.chkgenedara.Size = new System.Drawing.Size(81, 17);
            this.chkgenedara.TabIndex = 51;
            this.chkgenedara.Text = "Generada";
            this.chkgenedara.UseVisualStyleBackColor = true;
            // 
            // lblfecha
            // 
            this.lblfecha.AutoSize = true;
            this.lblfecha.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfecha.ForeColor = System.Drawing.Color.DarkRed;
            this.lblfecha.Location = new System.Drawing.Point(133, 49);
            this.lblfecha.Name = "lblfecha";
            this.lblfecha.Size = new System.Drawing.Size(78, 13);
            this.lblfecha.TabIndex = 50;
            this.lblfecha.Text = "Descripción :";
            // 
            // lbldesc
            // 
            this.lbldesc.AutoSize = true;
            this.lbldesc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldesc.ForeColor = System.Drawing.Color.DarkRed;
            this.lbldesc.Location = new System.Drawing.Point(133, 19);
            this.lbldesc.Name = "lbldesc";
            this.lbldesc.Size = new System.Drawing.Size(78, 13);
            this.lbldesc.TabIndex = 49;
            this.lbldesc.Text = "Descripción :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(39, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 48;
            this.label2.Text = "Fecha :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(39, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 47;
            this.label1.Text = "Descripción :";
            // 
            // frmdetallerutacarga
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Name = "frmdetallerutacarga";
            this.Text = "Detalle Ruta para Propuesta de Carga";
            this.Titulo = "Detalle Ruta para Propuesta de Carga";
            this.Load += new System.EventHandler(this.frmdetallerutacarga_Load);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Detail rows of the current header; the grid shows them through bindingSource1, and Save
        /// writes back all pending changes.
        /// </summary>
        private BusinessObjects.ErpPropuestaCargaDetalleRutaCollection erpPropuestaCargaDetalleRutaCollection1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCabeceraFk;
        private DevExpress.XtraGrid.Columns.GridColumn colCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colOrden;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoContacto;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnverpropuesta;
        private System.Windows.Forms.CheckBox chkgenedara;
        private System.Windows.Forms.Label lblfecha;
        private System.Windows.Forms.Label lbldesc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BtnGenerarPropuesta;
        private System.Windows.Forms.DateTimePicker edtfecha;
        private System.Windows.Forms.RadioButton REspecifica;
        private System.Windows.Forms.RadioButton Rsemana;
        private System.Windows.Forms.RadioButton RFultFecha;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        /// <summary>
        /// Unbound column whose text is supplied only by gridView1_CustomDrawCell.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn coltextcontacto;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem marcarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem marcarComoContactadoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem marcarComoNoVisitarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem marcarNoVisitarToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem generarPedidoToolStripMenuItem;
        /// <summary>
        /// Bound to ExistePedido, which generarPedidoToolStripMenuItem_Click and btnrefresca_Click
        /// set.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colexistepedido;
        private System.Windows.Forms.ToolStripButton btnrefresca;
    }
}
