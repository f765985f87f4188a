/*
 * A Windows Forms dialog that applies one change at a time to every service id given to its
 * constructor: a new state, a new owner, or a new price. Each "Ejec." button first runs
 * Validate(), then passes a worker method to Funciones_Estandar.Ejecuta_Funcion_Con_Carga together
 * with a wait message and a confirmation question. Each worker loads every service by primary key,
 * edits it and saves it. The optional client and description lists are matched to the services by
 * index and are used only in the price warning. When KeyData.Soy_Extintor is set, the owner panel
 * is shown and a state change also updates the billable flag on current due records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TiendaComun;
using BusinessObjects;
using galriVik.Genericas;
using EntitySpaces.Interfaces;
using DevExpress.XtraEditors;
using TiendaNegocio;
using TiendaNegocioAlmacen;

namespace galriVik.Servicios
{
    public class FrmCambiosGlobalesServicios : ControlFormulario.FormBase
    {
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.ToolStripButton bBuscar;
        /// <summary>
        /// Primary keys of the services to change; every worker walks this list in order.
        /// </summary>
        System.Collections.Generic.List<int> servicios = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Client names parallel to servicios by index, used only to build the pending-quota
        /// warning in procesa_cambio_precio.
        /// </summary>
        System.Collections.Generic.List<string> clientes = new System.Collections.Generic.List<string>();
        System.Collections.Generic.List<string> DescServicios = new System.Collections.Generic.List<string>();


        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comboBoxEstado;
        private System.Windows.Forms.Panel panelpropietario;
        private DevExpress.XtraEditors.TextEdit editdespropietario;
        private DevExpress.XtraEditors.TextEdit editpropietario;
        private System.Windows.Forms.Button btnestado;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private DevExpress.XtraEditors.TextEdit Precio;
        private System.Windows.Forms.ToolStripButton btnsalir;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.TextEdit porcent;
        private System.Windows.Forms.RadioButton rbporcentaje;
        private System.Windows.Forms.RadioButton rbtotal;
        bool validando = false;

        /// <summary>
        /// The lists are stored as passed and replace the field initializers; clientes and
        /// DescServicios stay null when omitted, a case procesa_cambio_precio checks for.
        /// </summary>
        public FrmCambiosGlobalesServicios(System.Collections.Generic.List<int> _servicios, System.Collections.Generic.List<string> _clientes = null, System.Collections.Generic.List<string> _DescServicios = null)
        {
            InitializeComponent();
            servicios = _servicios;
            clientes = _clientes;
            DescServicios = _DescServicios;

        }
        /// <summary>
        /// An empty code is accepted without a lookup. Otherwise the code must match an ErpCliente
        /// by ClienteCodigo; on a miss both boxes are cleared and e.Cancel is set, which keeps
        /// focus here and makes Validate() fail in the button handlers.
        /// </summary>
        private void editpropietario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editpropietario.Text.Trim() != "")
            {
                ErpCliente q = new ErpCliente();
                q.Query.Where(q.Query.ClienteCodigo == editpropietario.Text);
                if (q.Query.Load())
                {
                    editdespropietario.Text = q.ClienteNombre;
                }
                else
                {
                    editpropietario.Text = "";
                    editdespropietario.Text = "";
                    MessageBox.Show("Error, propietario no válido");
                    editpropietario.Focus();
                    e.Cancel = true;
                }
            }
        }


        private void Inicializar_Combo_Apartado(int obra)
        {
        }
        /// <summary>
        /// Loads every state row; DisplayMember shows "nombre" and ValueMember "id", the id that
        /// procesa_elementos reads through SelectedValue.
        /// </summary>
        private void Inicializar_Combo_estado()
        {
            BusinessObjects.ErpEstadoServiciosCollection Cg = new ErpEstadoServiciosCollection();
            Cg.LoadAll();
            comboBoxEstado.DataSource = Cg;
            comboBoxEstado.DisplayMember = "nombre";
            comboBoxEstado.ValueMember = "id";
        }



        private void FrmCambiosGlobalesServicios_Load(object sender, EventArgs e)
        {
            // The owner panel, and with it the owner change, is reachable only in this mode.
            panelpropietario.Visible = KeyData.Soy_Extintor;
            Inicializar_Combo_estado();


        }




        private void btncancela_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Hidden in the designer; runs the same state change as btnestado but closes the form
        /// afterwards.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;

            galriVik.Genericas.Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Modificando Servicios, Por Favor Espere", procesa_elementos, "¿Estás seguro que deseas realizar los cambios en todos los servicios seleccionados?");
            Close();
        }

        /// <summary>
        /// One ErpServicios instance is reused for the whole loop. In extintor mode the chosen
        /// state's row decides the side effect: Mantenimiento false clears MarcaFacturable on the
        /// current due records, Mantenimiento true with Activado true sets it, and Mantenimiento
        /// true with Activado false leaves them alone. The due records are saved before the service
        /// itself.
        /// </summary>
        private void procesa_elementos()
        {
            ErpServicios q = new ErpServicios();
            for (int i = 0; i < servicios.Count; i++)
            {
                // Clears the previous iteration's query so that LoadByPrimaryKey starts from a
                // fresh query on the reused object.
                q.QueryReset();
                q.LoadByPrimaryKey(servicios[i]);
                // Convert.ToInt32 turns a null SelectedValue into 0.
                q.EstadoServiciosFk = Convert.ToInt32(comboBoxEstado.SelectedValue);

                if (KeyData.Soy_Extintor)
                {
                    ErpEstadoServicios est = new ErpEstadoServicios();
                    est.LoadByPrimaryKey(q.EstadoServiciosFk.GetValueOrDefault());
                    // A null Mantenimiento counts as false, so that state takes the clearing
                    // branch.
                    if (!est.Mantenimiento.GetValueOrDefault())
                    {
                        ErpVencimientosServiciosCollection VSC = new ErpVencimientosServiciosCollection();
                        // Only records of this service that are marked Actual are selected; both
                        // conditions must hold.
                        VSC.Query.Where(VSC.Query.ServicioCltFk == q.Id.GetValueOrDefault() & VSC.Query.Actual == true);
                        // Load returns false when no row matches, and then nothing is saved for
                        // the due records.
                        if (VSC.Query.Load())
                        {
                            foreach (ErpVencimientosServicios r in VSC)
                            {
                                r.MarcaFacturable = false;
                            }

                            VSC.Save();
                        }
                    }
                    else // veo el estado del servicio a cambiar..
                        if (est.Activado.GetValueOrDefault())
                    {
                        ErpVencimientosServiciosCollection VSC = new ErpVencimientosServiciosCollection();
                        VSC.Query.Where(VSC.Query.ServicioCltFk == q.Id.GetValueOrDefault() & VSC.Query.Actual == true);
                        if (VSC.Query.Load())
                        {
                            foreach (ErpVencimientosServicios r in VSC)
                            {
                                r.MarcaFacturable = true;

                            }

                            VSC.Save();
                        }

                    }


                }
                q.Save();
            }
        }

        /// <summary>
        /// Every selected service gets the same owner. The owner code is checked on each pass, and
        /// when it is empty the service is saved unchanged. button1_Click has already run
        /// Validate(), which rejects unknown codes, so the lookup is expected to find the client.
        /// </summary>
        private void procesa_cambio_propietario()
        {
            ErpServicios q = new ErpServicios();

            for (int i = 0; i < servicios.Count; i++)
            {
                q.QueryReset();
                q.LoadByPrimaryKey(servicios[i]);

                if (editpropietario.Text.Trim() != "")
                {
                    ErpCliente cli = new ErpCliente();

                    cli.Query.Where(cli.Query.ClienteCodigo == editpropietario.Text.Trim());
                    cli.Query.Load();
                    q.PropietarioFk = cli.ClienteId.Value;
                }


                q.Save();
            }
        }

        /// <summary>
        /// Works in two passes. The first pass builds a list of services that have a current, not
        /// yet invoiced due record. If that list is not empty, the user is asked, and answering No
        /// returns before any service is touched. The second pass then writes the new prices.
        /// </summary>
        private void procesa_cambio_precio()
        {
            string Servs = "";

            ErpServicios q = new ErpServicios();
            
            for (int i = 0; i < servicios.Count; i++)
            {
                ErpVencimientosServiciosCollection VS = new ErpVencimientosServiciosCollection();
                VS.Query.Where(VS.Query.Actual == true & VS.Query.ServicioCltFk == servicios[i] & VS.Query.Facturado == false);
                if (VS.Query.Load())
                {
                    // Lines are added only when both parallel lists exist and reach index i;
                    // without them Servs stays empty and no warning is shown.
                    if (DescServicios != null && clientes != null && DescServicios.Count > i && clientes.Count > i)
                        Servs += "Servicio:" + DescServicios[i] + "  Cliente:" + clientes[i] + Environment.NewLine;
                }
            }
            if (Servs != "")
            {
                if (mbox.msgbox("Los siguientes servicios tienen cuotas pendientes de facturar/cobrar , ¿Deseas Continuar?" + Environment.NewLine + Environment.NewLine + Servs, "Modificar Precio", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

            }
            for (int i = 0; i < servicios.Count; i++)
            {
                q.QueryReset();
                q.LoadByPrimaryKey(servicios[i]);

                // Precio Final sets the price directly. Porcentaje scales the stored price by 1 +
                // p/100; for example, with an EditValue of 10, aux is 1.10, and a price of 50
                // becomes 55.00.
                if (rbtotal.Checked)
                { q.Precio = decimal.Parse(Precio.EditValue.ToString()); }
                else
                {
                    decimal aux = 1 + decimal.Parse(porcent.EditValue.ToString()) / 100;
                    q.Precio = q.Precio * aux;
                }
                // PrecioFac is recomputed from the new price for each service, divided by the
                // number of instalments of its payment condition.
                q.PrecioFac = calcular_Precio_Fac(q.Precio.GetValueOrDefault(), q.FormaPagoFacFk.GetValueOrDefault());
                q.Save();
            }
        }

        /// <summary>
        /// Gets the next counter value inside its own transaction on the common connection string.
        /// Any exception rolls back an opened transaction and yields -1, so callers must treat -1
        /// as failure.
        /// </summary>
        private static int secuenciaDOC(TiendaComun.Enumerados.TipoContador contador, string sEjercicio)
        {
            int secuenciaActual = -1;
            System.Data.SqlClient.SqlTransaction tr = null;

            try
            {
                System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(TiendaComun.ConfigSQL.Comun);
                con.Open();
                tr = con.BeginTransaction();

                TiendaDatos.ContadorDSTableAdapters.ContadorDA adapter = new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
                adapter._estableceTransaccionAdapter(tr);
                secuenciaActual = adapter.SiguienteNumero(contador, sEjercicio, "", TiendaComun.EmpresaData.Empresa);
                tr.Commit();

            }
            catch
            {
                if (tr != null) tr.Rollback();
                secuenciaActual = -1;
            }

            return secuenciaActual;
        }

        /// <summary>
        /// bBuscar is visible only while the owner code has focus, and the F-key shortcut in KeyUp
        /// checks that visibility.
        /// </summary>
        private void editpropietario_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editpropietario_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        /// <summary>
        /// The search runs only when the pressed key equals KeyData.tbusca and the owner field has
        /// focus, as shown by bBuscar.Visible.
        /// </summary>
        private void FrmCambiosGlobalesServicios_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
                if (bBuscar.Visible)
                {
                    e.Handled = true;
                    bBuscar_Click(sender, e);
                }
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            string ne;

            // Matches on the parent of the focused control, so a focused inner editor of the
            // editpropietario TextEdit is recognised by the TextEdit's name.
            switch (ActiveControl.Parent.Name)
            {
                case "editpropietario":
                    {
                        ne = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();
                        // An empty result means nothing was selected and leaves the current code
                        // in place.
                        if (ne != "")
                        {
                            editpropietario.Text = ne;
                        }
                    }
                    break;
            }
        }


        private void editcodclt_Validating(object sender, CancelEventArgs e)
        {


        }

        private void Inicializar_Combo_Obras(string cliente)
        {

        }


        /// <summary>
        /// Same state change as btnacepta, but the form stays open for further changes.
        /// </summary>
        private void btnestado_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;
            galriVik.Genericas.Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Modificando Servicios, Por Favor Espere", procesa_elementos, "¿Estás seguro que deseas realizar los cambios en todos los servicios seleccionados?");

        }


        //CAMBIAR PROPIETARIO
        private void button1_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;
            galriVik.Genericas.Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Modificando Servicios, Por Favor Espere", procesa_cambio_propietario, "¿Estás seguro que deseas realizar los cambios en todos los servicios seleccionados?");

        }



        /// <summary>
        /// Checks only the field of the checked option before the worker runs: an unparsable value
        /// or a value of 0 shows a message and stops. The worker parses the same EditValue again,
        /// so both checks must stay in step with procesa_cambio_precio.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;
            if (rbtotal.Checked)
            {
                decimal precio_fac = 0;
                try
                {
                    precio_fac = decimal.Parse(Precio.EditValue.ToString());
                    if (precio_fac == 0)
                    { MessageBox.Show("El precio no puede ser 0"); return; }
                }
                catch
                {
                    MessageBox.Show("El precio introducido es incorrecto");
                    return;
                }

            }
            else { decimal porc = 0;
                try
                {
                    porc = decimal.Parse(porcent.EditValue.ToString());
                    if (porc == 0)
                    { MessageBox.Show("El porcentaje no puede ser 0"); return; }

                }
                catch
                {
                    MessageBox.Show("El porcentaje introducido es incorrecto");
                    return;
                }
            
            
            }

            galriVik.Genericas.Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Modificando Servicios, Por Favor Espere", procesa_cambio_precio, "¿Estás seguro que deseas realizar los cambios en todos los servicios seleccionados?");
        }


        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads condicion_numeroplazos for the payment condition and divides the price by it; for
        /// example, 120 with 12 instalments gives 10. Any exception shows a message and returns the
        /// undivided price: a missing row, a value that is not a boxed int, or 0 instalments (a
        /// DivideByZeroException).
        /// </summary>
        private decimal calcular_Precio_Fac(decimal precio, int id_fpago)
        {

            try
            {
                object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + id_fpago.ToString());
                int nplazos = (int)obj;
                decimal precio_final = Convert.ToDecimal(precio) / (decimal)nplazos;
                return precio_final;
            }
            catch
            {
                MessageBox.Show("Periodo de facturación, no valido");
                return precio;
            }
        }

        /// <summary>
        /// Both radio buttons share this handler, so only the editor of the checked option is
        /// enabled.
        /// </summary>
        private void rbtotal_CheckedChanged(object sender, EventArgs e)
        {
            Precio.Enabled = rbtotal.Checked;
            porcent.Enabled = rbporcentaje.Checked;
        }


        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCambiosGlobalesServicios));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.btnsalir = new System.Windows.Forms.ToolStripButton();
            this.comboBoxEstado = new System.Windows.Forms.ComboBox();
            this.panelpropietario = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.editdespropietario = new DevExpress.XtraEditors.TextEdit();
            this.editpropietario = new DevExpress.XtraEditors.TextEdit();
            this.btnestado = new System.Windows.Forms.Button();
            this.Precio = new DevExpress.XtraEditors.TextEdit();
            this.button2 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.porcent = new DevExpress.XtraEditors.TextEdit();
            this.rbporcentaje = new System.Windows.Forms.RadioButton();
            this.rbtotal = new System.Windows.Forms.RadioButton();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label40 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.panelpropietario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editdespropietario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpropietario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Precio.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.porcent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.button2);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.btnestado);
            this.gradientPanel1.Controls.Add(this.panelpropietario);
            this.gradientPanel1.Controls.Add(label8);
            this.gradientPanel1.Controls.Add(this.comboBoxEstado);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(643, 236);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxEstado, 0);
            this.gradientPanel1.Controls.SetChildIndex(label8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelpropietario, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnestado, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(643, 33);
            this.lblTitulo.Text = "Cambios Globales Servicios";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(643, 236);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.SystemColors.ControlText;
            label8.Location = new System.Drawing.Point(17, 66);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(43, 13);
            label8.TabIndex = 66;
            label8.Text = "Estado:";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label40.ForeColor = System.Drawing.SystemColors.ControlText;
            label40.Location = new System.Drawing.Point(6, 6);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(60, 13);
            label40.TabIndex = 113;
            label40.Text = "Propietario:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(18, 99);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(43, 13);
            label1.TabIndex = 116;
            label1.Text = "Precio :";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela,
            this.bBuscar,
            this.btnsalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 207);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(643, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 55;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 26);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 26);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Visible = false;
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // btnsalir
            // 
            this.btnsalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnsalir.Image = Resource22.system_log_out;
            this.btnsalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnsalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(65, 26);
            this.btnsalir.Text = "Cerrar";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            // 
            // comboBoxEstado
            // 
            this.comboBoxEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEstado.FormattingEnabled = true;
            this.comboBoxEstado.Location = new System.Drawing.Point(66, 66);
            this.comboBoxEstado.Name = "comboBoxEstado";
            this.comboBoxEstado.Size = new System.Drawing.Size(137, 21);
            this.comboBoxEstado.TabIndex = 65;
            // 
            // panelpropietario
            // 
            this.panelpropietario.Controls.Add(this.button1);
            this.panelpropietario.Controls.Add(this.editdespropietario);
            this.panelpropietario.Controls.Add(label40);
            this.panelpropietario.Controls.Add(this.editpropietario);
            this.panelpropietario.Location = new System.Drawing.Point(12, 167);
            this.panelpropietario.Name = "panelpropietario";
            this.panelpropietario.Size = new System.Drawing.Size(583, 27);
            this.panelpropietario.TabIndex = 114;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(436, 1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(134, 23);
            this.button1.TabIndex = 116;
            this.button1.Text = "Ejec. Cambio Propietario";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // editdespropietario
            // 
            this.editdespropietario.Location = new System.Drawing.Point(149, 3);
            this.editdespropietario.Name = "editdespropietario";
            this.editdespropietario.Properties.MaxLength = 250;
            this.editdespropietario.Properties.ReadOnly = true;
            this.editdespropietario.Size = new System.Drawing.Size(281, 20);
            this.editdespropietario.TabIndex = 112;
            this.editdespropietario.TabStop = false;
            // 
            // editpropietario
            // 
            this.editpropietario.Location = new System.Drawing.Point(72, 3);
            this.editpropietario.Name = "editpropietario";
            this.editpropietario.Properties.Mask.EditMask = "[0-9]+";
            this.editpropietario.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editpropietario.Properties.MaxLength = 8;
            this.editpropietario.Size = new System.Drawing.Size(71, 20);
            this.editpropietario.TabIndex = 111;
            this.editpropietario.Enter += new System.EventHandler(this.editpropietario_Enter);
            this.editpropietario.Leave += new System.EventHandler(this.editpropietario_Leave);
            this.editpropietario.Validating += new System.ComponentModel.CancelEventHandler(this.editpropietario_Validating);
            // 
            // btnestado
            // 
            this.btnestado.Location = new System.Drawing.Point(220, 64);
            this.btnestado.Name = "btnestado";
            this.btnestado.Size = new System.Drawing.Size(134, 23);
            this.btnestado.TabIndex = 115;
            this.btnestado.Text = "Ejec. Cambio Estado";
            this.btnestado.UseVisualStyleBackColor = true;
            this.btnestado.Click += new System.EventHandler(this.btnestado_Click);
            // 
            // Precio
            // 
            this.Precio.EditValue = ((decimal)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.Precio.Location = new System.Drawing.Point(117, 12);
            this.Precio.Name = "Precio";
            this.Precio.Properties.Appearance.Options.UseTextOptions = true;
            this.Precio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Precio.Properties.DisplayFormat.FormatString = "C2";
            this.Precio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Precio.Properties.EditFormat.FormatString = "C2";
            this.Precio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Precio.Properties.Mask.EditMask = "c2";
            this.Precio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Precio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Precio.Size = new System.Drawing.Size(78, 20);
            this.Precio.TabIndex = 117;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(272, 127);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(134, 23);
            this.button2.TabIndex = 118;
            this.button2.Text = "Ejec. Cambio Precio";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.porcent);
            this.panel3.Controls.Add(this.rbporcentaje);
            this.panel3.Controls.Add(this.rbtotal);
            this.panel3.Controls.Add(this.Precio);
            this.panel3.Location = new System.Drawing.Point(66, 99);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 69);
            this.panel3.TabIndex = 119;
            // 
            // porcent
            // 
            this.porcent.EditValue = ((decimal)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.porcent.Enabled = false;
            this.porcent.Location = new System.Drawing.Point(117, 44);
            this.porcent.Name = "porcent";
            this.porcent.Properties.Appearance.Options.UseTextOptions = true;
            this.porcent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.porcent.Properties.DisplayFormat.FormatString = "P2";
            this.porcent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.porcent.Properties.EditFormat.FormatString = "P2";
            this.porcent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.porcent.Properties.Mask.EditMask = "P2";
            this.porcent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.porcent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.porcent.Size = new System.Drawing.Size(78, 20);
            this.porcent.TabIndex = 120;
            // 
            // rbporcentaje
            // 
            this.rbporcentaje.AutoSize = true;
            this.rbporcentaje.Location = new System.Drawing.Point(18, 45);
            this.rbporcentaje.Name = "rbporcentaje";
            this.rbporcentaje.Size = new System.Drawing.Size(77, 17);
            this.rbporcentaje.TabIndex = 119;
            this.rbporcentaje.Text = "Porcentaje";
            this.rbporcentaje.UseVisualStyleBackColor = true;
            this.rbporcentaje.CheckedChanged += new System.EventHandler(this.rbtotal_CheckedChanged);
            // 
            // rbtotal
            // 
            this.rbtotal.AutoSize = true;
            this.rbtotal.Checked = true;
            this.rbtotal.Location = new System.Drawing.Point(18, 13);
            this.rbtotal.Name = "rbtotal";
            this.rbtotal.Size = new System.Drawing.Size(79, 17);
            this.rbtotal.TabIndex = 118;
            this.rbtotal.TabStop = true;
            this.rbtotal.Text = "Precio Final";
            this.rbtotal.UseVisualStyleBackColor = true;
            this.rbtotal.CheckedChanged += new System.EventHandler(this.rbtotal_CheckedChanged);
            // 
            // FrmCambiosGlobalesServicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 236);
            this.Name = "FrmCambiosGlobalesServicios";
            this.Text = "Cambios Globales Servicios";
            this.Titulo = "Cambios Globales Servicios";
            this.Load += new System.EventHandler(this.FrmCambiosGlobalesServicios_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmCambiosGlobalesServicios_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.panelpropietario.ResumeLayout(false);
            this.panelpropietario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editdespropietario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpropietario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Precio.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.porcent.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
