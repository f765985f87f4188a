/*
 * Shows and edits one sales-opportunity row in a modal form. The row and an optional client code
 * come in through the constructor, Load points the binding source at that row, and the bound boxes
 * edit its columns. The client, stage and campaign code boxes look up a description when Return or
 * the search button is used, and report unknown codes in the red label at the bottom. A
 * column-change handler sets a dirty flag that the position handler clears; a set flag makes
 * closing offer to save, and saving passes the current row to the opportunity business layer and
 * sets the result to OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using galriVik.Genericas;
using ControlFormulario;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Clientes
{
    public partial class frmFichaOportunidad : ControlFormulario.FormBase
    {
        /// <summary>
        /// The row being edited. It is replaced by the binding source's current row each time the
        /// form saves.
        /// </summary>
        private TiendaDatos.OportunidadDS.ERP_OPORTUNIDADRow _oportunidad;
        /// <summary>
        /// Client code that owns the opportunity. An empty string means no client was fixed when
        /// the form was opened, and that changes how Load, new-row setup and saving behave.
        /// </summary>
        public string ClienteCod = "";
        /// <summary>
        /// Dirty flag. It is set when a column gets a value different from its original and is
        /// cleared on each position change.
        /// </summary>
        private bool _bCambioEstado = false;
        private bool primeraCarga = true;

        public frmFichaOportunidad(TiendaDatos.OportunidadDS.ERP_OPORTUNIDADRow op, string cliCod)
        {
            InitializeComponent();
            this._oportunidad = op;
            ClienteCod = cliCod;
        }

        private void frmFichaOportunidad_Load(object sender, EventArgs e)
        {
            // With a fixed client, its code and description are shown before binding starts.
            if (ClienteCod != "")
            {
                this.tCodCliente.Text = ClienteCod;
                this.lblDescCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(ClienteCod);
            }
            // Repoints the binding source from the form's dataset to the single row passed in, so
            // every bound box now reads and writes that row.
            this.eRP_OPORTUNIDADBindingSource.DataSource = _oportunidad;
            // Hooked after the data source is repointed, so setting it up is not counted as a user
            // change.
            this.oportunidadDS.ERP_OPORTUNIDAD.ColumnChanged += new DataColumnChangeEventHandler(ERP_OPORTUNIDAD_ColumnChanged);
            primeraCarga = false;
        }

        private void oportunidad_cliente_fkTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty box is accepted without any check. A code that does not exist cancels
            // validation, so focus stays in the box.
            if (this.lblDescCliente.Text != "")
            {
                e.Cancel = !TiendaNegocio.ClienteCN.ExisteCodigo(this.lblDescCliente.Text);
                if (!e.Cancel)
                {
                    this.lblDescCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(this.lblDescCliente.Text);
                    OportunidadDS.ERP_OPORTUNIDADRow dr = (OportunidadDS.ERP_OPORTUNIDADRow)this.eRP_OPORTUNIDADBindingSource.Current;
                    // A row without an Original version, such as a newly added one, always gets
                    // the value. An existing row is written only when the box text differs from
                    // its stored original value.
                    if (!dr.HasVersion(DataRowVersion.Original))
                    {
                        dr.Oportunidad_cliente_fk = this.lblDescCliente.Text;
                        this.lblDescCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(this.lblDescCliente.Text);
                    }
                    else
                    {
                        if (dr["oportunidad_cliente_fk", DataRowVersion.Original].ToString() != this.lblDescCliente.Text)
                        {
                            dr.Oportunidad_cliente_fk = this.lblDescCliente.Text;
                            this.lblDescCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(this.lblDescCliente.Text);
                        }
                    }
                }
            }
        }

        private void ERP_OPORTUNIDAD_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Row != null)
            {
                // Commits the pending edit right away, so the row state reflects each column
                // change as it happens.
                e.Row.EndEdit();
                // For example, if an amount of 100 is loaded and the user types 150, the values
                // differ and the flag is set.
                if (!Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
                {
                    _bCambioEstado = true;
                }
            }
        }

        private void eRP_OPORTUNIDADBindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Commits edits to the row being left before the new current row is read.
            this.eRP_OPORTUNIDADBindingSource.EndEdit();
            if (eRP_OPORTUNIDADBindingSource.Current != null)
            {
                TiendaDatos.OportunidadDS.ERP_OPORTUNIDADRow _oportRow = (TiendaDatos.OportunidadDS.ERP_OPORTUNIDADRow)
                eRP_OPORTUNIDADBindingSource.Current;
                // Existing rows push their stage and campaign keys into the masked boxes, skipping
                // null keys.
                if (_oportRow.RowState != DataRowState.Added)
                {
                    if (!_oportRow.IsOportunidad_Etapa_fkNull())
                    {
                        this.oportunidad_Etapa_fkComboBox.Text = _oportRow.Oportunidad_Etapa_fk.ToString();
                    }
                    if (!_oportRow.IsOportunidad_marketing_fkNull()) this.oportunidad_marketing_fkComboBox.Text = _oportRow.Oportunidad_marketing_fk.ToString();
                }
                else
                {
                    // New rows take their keys from the boxes instead. int.Parse throws if a box
                    // is empty or holds something other than digits.
                    _oportRow.Oportunidad_Etapa_fk = int.Parse(this.oportunidad_Etapa_fkComboBox.Text);
                    _oportRow.Oportunidad_marketing_fk = int.Parse(this.oportunidad_marketing_fkComboBox.Text);
                    if (ClienteCod != "") _oportRow.Oportunidad_cliente_fk = ClienteCod;
                }
                // Cleared last, so the values copied in above do not count as unsaved user
                // changes.
                _bCambioEstado = false;
            }
        }

        private void eRP_OPORTUNIDADBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Runs validation on the focused control first, so a client code still being typed
            // goes through its Validating check.
            this.Validate();
            if (ClienteCod != "")
            {
                EmpresaData config = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;
                UsuarioDS userDS = new UsuarioDS();
                UsuarioCN.CargarUsuario(userDS, EmpresaData.Usuario);
                this.eRP_OPORTUNIDADBindingSource.EndEdit();
                this._oportunidad = (TiendaDatos.OportunidadDS.ERP_OPORTUNIDADRow)this.eRP_OPORTUNIDADBindingSource.Current;
                // Both branches save with the Modificar type. Only this branch passes the client
                // code, and only this one commits pending edits first.
                OportunidadCN.ActualizarOportunidad(_oportunidad, Enumerados.TipoOportunidad.Modificar, ClienteCod);
                // Setting DialogResult closes the form when it is shown modally.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this._oportunidad = (TiendaDatos.OportunidadDS.ERP_OPORTUNIDADRow)this.eRP_OPORTUNIDADBindingSource.Current;
                OportunidadCN.ActualizarOportunidad(_oportunidad, Enumerados.TipoOportunidad.Modificar, null);
                this.DialogResult = DialogResult.OK;

            }
        }

        private void frmFichaOportunidad_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_bCambioEstado)
            {
                // Closing goes ahead whatever the answer, because the event is never cancelled.
                if (MessageBox.Show("¿Guardar los cambios?", "Guardar Datos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    eRP_OPORTUNIDADBindingNavigatorSaveItem_Click(sender, new EventArgs());
                }
            }
        }

        private void frmFichaOportunidad_KeyUp(object sender, KeyEventArgs e)
        {
            // The save key only counts without Ctrl.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                eRP_OPORTUNIDADBindingNavigatorSaveItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Escape)
                this.Close();

            if (e.KeyCode == Keys.Up)
            {
                // Up steps back one field and Down or Return step forward one, through mcontrol.
                this.mcontrol(-1);
            }

            // The search key is marked handled even when the search button is disabled.
            if (e.KeyCode == KeyData.tbusca)
            {
                if (this.bBuscar.Enabled)
                    bBuscar_Click(sender, e);
                e.Handled = true;
            }

            if (e.KeyCode == Keys.Down)
            {
                this.mcontrol(1);
            }

            if (e.KeyCode == Keys.Return)
            {
                this.mcontrol(1);
            }

        }
        private void oportunidad_marketing_fkComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Return with an empty box does nothing. Otherwise the code is parsed as
                // an integer and looked up, and its first matching row supplies the name.
                if (this.oportunidad_marketing_fkComboBox.Text != "")
                {
                    TiendaDatos.MarketingDS dataSetAdd = new TiendaDatos.MarketingDS();
                    TiendaNegocio.MarketingCN.cargarMarketing(dataSetAdd,
                        int.Parse(this.oportunidad_marketing_fkComboBox.Text));
                    if (dataSetAdd.Tables[0].Rows.Count != 0)
                    {
                        this.tDescCampaña.Text = dataSetAdd.Tables[0].Rows[0]["marketing_nombre"].ToString();
                        PonError(tDescCampaña, "");
                    }
                    else
                    {
                        PonError(tDescCampaña, "El código de campaña no existe");
                        e.Handled = true;
                        this.oportunidad_Etapa_fkComboBox.Focus();
                    }
                }
            }
        }

        private void oportunidad_Etapa_fkComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The stage code works the same way as the campaign code. On a miss, focus goes
                // back to the stage box so the code can be corrected.
                if (this.oportunidad_Etapa_fkComboBox.Text != "")
                {
                    string vCliente = "";
                    TiendaDatos.EtapaOportunidadDS dataSetAdd = new TiendaDatos.EtapaOportunidadDS();
                    TiendaNegocio.OportunidadEtapaCN.cargarEtapa(dataSetAdd,
                        int.Parse(this.oportunidad_Etapa_fkComboBox.Text));
                    if (dataSetAdd.Tables[0].Rows.Count != 0)
                    {
                        this.tDescEtapa.Text = dataSetAdd.Tables[0].Rows[0]["oportEtapa_Nombre"].ToString();
                        PonError(oportunidad_Etapa_fkComboBox, "");
                    }
                    else
                    {
                        PonError(tDescEtapa, "El código de etapa no existe");
                        e.Handled = true;
                        this.oportunidad_Etapa_fkComboBox.Focus();
                    }
                }
            }
        }

        private void PonError(Control qControl, string error)
        {
            // Every error goes to the one red label at the bottom, so a new message replaces the
            // old one, and an empty string clears it.
            this.lblError.Text = error;
        }

        private void maskedTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.tCodCliente.Text != "")
                {
                    string vCliente = "";
                    // An empty description after the lookup means the code was not found.
                    TiendaNegocio.ClienteCN.ExisteCodigo(this.tCodCliente.Text, out vCliente);
                    if (vCliente != "")
                    {
                        this.lblDescCliente.Text = vCliente;
                        PonError(lblDescCliente, "");
                    }
                    else
                    {
                        PonError(tCodCliente, "Ese código de cliente no existe");
                        e.Handled = true;
                        this.tCodCliente.Focus();
                    }
                }
            }
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            // Chooses the action from the name of the focused control. Any other control does
            // nothing.
            switch (this.ActiveControl.Name.ToUpper())
            {
                case "TCODCLIENTE":
                    {
                        // Puts the code chosen in the client selector into the box. Its
                        // description is filled in only when Return is pressed later.
                        this.tCodCliente.Text = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();
                        break;
                    }
                case "OPORTUNIDAD_ETAPA_FKCOMBOBOX":
                    {
                        // Repeats the Return lookup for the code already typed, using a synthetic
                        // key event.
                        oportunidad_Etapa_fkComboBox_KeyUp(sender, new KeyEventArgs(Keys.Return));
                        break;
                    }
                case "OPORTUNIDAD_MARKETING_FKCOMBOBOX":
                    {
                        oportunidad_marketing_fkComboBox_KeyUp(sender, new KeyEventArgs(Keys.Return));
                        break;
                    }
            }
        }
    }
}
