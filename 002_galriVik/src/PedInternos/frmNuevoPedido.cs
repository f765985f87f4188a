/*
 * Edits the order row the caller passes in, in place. Load lists every warehouse except the row's
 * origin, as "code - name", and shows the row's quantity. Aceptar checks the input, writes the
 * destination, quantity and comment into the row, and closes with OK. Cancelar closes through its
 * DialogResult and leaves the row untouched.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using TiendaDatos;

namespace galriVik.PedInternos
{
    /// <summary>
    /// A new internal order of one product: the warehouse it is asked from, the quantity and a
    /// comment, written into the row the product list hands in. OK only with a warehouse and a
    /// quantity above zero; the caller saves the row.
    /// </summary>
    public class frmNuevoPedido : ControlFormulario.FormBase
    {
        private PedidosInternosDS.ERP_PEDIDOS_INTERNOSRow _pedido;
        private ComboBox cmbAlmacen;
        private NumericUpDown numCantidad;
        private TextBox txtComentario;
        private Button btnAceptar;
        private Button btnCancelar;

        public frmNuevoPedido(PedidosInternosDS.ERP_PEDIDOS_INTERNOSRow pedido)
        {
            _pedido = pedido;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Label lblProducto = new Label { Left = 12, Top = 12, Width = 360, Text = "Producto: " + _pedido.interno_codProducto };
            Label lblAlmacen = new Label { Left = 12, Top = 42, Width = 110, Text = "Pedir a almacén" };
            cmbAlmacen = new ComboBox { Left = 130, Top = 40, Width = 240, DropDownStyle = ComboBoxStyle.DropDownList, Name = "cmbAlmacen" };
            Label lblCantidad = new Label { Left = 12, Top = 72, Width = 110, Text = "Cantidad" };
            numCantidad = new NumericUpDown { Left = 130, Top = 70, Width = 120, DecimalPlaces = TiendaComun.EmpresaData.DECIMALES, Maximum = 999999999, Name = "numCantidad" };
            Label lblComentario = new Label { Left = 12, Top = 102, Width = 110, Text = "Comentario" };
            txtComentario = new TextBox { Left = 130, Top = 100, Width = 240, Height = 60, Multiline = true, Name = "txtComentario" };
            btnAceptar = new Button { Left = 214, Top = 172, Width = 75, Text = "Aceptar", Name = "btnAceptar" };
            btnCancelar = new Button { Left = 295, Top = 172, Width = 75, Text = "Cancelar", DialogResult = DialogResult.Cancel, Name = "btnCancelar" };
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            Controls.AddRange(new Control[] { lblProducto, lblAlmacen, cmbAlmacen, lblCantidad, numCantidad, lblComentario, txtComentario, btnAceptar, btnCancelar });
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(384, 210);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmNuevoPedido";
            Text = "Nuevo pedido interno";
            Load += new EventHandler(frmNuevoPedido_Load);
        }

        private void frmNuevoPedido_Load(object sender, EventArgs e)
        {
            ErpAlmacenCollection almacenes = new ErpAlmacenCollection();
            almacenes.Query.Where(almacenes.Query.AlmacenCodigo.NotEqual(_pedido.interno_alm_origen));
            almacenes.Query.OrderBy(almacenes.Query.AlmacenCodigo.Ascending);
            almacenes.Query.Load();
            foreach (ErpAlmacen a in almacenes)
                cmbAlmacen.Items.Add(a.AlmacenCodigo + " - " + a.AlmacenNombre);
            // If there is no other warehouse, nothing is selected, and Aceptar then refuses to
            // continue.
            if (cmbAlmacen.Items.Count > 0)
                cmbAlmacen.SelectedIndex = 0;
            // The row's quantity must lie between 0 and 999999999, the control's range, or setting
            // Value throws.
            numCantidad.Value = _pedido.interno_cantidad_pedida;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (cmbAlmacen.SelectedIndex < 0)
            {
                mbox.msgbox("Seleccione el almacén al que se pide", false);
                return;
            }
            // Minimum stays at 0, so the control cannot go negative and this check only stops
            // zero.
            if (numCantidad.Value <= 0)
            {
                mbox.msgbox("La cantidad pedida debe ser mayor que cero", false);
                numCantidad.Focus();
                return;
            }
            string almacen = cmbAlmacen.SelectedItem.ToString();
            // The code is the text before the first " - ", so "03 - Norte" gives "03".
            _pedido["interno_alm_destino"] = almacen.Substring(0, almacen.IndexOf(" - "));
            _pedido.interno_cantidad_pedida = numCantidad.Value;
            // An empty or whitespace-only comment is stored as a single space. Any other text is
            // stored as typed, without trimming.
            _pedido.interno_comentario = txtComentario.Text.Trim() == "" ? " " : txtComentario.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
