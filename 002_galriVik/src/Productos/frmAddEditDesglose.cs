/*
 * A dialog that collects an article code, a quantity, an editable description and an order number
 * for one breakdown line. The caller may set texto, orden_, orden_max and no_orden before showing
 * it, and the Load handler applies them. When the code box loses focus, the code is normalised and
 * looked up, which fills the description and chooses the next field to focus. Accept checks the
 * inputs, copies them into Cod, Cant, descripcion and orden_, and sets DialogResult.OK, so the
 * caller reads those fields once the dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using galriVik.Informes;
using System.Linq;
using TiendaNegocio;
using TiendaComun;
using BusinessObjects;
using DevExpress.Utils;

namespace galriVik.Productos
{
    public partial class frmAddEditDesglose : ControlFormulario.FormBase
    {
        public string Cod = "";
        public decimal Cant = 0;
        public string descripcion = "";
        public string texto = "";
        /// <summary>
        /// orden_ is both an input and an output: Load shows it in the order box, and Accept writes
        /// back the chosen value.
        /// </summary>
        public int orden_ = 1;
        /// <summary>
        /// Load applies this as the order box's Maximum after setting its Value, so a larger orden_
        /// is pulled down to it. For example, orden_ 5 with orden_max 3 shows 3.
        /// </summary>
        public int orden_max = 1;
        public bool no_orden = false;
        /// <summary>
        /// Set only by the editing constructor; the Shown handler reads it.
        /// </summary>
        bool modo_edit = false;

        public frmAddEditDesglose()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Editing constructor: it prefills the three boxes and turns on edit mode, so the Shown
        /// handler looks up the existing article.
        /// </summary>
        public frmAddEditDesglose(string codigo, decimal cantidad, string descripcion_)
        {
            InitializeComponent();

            EdtCodigo.Text = codigo;
            EdtCant.Text = cantidad.ToString();
            edtdescripcion.Text = descripcion_;
            modo_edit = true;
        }

        private void frmAddEditDesglose_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }


            // The save key triggers Accept only when Ctrl is not held.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }

            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure, so no result field is written
            // unless every check passes.
            if (EdtCodigo.Text.Trim() == "")
            {
                MessageBox.Show("Debe introducir un código de artículo");
                return;
            }

            if (EdtCant.Text.Trim() == "")
            {
                MessageBox.Show("Debe introducir una cantidad");
                return;
            }

            if (EdtCant.Text.Trim() == "0")
            {
                MessageBox.Show("La cantidad debe ser distinta de cero");
                return;
            }

            try
            {
                // decimal.Parse uses the current culture; the key filter turns any punctuation
                // into a comma, so typing 2.5 yields the text 2,5.
                this.Cant = decimal.Parse(EdtCant.Text);
            }
            catch
            {
                MessageBox.Show("La cantidad introducida es incorrecta");
                return;
            }
            this.Cod = EdtCodigo.Text;
            this.descripcion = edtdescripcion.Text;
            this.orden_ = (int)edtordencap.Value;
            // Results are assigned before DialogResult, because setting it closes a modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Digits, control keys such as Backspace, and separators pass through unchanged. Any
        /// punctuation, including '-' and '.', is replaced by a comma. All other characters are
        /// swallowed.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (char.IsDigit(e.KeyChar) == true)
            {
                e.Handled = false;
                return;
            }
            else
                if (char.IsControl(e.KeyChar) == true)
            {
                e.Handled = false;
                return;
            }
            else
                if (char.IsSeparator(e.KeyChar) == true)
            {
                e.Handled = false;
                return;
            }
            else
                if (char.IsPunctuation(e.KeyChar) == true)
            {
                e.KeyChar = ',';
                e.Handled = false;
                return;
            }
            else
                e.Handled = true;

        }

        private void bttBusqGrupo_Click(object sender, EventArgs e)
        {
            // Selecciona_Articulo returns the chosen code, or an empty string; an empty result
            // clears the box.
            string lf = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.tDefecto, "", false, false);
            if (lf != "")
            {
                EdtCodigo.Text = lf;
                // Focus goes back to the code box, so leaving it runs the Validating lookup for
                // the new code.
                EdtCodigo.Focus();
            }
            else
            {
                EdtCodigo.Text = "";
                EdtCodigo.Focus();
            }
        }

        private void EdtCodigo_TextChanged(object sender, EventArgs e)
        {
        }

        private void EdtCodigo_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == KeyData.tbusca)
            {
                bttBusqGrupo_Click(this, new EventArgs());
                e.Handled = true;
            }

        }

        /// <summary>
        /// Runs only while the code box is enabled. A blank code is accepted and shows a
        /// placeholder description; an unknown code cancels validation so focus stays on the box.
        /// </summary>
        private void EdtCodigo_Validating(object sender, CancelEventArgs e)
        {
			if (EdtCodigo.Enabled)
			{
                if (EdtCodigo.Text.Trim() != "")
				{
					EdtCodigo.Text = ProductoCN.remplaza_asterico(EdtCodigo.Text, EmpresaData.LONCODPRODUCTO);
                    string cod_lin = galriVik.Genericas.Funciones_Estandar.devuelve_cod_articulo_new(EdtCodigo.Text.Trim(), 1);
                    // A result of "-1" keeps the code as typed.
                    if (cod_lin != "-1") EdtCodigo.Text = cod_lin;

					BusinessObjects.ErpProducto l_art = new BusinessObjects.ErpProducto();
					l_art.Query.Where(l_art.Query.ProductoCodigo == EdtCodigo.Text);
					if (l_art.Query.Load())
					{
						edtdescripcion.Text = l_art.ProductoDescripcion;
					}
					else
					{
						MessageBox.Show("Artículo no encontrado");
						e.Cancel = true;
						edtdescripcion.Text = "";
						EdtCodigo.Focus();
					}
				}
				else
				{
					edtdescripcion.Text = "Seleccione Artículo";
				}
			}
        }

		/// <summary>
		/// Looks the code up again. Articles of type "Z" send focus to the now editable
		/// description; other articles go straight to the quantity.
		/// </summary>
		private void EdtCodigo_Validated(object sender, EventArgs e)
		{
			if (EdtCodigo.Enabled)
			{
				BusinessObjects.ErpProducto art = new BusinessObjects.ErpProducto();
				art.Query.Where(art.Query.ProductoCodigo == EdtCodigo.Text);
				if (art.Query.Load())
				{
					edtdescripcion.Enabled = true;

					if (art.ProductoCodTipo == "Z")
					{
						edtdescripcion.Focus();
						edtdescripcion.SelectAll();
					}
					else
						EdtCant.Focus();

				}
				else
					edtdescripcion.Enabled = false;
			}
		}

        private void frmAddEditDesglose_Load(object sender, EventArgs e)
        {
            if (this.texto != "")
            {
                this.Text = texto;
                this.Titulo = texto;
            }

            edtordencap.Value = orden_;
            edtordencap.Maximum = orden_max;
            // With no_orden the order box is hidden, but Accept still returns its value.
            if (no_orden) edtordencap.Visible = false;
        }

        private void frmAddEditDesglose_Shown(object sender, EventArgs e)
        {
            if (modo_edit)
            {
				BusinessObjects.ErpProducto art = new BusinessObjects.ErpProducto();
				art.Query.Where(art.Query.ProductoCodigo == EdtCodigo.Text);
				if (art.Query.Load())
				{
                    // The code box is disabled while focus moves, so its Validating and Validated
                    // handlers, which check Enabled, skip their lookups. It is then enabled again
                    // so the code stays editable.
                    EdtCodigo.Enabled = false;
                    edtdescripcion.Enabled = true;
                    if (art.ProductoCodTipo == "Z")
                    {
                        edtdescripcion.Focus();
                        edtdescripcion.SelectAll();
                    }
                    else
                        EdtCant.Focus();
                    EdtCodigo.Enabled = true;
                }
                else
                    edtdescripcion.Enabled = false;

            }
        }
    }
}
