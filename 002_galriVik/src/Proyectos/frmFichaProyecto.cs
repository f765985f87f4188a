/*
 * A Windows Forms card for viewing, creating, editing and deleting project rows held in a
 * ProyectosDS. Designer bindings tie ERP_PROYECTOS_BS to the ERP_PROYECTOS table and
 * ERP_PROYECTOS_DET_BS to its detail relation, so the grid always shows the detail rows of the
 * current project. Two flags are shared by the handlers: ColumnChanged, CrearNuevo and the add
 * button set bCambioDatos, which PositionChanged, FormClosing and the save handler read and clear;
 * modo_nuevo drives barraMenu and blocks the association and delete shortcuts. Documents are
 * attached by pairing a selector call with AñadeDoc, which stores each code as three
 * backslash-separated parts that later readers split into parametros[0..2]. Albaran rows ticked in
 * the grid can be invoiced through frmFacturar, and the resulting invoice is attached as well.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using galriVik.Genericas;
using ControlFormulario;
using TiendaComun;
using DevExpress.XtraEditors;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Proyectos
{
    public partial class frmFichaProyecto : FormBase
    {
        /// <summary>
        /// Set only by the constructor that takes a row. Load positions on iIDProyecto only when
        /// this is true; otherwise it always creates a new row.
        /// </summary>
        private bool bCargaDatos = false;
        /// <summary>
        /// Pending-edit flag. It is raised by ColumnChanged, CrearNuevo and the add button, and
        /// cleared after a save, after the PositionChanged prompt, and before an unsaved new row is
        /// discarded on close.
        /// </summary>
        private bool bCambioDatos = false;
        /// <summary>
        /// Id of the project being shown. It comes from the constructor row, is replaced by
        /// CrearNuevo with the new row's id, and is replaced by a search on tCodProyecto.
        /// </summary>
        private int iIDProyecto;

        /// <summary>
        /// Raised through onCambioDatos after a save and after an unsaved new project is removed on
        /// close, so listeners can reload their own data.
        /// </summary>
        public event EventHandler CambioDatosProyecto;

        /// <summary>
        /// True while a row created by CrearNuevo or the add button has not been saved. FormClosing
        /// branches on it, and the association and delete shortcuts in KeyUp are ignored while it
        /// is true.
        /// </summary>
        public bool modo_nuevo = false;
        
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public frmFichaProyecto()
        {
            // With this constructor iIDProyecto stays 0 and bCargaDatos stays false, so Load
            // always takes the CrearNuevo path.
            InitializeComponent();
        }

        public frmFichaProyecto(ProyectosDS.ERP_PROYECTOSRow fila) 
        {
            InitializeComponent();
            // Only the id is kept. Load reloads every project into this form's own dataset and
            // finds the row again by this id.
            iIDProyecto = fila.proyecto_id;
            bCargaDatos = true;            
        }

        /// <summary>
        /// Habilita y deshabilita botones de la barra segun se este en modo alta o no
        /// </summary>
        /// <param name="nuevo">Booleano que indica si se esta o no en modo alta</param>
        private void barraMenu(bool nuevo)
        {
            // New mode hides add, first and previous, makes the project code editable and disables
            // the four association buttons, because AñadeDoc would attach documents to a project
            // that has not been saved. Delete and save stay visible in both modes, and bFActurar
            // is not touched here.
            if (nuevo)
            {
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                guardarToolStripButton.Visible = true;
                bindingNavigatorMoveFirstItem.Visible = false;
                bindingNavigatorMovePreviousItem.Visible = false;
                tCodProyecto.ReadOnly = false;
                bAsociarA.Enabled = false;
                bAsociarF.Enabled = false;
                bAsociarP.Enabled = false;
                bDesasociar.Enabled = false;
            }
            else
            {
                bindingNavigatorAddNewItem.Visible = true;
                bindingNavigatorDeleteItem.Visible = true;
                guardarToolStripButton.Visible = true; 
                bindingNavigatorMoveFirstItem.Visible = true;
                bindingNavigatorMovePreviousItem.Visible = true;
                tCodProyecto.ReadOnly = true;
                bAsociarA.Enabled = true;
                bAsociarF.Enabled = true;
                bAsociarP.Enabled = true;
                bDesasociar.Enabled = true;
            }
        }

        /// <summary>
        /// Inicialización del formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmFichaProyecto_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Fills proyectosDS with every project. This must come before the FindByproyecto_id
            // and Find calls below, which search only what is loaded.
            TiendaNegocio.ProyectosCN.CargarTodosProyectos(proyectosDS);

            // Subscribed after the fill, so the rows loaded above never reach
            // ERP_PROYECTOS_ColumnChanged. Only later edits can raise bCambioDatos.
            proyectosDS.ERP_PROYECTOS.ColumnChanged += new DataColumnChangeEventHandler(ERP_PROYECTOS_ColumnChanged);

            ERP_PROYECTOS_BS.DataSource = proyectosDS;

            // Both checks must pass. If the id is missing from the loaded table, or the form came
            // from the parameterless constructor, a blank project is created instead.
            if (proyectosDS.ERP_PROYECTOS.FindByproyecto_id(iIDProyecto) != null && bCargaDatos == true)
            {
                // Find returns the row's index within the binding list. Setting Position raises
                // PositionChanged, which runs its clean branch because bCambioDatos is still false
                // at this point.
                ERP_PROYECTOS_BS.Position = ERP_PROYECTOS_BS.Find(proyectosDS.ERP_PROYECTOS.proyecto_idColumn.ColumnName, iIDProyecto);
                // Details are loaded explicitly because PositionChanged does not fire when the
                // found index equals the current position, for example index 0.
                TiendaNegocio.ProyectosCN.CargaDetalleProyecto(proyectosDS, iIDProyecto);
                // By now the binding has filled tCodCliente from the current row, so its text can
                // be used to look up the client name.
                tNombreCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(tCodCliente.Text);
                this.modo_nuevo = false;
            }
            else
            {
                CrearNuevo();
            }
            // Runs for both branches, so the toolbar always matches modo_nuevo as left by the
            // branch that ran.
            barraMenu(this.modo_nuevo);
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Eslabo un nuevo registro en el DataSet para introducir las datos del alta.
        /// </summary>
        private void CrearNuevo()
        {
            // The id the new row carries before it is saved is taken here and used to locate the
            // row in the binding list once it has been added.
            ProyectosDS.ERP_PROYECTOSRow Nueva = proyectosDS.ERP_PROYECTOS.NewERP_PROYECTOSRow();
            iIDProyecto = Nueva.proyecto_id;
            proyectosDS.ERP_PROYECTOS.AddERP_PROYECTOSRow(Nueva);
            // Moving to the new row raises PositionChanged while bCambioDatos is still false, so
            // no save prompt appears. Setting the flag on the next line only after this move is
            // what prevents the user from being asked to save an empty row.
            ERP_PROYECTOS_BS.Position = ERP_PROYECTOS_BS.Find(proyectosDS.ERP_PROYECTOS.proyecto_idColumn.ColumnName, Nueva.proyecto_id);
            bCambioDatos = true;
            modo_nuevo = true;
            // Fills today's date into the masked box. The binding pushes it into
            // proyecto_fechaCreacion of the current row when the form validates.
            tFecha.Text = DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// Evento que comprueba los cambios en los datos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ERP_PROYECTOS_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Row != null)
            {
                // Ends the row's edit session on every column change, so the typed value is
                // committed in the row before it is compared.
                e.Row.EndEdit();
                // Compares the proposed value with the row's original version. Re-entering the
                // stored value leaves the flag untouched, and this handler never clears it.
                if (!TiendaComun.Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
                {
                    bCambioDatos = true;
                }
            }
        }

        /// <summary>
        /// Checkea evento de cerrar formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bSalir_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which handles the cancel-new and save-changes prompts.
            this.Close();
        }

        /// <summary>
        /// Prepara el formulario para el alta de un nuevo proyecto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            this.guardarToolStripButton.Visible = false;
            // Makes the client code editable for the project entered in this mode.
            this.tCodCliente.ReadOnly = false;
            bCambioDatos = true;
            this.modo_nuevo = true;
            barraMenu(modo_nuevo);
            tFecha.Text = DateTime.Now.ToShortDateString();            
            // Moves the cursor to the project name, the first field to fill in.
            tNombreProy.Focus();            
        }

        /// <summary>
        /// Checkea el evento de guardar los cambios efectuados
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void guardarToolStripButton_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Validate pushes the focused control's text into its binding first, so the EndEdit
            // that follows commits the value the user has just typed.
            this.Validate();
            ERP_PROYECTOS_BS.EndEdit();
            // The visibility of the save button serves as a gate. When it is hidden, nothing is
            // written and focus returns to the project code.
            if (guardarToolStripButton.Visible == true)
            {
                // Commits any pending grid edit so that header and detail rows go to
                // ActualizarDatos together in one call on the whole dataset.
                ERP_PROYECTOS_DET_BS.EndEdit();
                TiendaNegocio.ProyectosCN.ActualizarDatos(proyectosDS);
                // Raised after the write, so subscribers reloading from the store see the saved
                // data.
                this.onCambioDatos(e);
                this.Focus();
                tCodProyecto.ReadOnly = true;
                bCambioDatos = false;
                this.modo_nuevo = false;
                // Flags are cleared before barraMenu so the toolbar returns to browse mode with
                // the project code locked.
                barraMenu(modo_nuevo);
            }
            else
            {
                tCodProyecto.Focus();
            }            
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Evento que lanza la busqueda segun el campo activo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            // Branches on the name of the focused control. Only the project code and client code
            // boxes open a selector; with any other control focused, nothing happens.
            switch (this.ActiveControl.Name)
            {
                case "tCodProyecto":
                    tCodProyecto.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Proyectos);
                    // The returned code is parsed as the id. The binding moves only when that id
                    // is already loaded; otherwise the text changes but the current row stays the
                    // same.
                    iIDProyecto = Int32.Parse(tCodProyecto.Text);
                    if (proyectosDS.ERP_PROYECTOS.FindByproyecto_id(iIDProyecto) != null)
                    {
                        ERP_PROYECTOS_BS.Position = ERP_PROYECTOS_BS.Find(proyectosDS.ERP_PROYECTOS.proyecto_idColumn.ColumnName, iIDProyecto);
                    }
                    break;
                case "tCodCliente":
                    tCodCliente.Text = Genericas.Funciones_Estandar.Selecciona_cliente();
                    // Refreshes the displayed client name right away for the code just chosen.
                    tNombreCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(tCodCliente.Text);
                    break;
            }
        }

        /// <summary>
        /// Permite hacer algunos eventos a pesar de no tener el foco en alguno de los campos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmFichaProyecto_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape is tested in its own if, so the chain below still runs for the same key
            // event.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.bSalir_Click(sender, e);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            else if (e.KeyCode == KeyData.tbusca)
            {
                if (this.bBuscar.Enabled == true)
                {
                    this.bBuscar_Click(sender, e);
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                // Return and Down are not marked handled, so the focused control still receives
                // them as well.
                mcontrol(1);
            }
            else
            {
                // Ignored when Control is held down.
                if (e.KeyCode == KeyData.tguarda && e.Control == false)
                {
                    e.Handled = true;
                    this.guardarToolStripButton_Click(sender, e);
                }
                // Each of these keys is ignored in new mode, mirroring the association buttons
                // that barraMenu disables. Go by the calls here: trefrescar runs bAsociarP_Click,
                // timporta runs bAsociarA_Click, texporta runs bAsociarF_Click, timprime runs
                // bDesasociar_Click and telimina runs delete.
                if (e.KeyCode == KeyData.trefrescar)
                {
                    e.Handled = true;
                    if (!modo_nuevo)
                    {
                        bAsociarP_Click(sender, e);
                    }
                }
                if (e.KeyCode == KeyData.timporta)
                {
                    e.Handled = true;
                    if (!modo_nuevo)
                    {
                        bAsociarA_Click(sender, e);
                    }
                }
                if (e.KeyCode == KeyData.texporta)
                {
                    e.Handled = true;
                    if (!modo_nuevo)
                    {
                        bAsociarF_Click(sender, e);
                    }
                }
                if (e.KeyCode == KeyData.timprime)
                {
                    e.Handled = true;
                    if (!modo_nuevo)
                    {
                        bDesasociar_Click(sender, e);
                    }
                }
                if (e.KeyCode == KeyData.telimina)
                {
                    e.Handled = true;
                    if (!modo_nuevo)
                    {
                        bindingNavigatorDeleteItem_Click(sender, e);
                    }
                }
            }
        }
         

        /// <summary>
        /// Desahace la asociacion de un documento con el proyecto actual
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bDesasociar_Click(object sender, EventArgs e)
        {
            // Requires a current detail row. With an empty grid, nothing is asked and nothing is
            // written.
            if (ERP_PROYECTOS_DET_BS.Current != null)
            {                
                if (MessageBox.Show("Desea eliminar la asociación", "Eliminar asociación", MessageBoxButtons.OKCancel,
                                                                MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // Marks the detail row as deleted. The whole proyectosDS is passed to
                    // ActualizarDatos at once, so the change is written immediately instead of
                    // waiting for the save button.
                    ERP_PROYECTOS_DET_BS.RemoveCurrent();
                    TiendaNegocio.ProyectosCN.ActualizarDatos(proyectosDS);                    
                    // Refreshes the grid's values without reloading its column metadata.
                    ERP_PROYECTOS_DET_BS.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Añade un documento u otro para que se asocie al proyecto actual, segun el tipo de doc.
        /// </summary>
        /// <param name="sCodigo">Identificador del documento</param>
        /// <param name="tipo">1: Presupuesto 2: Albaran 3: Factura</param>
        private void AñadeDoc(string sCodigo, int tipo)
        {
            // Selectors return codes separated by '|'. Converting them to backslashes matches the
            // form that CellFormatting, dgDocs_DoubleClick and SeleccionFactura split on. For
            // example, "X|15|Y" is stored as "X\15\Y".
            sCodigo=sCodigo.Replace("|","\\");
            // Precondition: ERP_PROYECTOS_BS must have a current project row. Its id becomes the
            // detail row's foreign key.
            ProyectosDS.ERP_PROYECTOSRow proyecto = (ProyectosDS.ERP_PROYECTOSRow) ((DataRowView)ERP_PROYECTOS_BS.Current).Row;
            ProyectosDS.ERP_PROYECTOS_DETTellaTow nueva = proyectosDS.ERP_PROYECTOS_DETALLE.NewERP_PROYECTOS_DETTellaTow();

            nueva.proydet_codProyecto = proyecto.proyecto_id;
            nueva.proydet_doc = sCodigo;
            nueva.proydet_fecha = DateTime.Now.Date;
            // The type is stored as the text of the FichaDocumento value. CellFormatting and
            // dgDocs_DoubleClick parse it back with Int32.Parse.
            nueva.proydet_tipoDoc = tipo.ToString();

            // Only albaran rows get proydet_idElto. albaranes_seleccionados later uses that id to
            // find the albaran, while presupuesto and factura rows leave it unset.
            switch (tipo)
            {
                case (int)FichaDocumento.Albaran:
                    AlbaranClienteDS albaran = new AlbaranClienteDS();
                    string[] parametros = sCodigo.Split('\\');
                    // The split parts are passed as the second part parsed to int, then the first,
                    // then the third. With "X\15\Y", the call is CargarTicket(albaran, 15, "X",
                    // "Y").
                    TiendaNegocio.AlbaranClienteCN.CargarTicket(albaran, Int32.Parse(parametros[1]), parametros[0], parametros[2]);
                    // Takes the first loaded albaran. If the code matched nothing, indexing row 0
                    // throws and no detail row is added.
                    nueva.proydet_idElto = albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
                    break;
            }
            // The row is added in memory only and shows in the grid through the relation. It is
            // written to the store by the next ActualizarDatos, for example on save or on the
            // PositionChanged prompt.
            proyectosDS.ERP_PROYECTOS_DETALLE.AddERP_PROYECTOS_DETTellaTow(nueva);
        }

        /// <summary>
        /// Asocia un presupuesto a un proyecto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bAsociarP_Click(object sender, EventArgs e)
        {
            String sCod = "";
            // Lists presupuestos filtered by the current client code. An empty return means
            // nothing was chosen, and the code below then adds nothing.
            sCod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.PresupuestosCliente, tCodCliente.Text, true, false,true);
            if (sCod != "")
            {
               AñadeDoc(sCod,(int) FichaDocumento.Presupuesto);
            }
        }

        /// <summary>
        /// Asocia un albaran a un proyecto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bAsociarA_Click(object sender, EventArgs e)
        {
            String sCod = "";
            // Same pattern as bAsociarP_Click, but it lists albaranes through AlbaranClienteProy.
            // AñadeDoc also resolves the albaran id for these rows.
            sCod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.AlbaranClienteProy, tCodCliente.Text, true, false,true);
            if (sCod != "")
            {
                AñadeDoc(sCod, (int) FichaDocumento.Albaran);
            }
        }

        /// <summary>
        /// Asocia una factura a un proyecto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bAsociarF_Click(object sender, EventArgs e)
        {
            String sCod = "";
            // Same pattern for facturas. No element id is stored for these rows.
            sCod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.FacturasCliente, tCodCliente.Text, true, false,true);
            if (sCod != "")
            {  
                AñadeDoc(sCod,(int) FichaDocumento.Factura);
            }
        } 
        /// <summary>
        ///   Enciende el evento al cambiar algún dato de la ficha
        /// </summary>
        /// <param name="e"></param>
        protected virtual void onCambioDatos(System.EventArgs e)
        {
            // Checked for null so the event can be raised with no subscribers.
            if (CambioDatosProyecto != null)
            {
                CambioDatosProyecto(this, e);
            }            
        }

        /// <summary>
        /// Evento que chequea los cambios al cambiar el proyecto en edicion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmFichaProyecto_FormClosing(object sender, FormClosingEventArgs e)
        {
            // New mode asks whether to drop the unsaved row. Yes removes it and lets the form
            // close; No cancels the close and keeps editing.
            if (modo_nuevo == true)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta del nuevo proyecto?", "Cancelar alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question)== DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    if(ERP_PROYECTOS_BS.Current!=null)
                    {
                        ERP_PROYECTOS_BS.EndEdit();
                        // Cleared before RemoveCurrent, because the removal raises
                        // PositionChanged, and with the flag still set it would ask to save the
                        // row being discarded.
                        bCambioDatos = false;
                        ERP_PROYECTOS_BS.RemoveCurrent();
                        this.onCambioDatos(e);
                        this.Focus();
                        // Runs the clean branch of PositionChanged directly, so the client name
                        // and details match whichever row is now current.
                        ERP_PROYECTOS_BS_PositionChanged(sender, new System.EventArgs());
                        this.modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        // If there was no current row, nothing is removed, but the close still
                        // goes ahead because Cancel is left false.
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
                // For an existing project, the prompt appears only when bCambioDatos is set.
                // Either answer lets the form close; only OK writes, through the save handler.
                if (bCambioDatos) 
                {                
                    if(MessageBox.Show("¿ Guardar los cambios efectuados ?","Datos Proyecto",MessageBoxButtons.OKCancel,MessageBoxIcon.Warning) == DialogResult.OK) 
                    {
                        // guardarToolStripButton is visible outside new mode, so the handler takes
                        // its writing branch.
                        guardarToolStripButton_Click(sender, e);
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
        /// Checkea el cambio de elemento en el formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ERP_PROYECTOS_BS_PositionChanged(object sender, EventArgs e)
        {
            // PositionChanged fires after the move, so by the time this prompt appears the new row
            // is already current. OK writes the whole dataset; Cancel rejects pending changes
            // across the entire ERP_PROYECTOS table.
            if (bCambioDatos)
            {
                ERP_PROYECTOS_BS.EndEdit();
                if (MessageBox.Show("Los datos del proyecto cambiaron, ¿Desea confirmar los cambios?",
                    "Datos Almacen", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    TiendaNegocio.ProyectosCN.ActualizarDatos(proyectosDS);
                }
                else
                {
                    if (ERP_PROYECTOS_BS.Current != null)
                    { 
                        proyectosDS.ERP_PROYECTOS.RejectChanges();
                    }
                }
                // Cleared after either answer, so the next move does not prompt again.
                bCambioDatos = false;
            }
            else
            {
                // Only in the clean branch: the client name is refreshed and details are reloaded
                // for the project now shown. Rows with an empty client code skip both steps, and
                // so does the row reached right after a prompt.
                if (tCodCliente.Text != "")
                {
                    tNombreCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(tCodCliente.Text);
                    TiendaNegocio.ProyectosCN.CargaDetalleProyecto(proyectosDS, Int32.Parse(tCodProyecto.Text));
                }
            }
        }

        /// <summary>
        /// checkea el evento de click en una celda
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgDocs_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
  
        }

        /// <summary>
        /// Modifica el formato de las celdas cuando cambie la celda
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgDocs_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column indexes follow the designer order: 3 is document, 4 is stored type, 5 is the
            // unbound TipoDoc label and 7 is the cbFacturado check. Reordering the columns breaks
            // every index used here and in contar_albaranes.
            if (e.ColumnIndex == 5)
            {
                // Parses the stored type text back into the FichaDocumento value, as written by
                // AñadeDoc.
                switch (Int32.Parse(dgDocs.Rows[e.RowIndex].Cells[4].Value.ToString()))
                {
                    case (int)FichaDocumento.Albaran:
                        // contar_albaranes checks for this exact text to accept a selected row, so
                        // the two strings must stay the same.
                        dgDocs.Rows[e.RowIndex].Cells[5].Value = "Albaran";
                        //Comprobamos si esta facturado el albaran                       
                       
                        string s = dgDocs.Rows[e.RowIndex].Cells[3].Value.ToString();
                        // Each time the cell is formatted, the albaran is loaded again from the
                        // store, using the same part order as AñadeDoc, to show whether it has
                        // been invoiced.
                        string[] parametros = s.Split('\\');                        
                        AlbaranClienteDS albdts = new AlbaranClienteDS();
                        TiendaNegocio.AlbaranClienteCN.CargarTicket(albdts, Int32.Parse(parametros[1]), parametros[0], parametros[2]);
                        AlbaranClienteDS.ERP_ALBARAN_CLIENTERow _albaran = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)albdts.Tables[0].Rows[0];
                        // A statusFacturado value of 1 ticks the Facturado box; any other value
                        // clears it.
                        if (_albaran.albaranCliente_statusFacturado == 1)
                            dgDocs.Rows[e.RowIndex].Cells[7].Value = true;
                        else dgDocs.Rows[e.RowIndex].Cells[7].Value = false;
                        break;
                    case (int)FichaDocumento.Factura:
                        dgDocs.Rows[e.RowIndex].Cells[5].Value = "Factura";
                        // Factura and presupuesto rows always show Facturado unticked, so
                        // contar_albaranes never sees them as already invoiced.
                        dgDocs.Rows[e.RowIndex].Cells[7].Value = false;
                        break;
                    case (int)FichaDocumento.Presupuesto:
                        dgDocs.Rows[e.RowIndex].Cells[5].Value = "Presupuesto";
                        dgDocs.Rows[e.RowIndex].Cells[7].Value = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Cogemos el evento de borrar el proyecto actual
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (ERP_PROYECTOS_BS.Current != null)
            {
                // Requires confirmation. After RemoveCurrent, the whole dataset is written
                // immediately and the bindings are refreshed.
                if (MessageBox.Show("¿Desea eliminar el proyecto?", "Eliminar proyecto", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    ERP_PROYECTOS_BS.RemoveCurrent();
                    TiendaNegocio.ProyectosCN.ActualizarDatos(proyectosDS);
                    ERP_PROYECTOS_BS.ResetBindings(false);
                }
            }
        }

        private void ERP_PROYECTOS_NAV_RefreshItems(object sender, EventArgs e)
        {

        }

        private void tCodCliente_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Doble click en un celda, evento para ver el documento contenido en la celda
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgDocs_DoubleClick(object sender, EventArgs e)
        {
            // The grid is bound to ERP_PROYECTOS_DET_BS, so CurrentRow is the row of that
            // binding's Current. Cell 3 holds the document code and cell 4 the type.
            if (ERP_PROYECTOS_DET_BS.Current != null)
            {
                string s = dgDocs.CurrentRow.Cells[3].Value.ToString();
                string[] parametros = s.Split('\\');
                switch (Int32.Parse(dgDocs.CurrentRow.Cells[4].Value.ToString()))
                {
                    case (int)FichaDocumento.Albaran:
                        AlbaranClienteDS albdts = new AlbaranClienteDS();
                        TiendaNegocio.AlbaranClienteCN.CargarTicket(albdts,Int32.Parse(parametros[1]), parametros[0], parametros[2]);
                        // Shows the albaran form only when the load returned a row; otherwise it
                        // reports that the albaran does not exist.
                        if (albdts.Tables[0].Rows.Count > 0)
                        {
                            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow _albaran = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)albdts.Tables[0].Rows[0];
                            galriVik.AlbaranCliente.frmDatosAlbaran ficha = new galriVik.AlbaranCliente.frmDatosAlbaran(_albaran.albaranCliente_Id);
                            ficha.ShowDialog();
                            // A form shown with ShowDialog is not disposed when it closes, so it
                            // is released explicitly here.
                            ficha.Dispose();
                        }
                        else
                        {
                            MessageBox.Show("No existe ese albaran");
                        }
                        break;
                    case (int)FichaDocumento.Factura:
                        // SeleccionFactura reads the same current grid row again.
                        SeleccionFactura();
                        break;
                    case (int)FichaDocumento.Presupuesto:
                        PresupuestoDS pdts = new PresupuestoDS();
                        // Loaded with the same part order as albaranes: the second part as an int,
                        // then the first, then the third.
                        TiendaNegocio.PresupuestoCN.CargaPresupuestoEjercicio(pdts,Int32.Parse(parametros[1]), parametros[0], parametros[2]);
                        if (pdts.Tables[0].Rows.Count > 0)
                        {
                            PresupuestoDS.ERP_PRESUPUESTORow _pres = (PresupuestoDS.ERP_PRESUPUESTORow)pdts.Tables[0].Rows[0];
                            galriVik.Presupuestos.frmDatosPresup ficha = new galriVik.Presupuestos.frmDatosPresup(_pres);
                            ficha.ShowDialog();
                            ficha.Dispose();
                        }
                        else
                        {
                            MessageBox.Show("No existe ese presupuesto");
                        }
                        break;
                }
            }
        }
        void cargaDireccionEnvio(FacturaDS fac)
        {
            //METE VALORES EN LOS CAMPOS PARA MOSTRAR EN EL INFORME
            //cargamos campos
            string localidad = DBHelper.ObtenerLocalidad(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clilocalidadFact);
            string provincia = DBHelper.ObtenerProvincia(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_cliprovinciaFact);
            string pais = "";
            // The country is looked up only when its column is not null.
            if (!fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clipaisFactNull())
            {
                pais = DBHelper.ObtenerPais(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clipaisFact.ToString());  
            }
            fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clilocalidadFact=localidad;
            fac.ERP_FACTURA_CLIENTE[0].albaranCliente_cliprovinciaFact=(provincia + " " + pais);
            string calle = "";
            // The street-type name is prefixed only when both the type and the street are present.
            if (!fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clitipoCalleFactNull() && !fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clicalleFactNull())
            {
                calle = TiendaNegocio.AlbaranClienteCN.ObtenerNombreCalle(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clitipoCalleFact);
                // MaxLength is raised first so the longer value fits. With "Calle" (5) and "Mayor"
                // (5), the limit becomes 5 + 5 + 1 = 11, which is exactly the length of "Calle
                // Mayor".
                fac.ERP_FACTURA_CLIENTE.albaranCliente_clicalleFactColumn.MaxLength = (calle.Trim() + fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact.Trim()).Length + 1;
                fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact=(calle.Trim() + " " + fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact.Trim());
                fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact= fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact.Trim();
            }
            
        }

        private void CargaNumerosSerie(FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow linea, FacturaDS.ERP_FACT_LINEA_SERIESDataTable Series)
        {
            // Cleared first, so lines without any serial number end up with an empty text.
            linea.AlbCliLinea_AlmacenNombre = "";
            string numeros_serie = "";
            // Scans the whole series table for every line, matching lineaSerie_linea_fk to the
            // line's id.
            foreach (FacturaDS.ERP_FACT_LINEA_SERIESRow ns in Series)
            {
                if (linea.AlbCliLinea_Id == ns.lineaSerie_linea_fk)
                {
                    numeros_serie += ns.lineaSerie_numSerie + ", ";
                }
            }
            if (numeros_serie.Length > 0)
            {
                // Strips the trailing ", " and wraps the list in parentheses. For example, "A1"
                // and "B2" give "A1, B2, " and then "(A1, B2)".
                numeros_serie = "(" + numeros_serie.Substring(0, numeros_serie.Length - 2) + ")";

                // MaxLength is raised when needed so the assignment below fits.
                if (numeros_serie.Length > linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength)
                {
                    linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength = numeros_serie.Length;
                }
                linea.AlbCliLinea_AlmacenNombre = numeros_serie;
            }
        }

        private void CargaNumerosS(FacturaDS fac)
        {
            // Applies CargaNumerosSerie to every line of the invoice against its series table.
            foreach (FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow lin in fac.ERP_FACTURA_CLIENTE_LINEAS)
            {
                CargaNumerosSerie(lin, fac.ERP_FACT_LINEA_SERIES);
            }
        }

        private bool haydescuentos(FacturaDS.ERP_FACTURA_CLIENTE_LINEASDataTable lineas)
        {
            bool haydescuento = false;
            foreach (FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow Linea in lineas)
            {
                // Lines with a null discount are skipped. The first line with a discount above
                // zero returns true and stops the loop.
                if (!Linea.IsAlbCliLinea_PorcDtoNull())
                {
                    if (Linea.AlbCliLinea_PorcDto > 0)
                    {
                        haydescuento = true;
                        break;
                    }
                }
            }
            return haydescuento;
        }

        private void SeleccionFactura()
        {
            string s = dgDocs.CurrentRow.Cells[3].Value.ToString();
            string[] parametros = s.Split('\\');

            FacturaDS facdts = new FacturaDS();
            // The stored code is split and passed as the second part parsed to int, then the
            // first, then the third. Row 0 of ERP_FACTURA_CLIENTE must exist for the dialog below.
            TiendaNegocio.FacturasCN.CargarFactura(facdts, Int32.Parse(parametros[1]), parametros[0], parametros[2]);

            galriVik.Facturas.frmAccionFactura _accionForm = new galriVik.Facturas.frmAccionFactura(facdts.ERP_FACTURA_CLIENTE[0]);
                        
            // On OK, each action chosen in the dialog runs in turn: print, receipts, line details,
            // mark as sent, mark as listed.
            if (_accionForm.ShowDialog() == DialogResult.OK)
            {
                FacturaDS.ERP_FACTURA_CLIENTERow fra = facdts.ERP_FACTURA_CLIENTE[0];

                //Imprimir
                if (_accionForm.Imprime)
                {
                    int num = fra.albaranCliente_numeroFactura;
                    string serie = fra.albaranCliente_serieFactura;
                    string ejer = fra.albaranCliente_facturaEjercicio;
                    string cod = fra.albaranCliente_CodCliente;
                    List<string> lista = new List<string>();
                    // frmImprimir receives one entry made of number, series, year and client code
                    // joined with '|'.
                    lista.Add(num.ToString() + "|" + serie + "|" + ejer + "|" + cod);
                    galriVik.Informes.frmImprimir form = new galriVik.Informes.frmImprimir(lista, "FacturaCliente");
                    form.imp_Tickect = false;
                    form.ShowDialog();
                    form.Dispose();
                }

                //Recibos emitidos
                if (_accionForm.VerRecibos)
                {
                    // Receipts are assumed to exist unless KeyData.Soy_Syvavo is set; only then
                    // is the store asked.
                    bool recibos_generados = true;
                    //Comprobamos si es tiendasyvavo, para afinar la comprobación de si hay recibos 
                    if(KeyData.Soy_Syvavo)
                        recibos_generados = TiendaNegocio.FacturasCN.tiene_recibos_generados(fra.albaranCliente_serieFactura, fra.albaranCliente_numeroFactura, fra.albaranCliente_facturaEjercicio);
                    if (recibos_generados)
                    {
                        // Opened for the invoice's number, series, year and client code. The -1
                        // argument is passed as it stands.
                        galriVik.Clientes.frmListadoRecibos _recibosForm = new galriVik.Clientes.frmListadoRecibos(fra.albaranCliente_numeroFactura,
                                                                                                            fra.albaranCliente_serieFactura, fra.albaranCliente_facturaEjercicio,
                                                                                                            fra.albaranCliente_CodCliente, -1);
                        _recibosForm.ShowDialog();
                        _recibosForm.Dispose();
                    }
                }

                //Ver detalles de facturas
                if (_accionForm.VerDetalles)
                {
                    galriVik.Facturas.frmDetalleLineasFactura _detalleLineasForm = new galriVik.Facturas.frmDetalleLineasFactura(
                                                                    fra.albaranCliente_numeroFactura, fra.albaranCliente_serieFactura,
                                                                    fra.albaranCliente_facturaEjercicio, fra.albaranCliente_CodCliente);
                    _detalleLineasForm.ShowDialog();
                    _detalleLineasForm.Dispose();
                }

                //Marcar albaranes como enviados
                if (_accionForm.Enviado)
                {
                    // Loads every albaran of this invoice, sets albaranCliente_Enviado on each to
                    // the dialog value (true in this branch) and writes them with
                    // mainSGI.DependActual.
                    AlbaranClienteDS albaranes_Set = new AlbaranClienteDS();
                    TiendaNegocio.AlbaranClienteCN.ObtenerTodosAlbFactura(albaranes_Set, fra.albaranCliente_numeroFactura, fra.albaranCliente_serieFactura,
                                                                                            fra.albaranCliente_facturaEjercicio);

                    for (int i = 0; i < albaranes_Set.ERP_ALBARAN_CLIENTE.Count; i++)
                    {
                        albaranes_Set.ERP_ALBARAN_CLIENTE[i].albaranCliente_Enviado = _accionForm.Enviado;
                    }
                    TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaranes_Set, mainSGI.DependActual);
                }
                //Marcar albaranes como listados
                if (_accionForm.Listado)
                {
                    // Same as the sent step, applied to albaranCliente_Listado.
                    AlbaranClienteDS albaranes_Set = new AlbaranClienteDS();
                    TiendaNegocio.AlbaranClienteCN.ObtenerTodosAlbFactura(albaranes_Set, fra.albaranCliente_numeroFactura, fra.albaranCliente_serieFactura,
                                                                                                fra.albaranCliente_facturaEjercicio);

                    for (int i = 0; i < albaranes_Set.ERP_ALBARAN_CLIENTE.Count; i++)
                    {
                        albaranes_Set.ERP_ALBARAN_CLIENTE[i].albaranCliente_Listado = _accionForm.Listado;
                    }
                    TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaranes_Set, mainSGI.DependActual);
                }

            }
            // Disposed whatever the dialog result was.
            _accionForm.Dispose();
        }
        private void tCodCliente_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs only on Return with a non-empty code. A known code fills in the client name; an
            // unknown one shows a message and keeps focus in the box.
            if (tCodCliente.Text != "" && e.KeyCode == Keys.Return)
            {
                if (TiendaNegocio.ClienteCN.ExisteCodigo(tCodCliente.Text))
                {
                    e.Handled = true;
                    tNombreCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(tCodCliente.Text);
                }
                else
                {
                    e.Handled = true;
                    MessageBox.Show("El código de cliente introducido no existe");
                    e.Handled = true;
                    tCodCliente.Focus();
                }
            }
        }

        /// <summary>
        /// Pantalla de facturación desde los albaranes seleccionados anteriormente.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bFActurar_Click(object sender, EventArgs e)
        {
            // albaranes_seleccionados shows its own message and returns null when nothing can be
            // invoiced, so only the null check is needed here.
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow[] albaranes = albaranes_seleccionados();
            if (albaranes != null)
            {
                // The business layer must accept the set as a whole. If it does not, the message
                // lists the conditions that make albaranes incompatible.
                if (TiendaNegocio.FacturasCN.Comprobar_albaranes(albaranes))
                {
                    galriVik.Clientes.frmFacturar _frmFacturar = new galriVik.Clientes.frmFacturar();
                    _frmFacturar._Albaranes = albaranes;

                    _frmFacturar.ShowDialog(this);
                    // After the dialog closes, NumFactura is attached to the project as a factura
                    // row through AñadeDoc, which converts '|' to backslashes.
                    AñadeDoc(_frmFacturar.NumFactura, (int)FichaDocumento.Factura);
                    _frmFacturar.Dispose();
                }
                else
                {
                    MessageBox.Show("Los albaranes seleccionados no se pueden facturar: \n" +
                                        "   - Los clientes no coinciden.\n" +
                                        "   - El estado de facturado es distinto.\n" +
                                        "   - El estado de pago de los albaranes no es el mismo.",
                                        "Facturar Albaranes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                } 
            }                                                    
        }
        
        /// <summary>
        /// Del grid de albaranes-facturas del proyecto, cuenta el numero de albaranes seleccionados por el usuario.
        /// </summary>
        /// <returns></returns>
        private int contar_albaranes()
        {
            int ret = 0;
            if (this.dgDocs.RowCount > 0)
            {
                // Commits a checkbox still in edit mode, so a tick made just before clicking is
                // counted.
                dgDocs.CommitEdit(DataGridViewDataErrorContexts.Commit);
                foreach (DataGridViewRow r in this.dgDocs.Rows)
                {
                    DataGridViewCheckBoxCell c = r.Cells[cbSelec.Name] as DataGridViewCheckBoxCell;
                    DataGridViewCheckBoxCell cfact = r.Cells[cbFacturado.Name] as DataGridViewCheckBoxCell;
                    if(c.Value != null)
                    {
                        if((bool)c.Value == true)
                        {
                            // Cell 5 holds the label text set by CellFormatting. A ticked row of
                            // any other type shows a message and makes the count 0.
                            if(r.Cells[5].Value.ToString() != "Albaran")
                            {
                                MessageBox.Show("Sólo puede seleccionar documentos de tipo albarán", "Atención");
                                return 0;
                            }
                            // Cell 7 is filled by CellFormatting. A ticked albaran that is already
                            // invoiced also makes the count 0; for example, three clean ticks
                            // count as 3, but one invoiced tick gives 0.
                            if ((bool)cfact.Value == true)
                            {
                                MessageBox.Show("El albarán seleccionado ya ha sido facturado", "Atención");
                                return 0;
                            }
                            ret++;
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Busca y comprueba los albaranes seleccionado por el usuario en el gid de docs
        /// </summary>
        /// <returns></returns>
        private AlbaranClienteDS.ERP_ALBARAN_CLIENTERow[] albaranes_seleccionados()
        {
            //Si no hay documentos del proyecto seleccionados.
            if (this.dgDocs.RowCount == 0)
            {                
                // This check runs before counting, so an empty grid gets its own message.
                MessageBox.Show("No hay albaranes para facturar.",
                                "Facturar Albaranes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

            //Cuenta el numero de checks seleccionados
            int num_albaranes = contar_albaranes();
            // A result of 0 covers both no ticks and a failed check, so after a validation message
            // the user also sees this one.
            if (num_albaranes == 0)
            {
                MessageBox.Show("Seleccione los albaranes a facturar.",
                                "Facturar Albaranes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

            // Sized to the validated count. The loop below fills it in grid order, using j as the
            // write index.
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow[] albaranes = new AlbaranClienteDS.ERP_ALBARAN_CLIENTERow[num_albaranes];
            ClienteDS cli = new ClienteDS();
            AlbaranClienteDS sal = new AlbaranClienteDS();
            // Loads every albaran of the current client. Selected rows are matched against this
            // set by id.
            TiendaNegocio.AlbaranClienteCN.ObtenerAlbaranesPorCliente(sal, tCodCliente.Text);

            for (int i = 0, j = 0; i < this.dgDocs.RowCount; i++)
            {
                DataGridViewRow r = this.dgDocs.Rows[i];
                DataGridViewCheckBoxCell c = r.Cells[cbSelec.Name] as DataGridViewCheckBoxCell;                 
                if (c.Value != null)
                {
                    if ((bool)c.Value == true)
                    {
                        // Moving the detail binding to grid index i relies on the bound grid's
                        // rows matching the binding list one to one; the grid allows no new-row
                        // line.
                        this.ERP_PROYECTOS_DET_BS.Position = i;
                        ProyectosDS.ERP_PROYECTOS_DETTellaTow _albaran = ((ProyectosDS.ERP_PROYECTOS_DETTellaTow)((DataRowView)ERP_PROYECTOS_DET_BS.Current).Row);
                        // Finds the albaran whose id is the detail row's proydet_idElto.
                        // FirstOrDefault yields null when that id is not among the client's
                        // albaranes, and the null goes into the array as it is.
                        albaranes[j] = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)System.Linq.Enumerable.FirstOrDefault(sal.ERP_ALBARAN_CLIENTE.Select("albaranCliente_Id=" + _albaran.proydet_idElto));
                        j++;
                    }
                }
            }
            return albaranes;
        }


    }
}
