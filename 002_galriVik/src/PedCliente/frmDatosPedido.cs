/*
 * Edits a customer order row and its lines inside the dataset the row belongs to. Load copies the
 * header fields into the boxes, and Guardar writes them back and saves through
 * PedClienteCN.ActualizarDatos. The grid shows the dataset's lines table, filtered by the order's
 * id. Lines are added or changed in frmDatosLineaPedido only after the order has been saved, and
 * each change is saved and the lines reloaded. A new order gets its number from the counter on its
 * first save and stays open, while an existing one closes with OK. The TableNewRow handler hooked
 * on Load is removed again when the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.PedCliente
{
    /// <summary>
    /// A customer order: its header (series, number, year, date, customer) and its lines, edited
    /// on the row the lists hand in and saved with its lines. A new order takes the next number
    /// of its series and year when it is first saved; the customer is required.
    /// </summary>
    public class frmDatosPedido : ControlFormulario.FormBase
    {
        /// <summary>
        /// The row being edited; it may still be Detached, and in that case Guardar adds it to its
        /// table before saving.
        /// </summary>
        private PedClienteDS.ERP_PEDIDO_CLIENTERow _pedido;
        /// <summary>
        /// The dataset that owns _pedido; the lines table, every save and every reload of lines go
        /// through it.
        /// </summary>
        private PedClienteDS _ds;

        /// <summary>The customer the list was filtered on: a new order starts with it.</summary>
        public string clt_pedido = "";
        /// <summary>Set false by a caller that opens the order from a delivery note, not from its quote.</summary>
        public bool nodesdepre = true;
        /// <summary>The delivery note that opened this order (-1 when none).</summary>
        public int albaranprohibido = -1;
        /// <summary>The id of the order once saved (-1 while it is not), for the list to select it.</summary>
        public int id_ped = -1;

        private TextBox txtSerie;
        private TextBox txtNumero;
        private TextBox txtEjercicio;
        private DateTimePicker dtFecha;
        private TextBox txtCodCliente;
        private TextBox txtRazonSocial;
        private DataGridView dgLineas;
        private BindingSource bsLineas;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbttGuardar;
        private ToolStripButton bSalir;
        private ToolStripButton tsbttNuevaLinea;
        private ToolStripButton bGenerarAlbaran;

        public frmDatosPedido(PedClienteDS.ERP_PEDIDO_CLIENTERow pedido)
        {
            _pedido = pedido;
            _ds = (PedClienteDS)pedido.Table.DataSet;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            toolStrip1 = new ToolStrip { Name = "toolStrip1" };
            tsbttGuardar = new ToolStripButton { Text = "Guardar", Name = "tsbttGuardar" };
            bSalir = new ToolStripButton { Text = "Salir", Name = "bSalir" };
            tsbttNuevaLinea = new ToolStripButton { Text = "Nueva Línea", Name = "tsbttNuevaLinea" };
            bGenerarAlbaran = new ToolStripButton { Text = "Generar Albarán", Name = "bGenerarAlbaran" };
            toolStrip1.Items.AddRange(new ToolStripItem[] { tsbttGuardar, tsbttNuevaLinea, bGenerarAlbaran, bSalir });
            tsbttNuevaLinea.Click += new EventHandler(tsbttNuevaLinea_Click);
            bGenerarAlbaran.Click += new EventHandler(bGenerarAlbaran_Click);
            tsbttGuardar.Click += new EventHandler(tsbttGuardar_Click);
            bSalir.Click += new EventHandler(bSalir_Click);

            Panel cabecera = new Panel { Dock = DockStyle.Top, Height = 70 };
            txtSerie = new TextBox { Left = 60, Top = 8, Width = 50, Name = "txtSerie" };
            txtNumero = new TextBox { Left = 170, Top = 8, Width = 80, ReadOnly = true, Name = "txtNumero" };
            txtEjercicio = new TextBox { Left = 320, Top = 8, Width = 50, ReadOnly = true, Name = "txtEjercicio" };
            dtFecha = new DateTimePicker { Left = 430, Top = 8, Width = 120, Format = DateTimePickerFormat.Short, Name = "dtFecha" };
            txtCodCliente = new TextBox { Left = 60, Top = 38, Width = 80, Name = "txtCodCliente" };
            txtRazonSocial = new TextBox { Left = 150, Top = 38, Width = 400, Name = "txtRazonSocial" };
            cabecera.Controls.AddRange(new Control[] {
                new Label { Left = 8, Top = 11, Width = 50, Text = "Serie" }, txtSerie,
                new Label { Left = 118, Top = 11, Width = 50, Text = "Número" }, txtNumero,
                new Label { Left = 258, Top = 11, Width = 60, Text = "Ejercicio" }, txtEjercicio,
                new Label { Left = 378, Top = 11, Width = 50, Text = "Fecha" }, dtFecha,
                new Label { Left = 8, Top = 41, Width = 50, Text = "Cliente" }, txtCodCliente, txtRazonSocial });
            txtCodCliente.Leave += new EventHandler(txtCodCliente_Leave);

            bsLineas = new BindingSource { DataSource = _ds.ERP_PEDIDO_CLIENTE_LINEAS };
            dgLineas = new DataGridView { Dock = DockStyle.Fill, Name = "dgLineas", AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false };
            foreach (string[] c in new string[][] { new[] { "PedCliLinea_CodArticulo", "Artículo" }, new[] { "PedCliLinea_prodDescripcion", "Descripción" },
                new[] { "PedCliLinea_Cantidad", "Cantidad" }, new[] { "PedCliLinea_Precio", "Precio" }, new[] { "PedCliLinea_PorcDto", "% Dto." },
                new[] { "PedCliLinea_PorcIVA", "% IVA" }, new[] { "PedCliLinea_Total", "Total" }, new[] { "PedCliLinea_PdteRecibir", "Pendiente" } })
                dgLineas.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c[0], Name = c[0], HeaderText = c[1] });
            dgLineas.DataSource = bsLineas;
            dgLineas.CellDoubleClick += new DataGridViewCellEventHandler(dgLineas_CellDoubleClick);

            // the header and the lines go in the form's working area (FormBase's gradientPanel1)
            gradientPanel1.Controls.Add(dgLineas);
            gradientPanel1.Controls.Add(cabecera);
            Controls.Add(toolStrip1);
            KeyPreview = true;
            KeyUp += new KeyEventHandler(frmDatosPedido_KeyUp);
            ClientSize = new System.Drawing.Size(760, 460);
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmDatosPedido";
            Text = "Pedido de cliente";
            Load += new EventHandler(frmDatosPedido_Load);
        }

        /// <summary>
        /// True while the row is Added or Detached; adding lines and generating a delivery note are
        /// refused while it holds.
        /// </summary>
        private bool EsNuevo
        {
            get { return _pedido.RowState == DataRowState.Added || _pedido.RowState == DataRowState.Detached; }
        }

        private void frmDatosPedido_Load(object sender, EventArgs e)
        {
            // An existing order loads its lines from the store, while a new one only takes the
            // list's customer and only when the row has none.
            if (!EsNuevo)
                PedClienteCN.CargarLineasPedido(_ds, _pedido.pedidoCliente_Id, true);
            else if (_pedido.IsNull("pedidoCliente_CodCliente") && clt_pedido != "")
                _pedido.pedidoCliente_CodCliente = clt_pedido;
            // A row with no series gets the default order series, or empty when none is set, which
            // Guardar then rejects.
            if (_pedido.IsNull("pedidoCliente_Serie"))
                _pedido.pedidoCliente_Serie = SeriesData.SERIEPEDIDOCLI ?? "";
            txtSerie.Text = _pedido.pedidoCliente_Serie;
            txtSerie.ReadOnly = !EsNuevo;
            txtNumero.Text = _pedido.IsNull("pedidoCliente_Num") ? "" : _pedido.pedidoCliente_Num.ToString();
            // A new order defaults to the current year and today's date; its number stays blank
            // until the first save.
            txtEjercicio.Text = _pedido.IsNull("pedidoCliente_Ejercicio") ? DateTime.Now.Year.ToString() : _pedido.pedidoCliente_Ejercicio;
            dtFecha.Value = _pedido.IsNull("pedidoCliente_Fecha") ? DateTime.Now : _pedido.pedidoCliente_Fecha;
            txtCodCliente.Text = _pedido.IsNull("pedidoCliente_CodCliente") ? "" : _pedido.pedidoCliente_CodCliente;
            txtRazonSocial.Text = _pedido.IsNull("pedidoCliente_clirazonSocial") ? "" : _pedido.pedidoCliente_clirazonSocial;
            // The lines table can hold other orders' lines, so the grid is filtered to this id; an
            // id of 12, for example, gives "PedCliLinea_pedido_fk = 12".
            bsLineas.Filter = "PedCliLinea_pedido_fk = " + _pedido.pedidoCliente_Id;
            // The table outlives the form, which is why OnFormClosed removes this handler.
            _ds.ERP_PEDIDO_CLIENTE_LINEAS.TableNewRow += ERP_PEDIDO_CLIENTE_LINEAS_TableNewRow;
        }

        private void ERP_PEDIDO_CLIENTE_LINEAS_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            // a line typed in the grid belongs to this order (a new order's lines follow its id when it is saved)
            e.Row["PedCliLinea_pedido_fk"] = _pedido.pedidoCliente_Id;
        }

        private void txtCodCliente_Leave(object sender, EventArgs e)
        {
            ErpCliente cliente = new ErpCliente();
            // The query is built even for a blank code, but Load only runs for a non-blank one; an
            // unknown code leaves the company name as typed.
            cliente.Query.Where(cliente.Query.ClienteCodigo == txtCodCliente.Text.Trim());
            if (txtCodCliente.Text.Trim() != "" && cliente.Query.Load())
                txtRazonSocial.Text = cliente.ClienteRazonSocial;
        }

        private void tsbttGuardar_Click(object sender, EventArgs e)
        {
            // Validate and EndEdit commit any pending edit in the focused control and in the
            // current line before the fields are read.
            Validate();
            bsLineas.EndEdit();
            if (txtCodCliente.Text.Trim() == "")
            {
                mbox.msgbox("Especifique el cliente del pedido", false);
                txtCodCliente.Focus();
                return;
            }
            if (txtSerie.Text.Trim() == "")
            {
                mbox.msgbox("Especifica una serie válida", false);
                txtSerie.Focus();
                return;
            }
            // The new state is read before the save, because the save can change RowState and the
            // close decision at the end depends on it.
            bool nuevo = EsNuevo;
            _pedido.pedidoCliente_Serie = txtSerie.Text.Trim();
            _pedido.pedidoCliente_Ejercicio = txtEjercicio.Text;
            _pedido.pedidoCliente_Fecha = dtFecha.Value.Date;
            _pedido.pedidoCliente_CodCliente = txtCodCliente.Text.Trim();
            _pedido.pedidoCliente_clirazonSocial = txtRazonSocial.Text;
            _pedido.pedidoCliente_FMod = DateTime.Now;
            _pedido.pedidoCliente_userMod = EmpresaData.Usuario;
            if (nuevo && !_pedido.IsNull("pedidoCliente_estado_fk"))
                _pedido.pedidoCliente_estado_desc = EstadoPedClienteCN.EstadoToString(_pedido.pedidoCliente_estado_fk);
            // The counter for this type, year and series is only drawn when the new row has no
            // number, so a number that is already set is kept.
            if (nuevo && _pedido.IsNull("pedidoCliente_Num"))
                _pedido.pedidoCliente_Num = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.PedidoCliente, _pedido.pedidoCliente_Ejercicio, _pedido.pedidoCliente_Serie);
            // A Detached row is not in any table, so it is added first for ActualizarDatos to
            // include it.
            if (_pedido.RowState == DataRowState.Detached)
                _ds.ERP_PEDIDO_CLIENTE.AddERP_PEDIDO_CLIENTERow(_pedido);
            PedClienteCN.ActualizarDatos(_ds, true);
            id_ped = _pedido.pedidoCliente_Id;
            txtNumero.Text = _pedido.pedidoCliente_Num.ToString();
            txtSerie.ReadOnly = true;
            // The filter is applied again with the id the row holds after the save.
            bsLineas.Filter = "PedCliLinea_pedido_fk = " + _pedido.pedidoCliente_Id;
            // a new order stays open once saved, so its lines can be added next
            if (!nuevo)
                DialogResult = DialogResult.OK;
        }

        private void frmDatosPedido_KeyUp(object sender, KeyEventArgs e)
        {
            // The KeyData keys map to adding a line (tnuevo), editing the current one (ttarifa)
            // and generating a delivery note (trefrescar).
            if (e.KeyCode == KeyData.tnuevo) tsbttNuevaLinea_Click(sender, e);
            else if (e.KeyCode == KeyData.ttarifa) ModificaLinea();
            else if (e.KeyCode == KeyData.trefrescar) bGenerarAlbaran_Click(sender, e);
        }

        /// <summary>A new line of the saved order, typed in the line card as the serving card does it.</summary>
        private void tsbttNuevaLinea_Click(object sender, EventArgs e)
        {
            // A line's foreign key needs the order's id, so lines wait until the order has been
            // saved.
            if (EsNuevo)
            {
                mbox.msgbox("Guarde el pedido antes de añadir líneas", false);
                return;
            }
            PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea = _ds.ERP_PEDIDO_CLIENTE_LINEAS.NewERP_PEDIDO_CLIENTE_LINEASRow();
            linea.PedCliLinea_pedido_fk = _pedido.pedidoCliente_Id;
            linea.PedCliLinea_CodAlmacen = UsuarioData.Almacen;
            linea.PedCliLinea_AlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);
            // The line is in the table before the card opens; whether the card returns OK or not,
            // the lines are reloaded afterwards.
            _ds.ERP_PEDIDO_CLIENTE_LINEAS.AddERP_PEDIDO_CLIENTE_LINEASRow(linea);
            frmDatosLineaPedido frm = new frmDatosLineaPedido(linea, "", "", TarifasCN.ModoTarifa.ventas, 0, false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The whole quantity starts as pending, and the line's cost (0 when null) is
                // passed on as its price.
                linea.PedCliLinea_PdteRecibir = linea.PedCliLinea_Cantidad;
                decimal precio = linea.IsPedCliLinea_CostoNull() ? 0 : linea.PedCliLinea_Costo;
                // The line is saved first so that it has its stored id before the extra line data
                // and nested discounts are written against that id.
                PedClienteCN.ActualizarDatos(_ds, true);
                int id = PedClienteCN.Rellena_Nuevos_Datos_Linea_PedidoCli_Nueva(linea.PedCliLinea_Id, linea.PedCliLinea_pedido_fk, linea.PedCliLinea_CodArticulo,
                    linea.PedCliLinea_CodAlmacen, precio, frm.precio_compra_medio, frm.starifa, frm.unidades_alquiler, false);
                Genericas.Funciones_Estandar.Actualizar_descuentos_anidados(id, frm.descuentos, 2, "");
            }
            frm.Dispose();
            PedClienteCN.CargarLineasPedido(_ds, _pedido.pedidoCliente_Id, true);
            bsLineas.ResetBindings(false);
        }

        /// <summary>The current line opened in the line card.</summary>
        private void ModificaLinea()
        {
            // With no current line, for example when the filtered grid is empty, nothing opens.
            if (bsLineas.Current == null) return;
            PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea = (PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)((DataRowView)bsLineas.Current).Row;
            frmDatosLineaPedido frm = new frmDatosLineaPedido(linea, "", "", TarifasCN.ModoTarifa.ventas, 0, false);
            // Only an accepted card is saved, but the lines are reloaded either way so the grid
            // matches the store.
            if (frm.ShowDialog() == DialogResult.OK)
                PedClienteCN.ActualizarDatos(_ds, true);
            frm.Dispose();
            PedClienteCN.CargarLineasPedido(_ds, _pedido.pedidoCliente_Id, true);
            bsLineas.ResetBindings(false);
        }

        private void dgLineas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) ModificaLinea();
        }

        /// <summary>The saved order served to a customer delivery note (what is pending of each line).</summary>
        private void bGenerarAlbaran_Click(object sender, EventArgs e)
        {
            // Only a saved order can be served; the dialog gets one-item lists with this order's
            // id and series.
            if (EsNuevo) return;
            Clientes.frmGenAlbPedido frm = new Clientes.frmGenAlbPedido(new System.Collections.Generic.List<int> { _pedido.pedidoCliente_Id },
                new System.Collections.Generic.List<string> { _pedido.pedidoCliente_Serie });
            if (frm.ShowDialog(this) == DialogResult.OK)
                PedClienteCN.CargarLineasPedido(_ds, _pedido.pedidoCliente_Id, true);
            frm.Dispose();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The lines table outlives this form, so the handler is removed so that new rows no
            // longer call into a closed form.
            _ds.ERP_PEDIDO_CLIENTE_LINEAS.TableNewRow -= ERP_PEDIDO_CLIENTE_LINEAS_TableNewRow;
            base.OnFormClosed(e);
        }
    }
}
