/*
 * Drives the customer edit form: starting a new customer, checking the code typed into the code
 * box, reloading the customer data set and moving the binding source to a customer, guarding the
 * close with save or discard prompts, and opening related listings. The code box works in two
 * steps that share flags: Validating decides whether the code is free, belongs to another customer
 * or is new, and sets crea_nuevo, codigo_nuevo and m_idProvisional; Validated then acts on those
 * flags. modo_nuevo marks an unsaved new customer and bCambioCliente marks pending edits.
 * posicionando and iniciando are raised while the form repositions or rebuilds its data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik;
using galriVik.Clientes;
using galriVik.Presupuestos;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Clientes
{
	public partial class frmNuevoCliente2 : FormBase
	{
		/// <summary>
		/// Runs only if the form's controls validate and the user confirms. Pending edits to an
		/// existing customer are offered for saving first, because the state reset below discards
		/// the current selection.
		/// </summary>
		private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
		{
			if (base.Validate())
			{
				if (mbox.msgbox("¿ Deseas crear un cliente nuevo ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
				{
					if (!modo_nuevo && bCambioCliente)
					{
						eRP_CLIENTEBindingSource.EndEdit();
						if (mbox.msgbox("Los datos del cliente cambiaron, ¿Desea confirmar los cambios?", "Datos Cliente", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
						{
							ClienteCN.ActualizarDatos(clienteDS);
							Guardar_Datos_Bussines(m_iClienteId);
						}
					}
					// Clearing the codes and the id and setting modo_nuevo puts the form in
					// new-customer mode with nothing selected. The load handler is then re-run so
					// the form is rebuilt from that state.
					codigo_nuevo = "";
					cod_cliente = "";
					m_iClienteId = 0;
					modo_nuevo = true;
					crea_nuevo = false;
					frmNuevoCliente2_Load(sender, new EventArgs());
				}
			}
		}

		/// <summary>
		/// Resolves the typed code. An empty code in new mode gets a generated code. A code longer
		/// than 8 characters, or one that is not an integer, offers a gap search or clears the box,
		/// and cancels. A valid code is checked against other customers. The result is left in
		/// crea_nuevo or m_idProvisional for the Validated handler.
		/// </summary>
		private void Cliente_codigoTextBox_Validating(object sender, CancelEventArgs e)
		{
			// posicionando stays raised for the whole check. Each cancelling branch lowers it, and
			// on success the Validated handler lowers it.
			posicionando = true;
			if (Cliente_codigoTextBox.Text != "")
			{
				// Length is tested before parsing, so "123456789" is refused here, even though it
				// would fit in an Int32.
				if (Cliente_codigoTextBox.Text.Length > 8)
				{
					if (MessageBox.Show("Error, el número no puede contener mas de 8 dígitos, ¿Deseas Buscar Hueco?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						bHueco_Click(sender, new EventArgs());
					}
					else
					{
						Cliente_codigoTextBox.Text = "";
						eRP_CLIENTEBindingSource.EndEdit();
					}
					posicionando = false;
					e.Cancel = true;
				}
				else
				{
					try
					{
						// The round trip through Int32 normalises the text, so "0042" becomes
						// "42". Text such as "12a" throws and goes to the catch.
						Cliente_codigoTextBox.Text = Convert.ToInt32(Cliente_codigoTextBox.Text).ToString();
					}
					catch
					{
						if (MessageBox.Show("Error, el número tiene que ser un entero, ¿Deseas Buscar Hueco?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
						{
							bHueco_Click(sender, new EventArgs());
						}
						else
						{
							Cliente_codigoTextBox.Text = "";
							eRP_CLIENTEBindingSource.EndEdit();
						}
						posicionando = false;
						e.Cancel = true;
						return;
					}
					if (eRP_CLIENTEBindingSource.Current != null)
					{
						ClienteDS.ERP_CLIENTERow eRP_CLIENTERow = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;
						// The code is only checked against other customers when it differs from
						// the row's original value. An unchanged code is simply kept in
						// cod_cliente and passes.
						if (!Funciones.IgualValorOriginalDataRow(eRP_CLIENTERow, clienteDS.ERP_CLIENTE.cliente_codigoColumn.ColumnName, Cliente_codigoTextBox.Text))
						{
							// Cancel becomes true when CodigoCorrecto rejects the code for this
							// row's id. In new mode, an accepted code also refreshes the bank and
							// email data and is remembered in cod_cliente.
							e.Cancel = !ClienteCN.CodigoCorrecto(eRP_CLIENTERow.cliente_id, Cliente_codigoTextBox.Text);
							if (!e.Cancel && modo_nuevo)
							{
								actualiza_bancos_email();
								cod_cliente = Cliente_codigoTextBox.Text;
							}
						}
						else
						{
							cod_cliente = Cliente_codigoTextBox.Text;
							e.Cancel = false;
						}
						// A rejected code belongs to another customer. In new mode the user either
						// loads that customer or clears the box and stays cancelled. In both
						// remaining paths the owner's id is looked up by code, and validation is
						// allowed so that Validated can move to it.
						if (e.Cancel)
						{
							if (modo_nuevo)
							{
								if (mbox.msgbox("El Código introducido ya existe, ¿ Deseas cargar el cliente ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
								{
									bCambioCliente = false;
									eRP_CLIENTEBindingSource.EndEdit();
									eRP_CLIENTE_BANCOBindingSource.EndEdit();
									if (eRP_CLIENTEBindingSource.Current != null)
									{
										// Removes the half-made new row and saves that removal,
										// then reloads the customers before the form leaves new
										// mode.
										eRP_CLIENTEBindingSource.RemoveCurrent();
										ClienteCN.ActualizarDatos(clienteDS);
										recarga_clientes();
									}
									bCambioCliente = false;
									modo_nuevo = false;
									barraMenu(false);
								}
								else
								{
									Cliente_codigoTextBox.Text = "";
									eRP_CLIENTEBindingSource.EndEdit();
									Cliente_codigoTextBox.Focus();
									posicionando = false;
									e.Cancel = true;
									return;
								}
							}
							BusinessObjects.ErpCliente erpCliente = new BusinessObjects.ErpCliente();
							erpCliente.Query.Where(erpCliente.Query.ClienteCodigo == Cliente_codigoTextBox.Text);
							erpCliente.Query.Load();
							// GetValueOrDefault gives 0 when no customer with that code was
							// loaded.
							m_idProvisional = erpCliente.ClienteId.GetValueOrDefault();
							e.Cancel = false;
						}
						else
						{
							// An accepted code while editing an existing customer: an unused code
							// sets crea_nuevo so that Validated offers to create a customer with
							// it. Otherwise m_idProvisional equals the current id, so Validated
							// stays where it is.
							if (!modo_nuevo)
							{
								if (!ClienteCN.ExisteCodigo(Cliente_codigoTextBox.Text))
								{
									crea_nuevo = true;
									codigo_nuevo = Cliente_codigoTextBox.Text;
								}
								else
								{
									m_idProvisional = m_iClienteId;
								}
							}
							errorVentana.SetError(Cliente_codigoTextBox, "");
							eRP_CLIENTEBindingNavigatorSaveItem.Visible = true;
						}
					}
				}
			}
			else if (modo_nuevo)
			{
				// An empty code in new mode is replaced by a generated one. The handler then calls
				// itself with the same arguments so the generated code goes through the same
				// checks.
				Cliente_codigoTextBox.Text = Funciones.NuevoCodigoEntidad("ERP_CLIENTE", "cliente_codigo");
				e.Cancel = false;
				Cliente_codigoTextBox_Validating(sender, e);
			}
			else
			{
				// An empty code on an existing customer sets crea_nuevo with a blank codigo_nuevo,
				// so Validated goes on to crear_cliente_nuevo.
				crea_nuevo = true;
				codigo_nuevo = "";
			}
		}

		/// <summary>
		/// Asked after an unknown code is typed. Yes behaves like the new-item button: it offers to
		/// save pending edits, resets the state and reloads in new mode. No clears the code box and
		/// the pending-creation flags, then returns focus to the box.
		/// </summary>
		private void crear_cliente_nuevo()
		{
			if (mbox.msgbox("El Código introducido no existe, ¿ Deseas crear un cliente nuevo ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
			{
				if (!modo_nuevo && bCambioCliente)
				{
					eRP_CLIENTEBindingSource.EndEdit();
					if (mbox.msgbox("Los datos del cliente cambiaron, ¿Desea confirmar los cambios?", "Datos Cliente", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
					{
						ClienteCN.ActualizarDatos(clienteDS);
						Guardar_Datos_Bussines(m_iClienteId);
					}
				}
				cod_cliente = "";
				m_iClienteId = 0;
				modo_nuevo = true;
				crea_nuevo = false;
				frmNuevoCliente2_Load(this, new EventArgs());
			}
			else
			{
				codigo_nuevo = "";
				crea_nuevo = false;
				Cliente_codigoTextBox.Text = "";
				eRP_CLIENTEBindingSource.EndEdit();
				Cliente_codigoTextBox.Focus();
			}
		}

		/// <summary>
		/// Replaces clienteDS with a new data set. In modo_Unico it loads only the given customer
		/// without bank rows; otherwise it loads all customers. ColumnChanged has to be attached
		/// again on each new data set. With the default of -1, the position is left wherever
		/// ResetBindings puts it.
		/// </summary>
		private void recarga_clientes(int id_clt = -1)
		{
			iniciando = true;
			clienteDS = new ClienteDS();
			if (modo_Unico)
			{
				ClienteCN.CargarClienteSinBanco(clienteDS, id_clt);
			}
			else
			{
				ClienteCN.ObtenerTodosClientes(clienteDS);
			}
			clienteDS.ERP_CLIENTE.ColumnChanged += ERP_CLIENTE_ColumnChanged;
			eRP_CLIENTEBindingSource.DataSource = clienteDS;
			eRP_CLIENTEBindingSource.ResetBindings(metadataChanged: false);
			if (id_clt != -1)
			{
				clienteDS.ERP_CLIENTE.FindBycliente_id(id_clt);
				// BindingSource.Find returns -1 when no row has that id, and that value is
				// assigned to Position as it is.
				eRP_CLIENTEBindingSource.Position = eRP_CLIENTEBindingSource.Find(clienteDS.ERP_CLIENTE.cliente_idColumn.ColumnName, id_clt);
			}
			iniciando = false;
		}

		/// <summary>
		/// Like recarga_clientes, but iniciando is lowered before positioning. Positioning happens
		/// only if the id is present in the loaded data. The contracts tab is restored when the
		/// services module is on. The PositionChanged handler is called directly, under
		/// posicionando, so that the dependent data follows the new row.
		/// </summary>
		private void recarga_cliente(int id_clt)
		{
			iniciando = true;
			clienteDS = new ClienteDS();
			if (modo_Unico)
			{
				ClienteCN.CargarClienteSinBanco(clienteDS, id_clt);
			}
			else
			{
				ClienteCN.ObtenerTodosClientes(clienteDS);
			}
			clienteDS.ERP_CLIENTE.ColumnChanged += ERP_CLIENTE_ColumnChanged;
			eRP_CLIENTEBindingSource.DataSource = clienteDS;
			eRP_CLIENTEBindingSource.ResetBindings(metadataChanged: false);
			iniciando = false;
			if (clienteDS.ERP_CLIENTE.FindBycliente_id(id_clt) != null)
			{
				if (!TabControl1.TabPages.Contains(TabContratos) && KeyData.Mod_servicios)
				{
					TabControl1.TabPages.Add(TabContratos);
				}
				posicionando = true;
				eRP_CLIENTEBindingSource.Position = eRP_CLIENTEBindingSource.Find(clienteDS.ERP_CLIENTE.cliente_idColumn.ColumnName, id_clt);
				eRP_CLIENTEBindingSource.ResetBindings(metadataChanged: false);
				eRP_CLIENTEBindingSource_PositionChanged(this, new EventArgs());
				posicionando = false;
			}
		}

		/// <summary>
		/// Acts on what Validating decided. A pending creation goes to crear_cliente_nuevo. In new
		/// mode an accounting code is proposed. When editing, a different m_idProvisional moves the
		/// form to that customer. After any path except the creation one, the edit is committed,
		/// the error is cleared and focus moves to the company name.
		/// </summary>
		private void Cliente_codigoTextBox_Validated(object sender, EventArgs e)
		{
			if (crea_nuevo)
			{
				crear_cliente_nuevo();
				posicionando = false;
				return;
			}
			if (modo_nuevo)
			{
				string text = DameContable(Cliente_codigoTextBox.Text);
				BusinessObjects.ErpCliente erpCliente = new BusinessObjects.ErpCliente();
				erpCliente.Query.es.Top = 1;
				// Top 1 is enough because only existence matters. The proposed accounting code is
				// taken when no other code already uses it, or when it is a cash account, which
				// may be shared.
				erpCliente.Query.Where(erpCliente.Query.ClienteCodigoContable == text & erpCliente.Query.ClienteCodigo != Cliente_codigoTextBox.Text);
				if (!erpCliente.Query.Load() || ClienteCN.es_cuenta_contable_contado(text))
				{
					Cliente_codigoContableTextBox.Text = text;
				}
			}
			else if (m_iClienteId != m_idProvisional)
			{
				if (modo_Unico)
				{
					// In modo_Unico the data set holds one customer, so the target has to be
					// reloaded. Otherwise it is only located in the loaded rows, and nothing
					// happens if it is absent.
					recarga_cliente(m_idProvisional);
				}
				else if (clienteDS.ERP_CLIENTE.FindBycliente_id(m_idProvisional) != null)
				{
					if (!TabControl1.TabPages.Contains(TabContratos) && KeyData.Mod_servicios)
					{
						TabControl1.TabPages.Add(TabContratos);
					}
					posicionando = true;
					eRP_CLIENTEBindingSource.Position = eRP_CLIENTEBindingSource.Find(clienteDS.ERP_CLIENTE.cliente_idColumn.ColumnName, m_idProvisional);
					posicionando = false;
				}
			}
			eRP_CLIENTEBindingSource.EndEdit();
			errorVentana.SetError(Cliente_codigoTextBox, "");
			eRP_CLIENTEBindingNavigatorSaveItem.Visible = true;
			Cliente_razonSocialTextBox.Focus();
			posicionando = false;
		}

		/// <summary>
		/// guarda_todo has to succeed before the delivery note list opens modally for the current
		/// customer's code. Afterwards the customer and its business data are reloaded.
		/// bCambioCliente is cleared both before and after, so it is always false once the reload
		/// ends.
		/// </summary>
		private void tsbttVerAlbaranes_Click(object sender, EventArgs e)
		{
			if (guarda_todo())
			{
				if (eRP_CLIENTEBindingSource.Current != null)
				{
					ClienteDS.ERP_CLIENTERow eRP_CLIENTERow = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;
					frmListadoAlbaranes frmListadoAlbaranes2 = new frmListadoAlbaranes(eRP_CLIENTERow.cliente_codigo);
					frmListadoAlbaranes2.ShowDialog();
					frmListadoAlbaranes2.Dispose();
				}
				bCambioCliente = false;
				recarga_cliente(m_iClienteId);
				Cargar_Datos_Bussines(m_iClienteId, false);
				bCambioCliente = false;
			}
		}

		/// <summary>
		/// Same pattern as the delivery note button. The budget list is built for all budgets, and
		/// the customer code is set through its property before it is shown.
		/// </summary>
		private void tsbttPresup_Click(object sender, EventArgs e)
		{
			if (guarda_todo())
			{
				if (eRP_CLIENTEBindingSource.Current != null)
				{
					ClienteDS.ERP_CLIENTERow eRP_CLIENTERow = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;
					frmListadoPresup frmListadoPresup2 = new frmListadoPresup(Enumerados.CargaPresupuestos.Todos, -1);
					frmListadoPresup2.CodCliente = eRP_CLIENTERow.cliente_codigo;
					frmListadoPresup2.ShowDialog();
					frmListadoPresup2.Dispose();
				}
				bCambioCliente = false;
				recarga_cliente(m_iClienteId);
				Cargar_Datos_Bussines(m_iClienteId, false);
				bCambioCliente = false;
			}
		}

		/// <summary>
		/// In new mode, closing means cancelling the new customer: Yes deletes and saves away the
		/// unsaved row, and No keeps the form open. With pending edits on an existing customer, a
		/// Yes answer runs a chain of checks before saving. Each failed check, and any exception,
		/// cancels the close. Any close that is not cancelled then re-reads the stored customer and
		/// checks its tax id.
		/// </summary>
		private void frmNuevoCliente_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (modo_nuevo)
			{
				if (mbox.msgbox("¿Desea cancelar el alta del nuevo cliente?", "Cancelar Alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
				{
					Cursor = Cursors.WaitCursor;
					bCambioCliente = false;
					eRP_CLIENTEBindingSource.EndEdit();
					eRP_CLIENTE_BANCOBindingSource.EndEdit();
					if (eRP_CLIENTEBindingSource.Current != null)
					{
						eRP_CLIENTEBindingSource.RemoveCurrent();
						ClienteCN.ActualizarDatos(clienteDS);
					}
					bCambioCliente = false;
					modo_nuevo = false;
					barraMenu(false);
					Cursor = Cursors.Default;
					e.Cancel = false;
					onCambioDatosClientes(e);
				}
				else
				{
					e.Cancel = true;
				}
			}
			else
			{
				if (bCambioCliente)
				{
					if (mbox.msgbox("¿Desea guardar los cambios realizados en el cliente seleccionado?", "Guardar Cambios", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
					{
						try
						{
							Validate();
							// The duplicate check passes the current code along with the tax id. A
							// non-empty tax id with a count above zero blocks the close before the
							// other checks run.
							if (Cliente_identificacionFiscalTextBox.Text != "" && ClienteCN.ExisteNIF(Cliente_identificacionFiscalTextBox.Text, Cliente_codigoTextBox.Text) > 0)
							{
								mbox.msgbox("Ya existe un cliente con esa identificación fiscal", false);
								e.Cancel = true;
								return;
							}
							if (Cliente_razonSocialTextBox.Text == "")
							{
								mbox.msgbox("Indique razón social ", false);
								e.Cancel = true;
							}
							else
							{
								if (Cliente_codigoContableTextBox.Text == "")
								{
									string text = DameContable(Cliente_codigoTextBox.Text);
									BusinessObjects.ErpCliente erpCliente = new BusinessObjects.ErpCliente();
									erpCliente.Query.es.Top = 1;
									erpCliente.Query.Where(erpCliente.Query.ClienteCodigoContable == text & erpCliente.Query.ClienteCodigo != Cliente_codigoTextBox.Text);
									if (!erpCliente.Query.Load() || ClienteCN.es_cuenta_contable_contado(text))
									{
										Cliente_codigoContableTextBox.Text = text;
									}
								}
								ClienteDS.ERP_CLIENTERow eRP_CLIENTERow = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;
								// A payment condition of -1 is treated as no payment method
								// chosen.
								if (eRP_CLIENTERow.cliente_condicionPago_fk == -1)
								{
									mbox.msgbox("Debe seleccionar una forma de pago para el cliente", false);
									e.Cancel = true;
								}
								else if (!diaPagoCorrecto)
								{
									mbox.msgbox("El dia de pago no es correcto o no esta establecido", false);
									e.Cancel = true;
								}
								else
								{
									Cursor = Cursors.WaitCursor;
									// Data is saved only while the save button is visible, which
									// the code-box handlers set. The close is allowed either way.
									if (eRP_CLIENTEBindingNavigatorSaveItem.Visible)
									{
										eRP_CLIENTEBindingSource.EndEdit();
										eRP_CLIENTE_BANCOBindingSource.EndEdit();
										ClienteCN.ActualizarDatos(clienteDS);
										Guardar_Datos_Bussines(m_iClienteId);
										onCambioDatosClientes(e);
										bCambioCliente = false;
										modo_nuevo = false;
										barraMenu(false);
										tsbttPresup.Visible = true;
										tsbttVerAlbaranes.Visible = true;
									}
									e.Cancel = false;
								}
							}
						}
						catch (Exception)
						{
							mbox.msgbox("Se ha producido un error al guardar el cliente, revise los datos", false);
							e.Cancel = true;
						}
						Cursor = Cursors.Default;
					}
					else
					{
						e.Cancel = false;
					}
				}
				else
				{
					e.Cancel = false;
				}
				if (!e.Cancel)
				{
					BusinessObjects.ErpCliente erpCliente2 = new BusinessObjects.ErpCliente();
					// LoadByPrimaryKey reads the stored record, so the tax id that is checked is
					// the saved one, not the text in the form.
					if (erpCliente2.LoadByPrimaryKey(m_iClienteId) && !Dni_Correcto(erpCliente2))
					{
						// A null tax id is shown as a placeholder text in the message.
						string arg = erpCliente2.ClienteIdentificacionFiscal ?? "Sin Identificación ";
						if (mbox.msgbox("El Cliente Con NIF: " + arg + ". Tiene el NIF Incorrecto, si continua sus facturas serán rechazadas por la plataforma Verifactu. ¿Deseas Continuar?", "Comprobación NIF", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.No)
						{
							// Answering No reloads the customer from the database and keeps the
							// form open so the tax id can be corrected.
							recarga_cliente(m_iClienteId);
							e.Cancel = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as the other listing buttons, here for invoices filtered by the current
		/// customer code.
		/// </summary>
		private void btnVerFacturas_Click(object sender, EventArgs e)
		{
			if (guarda_todo())
			{
				if (eRP_CLIENTEBindingSource.Current != null)
				{
					ClienteDS.ERP_CLIENTERow eRP_CLIENTERow = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;
					frmListadoFacturas frmListadoFacturas2 = new frmListadoFacturas(eRP_CLIENTERow.cliente_codigo);
					frmListadoFacturas2.ShowDialog();
					frmListadoFacturas2.Dispose();
				}
				bCambioCliente = false;
				recarga_cliente(m_iClienteId);
				Cargar_Datos_Bussines(m_iClienteId, false);
				bCambioCliente = false;
			}
		}

		private void eRP_CLIENTEBindingNavigator_RefreshItems(object sender, EventArgs e)
		{
		}

		private void eRP_CLIENTE_BANCODataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		/// <summary>
		/// Only sets controlPulsado when Ctrl is part of the key; this handler never clears it.
		/// </summary>
		private void frmNuevoCliente_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control)
			{
				controlPulsado = true;
			}
		}

		/// <summary>
		/// EndEdit first commits the company name to the row. When the name field is blank or only
		/// spaces, the company name is then copied into it.
		/// </summary>
		private void Cliente_razonSocialTextBox_Leave(object sender, EventArgs e)
		{
			eRP_CLIENTEBindingSource.EndEdit();
			if (Cliente_nombreTextBox.Text.Trim().Length == 0)
			{
				ClienteDS.ERP_CLIENTERow eRP_CLIENTERow = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;
				eRP_CLIENTERow.cliente_nombre = Cliente_razonSocialTextBox.Text;
			}
		}

		/// <summary>
		/// Steps to the next tab and wraps from the last tab back to the first.
		/// </summary>
		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			TabControl1.Focus();
			if (TabControl1.SelectedIndex < TabControl1.TabCount - 1)
			{
				TabControl1.SelectedIndex++;
			}
			else
			{
				TabControl1.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Opens the bank editor for the current bank row in edit mode, centred on this form and
		/// subscribed to its change event. Nothing happens when no bank row is selected.
		/// </summary>
		private void guardarToolStripButton_Click(object sender, EventArgs e)
		{
			if (eRP_CLIENTE_BANCOBindingSource.Current != null)
			{
				eRP_CLIENTE_BANCOBindingSource.EndEdit();
				ClienteDS.ERP_CLIENTE_BANCORow eRP_CLIENTE_BANCORow = (ClienteDS.ERP_CLIENTE_BANCORow)((DataRowView)eRP_CLIENTE_BANCOBindingSource.Current).Row;
				frmBancoCliente frmBancoCliente2 = new frmBancoCliente(clienteDS, eRP_CLIENTE_BANCORow.bancoCliente_cliente_fk, eRP_CLIENTE_BANCORow.bancoCliente_id);
				frmBancoCliente2.CambioDatosBancarioCliente += frmNuevoDatoBanco_CambioDatosBancarioCliente;
				frmBancoCliente2.modo_nuevo = false;
				frmBancoCliente2.StartPosition = FormStartPosition.Manual;
				frmBancoCliente2.Location = CentroThis(frmBancoCliente2);
				frmBancoCliente2.ShowDialog(this);
				frmBancoCliente2.Dispose();
			}
		}

		/// <summary>
		/// Lets only digits, backspace and the DEL character through as typed keys.
		/// </summary>
		private void cliente_diapagoTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\u007f' && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// The payment day must be between 1 and 30. For example, "31" sets an error, refocuses the
		/// box and sets diaPagoCorrecto to false, which blocks saving on close. An empty box counts
		/// as correct. errorVentana.Clear removes every error from the provider, not only this
		/// box's error.
		/// </summary>
		private void cliente_diapagoTextBox_Validated(object sender, EventArgs e)
		{
			if (cliente_diapagoTextBox.Text.Trim().Length > 0)
			{
				if (int.Parse(cliente_diapagoTextBox.Text) < 1 || int.Parse(cliente_diapagoTextBox.Text) > 30)
				{
					cliente_diapagoTextBox.Focus();
					cliente_diapagoTextBox.SelectAll();
					PonError(cliente_diapagoTextBox, "El día de pago debe estar entre 1 y 30");
					diaPagoCorrecto = false;
				}
				else
				{
					diaPagoCorrecto = true;
					errorVentana.Clear();
				}
			}
			else
			{
				diaPagoCorrecto = true;
			}
		}

		private void TableLayoutPanel3_Paint(object sender, PaintEventArgs e)
		{
		}

		private void SplitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
		{
		}

		private void frmNuevoCliente_VisibleChanged(object sender, EventArgs e)
		{
			if (modo_nuevo)
			{
				eRP_CLIENTEBindingSource.EndEdit();
			}
		}

		/// <summary>
		/// Clears the informative labels, then runs each code field's Validating or KeyUp handler
		/// with a fresh argument object (Return for KeyUp) so its labels are rebuilt from the
		/// current codes. The cancel results are ignored. The representative fields are then
		/// emptied and the sales figures recalculated.
		/// </summary>
		private void recargar()
		{
			LimpiaInformativos(this);
			tCodTipoIdentificacion_Validating(this, new CancelEventArgs());
			tCodTipoCalleEnv_KeyUp(this, new KeyEventArgs(Keys.Return));
			tCodPaisEnv_Validating(this, new CancelEventArgs());
			tCodProvEnv_Validating(this, new CancelEventArgs());
			tCodLocEnv_Validating(this, new CancelEventArgs());
			tCodAgente1_Validating(this, new CancelEventArgs());
			tCodAgente2_Validating(this, new CancelEventArgs());
			tCodAgente3_Validating(this, new CancelEventArgs());
			tCodTipoCalleFac_KeyUp(this, new KeyEventArgs(Keys.Return));
			tCodTipoCalleEnv_Validating(this, new CancelEventArgs());
			tCodTipoCalleFact_Validating(this, new CancelEventArgs());
			tCodPaisFact_KeyUp(this, new KeyEventArgs(Keys.Return));
			tCodProvFact_KeyUp(this, new KeyEventArgs(Keys.Return));
			tCodLocFact_KeyUp(this, new KeyEventArgs(Keys.Return));
			tCodTarifa_Validating(this, new CancelEventArgs());
			tCodZonaTarifa_Validating(this, new CancelEventArgs());
			tCodGrupoTarifa_Validating(this, new CancelEventArgs());
			Cliente_grupo_fkTextBox_Validating(this, new CancelEventArgs());
			tFormaDePago_Validating(this, new CancelEventArgs());
			tSeriePorDefecto_Validating(this, new CancelEventArgs());
			edtitipoidentificacionres_Validating(this, new CancelEventArgs());
			edtcnae_Validating(this, new CancelEventArgs());
			editPeriodoFac_Validating(this, new CancelEventArgs());
			edtrepresentante.Text = "";
			edtnomrepresen.Text = "";
			CalcularDatosVenta();
		}

		/// <summary>
		/// Copies the delivery address into the billing fields. Each copied code runs its billing
		/// handler so the dependent labels refresh, in the order street type, country, province,
		/// locality. EndEdit then commits the values to the row.
		/// </summary>
		private void btncopiar_Click(object sender, EventArgs e)
		{
			Cliente_calleFactTextBox.Text = Cliente_calleEnvTextBox.Text;
			tCodTipoCalleFact.Text = tCodTipoCalleEnv.Text;
			tCodTipoCalleFact_Validating(this, new CancelEventArgs());
			tCodPaisFact.Text = tCodPaisEnv.Text;
			tCodPaisFact_KeyUp(sender, new KeyEventArgs(Keys.Return));
			tCodProvFact.Text = tCodProvEnv.Text;
			tCodProvFact_KeyUp(sender, new KeyEventArgs(Keys.Return));
			tCodLocFact.Text = tCodLocEnv.Text;
			tCodLocFact_KeyUp(sender, new KeyEventArgs(Keys.Return));
			tCPFact.Text = Cliente_codPostalEnvioTextBox.Text;
			tOtraLocFact.Text = Cliente_oLocalidadEnvTextBox.Text;
			edtprefac.Text = edtpreenv.Text.Trim();
			eRP_CLIENTEBindingSource.EndEdit();
			tCodTipoCalleFact.Focus();
		}

		private void Cliente_localidadEnvComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void Cliente_localidadFactComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Only for a non-empty group code: the name ExisteCodigo writes to its out argument
		/// becomes the label text and its tooltip.
		/// </summary>
		private void cliente_grupo_fkTextBox_Validated(object sender, EventArgs e)
		{
			if (cliente_grupo_fkTextBox.Text != "")
			{
				string text = "Sin Grupo";
				GrupoClienteCN.ExisteCodigo(cliente_grupo_fkTextBox.Text, out text);
				lblGrupoCliNombre.Text = text;
				toolTip1.SetToolTip(lblGrupoCliNombre, lblGrupoCliNombre.Text);
			}
		}

		private void tCodTipoIdentificacion_KeyUp(object sender, KeyEventArgs e)
		{
		}

		/// <summary>
		/// Close raises FormClosing, so the save and cancel checks still apply.
		/// </summary>
		private void bSalir_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
