/*
 * Edits document series in a form. Three text boxes are bound to rows of ERP_SERIES loaded by
 * SeriesCN: code, description and the S/N visibility flag. The checkboxes and the business unit,
 * price list, warehouse and proforma invoicing series fields are not bound; they are read from and
 * written to an ErpSeries entity found by the series code. Moving to a row refreshes those
 * controls, and saving writes the dataset through SeriesCN.ActualizarDatos before Guarda_Bussines
 * copies the controls into the entity, so that step can find the persisted row. modo_nuevo with
 * barraMenu switches the toolbar between new-record and browse states, and frmSeries_KeyUp routes
 * keyboard shortcuts to the same paths as the buttons.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using ControlFormulario;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Configuracion;
using BusinessObjects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace galriVik.Comunes
{
    public partial class frmSeries : ControlFormulario.FormBase
    {
        /// <summary>
        /// Series code that Load tries to position on; if no row has this code, Load appends a new
        /// row instead.
        /// </summary>
        string m_sSerie="_0_0_0_0";
        /// <summary>
        /// Set to true when a row is added or a column gets a value different from its original,
        /// and reset to false after a save, a delete or a cancel.
        /// </summary>
        bool _bCambioSerie = false;
        /// <summary>
        /// Public so a caller can set it before the form loads; Load passes it to barraMenu to pick
        /// the initial toolbar state.
        /// </summary>
        public bool modo_nuevo = false;
        
        public frmSeries()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised through oncambioDatos, which does nothing when there are no subscribers.
        /// </summary>
        public event System.EventHandler cambioDatos;
        protected virtual void oncambioDatos(System.EventArgs e)
        {
            if ((cambioDatos != null))
            {
                cambioDatos(this, e);
            }
        }
        //Su funcion es Ocultar o Visualizar
        private void barraMenu(bool nuevo)
        {
            // New mode hides add, move first and move previous and disables the formats button, so
            // the user can only save or cancel the pending row; browse mode restores all of them.
            if (nuevo)
            {
                this.bindingNavigatorAddNewItem.Visible = false;
                this.bindingNavigatorDeleteItem.Visible = true;
                this.eRP_SERIESBindingNavigatorSaveItem.Visible = true;
                this.bindingNavigatorMoveFirstItem.Visible = false;
                this.bindingNavigatorMovePreviousItem.Visible = false;
                this.toolStripButton1.Enabled = false;
            }
            else
            {
                this.bindingNavigatorAddNewItem.Visible = true;
                this.bindingNavigatorDeleteItem.Visible = true;
                this.eRP_SERIESBindingNavigatorSaveItem.Visible = true;
                this.bindingNavigatorMoveFirstItem.Visible = true;
                this.bindingNavigatorMovePreviousItem.Visible = true;
                this.toolStripButton1.Enabled = true;
            }
        }

        public event EventHandler CambioDatosSerie;
        /// <summary>
        /// Raised after a save, a delete or a cancelled new row so listeners can reload the series.
        /// </summary>
        protected virtual void onCambioDatosSerie(EventArgs e)
        {
            if ((CambioDatosSerie != null))
            {
                CambioDatosSerie(this, e);
            }
        }

        /// <summary>
        /// Opens the form positioned on the series with the given code, or on a new row if that
        /// code does not exist.
        /// </summary>
        public frmSeries(string sSerie)
        {
            InitializeComponent();
            m_sSerie = sSerie;
        }

        private void frmSeries_Load(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The ColumnChanged handler is attached only after the dataset is filled, so loading
            // rows does not mark the series as changed.
            SeriesCN.ObtenerTodasSeries(this.seriesDS);
            this.eRP_SERIESBindingSource.DataSource = this.seriesDS;
            this.seriesDS.ERP_SERIES.ColumnChanged += new DataColumnChangeEventHandler(ERP_SERIES_ColumnChanged);
            // Si existe serie posicionar el binding en la serie indicado
            // si no añadir un registro al final
            if (this.seriesDS.ERP_SERIES.FindByserie_codigo(this.m_sSerie) != null)
            {
                this.eRP_SERIESBindingSource.Position =
                    this.eRP_SERIESBindingSource.Find(this.seriesDS.ERP_SERIES.serie_codigoColumn.ColumnName,
                        this.m_sSerie);
            }
            else
            {
                // A new row is added here without setting modo_nuevo, so the toolbar state still
                // follows whatever the caller set.
                this.eRP_SERIESBindingSource.AddNew();
                _bCambioSerie = true;
            }

            barraMenu(modo_nuevo);
            Cursor = Cursors.Default;
            // The rental checkbox is shown only when the rental module flag is on.
            chkalquiler.Visible = TiendaComun.KeyData.Mod_Alquiler;
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // The save button is hidden here, then barraMenu(true) below shows it again, so it
            // ends visible.
            this.serie_codigoTextBox.Focus();
            //Botón guardar
            this.eRP_SERIESBindingNavigatorSaveItem.Visible = false;
            //Cajas Texto
            this.serie_codigoTextBox.ReadOnly = false;
            // AddNew fires CurrentChanged, which finds no entity for the empty code and resets all
            // unbound controls.
            this.eRP_SERIESBindingSource.AddNew();
            _bCambioSerie = true;
            this.modo_nuevo = true;
            this.serie_codigoTextBox.ReadOnly = false;
            this.barraMenu(this.modo_nuevo);
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves the current series in two stages: the bound fields through the dataset, then the
        /// unbound controls through Guarda_Bussines.
        /// </summary>
        private void eRP_SERIESBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Checked before Validate, so an empty code or visibility stops the save with no
            // Validating handler running.
            if ((serie_codigoTextBox.Text.Trim().Length == 0) || (serie_visible.Text.Trim().Length == 0))
            {
                MessageBox.Show("La serie y la visibilidad de la serie son campos obligatorios.", "Nueva Serie",
                                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Validate runs the pending Validating handlers, for example serie_visible_Validating
            // turning any value other than S or N into N.
            this.Validate();

            if (this.checkBoxproforma.Checked)
            {
                if (this.tCodSerie.Text.Trim() == "")
                {
                    MessageBox.Show("Debe seleccionar una serie de facturación para la proforma.", "Nueva Serie",
                                               MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }

                // Looks for any other series that already uses the same invoicing series. Example:
                // proforma series P1 points to series A; saving P2 with A as its invoicing series
                // finds P1 and the save is refused.
                ErpSeriesCollection varErpSeriesCollection = new ErpSeriesCollection();
                varErpSeriesCollection.Query.Where(varErpSeriesCollection.Query.SerieCodigo != this.serie_codigoTextBox.Text.Trim() & varErpSeriesCollection.Query.SerieFacturacion == this.tCodSerie.Text.Trim());
                if (varErpSeriesCollection.Query.Load())
                {
                    MessageBox.Show("La serie de facturación de la proforma ya esta asignada a otra proforma.", "Nueva Serie",
                                               MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }

            }

            Cursor = Cursors.WaitCursor;
            try
            {
                // The actual write happens only while the save button is visible; the keyboard
                // path checks the same condition before calling here.
                if (eRP_SERIESBindingNavigatorSaveItem.Visible)
                {
                    // EndEdit commits the pending edit of the bound row so ActualizarDatos sees
                    // it.
                    eRP_SERIESBindingSource.EndEdit();
                    SeriesCN.ActualizarDatos(this.seriesDS);
                    onCambioDatosSerie(e);
                    this.Focus();
                    _bCambioSerie = false;
                    this.modo_nuevo = false;
                    this.barraMenu(this.modo_nuevo);

                    // The current row is read after barraMenu so the code passed on is the one
                    // just saved.
                    SeriesDS.ERP_SERIESRow drSerie = (SeriesDS.ERP_SERIESRow)((DataRowView)this.eRP_SERIESBindingSource.Current).Row;
                    // Runs only after ActualizarDatos, because Guarda_Bussines loads the entity by
                    // code and a new series exists only once the dataset has been written.
                    Guarda_Bussines(drSerie.serie_codigo);

                }
                // Any exception from the writes is shown as a message, and the cursor is still
                // restored after the try block.
                mbox.msgbox("Datos guardados correctamente", false);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error : " + ex.Message);
            }
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Commits the row edit and marks a change only when the proposed value differs from the
        /// original. Example: typing the same description again leaves _bCambioSerie unchanged.
        /// </summary>
        void ERP_SERIES_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Row != null)
            {
                e.Row.EndEdit();
                if (!(TiendaComun.Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue)))
                {
                    _bCambioSerie = true;
                }
            }
        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {

            // In new mode the row exists only in the dataset, so it is removed from the binding
            // without calling ActualizarDatos.
            if (this.modo_nuevo)
            {

                if (MessageBox.Show("¿ Desea cancelar el alta de la nueva serie ?", "Cancelar alta",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;
                    this.eRP_SERIESBindingSource.EndEdit();


                    if (this.eRP_SERIESBindingSource.Current != null)
                    {
                        _bCambioSerie = false;
                        this.eRP_SERIESBindingSource.RemoveCurrent();
                        onCambioDatosSerie(e);
                        this.Focus();
                        // ResetBindings(true) refreshes the bound controls and the navigator after
                        // the row is removed.
                        this.eRP_SERIESBindingSource.ResetBindings(true);
                        this.modo_nuevo = false;
                        this.barraMenu(this.modo_nuevo);
                    }
                    Cursor = Cursors.Default;
                }

            }
            else
            {

                if (MessageBox.Show("Se eliminará la serie seleccionada,¿Desea continuar?", "Eliminar serie",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;
                    this.eRP_SERIESBindingSource.EndEdit();

                    // A result of 0 means no delivery notes use the series; any other value blocks
                    // deletion with a message.
                    if (AlbaranClienteCN.ExisteSerie(serie_codigoTextBox.Text) == 0)
                    {

                        if (this.eRP_SERIESBindingSource.Current != null)
                        {
                            _bCambioSerie = false;
                            this.eRP_SERIESBindingSource.RemoveCurrent();
                            // The removed row is deleted from storage by writing the dataset right
                            // away, unlike the new-mode branch.
                            SeriesCN.ActualizarDatos(this.seriesDS);
                            onCambioDatosSerie(e);
                            this.Focus();
                            this.eRP_SERIESBindingSource.ResetBindings(true);
                            this.modo_nuevo = false;
                            this.barraMenu(this.modo_nuevo);
                        }
                    }
                    else
                    {
                        MessageBox.Show("La serie no puede ser eliminada ya que está siendo usada en uno o más documentos");
                    }
                    Cursor = Cursors.Default;
                }
            }
        
        }

        /// <summary>
        /// Return and Down move focus forward and Up moves it back through mcontrol; Escape closes
        /// the form, and the other shortcuts act only when the matching toolbar button is visible.
        /// </summary>
        private void frmSeries_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode==Keys.Down)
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
            {
                Close();
            }
            // The shortcut only acts while the delete button is visible; both branches revert
            // edits the same way and differ only in the message.
            if (e.KeyCode == TiendaComun.KeyData.tinserta && bindingNavigatorDeleteItem.Visible)
            {

                if (this.modo_nuevo)
                {
                    if (MessageBox.Show("¿ Desea cancelar el alta de la nueva serie ?", "Cancelar Alta",
                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _bCambioSerie = false;
                        this.eRP_SERIESBindingSource.EndEdit();
                        // RejectChanges reverts the whole ERP_SERIES table, dropping added rows
                        // and edits on every row, not just the current one.
                        this.seriesDS.ERP_SERIES.RejectChanges();
                        this.modo_nuevo = false;
                        this.barraMenu(this.modo_nuevo);

                        _bCambioSerie = false;
                    }
                    e.Handled = true;
                }

                else
                {
                    if (MessageBox.Show("¿ Desea cancelar los cambios realizados ?", "Cancelar Cambios",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _bCambioSerie = false;

                        this.eRP_SERIESBindingSource.EndEdit();

                        this.seriesDS.ERP_SERIES.RejectChanges();
                        this.modo_nuevo = false;
                        this.barraMenu(this.modo_nuevo);
                        _bCambioSerie = false;
                    }
                    e.Handled = true;
                }

            }
            else if (e.KeyCode == TiendaComun.KeyData.tguarda && this.eRP_SERIESBindingNavigatorSaveItem.Visible && !(e.Control))
            {
                this.serie_nombreTextBox.Focus();
                if (this.eRP_SERIESBindingNavigatorSaveItem.Visible)
                {
                    eRP_SERIESBindingNavigatorSaveItem_Click(sender, new EventArgs());
                }
                e.Handled = true;
            }
            else if (e.KeyCode == TiendaComun.KeyData.telimina & this.bindingNavigatorDeleteItem.Visible)
            {
                this.bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else if (e.KeyCode == TiendaComun.KeyData.tnuevo && this.bindingNavigatorAddNewItem.Visible)
            {
                // Adds a row without the focus and read-only steps that the add button performs.
                this.eRP_SERIESBindingSource.AddNew();
                _bCambioSerie = true;
                this.modo_nuevo = true;
                this.barraMenu(this.modo_nuevo);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Turns a null Text into an empty string so later Trim calls on the code do not fail.
        /// </summary>
        private void serie_codigoTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if ((serie_codigoTextBox.Text == null))
                serie_codigoTextBox.Text = "";

        }

        /// <summary>
        /// Fills the unbound controls each time the current row changes. A row whose code has no
        /// saved entity, such as a new one, resets every unbound control. Setting Checked in code
        /// does not raise Click, so the contado and proforma exclusion handlers do not run here.
        /// </summary>
        private void eRP_SERIESBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (this.eRP_SERIESBindingSource.Current == null)
                return;

            SeriesDS.ERP_SERIESRow drSerie = (SeriesDS.ERP_SERIESRow)((DataRowView)this.eRP_SERIESBindingSource.Current).Row;
            // Rental state comes from SeriesCN rather than the entity, so it is set even when the
            // entity is not found.
            this.chkalquiler.Checked = SeriesCN.estado_serie_alquiler(drSerie.serie_codigo, 0);


            ErpSeries varErpSeriesCollection = new ErpSeries();
            varErpSeriesCollection.Query.Where(varErpSeriesCollection.Query.SerieCodigo==drSerie.serie_codigo);
           if (varErpSeriesCollection.Query.Load())
            {
                

                
                // Null flags in the entity read as false.
                this.checkBoxrectificada.Checked = varErpSeriesCollection.SerieRectificativa.GetValueOrDefault();

                this.checkBoxproforma.Checked = varErpSeriesCollection.SerieProforma.GetValueOrDefault();
                this.checkBoxcontado.Checked = varErpSeriesCollection.SerieContado.GetValueOrDefault();

                // The invoicing series box is enabled and filled only for proforma series; other
                // series leave it empty and disabled.
                if (this.checkBoxproforma.Checked)
                {
                    this.tCodSerie.Enabled = true;
                    this.tCodSerie.Text = varErpSeriesCollection.SerieFacturacion;
                    this.tSerie.Text = SeriesCN.SerieToString(this.tCodSerie.Text);
                }else
                { this.tCodSerie.Text = "";
                    this.tSerie.Text="";
                    this.tCodSerie.Enabled = false;
                }

                //Obtenemos la unidad de negocio
                if (varErpSeriesCollection.SerieUnidadNegocio.HasValue)
                {
                    // The entity stores the business unit id; the box shows its code and the
                    // disabled box next to it shows its name.
                    this.edtdepar.Text = TiendaNegocio.Departamentos.devuelvecodigo(varErpSeriesCollection.SerieUnidadNegocio.GetValueOrDefault());
                    this.edtnombredep.Text = TiendaNegocio.Departamentos.devuelveNombre(varErpSeriesCollection.SerieUnidadNegocio.GetValueOrDefault());
                }
                else
                {
                    this.edtdepar.Text = "";
                    this.edtnombredep.Text = "";
                }

                if (varErpSeriesCollection.SerieCodTarifa != null && (varErpSeriesCollection.SerieCodTarifa.Trim() != ""))
                {
                    string sDescTarifa = "";

                    // ExisteTarifa returns the description through the out parameter; an empty
                    // description shows "Sin Tarifa" next to the stored code.
                    TarifaPreciosCN.ExisteTarifa(varErpSeriesCollection.SerieCodTarifa, out sDescTarifa);
                    this.tCodTarifa.Text =varErpSeriesCollection.SerieCodTarifa;
                    if (sDescTarifa != "")
                    {
                        this.lblDescTarifa.Text = sDescTarifa;
                    }
                    else
                    {
                        this.lblDescTarifa.Text = "Sin Tarifa";
                    }

                }
                else
                {
                    this.tCodTarifa.Text = "";
                    this.lblDescTarifa.Text = "Seleccionar";
                }
                //Fin Tarifa

                //Almacen
                if (varErpSeriesCollection.SerieCodAlmacen != null && (varErpSeriesCollection.SerieCodAlmacen.Trim() != ""))
                {
                    this.lblDescAlmacen.Text =
                        AlmacenCN.AlmacenToString(varErpSeriesCollection.SerieCodAlmacen.Trim());
                    this.editalmacen.Text = varErpSeriesCollection.SerieCodAlmacen;
                }
                else
                {
                    this.editalmacen.Text = "";
                    this.lblDescAlmacen.Text = "Seleccionar";
                }

            }
            else
            {
                this.edtdepar.Text = "";
                this.edtnombredep.Text = "";
                


                this.checkBoxproforma.Checked = false;
                this.checkBoxrectificada.Checked = false;
                this.checkBoxcontado.Checked = false;
                this.tCodSerie.Enabled = false;
                this.tCodSerie.Text = "";
                this.tSerie.Text = "";
                this.tCodTarifa.Text = "";
                this.lblDescTarifa.Text = "Seleccionar";
                this.editalmacen.Text = "";
                this.lblDescAlmacen.Text = "Seleccionar";
                
                
            } 

        }

        /// <summary>
        /// Copies the unbound controls into the ErpSeries entity with the given code and saves it.
        /// Fields are assigned only when the lookup finds the entity.
        /// </summary>
        private void Guarda_Bussines(string cod_serie)
        {
            ErpSeries varErpSeriesCollection = new ErpSeries();
            varErpSeriesCollection.Query.Where(varErpSeriesCollection.Query.SerieCodigo.Equal(cod_serie));
            if (varErpSeriesCollection.Query.Load())
            {
                varErpSeriesCollection.SerieAlquiler = this.chkalquiler.Checked;
                varErpSeriesCollection.SerieContado = this.checkBoxcontado.Checked;
                varErpSeriesCollection.SerieProforma = this.checkBoxproforma.Checked;
                varErpSeriesCollection.SerieRectificativa = this.checkBoxrectificada.Checked;
                varErpSeriesCollection.SerieFacturacion = this.tCodSerie.Text.Trim();

                //Departamento
                if (this.edtdepar.Text.Trim() != "")
                {
                    // The box holds a department code, so it is turned back into the id the entity
                    // stores; an empty box stores null.
                    varErpSeriesCollection.SerieUnidadNegocio = TiendaNegocio.Departamentos.devuelve_id_por_codigo(this.edtdepar.Text.Trim());
                }
                else
                    varErpSeriesCollection.SerieUnidadNegocio = null;
                //Fin departamento

                
                varErpSeriesCollection.SerieCodTarifa = tCodTarifa.Text.Trim();
                // Price list and warehouse are stored trimmed, and an empty box stores an empty
                // string, not null.
                varErpSeriesCollection.SerieCodAlmacen = editalmacen.Text.Trim();
            }
            varErpSeriesCollection.Save();
        }


        /// <summary>
        /// Opens the default formats for the current series; the button is disabled in new mode by
        /// barraMenu.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                //Evito que guarde un elemento incompleto
                if (!(Validate()))
                    return;
                if (serie_codigoTextBox.Text.Trim() != "")
                {
                    SeriesDS.ERP_SERIESRow drSerie = (SeriesDS.ERP_SERIESRow)((DataRowView)this.eRP_SERIESBindingSource.Current).Row;
                    // Receives -1 and the series code of the current row, not the text in the code
                    // box.
                    galriVik.Configuracion.frmFormatosUsuarios varfrmFormatosUsuarios = new frmFormatosUsuarios(-1,drSerie.serie_codigo);
                    varfrmFormatosUsuarios.ShowDialog();
                    varfrmFormatosUsuarios.Dispose();
                }
                else
                    MessageBox.Show("Rellene el Código de la serie");

            }
            catch
            {
            }
        }

        private void checkBoxproforma_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// An unknown code is reported by SeriesCN.SerieToString returning the text "SERIE NO
        /// EXISTE"; both boxes are then cleared. An empty box also cancels, so focus stays on the
        /// field in both cases.
        /// </summary>
        private void tCodSerie_Validating(object sender, CancelEventArgs e)
        {
            if (tCodSerie.Text != "")
            {
                tSerie.Text = SeriesCN.SerieToString(tCodSerie.Text);
                if (tSerie.Text == "SERIE NO EXISTE")
                {
                    MessageBox.Show("Debe especificar una serie de facturación correcta para la proforma");
                    tSerie.Text = "";
                    tCodSerie.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                MessageBox.Show("Debe especificar una serie de facturacion para la proforma");
                e.Cancel = true;
            }
        }

        private void tCodSerie_KeyUp(object sender, KeyEventArgs e)
        {
            // The search key opens the series selector and writes the chosen code into the box.
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                tCodSerie.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series,false,false);
            }
        }


        #region Campos Nuevos
        //Unidad de Negocio
        private void edtdepar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens the department selector; the first selected entry is taken as a department id
            // and shown as its code. The name is filled later by edtdepar_Validating.
            galriVik.Departamentos.FrmSeleccionaDepartamento fSeleccionaDepartamento = new galriVik.Departamentos.FrmSeleccionaDepartamento(false, true);
            fSeleccionaDepartamento.ShowDialog();
            fSeleccionaDepartamento.Dispose();

            if (fSeleccionaDepartamento.seleccionado.Count > 0)
            {
                int idDepartamento = (int)fSeleccionaDepartamento.seleccionado[0];
                this.edtdepar.Text = TiendaNegocio.Departamentos.devuelvecodigo(idDepartamento);
            }        
        }

        /// <summary>
        /// Never cancels: a code that is not a valid business unit is cleared with a message and
        /// focus goes back, while a valid code gets its name.
        /// </summary>
        private void edtdepar_Validating(object sender, CancelEventArgs e)
        {
            if (edtdepar.Text.Trim() != "")
            {
                if (!TiendaNegocio.Departamentos.es_unidad_negocio(edtdepar.Text.Trim()))
                {
                    MessageBox.Show("El Departamento Introducido no es una unidad de negocio válida");
                    edtdepar.Text = "";
                    edtnombredep.Text = "";
                    edtdepar.Focus();
                }
                else
                {
                    edtnombredep.Text = TiendaNegocio.Departamentos.devuelveNombre(edtdepar.Text.Trim());
                }
            }
            else
            {
                edtnombredep.Text = "";
            }
        }
        //FIN unidad de Negocio

        private void serie_visible_Validating(object sender, CancelEventArgs e)
        {
            if (serie_visible.Text.Trim().ToUpper() == "S" || serie_visible.Text.Trim().ToUpper() == "N")
            {
                serie_visible.Text = serie_visible.Text.Trim().ToUpper();
            }
            else
            {
                serie_visible.Text = "N";
            }
        }

        /// <summary>
        /// An unknown price list cancels validation and keeps focus; an empty box is allowed and
        /// shows "Seleccionar".
        /// </summary>
        private void tCodTarifa_Validating(object sender, CancelEventArgs e)
        {
            if (tCodTarifa.Text != "")
            {
                string sDescTarifa = "";

                TarifaPreciosCN.ExisteTarifa(this.tCodTarifa.Text, out sDescTarifa);
                if (sDescTarifa != "")
                {
                    this.lblDescTarifa.Text = sDescTarifa;
                }
                else
                {
                    e.Cancel = true;
                    MessageBox.Show("Tarifa no existe");
                    this.lblDescTarifa.Text = "Seleccionar";
                    this.tCodTarifa.Focus();
                }


            }
            else
            {
                this.lblDescTarifa.Text = "Seleccionar";


            }
        }

        private void tCodTarifa_DoubleClick(object sender, EventArgs e)
        {
        }

        private void tCodTarifa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.tCodTarifa.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TarifaPrecios, false, false);
        }

        /// <summary>
        /// The label starts as "Seleccionar" and then takes the name that AlmacenCN.ExisteCodigo
        /// returns; validation is cancelled when the code does not exist.
        /// </summary>
        private void editalmacen_Validating(object sender, CancelEventArgs e)
        {
            //Rellenamos la etiqueta almacen
            string sNombreAlmacen = "Seleccionar";
            if (editalmacen.Text != "")
            {
                e.Cancel = !(AlmacenCN.ExisteCodigo(this.editalmacen.Text, out sNombreAlmacen));
            }
            this.lblDescAlmacen.Text = sNombreAlmacen;
        }

        private void editalmacen_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string CodigoSeleccionado = "";
            //Seleccion de almacen
            CodigoSeleccionado = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen,false,false);
            // An empty selection leaves the code and label as they were.
            if (CodigoSeleccionado != "")
            {
                this.editalmacen.Text = CodigoSeleccionado;
                this.lblDescAlmacen.Text = AlmacenCN.AlmacenToString(CodigoSeleccionado);
            }

        }

        /// <summary>
        /// A cash series excludes rectificativa, proforma and rental, so checking it clears those
        /// three; unchecking it changes nothing.
        /// </summary>
        private void checkBoxcontado_Click(object sender, EventArgs e)
        {
            
            if (this.checkBoxcontado.Checked)
            {
                this.checkBoxrectificada.Checked = false;
                this.checkBoxproforma.Checked = false;
                this.chkalquiler.Checked = false;
            }
        }

        /// <summary>
        /// Shared by the proforma, rectificativa and rental checkboxes: checking any of them clears
        /// the cash checkbox, keeping it exclusive with the other three.
        /// </summary>
        private void checkBoxproforma_Click_1(object sender, EventArgs e)
        {
            CheckBox varchk = (CheckBox)sender;
            if (varchk.Checked)
            {
                this.checkBoxcontado.Checked = false;
            }
        }
        #endregion

    }
}
