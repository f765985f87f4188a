/*
 * Edits one cost breakdown record and its tree of lines, typed FASE, PROCESO or COMPONENTE, all
 * bound through bindingSource1 to erpEscandalloCollection1, whose item 0 is the current record
 * throughout. The constructor picks the mode: an id loads an existing record in Load, and a
 * product code makes Load create a new unsaved one. Lines are added or edited in modal dialogs
 * that receive the line by ref; after an add is confirmed, the line is saved and the collection is
 * reloaded. Saving writes the option-set choices back into boolean flags and validates the header.
 * An existing record must also pass validarfases before it is written. bNuevoEscandallo decides
 * whether a save keeps the form open or closes it. Keyboard shortcuts call the same button
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using galriVik.Genericas;
using TiendaNegocio;
using TiendaComun;
using galriVik.Properties;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using BusinessObjects;
namespace galriVik.Fabricacion
{
    public partial class frmEscandallo : ControlFormulario.FormBase
    {
        #region
        /// <summary>
        /// Set by the add and edit handlers. The values of bNuevoComponente and bNuevoProceso are
        /// what the add handlers pass to the line dialogs as their "new" argument.
        /// </summary>
        private bool bNuevaFase = true;
        private bool bNuevoComponente = true;
        private bool bNuevoProceso = true;
        /// <summary>
        /// True from the product-code constructor until the first successful save. Load uses it to
        /// create rather than query, and the save handler uses it to choose between staying open
        /// and closing.
        /// </summary>
        private bool bNuevoEscandallo = true;
        #endregion
        /// <summary>
        /// Only set by the id constructor; _codProducto is only set by the product-code
        /// constructor.
        /// </summary>
        private int _idEscandallo;
        private string _codProducto;
        /// <summary>
        /// Public so the caller can set it between construction and showing. It is read in Load, to
        /// rename the units caption, and passed to every component dialog.
        /// </summary>
        public bool es_despiece = false;
        /// <summary>
        /// Opens an existing record; the actual query runs in Load.
        /// </summary>
        public frmEscandallo(int idEscandallo)
        {
            _idEscandallo = idEscandallo;
            bNuevoEscandallo = false;
            InitializeComponent();
        }
        /// <summary>
        /// Starts a new record for the given product code; the record itself is created in Load.
        /// </summary>
        public frmEscandallo(string codProducto)
        {
            _codProducto = codProducto;
            bNuevoEscandallo = true;
            InitializeComponent();
        }
        /// <summary>
        /// Fills the collection for the chosen mode, syncs the option sets and the calendar label,
        /// and binds the component grid to the same line list.
        /// </summary>
        private void frmEscandallo_Load(object sender, EventArgs e)
        {
            // Default number of finished units a new record refers to.
            Int32 unidadespordefecto = 1;
            if (bNuevoEscandallo)
            {
                // AddNew puts the new record at position 0, which every other handler reads.
                // ResetBindings makes the bound controls point at it before its fields are filled.
                ErpEscandallo escandallo = erpEscandalloCollection1.AddNew();
                bindingSource1.ResetBindings(false);
                
                escandallo.EscandalloFechaAlta = DateTime.Now;
                escandallo.EscandalloCodigoProducto = _codProducto;
                escandallo.EscandalloDescripcionProducto = ProductoCN.ProductoToString(_codProducto);
                // Default description: the product description, " - ", then today's short date in
                // the current culture.
                escandallo.EscandalloDescripcion = escandallo.EscandalloDescripcionProducto + " - " + DateTime.Now.ToShortDateString();
                escandallo.EscandalloActivo = true;
                escandallo.EscandalloUnidadesproducidas = unidadespordefecto;
            }
            else
            {
                // Copying lines needs a saved record id, so the button is only enabled here and
                // after the first save of a new record.
                toolStripButton3.Enabled = true;
                // Restricts the query to this id. Load returns false when no row matches, which
                // closes the form after a warning.
                erpEscandalloCollection1.Query.Where(erpEscandalloCollection1.Query.EscandalloId == _idEscandallo);
                if (!erpEscandalloCollection1.Query.Load())
                {
                    mbox.msgbox("Error al cargar el escandallo, la ventana se cerrará", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
                    this.Close();
                }
                else
                {
                    // Sorts by phase and then by order within the phase, so the tree and grid list
                    // lines in process order. validarfases applies the same sort.
                    erpEscandalloCollection1[0].ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk.Sort = "escandallolinea_fase ASC, escandallolinea_ordenenlafase ASC";
                    // The lines group is disabled in the designer; it is enabled only once a saved
                    // record exists, because new lines need its id.
                    ultraGroupBox5.Enabled = true;
                    // Maps the three stored cost flags to option indexes 0, 1 and 2. If none is
                    // true, the option set keeps the designer's CheckedIndex of 1.
                    if (erpEscandalloCollection1[0].EscandalloCostefijoSino==true) ultraOptionSet1.Value = 0;
                    else if (erpEscandalloCollection1[0].EscandalloCosteSobrePmcp == true)
                        ultraOptionSet1.Value = 1;
                    else if(erpEscandalloCollection1[0].EscandalloCosteSobrePuc == true)
                         ultraOptionSet1.Value = 2;
                    // Index 0 is fixed availability and 1 is variable, mirrored back to the flag
                    // on save.
                    if (erpEscandalloCollection1[0].EscandalloDisponibilidadFija == true)
                        ultraOptionSet2.Value = 0;
                    else
                        ultraOptionSet2.Value = 1;
                }
                this.treeList1.ExpandAll();
            }
            // The grid shows the same child line list as the tree, reached through bindingSource1
            // and the DataMember.
            this.ugComponentes.DataSource = bindingSource1;
            this.ugComponentes.DataMember = "ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk";
            bindingSource1.ResetBindings(false);
            // label4.Tag is bound to the calendar key, so after ResetBindings it holds the stored
            // key. The key's description is shown, or empty text if the key is not found.
            if (label4.Tag != null)
            {
                ErpCalendarioCrecimiento calendario = new ErpCalendarioCrecimiento();
                if (calendario.LoadByPrimaryKey(label4.Tag.ToString())) label4.Text = calendario.CalendariocrecimientoDescripcion;
                else label4.Text = "";
            }
            // In despiece mode the units refer to the initial product rather than the final one.
            if (es_despiece){
               
                groupBox1.Text = "Unidades de producto inicial";
            }

        }

        /// <summary>
        /// Creates a FASE line in memory, with the record id and the next phase number, and lets
        /// the dialog fill it through the ref argument. Cancel marks it deleted. OK first pushes
        /// pending header edits with EndEdit, saves the header, saves the line, then reloads and
        /// rebinds so the tree shows it.
        /// </summary>
        private void tsNuevaFase_Click(object sender, EventArgs e)
        {
            bNuevaFase = true;
            var _faselinea = new ErpEscandalloLineas();
            _faselinea.EscandallolineaEscandalloFk = erpEscandalloCollection1[0].EscandalloId;
            // Numbering comes from the lines already loaded in item 0, not from the database.
            _faselinea.EscandallolineaFase = this.dameSiguienteFase();
            frmescandalloaddfase ventana_fase = new frmescandalloaddfase(ref _faselinea, true);
            if (ventana_fase.ShowDialog(this) != DialogResult.OK)
            {
                _faselinea.MarkAsDeleted();
            }
            else
            {
                this.bindingSource1.EndEdit();
                erpEscandalloCollection1.Save();
                _faselinea.Save();
                erpEscandalloCollection1.LoadAll();
                bindingSource1.ResetBindings(false);
            }
            this.treeList1.ExpandAll();
        }
        /// <summary>
        /// Returns one more than the highest phase number among the current lines, treating a null
        /// phase as -1. Phases 0, 1 and 3 give 4, so gaps are not reused; no lines at all give 0.
        /// </summary>
        private int dameSiguienteFase()
        {
            int fasemaxima = -1;
            foreach (ErpEscandalloLineas linea in this.erpEscandalloCollection1[0].ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk)
            {
                if (linea.EscandallolineaFase.GetValueOrDefault(-1)> fasemaxima) fasemaxima = linea.EscandallolineaFase.GetValueOrDefault(-1);
            }
            fasemaxima++;
            return fasemaxima;
        }

        /// <summary>
        /// The search key opens the article selector. An empty string means nothing was chosen;
        /// otherwise the code and its description are written into the bound text boxes.
        /// </summary>
        private void producto_codigoTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
            {
                string s1 = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Nueva, "", false, false);
                if (s1 != "")
                {
                    this.producto_codigoTextBox.Text = s1;
                    lblProductoDescripcion.Text = ProductoCN.ProductoToString(s1);   
                
                }
                
            }
        }

        private void producto_codigoTextBox_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Save button, also triggered by the save key. Header validation comes first. The option
        /// sets are then copied into flags, and the bound controls are committed. An existing
        /// record must also pass the line checks.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            
            // validarcabecera shows a message only for a non-positive fixed cost; the other
            // failures return here silently.
            if (!validarcabecera()) return;
             // Exactly one of the three cost flags ends up true, matching option index 0 (fixed),
             // 1 (average purchase price) or 2 (last purchase price).
             switch (int.Parse(ultraOptionSet1.Value.ToString()))
            {
                case 0: //fijo
                    erpEscandalloCollection1[0].EscandalloCostefijoSino = true;
                    erpEscandalloCollection1[0].EscandalloCosteSobrePmcp = false;
                    erpEscandalloCollection1[0].EscandalloCosteSobrePuc = false;
                    
                    break;
                case 1: //variable sobre precio medio de copra
                    erpEscandalloCollection1[0].EscandalloCostefijoSino = false;
                    erpEscandalloCollection1[0].EscandalloCosteSobrePmcp = true;
                    erpEscandalloCollection1[0].EscandalloCosteSobrePuc = false;
                    break;
                case 2: //variable sobre la última compra
                    erpEscandalloCollection1[0].EscandalloCostefijoSino = false;
                    erpEscandalloCollection1[0].EscandalloCosteSobrePmcp = false;
                    erpEscandalloCollection1[0].EscandalloCosteSobrePuc = true;
                    
                    break;
            }

            switch (int.Parse(ultraOptionSet2.Value.ToString()))
            {
                case 0: //fijo
                    erpEscandalloCollection1[0].EscandalloDisponibilidadFija = true;
                    break;
                case 1: //variable
                    erpEscandalloCollection1[0].EscandalloDisponibilidadFija = false;
                    break;
                

            }
           
            // Commits pending edits in the bound controls to the record before anything is saved.
            bindingSource1.EndEdit(); //guardo en la colección los cambios 
             // For an existing record, saving requires at least one line and a passing
             // validarfases. A failure returns with a message and leaves the form open.
             if (!bNuevoEscandallo ) 
                {
                // primero validaciones
                    if (erpEscandalloCollection1[0].ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Error , el escandallo no tiene líneas de detalle");
                        return;
                    }
                    if (validarfases())
                        erpEscandalloCollection1.Save();
                    else
                    {
                        mbox.msgbox("Definición de fases incorrecta", false);
                        return;
                    }

               
                }

            // First save of a new record: it is written, which gives it an id, and line editing
            // and copying are unlocked. The flag then flips, so the next save takes the
            // existing-record path and closes the form.
            if (bNuevoEscandallo)
            {
                ultraGroupBox5.Enabled = true;
                this.toolStripButton3.Enabled = true;
                this.erpEscandalloCollection1.Save();
                // Points the query at the id just assigned, so later query loads of this
                // collection target the saved record.
                this.erpEscandalloCollection1.Query.Where(erpEscandalloCollection1.Query.EscandalloId == erpEscandalloCollection1[0].EscandalloId);
                bNuevoEscandallo = false;

            }
            else
            {
                this.Close();

            }


        }
        /// <summary>
        /// For each line, scans every line of the same phase. If the line is marked to
        /// autocomplete, it must have a duration in hours and its phase may contain only FASE
        /// lines. Otherwise its phase must contain at least one PROCESO. Example: phase 2 holding a
        /// FASE and a COMPONENTE but no PROCESO fails with a message naming phase 2. The first
        /// failure shows its message and returns false.
        /// </summary>
        private bool validarfases()
        {
            bool resultado = true;
            bool tieneprocesos = false;
            bool faseautocompletar = false;
            
            // Sorting first makes the reported phase the lowest failing one.
            erpEscandalloCollection1[0].ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk.Sort = "escandallolinea_fase ASC, escandallolinea_ordenenlafase ASC";
            foreach (ErpEscandalloLineas linea in erpEscandalloCollection1[0].ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk)
            {
                // Reset for each outer line, because it records whether that line's own phase
                // holds a process.
                tieneprocesos = false;
                foreach (ErpEscandalloLineas lineafase in erpEscandalloCollection1[0].ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk)
                {
                    //solo hace las comprobaciones si la fase es autocompletar
                    if (linea.EscandallolineaAutocompletar.GetValueOrDefault(false))
                    {
                        // Depends only on the outer line, so it is constant for the whole inner
                        // scan and decides which rule applies after it.
                        faseautocompletar = true;
                       //las fases de autocompletado deben tener la duración en horas definidad
                        if (!linea.EscandallolineaDesfasehoras.HasValue)
                        {
                            mbox.msgbox("Validación fallida, la fase " + linea.EscandallolineaFase.GetValueOrDefault().ToString() + " es automática y no tiene definido el tiempo de duración", false);
               
                           
                            
                            return false;
                        }

                        // Within an autocomplete phase, any line of type other than FASE fails the
                        // check.
                        if (lineafase.EscandallolineaFase == linea.EscandallolineaFase)
                        {
                            if (lineafase.EscandallolineaTipolinea != "FASE")
                            {
                                mbox.msgbox("Validación fallida, la fase " + linea.EscandallolineaFase .GetValueOrDefault().ToString () + " es automática y no puede contener COMPONENTES ni PROCESOS", false); 
                                return false; }
                        }
                    }
                    else
                    {
                        faseautocompletar = false;

                        if (lineafase.EscandallolineaFase == linea.EscandallolineaFase)
                        {
                            if (lineafase.EscandallolineaTipolinea == "PROCESO")
                            {
                                if (!tieneprocesos)
                                {
                                    tieneprocesos = true;
                                }
                            }
                        }


                    }
                }


                // Applies the process rule once the whole phase has been scanned.
                if (!faseautocompletar && !tieneprocesos)
                {
                    mbox.msgbox("Validación fallida, la fase " + linea.EscandallolineaFase.GetValueOrDefault().ToString() + " debe contener por lo menos un PROCESO", false);
                    
                    return false;
                }

            }
            // Reached only when every line passed both rules.
            return resultado;
        }
        /// <summary>
        /// Returns false when the date text does not parse, when fixed cost is chosen with a value
        /// of zero or less, or when the description, product code or product description is blank.
        /// Only the cost case shows a message.
        /// </summary>
        private bool  validarcabecera()
        {
            try
            {
                // The parsed date is discarded; this line only checks that the masked text is a
                // valid date in the current culture. A failure lands in the catch.
                DateTime fecha = DateTime.Parse(this.producto_fCreacionDateTimePicker.Text);
                // Index 0 is fixed cost, the only case where the currency editor is enabled and
                // its value matters.
                if (int.Parse(ultraOptionSet1.Value.ToString()) == 0 && ultraCurrencyEditor1.Value <= 0)
                {
                    mbox.msgbox("El coste debe que ser mayor que cero", "Guardar", MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
                    
                    return false;
                }
                
            }
            catch
            {
                return false; 
            
            }
            if (textBox2.Text.Trim().Length <= 0 ||
                                    this.producto_codigoTextBox.Text.Trim().Length <= 0 ||
                                       lblProductoDescripcion.Text.Trim().Length <= 0) return false;
             return true;

        }

        private void ultraPopupControlContainer1_Closed(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Form-level shortcuts. The save key saves only without Ctrl. Escape closes the form. The
        /// tariff key opens the product card.
        /// </summary>
        private void frmEscandallo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                toolStripButton2_Click(sender, new EventArgs ());
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            
            else if (e.KeyCode == KeyData.ttarifa)
            {
                toolStripButton5_Click(sender, e);
            }
            // A separate if rather than part of the chain above, so Ctrl combinations are checked
            // regardless of the earlier keys. Each one acts only while the lines group is enabled,
            // that is, once a saved record exists.
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (ultraGroupBox5.Enabled)this.tsNuevaFase_Click(sender, new EventArgs());

                        break;
                    case Keys.N:
                        if ( ultraGroupBox5.Enabled)this.tsNuevoComponente_Click(sender, new EventArgs());

                        break;
                    case Keys.P:
                        if (ultraGroupBox5.Enabled) this.tsNuevoProceso_Click(sender, new EventArgs());
                        break;
                    case Keys.D:
                        if (ultraGroupBox5.Enabled) this.tsEliminar_Click(sender, new EventArgs());
                        
                        break;
                }
            }
            if (e.KeyCode==Keys.Enter){ base.mcontrol(1);}
        }
        /// <summary>
        /// Opens the edit dialog that matches the clicked row's line type. The dialog receives the
        /// collection's own line object by ref, and this handler saves nothing itself. Any
        /// exception, such as a null type cell, is ignored.
        /// </summary>
        private void ugComponentes_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            try
            {
                if (e.Row.Cells["EscandallolineaTipolinea"].Value.ToString() == "FASE")
                {
                    bNuevaFase = false;
                    // Fetches the line from the bound child collection by its id, so the dialog
                    // edits the object the tree and grid are bound to.
                    ErpEscandalloLineas linea = erpEscandalloCollection1[0].ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk.FindByPrimaryKey((int)e.Row.Cells["EscandallolineaId"].Value);
                    frmescandalloaddfase fase = new frmescandalloaddfase(ref linea, false);
                    fase.ShowDialog(this);
                    fase.Dispose();
                }
                if (e.Row.Cells["EscandallolineaTipolinea"].Value.ToString() == "COMPONENTE")
                {
                    bNuevoComponente = false;
                    ErpEscandalloLineas linea = erpEscandalloCollection1[0].ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk.FindByPrimaryKey((int)e.Row.Cells["EscandallolineaId"].Value);
                    frmescandalloaddcomponente comp = new frmescandalloaddcomponente(ref linea, false, this.es_despiece, false);
                    comp.ShowDialog( this);
                    comp.Dispose();
                }
                if (e.Row.Cells["EscandallolineaTipolinea"].Value.ToString() == "PROCESO")
                {
                    bNuevoProceso = false;
                    ErpEscandalloLineas linea = erpEscandalloCollection1[0].ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk.FindByPrimaryKey((int)e.Row.Cells["EscandallolineaId"].Value);
                    frmescandalloaddproceso proceso = new frmescandalloaddproceso (ref linea, false);
                    proceso.ShowDialog(this);
                    proceso.Dispose();
                }
            }
            catch
            {
 
            }
        }
        /// <summary>
        /// Adds a component under the focused tree node, which must be a PROCESO. Pending header
        /// edits are saved first. The new line takes the process's phase, record id and, as its
        /// parent, the process id. A failure while reading the focused record shows the same hint
        /// as selecting the wrong node type.
        /// </summary>
        private void tsNuevoComponente_Click(object sender, EventArgs e)
        {
            try
            {
                ErpEscandalloLineas lineasugg = (ErpEscandalloLineas)(this.treeList1.GetDataRecordByNode((TreeListNode)this.treeList1.FocusedNode));
                if (lineasugg.EscandallolineaTipolinea == "PROCESO")
                {
                    bindingSource1.EndEdit();
                    erpEscandalloCollection1.Save();
                    bNuevoComponente = true;
                    var _componente = new ErpEscandalloLineas();
                    _componente.EscandallolineaFase = lineasugg.EscandallolineaFase.GetValueOrDefault();
                    _componente.EscandallolineaEscandalloFk = lineasugg.EscandallolineaEscandalloFk.GetValueOrDefault();
                    // The tree's ParentFieldName is EscandalloIdpadre, so this parent id nests the
                    // component under its process.
                    _componente.EscandalloIdpadre = lineasugg.EscandallolineaId.GetValueOrDefault();
                    frmescandalloaddcomponente ventana_componente = new frmescandalloaddcomponente(ref _componente, bNuevoComponente, es_despiece, false);
                    if (ventana_componente.ShowDialog(this) != DialogResult.OK)
                    {
                        _componente.MarkAsDeleted();
                    }
                    else
                    {
                        _componente.Save();
                        erpEscandalloCollection1.LoadAll();
                        bindingSource1.ResetBindings(false);
                    }
                    this.treeList1.ExpandAll();
                }
                else
                {
                    mbox.msgbox("Debe seleccionar antes el proceso al que quiere añadir el componente", "Nuevo componente", MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                }
            }
            catch
            {
                mbox.msgbox("Debe seleccionar antes el proceso al que quiere añadir el componente", "Nuevo componente", MessageBoxButtons.OK, MessageBoxIcon.Information, false);
            }
        }
        /// <summary>
        /// Runs for every grid row as it is bound.
        /// </summary>
        private void ugComponentes_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            formateaRow(e.Row);
        }
        /// <summary>
        /// FASE rows get a light yellow background and all other rows white. A missing cell or null
        /// value is ignored, leaving the row's appearance unchanged.
        /// </summary>
        private void formateaRow(Infragistics.Win.UltraWinGrid.UltraGridRow filaa)
        {
            try
            {
                if (filaa.Cells["EscandallolineaTipolinea"].Value.ToString() == "FASE")
                    filaa.Appearance.BackColor = Color.LightYellow;
                else
                    filaa.Appearance.BackColor = Color.White; 
            }
            catch
            {
            }

        }
        /// <summary>
        /// Only marks the focused line as deleted; the change is written by the next save of the
        /// collection. A component is removed after a Yes/No prompt. A process or a phase is
        /// removed without a prompt, and only when no line has it as its parent. Components hang
        /// from processes, so a phase check sees only its direct children.
        /// </summary>
        private void tsEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                ErpEscandalloLineas lineasugg = (ErpEscandalloLineas)(this.treeList1.GetDataRecordByNode((TreeListNode)this.treeList1.FocusedNode));

                if (lineasugg.EscandallolineaTipolinea == "COMPONENTE")
                {
                    if (mbox.msgbox("¿Desea eliminar la línea seleccionada?", "Escandallo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                        lineasugg.MarkAsDeleted();
                }
                else
                {
                    if (lineasugg.EscandallolineaTipolinea == "PROCESO")
                    {
                        //comprobamos que no exitan componentes
                        foreach (ErpEscandalloLineas linea in erpEscandalloCollection1[0].ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk)
                        {
                            if (linea.EscandalloIdpadre.GetValueOrDefault() == lineasugg.EscandallolineaId.GetValueOrDefault())
                            {
                                mbox.msgbox("Operación cancelada. Debe eliminar todos los componentes para poder eliminar el proceso", false); return;
                            }
                        }
                        lineasugg.MarkAsDeleted();

                    }
                    else
                    {
                        foreach (ErpEscandalloLineas linea in erpEscandalloCollection1[0].ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk)
                        {

                            if (linea.EscandalloIdpadre.GetValueOrDefault() == lineasugg.EscandallolineaId.GetValueOrDefault())
                            {
                                mbox.msgbox("Operación cancelada. Debe eliminar todos los componentes y procesos de la fase para poder eliminarla", false); return;
                            }
                        }
                        lineasugg.MarkAsDeleted();
                    }

                }

            }
            catch
            {
            }

        }

        /// <summary>
        /// Adds a process under the focused node, which must be a FASE. The new line copies the
        /// phase number and record id and takes the phase's id as its parent. Saving and cancelling
        /// follow the same steps as adding a component.
        /// </summary>
        private void tsNuevoProceso_Click(object sender, EventArgs e)
        {
           
            try
            {
                ErpEscandalloLineas lineasugg = (ErpEscandalloLineas)(this.treeList1.GetDataRecordByNode((TreeListNode)this.treeList1.FocusedNode));

                if (lineasugg.EscandallolineaTipolinea == "FASE")
                {
                    bindingSource1.EndEdit(); 
                    erpEscandalloCollection1.Save();
                    bNuevoProceso = true;
                    var _proceso = new ErpEscandalloLineas();
                    _proceso.EscandallolineaFase = lineasugg.EscandallolineaFase.GetValueOrDefault();
                    _proceso.EscandallolineaEscandalloFk = lineasugg.EscandallolineaEscandalloFk.GetValueOrDefault();
                    _proceso.EscandalloIdpadre = lineasugg.EscandallolineaId;
                    //abrimos la ventanita para poner los atributos del proceso 
                    frmescandalloaddproceso ventana_proceso = new frmescandalloaddproceso(ref _proceso, bNuevoProceso);
                    if (ventana_proceso.ShowDialog(this) != DialogResult.OK)
                    {
                        _proceso.MarkAsDeleted();
                    }
                    else
                    {
                        _proceso.Save();
                        erpEscandalloCollection1.LoadAll();
                        bindingSource1.ResetBindings(false);
                    }
                    this.treeList1.ExpandAll();
                }
                else
                {
                    mbox.msgbox("Debe seleccionar antes la fase a la que quiere añadir el proceso", "Nuevo proceso", MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                }
            }
            catch
            {
                mbox.msgbox("Debe seleccionar antes la fase a la que quiere añadir el proceso", "Nuevo proceso", MessageBoxButtons.OK, MessageBoxIcon.Information, false);
            }
          

        }

        /// <summary>
        /// Wired to ultraButton2. The chosen calendar key is written to the record and to
        /// label4.Tag. The label then shows that calendar's description, or empty text if the key
        /// does not load.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            frmSelectorCodigos selector = new frmSelectorCodigos(VentanasSeleccion.Calendarioproduccion);
            if (selector.ShowDialog(this)== DialogResult.OK )
            {
                erpEscandalloCollection1[0].EscandalloDisponibilidadCalendarioFk= selector.SeleccionCodigo;
                label4.Tag = selector.SeleccionCodigo;
                if (label4.Tag != null)
                {
                    ErpCalendarioCrecimiento calendario = new ErpCalendarioCrecimiento();
                    if (calendario.LoadByPrimaryKey(label4.Tag.ToString())) label4.Text = calendario.CalendariocrecimientoDescripcion;
                    else label4.Text = "";
                
                
                }
            }
        }

        /// <summary>
        /// Copies the lines of another record into this one. An empty id means the selector was
        /// cancelled. Each source line becomes a new line under the current record id and is saved
        /// on its own, outside erpEscandalloCollection1. The form then closes, because its loaded
        /// line list does not contain the copies.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            //copiar escandallo de
            string id= frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Escandallo);
            if (id != "")
            {
                ErpEscandallo selecescandallo = new ErpEscandallo();
                // The selector returns the id as text, so it is parsed before the record is
                // loaded.
                selecescandallo.LoadByPrimaryKey(int.Parse(id));
                if (mbox.msgbox("¿Desea copiar el desglose del escandallo " + selecescandallo.EscandalloDescripcion + "  en el escandallo actual? La ventana se cerrará automáticamente, vuelva a entrar para actualizar los datos",
                    "Copiar escandallo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    //recorremos el desglose y lo copiamos al escandallo actual
                    foreach(ErpEscandalloLineas linea in selecescandallo.ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk)
                    {
                        ErpEscandalloLineas lineacopia = new ErpEscandalloLineas ();
                        lineacopia.EscandallolineaAutocompletar=linea.EscandallolineaAutocompletar;
                        lineacopia.EscandallolineaCantidad=linea.EscandallolineaCantidad ;
                        lineacopia.EscandallolineaCodigo=linea.EscandallolineaCodigo ;
                        lineacopia.EscandallolineaControldeoperario=linea.EscandallolineaControldeoperario ;
                        lineacopia.EscandallolineaControldetiempo=linea.EscandallolineaControldetiempo ; 
                        lineacopia.EscandallolineaDesfasehoras   =linea.EscandallolineaDesfasehoras;
                        lineacopia.EscandallolineaEscandalloFk  =erpEscandalloCollection1[0].EscandalloId;
                        lineacopia.EscandallolineaFase =linea.EscandallolineaFase ;
                        lineacopia.EscandallolineaNombre = linea.EscandallolineaNombre ;
                        lineacopia.EscandallolineaOrdenenlafase  = linea.EscandallolineaOrdenenlafase;
                        lineacopia.EscandallolineaPorcentajemerma   =linea.EscandallolineaPorcentajemerma;
                        lineacopia.EscandallolineaTipolinea   =linea.EscandallolineaTipolinea;
                        lineacopia.Save();
                    }
                   

                    this.Close();

                }


            }
        }

        /// <summary>
        /// Opens the production calendar form for the stored key; nothing happens when no calendar
        /// is set.
        /// </summary>
        private void label4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (label4.Tag != null)
            {
                Fabricacion.frmCalendarioProduccion frm = new galriVik.Fabricacion.frmCalendarioProduccion (label4.Tag.ToString());
                frm.ShowDialog(this);
                frm.Dispose();
            
            }
        }

        /// <summary>
        /// After confirmation, looks for production orders that reference this record. Load returns
        /// true when any are found. In that case the record is only deactivated; otherwise its
        /// lines and the record are deleted. Either way it is saved and the form closes.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            //mirar si hay alguna OT
            if (mbox.msgbox("¿Desea eliminar el escandallo?, esta acción es irreversible", "Eliminar escandallo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                ErpOrdenProduccionCollection ot = new ErpOrdenProduccionCollection();
                //creamos el query
                
                ot.Query.Where(ot.Query.OrdenEscandalloid == erpEscandalloCollection1[0].EscandalloId.GetValueOrDefault ());
                if (ot.Query.Load())
                {
                    erpEscandalloCollection1[0].EscandalloActivo = false;
                    erpEscandalloCollection1.Save();
                    this.Close ();
                }
                else
                {
                    // Lines are marked before the header, so one Save on the collection writes
                    // both.
                    erpEscandalloCollection1[0].ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk.MarkAllAsDeleted();
                    erpEscandalloCollection1[0].MarkAsDeleted();
                    erpEscandalloCollection1.Save();
                    this.Close ();

                }

            }


        }

        /// <summary>
        /// Explains the units field: quantities and times are stated for
        /// EscandalloUnidadesproducidas units. Per the message, with a value of 100, producing 50
        /// units takes half of each amount.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            mbox.msgbox("Indica las unidades de producto final a las que se refiere el escandallo. Por ejemplo si establece este valor a 100 indicamos que el escandallo se refiere a la cantidad de tiempo y componentes necesaria para producir 100 unidades, para producir 50 unidades tomará de forma automática la mitad de las cantidades indicadas", false);
        }

        /// <summary>
        /// Opens the product card for the focused line when it is a COMPONENTE. The product is
        /// looked up by the line's code with a Like match, and the first match is opened in edit
        /// mode. Other line types do nothing, and exceptions are ignored.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            //saltar a la ficha de producto correspondiente a la fila seleccionada 
            try
            {
                ErpEscandalloLineas lineasugg = (ErpEscandalloLineas)(this.treeList1.GetDataRecordByNode((TreeListNode)this.treeList1.FocusedNode));
                if (lineasugg.EscandallolineaTipolinea == "COMPONENTE")
                {
                    System.Collections.Generic.List<Int32> idproductos = new List<Int32>();
                    ErpProductoCollection productos = new ErpProductoCollection();
                    productos.Query.Where(productos.Query.ProductoCodigo.Like(lineasugg .EscandallolineaCodigo));
                    if (productos.Query.Load())
                    {
                        idproductos.Add((int)productos[0].ProductoId.GetValueOrDefault());

                        galriVik.Productos.frmNuevoProducto fr = new galriVik.Productos.frmNuevoProducto (idproductos, ((Int32)productos[0].ProductoId.GetValueOrDefault()));
                        fr.StartPosition = FormStartPosition.CenterScreen;
                        fr.modo_nuevo = false;
                        fr.ShowDialog();
                        fr.Dispose();
                    }
                }
            }

            catch
            {
            }




        }

        /// <summary>
        /// Normalises the typed code: a result of "-1" means it was not resolved and the text is
        /// kept. The description is then refreshed, with exceptions ignored. Validation is never
        /// cancelled here.
        /// </summary>
        private void producto_codigoTextBox_Validating(object sender, CancelEventArgs e)
        {
                string s1 = Funciones_Estandar.devuelve_cod_articulo_new(this.producto_codigoTextBox.Text.Trim(),1);
                if (s1 != "-1") this.producto_codigoTextBox.Text = s1;
                try
                {
                    lblProductoDescripcion.Text = ProductoCN.ProductoToString(this.producto_codigoTextBox.Text);
                }
                catch
                {
 
                }
               
            
        }

        /// <summary>
        /// Same dialogs as the grid double-click, but the line comes from the focused tree node. It
        /// is then re-fetched by id from the bound collection.
        /// </summary>
        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                ErpEscandalloLineas linea = (ErpEscandalloLineas)(this.treeList1.GetDataRecordByNode((TreeListNode)this.treeList1.FocusedNode));
              
                if (linea.EscandallolineaTipolinea == "FASE")
                {
                    bNuevaFase = false;
                    ErpEscandalloLineas  linea2 = erpEscandalloCollection1[0].ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk.FindByPrimaryKey(linea.EscandallolineaId.GetValueOrDefault());
                    frmescandalloaddfase fase = new frmescandalloaddfase(ref linea2, false);
                    fase.ShowDialog(this);
                    fase.Dispose();
                }
                if (linea.EscandallolineaTipolinea == "COMPONENTE")
                {
                    bNuevoComponente = false;
                   ErpEscandalloLineas  linea2 = erpEscandalloCollection1[0].ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk.FindByPrimaryKey(linea.EscandallolineaId.GetValueOrDefault());
                    frmescandalloaddcomponente comp = new frmescandalloaddcomponente(ref linea2 , false, this.es_despiece, false);
                    comp.ShowDialog(this);
                    comp.Dispose();
                }
                if (linea.EscandallolineaTipolinea == "PROCESO")
                {
                    bNuevoProceso = false;
                    ErpEscandalloLineas linea2 = erpEscandalloCollection1[0].ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk.FindByPrimaryKey(linea.EscandallolineaId.GetValueOrDefault());
                    frmescandalloaddproceso proceso = new frmescandalloaddproceso (ref linea2, false);
                    proceso.ShowDialog(this);
                    proceso.Dispose();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The id column stays in the tree but its cells are drawn empty.
        /// </summary>
        private void treeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            if (e.Column == this.columnid)
            {
                e.CellText = "";
            }

        }

        /// <summary>
        /// The fixed-cost amount can be edited only when option index 0 is chosen. This also runs
        /// when Load assigns the option value.
        /// </summary>
        private void ultraOptionSet1_ValueChanged(object sender, EventArgs e)
        {
            this.ultraCurrencyEditor1.Enabled = ultraOptionSet1.CheckedIndex==0;
        }

        /// <summary>
        /// Adds an expense line under the focused PROCESO. It follows the same steps as adding a
        /// component, except that the dialog's last argument is true.
        /// </summary>
        private void btnnuevogasto_Click(object sender, EventArgs e)
        {
           
            try
            {
                ErpEscandalloLineas linea = (ErpEscandalloLineas)(this.treeList1.GetDataRecordByNode((TreeListNode)this.treeList1.FocusedNode));
                if (linea.EscandallolineaTipolinea == "PROCESO")
                {
                    bindingSource1.EndEdit();
                    erpEscandalloCollection1.Save();
                    bNuevoComponente = true;
                    var _faselinea = new ErpEscandalloLineas();
                    _faselinea.EscandallolineaFase = linea.EscandallolineaFase.GetValueOrDefault();
                    _faselinea.EscandallolineaEscandalloFk = linea.EscandallolineaEscandalloFk.GetValueOrDefault();
                    // The expense takes the process id as its parent, so the tree nests it under
                    // that process like a component.
                    _faselinea.EscandalloIdpadre = linea.EscandallolineaId.GetValueOrDefault();
                    frmescandalloaddcomponente compnuevo = new frmescandalloaddcomponente(ref _faselinea, bNuevoComponente, es_despiece, true);
                    if (compnuevo.ShowDialog(this) != DialogResult.OK)
                    {
                        _faselinea.MarkAsDeleted();
                    }
                    else
                    {
                        _faselinea.Save();
                        erpEscandalloCollection1.LoadAll();
                        bindingSource1.ResetBindings(false);
                    }
                    this.treeList1.ExpandAll();
                }
                else
                {
                    mbox.msgbox("Debe seleccionar antes el proceso al que quiere añadir el componente", "Nuevo componente", MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                }
            }
            catch
            {
                mbox.msgbox("Debe seleccionar antes el proceso al que quiere añadir el componente", "Nuevo componente", MessageBoxButtons.OK, MessageBoxIcon.Information, false);
            }
        }
    }
}
