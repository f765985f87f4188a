/*
 * Event handlers for the activity form. The Validating handlers tidy what the user typed into the
 * client-type, type, state, location, business and client fields, and write the result into the
 * shared ActividadActual object. Code fields are checked with the CrmTipos, CrmEstados and
 * CrmUbicaciones business objects through LoadByPrimaryKey. The toolbar handler reads
 * ActividadActual only after validation and EndEdit, then may pass the appointment to the support
 * form.
 */
namespace galriVik.CRM
{
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using TiendaNegocio;
	using TiendaComun;
	using DevExpress.XtraBars;


	/// <summary>
	/// Summary description for FrmNuevaActividad.
	/// </summary>
	public partial class FrmNuevaActividad : ControlFormulario.FormBase
	{




		#region Metodos Personalizados Para Botoneras

		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{

			// If validation fails nothing happens; EndEdit commits pending edits in bindingSource1
			// before the checks below read ActividadActual.
			if (!this.Validate()) return; bindingSource1.EndEdit();
			// A null client code counts as 0, so both null and 0 are rejected here.
			if (ActividadActual.CodCli.GetValueOrDefault(0) == 0)
			{
				mbox.msgbox("Código de Cliente no seleccionado", false);


			}
			else if (ActividadActual.TipoCli.ToUpper() == "P")
			{

				// Client type "P" is refused, so only a client linked through 'Ir a Cliente'
				// reaches the support form.
				mbox.msgbox("Debe de crear un cliente real del potencial para cargarlo en modulo de soporte. Pulse el Boton 'Ir a Cliente' para enlazarlo con un cliente", false);

			}
			else
			{

				// Two confirmations in order: the support form opens modally with the client code
				// and description, and only after it closes is the user asked to finish, which
				// reuses the btnmodifica_Click handler with the same sender.
				if (mbox.msgbox("¿ Desea Cargar la Cita en el Módulo de Soporte ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
				{

					galriVik.Administracion.FrmSoporte ofrm = new galriVik.Administracion.FrmSoporte();
					ofrm.modo_modal = true;
					ofrm.cliente_clita = ActividadActual.CodCli.GetValueOrDefault();
					ofrm.hmtlcita = ActividadActual.Descripcion;
					ofrm.ShowDialog();
					ofrm.Dispose();

					if (mbox.msgbox("¿ Desea dar la cita por Finalizada ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
					{

						btnmodifica_Click(sender, new EventArgs());


					}

				}
			}

		}

		#endregion


		private void edtcli_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void cmbtipo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Only "R" or "P" survive, ignoring case and spaces, so "  p " becomes "P"; anything
			// else, including empty text, becomes "R".
			if (cmbtipo.Text.Trim() != "")
			{
				if (cmbtipo.Text.Trim().ToUpper() == "R" || cmbtipo.Text.Trim().ToUpper() == "P")
				{
					cmbtipo.Text = cmbtipo.Text.Trim().ToUpper();
					ActividadActual.TipoCli = cmbtipo.Text.Trim().ToUpper();

				}
				else
				{
					cmbtipo.Text = "R";
					ActividadActual.TipoCli = "R";

				}
			}
			else
			{
				cmbtipo.Text = "R";
				ActividadActual.TipoCli = "R";

			}

		}

		/// <summary>
		/// Text is parsed as a CrmTipos key; empty or "0" means none, an unknown key shows a
		/// message, and text that is not a number, such as "abc", is silently reset to 0.
		/// </summary>
		private void btnanota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (btnanota.Text.Trim() != "" && btnanota.Text.Trim() != "0")
			{
				try
				{
					BusinessObjects.CrmTipos ocrmtipo = new BusinessObjects.CrmTipos();
					if (!ocrmtipo.LoadByPrimaryKey(int.Parse(btnanota.Text.Trim())))
					{
						mbox.msgbox("Tipo No Encontrado", false);
						ActividadActual.IdTIpo = 0;
						btnanota.Text = "0";
					}
				}
				catch
				{
					ActividadActual.IdTIpo = 0;
					btnanota.Text = "0";
				}
			}
			else
			{
				ActividadActual.IdTIpo = 0;
				btnanota.Text = "0";
			}
		}



		/// <summary>
		/// Same pattern with CrmEstados, and focus returns to the field when the key is not found.
		/// </summary>
		private void btnestado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (btnestado.Text.Trim() != "" && btnestado.Text.Trim() != "0")
			{
				try
				{
					BusinessObjects.CrmEstados ocrmestado = new BusinessObjects.CrmEstados();
					if (!ocrmestado.LoadByPrimaryKey(int.Parse(btnestado.Text.Trim())))
					{
						mbox.msgbox("Estado No Encontrado", false);
						ActividadActual.IdEstado = 0;
						btnestado.Text = "0";
						btnestado.Focus();
					}
				}
				catch
				{
					ActividadActual.IdEstado = 0;
					btnestado.Text = "0";
				}
			}
			else
			{
				ActividadActual.IdEstado = 0;
				btnestado.Text = "0";
			}
		}

		/// <summary>
		/// Same pattern with CrmUbicaciones, also returning focus on an unknown key.
		/// </summary>
		private void btnubica_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (btnubica.Text.Trim() != "" && btnubica.Text.Trim() != "0")
			{
				try
				{
					BusinessObjects.CrmUbicaciones ocrmubica = new BusinessObjects.CrmUbicaciones();
					if (!ocrmubica.LoadByPrimaryKey(int.Parse(btnubica.Text.Trim())))
					{
						mbox.msgbox("Ubicación No Encontrada", false);
						ActividadActual.IdUbicacion = 0;
						btnubica.Text = "0";
						btnubica.Focus();
					}
				}
				catch
				{
					ActividadActual.IdUbicacion = 0;
					btnubica.Text = "0";
				}
			}
			else
			{
				ActividadActual.IdUbicacion = 0;
				btnubica.Text = "0";
			}
		}


		private void edtnegocio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (edtnegocio.Text.Trim() == "") edtnegocio.Text = "0";
		}

		/// <summary>
		/// An empty client field sets CodCli to 0, which the toolbar handler then rejects.
		/// </summary>
		private void edtcli_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (edtcli.Text.Trim() == "")
			{
				ActividadActual.CodCli = 0;
				edtcli.Text = "0";
			}

		}


		#region Metodos Liberados De Uso
		private void FrmNuevaActividad_Shown(object sender, System.EventArgs e)
		{
			try
			{
				// Running the area handler once on first display sets up the state that depends on
				// it; any exception is ignored.
				this.comboBoxarea_SelectedIndexChanged(this, new EventArgs());
			}
			catch
			{
			}

		}





		private void re_aviso_PopupMenuShowing(object sender, DevExpress.XtraRichEdit.PopupMenuShowingEventArgs e)
		{


			// The menu is rebuilt each time it opens, so removing the handler before adding it
			// keeps add_ItemClick attached only once to the "Agregar al Diccionario" item.
			foreach (object item in ((DevExpress.Utils.Menu.DXSubMenuItem)(e.Menu)).Items)
			{

				if (((DevExpress.Utils.Menu.DXMenuItem)item).Caption == "Agregar al Diccionario")
				{
					((DevExpress.Utils.Menu.DXMenuItem)item).Click -= new EventHandler(add_ItemClick);

					((DevExpress.Utils.Menu.DXMenuItem)item).Click += new EventHandler(add_ItemClick);
				}
			}

		}
		#endregion

		private void btnkitdigital_Click(object sender, EventArgs e)
		{

			// The notification form is shown modally and disposed as soon as it closes.
			galriVik.Notificaciones.FrmNuevaNotificacion ofrm = new galriVik.Notificaciones.FrmNuevaNotificacion();
			ofrm.ShowDialog();
			ofrm.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
