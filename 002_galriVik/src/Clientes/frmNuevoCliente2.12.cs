/*
 * Event handlers for the client form. Entering a billing postal-code box records its value, and
 * Validated looks up only changed codes to fill the billing province and locality in the text
 * boxes and the current ERP_CLIENTE row. Each such fill calls that field's Validating handler.
 * Buttons that open related dialogs first call guarda_todo and only proceed if it returns true;
 * most then reload the client through recarga_cliente. Other handlers clear over-long postal
 * codes, recompute the accounting code after the fiscal id changes, delete a client's pending
 * signatures and dispose components.
 */
using ControlFormulario;
using System;
using System.Data;
using System.Windows.Forms;

namespace galriVik.Clientes
{
	public partial class frmNuevoCliente2 : FormBase
	{
		/// <summary>
		/// Runs only when the text differs from cod_postal_fac_ant, captured in tCPFact_Enter, and
		/// is not empty, so leaving the box unchanged does not redo the lookup or reopen the
		/// chooser dialog.
		/// </summary>
		private void tCPFact_Validated(object sender, EventArgs e)
		{
			string str = this.tCPFact.Text;
			if (str != this.cod_postal_fac_ant && str.Length > 0)
			{
				string text = "00000";
				// Left-pads short codes with zeros to five characters: "8001" has length 4,
				// Substring(1, 1) gives "0", and the result is "08001"; a one-character code gets
				// "0000".
				if (str.Length < 5)
				{
					str = text.Substring(1, 5 - str.Length) + str;
				}
				// Filters the postal-code view by the padded code; the branches below handle one
				// match, several matches and no match.
				BusinessObjects.ErpVistaCodpostalCollection erpVistaCodpostalCollection = new BusinessObjects.ErpVistaCodpostalCollection();
				erpVistaCodpostalCollection.Query.Where(new object[]
				{
					erpVistaCodpostalCollection.Query.CodPostal.Equal(str)
				});
				if (erpVistaCodpostalCollection.Query.Load())
				{
					// With one match and a non-blank CodPoblacion, the province is the first two
					// characters of the padded code ("08001" gives "08") and the locality is the
					// view's CodPoblacion. With one match but a blank CodPoblacion nothing is
					// changed.
					if (erpVistaCodpostalCollection.Count == 1)
					{
						if (((BusinessObjects.esErpVistaCodpostal)erpVistaCodpostalCollection[0]).CodPoblacion.Trim() != "")
						{
							TiendaDatos.ClienteDS.ERP_CLIENTERow erp_CLIENTERow = (TiendaDatos.ClienteDS.ERP_CLIENTERow)((DataRowView)this.eRP_CLIENTEBindingSource.Current).Row;
							// Each value is written both to the text box and to the bound row,
							// then the field's Validating handler is invoked directly with a fresh
							// CancelEventArgs, so its own checks run even though focus never
							// entered that box.
							this.tCodProvFact.Text = str.Substring(0, 2);
							erp_CLIENTERow.cliente_provinciaFact = this.tCodProvFact.Text;
							this.tCodProvFact_Validating(this.tCodProvFact, new System.ComponentModel.CancelEventArgs());
							this.tCodLocFact.Text = ((BusinessObjects.esErpVistaCodpostal)erpVistaCodpostalCollection[0]).CodPoblacion;
							erp_CLIENTERow.cliente_localidadFact = this.tCodLocFact.Text;
							this.tCodLocFact_Validating(this.tCodLocFact, new System.ComponentModel.CancelEventArgs());
							return;
						}
					}
					else
					{
						// Several matches: the user picks one in FrmListadoPostal, and
						// seleccionado holds the chosen view Id or -1 when nothing was chosen.
						FrmListadoPostal frmListadoPostal = new FrmListadoPostal(str);
						frmListadoPostal.ShowDialog();
						frmListadoPostal.Dispose();
						if (frmListadoPostal.seleccionado != -1)
						{
							BusinessObjects.ErpVistaCodpostal erpVistaCodpostal = new BusinessObjects.ErpVistaCodpostal();
							erpVistaCodpostal.Query.Where(new object[]
							{
								erpVistaCodpostal.Query.Id.Equal(frmListadoPostal.seleccionado)
							});
							// The chosen row is reloaded by Id, and the province is taken from
							// that row's own CodPostal rather than from the typed text. If the Id
							// does not load, nothing is changed.
							if (erpVistaCodpostal.Query.Load())
							{
								TiendaDatos.ClienteDS.ERP_CLIENTERow erp_CLIENTERow2 = (TiendaDatos.ClienteDS.ERP_CLIENTERow)((DataRowView)this.eRP_CLIENTEBindingSource.Current).Row;
								this.tCodProvFact.Text = ((BusinessObjects.esErpVistaCodpostal)erpVistaCodpostal).CodPostal.Substring(0, 2);
								erp_CLIENTERow2.cliente_provinciaFact = this.tCodProvFact.Text;
								this.tCodProvFact_Validating(this.tCodProvFact, new System.ComponentModel.CancelEventArgs());
								this.tCodLocFact.Text = ((BusinessObjects.esErpVistaCodpostal)erpVistaCodpostal).CodPoblacion;
								erp_CLIENTERow2.cliente_localidadFact = this.tCodLocFact.Text;
								this.tCodLocFact_Validating(this.tCodLocFact, new System.ComponentModel.CancelEventArgs());
								return;
							}
						}
						else
						{
							// No choice made: the province comes from the typed code and the
							// locality from the first row of the earlier lookup.
							TiendaDatos.ClienteDS.ERP_CLIENTERow erp_CLIENTERow3 = (TiendaDatos.ClienteDS.ERP_CLIENTERow)((DataRowView)this.eRP_CLIENTEBindingSource.Current).Row;
							this.tCodProvFact.Text = str.Substring(0, 2);
							erp_CLIENTERow3.cliente_provinciaFact = this.tCodProvFact.Text;
							this.tCodProvFact_Validating(this.tCodProvFact, new System.ComponentModel.CancelEventArgs());
							this.tCodLocFact.Text = ((BusinessObjects.esErpVistaCodpostal)erpVistaCodpostalCollection[0]).CodPoblacion;
							erp_CLIENTERow3.cliente_localidadFact = this.tCodLocFact.Text;
							this.tCodLocFact_Validating(this.tCodLocFact, new System.ComponentModel.CancelEventArgs());
							return;
						}
					}
				}
				else
				{
					// No postal-code match: both billing province and locality are cleared in the
					// box and the row, and their validators run on the empty values.
					TiendaDatos.ClienteDS.ERP_CLIENTERow erp_CLIENTERow4 = (TiendaDatos.ClienteDS.ERP_CLIENTERow)((DataRowView)this.eRP_CLIENTEBindingSource.Current).Row;
					this.tCodProvFact.Text = "";
					erp_CLIENTERow4.cliente_provinciaFact = "";
					this.tCodProvFact_Validating(this.tCodProvFact, new System.ComponentModel.CancelEventArgs());
					this.tCodLocFact.Text = "";
					erp_CLIENTERow4.cliente_localidadFact = this.tCodLocFact.Text;
					this.tCodLocFact_Validating(this.tCodLocFact, new System.ComponentModel.CancelEventArgs());
				}
			}
		}

		private void Cliente_codPostalEnvioTextBox_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void tCPFact_KeyUp(object sender, KeyEventArgs e)
		{
		}

		/// <summary>
		/// The Enter handlers store the text present on entry; tCPFact_Validated compares against
		/// this to detect a real edit.
		/// </summary>
		private void Cliente_codPostalEnvioTextBox_Enter(object sender, EventArgs e)
		{
			this.cod_postal_env_ant = this.Cliente_codPostalEnvioTextBox.Text;
		}

		private void tCPFact_Enter(object sender, EventArgs e)
		{
			this.cod_postal_fac_ant = this.tCPFact.Text;
		}

		/// <summary>
		/// Codes longer than 15 characters are cleared rather than rejected, so validation never
		/// cancels the focus change.
		/// </summary>
		private void Cliente_codPostalEnvioTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.Cliente_codPostalEnvioTextBox.Text.Length > 15)
			{
				this.Cliente_codPostalEnvioTextBox.Text = "";
			}
		}

		private void tCPFact_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.tCPFact.Text.Length > 15)
			{
				this.tCPFact.Text = "";
			}
		}

		private void btnpartes_Click(object sender, EventArgs e)
		{
			// Unsaved edits are committed first; if guarda_todo returns false the dialog is not
			// opened and nothing is reloaded.
			if (this.guarda_todo())
			{
				if (this.eRP_CLIENTEBindingSource.Current != null)
				{
					TiendaDatos.ClienteDS.ERP_CLIENTERow erp_CLIENTERow = (TiendaDatos.ClienteDS.ERP_CLIENTERow)((DataRowView)this.eRP_CLIENTEBindingSource.Current).Row;
					PartesAviso.frmListadoAvisos frmListadoAvisos = new PartesAviso.frmListadoAvisos(this.Cliente_codigoTextBox.Text.Trim());
					frmListadoAvisos.ShowDialog();
					frmListadoAvisos.Dispose();
				}
				// bCambioCliente is cleared both before and after reloading, so it ends false even
				// if recarga_cliente or Cargar_Datos_Bussines set it while loading.
				this.bCambioCliente = false;
				this.recarga_cliente(this.m_iClienteId);
				this.Cargar_Datos_Bussines(this.m_iClienteId, false);
				this.bCambioCliente = false;
			}
		}

		private void btnpedidosprov_Click(object sender, EventArgs e)
		{
			if (this.guarda_todo())
			{
				if (this.eRP_CLIENTEBindingSource.Current != null)
				{
					TiendaDatos.ClienteDS.ERP_CLIENTERow erp_CLIENTERow = (TiendaDatos.ClienteDS.ERP_CLIENTERow)((DataRowView)this.eRP_CLIENTEBindingSource.Current).Row;
					// The supplier-order list is filtered by the client code read from the bound
					// row, not from the text box.
					PedProveedor.frmListPedProveedor frmListPedProveedor = new PedProveedor.frmListPedProveedor();
					frmListPedProveedor.scodcliente = erp_CLIENTERow.cliente_codigo;
					frmListPedProveedor.ShowDialog();
					frmListPedProveedor.Dispose();
				}
				this.bCambioCliente = false;
				this.recarga_cliente(this.m_iClienteId);
				this.Cargar_Datos_Bussines(this.m_iClienteId, false);
				this.bCambioCliente = false;
			}
		}

		/// <summary>
		/// Works only when the configuration file CuentaContableContado.cfg exists. In every branch
		/// a new code comes from DameContable and is kept only if no other client already has it or
		/// es_cuenta_contable_contado accepts it; otherwise the box is left as it was, possibly
		/// empty.
		/// </summary>
		private void Cliente_identificacionFiscalTextBox_Validated(object sender, EventArgs e)
		{
			if (FormBase.Existe_cfg("CuentaContableContado.cfg"))
			{
				if (this.Cliente_identificacionFiscalTextBox.Text.Trim() != "")
				{
					// With a fiscal id entered, an existing code is replaced only when
					// es_cuenta_contable_contado is true for it. It is cleared first, so a
					// rejected new code leaves the field blank.
					if (this.Cliente_codigoContableTextBox.Text.Trim() != "" && TiendaNegocio.ClienteCN.es_cuenta_contable_contado(this.Cliente_codigoContableTextBox.Text.Trim()))
					{
						this.Cliente_codigoContableTextBox.Text = "";
						string text = this.DameContable(this.Cliente_codigoTextBox.Text);
						BusinessObjects.ErpCliente erpCliente = new BusinessObjects.ErpCliente();
						erpCliente.Query.es.Top = 1;
						erpCliente.Query.Where(new object[]
						{
							erpCliente.Query.ClienteCodigoContable.Equal(text) & erpCliente.Query.ClienteCodigo.NotEqual(this.Cliente_codigoTextBox.Text)
						});
						// Top = 1 with a ClienteCodigo NotEqual filter makes Load true exactly
						// when some other client already uses the code.
						if (!erpCliente.Query.Load() || TiendaNegocio.ClienteCN.es_cuenta_contable_contado(text))
						{
							this.Cliente_codigoContableTextBox.Text = text;
							return;
						}
					}
				}
				else
				{
					// Without a fiscal id, the opposite applies: a non-blank code is recomputed
					// only when es_cuenta_contable_contado is false for it, and an empty code is
					// always recomputed.
					if (this.Cliente_codigoContableTextBox.Text.Trim() != "")
					{
						if (!TiendaNegocio.ClienteCN.es_cuenta_contable_contado(this.Cliente_codigoContableTextBox.Text.Trim()))
						{
							this.Cliente_codigoContableTextBox.Text = "";
							string text = this.DameContable(this.Cliente_codigoTextBox.Text);
							BusinessObjects.ErpCliente erpCliente2 = new BusinessObjects.ErpCliente();
							erpCliente2.Query.es.Top = 1;
							erpCliente2.Query.Where(new object[]
							{
								erpCliente2.Query.ClienteCodigoContable.Equal(text) & erpCliente2.Query.ClienteCodigo.NotEqual(this.Cliente_codigoTextBox.Text)
							});
							if (!erpCliente2.Query.Load() || TiendaNegocio.ClienteCN.es_cuenta_contable_contado(text))
							{
								this.Cliente_codigoContableTextBox.Text = text;
								return;
							}
						}
					}
					else
					{
						string text = this.DameContable(this.Cliente_codigoTextBox.Text);
						BusinessObjects.ErpCliente erpCliente3 = new BusinessObjects.ErpCliente();
						erpCliente3.Query.es.Top = 1;
						erpCliente3.Query.Where(new object[]
						{
							erpCliente3.Query.ClienteCodigoContable.Equal(text) & erpCliente3.Query.ClienteCodigo.NotEqual(this.Cliente_codigoTextBox.Text)
						});
						if (!erpCliente3.Query.Load() || TiendaNegocio.ClienteCN.es_cuenta_contable_contado(text))
						{
							this.Cliente_codigoContableTextBox.Text = text;
						}
					}
				}
			}
		}

		/// <summary>
		/// The handler flips Checked itself; checking the base guarantee also checks the total one,
		/// while unchecking it leaves the total as it is.
		/// </summary>
		private void checkBoxgarantiabase_Click(object sender, EventArgs e)
		{
			this.checkBoxgarantiabase.Checked = !this.checkBoxgarantiabase.Checked;
			if (this.checkBoxgarantiabase.Checked)
			{
				this.checkBoxgarantiatotal.Checked = true;
			}
		}

		private void toolStripDropDownButton2_Click_1(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens the distributor under the current row of bindingSourcetercero and reloads the
		/// distributor list for cod_cliente when it closes; any exception, such as a cast failure
		/// or a null DistribuidorId, is caught and ignored.
		/// </summary>
		private void gridView2_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				BusinessObjects.ErpDistribuidores erpDistribuidores = (BusinessObjects.ErpDistribuidores)this.bindingSourcetercero.Current;
				galriVik.Distribuidores.frmDatosDistribuidores frmDatosDistribuidores = new galriVik.Distribuidores.frmDatosDistribuidores(erpDistribuidores.DistribuidorId.Value);
				frmDatosDistribuidores.ShowDialog();
				frmDatosDistribuidores.Dispose();
				this.recarga_distribuidores(this.cod_cliente);
			}
			catch
			{
			}
		}

		/// <summary>
		/// int.Parse needs a numeric client code in the text box and throws otherwise. The third
		/// argument is true here and false in btncarpetapersonal_Click, which opens the same
		/// dialog.
		/// </summary>
		private void btnescaner_Click(object sender, EventArgs e)
		{
			if (this.guarda_todo())
			{
				galriVik.Administracion.frmImportarGestionDocumental frmImportarGestionDocumental = new galriVik.Administracion.frmImportarGestionDocumental(int.Parse(this.Cliente_codigoTextBox.Text), "CLIENTE", true);
				frmImportarGestionDocumental.ShowDialog();
				frmImportarGestionDocumental.Dispose();
				this.bCambioCliente = false;
				this.recarga_cliente(this.m_iClienteId);
				this.bCambioCliente = false;
			}
		}

		private void btncarpetapersonal_Click(object sender, EventArgs e)
		{
			if (this.guarda_todo())
			{
				galriVik.Administracion.frmImportarGestionDocumental frmImportarGestionDocumental = new galriVik.Administracion.frmImportarGestionDocumental(int.Parse(this.Cliente_codigoTextBox.Text), "CLIENTE", false);
				frmImportarGestionDocumental.ShowDialog();
				frmImportarGestionDocumental.Dispose();
				this.bCambioCliente = false;
				this.recarga_cliente(this.m_iClienteId);
				this.bCambioCliente = false;
			}
		}

		private void tsbttEliminarFirma_Click(object sender, EventArgs e)
		{
			TiendaDatos.ClienteDS.ERP_CLIENTERow erp_CLIENTERow = (TiendaDatos.ClienteDS.ERP_CLIENTERow)((DataRowView)this.eRP_CLIENTEBindingSource.Current).Row;
			// Reads the current row before asking, so the cliente_id used below is the one shown
			// when the button was pressed.
			if (mbox.msgbox("¿Estás seguro que quieres eliminar las firmas asociadas a este cliente?", "Eliminar Linea", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
			{
				BusinessObjects.ErpFirmaClientePendienteCollection erpFirmaClientePendienteCollection = new BusinessObjects.ErpFirmaClientePendienteCollection();
				erpFirmaClientePendienteCollection.Query.Where(new object[]
				{
					erpFirmaClientePendienteCollection.Query.FirmaClientePendienteClienteFk.Equal(erp_CLIENTERow.cliente_id)
				});
				// Every pending-signature row for the client is marked deleted and saved in one
				// call; the success message is shown even when none were found.
				if (erpFirmaClientePendienteCollection.Query.Load())
				{
					erpFirmaClientePendienteCollection.MarkAllAsDeleted();
					erpFirmaClientePendienteCollection.Save();
				}
				mbox.msgbox("Firmas eliminadas con exito", false);
			}
		}

		/// <summary>
		/// Disposes designer components only on explicit disposal, then lets FormBase release its
		/// own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
