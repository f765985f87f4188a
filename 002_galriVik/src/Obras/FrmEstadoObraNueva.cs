/*
 * Shows work states in a read-only grid and edits the current one in a detail panel below it. The
 * grid, the code and name boxes and four of the radio buttons all bind through bindingSource1 to
 * erpEstadosObraCollection1, so they share one current entity. The form has two modes: browsing,
 * with Nueva Entrada, Modificar, Eliminar and Salir shown; and editing, with the grid disabled and
 * only Aceptar and Cancelar shown. Aceptar validates the row, checks that the code is unique with
 * a database query, normalises the flags and saves the whole collection. Cancelar and Load both
 * end in recarga, which reloads the rows and resyncs the radio buttons.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Core;
using galriVik.Genericas;
using EntitySpaces.Interfaces;
using DevExpress.XtraGrid.Views.Grid;
namespace galriVik.Obras
{
    /// <summary>
    /// Form for maintaining work states, built on FormBase; the toolbar buttons switch it between
    /// browsing and editing through Habilita_Botonera_Aceptar_Cancelar.
    /// </summary>
    public class FrmEstadoObraNueva : ControlFormulario.FormBase
    {
        private BindingSource bindingSource1;
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton btnentrada;
        private ToolStripButton btnmodifica;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btneliminar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private ToolStripButton btnacepta;
        private ToolStripButton btncancela;
        private GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit editnombre;
        private DevExpress.XtraEditors.TextEdit editcod;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        /// <summary>
        /// Shared data for the grid and every bound control; each Save call writes all pending
        /// additions, edits and deletions in it, not only the current row.
        /// </summary>
        private ErpEstadosObraCollection erpEstadosObraCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoObraId;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoObraDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoObraDefecto;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoObraFinalizado;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoObraCodigo;
        private GroupBox groupBoxOperacion;
        /// <summary>
        /// Bound to EstadoObraFinalizado; rbefec is bound to EstadoObraDefecto, and
        /// radioButtonotros is unbound, so it only serves to clear both flags.
        /// </summary>
        private RadioButton rbvale;
        private RadioButton rbefec;
        private RadioButton radioButtonotros;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private GroupBox groupBox2;
        /// <summary>
        /// Bound to EstadoObraAceptada; rabierta is bound to EstadoObraAnulada and rprovisional to
        /// EstadoObraProbable; radioButton1 is unbound and stands for none of the three. Sharing
        /// groupBox2 makes these flags mutually exclusive in the UI.
        /// </summary>
        private RadioButton raceptada;
        private RadioButton rabierta;
        private RadioButton rprovisional;
        private RadioButton radioButton1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Constructor o cargador de datos.
        /// </summary>
        public FrmEstadoObraNueva()
        {
            InitializeComponent();
        }
        /// <summary>
        /// carga los datos en el formulario
        /// </summary>
        private void recarga()
        {
            // Rereads every row from the database, so the grid also reflects changes saved
            // elsewhere.
            erpEstadosObraCollection1.LoadAll();
            // Passing false refreshes the values shown without re-reading the list schema.
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
            // Called directly because the unbound radio buttons are set only in this handler, and
            // MoveFirst may leave the current item unchanged and raise no event.
            bindingSource1_CurrentChanged(this, new EventArgs());
        }
        /// <summary>
        /// evento load del formulario 
        /// carga los datos en el datasource y el formulario
        /// </summary>
        private void FrmEstadoObraNueva_Load(object sender, EventArgs e)
        {
            recarga();
        }
        /// <summary>
        /// habilita los botones del menu para aceptar y cancelar creaciones o 
        /// modificaciones
        /// </summary>
        /// <param name="hab">true--> si el estado a tomar es de creación o 
        /// modificación y no de consulta por tanto todos los campos deben
        /// estar marcados como hab = true</param>
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            // The two button sets are always opposite, so exactly one of browsing or editing is
            // offered.
            btnentrada.Visible = !hab;
            btnmodifica.Visible = !hab;
            btneliminar.Visible = !hab;
            bSalir.Visible = !hab;
            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }
        /// <summary>
        /// inserta un nuevo estado en la colección
        /// </summary>
        private void btnentrada_Click(object sender, EventArgs e)
        {
            // AddNew appends the entity to the shared collection; it stays unsaved until Aceptar
            // calls Save.
            ErpEstadosObra tmp = erpEstadosObraCollection1.AddNew();
            // Id 0 is what the Find on the positioning line searches for, to make the new row
            // current.
            tmp.EstadoObraId = 0;
            tmp.EstadoObraDefecto = false;
            tmp.EstadoObraFinalizado = false;
            tmp.EstadoObraAnulada = false;
            tmp.EstadoObraAceptada = false;
            tmp.EstadoObraProbable = false;
            // Checking the unbound options clears the bound radios in both groups, so the new row
            // starts with no state selected.
            radioButtonotros.Checked = true;
            radioButton1.Checked = true;
            // The grid is locked while editing so the user cannot move to another row before
            // Aceptar or Cancelar.
            gridControl1.Enabled = false;
            // refrescamos los datos de la entidad en el formulario
            bindingSource1.ResetBindings(false);
            // ponemos el foco en el campo Id y habilitamos todos los controles del formulario
            bindingSource1.Position = bindingSource1.Find("EstadoObraId", tmp.EstadoObraId.GetValueOrDefault());
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            // habilitamos los botones de aceptar y cancelar
            Habilita_Botonera_Aceptar_Cancelar(true);
            this.editcod.Focus();
        }
        /// <summary>
        /// permite la modificacion del registro seleccionado
        /// </summary>
        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // With an empty collection there is no current row to edit.
            if (!(erpEstadosObraCollection1.Count > 0))
            {
                MessageBox.Show("Imposible realizar la operación");
            }
            else
            {
                gridControl1.Enabled = false;
                Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
                // Reuses the Finalizado handler so that, for a finished state, the lower group is
                // cleared and disabled as soon as editing starts.
                rbvale_Click(sender, new EventArgs());
            }
        }
        /// <summary>
        /// elimina el registro seleccionado del datasource y en el evento current
        /// al final de la operación de eliminación se forza el evento para guardar en DB otra 
        /// vez el datasource
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {
            // With an empty collection there is no current row to delete.
            if (!(erpEstadosObraCollection1.Count > 0))
            {
                MessageBox.Show("Imposible realizar la operación");
            }
            else
            {
                if (MessageBox.Show("¿Desea eliminar el estado seleccionado?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        ((ErpEstadosObra)bindingSource1.Current).MarkAsDeleted();
                        erpEstadosObraCollection1.Save();
                        // Resyncs the unbound radio buttons for whichever row is now current.
                        bindingSource1_CurrentChanged(sender, new EventArgs());
                        MessageBox.Show("Se ha eliminado el estado correctamente");
                    }
                    catch
                    {
                        // Any exception, from the cast or from Save, ends up here with only a
                        // generic message.
                        MessageBox.Show("Error al eliminar el estado.");
                    }
                }
            }
        }
        /// <summary>
        /// cierra la ventana seleccionada
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// acepta los cambios y si son correctos realiza la grabación de los datos
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Pushes pending control values into the current entity before the checks read it.
            bindingSource1.EndEdit();
            // Comprobamos que no hayan campos invalidos o nulos obligatorios
            if (this.editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                this.editcod.Focus();
                return;
            }
            else
            {
                // ponemos el registro en edicion y comprobamos que el identificador no se encuentre repetido y mostramos un mensaje de error 
                ErpEstadosObra pp = (ErpEstadosObra)bindingSource1.Current;
                // The name is required like the code; each failed check returns early, so the form
                // stays in editing mode.
                if (this.editnombre.Text.Trim() == "")
                {
                    MessageBox.Show("El campo nombre no puede estar vacío.");
                    this.editnombre.Focus();
                    return;
                }
                else
                {
                    // Used only to run the duplicate-code query; it is never saved.
                    ErpEstadosObra tmp = new ErpEstadosObra();
                    // New rows get Id 0 in btnentrada_Click, so HasValue is true for them too.
                    // Example: editing Id 5 with code "A1" fails only if a row with another Id
                    // already uses "A1".
                    if (pp.EstadoObraId.HasValue)
                    {
                        tmp.Query.Where(tmp.Query.EstadoObraCodigo.Equal(this.editcod.Text) & tmp.Query.EstadoObraId.NotEqual(pp.EstadoObraId));
                    }
                    else
                    {
                        tmp.Query.Where(tmp.Query.EstadoObraCodigo.Equal(this.editcod.Text));
                    }
                    // Load returns true when at least one matching row exists, which means the
                    // code is taken.
                    if (tmp.Query.Load())
                    {
                        MessageBox.Show("Error: El Código del estado ya existe.");
                        this.editcod.Focus();
                        return;
                    }
                    // Only one default is allowed. Example: row 1 is the default and row 3 is
                    // saved as default, so the loop clears both rows and the next line sets row 3
                    // again, because the loop also cleared pp.
                    if (pp.EstadoObraDefecto.GetValueOrDefault())
                    {
                        foreach (ErpEstadosObra ppp in erpEstadosObraCollection1)
                        {
                            ppp.EstadoObraDefecto = false;
                        }
                        pp.EstadoObraDefecto = true;
                    }
                    // Each of these blocks turns a null flag into an explicit false, so no nulls
                    // reach the database.
                    if (pp.EstadoObraFinalizado.GetValueOrDefault())
                    {
                        pp.EstadoObraFinalizado = true;
                    }
                    else
                        pp.EstadoObraFinalizado = false;
                    if (pp.EstadoObraProbable.GetValueOrDefault())
                    {
                        pp.EstadoObraProbable = true;
                    }
                    else
                        pp.EstadoObraProbable = false;
                    if (pp.EstadoObraAceptada.GetValueOrDefault())
                    {
                        pp.EstadoObraAceptada = true;
                    }
                    else
                        pp.EstadoObraAceptada = false;
                    if (pp.EstadoObraAnulada.GetValueOrDefault())
                    {
                        pp.EstadoObraAnulada = true;
                    }
                    else
                        pp.EstadoObraAnulada = false;
                    // Saves the current row along with the default flags cleared on other rows in
                    // one call.
                    erpEstadosObraCollection1.Save();
                    bindingSource1.ResetBindings(false);
                    // bloqueamos los campos hasta una nueva inserción o modificación
                    Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
                    // habilitamos la botonera para nuevas inserciones
                    Habilita_Botonera_Aceptar_Cancelar(false);
                    gridControl1.Enabled = true;
                }
            }

        }
        /// <summary>
        /// cancela las modificaciones del registo actual
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            // CancelEdit drops uncommitted control edits; recarga then reloads from the database,
            // locks the detail panel and resyncs the radio buttons.
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga();
        }
        /// <summary>
        /// evento on click en el control griview
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// evento que sucede cuando el estado del control bindingSource se ha modificado.
        /// se basa en su mayoria en la comprobacion del estado para inicializar los checkbox's
        /// y comprobar que estado esta seleccionado.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                // With no current row the cast yields null, the property access below throws, and
                // the catch sets the "other" options.
                ErpEstadosObra x = (ErpEstadosObra)bindingSource1.Current;
                // A row that is neither default nor finished is shown with the unbound "Otro
                // Estado" option.
                if (!x.EstadoObraDefecto.GetValueOrDefault() && !x.EstadoObraFinalizado.GetValueOrDefault())
                    radioButtonotros.Checked = true;
                // A finished state has none of the lower-group states, so all four are cleared.
                if (x.EstadoObraFinalizado == true)
                {
                    rprovisional.Checked = false;
                    rabierta.Checked = false;
                    raceptada.Checked = false;
                    radioButton1.Checked = false;
                }
                else
                {
                    // If none of the three bound options is on, the unbound radioButton1 is
                    // checked so the group always shows a choice.
                    if (rprovisional.Checked == false && rabierta.Checked == false
                       && raceptada.Checked == false)
                    {
                        radioButton1.Checked = true;
                    }
                }
            }
            catch
            {
                // These defaults also apply when a row is missing or its data cannot be read.
                radioButtonotros.Checked = true;
                radioButton1.Checked = true;
            }
        }
        /// <summary>
        /// evento que se ejecuta cuando se pulsa la opción de estado finalizado
        /// </summary>
        private void rbvale_Click(object sender, EventArgs e)
        {
            // Choosing Finalizado clears the Probable, Anulada and Aceptada flags through their
            // bindings, and disables the group so they cannot be set again.
            if (rbvale.Checked == true)
            {
                rprovisional.Checked = false;
                rabierta.Checked = false;
                raceptada.Checked = false;
                radioButton1.Checked = false;
                groupBox2.Enabled = false;
            }
        }
        private void rbefec_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void rbefec_Click(object sender, EventArgs e)
        {
            // Choosing Por Defecto enables the lower group again, falling back to radioButton1
            // when no state there is checked.
            if (rbefec.Checked == true)
            {
                if (rprovisional.Checked == false && rabierta.Checked == false && raceptada.Checked == false)
                {
                    radioButton1.Checked = true;
                    rprovisional.Checked = false;
                    rabierta.Checked = false;
                    raceptada.Checked = false;
                }
                groupBox2.Enabled = true;
            }
        }
        private void radioButtonotros_Click(object sender, EventArgs e)
        {
            // Same rules as rbefec_Click, for the unbound "Otro Estado" option.
            if (radioButtonotros.Checked == true)
            {
                if (rprovisional.Checked == false && rabierta.Checked == false && raceptada.Checked == false)
                {
                    radioButton1.Checked = true;
                    rprovisional.Checked = false;
                    rabierta.Checked = false;
                    raceptada.Checked = false;
                }
                groupBox2.Enabled = true;
            }
        }
        /// <summary>
        /// evento que se ejecuta cuando se pulsa la tecla return sobre los campos codigo y nombre
        /// </summary>
        private void editcod_KeyUp(object sender, KeyEventArgs e)
        {
            // Both the code and the name boxes use this handler, so Return in either one triggers
            // it.
            if (e.KeyCode == Keys.Return)
            {
                // Marks the key as handled before passing 1 to mcontrol from the base form.
                e.Handled = true;
                // aceptar
                this.mcontrol(1);
            }
        }
        /// <summary>
        /// libera los recursos utilizados
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding source and the navigator created in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region codigo generado por form
        /// <summary>
        /// este método es llamado por el Constructor del form y tiene la misión
        /// de inicializar los objetos asociados al form
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEstadoObraNueva));
            this.bindingSource1 = new BindingSource(this.components);
            this.erpEstadosObraCollection1 = new ErpEstadosObraCollection();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new BindingNavigator(this.components);
            this.btnentrada = new ToolStripButton();
            this.btnmodifica = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.btneliminar = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.bSalir = new ToolStripButton();
            this.btnacepta = new ToolStripButton();
            this.btncancela = new ToolStripButton();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.radioButton1 = new RadioButton();
            this.raceptada = new RadioButton();
            this.rabierta = new RadioButton();
            this.rprovisional = new RadioButton();
            this.groupBoxOperacion = new GroupBox();
            this.radioButtonotros = new RadioButton();
            this.rbvale = new RadioButton();
            this.rbefec = new RadioButton();
            this.editnombre = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new GridView();
            this.colEstadoObraId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoObraDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoObraDefecto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoObraFinalizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoObraCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            System.Windows.Forms.Label caja_codigoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxOperacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(691, 494);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(691, 33);
            this.lblTitulo.Text = "Estados Obra";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(691, 494);
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(12, 25);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(44, 13);
            caja_codigoLabel.TabIndex = 2;
            caja_codigoLabel.Text = "Código:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(154, 25);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(48, 13);
            label1.TabIndex = 43;
            label1.Text = "Nombre:";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpEstadosObraCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // erpEstadosObraCollection1
            // 
            this.erpEstadosObraCollection1.AllowDelete = true;
            this.erpEstadosObraCollection1.AllowEdit = true;
            this.erpEstadosObraCollection1.AllowNew = true;
            this.erpEstadosObraCollection1.EnableHierarchicalBinding = true;
            this.erpEstadosObraCollection1.Filter = "";
            this.erpEstadosObraCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpEstadosObraCollection1.Sort = "";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.BindingSource = this.bindingSource1;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnentrada,
            this.btnmodifica,
            this.toolStripSeparator4,
            this.btneliminar,
            this.toolStripSeparator1,
            this.bSalir,
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 465);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(691, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 39;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = galriVik.Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(110, 26);
            this.btnentrada.Text = "Nueva Entrada";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = galriVik.Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(111, 26);
            this.btnmodifica.Text = "Modificar Datos";
            this.btnmodifica.Click += new System.EventHandler(this.btnmodifica_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator4.Visible = false;
            // 
            // btneliminar
            // 
            this.btneliminar.Image = galriVik.Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(109, 26);
            this.btneliminar.Text = "Eliminar Datos";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 26);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = galriVik.Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 26);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.groupBoxOperacion);
            this.groupBox1.Controls.Add(this.editnombre);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.editcod);
            this.groupBox1.Controls.Add(caja_codigoLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 284);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(667, 178);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Periodo";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.raceptada);
            this.groupBox2.Controls.Add(this.rabierta);
            this.groupBox2.Controls.Add(this.rprovisional);
            this.groupBox2.Location = new System.Drawing.Point(15, 102);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(613, 56);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(468, 20);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(110, 17);
            this.radioButton1.TabIndex = 4;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Obra Otro Estado";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // raceptada
            // 
            this.raceptada.AutoSize = true;
            this.raceptada.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EstadoObraAceptada", true));
            this.raceptada.Location = new System.Drawing.Point(332, 20);
            this.raceptada.Name = "raceptada";
            this.raceptada.Size = new System.Drawing.Size(98, 17);
            this.raceptada.TabIndex = 3;
            this.raceptada.Text = "Obra Aceptada";
            this.raceptada.UseVisualStyleBackColor = true;
            // 
            // rabierta
            // 
            this.rabierta.AutoSize = true;
            this.rabierta.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EstadoObraAnulada", true));
            this.rabierta.Location = new System.Drawing.Point(170, 20);
            this.rabierta.Name = "rabierta";
            this.rabierta.Size = new System.Drawing.Size(91, 17);
            this.rabierta.TabIndex = 2;
            this.rabierta.Text = "Obra Anulada";
            this.rabierta.UseVisualStyleBackColor = true;
            // 
            // rprovisional
            // 
            this.rprovisional.AutoSize = true;
            this.rprovisional.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EstadoObraProbable", true));
            this.rprovisional.Location = new System.Drawing.Point(18, 20);
            this.rprovisional.Name = "rprovisional";
            this.rprovisional.Size = new System.Drawing.Size(94, 17);
            this.rprovisional.TabIndex = 1;
            this.rprovisional.Text = "Obra Probable";
            this.rprovisional.UseVisualStyleBackColor = true;
            // 
            // groupBoxOperacion
            // 
            this.groupBoxOperacion.Controls.Add(this.radioButtonotros);
            this.groupBoxOperacion.Controls.Add(this.rbvale);
            this.groupBoxOperacion.Controls.Add(this.rbefec);
            this.groupBoxOperacion.Location = new System.Drawing.Point(15, 48);
            this.groupBoxOperacion.Name = "groupBoxOperacion";
            this.groupBoxOperacion.Size = new System.Drawing.Size(613, 48);
            this.groupBoxOperacion.TabIndex = 3;
            this.groupBoxOperacion.TabStop = false;
            // 
            // radioButtonotros
            // 
            this.radioButtonotros.AutoSize = true;
            this.radioButtonotros.Location = new System.Drawing.Point(332, 20);
            this.radioButtonotros.Name = "radioButtonotros";
            this.radioButtonotros.Size = new System.Drawing.Size(83, 17);
            this.radioButtonotros.TabIndex = 2;
            this.radioButtonotros.Text = "Otro Estado";
            this.radioButtonotros.UseVisualStyleBackColor = true;
            this.radioButtonotros.Click += new System.EventHandler(this.radioButtonotros_Click);
            // 
            // rbvale
            // 
            this.rbvale.AutoSize = true;
            this.rbvale.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EstadoObraFinalizado", true));
            this.rbvale.Location = new System.Drawing.Point(170, 20);
            this.rbvale.Name = "rbvale";
            this.rbvale.Size = new System.Drawing.Size(108, 17);
            this.rbvale.TabIndex = 1;
            this.rbvale.Text = "Estado Finalizado";
            this.rbvale.UseVisualStyleBackColor = true;
            this.rbvale.Click += new System.EventHandler(this.rbvale_Click);
            // 
            // rbefec
            // 
            this.rbefec.AutoSize = true;
            this.rbefec.Checked = true;
            this.rbefec.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EstadoObraDefecto", true));
            this.rbefec.Location = new System.Drawing.Point(18, 20);
            this.rbefec.Name = "rbefec";
            this.rbefec.Size = new System.Drawing.Size(118, 17);
            this.rbefec.TabIndex = 0;
            this.rbefec.TabStop = true;
            this.rbefec.Text = "Estado Por Defecto";
            this.rbefec.UseVisualStyleBackColor = true;
            this.rbefec.CheckedChanged += new System.EventHandler(this.rbefec_CheckedChanged);
            this.rbefec.Click += new System.EventHandler(this.rbefec_Click);
            // 
            // editnombre
            // 
            this.editnombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EstadoObraDescripcion", true));
            this.editnombre.Location = new System.Drawing.Point(207, 22);
            this.editnombre.Name = "editnombre";
            this.editnombre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editnombre.Properties.Appearance.Options.UseFont = true;
            this.editnombre.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.editnombre.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.editnombre.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editnombre.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editnombre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.editnombre.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.editnombre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editnombre.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editnombre.Properties.AutoHeight = false;
            this.editnombre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.editnombre.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.editnombre.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editnombre.Properties.MaxLength = 50;
            this.editnombre.Size = new System.Drawing.Size(251, 21);
            this.editnombre.TabIndex = 2;
            this.editnombre.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcod_KeyUp);
            // 
            // editcod
            // 
            this.editcod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EstadoObraCodigo", true));
            this.editcod.Location = new System.Drawing.Point(61, 22);
            this.editcod.Name = "editcod";
            this.editcod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcod.Properties.Appearance.Options.UseFont = true;
            this.editcod.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.editcod.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.editcod.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editcod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.editcod.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcod.Properties.AutoHeight = false;
            this.editcod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.editcod.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.editcod.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editcod.Properties.MaxLength = 4;
            this.editcod.Size = new System.Drawing.Size(87, 21);
            this.editcod.TabIndex = 1;
            this.editcod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcod_KeyUp);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(691, 245);
            this.gridControl1.TabIndex = 41;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEstadoObraId,
            this.colEstadoObraDescripcion,
            this.colEstadoObraDefecto,
            this.colEstadoObraFinalizado,
            this.colEstadoObraCodigo,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colEstadoObraId
            // 
            this.colEstadoObraId.FieldName = "EstadoObraId";
            this.colEstadoObraId.Name = "colEstadoObraId";
            this.colEstadoObraId.Width = 123;
            // 
            // colEstadoObraDescripcion
            // 
            this.colEstadoObraDescripcion.Caption = "Nombre";
            this.colEstadoObraDescripcion.FieldName = "EstadoObraDescripcion";
            this.colEstadoObraDescripcion.Name = "colEstadoObraDescripcion";
            this.colEstadoObraDescripcion.Visible = true;
            this.colEstadoObraDescripcion.VisibleIndex = 1;
            this.colEstadoObraDescripcion.Width = 223;
            // 
            // colEstadoObraDefecto
            // 
            this.colEstadoObraDefecto.Caption = "Defecto";
            this.colEstadoObraDefecto.FieldName = "EstadoObraDefecto";
            this.colEstadoObraDefecto.Name = "colEstadoObraDefecto";
            this.colEstadoObraDefecto.Visible = true;
            this.colEstadoObraDefecto.VisibleIndex = 2;
            this.colEstadoObraDefecto.Width = 95;
            // 
            // colEstadoObraFinalizado
            // 
            this.colEstadoObraFinalizado.Caption = "Finalizado";
            this.colEstadoObraFinalizado.FieldName = "EstadoObraFinalizado";
            this.colEstadoObraFinalizado.Name = "colEstadoObraFinalizado";
            this.colEstadoObraFinalizado.Visible = true;
            this.colEstadoObraFinalizado.VisibleIndex = 3;
            this.colEstadoObraFinalizado.Width = 93;
            // 
            // colEstadoObraCodigo
            // 
            this.colEstadoObraCodigo.Caption = "Código";
            this.colEstadoObraCodigo.FieldName = "EstadoObraCodigo";
            this.colEstadoObraCodigo.Name = "colEstadoObraCodigo";
            this.colEstadoObraCodigo.Visible = true;
            this.colEstadoObraCodigo.VisibleIndex = 0;
            this.colEstadoObraCodigo.Width = 74;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Probable";
            this.gridColumn1.FieldName = "EstadoObraProbable";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Anulada";
            this.gridColumn2.FieldName = "EstadoObraAnulada";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Aceptada";
            this.gridColumn3.FieldName = "EstadoObraAceptada";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // FrmEstadoObraNueva
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 494);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmEstadoObraNueva.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmEstadoObraNueva";
            this.Text = "Estados Obra";
            this.Titulo = "Estados Obra";
            this.Load += new System.EventHandler(this.FrmEstadoObraNueva_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxOperacion.ResumeLayout(false);
            this.groupBoxOperacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
