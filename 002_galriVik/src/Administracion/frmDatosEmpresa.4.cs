/*
 * Handles the events and save steps behind a company-maintenance form whose records live in the
 * typed dataset `empresaDS`, shown through `eRP_EMPRESASBindingSource`. The shared flag
 * `_bCambioEmpresa` marks unsaved edits and `modo_nuevo` marks an add in progress; together they
 * decide whether moving to another record, pressing a key or closing the form asks to save, to
 * discard, or to cancel the add. Moving between records runs
 * `eRP_EMPRESASBindingSource_PositionChanged`, which saves or rejects pending edits first and then
 * refills the cascading country, province and locality combos. Other handlers create or restore a
 * company database on the server, drop one on delete, keep the social-security affiliation numbers
 * in step with a list box, and fill lookup fields from selector dialogs chosen by the focused
 * control.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaComun;
using TiendaNegocio;
using EntitySpaces.Core;
using galriVik.Genericas;
using galriVik.Clientes;
using galriVik.Proveedores;
using BusinessObjects;
namespace galriVik.Administracion
{
    public partial class frmDatosEmpresa : ControlFormulario.FormBase
    {
        /// <summary>
        /// Makes the stored affiliation numbers match the list box. Non-empty trimmed entries are
        /// copied into a scratch ListBox that acts as a to-do list. Each stored record missing from
        /// that list is deleted; each stored record found in it is struck off, so only new numbers
        /// are left to insert. Example: list box {A, B}, stored {A, C}: C is deleted, A is struck
        /// off, and B is inserted. The list is reloaded at the end.
        /// </summary>
        private void guarda_numeros_afiliacion()
        {
            // A ListBox is used only as a collection; it is never shown, and its Items.Contains
            // and IndexOf do the matching against stored values.
            ListBox AFI = new ListBox();
            string Borrar = "";
            for (int i = 0; i <= listBoxSeguridadsocial.Items.Count - 1; i++)
            {
                // Blank and whitespace-only lines are dropped and the rest are trimmed, so " 123 "
                // and "123" match the same stored number.
                if (listBoxSeguridadsocial.Items[i].ToString().Trim() != "") AFI.Items.Add(listBoxSeguridadsocial.Items[i].ToString().Trim());
            }
            ErpEmpresaAfiliacionSsCollection AFICol = new ErpEmpresaAfiliacionSsCollection();
            // If LoadAll finds no records, the whole block is skipped and every entry in AFI is
            // inserted as new below.
            if (AFICol.LoadAll())
            {
                foreach (ErpEmpresaAfiliacionSs EAFI in AFICol)
                {
                    if (!AFI.Items.Contains(EAFI.NumeroAfiliacion))
                    {
                        try
                        {
                            // The number is saved to Borrar before the delete so the catch can
                            // name it in its message.
                            Borrar = EAFI.NumeroAfiliacion;
                            EAFI.MarkAsDeleted();
                            // Each deletion is saved on its own. If the save throws, the message
                            // says the number is already assigned, and the loop goes on to the
                            // next stored record.
                            AFICol.Save();
                        }
                        catch
                        {
                            MessageBox.Show("Imposible eliminar numero afiliación " + Borrar + ", ya asignado previamente");

                        }
                    }
                    else
                    {
                        // A number that is already stored is removed from the to-do list so the
                        // insert loop below does not add it again.
                        AFI.Items.RemoveAt(AFI.Items.IndexOf(EAFI.NumeroAfiliacion));
                    }
                }
            }
            // Whatever is still in AFI was not found in storage, so each entry gets a fresh record
            // that is saved one by one.
            if (AFI.Items.Count > 0)
            {
                for (int i = 0; i <= AFI.Items.Count - 1; i++)
                {
                    ErpEmpresaAfiliacionSs NAFI = new ErpEmpresaAfiliacionSs();
                    NAFI.AddNew();
                    NAFI.NumeroAfiliacion = Convert.ToString(AFI.Items[i]).Trim();
                    NAFI.Save();
                }
            }
            // Refreshes the on-screen list so it shows what the store now holds, including any
            // numbers whose delete failed.
            recarga_numero_afiliacion();


        }
        /// <summary>
        /// Creates the database for a new company, either by copying the company named in
        /// `empresa_copia` or by restoring a backup file, depending on `sobre_bak`. The server's
        /// data folder comes from the location of master's primary data file, so the new files go
        /// where the master database lives. Returns false when either dialog is cancelled or when
        /// creation fails; in the failure case the user is also shown a message.
        /// </summary>
        private bool CrearBBDD()
        {
            SqlConnection myConnection = new SqlConnection();
            // Connects to the master database, because the query below reads
            // master.sys.master_files and the new database does not exist yet.
            myConnection.ConnectionString = "SERVER = " + ConfigSQL.Servidor + "; DATABASE = master; User ID = " + ConfigSQL.UsuarioBBDD + "; Pwd = " + ConfigSQL.PassBBDD;
            String path = "";
            myConnection.Open();
            // database_id 1 with file_id 1 is master's primary data file. SUBSTRING keeps
            // everything before "master.mdf", leaving the folder. For example,
            // "C:\SQL\DATA\master.mdf" gives "C:\SQL\DATA\".
            SqlCommand command = new SqlCommand("SELECT SUBSTRING(physical_name, 1, CHARINDEX(N'master.mdf', LOWER(physical_name)) - 1)" +
              "FROM master.sys.master_files WHERE database_id = 1 AND file_id = 1", myConnection);

            // A timeout of 0 lets the command run with no time limit.
            command.CommandTimeout = 0;

            SqlDataReader dataReader = command.ExecuteReader();
            // If several rows come back, the last one wins. If none do, path stays empty and is
            // passed on empty.
            while (dataReader.Read())
            {
                path = dataReader.GetString(0);
            }

            // Strips the trailing backslash the query leaves, so "C:\SQL\DATA\" becomes
            // "C:\SQL\DATA" before it is handed to the creation methods.
            if (path.LastIndexOf('\\') == path.Length - 1)
                path = path.Substring(0, path.Length - 1);

            // Copy branch: the dialog is opened for the source company, and its `duplicar` and
            // `exepciones` results decide what happens to the copied data after creation.
            if (!sobre_bak)
            {
                FrmCopiaEmpresa f = new FrmCopiaEmpresa(empresa_copia);
                if (f.ShowDialog() != DialogResult.OK)
                {
                    f.Dispose();
                    return false;
                }
                else
                {
                    f.Dispose();
                    if (Crea_base_datos_nuevo_metodo(empresa_copia, empresa_codigoTextBox.Text, path))
                    {
                        // When the copy is not a full duplicate, Limpia_datos runs on the new
                        // company's code with the exceptions chosen in the dialog.
                        if (!f.duplicar)
                            Limpia_datos(empresa_codigoTextBox.Text, f.exepciones);
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("No se pudo crear la base de datos");
                        return false;
                    }
                }
            }
            else
            {
                // Backup branch: FrmPedirBak supplies the backup file path, which is passed with
                // the data folder to the restore-based creation.
                string ruta = "";
                FrmPedirBak f = new FrmPedirBak();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    ruta = f.ruta;
                    f.Dispose();
                }
                else
                {
                    f.Dispose();
                    return false;
                }

                if (Crea_base_datos_nuevo_metodo_desde_bak(empresa_copia, empresa_codigoTextBox.Text, path, ruta))
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("No se pudo crear la base de datos");
                    return false;
                }
            }
        }
        /// <summary>
        /// Receives the bytes read by ImagenHelper.LeerImagenAsync after a confirmed save that had
        /// an image chosen. It writes them into the current company row and then saves the whole
        /// dataset.
        /// </summary>
        private void imagenHelper_LeerImagen(byte[] bytesImagen)
        {
            // The binding source and the row are touched inside Invoke so that this work runs on
            // the form's UI thread.
            this.Invoke(new MethodInvoker(() =>
            {
                eRP_EMPRESASBindingSource.EndEdit();
                EmpresaDS.ERP_EMPRESASRow empresaRow = (EmpresaDS.ERP_EMPRESASRow)((DataRowView)eRP_EMPRESASBindingSource.Current).Row;
                empresaRow.empresa_logotipo = bytesImagen;
            }
            ));
            // Runs after Invoke returns, so the logo is already in the row when ActualizarDatos
            // saves the dataset.
            EmpresaCN.ActualizarDatos(empresaDS);

        }
        /// <summary>
        /// Does two different jobs. While an add is in progress it cancels the add. Otherwise it
        /// deletes the current company, but only after confirmation, and only if it is not the
        /// company the user is logged into.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(System.Object sender, System.EventArgs e)
        {
            if (modo_nuevo)
            {  // cancela alta de nueva empresa
                if (MessageBox.Show("¿ Desea cancelar el alta de la nueva Empresa ?", "Cancelar alta", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    eRP_EMPRESASBindingSource.EndEdit();
                    if (eRP_EMPRESASBindingSource.Current != null)
                    {
                        // The flag is cleared before RemoveCurrent, so the position change it
                        // causes does not ask to save the row being thrown away.
                        _bCambioEmpresa = false;
                        eRP_EMPRESASBindingSource.RemoveCurrent();
                        this.onCambioDatosEmpresa(e); // llama al evento que ha cambiado la empresa
                        this.Focus();
                        // PositionChanged is called directly so the code box and location combos
                        // refresh for whatever record is now current.
                        this.eRP_EMPRESASBindingSource_PositionChanged(sender, new System.EventArgs());
                        this.modo_nuevo = false;
                        this.barraMenu(modo_nuevo);
                    }
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            else
            {
                // Deleting is blocked when the code on screen equals the session's company code,
                // since that database is in use by this user.
                if (TiendaComun.UsuarioData.Empresa == empresa_codigoTextBox.Text)
                {
                    mbox.msgbox("La empresa no puede ser eliminada ya que está en uso por usted. Cambie primero de empresa", false);
                }
                else
                {
                    if (mbox.msgbox("Se eliminará la empresa seleccionada, ¿Desea continuar?", "Eliminar Empresa", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, false) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The second question decides whether the server database is dropped. The
                        // actual drop and the user cleanup happen only when the answer is Yes.
                        DialogResult res = mbox.msgbox("¿Desea eliminar también la base de datos del servidor?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false);
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        eRP_EMPRESASBindingSource.EndEdit();
                        if (eRP_EMPRESASBindingSource.Current != null)
                        {
                            _bCambioEmpresa = false;

                            if (res == DialogResult.Yes)
                            {
                                try
                                {
                                    EmpresaDS.ERP_EMPRESASRow empresaRow = (EmpresaDS.ERP_EMPRESASRow)((DataRowView)eRP_EMPRESASBindingSource.Current).Row;

                                    // Connects to master, because a database cannot be dropped
                                    // while connected to that database itself.
                                    SqlConnection cnn = new SqlConnection(TiendaComun.ConfigSQL.DameSQL(System.Windows.Forms.Application.StartupPath) + "master");
                                    cnn.Open();
                                    // The company code is wrapped in square brackets, and any "]"
                                    // inside it is doubled, so a code such as "A]B" is written as
                                    // [A]]B] and read back as a single name.
                                    string cadenaSQL = "DROP DATABASE [" + empresaRow.empresa_codigo.Replace("]", "]]") + "]";
                                    SqlCommand command = new SqlCommand("", cnn);
                                    command.CommandText = cadenaSQL;
                                    command.CommandTimeout = 0;
                                    command.ExecuteNonQuery();
                                    cnn.Close();
                                    // After the drop succeeds, the users linked to
                                    // `Id_empresa_alma` are removed and the form closes.
                                    DBHelperBusiness.elimina_usuarios(Id_empresa_alma.ToString());

                                    mbox.msgbox("Empresa eliminada correctamente", false);
                                    this.Close();
                                }
                                catch
                                {
                                    // Any failure of the connection, the drop or the user cleanup
                                    // lands here, and the method returns without resetting the
                                    // cursor.
                                    mbox.msgbox("La base de datos no ha podido ser eliminada por que está en uso. La empresa no puede ser borrada", false);
                                    return;
                                }
                            }
                        }
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }
            }
        }
        /// <summary>
        /// Starts an add. Save stays hidden until empresa_codigoTextBox_Validated sees a non-empty
        /// code. The code box becomes editable, and the change flag is set so leaving the new row
        /// asks to confirm it.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(System.Object sender, System.EventArgs e)
        {
            eRP_EMPRESASBindingSource.AddNew();
            eRP_EMPRESASBindingNavigatorSaveItem.Visible = false;
            empresa_codigoTextBox.ReadOnly = false;
            _bCambioEmpresa = true;
            modo_nuevo = true;
            barraMenu(modo_nuevo);
        }
        /// <summary>
        /// Runs on every record move, and is also called directly after deletes and refreshes.
        /// Pending edits are first either saved or rolled back. The form is then re-synced to the
        /// new current row.
        /// </summary>
        private void eRP_EMPRESASBindingSource_PositionChanged(System.Object sender, System.EventArgs e)
        {
            if (_bCambioEmpresa)
            {
                eRP_EMPRESASBindingSource.EndEdit();
                // OK saves; Cancel rejects every pending change in the companies table, not just
                // those in the row that was left.
                if (MessageBox.Show("Los datos de la empresa cambiaron, ¿Desea confirmar los cambios?", "Datos Empresa", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // With no image path, the save happens right away. Otherwise the file is read
                    // asynchronously, and the save happens in imagenHelper_LeerImagen once the
                    // bytes arrive.
                    if (txtImagen.Text == "")
                    {
                        eRP_EMPRESASBindingSource.EndEdit();
                        EmpresaCN.ActualizarDatos(empresaDS);
                    }
                    else
                    {
                        ImagenHelper imagenHelper = new ImagenHelper();
                        imagenHelper.LeerImagen += new TiendaComun.LeerImagenEventHandler(imagenHelper_LeerImagen);
                        // The file path comes from openFileDialog1.FileName, not from txtImagen,
                        // so both must still refer to the same pick.
                        imagenHelper.LeerImagenAsync(openFileDialog1.FileName);
                    }
                }
                else
                {
                    if (eRP_EMPRESASBindingSource.Current != null)
                    {
                        ((DataTable)empresaDS.ERP_EMPRESAS).RejectChanges();
                    }
                }
                _bCambioEmpresa = false;
            }
            this.errorPantalla.Clear();
            if (eRP_EMPRESASBindingSource.Current != null)
            {

                EmpresaDS.ERP_EMPRESASRow empresaRow = (EmpresaDS.ERP_EMPRESASRow)((DataRowView)eRP_EMPRESASBindingSource.Current).Row;
                // A half-edited row is committed first, so the RowState checks below see its real
                // state.
                if (empresaRow.RowState == DataRowState.Modified)
                    eRP_EMPRESASBindingSource.EndEdit();
                // Only rows that already exist in storage get a read-only code. New (Added) and
                // Detached rows keep the code box editable.
                if (empresaRow.RowState != DataRowState.Added && empresaRow.RowState != DataRowState.Detached)
                {
                    this.empresa_codigoTextBox.ReadOnly = true;
                    this.empresa_codigoTextBox.SelectAll();
                    if (!empresaRow.Isempresa_paisNull())
                    {
                        empresa_paisComboBox.SelectedValue = empresaRow.empresa_pais;
                        // Setting the country and then running its change handler fills the
                        // province list, so the province value set next can be found in it.
                        empresa_paisComboBox_SelectedIndexChanged(sender, e);
                    }
                    // Rolls back whatever the country cascade wrote into the row. The province and
                    // locality are then read from the stored values, and merely showing a record
                    // does not leave it Modified.
                    empresaRow.RejectChanges();
                    if (!empresaRow.Isempresa_provinciaNull())
                    {
                        empresa_provinciaComboBox.SelectedValue = empresaRow.empresa_provincia;
                        // Same cascade one level down: provinces fill localities, then the row is
                        // rolled back again before the locality is read.
                        empresa_provinciaComboBox_SelectedIndexChanged(sender, e);
                        empresaRow.RejectChanges();
                        if (!empresaRow.Isempresa_localidadNull())
                            empresa_localidadComboBox.SelectedValue = empresaRow.empresa_localidad;
                    }
                }
                else
                {
                    this.empresa_codigoTextBox.ReadOnly = false;
                }
            }
            this.empresa_codigoTextBox.Focus();
            // Cleared again at the end, because the combo changes above are part of showing the
            // record, not edits made by the user.
            _bCambioEmpresa = false;
        }
        /// <summary>
        /// Blocks leaving the cash-customer field when the typed code is not a known customer. An
        /// empty field passes with no check.
        /// </summary>
        private void empresa_clienteContadoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (empresa_clienteContadoTextBox.Text != "")
            {
                e.Cancel = !ClienteCN.ExisteCodigo(empresa_clienteContadoTextBox.Text);
                if (!e.Cancel)
                {
                    // A code that exists but fails Es_Contado_sin_caja gets a message asking for a
                    // valid cash customer.
                    if (!ClienteCN.Es_Contado_sin_caja(empresa_clienteContadoTextBox.Text))
                    {
                        e.Cancel = false;
                        mbox.msgbox("Seleccione un cliente contado válido", false);
                    }
                }
            }
        }
        private void bttCliente_Click(object sender, System.EventArgs e)
        {
            string buscar = "";
            // An empty result from the selector leaves the current text unchanged.
            buscar = Funciones_Estandar.Selecciona_cliente();
            if (buscar != "")
            {
                empresa_clienteContadoTextBox.Text = buscar;
            }
        }
        /// <summary>
        /// Only records the chosen path in txtImagen. The file is read later, when a save is
        /// confirmed in the PositionChanged handler.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (DialogResult.OK == openFileDialog1.ShowDialog())
            {
                // A whitespace-only file name clears the path and prompts the user to pick an
                // image again.
                if (openFileDialog1.FileName.Trim().Length > 0)
                {
                    txtImagen.Text = openFileDialog1.FileName;
                }
                else
                {
                    txtImagen.Text = "";
                    MessageBox.Show("Seleccione la imagen", "Empresas", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
        }
        private void frmDatosEmpresa_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// Keyboard shortcuts for the form. Alt combinations are handled first and apart from the
        /// rest. Escape closes the form, but checking then carries on with the other keys.
        /// </summary>
        private void frmDatosEmpresa_KeyUp(Object sender, KeyEventArgs e)
        {
            if (e.Alt)
            {
                e.Handled = true;
                if (e.KeyCode == KeyData.texporta)
                {
                    // Alt with the texporta key shows or hides the chwebbot control.
                    chwebbot.Visible = !chwebbot.Visible;
                }

            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }

                // The tinserta key acts only when the delete button is visible. It cancels an add,
                // or, outside an add, discards unsaved edits, by rejecting all changes in the
                // companies table and showing Save again.
                if (e.KeyCode == KeyData.tinserta && bindingNavigatorDeleteItem.Visible)
                {
                    if (modo_nuevo)
                    {  // cancela alta de nueva empresa
                        if (MessageBox.Show("¿ Desea cancelar el alta de la nueva empresa ?", "Cancelar alta", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            _bCambioEmpresa = false;
                            eRP_EMPRESASBindingNavigatorSaveItem.Visible = true;
                            eRP_EMPRESASBindingSource.EndEdit();
                            ((DataTable)empresaDS.ERP_EMPRESAS).RejectChanges();
                            _bCambioEmpresa = false;
                        }
                    }
                    else
                    {
                        if (_bCambioEmpresa)
                        {
                            if (MessageBox.Show("¿ Desea cancelar los cambios realizados ?", "Cancelar cambios", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                _bCambioEmpresa = false;
                                eRP_EMPRESASBindingNavigatorSaveItem.Visible = true;
                                eRP_EMPRESASBindingSource.EndEdit();
                                ((DataTable)empresaDS.ERP_EMPRESAS).RejectChanges();
                                _bCambioEmpresa = false;
                            }
                        }
                    }

                    e.Handled = true;
                }
                else if (e.KeyCode == KeyData.tguarda && eRP_EMPRESASBindingNavigatorSaveItem.Visible && !e.Control)
                {
                    // Moving focus to the CIF box first makes the field being edited run its
                    // validation. That can hide Save, for example when
                    // empresa_codigoTextBox_Validated finds the code empty, so Visible is checked
                    // again before saving.
                    empresa_cifTextBox.Focus();
                    if (eRP_EMPRESASBindingNavigatorSaveItem.Visible)
                    {
                        eRP_EMPRESASBindingNavigatorSaveItem_Click(sender, new System.EventArgs());
                    }
                    else
                    {
                        // Reached when validation hid Save; focus goes back to the code box so the
                        // user can fix it.
                        empresa_codigoTextBox.Focus();
                    }
                    e.Handled = true;
                }
                else
                {
                    if (e.KeyCode == KeyData.texporta)
                    {
                        e.Handled = true;
                        bBancos_Click(sender, e);
                    }
                    // Refresh reloads countries and all companies. It then returns to the same
                    // company by its id, or re-syncs the form through PositionChanged if that id
                    // is gone.
                    if (e.KeyCode == KeyData.trefrescar && !modo_nuevo)
                    {
                        if (eRP_EMPRESASBindingSource.Current != null)
                        {
                            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                            TiendaComun.CMBHelper.CargarPaises(empresa_paisComboBox);
                            int iEmpresaId = ((EmpresaDS.ERP_EMPRESASRow)((DataRowView)eRP_EMPRESASBindingSource.Current).Row).empresa_id;
                            EmpresaCN.ObtenerEmpresas(empresaDS);
                            // The flag is cleared before Position is set, so moving to the
                            // reloaded row does not ask to save.
                            _bCambioEmpresa = false;
                            // siempre recarga empresa por si han cambiado datos en otros terminales
                            if (empresaDS.ERP_EMPRESAS.FindByempresa_id(iEmpresaId) != null)
                            {
                                this.eRP_EMPRESASBindingSource.Position = this.eRP_EMPRESASBindingSource.Find(empresaDS.ERP_EMPRESAS.empresa_idColumn.ColumnName, iEmpresaId);
                            }
                            else
                            {
                                this.eRP_EMPRESASBindingSource_PositionChanged(sender, new System.EventArgs());
                            }
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                        }
                        e.Handled = true;
                    }
                    else if (e.KeyCode == KeyData.telimina && bindingNavigatorDeleteItem.Visible)
                    {
                        bindingNavigatorDeleteItem_Click(sender, new System.EventArgs());
                        e.Handled = true;
                    }
                    else
                    {
                        if (e.KeyCode == KeyData.tbusca && bBuscar.Enabled)
                        {
                            e.Handled = true;
                            bBuscar_Click(sender, e);
                        }
                        // Return or Down calls mcontrol with +1, and Up calls it with -1.
                        if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Down)
                        {
                            e.Handled = true;
                            this.mcontrol(1);
                        }
                        if (e.KeyCode == System.Windows.Forms.Keys.Up)
                        {
                            e.Handled = true;
                            this.mcontrol(-1);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Asks to save on close only when all of these hold: no add is in progress, the session
        /// company equals `Id_empresa_alma`, and edits are pending. Closing is never cancelled
        /// here.
        /// </summary>
        private void frmDatosEmpresa_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (modo_nuevo)
            {
            }
            else
            {
                if (TiendaComun.EmpresaData.Empresa == Id_empresa_alma)
                {
                    if (_bCambioEmpresa)
                    {
                        if (MessageBox.Show("¿ Guardar los cambios efectuados ?", "Datos Empresa", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            eRP_EMPRESASBindingNavigatorSaveItem_Click(sender, e);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Checks that a changed company code is unique and turns Save on or off to match. An empty
        /// code is left to the Validated handler.
        /// </summary>
        private void empresa_codigoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (empresa_codigoTextBox.Text != "")
            {
                eRP_EMPRESASBindingSource.EndEdit();
                if (eRP_EMPRESASBindingSource.Current != null)
                {
                    EmpresaDS.ERP_EMPRESASRow empresaRow = (EmpresaDS.ERP_EMPRESASRow)((DataRowView)eRP_EMPRESASBindingSource.Current).Row;
                    // The uniqueness check runs only when the code differs from the row's original
                    // value, so an existing record keeping its own code never clashes with itself.
                    if (!Funciones.IgualValorOriginalDataRow(empresaRow, empresaDS.ERP_EMPRESAS.empresa_codigoColumn.ColumnName, empresa_codigoTextBox.Text))
                    {
                        e.Cancel = !EmpresaCN.CodigoCorrecto(empresaRow.empresa_id, empresa_codigoTextBox.Text);
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                    if (e.Cancel)
                    {
                        this.errorPantalla.SetError(this.empresa_codigoTextBox, "El código introducido ya existe");
                        barraMenu(modo_nuevo);
                        // A duplicate code turns Save off through Enabled. The Validated handler
                        // controls Visible, so Save is usable only when both handlers allow it.
                        this.eRP_EMPRESASBindingNavigatorSaveItem.Enabled = false;
                    }
                    else
                    {
                        this.errorPantalla.SetError(this.empresa_codigoTextBox, "");
                        barraMenu(modo_nuevo);
                        this.eRP_EMPRESASBindingNavigatorSaveItem.Enabled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Runs after Validating succeeds. An empty code shows an error and hides Save; any other
        /// code clears the error and shows Save again.
        /// </summary>
        private void empresa_codigoTextBox_Validated(object sender, System.EventArgs e)
        {
            if (empresa_codigoTextBox.Text == "")
            {
                errorPantalla.SetError(this.empresa_codigoTextBox, "Especifique el código de la Empresa");
                barraMenu(modo_nuevo);
                eRP_EMPRESASBindingNavigatorSaveItem.Visible = false;
            }
            else
            {
                errorPantalla.SetError(this.empresa_codigoTextBox, "");
                barraMenu(modo_nuevo);
                eRP_EMPRESASBindingNavigatorSaveItem.Visible = true;
            }
        }
        private void button4_Click(object sender, System.EventArgs e)
        {
            // The label is refreshed from whatever the selector returns, so an empty pick also
            // clears the description.
            txtgrupoivaprov.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TipoIva, false, false);
            lblgrupoivaprov.Text = TipoIvaCN.TipoIvaToString(txtgrupoivaprov.Text);
        }

        /// <summary>
        /// Opens the company selector and keeps the previous code when nothing is chosen, so the
        /// box is never blanked by a cancelled search.
        /// </summary>
        private void btnempresa_Click(object sender, System.EventArgs e)
        {
            string Empresa_Guardar;
            string c;
            c = empresa_codigoTextBox.Text;

            Empresa_Guardar = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empresa, false, false);
            if (Empresa_Guardar != "")
            {
                empresa_codigoTextBox.Text = Empresa_Guardar;
            }
            else
            {
                empresa_codigoTextBox.Text = c;
            }

        }
        /// <summary>
        /// The search key runs the selector that matches the control with focus, picked by its
        /// Name. A control not listed here does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, System.EventArgs e)
        {
            string c;
            switch (ActiveControl.Name)
            {
                case "empresa_codigoTextBox":
                    btnempresa_Click(sender, e);
                    break;

                case "txtalmacenempresa":
                    txtalmacenempresa.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
                    lblalmacenempresa.Text = AlmacenCN.AlmacenToString(txtalmacenempresa.Text);
                    break;

                case "txtalmacen":
                    txtalmacen.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
                    lblalmacen.Text = AlmacenCN.AlmacenToString(txtalmacen.Text);
                    break;
                case "txtseriealbaran":
                    // Series fields take the selector's result as-is, so an empty pick empties the
                    // field.
                    txtseriealbaran.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                    break;
                case "txtseriealbaranproveedor":
                    txtseriealbaranproveedor.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                    break;
                case "txtseriefacturaproveedor":
                    txtseriefacturaproveedor.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                    break;
                case "txtseriefactura":
                    txtseriefactura.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                    break;
                case "tSerieObra":
                    tSerieObra.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                    break;
                case "editseriealq":
                    editseriealq.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                    break;
                case "txtseriepedido":
                    txtseriepedido.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                    break;
                case "txtseriepedidoproveedor":
                    txtseriepedidoproveedor.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                    break;
                case "editserierecti":
                    editserierecti.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                    // For these two series fields, a non-empty pick also calls mcontrol(1).
                    if (editserierecti.Text != "")
                        this.mcontrol(1);
                    break;
                case "edtserietinto":
                    edtserietinto.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                    if (edtserietinto.Text != "")
                        this.mcontrol(1);
                    break;
                case "txtseriepresupuesto":
                    txtseriepresupuesto.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                    break;
                case "txtSerieAlbCredito":
                    txtSerieAlbCredito.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                    break;
                case "txtgrupoIva":
                    btngrupoIva_Click(sender, e);
                    break;
                case "txtgrupocliente":
                    btngrupocliente_Click(sender, e);
                    break;
                case "txtgrupoivaprov":
                    button4_Click(sender, e);
                    break;
                case "txtclientecontado":
                    btnclientecontado_Click(sender, e);
                    break;
                case "tCodCapitulo":
                    // Item lookups change the code and description only when something is picked.
                    c = Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.Venta, "");
                    if (c != "")
                    {
                        tCodCapitulo.Text = c;
                        lblDescCap.Text = ProductoCN.ProductoToString(c);
                    }
                    break;
                case "tcoddesglose":
                    c = Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.Venta, "");
                    if (c != "")
                    {
                        tcoddesglose.Text = c;
                        lblDescDesglose.Text = ProductoCN.ProductoToString(c);
                    }
                    break;
                case "tCodContrato":
                    c = Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.Venta, "");
                    if (c != "")
                    {
                        tCodContrato.Text = c;
                        TdescContrato.Text = ProductoCN.ProductoToString(c);
                    }
                    break;
                case "tCodFam":
                    c = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Familias, false, false);
                    if (c != "")
                    {
                        // A picked family code is accepted only if FamiliaCN confirms it exists;
                        // otherwise the field keeps its value and a message is shown.
                        if (FamiliaCN.ExisteCodigo(c))
                        {
                            tCodFam.Text = c;
                            tDescFam.Text = FamiliaCN.FamiliaToString(c);
                        }
                        else
                        {
                            mbox.msgbox("El código de familia indicado no existe", false);
                        }
                    }
                    break;
                case "tCodFamOperarios":
                    c = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Familias, false, false);
                    if (c != "")
                    {
                        if (FamiliaCN.ExisteCodigo(c))
                        {
                            tCodFamOperarios.Text = c;
                            tDescFamOperarios.Text = FamiliaCN.FamiliaToString(c);
                        }
                        else
                        {
                            mbox.msgbox("El código de familia indicado no existe", false);
                        }
                    }
                    break;

                case "tCodVarios":
                    c = Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.Venta, "");
                    if (c != "")
                    {
                        tCodVarios.Text = c;
                        lblDescVarios.Text = ProductoCN.ProductoToString(c);
                    }

                    break;
            }
        }
        /// <summary>
        /// Fills the cash-customer code and its description label. Nothing changes when the
        /// selector returns empty.
        /// </summary>
        private void btnclientecontado_Click(object sender, System.EventArgs e)
        {
            string c;
            c = Funciones_Estandar.Selecciona_cliente();
            if (c != "")
            {
                empresa_clienteContadoTextBox.Text = c;
                lblclientecontado.Text = ClienteCN.ClienteToString(empresa_clienteContadoTextBox.Text);
            }
        }
        private void btngrupocliente_Click(object sender, System.EventArgs e)
        {
            txtgrupocliente.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.GrupoCliente, false, false);
            lblgrupocliente.Text = GrupoClienteCN.GrupoClienteToString(txtgrupocliente.Text);
        }
        /// <summary>
        /// Return refreshes the group description for a code typed by hand, without opening the
        /// selector.
        /// </summary>
        private void txtgrupocliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                lblgrupocliente.Text = GrupoClienteCN.GrupoClienteToString(txtgrupocliente.Text);
                e.Handled = true;
            }
        }
        private void btngrupoIva_Click(object sender, System.EventArgs e)
        {
            txtgrupoIva.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TipoIva, false, false);
            lblgrupoiva.Text = TipoIvaCN.TipoIvaToString(txtgrupoIva.Text);
        }
        /// <summary>
        /// Loads every receipt state and binds the combo to them. It shows estado_nombre and stores
        /// estado_id.
        /// </summary>
        private void cargarEstados()
        {
            EstadoReciboDS dstEstados = new EstadoReciboDS();
            EstadoRecibosCN.cargarTodos(dstEstados);
            // Display and value members are set before DataSource, so the combo binds once, with
            // the right columns.
            this.recibo_estadoComboBox.DisplayMember = dstEstados.ERP_ESTADO_RECIBO.estado_nombreColumn.ColumnName;
            this.recibo_estadoComboBox.ValueMember = dstEstados.ERP_ESTADO_RECIBO.estado_idColumn.ColumnName;
            recibo_estadoComboBox.DataSource = dstEstados.ERP_ESTADO_RECIBO;
            // The first state is selected only when at least one was loaded, because SelectedIndex
            // 0 would throw on an empty list.
            if (this.recibo_estadoComboBox.Items.Count > 0)
            {
                recibo_estadoComboBox.SelectedIndex = 0;
            }
        }

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void bBancos_Click(object sender, System.EventArgs e)
        {
        }

        private void tabPage2_Click(object sender, System.EventArgs e)
        {

        }

        private void tabPage5_Click(object sender, System.EventArgs e)
        {

        }

        private void rbautonumerico_CheckedChanged(object sender, System.EventArgs e)
        {
            // Keeps chCodigos checked exactly when rbautonumerico is checked.
            chCodigos.Checked = rbautonumerico.Checked;
        }

        private void empresa_clienteContadoTextBox_Validated(object sender, System.EventArgs e)
        {
            // Refreshes the customer description after the code passes validation, including codes
            // typed by hand.
            lblclientecontado.Text = ClienteCN.ClienteToString(empresa_clienteContadoTextBox.Text);
        }
    }
}
