/*
 * Creates or edits one production order and, on accepting, saves it and builds its phases from the
 * chosen recipe. The int constructor loads the order and locks its product, or starts a new row
 * with the user's warehouse preselected. CargaEscandallos fills cmbEscandallo and the escandallos
 * list side by side, so a combo index picks the recipe id at the same index. Leaving the product
 * box looks up the description and reloads the recipes. btnAceptar_Click validates the input,
 * writes the fields, sets starting values only for a new order, saves, then generates phases only
 * when the order has none.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;

namespace galriVik.Fabricacion
{
    /// <summary>
    /// A production order made by hand (id -1) or an order still without its recipe: the product
    /// made, the quantity, the date, the lot and the warehouse it goes to, and the recipe
    /// (escandallo) of the product it follows. Accepting saves the order and fills it from the
    /// recipe as the manufacturing proposal does (phases, processes, materials); with "Iniciar"
    /// ticked the order's id comes back in inicia_auto for the caller to run it (-1 otherwise).
    /// </summary>
    public class frmOrdenProduccion : ControlFormulario.FormBase
    {
        /// <summary>
        /// Set only in btnAceptar_Click when chkIniciar is visible and ticked. The checkbox is
        /// hidden for a loaded order, so only a new order can return its id here.
        /// </summary>
        public int inicia_auto = -1;

        private ErpOrdenProduccion orden = new ErpOrdenProduccion();
        /// <summary>
        /// Ids of the active recipes, kept in the same order as the items of cmbEscandallo. Both
        /// are cleared and refilled together in CargaEscandallos.
        /// </summary>
        private readonly List<int> escandallos = new List<int>();
        private TextBox txtProducto;
        private Label lblDescripcion;
        private TextBox txtCantidad;
        private DateTimePicker dtFecha;
        private TextBox txtLote;
        private ComboBox cmbAlmacen;
        private ComboBox cmbEscandallo;
        private CheckBox chkIniciar;
        private Button btnAceptar;
        private Button btnCancelar;

        public frmOrdenProduccion(int idOrden)
        {
            InitializeComponent();
            CMBHelper.CargarAlmacenes(cmbAlmacen);
            // The order is loaded only when an id is given and LoadByPrimaryKey succeeds.
            // Otherwise control falls to the else branch and a new row is used.
            if (idOrden != -1 && orden.LoadByPrimaryKey(idOrden))
            {
                txtProducto.Text = orden.OrdenCodigoproducto;
                txtProducto.ReadOnly = true;
                lblDescripcion.Text = orden.OrdenDescripcionproducto;
                // A null quantity shows as 0.00. btnAceptar_Click parses this text again and
                // rejects anything that is not above zero.
                txtCantidad.Text = orden.OrdenCantidad.GetValueOrDefault().ToString("N2");
                // A null date shows as today.
                dtFecha.Value = orden.OrdenFecha.GetValueOrDefault(DateTime.Today);
                txtLote.Text = orden.OrdenLote;
                if (orden.OrdenAlmacendestino != null) cmbAlmacen.SelectedValue = orden.OrdenAlmacendestino;
                // Hidden here so that the Visible test in btnAceptar_Click never sets inicia_auto
                // for an existing order.
                chkIniciar.Visible = false;
                CargaEscandallos();
            }
            else
            {
                // Starts from a fresh entity both when the id is -1 and when the load failed.
                // AddNew prepares it as a new row for Save.
                orden = new ErpOrdenProduccion();
                orden.AddNew();
                if (UsuarioData.Almacen != null) cmbAlmacen.SelectedValue = UsuarioData.Almacen;
            }
        }

        /// <summary>The order just saved in the collection (the part of an order left to make), to choose its recipe.</summary>
        public frmOrdenProduccion(ErpOrdenProduccionCollection coleccion)
            : this(coleccion.Count > 0 ? coleccion[coleccion.Count - 1].OrdenId.GetValueOrDefault(-1) : -1)
        {
        }

        /// <summary>
        /// Lists the recipes of the product code in txtProducto, skipping inactive ones. Preselects
        /// the one marked as default, or the first.
        /// </summary>
        private void CargaEscandallos()
        {
            cmbEscandallo.Items.Clear();
            escandallos.Clear();
            ErpEscandalloCollection col = new ErpEscandalloCollection();
            col.Query.Where(col.Query.EscandalloCodigoProducto == txtProducto.Text.Trim());
            // When no recipe is found both lists stay empty and nothing is selected, so
            // btnAceptar_Click refuses to save.
            if (!col.Query.Load()) return;
            int defecto = 0;
            foreach (ErpEscandallo e in col)
            {
                // A null EscandalloActivo is not equal to false, so only recipes explicitly marked
                // inactive are skipped.
                if (e.EscandalloActivo == false) continue;
                // defecto takes the position the recipe is about to get, which matches its combo
                // index. With two defaults the later one wins. With none, index 0 is selected.
                if (e.EscandalloPordefecto.GetValueOrDefault()) defecto = escandallos.Count;
                escandallos.Add(e.EscandalloId.GetValueOrDefault());
                // Shows the id as text when the recipe has no description.
                cmbEscandallo.Items.Add(e.EscandalloDescripcion ?? e.EscandalloId.ToString());
            }
            if (escandallos.Count > 0) cmbEscandallo.SelectedIndex = defecto;
        }

        private void txtProducto_Leave(object sender, EventArgs e)
        {
            // A read-only product box means a loaded order whose product cannot change, so there
            // is nothing to look up.
            if (txtProducto.ReadOnly) return;
            ErpProducto p = new ErpProducto();
            p.Query.Where(p.Query.ProductoCodigo == txtProducto.Text.Trim());
            // An unknown code leaves the description empty, and btnAceptar_Click treats an empty
            // description as a missing product.
            lblDescripcion.Text = p.Query.Load() ? p.ProductoDescripcion : "";
            CargaEscandallos();
        }

        private void InitializeComponent()
        {
            this.txtProducto = new TextBox();
            this.lblDescripcion = new Label();
            this.txtCantidad = new TextBox();
            this.dtFecha = new DateTimePicker();
            this.txtLote = new TextBox();
            this.cmbAlmacen = new ComboBox();
            this.cmbEscandallo = new ComboBox();
            this.chkIniciar = new CheckBox();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            this.gradientPanel1.SuspendLayout();
            this.SuspendLayout();
            string[] rotulos = { "Producto :", "Cantidad :", "Fecha :", "Lote :", "Almacén destino :", "Escandallo :" };
            for (int i = 0; i < rotulos.Length; i++)
            {
                Label l = new Label { Text = rotulos[i] };
                l.SetBounds(15, 45 + i * 30, 110, 20);
                this.gradientPanel1.Controls.Add(l);
            }
            this.txtProducto.SetBounds(130, 43, 120, 20);
            this.txtProducto.Leave += new EventHandler(this.txtProducto_Leave);
            this.lblDescripcion.SetBounds(260, 45, 260, 20);
            this.txtCantidad.SetBounds(130, 73, 100, 20);
            this.dtFecha.SetBounds(130, 103, 120, 20);
            this.dtFecha.Format = DateTimePickerFormat.Short;
            this.txtLote.SetBounds(130, 133, 150, 20);
            this.cmbAlmacen.SetBounds(130, 163, 220, 21);
            this.cmbAlmacen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEscandallo.SetBounds(130, 193, 260, 21);
            this.cmbEscandallo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.chkIniciar.SetBounds(130, 225, 260, 20);
            this.chkIniciar.Text = "Iniciar la producción al aceptar";
            this.btnAceptar.SetBounds(310, 260, 100, 30);
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            this.btnCancelar.SetBounds(420, 260, 100, 30);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.gradientPanel1.Controls.AddRange(new Control[] { this.txtProducto, this.lblDescripcion, this.txtCantidad, this.dtFecha, this.txtLote, this.cmbAlmacen, this.cmbEscandallo, this.chkIniciar, this.btnAceptar, this.btnCancelar });
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(535, 350);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmOrdenProduccion";
            this.Titulo = "Orden de producción";
            this.gradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Checks product, quantity and recipe in that order and stops at the first failure without
        /// touching the order.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            decimal cantidad;
            if (lblDescripcion.Text.Trim() == "")
            {
                mbox.msgbox("Indique un producto existente", false);
                return;
            }
            // Input such as "0", "-5" or "abc" is rejected. Parsing uses the current culture.
            if (!decimal.TryParse(txtCantidad.Text.Trim(), out cantidad) || cantidad <= 0)
            {
                mbox.msgbox("Indique la cantidad a producir", false);
                return;
            }
            if (cmbEscandallo.SelectedIndex < 0)
            {
                mbox.msgbox("Debe seleccionar un escandallo", false);
                return;
            }
            // Read before any field is written or Save runs, so it reflects whether the order had
            // an id when the form opened.
            bool nueva = !orden.OrdenId.HasValue;
            orden.OrdenCodigoproducto = txtProducto.Text.Trim();
            orden.OrdenDescripcionproducto = lblDescripcion.Text;
            orden.OrdenCantidad = cantidad;
            orden.OrdenFecha = dtFecha.Value.Date;
            orden.OrdenLote = txtLote.Text.Trim();
            orden.OrdenAlmacendestino = cmbAlmacen.SelectedValue == null ? null : cmbAlmacen.SelectedValue.ToString();
            orden.OrdenEscandalloid = escandallos[cmbEscandallo.SelectedIndex];
            if (nueva)
            {
                // State, flags, real quantity and cost are set only on creation, so editing an
                // order does not reset its progress.
                orden.OrdenCantidadreal = cantidad;
                orden.OrdenProduccionpropia = true;
                orden.OrdenEstado = "PENDIENTE";
                orden.OrdenFinalizada = false;
                orden.OrdenIniciada = false;
                orden.OrdenCosteproduccion = 0;
            }
            orden.Save();
            // Phases are generated only for an order without phases. Choosing another recipe for
            // an order that already has phases does not rebuild them.
            if (orden.ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid.Count == 0)
                frmPropuestaFabricacion.GeneraFasesDeEscandallo(orden, orden.OrdenEscandalloid.GetValueOrDefault());
            if (chkIniciar.Visible && chkIniciar.Checked) inicia_auto = orden.OrdenId.GetValueOrDefault();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
