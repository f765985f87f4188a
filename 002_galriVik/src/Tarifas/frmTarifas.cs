/*
 * Edits one price tariff, its detail lines and the clients linked to it, on a WinForms form. On
 * load, every tariff is read into tarifapreciosDS. The form then moves to the requested tariff and
 * loads that tariff's lines and client lists, or it adds a blank tariff row. Line edits go through
 * the frmTarifaLinea or frmTarifasMultiples dialogs. After each one, the whole dataset is saved,
 * extra line fields are written through ErpTarifasDetalle business objects, and the lines are
 * reloaded. The fields modo_nuevo, iIDTarifa and bCargaDatos are shared by the handlers and decide
 * which toolbar actions and shortcuts apply.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaDatos;
using TiendaComun;

using BusinessObjects;

namespace galriVik.Tarifas
{
    /// <summary>
    /// Form that inherits its title bar, panels and the mcontrol focus-moving call from
    /// ControlFormulario.FormBase.
    /// </summary>
    public class frmTarifas : ControlFormulario.FormBase
    {
        /// <summary>
        /// Id of the tariff being edited. It is set by the row constructor, or by CrearNuevo from
        /// the new row's default tarifa_id.
        /// </summary>
        int iIDTarifa;
      
        DataView dv = new DataView();

        /// <summary>
        /// True only when the form was built from an existing row. frmTarifas_Load needs it,
        /// together with a match on iIDTarifa, to load an existing tariff instead of creating one.
        /// </summary>
        private bool bCargaDatos = false;
        /// <summary>
        /// Set when a new row is created or a column really changes value, and cleared after a
        /// successful save.
        /// </summary>
        private bool bCambioDatos = false;
        #region Propiedades publicas
        /// <summary>
        /// True while the current tariff row has not been saved yet. It disables line operations in
        /// barraMenu and in the key shortcuts, and it keeps the form open after the first save.
        /// </summary>
        public bool modo_nuevo = false;
        #endregion

        //Para los eventos
        #region Eventos propios
        public event EventHandler CambioDatosTarifa;
        #endregion
        /// <summary>
        /// With this constructor bCargaDatos stays false, so Load always starts a new tariff.
        /// </summary>
        public frmTarifas()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only the row's id is kept. The data itself is read again in Load from a freshly filled
        /// dataset, and the passed row is not used after this.
        /// </summary>
        public frmTarifas(TarifaPreciosDS.ERP_TARIFASRow fila)
        {
            InitializeComponent();
            this.iIDTarifa = fila.tarifa_id;
            bCargaDatos = true;
        }
        /// <summary>
        /// Sets the toolbar for new or edit mode. In new mode the code box is editable and delete
        /// and every line button are off; in edit mode the code is read-only and line operations
        /// are enabled.
        /// </summary>
        private void barraMenu(bool nuevo)
        {
            if (nuevo)
            {
                this.bindingNavigatorDeleteItem.Visible = false;
                this.guardarToolStripButton.Visible = true;
                this.tCodTarifa.ReadOnly = false;
                this.bNuevaLinea.Enabled = false;
                this.bEliminarLinea.Enabled = false;
                this.tsModLinea.Enabled = false;
                this.bMultiples.Enabled = false;
           
            }
            else
            {
                this.bindingNavigatorDeleteItem.Visible = true;
                this.guardarToolStripButton.Visible = true;
                this.tCodTarifa.ReadOnly = true;
                this.bNuevaLinea.Enabled = true;
                this.bEliminarLinea.Enabled = true;
                this.tsModLinea.Enabled = true;
                this.bMultiples.Enabled = true;
            }
        }
        /// <summary>
        /// Order matters here: fill the tariffs, hook the change handler, bind, then load or create
        /// a row, and only then set the toolbar from modo_nuevo.
        /// </summary>
        private void frmTarifas_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            TarifaPreciosCN.ObtenerTodasTarifas(tarifapreciosDS);
            // Subscribing after the fill means the rows just loaded do not raise
            // ERP_TARIFAS_ColumnChanged.
            tarifapreciosDS.ERP_TARIFAS.ColumnChanged += this.ERP_TARIFAS_ColumnChanged;
            ERP_TARIFAS_BS.DataSource = tarifapreciosDS;
            // Both tests must pass. A row id not found in the freshly loaded table, or the
            // parameterless constructor, falls through to CrearNuevo.
            if (tarifapreciosDS.ERP_TARIFAS.FindBytarifa_id(iIDTarifa) != null && bCargaDatos) //si busca fila en el dataset lo carga
            {
                // Find takes the column name and the id and returns the row's index in the bound
                // list. Setting Position makes that row current for every control bound to
                // ERP_TARIFAS_BS.
                ERP_TARIFAS_BS.Position = ERP_TARIFAS_BS.Find(tarifapreciosDS.ERP_TARIFAS.tarifa_idColumn.ColumnName, iIDTarifa); //CUIDADO      
                // Only this tariff's lines are read. ERP_TARIFAS_DETALLE_BS follows the
                // ERP_TARIFAS_ERP_TARIFAS_DETALLE relation of the current row, so dgDocs shows
                // them.
                TarifaPreciosCN.CargaDetalleTarifa(tarifapreciosDS, iIDTarifa);
                modo_nuevo = false;
                CargarAsoc();
            }
            else
            {
                //crear uno nuevo       
               CrearNuevo();
            }
            barraMenu(modo_nuevo);
            // The client association tab is taken off the tab control on every load, although
            // CargarAsoc has already filled its data.
            if (tabControl1.TabPages.Contains(tabPage2))
                tabControl1.TabPages.Remove(tabPage2);
            this.Cursor = Cursors.Default;
        }
        private void CargarAsoc()
        {
            ClienteCN.ObtenerClientesNoTarifaAsoc(TodosClientesDS, tCodTarifa.Text);
            this.dgNoAsoc.AutoGenerateColumns = false;
            dv.Table = TodosClientesDS.ERP_CLIENTE;
            this.dgNoAsoc.DataMember = "";
            this.dgNoAsoc.DataSource = dv;
            ClienteCN.ObtenerClientesTarifaAsoc(ClientesAsocDS, tCodTarifa.Text);
        }
        /// <summary>
        /// Adds a blank tariff row and makes it current. The id is read from the new row's column
        /// default before the add, so the same value can be used to find the row in the binding
        /// list.
        /// </summary>
        private void CrearNuevo()
        {
            TarifaPreciosDS.ERP_TARIFASRow filanueva = tarifapreciosDS.ERP_TARIFAS.NewERP_TARIFASRow();
            iIDTarifa = filanueva.tarifa_id;
        
            tarifapreciosDS.ERP_TARIFAS.AddERP_TARIFASRow(filanueva);
            ERP_TARIFAS_BS.Position = ERP_TARIFAS_BS.Find(tarifapreciosDS.ERP_TARIFAS.tarifa_idColumn.ColumnName, filanueva.tarifa_id); //CUIDADO
            bCambioDatos = true;
            modo_nuevo = true;                  
        }
        /// <summary>
        /// Keeps bCambioDatos in step with real edits. A proposed value equal to the row's original
        /// value, as Funciones.IgualValorOriginalDataRow judges it, leaves the flag untouched.
        /// </summary>
        void ERP_TARIFAS_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            //nota: solo se lanza cuando cambio tambien validating
            if (e.Row != null)
            {
                e.Row.EndEdit(); // importantisimo pues si no hay enter no se actualiza un principio el dset
                if (!Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
                {
                    bCambioDatos = true;
                }             
            }
        }
        /// <summary>
        /// Closes without asking. Unsaved dataset changes go away with the form.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switches the toolbar to new mode before CrearNuevo adds and selects the blank row. The
        /// designer keeps this button hidden.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            guardarToolStripButton.Visible = false;
            tCodTarifa.ReadOnly = false;
            bCambioDatos = true;
            modo_nuevo = true;      
            barraMenu(modo_nuevo);
            CrearNuevo();   
        }
       
        /// <summary>
        /// Save path. Validate pushes the focused control's text into its binding, and EndEdit
        /// commits the current tariff row before anything is checked or written.
        /// </summary>
        private void guardarToolStripButton_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            this.Validate();
            this.ERP_TARIFAS_BS.EndEdit();
            if (guardarToolStripButton.Visible) //evita que si estas en delete actualice. es necesario para si estas en combobox que finaliza la edición y te lleva a delete
            {
                this.ERP_TARIFAS_DETALLE_BS.EndEdit();
                // A code that is empty or only spaces stops the save, and nothing is written.
                if (tCodTarifa.Text.Trim() == "")
                {
                    this.Cursor = Cursors.Default;
                    mbox.msgbox("Imposible realizar la operación, rellene el código de la tarifa", false);
                    return;
                }

                // Saves every pending change in tarifapreciosDS, lines included, and then tells
                // subscribers through CambioDatosTarifa.
                TarifaPreciosCN.ActualizarDatos(tarifapreciosDS);

                onCambioDatos(e);
                this.Focus();

                tCodTarifa.ReadOnly = true;
                bCambioDatos = false;
                // An existing tariff closes the form after saving. A new tariff stays open, now in
                // edit mode, so lines can be added to it.
                if (!modo_nuevo)
                {
                    this.Close();
                    return;
                }
                modo_nuevo = false;

                barraMenu(modo_nuevo);
            }
            else
            {
                // With the save button hidden, the call only moves focus to the code box and
                // writes nothing.
                tCodTarifa.Focus();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Raises CambioDatosTarifa if anyone subscribed. It is called once after each successful
        /// save.
        /// </summary>
        protected virtual void onCambioDatos(EventArgs e)
        {
            if (CambioDatosTarifa != null)
            {
                CambioDatosTarifa(this, e);
            }
        }
        /// <summary>
        /// Keyboard map for the form. Up moves focus with mcontrol(-1), and Return or Down with
        /// mcontrol(1). The KeyData constants start search, save (not with Control held), new line
        /// (trefrescar), delete line (timporta), delete tariff (telimina), edit line (ttarifa) and
        /// multiple lines (tedita). Escape is not part of the else-if chain, so after closing, the
        /// same key is still tested against the rest.
        /// </summary>
        private void frmTarifas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }
            else if (e.KeyCode == KeyData.tbusca)
            {
                if (this.bBuscar.Enabled)
                {
                    bBuscar_Click(sender, e);
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
            else
            {
                if (e.KeyCode == KeyData.tguarda && !e.Control)
                {
                    e.Handled = true;
                    guardarToolStripButton_Click(sender, e);
                }
                if (e.KeyCode == KeyData.trefrescar)
                {    e.Handled = true;
                    // Line and delete shortcuts are ignored in new mode, matching the buttons that
                    // barraMenu disables.
                    if (!modo_nuevo)
                    {
                        this.bNuevaLinea_Click(sender, e);
                    }
                   
                }
                if (e.KeyCode == KeyData.timporta)
                {
                    e.Handled = true;
                    if (!modo_nuevo)
                    {
                        this.bEliminarLinea_Click(sender, e);
                    }
                    
                }
                if (e.KeyCode == KeyData.telimina)
                {
                    e.Handled = true;
                    if (!modo_nuevo)
                    {
                        this.bindingNavigatorDeleteItem_Click(sender, e);
                    }
                  
                }
                if (e.KeyCode == KeyData.ttarifa)
                {
                    e.Handled = true;
                    if (!modo_nuevo)
                    {
                        this.tsModLinea_Click(sender, e);
                    }
                   
                }
                if (e.KeyCode == KeyData.tedita)
                {
                    e.Handled = true;
                    if (!modo_nuevo)
                    {
                        this.bMultiples_Click(sender, e);
                    }
                   
                }
            }

           
        }
        /// <summary>
        /// Removes the selected detail line after confirmation and saves the dataset at once, so
        /// the deletion reaches the store without the main save button. Nothing happens when no
        /// line is selected.
        /// </summary>
        private void bEliminarLinea_Click(object sender, EventArgs e)
        {
          

            if (ERP_TARIFAS_DETALLE_BS.Current != null)
            {
                if (MessageBox.Show("Desea eliminar la tarifa", "Eliminar tarifa", MessageBoxButtons.OKCancel, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    ERP_TARIFAS_DETALLE_BS.RemoveCurrent();
                    TarifaPreciosCN.ActualizarDatos(tarifapreciosDS);
                    ERP_TARIFAS_DETALLE_BS.ResetBindings(false);
                }
            }

        }

        /// <summary>
        /// Adds a detail line to the current tariff and opens frmTarifaLinea on that very row, so
        /// the dialog edits it in place.
        /// </summary>
        private void bNuevaLinea_Click(object sender, EventArgs e)
        {
            if (ERP_TARIFAS_BS.Current != null)
            {
                TarifaPreciosDS.ERP_TARIFASRow fila = (TarifaPreciosDS.ERP_TARIFASRow)((DataRowView)ERP_TARIFAS_BS.Current).Row;
                // The row is linked through tarifadet_Tarifa_fk and added to the table before the
                // dialog opens.
                TarifaPreciosDS.ERP_TARIFAS_DETTellaTow filalinea = tarifapreciosDS.ERP_TARIFAS_DETALLE.NewERP_TARIFAS_DETTellaTow();
                filalinea.tarifadet_Tarifa_fk = fila.tarifa_id;
                int idtarifa_anterior = fila.tarifa_id;
                tarifapreciosDS.ERP_TARIFAS_DETALLE.AddERP_TARIFAS_DETTellaTow(filalinea);
                frmTarifaLinea frmLinea = new frmTarifaLinea(filalinea);
                if (frmLinea.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's anidado value is copied onto the parent tariff row, so the
                    // following dataset save writes it too.
                    fila.tarifa_anidada = frmLinea.anidado;
                    int tipo_operación = frmLinea.tipo_operación;
                    int prov_ini = frmLinea.prov_ini;
                    int prov_fin = frmLinea.prov_fin;
                    decimal orden_tarifa = frmLinea.orden_tarifa;
                    String desc_prod_ini = frmLinea.desc_prod_ini;
                    String desc_prod_fin = frmLinea.desc_prod_fin;               
                    // The dataset is saved first because guardar_datos_linea_Business then loads
                    // the line from the store by tarifadet_Id and writes the remaining fields
                    // there. Reloading the detail afterwards brings those fields back into the
                    // grid.
                    TarifaPreciosCN.ActualizarDatos(tarifapreciosDS);
                    guardar_datos_linea_Business(orden_tarifa, filalinea.tarifadet_Id,tipo_operación,prov_ini,prov_fin,desc_prod_ini, desc_prod_fin);
                    TarifaPreciosCN.CargaDetalleTarifa(tarifapreciosDS, idtarifa_anterior);
                    ERP_TARIFAS_BS.ResetBindings(false);
                }
                else
                {
                    // On cancel the line is deleted. Because it is still in the Added state, it is
                    // dropped from the table and never written.
                    filalinea.Delete();
                }
                frmLinea.Dispose();


                // Each accepted "another line" answer calls this handler again, nesting one more
                // call per extra line.
                if (MessageBox.Show("¿Desea Añadir otra linea?", "Albaran Cliente", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    this.bNuevaLinea_Click(sender, e);
                }
            }


        }

        /// <summary>
        /// Writes type, province range, order and product descriptions straight to the store
        /// through ErpTarifasDetalle. These values bypass tarifapreciosDS, so callers reload the
        /// detail afterwards to see them.
        /// </summary>
        private void guardar_datos_linea_Business(decimal orden, int idlinea,int tipo,int provini,int provfin,string descprodini,string descprodfin)
        {
            ErpTarifasDetalle objet = new ErpTarifasDetalle();
            objet.LoadByPrimaryKey(idlinea);
            objet.TarifadetTipo = tipo;
            objet.TarifadetProvini = provini;
            objet.TarifadetProvfin = provfin;
            objet.TarifadetOrden = orden;
            objet.TarifadetDescprodIni = descprodini;
            objet.TarifadetDescprodFin = descprodfin;
            objet.Save();
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the whole tariff after confirmation, but only when ClienteCN.ExisteTarifa
        /// reports that no client uses its code. It removes the row, saves and closes; otherwise it
        /// shows a message and keeps the row.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
      
            if (ERP_TARIFAS_BS.Current != null)
            {
                if (MessageBox.Show("¿Desea eliminar la tarifa?", "Eliminar tarifa", MessageBoxButtons.OKCancel, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    if (!ClienteCN.ExisteTarifa(tCodTarifa.Text))
                    {                    
                        ERP_TARIFAS_BS.RemoveCurrent();
                        TarifaPreciosCN.ActualizarDatos(tarifapreciosDS);                    
                        ERP_TARIFAS_BS.ResetBindings(false);
                        this.Close();
                    }
                    else
                        MessageBox.Show("La tarifa no puede eliminarse ya que esta asociada a uno o más clientes", "Atención");
                }

            }

        }

        /// <summary>
        /// Edits the selected line in frmTarifaLinea. It is also wired to dgDocs double-click and
        /// to Enter in the grid. EndEdit runs first so the dialog gets a committed row.
        /// </summary>
        private void tsModLinea_Click(object sender, EventArgs e)
        {
            ERP_TARIFAS_DETALLE_BS.EndEdit();
            if (ERP_TARIFAS_DETALLE_BS.Current != null)
            {
                TarifaPreciosDS.ERP_TARIFAS_DETTellaTow fila = (TarifaPreciosDS.ERP_TARIFAS_DETTellaTow)((DataRowView)ERP_TARIFAS_DETALLE_BS.Current).Row;
                // The line and tariff ids are read before the save, because after ActualizarDatos
                // they are used to write the extra fields and to reload the detail.
                int linea = fila.tarifadet_Id;
                int tarifa = fila.tarifadet_Tarifa_fk;
                frmTarifaLinea frmLinea = new frmTarifaLinea(fila);
                if (frmLinea.ShowDialog() == DialogResult.OK)
                {
                    int tipo_operación = frmLinea.tipo_operación;
                    int prov_ini = frmLinea.prov_ini;
                    int prov_fin = frmLinea.prov_fin;
                    decimal orden_tarifa = frmLinea.orden_tarifa;
                    String desc_prod_ini = frmLinea.desc_prod_ini;
                    String desc_prod_fin = frmLinea.desc_prod_fin;              
                    TarifaPreciosCN.ActualizarDatos(tarifapreciosDS);
                    guardar_datos_linea_Business(orden_tarifa, linea,tipo_operación, prov_ini, prov_fin, desc_prod_ini,desc_prod_fin);
                    TarifaPreciosCN.CargaDetalleTarifa(tarifapreciosDS, tarifa);
                    ERP_TARIFAS_DETALLE_BS.ResetBindings(false);
                }
                else
                {
                    if (fila.RowState != DataRowState.Added)  //si la fila fue realizada en esta sesión no tiene deshacer pues no se actualizo la bd
                        fila.RejectChanges();
                    else 
                        fila.Delete();
                }
                frmLinea.Dispose();

            }

        }

        /// <summary>
        /// Fills the unbound columns of dgDocs each time a cell is formatted. These are column 1
        /// (order), 13 and 14 (province start and end) and 15 (summary). Each call reloads the line
        /// from the store by the id in hidden column 0. Any error is caught and ignored, leaving
        /// the cell as it was.
        /// </summary>
        private void dgDocs_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // The summary joins columns 9 to 12 and formats column 11 as a number with
                // EmpresaData.DECIMALES decimals in the current culture. With 2 decimals, 12.5
                // shows with two decimals. Type 1 ends in " --> D"; type 0, any other type and a
                // null type end in " --> R".
                if (e.ColumnIndex == 15) //condicion   
                {
                 

                     ErpTarifasDetalle linea = new ErpTarifasDetalle();
                     linea.LoadByPrimaryKey(int.Parse(dgDocs[0, e.RowIndex].Value.ToString()));
                     if (linea.TarifadetTipo != null)
                     {
                         switch (linea.TarifadetTipo)
                         {
                             case 0:
                                 dgDocs[15, e.RowIndex].Value = dgDocs[9, e.RowIndex].Value.ToString() + dgDocs[10, e.RowIndex].Value.ToString() + String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", dgDocs[11, e.RowIndex].Value) + dgDocs[12, e.RowIndex].Value.ToString() + " --> R";
                                 break;
                             case 1:
                                 dgDocs[15, e.RowIndex].Value = dgDocs[9, e.RowIndex].Value.ToString() + dgDocs[10, e.RowIndex].Value.ToString() + String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", dgDocs[11, e.RowIndex].Value) + dgDocs[12, e.RowIndex].Value.ToString() + " --> D";
                                 break;

                             default:
                                                         
                                 dgDocs[15,e.RowIndex].Value= dgDocs[9,e.RowIndex].Value.ToString()+dgDocs[10,e.RowIndex].Value.ToString()+String.Format("{0:N"+EmpresaData.DECIMALES.ToString()+"}",dgDocs[11,e.RowIndex].Value)+dgDocs[12,e.RowIndex].Value.ToString()+" --> R";
                                 break;
                         }
                     }
                     else
                         dgDocs[15, e.RowIndex].Value = dgDocs[9, e.RowIndex].Value.ToString() + dgDocs[10, e.RowIndex].Value.ToString() + String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", dgDocs[11, e.RowIndex].Value) + dgDocs[12, e.RowIndex].Value.ToString() + " --> R";
                }

                if (e.ColumnIndex == 13) //condicion   
                {
                    ErpTarifasDetalle linea = new ErpTarifasDetalle();
                    linea.LoadByPrimaryKey(int.Parse(dgDocs[0, e.RowIndex].Value.ToString()));
                    dgDocs[13, e.RowIndex].Value = linea.TarifadetProvini;
                }
                if (e.ColumnIndex == 14) //condicion   
                {
                    ErpTarifasDetalle linea = new ErpTarifasDetalle();

                    linea.LoadByPrimaryKey(int.Parse(dgDocs[0, e.RowIndex].Value.ToString()));
                    dgDocs[14, e.RowIndex].Value = linea.TarifadetProvfin;
                }


                if (e.ColumnIndex == 1) //condicion   
                {
                 

                    ErpTarifasDetalle linea = new ErpTarifasDetalle();
                    linea.LoadByPrimaryKey(int.Parse(dgDocs[0, e.RowIndex].Value.ToString()));
                    // A null order shows as 0.
                    dgDocs[1, e.RowIndex].Value =linea.TarifadetOrden.GetValueOrDefault();


                }

              
           
            }
            catch
            { }
        }

        /// <summary>
        /// Enter in the lines grid opens the selected line for editing.
        /// </summary>
        private void dgDocs_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tsModLinea_Click(sender, e);
            }
        }
     
      
       

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Links the selected client by loading it fresh by the id in column 0 and setting its
        /// cliente_Tarifa_fk to the tariff code text. It saves at once, as the "(*)" label on the
        /// tab warns, then rereads both lists.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {
            if (dgNoAsoc.CurrentRow != null && dgNoAsoc.CurrentRow.Index != -1)
            {
                ClienteDS TempDS = new ClienteDS();
                ClienteCN.CargarCliente(TempDS,int.Parse(dgNoAsoc.CurrentRow.Cells[0].Value.ToString()));
                TempDS.ERP_CLIENTE[0].cliente_Tarifa_fk = this.tCodTarifa.Text;
                ClienteCN.ActualizarDatos(TempDS);
                CargarAsoc();
            }
        }

        /// <summary>
        /// Unlinks the selected client by loading it, setting its tariff code to an empty string
        /// and saving at once. It then reloads both lists.
        /// </summary>
        private void bDelete_Click(object sender, EventArgs e)
        {
            if (this.dgAsoc.RowCount > 0)
            {
                if (dgAsoc.CurrentRow.Index != -1)
                {
                    ClienteDS TempDS = new ClienteDS();
                    ClienteCN.CargarCliente(TempDS, int.Parse(dgAsoc.CurrentRow.Cells[1].Value.ToString()));
                    TempDS.ERP_CLIENTE[0].cliente_Tarifa_fk = "";
                    ClienteCN.ActualizarDatos(TempDS);
                    CargarAsoc();
                }
            }
        }

        private void bAddAll_Click(object sender, EventArgs e)
        {
         
            foreach (ClienteDS.ERP_CLIENTERow fila in TodosClientesDS.ERP_CLIENTE)
            {
                fila.cliente_Tarifa_fk = this.tCodTarifa.Text;
            }
            ClienteCN.ActualizarDatos(TodosClientesDS);
            CargarAsoc();
 
        }

        /// <summary>
        /// Clears the tariff code on every linked client and saves in one call.
        /// </summary>
        private void bDeleteAll_Click(object sender, EventArgs e)
        {
            foreach (ClienteDS.ERP_CLIENTERow fila in ClientesAsocDS.ERP_CLIENTE)
            {
                fila.cliente_Tarifa_fk = "";
            }
            ClienteCN.ActualizarDatos(ClientesAsocDS);
            CargarAsoc();
        }

        /// <summary>
        /// Opens frmTarifasMultiples on the current tariff and passes the dataset by reference.
        /// DialogResult is read after Dispose, and it still holds the dialog's answer.
        /// </summary>
        private void bMultiples_Click(object sender, EventArgs e)
        {
            TarifaPreciosDS.ERP_TARIFASRow fila = (TarifaPreciosDS.ERP_TARIFASRow)((DataRowView)ERP_TARIFAS_BS.Current).Row;
            int idtarifa_anterior = fila.tarifa_id;
            frmTarifasMultiples frmLineaMuliple = new frmTarifasMultiples(ref tarifapreciosDS,fila.tarifa_id);
            frmLineaMuliple.ShowDialog();
            frmLineaMuliple.Dispose();
            if (frmLineaMuliple.DialogResult == DialogResult.OK)
            {
        

                // The next order number is the tariff's highest TarifadetOrden plus one, found by
                // a top-1 descending query, or 1 when the tariff has no lines. For example, a
                // highest order of 7 gives 8, and a null highest order gives 1.
                decimal orden;
                orden = 0;
                ErpTarifasDetalle linea = new ErpTarifasDetalle();
                linea.Query.es.Top = 1;
                linea.Query.Where(linea.Query.TarifadetTarifaFk == fila.tarifa_id);
                linea.Query.OrderBy(linea.Query.TarifadetOrden.Descending);
                if (linea.Query.Load())
                    orden = linea.TarifadetOrden.GetValueOrDefault() + 1;
                else
                    orden = 1;

                fila.tarifa_anidada = frmLineaMuliple.anidado;

                TarifaPreciosCN.ActualizarDatos(tarifapreciosDS);

                // Runs after the dataset save so it can renumber the lines written by that save,
                // then reloads the detail to show the new values.
                actualiza_tipo_operacion(idtarifa_anterior, orden);

                TarifaPreciosCN.CargaDetalleTarifa(tarifapreciosDS, idtarifa_anterior);
                ERP_TARIFAS_BS.ResetBindings(false);
            }

        }

        /// <summary>
        /// Finalizes lines whose TarifadetDescFamIni starts with "tipooperacion-". The text after
        /// the prefix is parsed as the line's type, a consecutive order is assigned, and the marker
        /// is cleared before the collection is saved. For example, with orden 8, "tipooperacion-1"
        /// becomes type 1 with order 8, and the next marked line gets order 9. A non-numeric suffix
        /// makes int.Parse throw.
        /// </summary>
        private void actualiza_tipo_operacion(int id_tarifa, decimal orden)
        {
            ErpTarifasDetalleCollection coll = new ErpTarifasDetalleCollection();
            coll.Query.Where(coll.Query.TarifadetTarifaFk == id_tarifa && coll.Query.TarifadetDescFamIni.Like("tipooperacion-%"));
            if (coll.Query.Load())
            {
                foreach (ErpTarifasDetalle linea in coll)
                {
                    String texto_operacion = linea.TarifadetDescFamIni;
                    texto_operacion=texto_operacion.Replace("tipooperacion-", "");
                    int tipo_operacion = int.Parse(texto_operacion);
                    linea.TarifadetTipo = tipo_operacion;
                    linea.TarifadetOrden = orden;
                    linea.TarifadetDescFamIni = null;
                    orden = orden + 1;
                }
                coll.Save(); 
            }

        
        }

        /// <summary>
        /// Reapplies the filter on every key release in the filter box.
        /// </summary>
        private void tFiltro_KeyUp(object sender, KeyEventArgs e)
        {
            bFiltrar_Click(sender, e);
        }

        /// <summary>
        /// Empty text leaves the current filter in place, and bLimpiar clears it. Quotes are
        /// doubled, and [, * and % are wrapped in brackets so they match literally inside the LIKE
        /// pattern. For example, O'Neil 50% becomes O''Neil 50[%]. A client shows if its name or
        /// business name contains the text.
        /// </summary>
        private void bFiltrar_Click(object sender, EventArgs e)
        {
            if (tFiltro.Text != "")
            {
                string filtro = tFiltro.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                dv.RowFilter = "cliente_nombre like '%" + filtro + "%'" + " or " + "cliente_razonsocial like '%" + filtro + "%'";
            }

        }

        /// <summary>
        /// Empties the box and removes the row filter so dgNoAsoc shows every loaded client again.
        /// </summary>
        private void bLimpiar_Click(object sender, EventArgs e)
        {
            tFiltro.Text = "";
            dv.RowFilter = "";
            tFiltro.Focus();
        }

        private void bindingNavigatorMovePreviousItem_Click(object sender, EventArgs e)
        {

        }

        private void frmTarifas_Shown(object sender, EventArgs e)
        {

        }

        private void dgDocs_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgDocs_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
          
        }

        #region Diseñador

        /// <summary>
        /// Designer container whose parts are released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form's controls. tCodTarifa and tDescTarifa are bound to tarifa_codigo and
        /// tarifa_nombre of ERP_TARIFAS_BS, and ERP_TARIFAS_DETALLE_BS is chained through the
        /// tariff-to-lines relation. dgDocs gets its columns in a fixed order;
        /// dgDocs_CellFormatting reads them by index, so changing that order breaks the summary.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.tDescTarifa = new TextBox();
            this.ERP_TARIFAS_BS = new BindingSource();
            this.tarifapreciosDS = new TarifaPreciosDS();
            this.label2 = new Label();
            this.tCodTarifa = new TextBox();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.dgDocs = new DataGridView();
            this.tarifadetIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.colorden = new DataGridViewTextBoxColumn();
            this.tarifadetTarifafkDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tarifadetCodProdIniDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tarifadetCodProdFinDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tarifadetCodFamIniDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tarifadetDescFamIniDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tarifadetCodFamFinDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tarifadetDescFamFinDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tarifadetPrecioDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tarifadetOperacionDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tarifadetValorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tarifadetClaseDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.codprovini = new DataGridViewTextBoxColumn();
            this.codprovfin = new DataGridViewTextBoxColumn();
            this.tarifa = new DataGridViewTextBoxColumn();
            this.desc_prod_ini = new DataGridViewTextBoxColumn();
            this.Desc_Prod_Fin = new DataGridViewTextBoxColumn();
            this.ERP_TARIFAS_DETALLE_BS = new BindingSource();
            this.bindingNavigator1 = new BindingNavigator();
            this.bNuevaLinea = new ToolStripButton();
            this.bEliminarLinea = new ToolStripButton();
            this.tsModLinea = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.bMultiples = new ToolStripButton();
            this.tabPage2 = new TabPage();
            this.bLimpiar = new Button();
            this.bFiltrar = new Button();
            this.label7 = new Label();
            this.tFiltro = new TextBox();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.dgAsoc = new DataGridView();
            this.clienteidDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.clientecodigoDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.clientenombreDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.clienterazonSocialDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.ClientesAsocDS = new ClienteDS();
            this.bDeleteAll = new Button();
            this.bDelete = new Button();
            this.bAdd = new Button();
            this.bAddAll = new Button();
            this.dgNoAsoc = new DataGridView();
            this.clienteidDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.clientecodigoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.clientenombreDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.clienterazonSocialDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.TodosClientesDS = new ClienteDS();
            this.ERP_TARIFAS_NAV = new BindingNavigator();
            this.bindingNavigatorAddNewItem = new ToolStripButton();
            this.bindingNavigatorCountItem = new ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new ToolStripButton();
            this.bindingNavigatorSeparator = new ToolStripSeparator();
            this.bindingNavigatorPositionItem = new ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.bindingNavigatorSeparator2 = new ToolStripSeparator();
            this.guardarToolStripButton = new ToolStripButton();
            this.bindingNavigatorDeleteItem = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.bBuscar = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.bSalir = new ToolStripButton();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_TARIFAS_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarifapreciosDS)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_TARIFAS_DETALLE_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAsoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientesAsocDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgNoAsoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodosClientesDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_TARIFAS_NAV)).BeginInit();
            this.ERP_TARIFAS_NAV.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ERP_TARIFAS_NAV);
            this.gradientPanel1.Controls.Add(this.tabControl1);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.tCodTarifa);
            this.gradientPanel1.Controls.Add(this.tDescTarifa);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Size = new Size(1008, 532);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDescTarifa, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodTarifa, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tabControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_TARIFAS_NAV, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new Size(1008, 33);
            this.lblTitulo.Text = "Gestión de Tarifas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new Size(1008, 532);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(130, 44);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Descripción:";
            // 
            // tDescTarifa
            // 
            this.tDescTarifa.DataBindings.Add(new Binding("Text", this.ERP_TARIFAS_BS, "tarifa_nombre", true));
            this.tDescTarifa.Location = new Point(201, 41);
            this.tDescTarifa.Name = "tDescTarifa";
            this.tDescTarifa.Size = new Size(508, 21);
            this.tDescTarifa.TabIndex = 1;
            // 
            // ERP_TARIFAS_BS
            // 
            this.ERP_TARIFAS_BS.DataMember = "ERP_TARIFAS";
            this.ERP_TARIFAS_BS.DataSource = this.tarifapreciosDS;
            // 
            // tarifapreciosDS
            // 
            this.tarifapreciosDS.DataSetName = "TarifaPreciosDS";
            this.tarifapreciosDS.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(9, 44);
            this.label2.Name = "label2";
            this.label2.Size = new Size(44, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "Código:";
            // 
            // tCodTarifa
            // 
            this.tCodTarifa.DataBindings.Add(new Binding("Text", this.ERP_TARIFAS_BS, "tarifa_codigo", true));
            this.tCodTarifa.Location = new Point(63, 41);
            this.tCodTarifa.Name = "tCodTarifa";
            this.tCodTarifa.Size = new Size(61, 21);
            this.tCodTarifa.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(12, 66);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(980, 426);
            this.tabControl1.TabIndex = 40;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgDocs);
            this.tabPage1.Controls.Add(this.bindingNavigator1);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(972, 400);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Tarifas";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgDocs
            // 
            this.dgDocs.AllowUserToAddRows = false;
            this.dgDocs.AllowUserToDeleteRows = false;
            this.dgDocs.AutoGenerateColumns = false;
            this.dgDocs.BackgroundColor = Color.White;
            this.dgDocs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDocs.Columns.AddRange(new DataGridViewColumn[] {
            this.tarifadetIdDataGridViewTextBoxColumn,
            this.colorden,
            this.tarifadetTarifafkDataGridViewTextBoxColumn,
            this.tarifadetCodProdIniDataGridViewTextBoxColumn,
            this.tarifadetCodProdFinDataGridViewTextBoxColumn,
            this.tarifadetCodFamIniDataGridViewTextBoxColumn,
            this.tarifadetDescFamIniDataGridViewTextBoxColumn,
            this.tarifadetCodFamFinDataGridViewTextBoxColumn,
            this.tarifadetDescFamFinDataGridViewTextBoxColumn,
            this.tarifadetPrecioDataGridViewTextBoxColumn,
            this.tarifadetOperacionDataGridViewTextBoxColumn,
            this.tarifadetValorDataGridViewTextBoxColumn,
            this.tarifadetClaseDataGridViewTextBoxColumn,
            this.codprovini,
            this.codprovfin,
            this.tarifa,
            this.desc_prod_ini,
            this.Desc_Prod_Fin});
            this.dgDocs.DataSource = this.ERP_TARIFAS_DETALLE_BS;
            this.dgDocs.Dock = DockStyle.Fill;
            this.dgDocs.Location = new Point(3, 42);
            this.dgDocs.Name = "dgDocs";
            this.dgDocs.ReadOnly = true;
            this.dgDocs.RowHeadersVisible = false;
            this.dgDocs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgDocs.Size = new Size(966, 355);
            this.dgDocs.TabIndex = 38;
            this.dgDocs.CellContentClick += new DataGridViewCellEventHandler(this.dgDocs_CellContentClick);
            this.dgDocs.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgDocs_CellFormatting);
            this.dgDocs.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgDocs_CellPainting);
            this.dgDocs.DoubleClick += new EventHandler(this.tsModLinea_Click);
            this.dgDocs.KeyUp += new KeyEventHandler(this.dgDocs_KeyUp);
            // 
            // tarifadetIdDataGridViewTextBoxColumn
            // 
            this.tarifadetIdDataGridViewTextBoxColumn.DataPropertyName = "tarifadet_Id";
            this.tarifadetIdDataGridViewTextBoxColumn.HeaderText = "tarifadet_Id";
            this.tarifadetIdDataGridViewTextBoxColumn.Name = "tarifadetIdDataGridViewTextBoxColumn";
            this.tarifadetIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.tarifadetIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // colorden
            // 
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = "0";
            this.colorden.DefaultCellStyle = dataGridViewCellStyle1;
            this.colorden.HeaderText = "Orden";
            this.colorden.Name = "colorden";
            this.colorden.ReadOnly = true;
            this.colorden.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colorden.Width = 50;
            // 
            // tarifadetTarifafkDataGridViewTextBoxColumn
            // 
            this.tarifadetTarifafkDataGridViewTextBoxColumn.DataPropertyName = "tarifadet_Tarifa_fk";
            this.tarifadetTarifafkDataGridViewTextBoxColumn.HeaderText = "tarifadet_Tarifa_fk";
            this.tarifadetTarifafkDataGridViewTextBoxColumn.Name = "tarifadetTarifafkDataGridViewTextBoxColumn";
            this.tarifadetTarifafkDataGridViewTextBoxColumn.ReadOnly = true;
            this.tarifadetTarifafkDataGridViewTextBoxColumn.Visible = false;
            // 
            // tarifadetCodProdIniDataGridViewTextBoxColumn
            // 
            this.tarifadetCodProdIniDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.tarifadetCodProdIniDataGridViewTextBoxColumn.DataPropertyName = "tarifadet_CodProdIni";
            this.tarifadetCodProdIniDataGridViewTextBoxColumn.HeaderText = "Cód.Prod.Ini.";
            this.tarifadetCodProdIniDataGridViewTextBoxColumn.Name = "tarifadetCodProdIniDataGridViewTextBoxColumn";
            this.tarifadetCodProdIniDataGridViewTextBoxColumn.ReadOnly = true;
            this.tarifadetCodProdIniDataGridViewTextBoxColumn.Width = 97;
            // 
            // tarifadetCodProdFinDataGridViewTextBoxColumn
            // 
            this.tarifadetCodProdFinDataGridViewTextBoxColumn.DataPropertyName = "tarifadet_CodProdFin";
            this.tarifadetCodProdFinDataGridViewTextBoxColumn.HeaderText = "Cód.Prod.Fin";
            this.tarifadetCodProdFinDataGridViewTextBoxColumn.Name = "tarifadetCodProdFinDataGridViewTextBoxColumn";
            this.tarifadetCodProdFinDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tarifadetCodFamIniDataGridViewTextBoxColumn
            // 
            this.tarifadetCodFamIniDataGridViewTextBoxColumn.DataPropertyName = "tarifadet_CodFamIni";
            this.tarifadetCodFamIniDataGridViewTextBoxColumn.HeaderText = "Cód.Fam.Ini.";
            this.tarifadetCodFamIniDataGridViewTextBoxColumn.Name = "tarifadetCodFamIniDataGridViewTextBoxColumn";
            this.tarifadetCodFamIniDataGridViewTextBoxColumn.ReadOnly = true;
            this.tarifadetCodFamIniDataGridViewTextBoxColumn.Width = 80;
            // 
            // tarifadetDescFamIniDataGridViewTextBoxColumn
            // 
            this.tarifadetDescFamIniDataGridViewTextBoxColumn.DataPropertyName = "tarifadet_DescFamIni";
            this.tarifadetDescFamIniDataGridViewTextBoxColumn.HeaderText = "Desc.Fam.Ini.";
            this.tarifadetDescFamIniDataGridViewTextBoxColumn.Name = "tarifadetDescFamIniDataGridViewTextBoxColumn";
            this.tarifadetDescFamIniDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tarifadetCodFamFinDataGridViewTextBoxColumn
            // 
            this.tarifadetCodFamFinDataGridViewTextBoxColumn.DataPropertyName = "tarifadet_CodFamFin";
            this.tarifadetCodFamFinDataGridViewTextBoxColumn.HeaderText = "Cód.Fam.Fin";
            this.tarifadetCodFamFinDataGridViewTextBoxColumn.Name = "tarifadetCodFamFinDataGridViewTextBoxColumn";
            this.tarifadetCodFamFinDataGridViewTextBoxColumn.ReadOnly = true;
            this.tarifadetCodFamFinDataGridViewTextBoxColumn.Width = 80;
            // 
            // tarifadetDescFamFinDataGridViewTextBoxColumn
            // 
            this.tarifadetDescFamFinDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.tarifadetDescFamFinDataGridViewTextBoxColumn.DataPropertyName = "tarifadet_DescFamFin";
            this.tarifadetDescFamFinDataGridViewTextBoxColumn.HeaderText = "Desc.Fam.Fin";
            this.tarifadetDescFamFinDataGridViewTextBoxColumn.Name = "tarifadetDescFamFinDataGridViewTextBoxColumn";
            this.tarifadetDescFamFinDataGridViewTextBoxColumn.ReadOnly = true;
            this.tarifadetDescFamFinDataGridViewTextBoxColumn.Width = 97;
            // 
            // tarifadetPrecioDataGridViewTextBoxColumn
            // 
            this.tarifadetPrecioDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.tarifadetPrecioDataGridViewTextBoxColumn.DataPropertyName = "tarifadet_Precio";
            this.tarifadetPrecioDataGridViewTextBoxColumn.HeaderText = "Precio";
            this.tarifadetPrecioDataGridViewTextBoxColumn.Name = "tarifadetPrecioDataGridViewTextBoxColumn";
            this.tarifadetPrecioDataGridViewTextBoxColumn.ReadOnly = true;
            this.tarifadetPrecioDataGridViewTextBoxColumn.Visible = false;
            // 
            // tarifadetOperacionDataGridViewTextBoxColumn
            // 
            this.tarifadetOperacionDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.tarifadetOperacionDataGridViewTextBoxColumn.DataPropertyName = "tarifadet_Operacion";
            this.tarifadetOperacionDataGridViewTextBoxColumn.HeaderText = "Operacion";
            this.tarifadetOperacionDataGridViewTextBoxColumn.Name = "tarifadetOperacionDataGridViewTextBoxColumn";
            this.tarifadetOperacionDataGridViewTextBoxColumn.ReadOnly = true;
            this.tarifadetOperacionDataGridViewTextBoxColumn.Visible = false;
            // 
            // tarifadetValorDataGridViewTextBoxColumn
            // 
            this.tarifadetValorDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.tarifadetValorDataGridViewTextBoxColumn.DataPropertyName = "tarifadet_Valor";
            this.tarifadetValorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.tarifadetValorDataGridViewTextBoxColumn.Name = "tarifadetValorDataGridViewTextBoxColumn";
            this.tarifadetValorDataGridViewTextBoxColumn.ReadOnly = true;
            this.tarifadetValorDataGridViewTextBoxColumn.Visible = false;
            // 
            // tarifadetClaseDataGridViewTextBoxColumn
            // 
            this.tarifadetClaseDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.tarifadetClaseDataGridViewTextBoxColumn.DataPropertyName = "tarifadet_Clase";
            this.tarifadetClaseDataGridViewTextBoxColumn.HeaderText = "Clase";
            this.tarifadetClaseDataGridViewTextBoxColumn.Name = "tarifadetClaseDataGridViewTextBoxColumn";
            this.tarifadetClaseDataGridViewTextBoxColumn.ReadOnly = true;
            this.tarifadetClaseDataGridViewTextBoxColumn.Visible = false;
            // 
            // codprovini
            // 
            this.codprovini.HeaderText = "Cód.Prov.Ini. ";
            this.codprovini.Name = "codprovini";
            this.codprovini.ReadOnly = true;
            this.codprovini.Width = 75;
            // 
            // codprovfin
            // 
            this.codprovfin.HeaderText = "Cód.Prov.Fin.";
            this.codprovfin.Name = "codprovfin";
            this.codprovfin.ReadOnly = true;
            this.codprovfin.Width = 75;
            // 
            // tarifa
            // 
            this.tarifa.HeaderText = "Tarifa";
            this.tarifa.MinimumWidth = 25;
            this.tarifa.Name = "tarifa";
            this.tarifa.ReadOnly = true;
            this.tarifa.Width = 150;
            // 
            // desc_prod_ini
            // 
            this.desc_prod_ini.DataPropertyName = "tarifadet_descprodIni";
            this.desc_prod_ini.HeaderText = "Des. Prod. Ini";
            this.desc_prod_ini.Name = "desc_prod_ini";
            this.desc_prod_ini.ReadOnly = true;
            this.desc_prod_ini.Width = 150;
            // 
            // Desc_Prod_Fin
            // 
            this.Desc_Prod_Fin.DataPropertyName = "tarifadet_descprodFin";
            this.Desc_Prod_Fin.HeaderText = "Desc. Prod. Fin";
            this.Desc_Prod_Fin.Name = "Desc_Prod_Fin";
            this.Desc_Prod_Fin.ReadOnly = true;
            this.Desc_Prod_Fin.Width = 150;
            // 
            // ERP_TARIFAS_DETALLE_BS
            // 
            this.ERP_TARIFAS_DETALLE_BS.DataMember = "ERP_TARIFAS_ERP_TARIFAS_DETALLE";
            this.ERP_TARIFAS_DETALLE_BS.DataSource = this.ERP_TARIFAS_BS;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Items.AddRange(new ToolStripItem[] {
            this.bNuevaLinea,
            this.bEliminarLinea,
            this.tsModLinea,
            this.toolStripSeparator3,
            this.bMultiples});
            this.bindingNavigator1.Location = new Point(3, 3);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new Size(966, 39);
            this.bindingNavigator1.TabIndex = 39;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // bNuevaLinea
            // 
            this.bNuevaLinea.Image = Resource22.list_add;
            this.bNuevaLinea.ImageScaling = ToolStripItemImageScaling.None;
            this.bNuevaLinea.Name = "bNuevaLinea";
            this.bNuevaLinea.RightToLeftAutoMirrorImage = true;
            this.bNuevaLinea.Size = new Size(113, 36);
            this.bNuevaLinea.Text = "F5 Nueva Linea";
            this.bNuevaLinea.Click += new EventHandler(this.bNuevaLinea_Click);
            // 
            // bEliminarLinea
            // 
            this.bEliminarLinea.Image = Resource22.process_stop;
            this.bEliminarLinea.ImageScaling = ToolStripItemImageScaling.None;
            this.bEliminarLinea.Name = "bEliminarLinea";
            this.bEliminarLinea.RightToLeftAutoMirrorImage = true;
            this.bEliminarLinea.Size = new Size(122, 36);
            this.bEliminarLinea.Text = "F6 Eliminar Linea";
            this.bEliminarLinea.Click += new EventHandler(this.bEliminarLinea_Click);
            // 
            // tsModLinea
            // 
            this.tsModLinea.Image = Resource22.edit_find_replace;
            this.tsModLinea.ImageScaling = ToolStripItemImageScaling.None;
            this.tsModLinea.ImageTransparentColor = Color.Magenta;
            this.tsModLinea.Name = "tsModLinea";
            this.tsModLinea.Size = new Size(143, 36);
            this.tsModLinea.Text = "F11 Modificar linea";
            this.tsModLinea.Click += new EventHandler(this.tsModLinea_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 39);
            // 
            // bMultiples
            // 
            this.bMultiples.Image = Resource22.preferences_desktop_font;
            this.bMultiples.ImageScaling = ToolStripItemImageScaling.None;
            this.bMultiples.Name = "bMultiples";
            this.bMultiples.RightToLeftAutoMirrorImage = true;
            this.bMultiples.Size = new Size(185, 36);
            this.bMultiples.Text = "F4 Nuevas Líneas múltiples";
            this.bMultiples.Click += new EventHandler(this.bMultiples_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.bLimpiar);
            this.tabPage2.Controls.Add(this.bFiltrar);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.tFiltro);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.dgAsoc);
            this.tabPage2.Controls.Add(this.bDeleteAll);
            this.tabPage2.Controls.Add(this.bDelete);
            this.tabPage2.Controls.Add(this.bAdd);
            this.tabPage2.Controls.Add(this.bAddAll);
            this.tabPage2.Controls.Add(this.dgNoAsoc);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(972, 400);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Clientes asociados";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new EventHandler(this.tabPage2_Click);
            // 
            // bLimpiar
            // 
            this.bLimpiar.Image = Resource22.edit_clear;
            this.bLimpiar.Location = new Point(355, 30);
            this.bLimpiar.Name = "bLimpiar";
            this.bLimpiar.Size = new Size(30, 23);
            this.bLimpiar.TabIndex = 114;
            this.bLimpiar.UseVisualStyleBackColor = true;
            this.bLimpiar.Click += new EventHandler(this.bLimpiar_Click);
            // 
            // bFiltrar
            // 
            this.bFiltrar.Image = Resource22.system_search;
            this.bFiltrar.Location = new Point(323, 30);
            this.bFiltrar.Name = "bFiltrar";
            this.bFiltrar.Size = new Size(30, 23);
            this.bFiltrar.TabIndex = 113;
            this.bFiltrar.UseVisualStyleBackColor = true;
            this.bFiltrar.Click += new EventHandler(this.bFiltrar_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(12, 35);
            this.label7.Name = "label7";
            this.label7.Size = new Size(39, 13);
            this.label7.TabIndex = 112;
            this.label7.Text = "Filtrar:";
            // 
            // tFiltro
            // 
            this.tFiltro.Location = new Point(57, 32);
            this.tFiltro.Name = "tFiltro";
            this.tFiltro.Size = new Size(260, 21);
            this.tFiltro.TabIndex = 111;
            this.tFiltro.KeyUp += new KeyEventHandler(this.tFiltro_KeyUp);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(409, 255);
            this.label6.Name = "label6";
            this.label6.Size = new Size(21, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "(*)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(301, 376);
            this.label5.Name = "label5";
            this.label5.Size = new Size(275, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "* Atención, los cambios serán aplicados inmediatamente";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(452, 13);
            this.label4.Name = "label4";
            this.label4.Size = new Size(198, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Listado de clientes asociados a la tarifa:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 13);
            this.label3.Name = "label3";
            this.label3.Size = new Size(213, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Listado de clientes no asociados a la tarifa:";
            // 
            // dgAsoc
            // 
            this.dgAsoc.AllowUserToAddRows = false;
            this.dgAsoc.AllowUserToDeleteRows = false;
            this.dgAsoc.AutoGenerateColumns = false;
            this.dgAsoc.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAsoc.Columns.AddRange(new DataGridViewColumn[] {
            this.clienteidDataGridViewTextBoxColumn1,
            this.clientecodigoDataGridViewTextBoxColumn1,
            this.clientenombreDataGridViewTextBoxColumn1,
            this.clienterazonSocialDataGridViewTextBoxColumn1});
            this.dgAsoc.DataMember = "ERP_CLIENTE";
            this.dgAsoc.DataSource = this.ClientesAsocDS;
            this.dgAsoc.Location = new Point(455, 35);
            this.dgAsoc.Name = "dgAsoc";
            this.dgAsoc.RowHeadersVisible = false;
            this.dgAsoc.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgAsoc.Size = new Size(427, 329);
            this.dgAsoc.TabIndex = 5;
            // 
            // clienteidDataGridViewTextBoxColumn1
            // 
            this.clienteidDataGridViewTextBoxColumn1.DataPropertyName = "cliente_id";
            this.clienteidDataGridViewTextBoxColumn1.HeaderText = "cliente_id";
            this.clienteidDataGridViewTextBoxColumn1.Name = "clienteidDataGridViewTextBoxColumn1";
            this.clienteidDataGridViewTextBoxColumn1.ReadOnly = true;
            this.clienteidDataGridViewTextBoxColumn1.Visible = false;
            this.clienteidDataGridViewTextBoxColumn1.Width = 5;
            // 
            // clientecodigoDataGridViewTextBoxColumn1
            // 
            this.clientecodigoDataGridViewTextBoxColumn1.DataPropertyName = "cliente_codigo";
            this.clientecodigoDataGridViewTextBoxColumn1.HeaderText = "Cód.";
            this.clientecodigoDataGridViewTextBoxColumn1.Name = "clientecodigoDataGridViewTextBoxColumn1";
            // 
            // clientenombreDataGridViewTextBoxColumn1
            // 
            this.clientenombreDataGridViewTextBoxColumn1.DataPropertyName = "cliente_nombre";
            this.clientenombreDataGridViewTextBoxColumn1.HeaderText = "Nombre";
            this.clientenombreDataGridViewTextBoxColumn1.Name = "clientenombreDataGridViewTextBoxColumn1";
            // 
            // clienterazonSocialDataGridViewTextBoxColumn1
            // 
            this.clienterazonSocialDataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clienterazonSocialDataGridViewTextBoxColumn1.DataPropertyName = "cliente_razonSocial";
            this.clienterazonSocialDataGridViewTextBoxColumn1.HeaderText = "Razón Social";
            this.clienterazonSocialDataGridViewTextBoxColumn1.Name = "clienterazonSocialDataGridViewTextBoxColumn1";
            // 
            // ClientesAsocDS
            // 
            this.ClientesAsocDS.DataSetName = "ClienteDS";
            this.ClientesAsocDS.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // bDeleteAll
            // 
            this.bDeleteAll.Image = Resource22.go_first;
            this.bDeleteAll.Location = new Point(401, 216);
            this.bDeleteAll.Name = "bDeleteAll";
            this.bDeleteAll.Size = new Size(38, 35);
            this.bDeleteAll.TabIndex = 4;
            this.bDeleteAll.UseVisualStyleBackColor = true;
            this.bDeleteAll.Click += new EventHandler(this.bDeleteAll_Click);
            // 
            // bDelete
            // 
            this.bDelete.Image = Resource22.go_previous;
            this.bDelete.Location = new Point(401, 175);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new Size(38, 35);
            this.bDelete.TabIndex = 3;
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new EventHandler(this.bDelete_Click);
            // 
            // bAdd
            // 
            this.bAdd.Image = Resource22.go_next;
            this.bAdd.Location = new Point(401, 134);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new Size(38, 35);
            this.bAdd.TabIndex = 2;
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new EventHandler(this.bAdd_Click);
            // 
            // bAddAll
            // 
            this.bAddAll.Image = Resource22.go_last;
            this.bAddAll.Location = new Point(401, 93);
            this.bAddAll.Name = "bAddAll";
            this.bAddAll.Size = new Size(38, 35);
            this.bAddAll.TabIndex = 1;
            this.bAddAll.UseVisualStyleBackColor = true;
            this.bAddAll.Click += new EventHandler(this.bAddAll_Click);
            // 
            // dgNoAsoc
            // 
            this.dgNoAsoc.AllowUserToAddRows = false;
            this.dgNoAsoc.AllowUserToDeleteRows = false;
            this.dgNoAsoc.AutoGenerateColumns = false;
            this.dgNoAsoc.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgNoAsoc.Columns.AddRange(new DataGridViewColumn[] {
            this.clienteidDataGridViewTextBoxColumn,
            this.clientecodigoDataGridViewTextBoxColumn,
            this.clientenombreDataGridViewTextBoxColumn,
            this.clienterazonSocialDataGridViewTextBoxColumn});
            this.dgNoAsoc.DataMember = "ERP_CLIENTE";
            this.dgNoAsoc.DataSource = this.TodosClientesDS;
            this.dgNoAsoc.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgNoAsoc.Location = new Point(15, 59);
            this.dgNoAsoc.Name = "dgNoAsoc";
            this.dgNoAsoc.RowHeadersVisible = false;
            this.dgNoAsoc.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgNoAsoc.Size = new Size(370, 305);
            this.dgNoAsoc.TabIndex = 0;
            // 
            // clienteidDataGridViewTextBoxColumn
            // 
            this.clienteidDataGridViewTextBoxColumn.DataPropertyName = "cliente_id";
            this.clienteidDataGridViewTextBoxColumn.HeaderText = "cliente_id";
            this.clienteidDataGridViewTextBoxColumn.Name = "clienteidDataGridViewTextBoxColumn";
            this.clienteidDataGridViewTextBoxColumn.ReadOnly = true;
            this.clienteidDataGridViewTextBoxColumn.Visible = false;
            this.clienteidDataGridViewTextBoxColumn.Width = 5;
            // 
            // clientecodigoDataGridViewTextBoxColumn
            // 
            this.clientecodigoDataGridViewTextBoxColumn.DataPropertyName = "cliente_codigo";
            this.clientecodigoDataGridViewTextBoxColumn.HeaderText = "Cód.";
            this.clientecodigoDataGridViewTextBoxColumn.Name = "clientecodigoDataGridViewTextBoxColumn";
            // 
            // clientenombreDataGridViewTextBoxColumn
            // 
            this.clientenombreDataGridViewTextBoxColumn.DataPropertyName = "cliente_nombre";
            this.clientenombreDataGridViewTextBoxColumn.HeaderText = "Nombre";
            this.clientenombreDataGridViewTextBoxColumn.Name = "clientenombreDataGridViewTextBoxColumn";
            // 
            // clienterazonSocialDataGridViewTextBoxColumn
            // 
            this.clienterazonSocialDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clienterazonSocialDataGridViewTextBoxColumn.DataPropertyName = "cliente_razonSocial";
            this.clienterazonSocialDataGridViewTextBoxColumn.HeaderText = "Razón Social";
            this.clienterazonSocialDataGridViewTextBoxColumn.Name = "clienterazonSocialDataGridViewTextBoxColumn";
            // 
            // TodosClientesDS
            // 
            this.TodosClientesDS.DataSetName = "ClienteDS";
            this.TodosClientesDS.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // ERP_TARIFAS_NAV
            // 
            this.ERP_TARIFAS_NAV.AddNewItem = this.bindingNavigatorAddNewItem;
            this.ERP_TARIFAS_NAV.CountItem = this.bindingNavigatorCountItem;
            this.ERP_TARIFAS_NAV.DeleteItem = null;
            this.ERP_TARIFAS_NAV.Dock = DockStyle.Bottom;
            this.ERP_TARIFAS_NAV.Items.AddRange(new ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.guardarToolStripButton,
            this.bindingNavigatorDeleteItem,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.ERP_TARIFAS_NAV.Location = new Point(0, 503);
            this.ERP_TARIFAS_NAV.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.ERP_TARIFAS_NAV.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.ERP_TARIFAS_NAV.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.ERP_TARIFAS_NAV.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.ERP_TARIFAS_NAV.Name = "ERP_TARIFAS_NAV";
            this.ERP_TARIFAS_NAV.PositionItem = this.bindingNavigatorPositionItem;
            this.ERP_TARIFAS_NAV.Size = new Size(1008, 29);
            this.ERP_TARIFAS_NAV.TabIndex = 41;
            this.ERP_TARIFAS_NAV.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new Size(89, 26);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem.Visible = false;
            this.bindingNavigatorAddNewItem.Click += new EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new Size(37, 26);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            this.bindingNavigatorCountItem.Visible = false;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new Size(23, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            this.bindingNavigatorMoveFirstItem.Visible = false;
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new Size(23, 26);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            this.bindingNavigatorMovePreviousItem.Visible = false;
            this.bindingNavigatorMovePreviousItem.Click += new EventHandler(this.bindingNavigatorMovePreviousItem_Click);
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new Size(6, 29);
            this.bindingNavigatorSeparator.Visible = false;
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            this.bindingNavigatorPositionItem.Visible = false;
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new Size(6, 29);
            this.bindingNavigatorSeparator1.Visible = false;
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new Size(23, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            this.bindingNavigatorMoveNextItem.Visible = false;
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new Size(23, 26);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            this.bindingNavigatorMoveLastItem.Visible = false;
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new Size(6, 29);
            this.bindingNavigatorSeparator2.Visible = false;
            // 
            // guardarToolStripButton
            // 
            this.guardarToolStripButton.Image = Resource22.media_floppy;
            this.guardarToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            this.guardarToolStripButton.ImageTransparentColor = Color.Magenta;
            this.guardarToolStripButton.Name = "guardarToolStripButton";
            this.guardarToolStripButton.Size = new Size(90, 26);
            this.guardarToolStripButton.Text = "F3 Guardar";
            this.guardarToolStripButton.Click += new EventHandler(this.guardarToolStripButton_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new Size(91, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.Click += new EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 29);
            this.toolStripSeparator1.Visible = false;
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.RightToLeftAutoMirrorImage = true;
            this.bBuscar.Size = new Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Visible = false;
            this.bBuscar.Click += new EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new EventHandler(this.bSalir_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "tarifadet_Id";
            this.dataGridViewTextBoxColumn1.HeaderText = "tarifadet_Id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "tarifadet_Tarifa_fk";
            this.dataGridViewTextBoxColumn2.HeaderText = "tarifadet_Tarifa_fk";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "tarifadet_CodProdIni";
            this.dataGridViewTextBoxColumn3.HeaderText = "Cód.Prod.Ini.";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "tarifadet_CodProdFin";
            this.dataGridViewTextBoxColumn4.HeaderText = "Cód.Prod.Fin";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "tarifadet_CodFamIni";
            this.dataGridViewTextBoxColumn5.HeaderText = "Cód.Fam.Ini.";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "tarifadet_DescFamIni";
            this.dataGridViewTextBoxColumn6.HeaderText = "Desc.Fam.Ini.";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "tarifadet_CodFamFin";
            this.dataGridViewTextBoxColumn7.HeaderText = "Cód.Fam.Fin";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "tarifadet_DescFamFin";
            this.dataGridViewTextBoxColumn8.HeaderText = "Desc.Fam.Fin";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "tarifadet_Precio";
            this.dataGridViewTextBoxColumn9.HeaderText = "Precio";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Visible = false;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "tarifadet_Operacion";
            this.dataGridViewTextBoxColumn10.HeaderText = "Operacion";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Visible = false;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn11.DataPropertyName = "tarifadet_Valor";
            this.dataGridViewTextBoxColumn11.HeaderText = "Valor";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Visible = false;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn12.DataPropertyName = "tarifadet_Clase";
            this.dataGridViewTextBoxColumn12.HeaderText = "Clase";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.Visible = false;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn13.HeaderText = "Tarifa";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            // 
            // frmTarifas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1008, 532);
            this.Name = "frmTarifas";
            this.Text = "Gestión de Tarifas";
            this.Titulo = "Gestión de Tarifas";
            this.Load += new EventHandler(this.frmTarifas_Load);
            this.Shown += new EventHandler(this.frmTarifas_Shown);
            this.KeyUp += new KeyEventHandler(this.frmTarifas_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_TARIFAS_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarifapreciosDS)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_TARIFAS_DETALLE_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAsoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientesAsocDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgNoAsoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodosClientesDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_TARIFAS_NAV)).EndInit();
            this.ERP_TARIFAS_NAV.ResumeLayout(false);
            this.ERP_TARIFAS_NAV.PerformLayout();
            this.ResumeLayout(false);
        }

        private Label label1;
        private TextBox tDescTarifa;
        private Label label2;
        /// <summary>
        /// Bound to tarifa_codigo. Its text is the key used for client association and for the
        /// delete check.
        /// </summary>
        private TextBox tCodTarifa;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private DataGridView dgDocs;
        private BindingNavigator bindingNavigator1;
        private BindingNavigator ERP_TARIFAS_NAV;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton guardarToolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bBuscar;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton bSalir;
        /// <summary>
        /// Typed dataset holding all tariffs and the lines of the current one. Every save sends it
        /// whole through TarifaPreciosCN.ActualizarDatos.
        /// </summary>
        private TarifaPreciosDS tarifapreciosDS;
        private BindingSource ERP_TARIFAS_BS;
        /// <summary>
        /// Follows the current tariff row through a relation, so the lines grid changes whenever
        /// the tariff position changes.
        /// </summary>
        private BindingSource ERP_TARIFAS_DETALLE_BS;
        private ToolStripButton bNuevaLinea;
        private ToolStripButton bEliminarLinea;
        private ToolStripButton tsModLinea;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private TabPage tabPage2;
        private Button bDeleteAll;
        private Button bDelete;
        private Button bAdd;
        private Button bAddAll;
        private DataGridView dgNoAsoc;
        private Label label4;
        private Label label3;
        private DataGridView dgAsoc;
        /// <summary>
        /// Clients not linked to this tariff, shown through dv in dgNoAsoc.
        /// </summary>
        private ClienteDS TodosClientesDS;
        /// <summary>
        /// Clients linked to this tariff, shown in dgAsoc.
        /// </summary>
        private ClienteDS ClientesAsocDS;
        private Label label6;
        private Label label5;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton bMultiples;
        private Button bLimpiar;
        private Button bFiltrar;
        private Label label7;
        private TextBox tFiltro;
        private DataGridViewTextBoxColumn clienteidDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn clientecodigoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn clientenombreDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn clienterazonSocialDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn clienteidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn clientecodigoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn clientenombreDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn clienterazonSocialDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tarifadetIdDataGridViewTextBoxColumn;
        /// <summary>
        /// Unbound order column, filled in CellFormatting. Its N0 format and "0" null value control
        /// how the order shows.
        /// </summary>
        private DataGridViewTextBoxColumn colorden;
        private DataGridViewTextBoxColumn tarifadetTarifafkDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tarifadetCodProdIniDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tarifadetCodProdFinDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tarifadetCodFamIniDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tarifadetDescFamIniDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tarifadetCodFamFinDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tarifadetDescFamFinDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tarifadetPrecioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tarifadetOperacionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tarifadetValorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tarifadetClaseDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codprovini;
        private DataGridViewTextBoxColumn codprovfin;
        private DataGridViewTextBoxColumn tarifa;
        private DataGridViewTextBoxColumn desc_prod_ini;
        private DataGridViewTextBoxColumn Desc_Prod_Fin;

        #endregion

    }
       
     
}
