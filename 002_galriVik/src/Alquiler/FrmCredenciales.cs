/*
 * Runs a small dialog that collects, for one client, an accreditation code plus a date and time,
 * and hands them back to the caller through public fields. The constructor stores the client code,
 * and Load fills the date and time with the current moment and decides which rows are shown.
 * Leaving the code box, or pressing Enter in it, looks up the distributor with that fiscal
 * identification and checks it against the client, setting Acreditado and the name box. The add
 * button can create and link a distributor first. Accepting stores Fecha and Hora and closes with
 * OK.
 */
namespace galriVik.Alquiler
{
    using ControlFormulario;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using BusinessObjects;
    using TiendaNegocio;
    using DevExpress.XtraEditors;
    using EntitySpaces.Interfaces;
    using TiendaComun;
    using galriVik;
    using KeyData = TiendaComun.KeyData;
    using Resource22 = galriVik.Resource22;

    public class FrmCredenciales : FormBase
    {
        /// <summary>
        /// Result for the caller: the accepted distributor's id, or -1 whenever no accreditation
        /// passed every check in editacredita_Validated or the panel was hidden on accept.
        /// </summary>
        public int Acreditado = -1;
        /// <summary>
        /// Client code passed to the constructor; the accreditation lookup filters the
        /// distributor-client link on it, and bInfo_Click writes it into new links.
        /// </summary>
        private string cliente;
        private IContainer components = null;
        private System.Windows.Forms.BindingNavigator eRP_OPORTUNIDADBindingNavigator;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        /// <summary>
        /// Set on accept only while the accreditation panel is visible, as the editor's displayed
        /// text rather than a parsed value; Hora works the same way.
        /// </summary>
        public string Fecha = "";
        public string Hora = "";
        public int estado = -1;
        private System.Windows.Forms.Panel panelAcreditacion;
        private System.Windows.Forms.TextBox editacredita;
        private System.Windows.Forms.ComboBox comboBoxEstadoAlquiler;
        private TextBox edtnom;
        private TimeEdit timeEdit;
        private DateEdit dateEditFecha;
        private System.Windows.Forms.Label labelestado;
        private System.Windows.Forms.Label labeldesicion;
        private System.Windows.Forms.Label labelacre;
        private Button bInfo;
        private int modo;

        /// <summary>
        /// InitializeComponent must run first so the controls exist before anything else touches
        /// them.
        /// </summary>
        public FrmCredenciales(string codigo_clt, int _modo)
        {
            this.InitializeComponent();
            this.Inicializar_Combo_Estados();
            this.cliente = codigo_clt;
            this.modo = _modo;
        }

        private void Inicializar_Combo_Estados()
        {
          
        }

       
       
        private void FrmCredenciales_Load(object sender, EventArgs e)
        {
            // Converting the short date string back to a DateTime drops the time of day, leaving
            // today at midnight in the date editor.
            this.dateEditFecha.DateTime = Convert.ToDateTime(DateTime.Now.ToShortDateString());

            string horas = DateTime.Now.Hour.ToString();
            string minutos = DateTime.Now.Minute.ToString();
            // Rebuilds the current time from hour and minute with seconds fixed at zero, so
            // 14:07:39 becomes "14:7:00".
            this.timeEdit.Time = DateTime.Parse(horas + ":" + minutos + ":00");

            this.modo = 1;

            if (this.modo == 0)
            {
                this.labelestado.Visible = true;
                this.comboBoxEstadoAlquiler.Visible = true;
                this.comboBoxEstadoAlquiler.SelectedValue =AlquilerCN.devuelve_estado_defecto();

                if (AlquilerCN.Es_Estado_Entregado(AlquilerCN.devuelve_estado_defecto()))
                {
                    this.panelAcreditacion.Visible = true;
                }
             
            }
            else
            {
                this.Text = "Registro de Credenciales";
                this.Titulo = "Registro de Credenciales";
                // Mode 1 moves the accreditation panel up to where the hidden state combo sits;
                // any other nonzero mode does the same and relabels the date row for a return
                // instead of a delivery.
                if (this.modo == 1)
                {
                    this.panelAcreditacion.Visible = true;
                    this.panelAcreditacion.Location = new Point(0, this.comboBoxEstadoAlquiler.Location.Y);
                }
                else
                {
                    this.panelAcreditacion.Visible = true;
                    this.panelAcreditacion.Location = new Point(0, this.comboBoxEstadoAlquiler.Location.Y);
                    this.labeldesicion.Text = "Devolución";
                }
            }
        }

        private void comboBoxEstadoAlquiler_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only while the combo is enabled, showing the accreditation panel for a
            // delivered state and hiding it for any other.
            if (this.comboBoxEstadoAlquiler.Enabled)
            {
                if (AlquilerCN.Es_Estado_Entregado((int)this.comboBoxEstadoAlquiler.SelectedValue))
                {
                    this.panelAcreditacion.Visible = true;
                }
                else this.panelAcreditacion.Visible = false;
            }
        }

        private void editacredita_Validating(object sender, CancelEventArgs e)
        {
            if (this.editacredita.Text != "")
            {
            }
        }

        private void editacredita_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks '-' and '.' keystrokes so they never reach the code box.
            if ((e.KeyChar == '-') | (e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }

        private void editacredita_Validated(object sender, EventArgs e)
        {
            // An empty box only resets the result and the name; the other branches query the
            // database.
            if (editacredita.Text.Trim() != "")
            {
                ErpDistribuidores terceros = new ErpDistribuidores();
                // Only the first distributor with that fiscal identification is loaded, so a
                // duplicate identification is never seen here.
                terceros.Query.es.Top = 1;
                terceros.Query.Where(terceros.Query.DistribuidorIdentificacionFiscal == editacredita.Text.Trim());
                if (terceros.Query.Load())
                {
                    //Comprobamos que el tercero pertenezca como acreditación al cliente
                    ErpDistribuidoresClientes relacion = new ErpDistribuidoresClientes();
                    
                    // The distributor must be linked to this client; without a link row it is
                    // rejected before being tested as deactivated or authorized.
                    relacion.Query.Where(relacion.Query.CodigoClt == this.cliente & relacion.Query.TerceroFk == terceros.DistribuidorId.GetValueOrDefault());
                    if (relacion.Query.Load())
                    {
                        if (terceros.DistribuidorDesactivado.GetValueOrDefault())
                        {
                            MessageBox.Show("La Acreditación Pertenece a un Tercero Desactivado");
                            this.edtnom.Text = "";
                            editacredita.Text = "";
                            editacredita.Focus();
                            Acreditado = -1;
                        }
                        else
                        {
                            // Authorization is a property of the distributor's type, so a type id
                            // missing from the types table is reported as a configuration error
                            // rather than as unauthorized.
                            ErpTiposTerceros tipo = new ErpTiposTerceros();
                            if (!tipo.LoadByPrimaryKey(terceros.DistribuidorTipo.GetValueOrDefault()))
                            {
                                MessageBox.Show("Error de configuracion de tipos de terceros");
                                this.edtnom.Text = "";
                                editacredita.Text = "";
                                editacredita.Focus();
                                Acreditado = -1;
                            }
                            else
                            {
                                if (!tipo.Autorizado.GetValueOrDefault())
                                {
                                    MessageBox.Show("La Acreditación Pertenece a un Tercero No Marcado como Autorizado");
                                    this.edtnom.Text = "";
                                    editacredita.Text = "";
                                    editacredita.Focus();
                                    Acreditado = -1;
                                }
                                else
                                {
                                    // Only here, after the link, active and authorized checks all
                                    // pass, does Acreditado receive a real id; each failure branch
                                    // clears both boxes, refocuses the code box and sets -1.
                                    this.edtnom.Text = terceros.DistribuidorNombreComercial;
                                    Acreditado = terceros.DistribuidorId.GetValueOrDefault();                        
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("La Acreditación no Pertenece al Cliente Seleccionado");
                        this.edtnom.Text = "";
                        editacredita.Text = "";
                        editacredita.Focus();
                        Acreditado = -1;
                    }

                }
                else
                {
                    MessageBox.Show("Ningún Tercero dispone de esa acreditación");
                    Acreditado = -1;
                    this.edtnom.Text = "";
                    editacredita.Text = "";
                    editacredita.Focus();
                }
            }
            else
            {
                Acreditado = -1;
                this.edtnom.Text = "";
            }
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            // Form.Validate runs validation for the focused control first, so a code still being
            // typed is checked before the dialog can close.
            if (!Validate()) return;

            if (!panelAcreditacion.Visible)
            {
                this.Acreditado = -1;
            }
            else
            {
                try
                {
                    // Only checks that date and time text together parse; the parsed value is
                    // discarded and the raw text is stored below.
                    DateTime dt = DateTime.Parse(dateEditFecha.Text +" " +timeEdit.Text);
                }
                catch
                {
                    MessageBox.Show("La fecha es incorrecta");
                    return;
                }

                this.Fecha = dateEditFecha.Text;
                this.Hora = timeEdit.Text;
            }


            // OK is returned even when Acreditado is -1, so the caller has to check it.
            DialogResult = DialogResult.OK;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void FrmCredenciales_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                base.Close();
            }
            // KeyData.tguarda without Ctrl acts like the accept button; Escape closes without
            // setting a result.
            if ((e.KeyCode == KeyData.tguarda) && !e.Control)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
        }

        private void dateEditFecha_Validating(object sender, CancelEventArgs e)
        {
            // An empty date falls back to now, time of day included, unlike Load, which uses
            // midnight.
            if (this.dateEditFecha.Text.Trim() == "") this.dateEditFecha.DateTime = DateTime.Now;
        }

        private void bInfo_Click(object sender, EventArgs e)
        {
            //Crear un nuevo acreditador para este cliente
            Distribuidores.frmDatosDistribuidores frm_ = new Distribuidores.frmDatosDistribuidores();
            // Opens the distributor editor in its authorizing setup; its id_dis field stays
            // readable after Dispose and is -1 when no distributor came back.
            frm_.autoriza = true;
            frm_.ShowDialog();
            frm_.Dispose();

            if (frm_.id_dis != -1)
            {
                //Por si no esta relacionado todavia se relaciona
                ErpDistribuidoresClientes clienteAcredita = new ErpDistribuidoresClientes();
                // A link row between this client and the returned distributor is added and saved
                // every time, marked as not the default.
                clienteAcredita.AddNew();
                clienteAcredita.CodigoClt = this.cliente;
                clienteAcredita.TerceroFk = frm_.id_dis;
                clienteAcredita.PorDefecto = false;
                clienteAcredita.Save();

                ErpDistribuidores distA = new ErpDistribuidores();
                distA.LoadByPrimaryKey(frm_.id_dis);
                if (distA.DistribuidorIdentificacionFiscal != null)
                {
                    this.editacredita.Text = distA.DistribuidorIdentificacionFiscal;
                    // Puts the new distributor's fiscal identification in the box and runs the
                    // same checks as leaving the field, so Acreditado and the name follow the
                    // usual rules.
                    editacredita_Validated(sender, new EventArgs());
                }
            }
            this.editacredita.Focus();
        }

        private void editacredita_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the lookup at once, without waiting for focus to leave the box.
                editacredita_Validated(sender, new EventArgs());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the state combo, its label and the accreditation panel start hidden,
        /// and Load decides what appears; bInfo has CausesValidation off, so clicking it does not
        /// first validate the code box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCredenciales));
            this.eRP_OPORTUNIDADBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.comboBoxEstadoAlquiler = new System.Windows.Forms.ComboBox();
            this.panelAcreditacion = new System.Windows.Forms.Panel();
            this.bInfo = new System.Windows.Forms.Button();
            this.labeldesicion = new System.Windows.Forms.Label();
            this.labelacre = new System.Windows.Forms.Label();
            this.timeEdit = new DevExpress.XtraEditors.TimeEdit();
            this.dateEditFecha = new DevExpress.XtraEditors.DateEdit();
            this.edtnom = new System.Windows.Forms.TextBox();
            this.editacredita = new System.Windows.Forms.TextBox();
            this.labelestado = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).BeginInit();
            this.eRP_OPORTUNIDADBindingNavigator.SuspendLayout();
            this.panelAcreditacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.labelestado);
            this.gradientPanel1.Controls.Add(this.panelAcreditacion);
            this.gradientPanel1.Controls.Add(this.comboBoxEstadoAlquiler);
            this.gradientPanel1.Controls.Add(this.eRP_OPORTUNIDADBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(494, 182);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_OPORTUNIDADBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxEstadoAlquiler, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelAcreditacion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelestado, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(494, 33);
            this.lblTitulo.Text = "Datos Alquiler";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(494, 182);
            // 
            // eRP_OPORTUNIDADBindingNavigator
            // 
            this.eRP_OPORTUNIDADBindingNavigator.AddNewItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.CountItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.DeleteItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_OPORTUNIDADBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_OPORTUNIDADBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_OPORTUNIDADBindingNavigator.Location = new System.Drawing.Point(0, 153);
            this.eRP_OPORTUNIDADBindingNavigator.MoveFirstItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveLastItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveNextItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MovePreviousItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Name = "eRP_OPORTUNIDADBindingNavigator";
            this.eRP_OPORTUNIDADBindingNavigator.PositionItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Size = new System.Drawing.Size(494, 29);
            this.eRP_OPORTUNIDADBindingNavigator.TabIndex = 30;
            this.eRP_OPORTUNIDADBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = global::galriVik.Properties.Resources.media_floppy;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(89, 26);
            this.bAceptar.Text = "F3 Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator1.Visible = false;
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Visible = false;
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // comboBoxEstadoAlquiler
            // 
            this.comboBoxEstadoAlquiler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEstadoAlquiler.FormattingEnabled = true;
            this.comboBoxEstadoAlquiler.Items.AddRange(new object[] {
            "Delegación",
            "Obra"});
            this.comboBoxEstadoAlquiler.Location = new System.Drawing.Point(97, 54);
            this.comboBoxEstadoAlquiler.Name = "comboBoxEstadoAlquiler";
            this.comboBoxEstadoAlquiler.Size = new System.Drawing.Size(357, 21);
            this.comboBoxEstadoAlquiler.TabIndex = 155;
            this.comboBoxEstadoAlquiler.TabStop = false;
            this.comboBoxEstadoAlquiler.Visible = false;
            this.comboBoxEstadoAlquiler.SelectedIndexChanged += new System.EventHandler(this.comboBoxEstadoAlquiler_SelectedIndexChanged);
            // 
            // panelAcreditacion
            // 
            this.panelAcreditacion.Controls.Add(this.bInfo);
            this.panelAcreditacion.Controls.Add(this.labeldesicion);
            this.panelAcreditacion.Controls.Add(this.labelacre);
            this.panelAcreditacion.Controls.Add(this.timeEdit);
            this.panelAcreditacion.Controls.Add(this.dateEditFecha);
            this.panelAcreditacion.Controls.Add(this.edtnom);
            this.panelAcreditacion.Controls.Add(this.editacredita);
            this.panelAcreditacion.Location = new System.Drawing.Point(0, 77);
            this.panelAcreditacion.Name = "panelAcreditacion";
            this.panelAcreditacion.Size = new System.Drawing.Size(494, 65);
            this.panelAcreditacion.TabIndex = 157;
            this.panelAcreditacion.Visible = false;
            // 
            // bInfo
            // 
            this.bInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bInfo.CausesValidation = false;
            this.bInfo.Image = global::galriVik.Resource22.list_add;
            this.bInfo.Location = new System.Drawing.Point(457, 8);
            this.bInfo.Margin = new System.Windows.Forms.Padding(0);
            this.bInfo.Name = "bInfo";
            this.bInfo.Size = new System.Drawing.Size(22, 23);
            this.bInfo.TabIndex = 164;
            this.bInfo.TabStop = false;
            this.bInfo.UseVisualStyleBackColor = true;
            this.bInfo.Click += new System.EventHandler(this.bInfo_Click);
            // 
            // labeldesicion
            // 
            this.labeldesicion.AutoSize = true;
            this.labeldesicion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labeldesicion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labeldesicion.Location = new System.Drawing.Point(19, 39);
            this.labeldesicion.Name = "labeldesicion";
            this.labeldesicion.Size = new System.Drawing.Size(47, 13);
            this.labeldesicion.TabIndex = 163;
            this.labeldesicion.Text = "Entrega:";
            // 
            // labelacre
            // 
            this.labelacre.AutoSize = true;
            this.labelacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelacre.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelacre.Location = new System.Drawing.Point(19, 12);
            this.labelacre.Name = "labelacre";
            this.labelacre.Size = new System.Drawing.Size(69, 13);
            this.labelacre.TabIndex = 162;
            this.labelacre.Text = "Acreditación:";
            // 
            // timeEdit
            // 
            this.timeEdit.EditValue = new System.DateTime(2016, 2, 10, 0, 0, 0, 0);
            this.timeEdit.Location = new System.Drawing.Point(185, 36);
            this.timeEdit.Name = "timeEdit";
            this.timeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEdit.Size = new System.Drawing.Size(70, 20);
            this.timeEdit.TabIndex = 160;
            // 
            // dateEditFecha
            // 
            this.dateEditFecha.EditValue = null;
            this.dateEditFecha.Location = new System.Drawing.Point(97, 36);
            this.dateEditFecha.Name = "dateEditFecha";
            this.dateEditFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFecha.Size = new System.Drawing.Size(82, 20);
            this.dateEditFecha.TabIndex = 159;
            this.dateEditFecha.Validating += new System.ComponentModel.CancelEventHandler(this.dateEditFecha_Validating);
            // 
            // edtnom
            // 
            this.edtnom.Location = new System.Drawing.Point(185, 9);
            this.edtnom.Name = "edtnom";
            this.edtnom.Size = new System.Drawing.Size(269, 21);
            this.edtnom.TabIndex = 158;
            this.edtnom.TabStop = false;
            this.edtnom.Tag = "I";
            // 
            // editacredita
            // 
            this.editacredita.Location = new System.Drawing.Point(97, 9);
            this.editacredita.Name = "editacredita";
            this.editacredita.Size = new System.Drawing.Size(81, 21);
            this.editacredita.TabIndex = 0;
            this.editacredita.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editacredita_KeyPress);
            this.editacredita.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editacredita_KeyUp);
            this.editacredita.Validating += new System.ComponentModel.CancelEventHandler(this.editacredita_Validating);
            this.editacredita.Validated += new System.EventHandler(this.editacredita_Validated);
            // 
            // labelestado
            // 
            this.labelestado.AutoSize = true;
            this.labelestado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelestado.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelestado.Location = new System.Drawing.Point(8, 57);
            this.labelestado.Name = "labelestado";
            this.labelestado.Size = new System.Drawing.Size(80, 13);
            this.labelestado.TabIndex = 158;
            this.labelestado.Text = "Estado Alquiler:";
            this.labelestado.Visible = false;
            // 
            // FrmCredenciales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 182);
            this.Name = "FrmCredenciales";
            this.Text = "Datos Alquiler";
            this.Titulo = "Datos Alquiler";
            this.Load += new System.EventHandler(this.FrmCredenciales_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmCredenciales_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).EndInit();
            this.eRP_OPORTUNIDADBindingNavigator.ResumeLayout(false);
            this.eRP_OPORTUNIDADBindingNavigator.PerformLayout();
            this.panelAcreditacion.ResumeLayout(false);
            this.panelAcreditacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
