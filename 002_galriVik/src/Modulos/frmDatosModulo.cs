/*
 * Edits one module and its lines. The constructor imports the caller's row into modulosDS1, where
 * ERP_MODULOS_BS binds the header text boxes to it and the FK relation source feeds the lines
 * grid. Adding, editing or deleting a line goes through frmDatosLineaModulo or a confirmation,
 * then EstablecePrecios rebuilds the cost totals from the lines, ModulosCN.ActualizarDatos saves
 * the dataset, and the lines are reloaded. RecalculaTotales turns base, margin and VAT rate into
 * the price, VAT and total shown. For a new module the line buttons stay disabled until
 * bGuardar_Click has saved the header once.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.ModulosDSTableAdapters;

namespace galriVik.Modulos
{
    public partial class frmDatosModulo : ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds the row the caller passed in. The controls are bound to the copy that ImportRow
        /// put into modulosDS1, so writes through this field go to the caller's row, not to the
        /// bound copy.
        /// </summary>
        ModulosDS.ERP_MODULORow modulo;
        /// <summary>
        /// Set by the caller before the form is shown. While true, Load disables the line buttons,
        /// tCodModulo_Validating checks for duplicate codes and bDuplicar does nothing. The first
        /// successful save sets it to false.
        /// </summary>
        public bool bNuevo;

        /// <summary>
        /// Has no body, so frmDatosModulo_Activated changes nothing when it calls it.
        /// </summary>
        private void RefrescaGrid()
        {
        }

        /// <summary>
        /// Read only in frmDatosModulo_FormClosing, where it decides whether to offer saving before
        /// the form closes.
        /// </summary>
        bool _bCambioModulo = false;

        #region constructores
        /// <summary>
        /// InitializeComponent must run before ImportRow, because modulosDS1 is created there.
        /// </summary>
        public frmDatosModulo(ModulosDS.ERP_MODULORow _modulo)
        {
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();
            // ImportRow adds a copy of the row, with its values and row state, to the form's own
            // table. That copy becomes the current item of ERP_MODULOS_BS.
            this.modulosDS1.ERP_MODULO.ImportRow(_modulo);
            modulo = _modulo;
        }

        /// <summary>
        /// Client code passed on to frmUltimasVentas. It stays empty when the one-argument
        /// constructor is used.
        /// </summary>
        string sCliente = "";
        public frmDatosModulo(ModulosDS.ERP_MODULORow _modulo, string _scliente)
        {
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();
            this.modulosDS1.ERP_MODULO.ImportRow(_modulo);
            modulo = _modulo;
            this.sCliente = _scliente;
        }
        #endregion
        #region eventos

        /// <summary>
        /// For an existing module, loads its lines and runs the VAT validation to fill tDescIVA and
        /// the totals. For a new one, line editing is blocked, because each line takes modulo_id
        /// from a saved header.
        /// </summary>
        private void frmDatosModulo_Load(object sender, EventArgs e)
        {
            if (!bNuevo)
            {
                this.bNuevo = false;
                ModulosCN.CargarLineasModulo(modulosDS1, modulo.modulo_id);
                // A fresh CancelEventArgs is passed and its Cancel result is never read, so an
                // unknown VAT rate here only shows the message.
                tPorcIVA_Validating(sender, new CancelEventArgs());
            }
            else
            {
                this.bindingNavigatorDeleteItem.Enabled = false;
                this.tsModLinea.Enabled = false;
                this.bindingNavigatorAddNewItem.Enabled = false;
                this.bNuevo = true;
            }
            // An empty margin is shown as "0". bGuardar_Click refuses a margin of "0", so a real
            // margin must be typed before saving.
            if (tMargen.Text == "")
            {
                tMargen.Text = "0";
            }
            tCodModulo.Focus();
            

        }

        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        #region botones
        /// <summary>
        /// The new line takes the current module's id and the user's warehouse, and is added to the
        /// table before the dialog opens. On OK the line is committed, saved and reloaded, and the
        /// totals are refreshed. Answering OK to the follow-up question calls this handler again,
        /// which repeats the whole flow for another line.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            if (ERP_MODULOS_BS.Current != null)
            {
                // This local shadows the field and is the bound copy in modulosDS1, so
                // EstablecePrecios updates the row the text boxes show.
                ModulosDS.ERP_MODULORow modulo = (ModulosDS.ERP_MODULORow)((DataRowView)ERP_MODULOS_BS.Current).Row;
                ModulosDS.ERP_MODULO_LINEASRow fila = modulosDS1.ERP_MODULO_LINEAS.NewERP_MODULO_LINEASRow();
                fila.modLinea_modulo_fk = modulo.modulo_id;
                fila.modLinea_CodAlmacen = UsuarioData.Almacen;
                fila.modLinea_AlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);
                this.modulosDS1.ERP_MODULO_LINEAS.AddERP_MODULO_LINEASRow(fila);
                frmDatosLineaModulo lModulo = new frmDatosLineaModulo(fila);
                if (lModulo.ShowDialog() == DialogResult.OK)
                {
                    EstablecePrecios(modulo);
                    this.ERP_MODULO_LINEAS_BS.EndEdit();
                    this.ERP_MODULOS_BS.EndEdit();
                    ModulosCN.ActualizarDatos(modulosDS1);
                    ModulosCN.CargarLineasModulo(modulosDS1, modulo.modulo_id);

                    this.ERP_MODULOS_BS.ResetBindings(false);
                    RecalculaTotales(modulo);

                    if (MessageBox.Show("¿Desea Añadir otra linea?", "Módulos", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        bindingNavigatorAddNewItem_Click(sender, e);
                    }
                }
                else
                {
                    // Calling Delete on a row still in the Added state removes it from the table
                    // outright, so a cancelled line leaves nothing to save.
                    fila.Delete();
                }
            }
        }

        /// <summary>
        /// The checks compare the raw text, so only an empty value or exactly "0" is refused.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (tMargen.Text == "" | tMargen.Text == "0")
            {
                mbox.msgbox("Indique un márgen válido", false);
            }
            else if (tBaseImp.Text == "" | tBaseImp.Text == "0")
            {
                mbox.msgbox("Indique un Total Costo válido", false);
            }
            else
            {
                // Validate pushes the focused control's pending text into its binding before
                // EndEdit commits the row.
                Validate();
                this.bindingNavigatorAddNewItem.Enabled = true;
                this.tsModLinea.Enabled = true;
                this.bindingNavigatorDeleteItem.Enabled = true;
                this.ERP_MODULOS_BS.EndEdit();
                ModulosCN.ActualizarDatos(modulosDS1);
                this.ERP_MODULOS_BS.ResetBindings(false);
                // An existing module closes the dialog with OK. A new one stays open with bNuevo
                // cleared, which unlocks line editing and duplication and stops the duplicate-code
                // check.
                if (!bNuevo)
                    this.DialogResult = DialogResult.OK;
                else
                    bNuevo = false;
            }
        }

        /// <summary>
        /// The dialog edits the line in place. On cancel, RejectChanges restores an existing row's
        /// last accepted values, while an Added row is deleted so it never reaches the database.
        /// </summary>
        private void tsModLinea_Click(object sender, EventArgs e)
        {
            if (ERP_MODULO_LINEAS_BS.Current != null)
            {
                ModulosDS.ERP_MODULO_LINEASRow fila = (ModulosDS.ERP_MODULO_LINEASRow)((DataRowView)ERP_MODULO_LINEAS_BS.Current).Row;
                frmDatosLineaModulo lModulo = new frmDatosLineaModulo(fila);
                if (lModulo.ShowDialog() == DialogResult.OK)
                {
                    // This passes the field, not the bound row; EstablecePrecios returns at once
                    // if that row is Detached.
                    EstablecePrecios(modulo);
                    this.ERP_MODULO_LINEAS_BS.EndEdit();
                    this.ERP_MODULOS_BS.EndEdit();
                    ModulosCN.ActualizarDatos(modulosDS1);
                    ModulosCN.CargarLineasModulo(modulosDS1, modulo.modulo_id);
                    this.ERP_MODULO_LINEAS_BS.ResetBindings(false);
                }
                else
                {
                    if (fila.RowState != DataRowState.Added)
                        fila.RejectChanges();
                    else
                        fila.Delete();
                }
            }
        }

        /// <summary>
        /// Sums cost × quantity over every live line in the table. A null, "M" or empty type counts
        /// as material, "Z" counts as labour, and any other type counts in neither. Example:
        /// material 25×4=100, labour 50, margin 20 and rate 16 give base 150, price 180, VAT 28.80
        /// and total 208.80.
        /// </summary>
        void EstablecePrecios(ModulosDS.ERP_MODULORow modulo)
        {
            // A Detached row belongs to no table, so the method returns without changing anything.
            if (modulo != null && modulo.RowState != DataRowState.Detached)
            {
                decimal lTotModulo = 0, lIVAModulo = 0, totMaterial = 0, totManoObra = 0;
                foreach (ModulosDS.ERP_MODULO_LINEASRow fila in modulosDS1.ERP_MODULO_LINEAS)
                {
                    // Rows removed by RemoveCurrent are still in the table as Deleted, and reading
                    // their fields would throw, so they are skipped.
                    if (fila.RowState != DataRowState.Deleted && fila.RowState != DataRowState.Detached)
                    {
                        if (fila.modLinea_CodArt != EmpresaData.Caracter_Capitulos)
                        {
                            lTotModulo += Math.Round(fila.modLinea_Total, 2);
                            lIVAModulo += Math.Round(Math.Round(fila.modLinea_Total, 2) * (fila.modLinea_PorcIVA / 100), 2);
                        }
                        if (fila.IsmodLinea_TipoProductoNull())
                            totMaterial += (fila.modLinea_Costo * fila.modLinea_Cantidad);
                        else
                        {
                            if (fila.modLinea_TipoProducto == "M" || fila.modLinea_TipoProducto == "")
                                totMaterial += (fila.modLinea_Costo * fila.modLinea_Cantidad);
                            else if (fila.modLinea_TipoProducto == "Z")
                                totManoObra += (fila.modLinea_Costo * fila.modLinea_Cantidad);
                        }
                    }
                }

                // The base comes from costs only. The sums of line totals and per-line VAT above
                // do not survive into the stored values.
                lTotModulo = totMaterial + totManoObra;
                modulo.modulo_BaseImp = lTotModulo;
                modulo.modulo_IVA = lIVAModulo;
                decimal lPrecioVentaBase = lTotModulo;
                // A margin that is not numeric makes decimal.Parse throw here.
                if (tMargen.Text != "" & tMargen.Text != "0")
                {
                    lPrecioVentaBase += lPrecioVentaBase * (decimal.Parse(tMargen.Text) / 100);
                }
                // The rate comes from the row's modulo_PorcIVA column, not from the text in
                // tPorcIVA.
                decimal lIVA = (lPrecioVentaBase * (decimal)modulo.modulo_PorcIVA / 100);
                modulo.modulo_precio = lPrecioVentaBase;
                modulo.modulo_IVA = lIVA;
                modulo.modulo_Importe = (lPrecioVentaBase + lIVA);
                modulo.modulo_total_material = totMaterial;
                modulo.modulo_total_inmaterial = totManoObra;
                tPrecio.Text = lPrecioVentaBase.ToString("C2");
                tTotMat.Text = totMaterial.ToString("C2");
                tTotManoObra.Text = totManoObra.ToString("C2");

                // The base text is only rebuilt from material plus labour when the displayed base
                // parses as zero; otherwise the new modulo_BaseImp is shown directly.
                RecalculaTotales(modulo);
            }
        }

        private void bindingNavigatorDeleteItem1_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Only writes text boxes, except when it repairs a zero base on the row. An empty rate box
        /// is filled with "16", but the VAT calculation still uses modulo.modulo_PorcIVA.
        /// </summary>
        void RecalculaTotales(ModulosDS.ERP_MODULORow modulo)
        {
            if (tPorcIVA.Text == "")
                tPorcIVA.Text = "16";
            // NumberStyles.Currency lets this parse the "C2" text the method writes below. An
            // empty or non-numeric base makes it throw.
            if (decimal.Parse(tBaseImp.Text, System.Globalization.NumberStyles.Currency) == 0)
                modulo.modulo_BaseImp = modulo.modulo_total_inmaterial + modulo.modulo_total_material;
            tBaseImp.Text = modulo.modulo_BaseImp.ToString("C2");

            decimal lPrecioVentaBase = modulo.modulo_BaseImp;
            if (tMargen.Text != "" & tMargen.Text != "0")
            {
                lPrecioVentaBase += lPrecioVentaBase * (decimal.Parse(tMargen.Text) / 100);
            }
            decimal lIVA = (lPrecioVentaBase * (decimal)modulo.modulo_PorcIVA / 100);

            this.tPrecio.Text = lPrecioVentaBase.ToString("C2");
            this.tTotModulo.Text = string.Format("{0:C2}", lPrecioVentaBase + lIVA);
            this.tIVA.Text = lIVA.ToString("C2");
        }

        /// <summary>
        /// After confirmation, RemoveCurrent marks the line Deleted. Prices are then recomputed
        /// without it, and the deletion is saved before the grid and totals are refreshed.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (ERP_MODULO_LINEAS_BS.Current != null)
            {
                if (MessageBox.Show("¿Desea eliminar la linea del módulo seleccionada?", "Eliminar Linea", MessageBoxButtons.OKCancel, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    ERP_MODULO_LINEAS_BS.RemoveCurrent();
                    EstablecePrecios(modulo);
                    ModulosCN.ActualizarDatos(modulosDS1);
                    ERP_MODULO_LINEAS_BS.ResetBindings(false);
                    RecalculaTotales(modulo);
                }
            }
        }
        #endregion

        #region datagrid
        /// <summary>
        /// Header clicks give an index of -1 and are ignored, so only real cells open the line
        /// editor.
        /// </summary>
        private void dgDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                tsModLinea_Click(sender, new EventArgs());
            }
        }
        #endregion

        #region filtros

        #endregion
        #region teclado
        /// <summary>
        /// The Escape check stands apart from the chain that follows, so keys after it are still
        /// tested. Saving is skipped while Ctrl is held.
        /// </summary>
        private void frmDatosModulo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tnuevo && bindingNavigatorAddNewItem.Enabled == true)
            {
                bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else
                if (e.KeyCode == KeyData.telimina && bindingNavigatorDeleteItem.Enabled == true)
                {
                    bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                else
                {

                    if (e.KeyCode == KeyData.tguarda && bGuardar.Enabled && !e.Control)
                    {
                        bGuardar_Click(sender, new EventArgs());
                    }
                    // This key edits the selected line, but only while line editing is enabled.
                    if (e.KeyCode == KeyData.ttarifa)
                    {
                        if (tsModLinea.Enabled == true)
                        {
                            tsModLinea_Click(sender, new EventArgs());
                            e.Handled = true;
                        }
                    }
                    if (e.KeyCode == Keys.Return)
                        mcontrol(1);
                    if (e.KeyCode == Keys.Down)
                    {
                        e.Handled = true;
                        mcontrol(1);
                    }
                    if (e.KeyCode == Keys.Up)
                    {
                        e.Handled = true;
                        mcontrol(-1);
                    }
                    // This key opens the recent-sales window, the same as the stock button.
                    if (e.KeyCode == KeyData.timprime)
                    {
                        e.Handled = true;
                        bStock_Click(sender, e);
                    }
                }
        }

        /// <summary>
        /// Pressing Enter in the grid edits the selected line, just as a double-click does.
        /// </summary>
        private void dgDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tsModLinea_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Pressing Delete in the grid goes through the same confirmed line removal as the toolbar
        /// button.
        /// </summary>
        private void dgDetalle_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }
        #endregion
        /// <summary>
        /// Validate commits the focused control first, so the prompt and the save both see the last
        /// typed value.
        /// </summary>
        private void frmDatosModulo_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Validate();
            if (_bCambioModulo)
            {
                if (MessageBox.Show("Los datos del presupuesto cambiaron, ¿desea guardar los cambios?", "Guardar datos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bGuardar_Click(sender, new EventArgs());
                }
            }
        }

        private void frmDatosModulo_Activated(object sender, EventArgs e)
        {
            RefrescaGrid();
        }
        #endregion eventos

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens modally with the current code and client, and disposes the window as soon as it
        /// closes.
        /// </summary>
        private void bStock_Click(object sender, EventArgs e)
        {
            #region UltimasVentas
            galriVik.Comunes.frmUltimasVentas frm = new galriVik.Comunes.frmUltimasVentas(tCodModulo.Text, sCliente, true);
            frm.ShowDialog();
            frm.Dispose();
            #endregion

        }

        /// <summary>
        /// An empty description means the rate is unknown, and so does empty text. Both set Cancel
        /// so focus stays on the box; only a known rate triggers RecalculaTotales.
        /// </summary>
        private void tPorcIVA_Validating(object sender, CancelEventArgs e)
        {
            if (tPorcIVA.Text != "")
            {
                tDescIVA.Text = TipoIvaCN.TipoIvaToString(tPorcIVA.Text);
                if (tDescIVA.Text == "")
                {
                    mbox.msgbox("El tipo de IVA indicado no existe", false);
                    e.Cancel = true;
                }
                else
                    RecalculaTotales(modulo);
            }
            else
            {
                mbox.msgbox("El tipo de IVA indicado no existe", false);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The action depends on the focused control's name. Only tPorcIVA has a selector; the code
        /// picked there is written to it and Validate runs its validation.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            string codigo;
            switch (this.ActiveControl.Name)
            {
                case "tPorcIVA":
                    codigo = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.TipoIva, false, false);
                    if (codigo != "")
                    {
                        tPorcIVA.Text = codigo;
                        Validate();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// An empty code cancels validation and keeps focus here. The existence check applies only
        /// while the module is new, so an existing module keeps its own code.
        /// </summary>
        private void tCodModulo_Validating(object sender, CancelEventArgs e)
        {
            if (tCodModulo.Text != "")
            {
                if (ModulosCN.ExisteModulo(tCodModulo.Text) && bNuevo)
                {
                    mbox.msgbox("El código de módulo indicado ya existe", false);
                    e.Cancel = true;
                }
                else
                    if (bNuevo) { modulosDS1.ERP_MODULO.NewERP_MODULORow(); }

            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs only for a saved module. It commits pending edits, then opens frmDuplicaMod
        /// modelessly on the bound row, marked as new.
        /// </summary>
        private void bDuplicar_Click(object sender, EventArgs e)
        {
            if (!this.bNuevo)
            {
                this.ERP_MODULOS_BS.EndEdit();
                ModulosDS.ERP_MODULORow modulo = (ModulosDS.ERP_MODULORow)((DataRowView)ERP_MODULOS_BS.Current).Row;
                frmDuplicaMod frm = new frmDuplicaMod(modulo);
                frm.bNuevo = true;
                frm.Show();
            }
        }
        #region otros
        #endregion otros

        private void tCodModulo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the margin to the displayed base and stores the result as the row's price.
        /// Example: base 150 with margin 20 gives 180. Parse errors are swallowed, so bad input
        /// leaves the values unchanged and does not block leaving the box.
        /// </summary>
        private void tMargen_Validating(object sender, CancelEventArgs e)
        {
            if (tMargen.Text != "" & tMargen.Text != "0" & tBaseImp.Text != "")
            {
                try
                {
                    this.ERP_MODULOS_BS.EndEdit();
                    decimal margen = decimal.Parse(tMargen.Text);
                    decimal baseimp = decimal.Parse(tBaseImp.Text, System.Globalization.NumberStyles.Currency);
                    baseimp = baseimp + (baseimp * (margen / 100));
                    // Uses the bound current row, so the new price lands in the row the controls
                    // show.
                    ModulosDS.ERP_MODULORow filaModulo = (ModulosDS.ERP_MODULORow)((DataRowView)this.ERP_MODULOS_BS.Current).Row;
                    filaModulo.modulo_precio = baseimp;
                    RecalculaTotales(filaModulo);
                }
                catch { }
            }
        }

    }
}
