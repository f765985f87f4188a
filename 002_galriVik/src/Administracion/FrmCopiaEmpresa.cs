/*
 * Lets the user choose which groups of data to carry over from a base company into a new one, or
 * choose to duplicate the whole company instead. On Aceptar, each checked box adds a fixed set of
 * table names to the public exepciones list. More names are added when madera.cfg exists, and four
 * are always added. duplicar records whether the duplicate box was checked. Both values stay on
 * the form for the code that opened it, and DialogResult is set to OK. The base company's name,
 * passed to the constructor, is shown once the form loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace galriVik.Administracion
{
    public partial class FrmCopiaEmpresa : ControlFormulario.FormBase
    {

        /// <summary>
        /// Holds the constructor's argument until Load copies it into label3; nothing else reads
        /// it.
        /// </summary>
        string empresa_copia = "";
        /// <summary>
        /// Only the Aceptar handler writes to this list. It appends and never clears, so every
        /// click adds its names again.
        /// </summary>
        public List<string> exepciones = new List<string>();
        /// <summary>
        /// Set to the duplicate box's state on each Aceptar click.
        /// </summary>
        public bool duplicar=false;
        public FrmCopiaEmpresa(String emp)
        { 
            InitializeComponent();
            this.empresa_copia = emp;        
        }

        private void lblduplicar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {            
        
        }

        /// <summary>
        /// Checking duplicate disables the whole group box, which locks both the sixteen boxes and
        /// the two mark/unmark buttons, and shows the red warning about employee configuration.
        /// Unchecking undoes both. The boxes keep their states while disabled, but Aceptar ignores
        /// them whenever duplicate is checked.
        /// </summary>
        private void lblduplicar_Click(object sender, EventArgs e)
        {
            if (lblduplicar.Checked)
            {
                groupBox1.Enabled = false;
                label2.Visible=true;        
            }
            else
            { groupBox1.Enabled = true;
            label2.Visible = false;       
            }
            
        }

        /// <summary>
        /// Checks all sixteen boxes inside the group box but leaves the duplicate box alone.
        /// button2_Click clears the same sixteen.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            lblalmacen.Checked = true;
            lblcaja.Checked =true;
            lblcliente.Checked=true;
            lblcrmcliente.Checked=true;
            lblestadoalquiler.Checked =true;
            lblestadoobras.Checked = true;
            lblestadopresup.Checked=true;
            lblestadorecibos.Checked=true;
            lblestadoser.Checked=true;
            lblformatos.Checked=true;
            lblperiodoser.Checked=true;
            lblproductos.Checked=true;
            lblproveedores.Checked = true;
            lblretenciones.Checked=true;
            lblseries.Checked=true;
            lbltarifasclt.Checked=true;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            lblalmacen.Checked = false;
            lblcaja.Checked = false;
            lblcliente.Checked = false;
            lblcrmcliente.Checked = false;
            lblestadoalquiler.Checked = false;
            lblestadoobras.Checked = false;
            lblestadopresup.Checked = false;
            lblestadorecibos.Checked = false;
            lblestadoser.Checked = false;
            lblformatos.Checked = false;
            lblperiodoser.Checked = false;
            lblproductos.Checked = false;
            lblproveedores.Checked = false;
            lblretenciones.Checked = false;
            lblseries.Checked = false;
            lbltarifasclt.Checked = false;
        }

        /// <summary>
        /// Closes without adding names to exepciones or changing duplicar.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds the table-name list from the boxes, then records the duplicate choice and returns
        /// OK.
        /// </summary>
        private void eRP_EMPRESASBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Names are collected only when not duplicating. When duplicating, the list gets
            // nothing new and only duplicar changes.
            if (lblduplicar.Checked == false)
            {
                if (lblalmacen.Checked)
                    exepciones.Add("ERP_ALMACEN");

                if (lblcaja.Checked)
                    exepciones.Add("ERP_CAJA");

                // For example, with Clientes and Productos checked, Proveedores unchecked and no
                // madera.cfg, the list ends with 7 client names, 19 product entries and the 4
                // fixed names, 30 in total.
                if (lblcliente.Checked)
                {
                    exepciones.Add("ERP_CLIENTE");
                    exepciones.Add("ERP_CLIENTE_BANCO");
                    exepciones.Add("ERP_CLIENTE_CONTACTO");
                    exepciones.Add("ERP_CLIENTE_EMAILS");
                    exepciones.Add("ERP_CLIENTES_LOG_ENVIOS");
                    exepciones.Add("ERP_DELEGACIONES");
                    exepciones.Add("ERP_CLIENTE_FIRMA");
                }

                if (lblcrmcliente.Checked)
                {
                    exepciones.Add("CRM_CLIENTE");
                    exepciones.Add("CRM_CLIENTE_GRUPO");
                    exepciones.Add("CRM_GRUPO_CLIENTE");
                }

                if (lblestadoalquiler.Checked)
                {
                    exepciones.Add("ERP_ESTADOS_ALQUILER");                
                }

                if (lblestadoobras.Checked)
                {
                    exepciones.Add("ERP_ESTADOS_OBRA");
                }

                if (lblestadopresup.Checked)
                {
                    exepciones.Add("ERP_ESTADO_PRESUPUESTO");
                }

                if (lblestadorecibos.Checked)
                {
                    exepciones.Add("ERP_ESTADO_RECIBO");             
                }

                if (lblestadoser.Checked)
                {
                    exepciones.Add("ERP_ESTADO_SERVICIOS");             
                }

                if (lblformatos.Checked)
                {
                    exepciones.Add("ERP_FORMATOS_IMPRESOS");
                    exepciones.Add("ERP_FORMATOS_CARPETAS");
                    exepciones.Add("ERP_FORMATOS_IMPRESOS_PARAMETROS");
                    exepciones.Add("ERP_PLANTILLAS_MAIL");
                    // madera.cfg adds one more formats table, but only when Formatos is checked.
                    if (ControlFormulario.FormBase.Existe_cfg("madera.cfg"))
                    {
                        exepciones.Add(" ERP_FORMATOS_IMP_USUARIOS");
                    }
                        
                }
                if (lblperiodoser.Checked)
                {
                    exepciones.Add("ERP_PERIODO");
                }
                if (lblproductos.Checked)
                {
                    exepciones.Add("ERP_PRODUCTO");
                    exepciones.Add("ERP_PRODUCTO_ACCESORIOS");
                    exepciones.Add("ERP_PRODUCTO_BLOQUEHTML");
                    exepciones.Add("ERP_PRODUCTO_CARACTERISTICAS");
                    exepciones.Add("ERP_PRODUCTO_CODBARRAS");
                    exepciones.Add("ERP_PRODUCTO_CARACTERISTICAS");
                    exepciones.Add("ERP_PRODUCTO_COLOR");
                    exepciones.Add("ERP_PRODUCTO_DESGLOSE");
                    exepciones.Add("ERP_PRODUCTO_EMBALAJE");
                    exepciones.Add("ERP_PRODUCTO_FAMILIAS");
                    exepciones.Add("ERP_PRODUCTO_IDIOMAS");
                    exepciones.Add("ERP_PRODUCTO_IMAGENES");
                    exepciones.Add("ERP_SECCIONES");
                    exepciones.Add("ERP_CONTASEC");
                    exepciones.Add("ERP_FORMATO_PRODUCTO");
                    exepciones.Add("ERP_MAESTRO_REGLAS");
                    exepciones.Add("ERP_DETALLE_REGLAS");
                    exepciones.Add("ERP_IDIOMAS");
                    exepciones.Add("ERP_FAMILIA");
                    // Product references and supplier agreements are added only when both
                    // Productos and Proveedores are checked. Checking just one of the two leaves
                    // them out.
                    if(lblproveedores.Checked)
                    {
                        exepciones.Add("ERP_PRODUCTO_REFERENCIAS");
                        exepciones.Add("ERP_PROVEEDOR_PACTO");
                    }
                    
                }
                // Supplier tables are added here whether or not Productos was checked.
                if (lblproveedores.Checked)
                {
                    exepciones.Add("ERP_PROVEEDOR");
                    exepciones.Add("ERP_PROVEEDOR_BANCO");
                    exepciones.Add("ERP_PROVEEDOR_CONTACTO");
                    exepciones.Add("ERP_PROVEEDOR_EMAILS");
                    exepciones.Add("ERP_PROVEEDORES_LOG_ENVIO");
                }

                if (lblretenciones.Checked)
                    exepciones.Add("ERP_RETENCION");
                
                if (lblseries.Checked)
                    exepciones.Add("ERP_SERIES");

                if (lbltarifasclt.Checked)
                {
                    exepciones.Add("ERP_TARIFAS");
                    exepciones.Add("ERP_TARIFAS_DETALLE");
                }
                // When madera.cfg exists, this block adds its tables whatever the boxes say.
                if (ControlFormulario.FormBase.Existe_cfg("madera.cfg"))
                {
                    // Productos already adds both rule tables. This check adds them only when
                    // Productos did not.
                    if (!exepciones.Contains("ERP_MAESTRO_REGLAS"))
                    {
                        exepciones.Add("ERP_MAESTRO_REGLAS");
                        exepciones.Add("ERP_DETALLE_REGLAS");
                    }
                    exepciones.Add("ERP_UNIDAD_MEDIDA");
                    exepciones.Add("ERP_MEDIDA_DETALLE");
                    exepciones.Add("ERP_CONFIGURACION_REJILLA");
                    exepciones.Add("ERP_OBR_MAESTRO_EMPLEADOS");
                    exepciones.Add("ERP_DEPENDIENTE_ALMACEN");
                    exepciones.Add("ERP_DEPENDIENTES");
                    exepciones.Add("ERP_OPCIONES_PROHIBIDAS");
                    exepciones.Add("ERP_FORMATO_PRODUCTO");
                    exepciones.Add("ERP_PROCESOS_OT");
                    exepciones.Add("ERP_SECCIONES_OT");
                    exepciones.Add("ERP_PRIORIDAD_PARTE");
                }
                
                // Added on every non-duplicate Aceptar, even with no box checked. In that case the
                // list holds just these four, plus the madera.cfg block when that file exists.
                exepciones.Add("ERP_BANCOS");
                exepciones.Add("ERP_CLAVES_CUENTA_COBRO");
                exepciones.Add("ERP_CONFI_CFG");
                exepciones.Add("ERP_TIPO_REGULARIZACION");
            }

            duplicar = lblduplicar.Checked;
            // Setting DialogResult closes a form shown modally, so the caller reads exepciones and
            // duplicar after ShowDialog returns OK.
            DialogResult = DialogResult.OK;            

        }

        /// <summary>
        /// Shows the base company's name in label3, the label placed beside the caption label1.
        /// </summary>
        private void FrmCopiaEmpresa_Load(object sender, EventArgs e)
        {
          label3.Text = empresa_copia;
        }
    }
}
