/*
 * Loads one invoice by its id into a bound collection, shows its identifying fields read-only, and
 * lets the user change the observations, agent, date and four free-text fields that are not
 * data-bound. Loading copies those four fields into their editors by hand, and accepting copies
 * them back before saving and closing. The modo flag decides whether the agent, date and three of
 * the text fields stay editable. The date field's final enabled state comes from
 * Funciones.Permite_Saltos_Factura.
 */
using System;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using galriVik.Genericas;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using Ionic.Zip;

namespace galriVik.Facturas
{
	public partial class FrmCambiosFactura : ControlFormulario.FormBase
	{
		/// <summary>
		/// Stays -1 until the constructor sets it; the load query filters on it.
		/// </summary>
		private int id_factura = -1;
		/// <summary>
		/// When false, the load disables the agent, date, title, tender and reference editors; the
		/// legal-reason editor and the observations stay editable either way.
		/// </summary>
		private bool modo = false;

		public FrmCambiosFactura(int _id_factura, bool _modo = false)
		{
			InitializeComponent();
			id_factura = _id_factura;
			modo = _modo;
		}

		private void FrmCambiosFactura_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				e.Handled = true;
				Close();
			}

			// The KeyData.tedita key runs the same save path as the accept button.
			if (e.KeyCode == KeyData.tedita)
			{
				e.Handled = true;
				bAceptar_Click(sender, e);
			}


		}

		private void bAceptar_Click(object sender, EventArgs e)
		{
			// Validate commits the focused control, which may run tCodAgente_Validating, and
			// EndEdit pushes bound values into the row before the unbound fields are copied in and
			// saved.
			Validate();
			bindingSource1.EndEdit();

            // Blank or whitespace-only text is stored as null, otherwise trimmed, so "  X1 " is
            // saved as "X1"; the next three fields follow the same rule.
            if (editreferencia.Text.Trim() != "")
            {
                erpFacturasEmitidasCollection1[0].FacturaReferencia = editreferencia.Text.Trim();
            }
            else erpFacturasEmitidasCollection1[0].FacturaReferencia = null;

            if (editlicitacion.Text.Trim() != "")
            {
                erpFacturasEmitidasCollection1[0].FacturaLicitacion = editlicitacion.Text.Trim();
            }
            else erpFacturasEmitidasCollection1[0].FacturaLicitacion = null;

            if (edittitulo.Text.Trim() != "")
            {
                erpFacturasEmitidasCollection1[0].FacturaTitulo = edittitulo.Text.Trim();
            }
            else erpFacturasEmitidasCollection1[0].FacturaTitulo = null;

            if (editrazon.Text.Trim() != "")
            {
                erpFacturasEmitidasCollection1[0].RazonLegal = editrazon.Text.Trim();
            }
            else erpFacturasEmitidasCollection1[0].RazonLegal = null;

            erpFacturasEmitidasCollection1.Save();

			Close();

		}




		private void bSalir_Click(object sender, EventArgs e)
		{
			Close();
		}



		private void FrmCambiosFactura_Load(object sender, EventArgs e)
		{
			// Clears earlier query conditions so only the id filter applies.
			erpFacturasEmitidasCollection1.QueryReset();
			erpFacturasEmitidasCollection1.Query.Where(erpFacturasEmitidasCollection1.Query.IdFactura.Equal(id_factura));
			erpFacturasEmitidasCollection1.Query.Load();
			// Refreshes the bound controls from the loaded row; the four unbound editors are
			// filled below, with null shown as "".
			bindingSource1.ResetBindings(false);

            if (erpFacturasEmitidasCollection1[0].FacturaTitulo != null)
            {
                edittitulo.Text = erpFacturasEmitidasCollection1[0].FacturaTitulo;
            }
            else edittitulo.Text = "";

            if (erpFacturasEmitidasCollection1[0].FacturaLicitacion != null)
            {
                editlicitacion.Text = erpFacturasEmitidasCollection1[0].FacturaLicitacion;
            }
            else editlicitacion.Text = "";

            if (erpFacturasEmitidasCollection1[0].FacturaReferencia != null)
            {
                editreferencia.Text = erpFacturasEmitidasCollection1[0].FacturaReferencia;
            }
            else editreferencia.Text = "";

            if (erpFacturasEmitidasCollection1[0].RazonLegal != null)
            {
                editrazon.Text = erpFacturasEmitidasCollection1[0].RazonLegal;
            }
            else editrazon.Text = "";


            // Both branches resolve the agent name from its code; only the non-modo branch locks
            // the editors.
            if (modo)
			{
				tCodAgente_Validating(sender, new System.ComponentModel.CancelEventArgs());
			}
			else
			{
				tCodAgente_Validating(sender, new System.ComponentModel.CancelEventArgs());
				albaranCliente_FechaDateTimePicker.Enabled = false;
				tCodAgente.Enabled = false;
				label1.Visible = false;
                edittitulo.Enabled = false;
                editlicitacion.Enabled = false;
                editreferencia.Enabled = false;

            }

            // The next statement sets the date picker's enabled state from
            // Funciones.Permite_Saltos_Factura whatever was set here, so hiding the warning is the
            // lasting effect.
            if (erpFacturasEmitidasCollection1[0].FechaEnvioCliente != null)
            {
                albaranCliente_FechaDateTimePicker.Enabled = false;
                label1.Visible = false;
            }
            albaranCliente_FechaDateTimePicker.Enabled = Funciones.Permite_Saltos_Factura();
        }

        /// <summary>
        /// An empty code clears the field. Non-numeric text makes int.Parse throw, and an unknown
        /// code is treated the same way: the field is cleared and a message shown. e.Cancel is
        /// never set, so focus can still leave.
        /// </summary>
        private void tCodAgente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (tCodAgente.Text != "")
			{
				try
				{
					if (DependientesCN.existe_dependiente(int.Parse(tCodAgente.Text)))
					{
						tAgente.Text = DependientesCN.Dependiente_toString(tCodAgente.Text);
					}
					else
					{
						tCodAgente.Text = "";
						mbox.msgbox("El código de agente introducido no es correcto", true);
					}
				}
				catch
				{
					tCodAgente.Text = "";
					mbox.msgbox("El código de agente introducido no es correcto", true);
				}
			}
			else
				tCodAgente.Text = "";
		}

		private void buscar()
		{
			// An empty string means nothing was picked.
			string cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes, false, false);
			if (cod != "")
			{
				tCodAgente.Text = cod;
				tCodAgente.Focus();
				// Resolves the agent name at once for the picked code.
				tCodAgente_Validating(this, new System.ComponentModel.CancelEventArgs());
			}
		}

		private void tCodAgente_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == KeyData.tbusca)
			{
				buscar();
			}
		}
	}
}
