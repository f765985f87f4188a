/*
 * Edits one template: header fields bound through DATO_BS to the ERP_PLANTILLAS table of
 * plantillasDS1, and its product lines bound through DETALLE_BS to the related lines table shown
 * in dgLineas. On load every template is fetched through PlantillasCN. The form then moves to the
 * template given to the row constructor, or adds a new row. The flags bCambioDatos, modo_nuevo and
 * modo_edicion are shared by the handlers and decide toolbar visibility, key handling and which
 * save or cancel prompts appear on navigation and close. Saves push the whole dataset through
 * PlantillasCN.ActualizarDatos and then raise CambioDatosPlantilla.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaComun;
using TiendaDatos;
using galriVik.Genericas;

namespace galriVik.Plantillas
{
    public partial class frmFichaPlantilla : ControlFormulario.FormBase
    {
        /// <summary>
        /// True while the user is working in the grid (set on entering it or adding a line). Set
        /// false when a blank trailing line is dropped. While it is true, Escape at form level does
        /// not close the form, and dgLineas_KeyUp reacts to keys.
        /// </summary>
        private bool modo_edicion = false;

        /// <summary>
        /// Template to display: taken from the constructor row, from a newly created row, or from
        /// the code selector.
        /// </summary>
        private int iIDPlantilla = 0;
        /// <summary>
        /// Set only by the row constructor; Load needs it true to open an existing template,
        /// otherwise a new one is created.
        /// </summary>
        private bool bCargaDatos = false;
        /// <summary>
        /// Pending-change flag, set by column edits and new rows; checked on navigation and on
        /// closing to decide whether to prompt for saving.
        /// </summary>
        private bool bCambioDatos = false;
        /// <summary>
        /// True while the current header row is a new, unsaved template; it hides navigation
        /// buttons, blocks the delete key and changes the closing prompt.
        /// </summary>
        public bool modo_nuevo = false;

        /// <summary>
        /// Raised through onCambioDatos after a save, after a new template is cancelled on close,
        /// so listeners can refresh.
        /// </summary>
        public event EventHandler CambioDatosPlantilla;
        
        public frmFichaPlantilla()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only plantilla_id is read from the row; the form reloads all templates into its own
        /// dataset in Load and looks the id up there.
        /// </summary>
        public frmFichaPlantilla(PlantillasDS.ERP_PLANTILLASRow fila)
        {
            InitializeComponent();
            iIDPlantilla = fila.plantilla_id;

            bCargaDatos = true;
        }

        #region Menu
        /// <summary>
        /// In new mode the Add, First and Previous buttons are hidden; Next and Last are left as
        /// they are in both modes.
        /// </summary>
        private void barraMenu(bool nuevo)
        {
            if (nuevo)
            {
                //Alta
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                bGuardar.Visible = true;
                bindingNavigatorMoveFirstItem.Visible = false;
                bindingNavigatorMovePreviousItem.Visible = false;
            }
            else
            {
                //Edición
                bindingNavigatorAddNewItem.Visible = true;
                bindingNavigatorDeleteItem.Visible = true;
                bGuardar.Visible = true;
                bindingNavigatorMoveFirstItem.Visible = true;
                bindingNavigatorMovePreviousItem.Visible = true;
            }
        }

        #endregion

        #region Eventos
        private void frmFichaPlantilla_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // The table is filled before ColumnChanged is hooked, so loading the data does not
            // mark it as changed.
            PlantillasCN.ObtenerTodasPlantillas(plantillasDS1);
            plantillasDS1.ERP_PLANTILLAS.ColumnChanged += new DataColumnChangeEventHandler(ERP_PROYECTOS_ColumnChanged);

            DATO_BS.DataSource = plantillasDS1;


            // Both conditions are required: with the default constructor iIDPlantilla is 0 and
            // bCargaDatos false, so a new template is always created.
            if (plantillasDS1.ERP_PLANTILLAS.FindByplantilla_id(iIDPlantilla) != null && bCargaDatos)
            {
                DATO_BS.Position = DATO_BS.Find(plantillasDS1.ERP_PLANTILLAS.plantilla_idColumn.ColumnName, iIDPlantilla);
                // Loads the lines of the requested template into the dataset after the position
                // has been set.
                PlantillasCN.CargaDetallePlantilla(this.plantillasDS1, iIDPlantilla);

                modo_nuevo = false;
            }
            else
            {
                CrearNuevo();
            }

            barraMenu(modo_nuevo);

            this.Cursor = Cursors.Default;

        }

        private void CrearNuevo()
        {
            // The id is read from the fresh row before it is added, using whatever default the
            // typed table assigns to plantilla_id.
            PlantillasDS.ERP_PLANTILLASRow filaD = plantillasDS1.ERP_PLANTILLAS.NewERP_PLANTILLASRow();
            iIDPlantilla = filaD.plantilla_id;
            plantillasDS1.ERP_PLANTILLAS.AddERP_PLANTILLASRow(filaD);
            DATO_BS.Position = DATO_BS.Find(plantillasDS1.ERP_PLANTILLAS.plantilla_idColumn.ColumnName, filaD.plantilla_id);

            // A new row counts as a pending change, so navigating away or closing leads to a
            // prompt.
            bCambioDatos = true;
            modo_nuevo = true;
        }


        /// <summary>
        /// Runs for every column change in ERP_PLANTILLAS; it marks the form dirty only when the
        /// helper reports that the proposed value differs from the row's original value.
        /// </summary>
        private void ERP_PROYECTOS_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Row != null)
            {
                e.Row.EndEdit();
                if (!Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
                {
                    bCambioDatos = true;
                }
            }
        }


        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The navigator's AddNewItem is null, so this click adds no row itself; it only switches
        /// flags and toolbar to new mode and focuses the name box.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            bGuardar.Visible = false;
            bCambioDatos = true;
            modo_nuevo = true;
            barraMenu(modo_nuevo);
            tNombreProy.Focus();
        }


        private void bGuardar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Validate pushes any value still in the focused control into its binding before
            // EndEdit commits the current header row.
            Validate();
            DATO_BS.EndEdit();

            // Saving only happens while the save button is visible; otherwise focus is sent back
            // to the code box.
            if (bGuardar.Visible)
            {
                DATO_BS.EndEdit();
                // Persists the whole dataset, header and lines, in one call.
                PlantillasCN.ActualizarDatos(plantillasDS1);
                onCambioDatos(e);
                Focus();
                // After the first save the code can no longer be typed.
                tCodPlantilla.ReadOnly = true;
                bCambioDatos = false;
                modo_nuevo = false;
                barraMenu(modo_nuevo);
            }
            else
            {
                tCodPlantilla.Focus();
            }

            this.Cursor = Cursors.Default;
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            // The search key acts on the focused control; an active control with an empty name is
            // handled exactly like the grid.
            switch (ActiveControl.Name)
            {
                case "tCodPlantilla":
                    tCodPlantilla.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Plantillas, false, false);
                    // The chosen code is parsed as an integer; int.Parse throws if the selector
                    // returns text that is not a number, such as an empty string.
                    iIDPlantilla = int.Parse(tCodPlantilla.Text);

                    if (plantillasDS1.ERP_PLANTILLAS.FindByplantilla_id(iIDPlantilla) != null)
                    {
                        DATO_BS.Position = DATO_BS.Find(plantillasDS1.ERP_PLANTILLAS.plantilla_idColumn.ColumnName, iIDPlantilla);
                    }
                    break;
                case "dgLineas":
                    // The editor is opened first so that its Text can receive the chosen product
                    // code; an empty result restarts editing on column 0 of the current row.
                    if (dgLineas.Editor == null) dgLineas.StartEditing();

                    dgLineas.Editor.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.ProductosStock, UsuarioData.Almacen, true, false, true);

                    if (dgLineas.Editor.Text == "")
                    {
                        dgLineas.StartEditing(dgLineas.Row, 0);
                    }
                    break;
                case "":
                    if (dgLineas.Editor == null) dgLineas.StartEditing();

                    dgLineas.Editor.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.ProductosStock, UsuarioData.Almacen, true, false, true);

                    if (dgLineas.Editor.Text == "")
                    {
                        dgLineas.StartEditing(dgLineas.Row, 0);
                    }
                    break;
            }
        }
        #endregion

        private void frmFichaPlantilla_KeyUp(object sender, KeyEventArgs e)
        {

            // Escape closes the form only when the grid is not in editing mode; in the grid,
            // Escape is handled by dgLineas_KeyUp.
            if (e.KeyCode == Keys.Escape && !modo_edicion)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }

            // Up, Return and Down move focus between fields with mcontrol, except in the multiline
            // description and in the grid, which handle these keys themselves.
            if (e.KeyCode == Keys.Up && ActiveControl.Name != "tDescripcion" && ActiveControl.Name != "dgLineas" && ActiveControl.Name != "")
            {
                e.Handled = true;
                mcontrol(-1);
            }
            else if (e.KeyCode == KeyData.tbusca)
            {
                if (bBuscar.Enabled)
                {
                    bBuscar_Click(sender, e);
                }
                e.Handled = true;
            }
            else if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) && ActiveControl.Name != "tDescripcion" && ActiveControl.Name != "dgLineas" && ActiveControl.Name != "")
            {
                e.Handled = true;
                if (ActiveControl.Name == "tDescripcion") NuevaLinea();
                else mcontrol(1);
            }
            else
            {
                // The save and delete keys come from KeyData; the save key is ignored while Ctrl
                // is held.
                if (e.KeyCode == KeyData.tguarda && !e.Control)
                {
                    e.Handled = true;
                    bGuardar_Click(sender, e);
                }

                if (e.KeyCode == KeyData.telimina)
                {
                    e.Handled = true;
                    // A new template cannot be deleted with the key; it is discarded through the
                    // closing prompt instead.
                    if (!modo_nuevo)
                    {
                        bindingNavigatorDeleteItem_Click(sender, e);
                    }
                }
                // Return in the grid moves from column 1 to column 2 of the same row, and from
                // column 2 starts a new line.
                if (e.KeyCode == Keys.Return && ActiveControl.Name == "dgLineas")
                {
                    if (dgLineas.Col == 2)
                    {
                        NuevaLinea();
                    }
                    if (dgLineas.Col == 1)
                    {
                        dgLineas.StartEditing(dgLineas.Row, 2);
                    }
                }
            }
        }

        protected virtual void onCambioDatos(EventArgs e)
        {
            if (CambioDatosPlantilla != null)
            {
                CambioDatosPlantilla(this, e);
            }
        }

        private void frmFichaPlantilla_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing during an addition: Yes discards the new row and lets the form close; No
            // cancels the close.
            if (modo_nuevo)
            {
                if (MessageBox.Show("¿Desea cancelar el alta de la nueva plantilla?", "Cancelar alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (DATO_BS.Current != null)
                    {
                        DATO_BS.EndEdit();
                        // The flag is cleared before the row is removed, so PositionChanged, fired
                        // by the removal and by the explicit call below, does not offer to save
                        // it.
                        bCambioDatos = false;
                        DATO_BS.RemoveCurrent();
                        onCambioDatos(e);
                        Focus();
                        DATO_BS_PositionChanged(sender, new EventArgs());
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        e.Cancel = false;

                    }
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    e.Cancel = true;
                } 
            }
            else
            {
                // With pending changes on an existing template, OK saves before closing and Cancel
                // closes without saving; in both cases the close goes ahead.
                if (bCambioDatos)
                {
                    if (MessageBox.Show("¿Guardar los cambios efectuados?", "Datos Plantilla", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        bGuardar_Click(sender, e);
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs whenever the current header row changes, including through the navigator buttons.
        /// With pending changes, OK saves the whole dataset and Cancel rejects changes on the
        /// header table only. Otherwise, when the form was opened on an existing row, it loads the
        /// lines of the first row in the header table.
        /// </summary>
        private void DATO_BS_PositionChanged(object sender, EventArgs e)
        {
            if (bCambioDatos)
            {
                DATO_BS.EndEdit();
                if (MessageBox.Show("Los datos de la plantilla cambiaron, ¿Desea confirmar los cambios?", "Datos Almacen", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    PlantillasCN.ActualizarDatos(plantillasDS1);
                }
                else
                {
                    if (DATO_BS.Current != null)
                    {
                        plantillasDS1.ERP_PLANTILLAS.RejectChanges();
                    }
                }
                bCambioDatos = false;
            }
            else if (bCargaDatos)
            {
                PlantillasCN.CargaDetallePlantilla(this.plantillasDS1, plantillasDS1.ERP_PLANTILLAS[0].plantilla_id);
            }
        }


        /// <summary>
        /// Removal is saved at once through ActualizarDatos; ResetBindings then refreshes the bound
        /// controls.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (DATO_BS.Current != null)
            {
                if (MessageBox.Show("¿Desea eliminar la plantilla?", "Eliminar plantilla", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    DATO_BS.RemoveCurrent();
                    PlantillasCN.ActualizarDatos(plantillasDS1);
                    DATO_BS.ResetBindings(false);
                }
            }
        }

        private void tDescripcion_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Rows.Count of 1 means only the header row is present, so entering an empty grid starts
        /// the first line straight away.
        /// </summary>
        private void dgLineas_Enter(object sender, EventArgs e)
        {
            modo_edicion = true;
            if (dgLineas.Rows.Count == 1)
            {
                NuevaLinea();
            }
        }

        /// <summary>
        /// AddNew on DETALLE_BS creates a line under the current template through the data
        /// relation; the cursor then goes to column 0 of the last grid row in edit mode.
        /// </summary>
        private void NuevaLinea()
        {
            dgLineas.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
            DETALLE_BS.AddNew();
            dgLineas.Col = 0;
            dgLineas.Row = dgLineas.Rows.Count - 1;
            dgLineas.StartEditing(dgLineas.Rows.Count - 1, 0);
            modo_edicion = true;
        }

        /// <summary>
        /// Attached to the grid's KeyDown event; every branch applies only while modo_edicion is
        /// true.
        /// </summary>
        private void dgLineas_KeyUp(object sender, KeyEventArgs e)
        {
            if (modo_edicion)
            {
                if (e.KeyCode == Keys.Return)
                {
                    dgLineas.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
                    // More than one row means at least one data line; Return on a line with an
                    // empty code keeps editing its code cell.
                    if (dgLineas.Rows.Count > 1)
                    {
                        if (dgLineas[dgLineas.Row, 0].ToString() == "")
                        {
                            e.Handled = true;
                            dgLineas.StartEditing(dgLineas.Row, 0);
                        }
                        else
                        {
                            if (!modo_edicion)
                            {
                                modo_edicion = true;
                                dgLineas.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
                                dgLineas.StartEditing(dgLineas.Row, 0);
                                Application.DoEvents();
                            }

                            if (dgLineas.Col == 2)
                            {
                                NuevaLinea();
                            }
                        }

                    }
                    else
                    {
                        // With no data lines, Return simply starts the first one.
                        NuevaLinea();
                        e.Handled = true;
                    }
                }
                if (e.KeyCode == Keys.Escape)
                {
                    // Escape with no current row, or with an empty code on the current row, goes
                    // to salir; otherwise it starts a new line.
                    if (dgLineas.Row == -1)
                    {
                        salir();
                    }
                    else
                    {
                        if (dgLineas[dgLineas.Row, 0].ToString() == "")
                        {
                            salir();
                        }
                        else
                        {
                            NuevaLinea();
                        }
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    // Moving up drops a trailing line whose code is still empty, then switches to
                    // whole-row selection.
                    if (dgLineas.Rows[dgLineas.Rows.Count - 1][0].ToString() == "") //Elimina la última fila si está vacía
                    {
                        DETALLE_BS.RemoveAt(DETALLE_BS.Count - 1);
                    }
                    dgLineas.Col = 0;
                    dgLineas.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
                }
                if (e.KeyCode == Keys.Down)
                {
                    dgLineas.Col = 0;
                    dgLineas.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
                }
                if (e.KeyCode == Keys.Right)
                {
                    // Moving right is blocked while the code cell is empty, so a line always gets
                    // its product first.
                    if (dgLineas[dgLineas.Row, 0].ToString() == "")
                    {
                        e.Handled = true;
                        dgLineas.Col = 0;
                        dgLineas.StartEditing(dgLineas.Row, 0);
                    }
                }
                if (e.KeyCode == Keys.Delete)
                {
                    // If Delete leaves no data lines, a blank line is added so the grid never
                    // stays empty while editing.
                    if (dgLineas.Rows.Count == 1)
                    {
                        e.Handled = true;
                        NuevaLinea();
                    }
                }
            }
        }

        /// <summary>
        /// Validates the product code typed in column 0. For an existing code, the line gets the
        /// product id, the template id from the code box, the description from the first
        /// ERP_PRODUCTO row returned by ProductoCN, and a quantity of 1. For an unknown code, a
        /// line that already had a product keeps the editor open with a message, while a line with
        /// no product yet is removed.
        /// </summary>
        private void dgLineas_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e)
        {
            try {
                if (e.Col == 0)
                {
                    if (dgLineas.Editor.Text != "")
                    {
                        // Commits the pending line so that DETALLE_BS.Current is its row.
                        DETALLE_BS.EndEdit();

                        DataRowView dr = (DataRowView)DETALLE_BS.Current;

                        if (dr != null)
                        {
                            PlantillasDS.ERP_PLANTILLAS_LINEASRow FilaDetallePlantilla = (PlantillasDS.ERP_PLANTILLAS_LINEASRow)dr.Row;

                            if (ProductoCN.ExisteCodigo(dgLineas.Editor.Text))
                            {
                                FilaDetallePlantilla.plandet_idProducto = dgLineas.Editor.Text;
                                FilaDetallePlantilla.plandet_idplantilla = int.Parse(tCodPlantilla.Text);

                                ProductosDS dsProducto = new ProductosDS();

                                ProductoCN.CargarProductoCodigo(dsProducto, FilaDetallePlantilla.plandet_idProducto);

                                FilaDetallePlantilla.plandet_descProducto = dsProducto.ERP_PRODUCTO[0].producto_descripcion;
                                FilaDetallePlantilla.plandet_cantProducto = 1;
                            }
                            else
                            {
                                if (FilaDetallePlantilla.plandet_idProducto != "")
                                {
                                    e.Cancel = true;
                                    MessageBox.Show("El código de producto introducido no existe");
                                }
                                else
                                {
                                    DETALLE_BS.RemoveCurrent();
                                }

                            }
                        }
                        else
                        {
                            // With no current line the edit is cancelled and the editor stays
                            // open.
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown in full to the user; the edit itself is not cancelled.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Leaves grid editing from the last row when its code is empty: the blank line is removed.
        /// If no lines remain, the user chooses between closing the form, which still goes through
        /// FormClosing, and starting a line again. From any other row a new line is started
        /// instead.
        /// </summary>
        private void salir()
        {
            if (modo_edicion)
            {
                if (dgLineas.Row == dgLineas.Rows.Count - 1)
                {
                    if (dgLineas[dgLineas.Row, 0].ToString() == "")
                    {
                        //Eliminar línea si salir:
                        modo_edicion = false;
                        DETALLE_BS.RemoveCurrent();
                        if (dgLineas.Rows.Count == 1)
                        {
                            if (MessageBox.Show("¿Desea cancelar la plantilla?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Close();
                            }
                            else
                            {
                                NuevaLinea();
                            }
                        }
                    }
                }
                else
                {
                    NuevaLinea();
                }
            }
        }

        /// <summary>
        /// Leaving the grid removes the current line if its code cell is empty, so no blank lines
        /// are left behind.
        /// </summary>
        private void dgLineas_Leave(object sender, EventArgs e)
        {
            if (dgLineas.Rows.Count > 1)
            {
                if (dgLineas[dgLineas.Row, 0].ToString() == "")
                {
                    modo_edicion = false;
                    DETALLE_BS.RemoveCurrent();
                }
            }
        }
    }
}
