/*
 * Edits one tariff zone in a dialog bound to the ERP_TARIFAS_ZONAS table of a typed dataset. On
 * load it fills the dataset with every zone, then positions on the zone whose id was passed in, or
 * adds a blank row when that id is not found. Saving checks the code, description and linked
 * tariff, writes the dataset back, raises CambioDatosTarifazona and closes. Deleting either
 * discards an unsaved new row or, when the zone is not in use, removes it and persists the
 * removal. Keyboard shortcuts in KeyUp call the same handlers as the toolbar buttons.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using BusinessObjects;
using EntitySpaces.Interfaces;
using galriVik.Properties;
using galriVik.Genericas;
using System.Linq;

namespace galriVik.Tarifas
{
    public partial class frmZonaTarifas : ControlFormulario.FormBase
    {
        public event EventHandler cambioDatos;
        protected virtual void oncambioDatos(EventArgs e)
        {
            if (cambioDatos != null)
            {
                cambioDatos(this, e);
            }
        }

        void barraMenu(bool nuevo)
        {
        }
        /// <summary>
        /// Id of the zone to edit. The parameterless constructor leaves it at 0, and load treats
        /// any id not found in the table as a request for a new zone.
        /// </summary>
        private int _idzona = 0;
        /// <summary>
        /// Raised after a successful save or delete, with this form as sender, so an owner can
        /// refresh its data.
        /// </summary>
        public event EventHandler CambioDatosTarifazona;
        protected virtual void onCambioDatosTarifazona(EventArgs e)
        {
            if (CambioDatosTarifazona != null)
            {
                CambioDatosTarifazona(this, e);
            }
        }
        /// <summary>
        /// Set when a row is added or a column gets a value different from its original, and
        /// cleared again by save and delete.
        /// </summary>
        private bool _bCambioTarifazona = false;
        /// <summary>
        /// Public so a caller can mark the form as creating a zone. When true, save checks for a
        /// duplicate code and delete only discards the unsaved row.
        /// </summary>
        public bool modo_nuevo = false;
        #region Fucniones

        public frmZonaTarifas()
        {
            InitializeComponent();
        }

        public frmZonaTarifas(int idzona)
        {
            InitializeComponent();
            _idzona = idzona;
        }

        #endregion

        #region Eventos

        private void frmZonaTarifas_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // The whole table is loaded, so the id lookup and Find below search in memory.
            TiendaNegocio.TarifasZonasCN.ObtenerTodasZonas(tarifasZonaDS);
            ERP_TARIFAS_ZONASBindingSource.DataSource = tarifasZonaDS;
            // Subscribed after the fill, so loading the rows does not count as a user change.
            tarifasZonaDS.ERP_TARIFAS_ZONAS.ColumnChanged += new DataColumnChangeEventHandler(ERP_TARIFA_zona_ColumnChanged);

            // Returns null when no row has this id, for example with the default id 0, which leads
            // to the new-zone branch.
            if (tarifasZonaDS.ERP_TARIFAS_ZONAS.FindBytarifa_zona_id(_idzona) != null)
            {//Actualizacion
                // Find returns the index of the matching row in the binding list. Setting Position
                // makes the bound text boxes, including tCodTarifa, show that row.
                ERP_TARIFAS_ZONASBindingSource.Position = ERP_TARIFAS_ZONASBindingSource.Find(tarifasZonaDS.ERP_TARIFAS_ZONAS.tarifa_zona_idColumn.ColumnName, _idzona);
                string descripcioncorta = "";
                // An empty description means the zone's tariff code has no tariff, so the box
                // shows "Sin Tarifa" instead.
                TiendaNegocio.TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out descripcioncorta);
                if (descripcioncorta != "")
                {
                    tDescTarifa.Text = descripcioncorta;
                }
                else
                {
                    tDescTarifa.Text = "Sin Tarifa";
                }
                // An existing zone keeps its code; only new zones may type one, and focus skips
                // the box.
                tCodigo.ReadOnly = true;
                tCodigo.TabStop = false;
            }
            else
            {   //Nuevo			
                try
                {
                    // IndexOf turns the new row into a position so the bound boxes show the blank
                    // row. A failure is shown, and loading still continues.
                    ERP_TARIFAS_ZONASBindingSource.Position = ERP_TARIFAS_ZONASBindingSource.IndexOf(ERP_TARIFAS_ZONASBindingSource.AddNew());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                _bCambioTarifazona = true;

            }
            barraMenu(modo_nuevo);
            Cursor = Cursors.Default;
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            tID.Focus();
            // Save persists only while bGuardar is visible, so after this handler the save path
            // runs its checks but writes nothing.
            bGuardar.Visible = false;
            tID.ReadOnly = false;
            ERP_TARIFAS_ZONASBindingSource.Position = ERP_TARIFAS_ZONASBindingSource.IndexOf(ERP_TARIFAS_ZONASBindingSource.AddNew());
            _bCambioTarifazona = true;
            modo_nuevo = true;
            tID.ReadOnly = false;
            barraMenu(modo_nuevo);
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Validates the focused control before the checks read the text boxes, which runs
            // tCodTarifa_Validating when that box has focus.
            Validate();
            //Comprobaciones previas
            if (tCodigo.Text.Trim() == "")
            {
                MessageBox.Show("Rellene el Código de la Zona.", "Nuevo zona de Tarifas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tCodigo.Focus();
                return;
            }
            if (modo_nuevo)
            {
                ErpTarifasZonas zonatarifa = new ErpTarifasZonas();
                // One row is enough, because only existence matters. Load returns true when any
                // zone already uses the typed code.
                zonatarifa.Query.es.Top = 1;
                zonatarifa.Query.Where(zonatarifa.Query.TarifaZonaCodigo.Equal(tCodigo.Text.Trim()));
                if (zonatarifa.Query.Load())
                {
                    MessageBox.Show("Código de zona existente.", "Nuevo zona de Tarifas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tCodigo.Focus();
                    return;
                }
            }
            if (tDescripcion.Text.Trim().Length == 0)
            {
                MessageBox.Show("La descripción es campo obligatorio.", "Nuevo zona de Tarifas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (tCodTarifa.Text.Trim() != "")
            {
                ErpTarifas tarifa = new ErpTarifas();
                // Checked again at save time because the Validating handler only runs when the
                // tariff box loses focus.
                tarifa.Query.Where(tarifa.Query.TarifaCodigo.Equal(tCodTarifa.Text.Trim()));
                if (!tarifa.Query.Load())
                {
                    MessageBox.Show("La tarifa seleccionada no existe");
                    return;
                }
            }
            else
            {
                MessageBox.Show("La tarifa no puede estar vacía");
                return;
            }

            Cursor = Cursors.WaitCursor;


            //Actualizamos
            try
            {
                if (bGuardar.Visible)
                {
                    // Commits pending edits of the current row to the dataset, so ActualizarDatos
                    // writes what the boxes show.
                    ERP_TARIFAS_ZONASBindingSource.EndEdit();
                    TiendaNegocio.TarifasZonasCN.ActualizarDatos(tarifasZonaDS);
                    onCambioDatosTarifazona(e);
                    Focus();
                    _bCambioTarifazona = false;
                    modo_nuevo = false;
                    barraMenu(modo_nuevo);
                    Cursor = Cursors.Default;

                    // Closes only on success. On an exception the message is shown and the form
                    // stays open with its data.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error : " + ex.Message);
            }
            Cursor = Cursors.Default;
        }

        private void ERP_TARIFA_zona_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {

            if (e.Row != null)
            {
                //Fuerza un endedit en la fila
                e.Row.EndEdit();
                // The flag is set only on a real difference. Retyping a code equal to the row's
                // original value leaves it unchanged.
                if (!Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
                {
                    _bCambioTarifazona = true;
                }
            }

        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {

            if (modo_nuevo)
            {
                //Cancelar alta
                if (MessageBox.Show("¿ Desea cancelar el alta la nueva zona de tarifas ?", "Cancelar alta", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    //Borrar
                    Cursor = Cursors.WaitCursor;
                    // The new row was never saved, so RemoveCurrent just drops it from the dataset
                    // and no ActualizarDatos call is needed.
                    ERP_TARIFAS_ZONASBindingSource.EndEdit();
                    if (ERP_TARIFAS_ZONASBindingSource.Current != null)
                    {
                        _bCambioTarifazona = false;
                        ERP_TARIFAS_ZONASBindingSource.RemoveCurrent();
                        onCambioDatosTarifazona(e);
                        Focus();
                        ERP_TARIFAS_ZONASBindingSource.ResetBindings(true);
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        this.Close();
                    }
                    Cursor = Cursors.Default;
                }
            }
            else
            {
                if (MessageBox.Show("Se eliminará el zona de tarifas seleccionado,¿Desea continuar?", "Eliminar zona de tarifas",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    //Borrar
                    Cursor = Cursors.WaitCursor;
                    // The usage check that follows parses tID as an int, so this branch expects an
                    // existing zone with a numeric id. If ClienteCN.ExisteGrupoTarifas reports the
                    // id in use, nothing is removed.
                    ERP_TARIFAS_ZONASBindingSource.EndEdit();

                    //Comprobar si se puede eliminar

                    if (!TiendaNegocio.ClienteCN.ExisteGrupoTarifas(int.Parse(tID.Text)))
                    {
                        if (ERP_TARIFAS_ZONASBindingSource.Current != null)
                        {
                            _bCambioTarifazona = false;
                            ERP_TARIFAS_ZONASBindingSource.RemoveCurrent();
                            // RemoveCurrent only marks the row deleted in the dataset;
                            // ActualizarDatos carries the deletion to the database.
                            TiendaNegocio.TarifasZonasCN.ActualizarDatos(tarifasZonaDS);
                            onCambioDatosTarifazona(e);
                            Focus();
                            ERP_TARIFAS_ZONASBindingSource.ResetBindings(true);
                            modo_nuevo = false;
                            barraMenu(modo_nuevo);
                            this.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show("El zona de tarifas no puede ser eliminado ya que está siendo usado");
                    }
                    Cursor = Cursors.Default;
                }

            }
        }

        private void frmZonaTarifas_KeyUp(object sender, KeyEventArgs e)
        {
            // Return and Down move focus forward through mcontrol(1), and Up moves it back with
            // mcontrol(-1).
            if (e.KeyCode == Keys.Return
                || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }


            if (e.KeyCode == Keys.Escape)
                Close();
            // The save key counts only without Ctrl held. Because of the else, the search and
            // delete keys are not checked on a keystroke that triggered save.
            if (e.KeyCode == KeyData.tguarda && e.Control == false)
            {
                e.Handled = true;
                bGuardar_Click(sender, new EventArgs());
            }
            else
            {
                if (e.KeyCode == KeyData.tbusca)
                {
                    e.Handled = true;
                    // Passes the button as sender. bBuscar_Click decides what to search from the
                    // focused control, not from the sender.
                    bBuscar_Click(bBuscar, new EventArgs());
                }
                if (e.KeyCode == KeyData.telimina)
                {
                    e.Handled = true;
                    bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                }
            }
        }

        private void tCodTarifa_Validating(object sender, CancelEventArgs e)
        {
            string descripcioncorta = "";
            TiendaNegocio.TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out descripcioncorta);
            // An empty description means the code matched no tariff. Cancel keeps focus in the box
            // until a code that has a description is entered.
            if (descripcioncorta == "")
            {
                MessageBox.Show("La tarifa seleccionada no existe", "Atención");
                e.Cancel = true;
            }
            else
            {
                tDescTarifa.Text = descripcioncorta;
            }
        }
        #endregion
        private void bBuscar_Click(object sender, EventArgs e)
        {
            // Only the tariff code box has a search. With any other control focused the button
            // does nothing, and the selector's result replaces the box text.
            switch (this.ActiveControl.Name)
            {
                case "tCodTarifa":
                    tCodTarifa.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TarifaPrecios);
                    break;
            }
        }
    }
}
