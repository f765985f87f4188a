using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using TiendaNegocio;
using TiendaDatos;
using Infragistics.Win.UltraWinGrid;
using TiendaComun;
using galriVik.Properties;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Genericas
{
    public class frmSelectorColumnas : FormBase
    {
        #region defiInicion
        /// <summary>
        /// Dataset del que proviene el filtro
        /// </summary>
        DataSet dsl;

        /// <summary>
        /// Rejilla cuyas columnas se configuran
        /// </summary>
        Infragistics.Win.UltraWinGrid.UltraGrid dvl;
        /// <summary>
        /// Ventala padre
        /// </summary>
        Form ventana;

        /// <summary>
        /// Tipo de dato
        /// </summary>
        enum TipoDato
        {
            /// <summary>
            /// Cadena
            /// </summary>
            Cadena,

            /// <summary>
            /// Fecha
            /// </summary>
            Fecha,

            /// <summary>
            /// Moneda
            /// </summary>
            Moneda
        };

        /// <summary>
        /// Struc usado para manejar la lista de columnas
        /// </summary>
        struct columnaGrid
        {
            /// <summary>
            /// nombre en base de datos de la columna
            /// </summary>
            public string nombreBD;
            /// <summary>
            /// titulo de la columna
            /// </summary>
            public string titulo;
            /// <summary>
            /// tipo de la columna
            /// </summary>
            public string tipo;
            /// <summary>
            /// dato de la columna
            /// </summary>
            public TipoDato dato;
            /// <summary>
            /// Clase de Columna
            /// </summary>
            public string clase;

            public override string ToString()
            {
                return titulo;
            }
        };

        /// <summary>
        /// nombre de la tabla
        /// </summary>
        string nomtabla;
        #endregion

        /// <summary>
        /// constructor del formulario
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="dv"></param>
        /// <param name="ven"></param>
        /// <param name="ntabla"></param>
        public frmSelectorColumnas(DataSet ds,
            Infragistics.Win.UltraWinGrid.UltraGrid dv, Form ven, string ntabla)
        {
            InitializeComponent();

            dsl = ds;
            dvl = dv;
            ventana = ven;
            nomtabla = ntabla;
              
        }

        public frmSelectorColumnas(DataSet ds,
            System.Windows.Forms.DataGridView dv, Form ven, string ntabla)
        {            
            InitializeComponent();
        }
        
        private void frmSelectorColumnas_Load(object sender, EventArgs e)
        {
            cargarColumnasDs(nomtabla);

            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn Col in dvl.DisplayLayout.Bands[0].Columns)
            {
                if (dsl.Tables[nomtabla].Columns[Col.Key] != null)
                {
                    if (!Col.Hidden)
                    {
                        System.Data.DataColumn columnaDs = dsl.Tables[nomtabla].Columns[Col.Key];
                        columnaGrid columna = new columnaGrid();
                        columna.nombreBD = Col.Key;
                        columna.titulo = Col.Header.Caption;
                        columna.tipo = columnaDs.ColumnMapping.ToString();
                        columna.clase = Col.DataType.ToString();
                        if (columnaDs.DataType == typeof(double) || columnaDs.DataType == typeof(decimal))
                        {
                            columna.dato = TipoDato.Moneda;
                        }
                        else if (columnaDs.DataType == typeof(DateTime))
                        {
                            columna.dato = TipoDato.Fecha;
                        }
                        else
                        {
                            columna.dato = TipoDato.Cadena;
                        }

                        listaCamposVisibles.Items.Add(columna);
                    }
                }
            }

            //Activo el autofiltro si lo tengo predeterminado
            if (dvl.DisplayLayout.Override.AllowRowFiltering == Infragistics.Win.DefaultableBoolean.True)
                chkAutofiltro.Checked = true;
            else
                chkAutofiltro.Checked = false;
        }

        private void cargarColumnasDs(string tabla)
        {
            columnaGrid columna;
            TablasDS tablaconf = new TablasDS();
            TablasCN.obtenerTabla(tablaconf, dsl.Tables[tabla].TableName);
            for (int i = 0; i < dsl.Tables[tabla].Columns.Count; i++)
            {
                if (TablasCN.Columaconfigurable(tablaconf, dsl.Tables[tabla].Columns[i].ColumnName))
                {
                    if (CampoNoSeleccionado(dsl.Tables[tabla].Columns[i].ColumnName))
                    {
                        columna.nombreBD = dsl.Tables[tabla].Columns[i].ColumnName;
                        columna.titulo = TablasCN.obtenerColuma(tablaconf, dsl.Tables[tabla].Columns[i].ColumnName);
                        columna.tipo = dsl.Tables[tabla].Columns[i].ColumnMapping.ToString();
                        columna.clase = dsl.Tables[tabla].Columns[i].DataType.ToString();
                        if (dsl.Tables[tabla].Columns[i].DataType == typeof(double) || dsl.Tables[tabla].Columns[i].DataType == typeof(decimal))
                        {
                            columna.dato = TipoDato.Moneda;
                        }
                        else if (dsl.Tables[tabla].Columns[i].DataType == typeof(DateTime))
                        {
                            columna.dato = TipoDato.Fecha;
                        }
                        else
                        {
                            columna.dato = TipoDato.Cadena;
                        }

                        listaCampos.Items.Add(columna);
                    }
                }
            }
        }

        /// <summary>
        /// Verifica que un campo no esté seleccionado
        /// </summary>
        /// <param name="sCampoBBDDNombre"></param>
        /// <returns></returns>
        private bool CampoNoSeleccionado(string sCampoBBDDNombre)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn Col in dvl.DisplayLayout.Bands[0].Columns)
            {
                if (Col.Key == sCampoBBDDNombre)
                {
                    if (!Col.Hidden) return false;
                }
            }
            return true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (listaCampos.SelectedIndex > -1)
            {
                listaCamposVisibles.Items.Add(listaCampos.SelectedItem);
                listaCampos.Items.RemoveAt(listaCampos.SelectedIndex);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (listaCamposVisibles.SelectedIndex > -1)
            {
                listaCampos.Items.Add(listaCamposVisibles.SelectedItem);
                listaCamposVisibles.Items.RemoveAt(listaCamposVisibles.SelectedIndex);
            }
        }

        private void listaCampos_DoubleClick(object sender, EventArgs e)
        {
            btnAdd_Click(sender, e);
        }

        private void listaCamposVisibles_DoubleClick(object sender, EventArgs e)
        {
            btnRemove_Click(sender, e);
        }

        private void guardaRegilla()
        {
            string sTituloConfiguracionRejilla = InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);

            if (sTituloConfiguracionRejilla != "")
            {
                ConfiguracionRejillaDS confdata = new ConfiguracionRejillaDS();


                byte[] b = FuncionesComponentes.escribeXMLinfragistics(dvl);
                TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuarioDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                TiendaDatos.UsuarioDS usuarioDS = new TiendaDatos.UsuarioDS();
                usuarioDA.FillByLogin(usuarioDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                confdata.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(this.ventana.Name, this.dvl.Name, chpredeterminada.Checked, b, sTituloConfiguracionRejilla, usuarioDS.ERP_USUARIO[0].usuario_id);
                ConfiguracionRejillaCN.guardarConfiguracion(confdata);

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {


            actualizaDvl();


            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Actualiza la rejilla para ver las columnes seleccionadas
        /// </summary>
        public void actualizaDvl()
        {
            int j = 0;
            for (j = 0; j < listaCamposVisibles.Items.Count; j++)
            {

                dvl.DisplayLayout.Bands[0].Columns[((columnaGrid)listaCamposVisibles.Items[j]).nombreBD].Hidden = false;

                dvl.DisplayLayout.Bands[0].Columns[((columnaGrid)listaCamposVisibles.Items[j]).nombreBD].Header.Caption = ((columnaGrid)listaCamposVisibles.Items[j]).titulo;
            }

            j = 0;
            for (j = 0; j < listaCampos.Items.Count; j++)
            {

                dvl.DisplayLayout.Bands[0].Columns[((columnaGrid)listaCampos.Items[j]).nombreBD].Hidden = true;
            }

            //AUTOFILTRO
            if (chkAutofiltro.Checked)
                dvl.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            else
                dvl.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
        }

        private void cambiarNombreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listaCamposVisibles.SelectedIndex > -1)
            {
                columnaGrid cGrid = (columnaGrid)listaCamposVisibles.SelectedItem;

                cGrid.titulo = InputBox.showInputBox("Cambiar nombre", "Introduzca el nuevo nombre para el campo", ((columnaGrid)listaCamposVisibles.SelectedItem).titulo, 50, false, false, false, false);

                listaCamposVisibles.Items[listaCamposVisibles.SelectedIndex] = cGrid;


                TablasDS tablasGrids = new TablasDS();
                if (TablasCN.existeTabla(tablasGrids, dsl.Tables[nomtabla].TableName))
                {
                    if (TablasCN.existeColumna(tablasGrids, cGrid.nombreBD))
                    {
                        TablasDS.ERP_COLUMNAS_TABLARow rowcolumna = TablasCN.obtenerColumaRow(tablasGrids, cGrid.nombreBD);
                        if (rowcolumna != null)
                        {
                            rowcolumna.columna_descripcion = cGrid.titulo;
                            if (MessageBox.Show("¿Desea que el usuario pueda seleccionar la columna seleccionada?", "Visivilidad de columnas", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                rowcolumna.columna_mostrar = true;
                            }
                            else
                            {
                                rowcolumna.columna_mostrar = false;
                            }
                            TablasCN.guardarTabla(tablasGrids);
                        }
                    }
                    else
                    {
                        TablasCN.nuevaColumna(tablasGrids, int.Parse(tablasGrids.ERP_TABLAS.Rows[0][tablasGrids.ERP_TABLAS.tabla_idColumn].ToString()), cGrid.titulo, cGrid.nombreBD);
                        TablasCN.guardarTabla(tablasGrids);
                    }
                }
                else
                {
                    TablasDS tablas = new TablasDS();
                    TablasCN.nuevaTabla(tablas, dsl.Tables[nomtabla].TableName);
                    TablasCN.guardarTabla(tablas);

                    TablasCN.nuevaColumna(tablas, int.Parse(tablas.ERP_TABLAS.Rows[0][tablas.ERP_TABLAS.tabla_idColumn].ToString()), cGrid.titulo, cGrid.nombreBD);
                    TablasCN.guardarTabla(tablas);
                }
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (listaCamposVisibles.SelectedIndex > -1)
            {
                if (listaCamposVisibles.SelectedIndex > 0)
                {
                    columnaGrid temp = new columnaGrid();
                        temp = (columnaGrid)listaCamposVisibles.Items[listaCamposVisibles.SelectedIndex];
                        int i = listaCamposVisibles.SelectedIndex - 1;
                        listaCamposVisibles.Items.Insert(i, temp);
                        listaCamposVisibles.Items.RemoveAt(listaCamposVisibles.SelectedIndex);
                        listaCamposVisibles.SelectedIndex = i;
                }
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            if (listaCamposVisibles.SelectedIndex > -1)
            {
                if (listaCamposVisibles.SelectedIndex < listaCamposVisibles.Items.Count - 1)
                {
                    int j = 0;
                    int i = listaCamposVisibles.SelectedIndex;
                    j = listaCamposVisibles.SelectedIndex + 2;
                    columnaGrid temp = new columnaGrid();
                    temp = (columnaGrid)listaCamposVisibles.Items[listaCamposVisibles.SelectedIndex];
                    listaCamposVisibles.Items.Insert(j, temp);
                    listaCamposVisibles.Items.RemoveAt(i);
                    if ((j - i) == 2)
                    {
                        j--;
                    }
                    listaCamposVisibles.SelectedIndex = j;
                }
            }
        }

        private void frmSelectorColumnas_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void frmSelectorColumnas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                this.btnAceptar_Click(sender, e);
            }
        }

        private void SeleccionTexto(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Length > 0)
            {
                ((TextBox)sender).SelectionStart = 0;
                ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
            }
        }

        private void listaCamposVisibles_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region C
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(galriVik.Genericas.frmSelectorColumnas));
            this.listaCampos = new System.Windows.Forms.ListBox();
            this.listaCamposVisibles = new System.Windows.Forms.ListBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cambiarNombreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chguardar = new System.Windows.Forms.CheckBox();
            this.chpredeterminada = new System.Windows.Forms.CheckBox();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.chkAutofiltro = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.chkAutofiltro);
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(this.listaCampos);
            this.gradientPanel1.Controls.Add(this.chguardar);
            this.gradientPanel1.Controls.Add(this.chpredeterminada);
            this.gradientPanel1.Controls.Add(this.btnAdd);
            this.gradientPanel1.Controls.Add(this.listaCamposVisibles);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.btnDown);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.btnRemove);
            this.gradientPanel1.Controls.Add(this.btnUp);
            this.gradientPanel1.Size = new System.Drawing.Size(484, 367);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.btnUp, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnRemove, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnDown, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.listaCamposVisibles, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnAdd, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chpredeterminada, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chguardar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.listaCampos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkAutofiltro, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(484, 33);
            this.lblTitulo.Text = "Seleccione las columnas que desea mostrar";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(484, 367);
            // 
            // listaCampos
            // 
            this.listaCampos.AllowDrop = true;
            this.listaCampos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listaCampos.ForeColor = System.Drawing.Color.Navy;
            this.listaCampos.FormattingEnabled = true;
            this.listaCampos.Location = new System.Drawing.Point(10, 59);
            this.listaCampos.Name = "listaCampos";
            this.listaCampos.Size = new System.Drawing.Size(191, 134);
            this.listaCampos.Sorted = true;
            this.listaCampos.TabIndex = 0;
            this.listaCampos.DoubleClick += new System.EventHandler(this.listaCampos_DoubleClick);
            // 
            // listaCamposVisibles
            // 
            this.listaCamposVisibles.AllowDrop = true;
            this.listaCamposVisibles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listaCamposVisibles.ContextMenuStrip = this.contextMenuStrip1;
            this.listaCamposVisibles.ForeColor = System.Drawing.Color.Navy;
            this.listaCamposVisibles.FormattingEnabled = true;
            this.listaCamposVisibles.Location = new System.Drawing.Point(249, 59);
            this.listaCamposVisibles.Name = "listaCamposVisibles";
            this.listaCamposVisibles.Size = new System.Drawing.Size(182, 134);
            this.listaCamposVisibles.TabIndex = 1;
            this.listaCamposVisibles.DoubleClick += new System.EventHandler(this.listaCamposVisibles_DoubleClick);
            this.listaCamposVisibles.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listaCamposVisibles_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cambiarNombreToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(165, 26);
            // 
            // cambiarNombreToolStripMenuItem
            // 
            this.cambiarNombreToolStripMenuItem.Name = "cambiarNombreToolStripMenuItem";
            this.cambiarNombreToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.cambiarNombreToolStripMenuItem.Text = "Cambiar nombre";
            this.cambiarNombreToolStripMenuItem.Click += new System.EventHandler(this.cambiarNombreToolStripMenuItem_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(207, 106);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(36, 41);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.Location = new System.Drawing.Point(207, 153);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(36, 41);
            this.btnRemove.TabIndex = 3;
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
            this.btnUp.Location = new System.Drawing.Point(437, 59);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(36, 41);
            this.btnUp.TabIndex = 4;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.Image")));
            this.btnDown.Location = new System.Drawing.Point(437, 106);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(36, 41);
            this.btnDown.TabIndex = 5;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Ocultas";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(246, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Visibles";
            // 
            // chguardar
            // 
            this.chguardar.AutoSize = true;
            this.chguardar.Checked = true;
            this.chguardar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chguardar.Location = new System.Drawing.Point(249, 316);
            this.chguardar.Name = "chguardar";
            this.chguardar.Size = new System.Drawing.Size(65, 17);
            this.chguardar.TabIndex = 10;
            this.chguardar.Text = "Guardar";
            this.chguardar.UseVisualStyleBackColor = true;
            this.chguardar.Visible = false;
            // 
            // chpredeterminada
            // 
            this.chpredeterminada.AutoSize = true;
            this.chpredeterminada.Location = new System.Drawing.Point(329, 316);
            this.chpredeterminada.Name = "chpredeterminada";
            this.chpredeterminada.Size = new System.Drawing.Size(102, 17);
            this.chpredeterminada.TabIndex = 11;
            this.chpredeterminada.Text = "Predeterminada";
            this.chpredeterminada.UseVisualStyleBackColor = true;
            this.chpredeterminada.Visible = false;
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 338);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(484, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 73;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(89, 26);
            this.bAceptar.Text = "F3 Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // chkAutofiltro
            // 
            this.chkAutofiltro.Location = new System.Drawing.Point(13, 240);
            this.chkAutofiltro.Name = "chkAutofiltro";
            this.chkAutofiltro.Size = new System.Drawing.Size(120, 20);
            this.chkAutofiltro.TabIndex = 74;
            this.chkAutofiltro.Text = "Activar autofiltro";
            // 
            // frmSelectorColumnas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(484, 367);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectorColumnas";
            this.Text = "Seleccione las columnas que desea mostrar";
            this.Titulo = "Seleccione las columnas que desea mostrar";
            this.Load += new System.EventHandler(this.frmSelectorColumnas_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSelectorColumnas_KeyUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmSelectorColumnas_PreviewKeyDown);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ListBox listaCampos;
        private System.Windows.Forms.ListBox listaCamposVisibles;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cambiarNombreToolStripMenuItem;
        private System.Windows.Forms.CheckBox chguardar;
        private System.Windows.Forms.CheckBox chpredeterminada;
        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutofiltro;
    }
}
