/*
 * Edits one collection remittance and the receipts attached to it, either creating a new one when
 * opened with id -1 or working on an existing one. The remittance header lives in
 * erpRemesasCobrosCollection1 behind bindingSource2 and the header controls; its receipts live in
 * erpReciboCollection1 behind bindingSource1 and the grid. Toolbar handlers read the current
 * header from bindingSource2, act through the business layer, then save and reset bindings or call
 * recarga to re-read receipts. Collecting and returning receipts both need rellena_datos_cobro to
 * fill the shared DatosMovimiento dictionary first, and id_remesa, modo_nuevo and
 * salida_modo_nuevo decide which buttons show and what DialogResult the caller gets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using ControlFormulario;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using galriVik.Genericas;
using galriVik.Facturas.Vencimientos;
using BusinessObjects;
using System.Resources;
using System.Net.Mail;
using System.Xml.Serialization;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Channels;

namespace galriVik.Remesas
{
    /// <summary>
    /// Form whose DialogResult tells the caller whether a remittance was saved: OK after Aceptar on
    /// an existing remittance, or after any close once a new one has been saved; Cancel from
    /// Cancelar.
    /// </summary>
    public class frmDatosRemesa : FormBase
    {
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit edtfecha;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.FlowLayoutPanel PanelCabecera;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripButton bImprimirRejilla;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        /// <summary>
        /// Header rows loaded for id_remesa, or the row added in creation mode;
        /// bindingSource2.Current is the remittance every handler works on.
        /// </summary>
        private BusinessObjects.ErpRemesasCobrosCollection erpRemesasCobrosCollection1;
        /// <summary>
        /// Receipts whose ReciboIdRemesa equals id_remesa, shown in the grid through
        /// bindingSource1; recarga and frmDatosRemesa_Load re-query it.
        /// </summary>
        private BusinessObjects.ErpReciboCollection erpReciboCollection1;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboId;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboFacturaNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboPagado;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboFemision;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboFacturaSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboFacturaEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboUserCrea;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboUserModifica;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboFCreacion;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboFModificacion;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboBancoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboBancoOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboBancoDc;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboBancoCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboFechaImpresion;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboNotainterna;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboEstadoNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboFormapagoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboContabilizado;
        private DevExpress.XtraGrid.Columns.GridColumn colCecontaContab;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboCodcli;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private CheckBox checkBox1;
        private BindingSource bindingSource2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private SaveFileDialog saveFileDialog1;
        private ToolStripButton btndevolucion;
        private ToolStripSeparator toolStripSeparator4;
        private LabelControl labelControl7;
        private TextEdit textEdit5;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton btneliminar;
        /// <summary>
        /// Remittance being edited; -1 means a new one not yet saved. bNuevo_Click replaces it with
        /// the saved IdRemesa, after which every query and the deletion use the real id.
        /// </summary>
        private int id_remesa = 0;
        private ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// True while frmDatosRemesa_Load is handling id -1; bNuevo_Click reads it to choose
        /// between closing the form and reloading it in edit mode.
        /// </summary>
        private bool modo_nuevo = false;
        private ToolStripButton btncambio;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton4;
        /// <summary>
        /// Set once a new remittance has been saved; frmDatosRemesa_FormClosing then forces
        /// DialogResult.OK however the form is later closed, so the caller learns a record was
        /// created.
        /// </summary>
        private bool salida_modo_nuevo = false;
        private ToolStripButton btnfactura;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton bBancos;
        private LabelControl labelControl8;
        private DateEdit dateEdit1;
        private ToolStripButton btnproforma;
        private LabelControl labelControl9;
        /// <summary>
        /// Not data-bound; its items are COR1, CORE and B2B, so the selected index (0 to 2) is what
        /// FormatoSEPA stores and what the SEPA header writes as the scheme. An index of -1 means
        /// no selection.
        /// </summary>
        private ComboBox cmbesquema;
        private ToolStripButton btncuad58;

        
        /// <summary>
        /// Movement data passed to every collection and return posting: metodo, clave, fecha,
        /// detalle, cajero and caja. "-1" and "" mark unset values; rellena_datos_cobro overwrites
        /// all six before each use.
        /// </summary>
        public Dictionary<string, string> DatosMovimiento = new Dictionary<string, string>();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// _id_Remesa is -1 to create a remittance. The six keys are added here once because
        /// rellena_datos_cobro later assigns them through the indexer; calling Add again for an
        /// existing key would throw.
        /// </summary>
        public frmDatosRemesa(int _id_Remesa)
        {
            InitializeComponent();
            id_remesa = _id_Remesa;
            DatosMovimiento.Add("metodo", "-1");
            DatosMovimiento.Add("clave", "");
            DatosMovimiento.Add("fecha", "");
            DatosMovimiento.Add("detalle", "-1");
            DatosMovimiento.Add("cajero", "");
            DatosMovimiento.Add("caja", "-1");
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Re-reads the receipts of id_remesa from the database and refreshes the grid. Handlers
        /// call it after business-layer calls that changed receipts outside erpReciboCollection1,
        /// so the grid shows their new state and bank data.
        /// </summary>
        private void recarga()
        {
            erpReciboCollection1.QueryReset();
            erpReciboCollection1.Query.Where(erpReciboCollection1.Query.ReciboIdRemesa == id_remesa);
            erpReciboCollection1.Query.Load();
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Runs on Load and again from bNuevo_Click after a new remittance is saved, so every step
        /// resets its collection before querying. With id -1 it builds an unsaved header with
        /// defaults and shows only Aceptar and Cancelar; otherwise it shows the existing remittance
        /// with the full toolbar.
        /// </summary>
        private void frmDatosRemesa_Load(object sender, EventArgs e)
        {

            // The header fields can be edited only while creating; an existing remittance keeps
            // bank, dates and scheme read-only.
            PanelCabecera.Enabled = id_remesa == -1;
            //coloco los resultados en el control            
            erpRemesasCobrosCollection1.QueryReset();
            erpRemesasCobrosCollection1.Query.Where(erpRemesasCobrosCollection1.Query.IdRemesa == id_remesa);
            erpRemesasCobrosCollection1.Query.Load();
            erpReciboCollection1.QueryReset();
            erpReciboCollection1.Query.Where(erpReciboCollection1.Query.ReciboIdRemesa == id_remesa);
            erpReciboCollection1.Query.Load();
            bindingSource1.ResetBindings(false);
            // Creation mode shows only Aceptar and Cancelar; edit mode shows the operation
            // buttons.
            activa_botonera(id_remesa == -1 ? true : false);
            if (id_remesa == -1) {
                DataSet DSS = new DataSet();
                // The first row of the cuaderno 19 configuration supplies the default format and
                // scheme.
                DSS = Funciones_Estandar.Carga_Configuracion_Cuaderno19();
                var a = DSS.Tables[0].Rows[0];
                int formato = int.Parse(a["Formato"].ToString());
                int esquema = int.Parse(a["Esquema"].ToString());
                // Format 0 with scheme 0 is turned into scheme 1 (CORE in cmbesquema). Example:
                // Formato "0", Esquema "0" gives 1; Formato "1", Esquema "0" keeps 0 (COR1).
                if (formato == 0 && esquema == 0) 
                    esquema = 1;
                a = null;
                DSS = null;

                modo_nuevo = true;
                // AddNew appends an unsaved header; it is only written to the database when
                // bNuevo_Click calls Save, so Cancelar discards it.
                BusinessObjects.ErpRemesasCobros remesa = erpRemesasCobrosCollection1.AddNew();
                remesa.CodRemesa = TiendaNegocio.RemesasCN.devuelve_Nuevo_Nunmero_Remesa();
                remesa.FechaRemesa = System.DateTime.Now;
                remesa.FechaCobroSolicitada = System.DateTime.Now;
                // The total comes from the business layer for id -1, the same id the receipts were
                // just queried with.
                remesa.ImporteRemesa= TiendaNegocio.RemesasCN.devuelve_Importe_Remesa(-1);
                remesa.PagadaRemesa = false;
                remesa.FormatoSEPA = esquema;
                // Sets the combo directly, since it has no binding, so FormatoSEPA and the combo
                // start with the same value.
                cmbesquema.SelectedIndex = esquema;
                // The cuaderno 19 generation date is not typed by hand on a new remittance.
                textEdit6.Properties.ReadOnly= true;

            }
            else
                modo_nuevo = false;

            // Refreshes the header controls so they show the row just loaded or added before
            // Current is read.
            bindingSource2.ResetBindings(false);

            // Current is the header row; the date-change button below appears only for a collected
            // remittance, and a new header has PagadaRemesa false, so it stays hidden there.
            BusinessObjects.ErpRemesasCobros remesa1 = (BusinessObjects.ErpRemesasCobros)bindingSource2.Current;
            //Mostramos, si la remesa ya ha sido cobrada,
            //el botón para cambiar la fecha de cobro.
            btncambio.Visible = remesa1.PagadaRemesa.Value;

            //Dependiendo del tipo del Formato de la Remesa, mostraremos la esquema seleccionado
            //o el seleccionado por defecto
            if (remesa1.FormatoSEPA.HasValue)
            {
                // HasValue was already checked, so the ?? fallback never applies; the stored index
                // 0 to 2 selects COR1, CORE or B2B.
                this.cmbesquema.SelectedIndex = remesa1.FormatoSEPA??default(int);

            }
            else
            {
                // Headers with no stored format show CORE.
                this.cmbesquema.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// activa true is creation mode: only Aceptar (bNuevo) and Cancelar (bImprimirRejilla) are
        /// visible. false is edit mode: Salir, cuaderno 19 configuration and generation, collect,
        /// return, delete and their separators are visible. Buttons not listed here, such as
        /// bBancos, btnproforma, btnfactura, toolStripButton4 and btncuad58, keep their designer
        /// visibility in both modes.
        /// </summary>
        private void activa_botonera(bool activa)
        {
            bNuevo.Visible = activa;
            bImprimirRejilla.Visible = activa; 
            bSalir.Visible = !activa;
            bExcel.Visible = !activa;
            toolStripButton1.Visible = !activa;
            toolStripButton2.Visible = !activa;
            btneliminar.Visible = !activa;
            btndevolucion.Visible = !activa;
            toolStripSeparator1.Visible = !activa;
            toolStripSeparator2.Visible = !activa;
            toolStripSeparator3.Visible = !activa;
            toolStripSeparator4.Visible = !activa;
            toolStripSeparator5.Visible = !activa;
            toolStripSeparator6.Visible = !activa;
        }
        /// <summary>
        /// Lets the user pick a company bank; null or blank text means the selector was cancelled
        /// and the header is left alone. The chosen id is stored and the Validated handler is
        /// reused to fill the bank name and account.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string elegido = frmSelectorCodigos.SeleccionaCodigoDeseado(
                galriVik.Genericas.VentanasSeleccion.BancosEmpresa, false, false);
            if (elegido == null)
                return;
            if (elegido.Trim() == "")
                return;
            BusinessObjects.ErpRemesasCobros remesa1 = (BusinessObjects.ErpRemesasCobros)bindingSource2.Current;
            remesa1.IdBanco = int.Parse(elegido);
            //metemos los datos del banco en pantalla
            this.buttonEdit1_Validated(this.buttonEdit1, new EventArgs());
        }

        /// <summary>
        /// Looks up the bank name and account for the header's IdBanco and copies them into NBanco
        /// and CCBanco; when the lookup returns false both fields keep their previous values.
        /// </summary>
        private void buttonEdit1_Validated(object sender, EventArgs e)
        {
            //refresco
            bindingSource2.ResetBindings(false);
            BusinessObjects.ErpRemesasCobros remesa1 = (BusinessObjects.ErpRemesasCobros)bindingSource2.Current;
            string cons = ""; string cons2 = "";
            // cons receives the account and cons2 the bank name, as the assignments below show.
            if (TiendaNegocio.BancoCN.obtener_datos_banco_by_id(remesa1.IdBanco.Value, out cons, out cons2))
            {
                remesa1.NBanco = cons2;
                remesa1.CCBanco = cons;
                //refresco
                bindingSource2.ResetBindings(false);
            }
        }

        /// <summary>
        /// Aceptar. Commits the header, links the receipts to it and either closes (existing
        /// remittance) or reloads the form in edit mode (new remittance).
        /// </summary>
        private void bNuevo_Click(object sender, EventArgs e)
        {
            // EndEdit pushes pending control edits into the row before IdBanco is checked and
            // saved.
            bindingSource2.EndEdit();
            // A missing IdBanco is checked as 0; the save is refused unless the bank exists.
            BusinessObjects.ErpRemesasCobros remesa1 = (BusinessObjects.ErpRemesasCobros)bindingSource2.Current;

            //Comprobamos que lo que hay en el EditBanco es correcto
            if (!TiendaNegocio.BancoCN.existe_Banco_por_id(remesa1.IdBanco ?? default(System.Int32)))
            {
                MessageBox.Show("Debe introducir un código de banco correcto");
                return;
            }
            // Save writes the header; IdRemesa is read only after this and the binding reset, so a
            // new remittance has its database id by then.
            erpRemesasCobrosCollection1.Save();
            bindingSource2.ResetBindings(false);
            int codigo = remesa1.IdRemesa.Value;
            int remesa = remesa1.CodRemesa.Value;
            // Stamps the header id and remittance code onto its receipts through the collection's
            // helper.
            this.erpReciboCollection1.Actualiza_Cod_Remesa_de_Recibos(codigo, remesa);
          
          
            // An existing remittance returns OK to the caller at once. A new one keeps the form
            // open: id_remesa gets the saved id and frmDatosRemesa_Load reruns, which clears
            // modo_nuevo and switches the toolbar to edit mode.
            if (!modo_nuevo)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                salida_modo_nuevo = true;
                id_remesa = remesa1.IdRemesa??default(System.Int32);
                frmDatosRemesa_Load(sender, new EventArgs());
            }

        }

        /// <summary>
        /// Despite the field name this is the Cancelar button; closing with Cancel leaves an
        /// unsaved new header unsaved.
        /// </summary>
        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Despite the name this is "Config. Cuad. 19"; it opens the cuaderno 19 settings that
        /// toolStripButton1_Click and frmDatosRemesa_Load read.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {
            frmConfQ19 conf = new frmConfQ19();
            conf.ShowDialog();
            conf.Dispose();
        }
        /// <summary>
        /// Returns false at the first receipt with a null or blank bank code, after naming that
        /// receipt's client; an empty receipt collection passes.
        /// </summary>
        private bool comprueba_bancos_cliente()
        {
            bool retorno = true;
            foreach (ErpRecibo recibo in erpReciboCollection1)
            {
                if (recibo.ReciboBancoCodigo == null || recibo.ReciboBancoCodigo.Trim() =="")
                {
                    MessageBox.Show("Imposible realizar la operación, rellene el banco en el recibo del cliente " + recibo.ReciboCliente);
                    retorno = false;
                    break;
                }
            }
            return retorno;
        }
        /// <summary>
        /// Writes the cuaderno 19 file for this remittance. Values come from the configuration row,
        /// the remittance bank, the company record and a fresh receipt load; lines go to a
        /// temporary file in the application folder, which an external routine then turns into the
        /// file chosen by the user. On success FecheC19 is stamped and saved; every early return
        /// leaves the header unchanged.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpRemesasCobros remesa1 = (BusinessObjects.ErpRemesasCobros)bindingSource2.Current;
            // Runs against the grid's receipts before anything else is read or asked.
            if (!comprueba_bancos_cliente())
            {
                return;
            }
            DataSet DSS = new DataSet();
            DSS = Funciones_Estandar.Carga_Configuracion_Cuaderno19();
            var a = DSS.Tables[0].Rows[0];
            // A missing IdBanco loads id 0. Non-blank Ordenante and Presentador on the bank
            // override the configured suffixes; blank ones fall back to the configuration.
            BusinessObjects.ErpBancos bancoEmpresa = new ErpBancos();
            bancoEmpresa.LoadByPrimaryKey((remesa1.IdBanco??default(int)));
            string sufijo_ordenante = "";
            string sufijo_presentador = "";
            if (bancoEmpresa.Ordenante != null && bancoEmpresa.Ordenante.Trim() != "")
                sufijo_ordenante = bancoEmpresa.Ordenante.Trim();
            else
                sufijo_ordenante = a["Sufijo_Ordenante"].ToString();
            if (bancoEmpresa.Presentador != null && bancoEmpresa.Presentador.Trim() != "")
                sufijo_presentador = bancoEmpresa.Presentador.Trim();
            else
                sufijo_presentador = a["Sufijo_Presentador"].ToString();
            // formato 0 selects the AEB text layout written in the else branch below; any other
            // value selects the SEPA layout, whose header alone uses esquema and adeudos.
            int formato = int.Parse(a["Formato"].ToString());
            //obtenemos el esquema configurado para el cuaderno
            int esquema = int.Parse(a["Esquema"].ToString());
            int adeudos = int.Parse(a["Adeudos"].ToString());
            //si el esquema está puesto en el combo de la remesa
            //dejamos el esquema que le han indicado al crear la remesa.
            if(!(cmbesquema.SelectedIndex==-1))
                esquema = cmbesquema.SelectedIndex;

            //los datos del ordenante de la remesa se toman de los que estan en parametros/empresa
            //estos datos son obligatorios para el cuaderno : cod.empresa (valdria el cif de la empresa), razons social y bic
            object dev; string cod = ""; string razonsocial = ""; 
            // Both lookups filter ERP_EMPRESAS by the current company id; any result that is not a
            // string leaves the value empty.
            dev = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cif", "empresa_id=" + TiendaComun.EmpresaData.Empresa);
            if (dev is string) cod = (string)dev;
            dev = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_razonSocial", "empresa_id=" + TiendaComun.EmpresaData.Empresa);
            if (dev is string) razonsocial = (string)dev;
            
            // Yes loads receipts through the grouping query, which can change the receipt count
            // written into the SEPA header.
            bool agrupar = (MessageBox.Show("¿Desea agrupar en el cuaderno 19 los recibos para un mismo cliente/ cuenta corriente en un único recibo?",
            "Agrupar recibos", MessageBoxButtons.YesNo)==DialogResult.Yes);

            // CCBanco must be set and hold at least four characters. Values longer than 20
            // characters are read from offset 4: a 24-character account yields characters 5 to 8,
            // a 20-character one characters 1 to 4. Single quotes are doubled because the code is
            // placed in an SQL literal.
            string CCBanco = remesa1.CCBanco;
            string bic = "";
            int substr = 0;
            if (CCBanco.Length > 20)
                substr = 4;
            //el bic del ordenante lo sacaremos de el banco aleccionado en la pantalla de remesas, es el único banco obligatorio y
            //puede ser distinto del de empresa (aunque probablemente sea el mismo por lo que siempre sera tomado de remesa) en la columna cliente.
            dev = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic", "banco_codigo='" + CCBanco.Substring(substr, 4).Replace("'", "''") + "'");
            if (dev is string) bic = (string)dev;
            
            // Only the filter and suggested name differ between layouts; the file content is
            // decided later by formato.
            if (formato == 0)
            {
                saveFileDialog1.Filter = "Archivo C19 AEB|*.Q19";
                saveFileDialog1.FileName = "AEB19.Q19";
            }
            else
            {
                saveFileDialog1.Filter = "Archivo C19 SEPA|*.xml";
                saveFileDialog1.FileName = "SEPA19.XML";
            }
            saveFileDialog1.InitialDirectory = Application.StartupPath;

            saveFileDialog1.Title = "Guardar Archivo";
            DialogResult dr = saveFileDialog1.ShowDialog();
            // The dialog result and FileName are checked after Dispose; a cancel or empty name
            // stops before any file is written.
            saveFileDialog1.Dispose();
            if (dr != DialogResult.OK)
            {
                MessageBox.Show("Generación de archivo cancelado"); return;
            }
            if (saveFileDialog1.FileName == "")
            {
                MessageBox.Show("Debe seleccionar un nombre para el archivo"); return;
            }
            // The company BIC is checked only after the file name is chosen, but a missing BIC
            // still stops before the temporary file is created.
            if (bic.Trim() == "")
            {
                MessageBox.Show("El bic/swift del banco de la empresa está vacío, generación cancelada porque el archivo sería incorrecto"); return;
            }
            //generamos el archivo
            //Los recibos con importe negativo no existen ya que estan compensados con los impagados
            if (System.IO.File.Exists(Application.StartupPath + "\\tmpq19.tmp"))
            {
                System.IO.File.Delete(Application.StartupPath + "\\tmpq19.tmp");
            }
            System.IO.TextWriter tw = new System.IO.StreamWriter(Application.StartupPath + "\\tmpq19.tmp");

            // A fresh collection is loaded instead of the grid's, so grouping or ordering by
            // client code does not disturb the grid.
            BusinessObjects.ErpReciboCollection recibos = new BusinessObjects.ErpReciboCollection();
            //comprobamos si se quieren unificar por cliente
            if (agrupar)
                recibos.Custom_recibos_agrupados_para_cuaderno19(this.id_remesa);
            else
            {
                recibos.QueryReset();
                recibos.Query.Where(recibos.Query.ReciboIdRemesa == this.id_remesa);
                recibos.Query.OrderBy(recibos.Query.ReciboCodcli.Ascending);
                recibos.Query.Load();
            }


            // SEPA layout: a "1" line, one "C|" header and one "D|" line per receipt, with fields
            // joined by "@".
            if (formato == 1)
            {
                tw.WriteLine("1");
                // fecha is the company code followed by day, month, year, hour and minute;
                // ToString("00") pads day, month, hour and minute to two digits and leaves a
                // four-digit year as four digits.
                string fecha = cod + DateTime.Now.Day.ToString("00") + DateTime.Now.Month.ToString("00") + DateTime.Now.Year.ToString("00") + DateTime.Now.Hour.ToString("00") + DateTime.Now.Minute.ToString("00");
                // Amounts use ToString("N2") with the period removed, so the result depends on the
                // current culture: with "." as thousands separator and "," as decimal mark, 1234.5
                // becomes "1.234,50" and then "1234,50". The count is of the loaded receipts,
                // grouped or not.
                tw.WriteLine("C|" + fecha + "@" + razonsocial + "@" + cod + "@" + sufijo_presentador + "@" + esquema + "@" + adeudos + "@" + CCBanco + "@" + bic + "@"
                            + recibos.Count.ToString() + "@" + ((decimal)(remesa1.ImporteRemesa??default(System.Decimal))).ToString("N2").Replace(".", "") + "@" +
                            (remesa1.FechaCobroSolicitada??default(System.DateTime)).Date.ToShortDateString());
                // cont numbers the detail lines from 1 in receipt order.
                int cont = 1;
                string biccliente = "";
                foreach (ErpRecibo reci in recibos)
                {
                    // The client BIC is looked up per receipt from its bank code and reset to
                    // empty when not found, so one receipt's BIC never carries into the next.
                    dev = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic", "banco_codigo='" + (reci.ReciboBancoCodigo ?? "").Replace("'", "''") + "'");
                    if (dev is string) biccliente = (string)dev;
                    else
                        biccliente = "";
                    // The concept is the literal "01/01" unless the internal note is non-blank.
                    string concepto = "01/01";
                    if (reci.ReciboNotainterna != null && reci.ReciboNotainterna.Trim() != "")
                        concepto = reci.ReciboNotainterna;
                    ErpCliente clientee = TiendaNegocio.ClienteCN.Devuelve_Cliente_x_codigo((reci.ReciboCodcli??default(System.Int32)));
                    // The account is the four bank parts concatenated without separators.
                    tw.WriteLine("D|" + cont.ToString() + "@" + (reci.ReciboCantidad??default(System.Decimal)).ToString("N2").Replace(".", "") + "@" + clientee.ClienteRazonSocial + "@" + clientee.ClienteIdentificacionFiscal + "@" +
                        reci.ReciboBancoCodigo + reci.ReciboBancoOficina + reci.ReciboBancoDc + reci.ReciboBancoCuenta + "@" + biccliente + "@" + concepto);
                    cont++;
                    // The detail line is written before these checks; a negative amount or missing
                    // client BIC closes the writer and returns, leaving a partial temporary file
                    // that is never passed on and no FecheC19 stamp.
                    if ((reci.ReciboCantidad??default(System.Decimal)) < 0)
                    {
                        tw.Close();
                        MessageBox.Show("El recibo del cliente :" + clientee.ClienteRazonSocial + " tiene un importe negativo, no se puede generar el cuaderno 19");
                        return;
                    }
                    if (biccliente.Trim() == "")
                    {
                        tw.Close();
                        MessageBox.Show("El bic/swift del banco del cliente :" + clientee.ClienteRazonSocial + " está vacío, generación cancelada porque el archivo sería incorrecto"); return;
                    }
                }

            }
            else
            {
                // AEB layout: a "0" line, a header with remittance date, company code and name
                // (twice), presenter and orderer suffixes and account, then one detail per
                // receipt. This branch has no negative-amount or BIC checks.
                tw.WriteLine("0");
                tw.WriteLine("C|" +((DateTime)remesa1.FechaRemesa).Date.ToShortDateString()+ "@" + cod + "@" + razonsocial + "@" + sufijo_presentador + "@" + cod +"@"+ razonsocial + "@" + sufijo_ordenante + "@" + CCBanco);
                foreach (ErpRecibo reci in recibos)
                {
                    // A null note becomes an empty concept; a blank note is kept as it is.
                    string concepto = "";
                    if (reci.ReciboNotainterna != null)
                        concepto = reci.ReciboNotainterna;

                    ErpCliente clientee = TiendaNegocio.ClienteCN.Devuelve_Cliente_x_codigo((reci.ReciboCodcli??default(System.Int32)));
                    // Detail fields: tax id, client name, concatenated account, amount (same
                    // culture-dependent format as above), concept, receipt client name, street,
                    // locality name and postcode.
                    tw.WriteLine("D|" + clientee.ClienteIdentificacionFiscal + "@" + clientee.ClienteRazonSocial + "@" +
                        reci.ReciboBancoCodigo + reci.ReciboBancoOficina + reci.ReciboBancoDc + reci.ReciboBancoCuenta + "@" +
                        (reci.ReciboCantidad??default(System.Decimal)).ToString("N2").Replace(".", "") + "@" + concepto + "@" +
                        reci.ReciboCliente + "@" + clientee.ClienteCalleEnv + "@" + BusinessObjects.DBHelperBusiness.ObtenerLocalidad(clientee.ClienteLocalidadFact) + "@" +
                        clientee.ClienteCodPostalFact);

                }

            }
            // The writer must be closed before the external routine reads the temporary file; it
            // receives the quoted temporary and destination paths.
            tw.Close();
            TiendaComun.Funciones.lanza_proceso_dll(TiendaComun.Funciones.func_dll.FUNCION_ENCRYPT_ARCHIVO,
                    "\"" + Application.StartupPath + "\\tmpq19.tmp\" \"" + saveFileDialog1.FileName + "\"", false);
            //si estamos en la nube por socket enviamos también al servidor
            if (TiendaComun.KeyData.Existe_cfg("PlusCloud.cfg") || TiendaComun.KeyData.Existe_cfg("PlusCloud" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".cfg"))
            {
            Cybele.Thinfinity.VirtualUI vui = new Cybele.Thinfinity.VirtualUI();
            vui.DownloadFile(saveFileDialog1.FileName);
            }
            // Reached only after a complete file; the generation time is stored on the header and
            // saved.
            BusinessObjects.ErpRemesasCobros remesa = (BusinessObjects.ErpRemesasCobros)bindingSource2.Current;
            remesa.FecheC19 = System.DateTime.Now;
            bindingSource2.EndEdit();
            erpRemesasCobrosCollection1.Save();
            bindingSource2.ResetBindings(false);
        }

        /// <summary>
        /// Marks the remittance and its receipts as collected. After the confirmation and
        /// rellena_datos_cobro, each receipt is posted through the business layer with the same
        /// DatosMovimiento and group id, then the header gets PagadaRemesa and FechaCobro and is
        /// saved.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            //En esta función se dan los recibos por cobrados
            BusinessObjects.ErpRemesasCobros remesa = (BusinessObjects.ErpRemesasCobros)bindingSource2.Current;
            // A remittance can be collected only once; the cast expects PagadaRemesa to have a
            // value.
            if ((bool)remesa.PagadaRemesa)
            {
                MessageBox.Show("La remesa ya esta cobrada");
                return;
            }

            if (System.Windows.Forms.MessageBox.Show("Se va a dar la remesa por cobrada y se generarán los correspondientes apuntes en la gestión de cobros ¿Desea Continuar?",
                        "Cobrar Remesa", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Cancelling the date, TPV configuration or cashier check stops here before
                // anything is posted.
                if (!rellena_datos_cobro())
                    return;
                // grupo_min stays 0 for zero or one receipt. With more than one, a single grouping
                // record of type 8 is saved and its id is passed to every posting: three receipts
                // give one group row and three postings sharing its Id.
                int grupo_min = 0;
                if (erpReciboCollection1.Count > 1)
                {
                    // ERP_AGRUPASCOBROSPAGOS
                    BusinessObjects.ErpAgrupaCobrosPagosCollection cpc = new BusinessObjects.ErpAgrupaCobrosPagosCollection();
                    BusinessObjects.ErpAgrupaCobrosPagos cp = cpc.AddNew();
                    cp.Descripcion = "REMESA COBRO MULTIPLE";
                    cp.TipoAgrupa = 8;
                    cpc.Save();
                    grupo_min = cp.Id.Value;
                }
                foreach (ErpRecibo recibo in erpReciboCollection1)
                {
                    // Receipts without an invoice (number 0) are posted here as a collection entry
                    // without a document; invoiced ones go to ReciboCN.Dar_Recibo_Por_Pagado with
                    // their number, series and year. Both get the description "REM. <code>:
                    // REC(<client>) con vencimiento a <issue date>".
                    if (recibo.ReciboFacturaNumero.Value == 0)
                    {
                        //generamos el movimiento de gestion de cobros ( es un cobro ficticio que no afecta a caja )
                        int movcaja = TiendaNegocio.MovimientoCajaCN.Apunte_En_Gestion_de_Cobros_Facturas_Sin_Doc(recibo.ReciboCodcli.Value.ToString(), recibo.ReciboCantidad.Value, mainSGI.UsuarioActual,
                                            "REM. " + remesa.CodRemesa.ToString() + ": REC("+ recibo.ReciboCliente + ") con vencimiento a " + recibo.ReciboFemision.Value.ToShortDateString(), DatosMovimiento, false, recibo.ReciboId.Value, grupo_min);
                        // The returned movement id is kept on the receipt as its collection
                        // movement.
                        recibo.ReciboPagado = true;
                        recibo.ReciboIdMovcajaCobro = movcaja;
                        //comprobamos si el recibo es un estado que pueda ser pagado y le damos el estado.
                        BusinessObjects.ErpEstadoRecibo estado = new ErpEstadoRecibo();
                        // The first state flagged EstadoPuedePagar is assigned; the whole
                        // collection is saved for each such receipt.
                        estado.Query.Top = 1;
                        estado.Query.Where(estado.Query.EstadoPuedePagar == true);
                        estado.Query.Load();
                        recibo.ReciboEstado = estado.EstadoId.Value;
                        recibo.ReciboEstadoNombre = estado.EstadoNombre;
                        erpReciboCollection1.Save();
                    }
                    else
                        TiendaNegocio.ReciboCN.Dar_Recibo_Por_Pagado(recibo.ReciboId.Value, recibo.ReciboFacturaNumero.Value, recibo.ReciboFacturaSerie,
                        recibo.ReciboFacturaEjercicio, recibo.ReciboCantidad.Value, mainSGI.UsuarioActual, "REM. " + remesa.CodRemesa.ToString() +": REC("+recibo.ReciboCliente+ ") con vencimiento a " + recibo.ReciboFemision.Value.ToShortDateString(), DatosMovimiento, false, grupo_min);

                }
                remesa.PagadaRemesa = true;
                //la fecha de cobroes el dia actual o el configurado en el panel
                remesa.FechaCobro = Convert.ToDateTime(DatosMovimiento["fecha"]);
                erpRemesasCobrosCollection1.Save();
                bindingSource2.ResetBindings(false);
                // Receipts changed by the business layer are re-read; btncambio becomes available
                // now that the remittance is collected.
                recarga();
                this.btncambio.Visible = true;
                System.Windows.Forms.MessageBox.Show("El cobro de la remesa se realizó correctamente");
            }

        }

        /// <summary>
        /// Fills DatosMovimiento for a collection or return and returns false when the user
        /// cancels. All keys are reset first so values from a previous run never leak. metodo is
        /// the receipt payment method and clave the bank's collection key when set. A date is
        /// required. Only when the method is a TPV one are caja, detalle and cajero filled, after a
        /// valid till configuration and a verified cashier; otherwise they keep "-1", "" and "-1".
        /// </summary>
        private bool rellena_datos_cobro()
        {
            DatosMovimiento["metodo"] = TiendaNegocio.FormasPagoCN.FormaPagoRecibo().ToString();
            DatosMovimiento["clave"] = "";
            DatosMovimiento["fecha"] = "";
            DatosMovimiento["detalle"] = "-1";
            DatosMovimiento["cajero"] = "";
            DatosMovimiento["caja"] = "-1";
            BusinessObjects.ErpBancos banco = new ErpBancos();

            BusinessObjects.ErpRemesasCobros remesa = (BusinessObjects.ErpRemesasCobros)bindingSource2.Current;
            // A missing IdBanco loads id 0; when no bank loads or it has no key, clave stays
            // empty.
            if (banco.LoadByPrimaryKey(remesa.IdBanco??default(int)))
            {
                if (banco.ClaveCCobro != null)
                {
                    //la clave de cobro es la que tenga el banco
                    DatosMovimiento["clave"] = banco.ClaveCCobro.ToString();
                }
            }
            // Abre la ventana para la selección de la fecha
            FrmSeleccionFecha frmfecha = new FrmSeleccionFecha("Selecciona Fecha Cobro Remesa", false, false);
            frmfecha.ShowDialog();
            if (frmfecha.DialogResult == DialogResult.OK)
            {
                // The date is stored as a short date string; toolStripButton2_Click parses it
                // back.
                DatosMovimiento["fecha"] = frmfecha.fecha.ToShortDateString();
                frmfecha.Dispose();
            }
            else
            {
                MessageBox.Show("No se ha elegido una fecha válida para el cobro de la remesa. Proceso cancelado");
                frmfecha.Dispose(); return false;
            }
            frmfecha.Dispose();

            // Si el metodo de pago es por TPV es obligatoria la seleccion del cajero
            if (TiendaNegocio.FormasPagoCN.FormaPagoPorTPV(TiendaNegocio.FormasPagoCN.FormaPagoRecibo()))
            {
                bool confValida = configuracionValida();
                bool cancelar = false;
                // Each failed check shows its own message; Yes opens the user's data form and
                // checks again, No ends the loop with cancelar set, which leads to the "Proceso
                // cancelado" branch below.
                while (!confValida)
                {
                    if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?",
                                      "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        galriVik.Administracion.frmDatosUsuario dataForm = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                        dataForm.ShowDialog();
                        dataForm.Dispose();
                        confValida = configuracionValida();
                        cancelar = false;
                        Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        confValida = true;
                        cancelar = true;
                        Cursor = Cursors.Arrow;
                    }
                }

                if (confValida && !cancelar)
                {
                    string codCajero = "";

                    BusinessObjects.ErpDependientes depen = new ErpDependientes();
                    depen.Query.Where(depen.Query.Codigo == mainSGI.DependActual);
                    // If the logged-in dependiente is a cashier, only their password is asked; a
                    // failed check cancels.
                    if (depen.Query.Load() && depen.EsCajero==true)
                    {
                        codCajero = mainSGI.DependActual.ToString();
                        if (!Comprueba_Pass(codCajero))
                        {
                            MessageBox.Show("Proceso cancelado");
                            return false;
                        }
                    }
                    else
                    {
                    // Otherwise a cashier is picked, preselecting codCajero, which is still empty
                    // here; an empty pick or failed password clears it and enters the loop.
                    codCajero = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, codCajero, true, false, true);

                    if (!Comprueba_Pass(codCajero))
                    {
                        codCajero = "";
                    }

                    // Inside the loop a failed check on the new pick, including an empty one,
                    // cancels the process, so the loop ends after one pass either way.
                    while (codCajero == "")
                    {
                        this.Tecla = true;
                        mbox.msgbox("Es obligatorio seleccionar el cajero para continuar",
                                  "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);

                        codCajero = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, false);

                        if (!Comprueba_Pass(codCajero))
                        {
                            MessageBox.Show("Proceso cancelado");
                            return false;
                        }
                    }
                    }
                    TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow detalle;
                    int codCaja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);

                    // The till detail is looked up for the chosen cashier and the user's till, and
                    // its id becomes detalle.
                    detalle = TiendaNegocio.CajaCN.ObtenerDetalleCajaActual(codCajero, codCaja);

                    DatosMovimiento["caja"] = codCaja.ToString();
                    DatosMovimiento["detalle"] = detalle.detalleCaja_id.ToString();
                    DatosMovimiento["cajero"] = codCajero;
                }
                else
                {
                    //cancelamos la operación.
                    MessageBox.Show("Proceso cancelado");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Valid only when the user's till is something other than "" or "0"; otherwise the message
        /// is shown and false returned.
        /// </summary>
        private bool configuracionValida()
        {
            bool retorno = true; ;

            if (TiendaComun.UsuarioData.Caja == "" || TiendaComun.UsuarioData.Caja == "0")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV",
                                  "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                retorno = false;
            }

            return retorno;
        }
        /// <summary>
        /// Verifies a dependiente's password. "" and unknown codes return false. When the company
        /// does not enable dependiente control, an existing code passes with no prompt. Otherwise a
        /// cancelled prompt (null) returns false and at most two entered passwords are compared
        /// before giving up.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool sal = true;
            bool correcto = false;
            int numintentos = 1;

            if (cod == "")
                return false;
            BusinessObjects.ErpDependientes depentrada = new ErpDependientes();
            depentrada.Query.Where(depentrada.Query.Codigo == (Int32.Parse(cod)));

            if (depentrada.Query.Load())
            {

                if (TiendaNegocio.EmpresaCN.EmpresaControlDep(TiendaComun.EmpresaData.Empresa))
                {
                    string codPass = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                    if (codPass != null)
                    {
                        // numintentos starts at 1 and grows after each comparison, so the loop
                        // compares the first entry and one re-entry.
                        while (!correcto && numintentos < 3)
                        {

                            if (TiendaNegocio.DependientesCN.Comprueba_Pass(depentrada.Password, codPass))
                            {
                                correcto = true;
                                sal = true;
                            }
                            else
                            {
                                MessageBox.Show("La contraseña no es correcta");
                                codPass = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);

                            }
                            numintentos++;
                        }

                        if (!correcto)
                            sal = false;
                    }
                    else
                        sal = false;
                }
                else
                    sal = true;
            }
            else
                sal = false;

            return sal;
        }

        /// <summary>
        /// Marks the selected grid receipts as returned after rellena_datos_cobro has filled the
        /// movement data. Each receipt is re-read from the database by the id in its colReciboId
        /// cell; invoice-less receipts are changed here, invoiced ones through
        /// ReciboCN.Dar_Recibo_Por_Devuelto, and the grid is reloaded at the end.
        /// </summary>
        private void btndevolucion_Click(object sender, EventArgs e)
        {
            //Función que da de baja por devuelto los recibos
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                if (System.Windows.Forms.MessageBox.Show("¿Deseas Devolver los recibos seleccionados?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (!rellena_datos_cobro())
                        return;
                    int[] selectedRowHandles = VistaRejilla.GetSelectedRows();

                    for (int i = 0; i < selectedRowHandles.Length; i++)
                    {
                        // The id is parsed from the cell's display text.
                        int recibo = System.Convert.ToInt32(VistaRejilla.GetRowCellDisplayText(selectedRowHandles[i], colReciboId));
                        BusinessObjects.ErpRecibo recibo1 = new BusinessObjects.ErpRecibo();
                        recibo1.Query.Where(recibo1.Query.ReciboId == recibo);
                        recibo1.Query.Load();
                        //las facturas pedidos albaranes presupuestos etc no generan esta situación en los recibos en estos casos no modificamos nada
                        //simplemente lo marcamos como impreso y no pagado.
                        if (recibo1.ReciboFacturaNumero.Value == 0)
                        {
                            //si estaba cobrado marcamos como devuelto y sacamos en caja como devolución.
                            if (TiendaNegocio.EstadoRecibosCN.pagado(recibo1.ReciboEstado.Value))
                            {
                                // Only a receipt whose state counts as paid is touched; it gets
                                // the first state flagged EstadoDevolucion, a return entry without
                                // document, and ReciboPagado false. An unpaid one is left as it
                                // was.
                                BusinessObjects.ErpEstadoRecibo estado = new ErpEstadoRecibo();
                                estado.Query.Top = 1;
                                estado.Query.Where(estado.Query.EstadoDevolucion == true);
                                estado.Query.Load();
                                recibo1.ReciboEstado = estado.EstadoId.Value;
                                recibo1.ReciboEstadoNombre = estado.EstadoNombre;
                                //es un cobro ficticio que no afecta a caja
                                int movcaja = TiendaNegocio.MovimientoCajaCN.Apunte_En_Gestion_de_Cobros_Facturas_Devolucion_SinDoc(recibo1.ReciboCodcli.Value,
                                    recibo1.ReciboCantidad.Value, mainSGI.UsuarioActual,
                                    "DEVOLUCIÓN RECIBO DE REMESA(" + textEdit1.Text + ") con vencimiento a " +  recibo1.ReciboFemision.Value.ToShortDateString(), DatosMovimiento, false, recibo1.ReciboId.Value);
                                // A -1 from the posting keeps the previous movement id on the
                                // receipt.
                                if (movcaja != -1)
                                {
                                    recibo1.ReciboIdMovcajaCobro = movcaja;
                                }

                                recibo1.ReciboPagado = false;
                                recibo1.Save();
                            }
                        }
                        else
                        {
                            // Both return descriptions use textEdit1.Text, the bound remittance
                            // code.
                            TiendaNegocio.ReciboCN.Dar_Recibo_Por_Devuelto(recibo1.ReciboId.Value, recibo1.ReciboFacturaNumero.Value, recibo1.ReciboFacturaSerie,
                                  recibo1.ReciboFacturaEjercicio, mainSGI.UsuarioActual, "DEVOLUCIÓN RECIBO DE REMESA(" + textEdit1.Text + ") con vencimiento a " + recibo1.ReciboFemision.Value.ToShortDateString(), DatosMovimiento, false);
                        }
                    }
                    recarga();
                }
            }
            else
            {
                // With nothing selected no data is asked for or changed.
                MessageBox.Show("Imposible realizar la operación");
                return;
            }
        }

        private void btnfecha_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the remittance only when it is not collected; a null PagadaRemesa counts as not
        /// collected. The header is re-read by id_remesa, its receipts are unlinked and saved first
        /// so none keeps a reference to the deleted header, then the header is deleted and the form
        /// closes.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("¿Desea eliminar la remesa?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                BusinessObjects.ErpRemesasCobros remesa = new ErpRemesasCobros();
                remesa.LoadByPrimaryKey(id_remesa);
                if (!remesa.PagadaRemesa.GetValueOrDefault())
                {
                    BusinessObjects.ErpReciboCollection recibos =new ErpReciboCollection();
                    recibos.Query.Where(recibos.Query.ReciboIdRemesa == id_remesa);
                    recibos.Query.Load();
                    foreach (ErpRecibo recibo in recibos)
                    {
                        recibo.ReciboIdRemesa = null;
                        recibo.ReciboCodRemesa = null;
                    }
                    recibos.Save();
                    remesa.MarkAsDeleted();
                    remesa.Save();
                    this.Close();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Imposible eliminar la remesa, la remesa ha sido pagada");
                    return;
                }
            }
        }

        /// <summary>
        /// Changes only the header's FechaCobro to a picked date; receipts and posted movements are
        /// not touched here. The button is visible only for collected remittances.
        /// </summary>
        private void btncambio_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpRemesasCobros remesa = (BusinessObjects.ErpRemesasCobros)bindingSource2.Current;
            if (System.Windows.Forms.MessageBox.Show("¿Deseas Cambiar la fecha de cobro?", "Fecha Cobro Remesa", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DateTime fecharesult;
                // Abre la ventana para la selección de la fecha
                FrmSeleccionFecha frmfecha = new FrmSeleccionFecha("Selecciona Fecha Cobro Remesa", false, false);
                frmfecha.ShowDialog();
                frmfecha.Dispose();
                // DialogResult and fecha are read after Dispose; Cancel stops without saving.
                if (frmfecha.DialogResult == DialogResult.OK)
                {
                    fecharesult = frmfecha.fecha;
                    frmfecha.Dispose();
                }
                else
                {
                    MessageBox.Show("No se ha elegido una fecha válida para el cobro de la remesa. Proceso cancelado");
                    frmfecha.Dispose(); return;
                }

                remesa.FechaCobro = fecharesult;
                erpRemesasCobrosCollection1.Save();
                bindingSource2.ResetBindings(false);
            }

        }

        /// <summary>
        /// Exports the grid as shown through the shared helper. The texporta key in
        /// frmDatosRemesa_KeyUp calls bExcel_Click instead.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);

        }

        /// <summary>
        /// Prints the receipts of this remittance; CustomImprimirRemesa receives the remittance
        /// code from textEdit1 (CodRemesa), not IdRemesa. A blank code or no rows shows the
        /// no-records message.
        /// </summary>
        private void btnfactura_Click(object sender, EventArgs e)
        {
            //primero impimimos la remesa
            // Informes
            galriVik.Informes2.Recibos.InformeRecibos informe = new galriVik.Informes2.Recibos.InformeRecibos();
            // buscamos los datos
            ErpReciboCollection lr = new ErpReciboCollection();
            if (textEdit1.Text.Trim() != "" && lr.CustomImprimirRemesa(int.Parse(textEdit1.Text)))
            {
                informe.DataSource = lr;
                informe.RequestParameters = false;
                //Ventana con el Visor de Informes
                galriVik.Informes2.ImprimirInforme popup = new galriVik.Informes2.ImprimirInforme(informe, "Recibos");
                popup.ShowDialog();
                popup.Dispose();
            }
            else
                MessageBox.Show("No hay registros a imprimir");

        }

        /// <summary>
        /// Maps keys to toolbar actions: Escape closes, and the configured export, print and insert
        /// keys call bExcel_Click, btnfactura_Click and bBancos_Click. Each test is independent of
        /// the others.
        /// </summary>
        private void frmDatosRemesa_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.texporta)
            {
                bExcel_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.timprime)
            {
                btnfactura_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.tinserta)
            {
                e.Handled = true;
                this.bBancos_Click(sender, e);
            }


        }

        /// <summary>
        /// Replaces the bank data of the focused receipt with a bank chosen from that client's
        /// banks. The selection is only checked for being non-empty; the focused row is the one
        /// changed. Receipts with client code 0 or null are skipped silently, and an empty pick
        /// changes nothing.
        /// </summary>
        private void bBancos_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpRecibo recibo1 = (BusinessObjects.ErpRecibo)VistaRejilla.GetFocusedRow();
                if (recibo1.ReciboCodcli.GetValueOrDefault() != 0)
                {

                    // The selector is preselected with the client's id, converted from the
                    // receipt's client code by the business layer.
                    string elegido = frmSelectorCodigos.SeleccionaCodigoDeseado(
                    VentanasSeleccion.BancosCliente, Convert.ToString(TiendaNegocio.ClienteCN.devuelve_id_cliente(recibo1.ReciboCodcli.GetValueOrDefault().ToString())), false, false, false);
                    if (elegido!="")
                    {
                        BusinessObjects.ErpClienteBanco banco = new ErpClienteBanco();
                        banco.LoadByPrimaryKey(int.Parse(elegido));
                        recibo1.ReciboBancoCodigo = banco.BancoclienteCodigo;
                        recibo1.ReciboBancoOficina = banco.BancoClienteOficina;
                        recibo1.ReciboBancoDc = banco.BancoClienteDC;
                        recibo1.ReciboBancoCuenta = banco.BancoClienteCuenta;
                        // The four bank parts are copied onto the receipt, the whole collection is
                        // saved and the grid reloaded.
                        erpReciboCollection1.Save();
                        recarga();
                        MessageBox.Show("Banco cargado con exito");
                    }
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación, no se ha seleccionado ningún recibo");
                return;
            }


        }

        /// <summary>
        /// After a new remittance has been saved, the caller gets OK no matter how the form is
        /// closed.
        /// </summary>
        private void frmDatosRemesa_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (salida_modo_nuevo)
                this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Invoices the proforma quotes behind a collected remittance's receipts. A receipt
        /// qualifies when, re-read from the database, it has no invoice number, has a quote, is not
        /// in a return state and comprueba_documento finds no order, certification or delivery note
        /// for the quote. Each qualifying quote is marked finished and invoiced; the new invoices
        /// can then be shown in frmVencimientosEmitidas and printed.
        /// </summary>
        private void btnproforma_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpRemesasCobros remesa = (BusinessObjects.ErpRemesasCobros)bindingSource2.Current;
            if (!((bool)remesa.PagadaRemesa))
            {
                System.Windows.Forms.MessageBox.Show("No se Puede Generar Facturas de remesas no cobradas");
                return;
            }

            if (System.Windows.Forms.MessageBox.Show("Se Van a Generar las Facturas de las Facturas Proformas, ¿Desea Continuar?",
        "Factura Proforma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                List<int> id_pre = new List<int>();
                foreach (ErpRecibo recibo in erpReciboCollection1)
                {
                    BusinessObjects.ErpRecibo recibo1 = new BusinessObjects.ErpRecibo();
                    recibo1.Query.Where(recibo1.Query.ReciboId == recibo.ReciboId.GetValueOrDefault());
                    if (recibo1.Query.Load())
                    {
                        if (recibo1.ReciboFacturaNumero.GetValueOrDefault() == 0 && recibo1.ReciboPresupFk.HasValue && !TiendaNegocio.EstadoRecibosCN.devolucion(recibo1.ReciboEstado.GetValueOrDefault()))
                        {
                            if (!comprueba_documento(recibo1.ReciboPresupFk.GetValueOrDefault()))
                            {
                                id_pre.Add(recibo1.ReciboPresupFk.GetValueOrDefault()); continue;
                            }
                        }
                    }
                }
                // With no qualifying quote only a message is shown.
                if (id_pre.Count > 0)
                {
                    galriVik.Presupuestos.FrmFechaPresup fecpresup = new galriVik.Presupuestos.FrmFechaPresup();
                    //configuramos y abrimos el formulario
                    fecpresup.factura = true;
                    fecpresup.tit = "Fecha de Facturación";
                    DateTime fechaFact;
                    // A quote state flagged EstadoPresFinalizado must exist before the date is
                    // asked; without it the process stops.
                    BusinessObjects.ErpEstadoPresupuesto estado1 = new BusinessObjects.ErpEstadoPresupuesto();
                    estado1.Query.Top = 1;
                    estado1.Query.Where(estado1.Query.EstadoPresFinalizado == true);
                    if (!estado1.Query.Load())
                    {
                        System.Windows.Forms.MessageBox.Show("Registre Estado Presupuesto Finalizado");
                        return;
                    }
                    if (fecpresup.ShowDialog() != DialogResult.OK)
                    {
                        System.Windows.Forms.MessageBox.Show("Proceso Cancelado");
                    }

                    else
                    {
                        //obtenemos la fecha
                        fechaFact = fecpresup.fecha;

                        //configuramos la lista donde se almacenarán los ids de las facturas generadas.
                        //utilizamos dos listas la primera es para la ventana de contabilización y la segunda para la creación de Recibos.
                        // ya que si he proformado entidades que contaballizan y no , los recibos no serán creados y la contabilización solo
                        // deberá mostrar las entidades que se han proformado y contabilizable.
                        List<int> ids1 = new List<int>();
                        List<int> ids = new List<int>();
                        //cursor y proceso
                        this.Cursor = Cursors.WaitCursor;
                        foreach (int id in id_pre)
                        {

                            BusinessObjects.ErpPresupuesto presu = new ErpPresupuesto();
                            presu.LoadByPrimaryKey(id);
                            //creamos parametros para hacer les precio de cliente
                            Dictionary<string, string> parametros = new Dictionary<string, string>();
                            // The quote's own dependiente is used when non-zero, otherwise the
                            // logged-in one; the parameters carry it and the chosen invoicing
                            // date.
                            string cod_dep = mainSGI.DependActual.ToString();
                            if (presu.PresupuestoCodDep.GetValueOrDefault() != 0)
                                cod_dep = presu.PresupuestoCodDep.ToString();
                            parametros.Add("Dependiente", cod_dep);
                            parametros.Add("Fecha", fechaFact.ToShortDateString());
                            //llamamos a la función que contabiliza
                            bool generar_ventana_contabilizacion = false;
                            //asignamos valores adicionales obligatorios
                            try
                            {
                                // The quote is set to the finished state with the date and agent;
                                // the empty catch discards a failed save, so invoicing still runs.
                                presu.PresupuestoEstado = estado1.EstadoPresId.GetValueOrDefault();
                                presu.PresupuestoFechafinalizacion = fechaFact;
                                presu.PresupuestoAgenteFinaliza = mainSGI.DependActual.ToString();
                                presu.Save();
                            }
                            catch
                            {
                            }
                            // FacturarProforma returns the new invoice id. ids1 collects all of
                            // them for printing; ids only those for which the call set
                            // generar_ventana_contabilizacion.
                            int cod_factura = TiendaNegocio.PresupuestoCN.FacturarProforma(id, parametros, ref generar_ventana_contabilizacion, mainSGI.DependActual);
                            ids1.Add(cod_factura);

                            if (generar_ventana_contabilizacion)
                            {
                                ids.Add(cod_factura);
                            }

                        }

                        this.Cursor = Cursors.Default;



                        //Ventana de contabilización solo si ha habido ids que no han sido contabilizados previamente
                        if (ids.Count > 0)
                        {

                            // Opened with the flagged invoice ids and 0, only when there is at
                            // least one.
                            frmVencimientosEmitidas vto_emitidas = new frmVencimientosEmitidas(ids, 0);
                            vto_emitidas.ShowDialog();
                            vto_emitidas.Dispose();

                        }
                        //Imprimimos,no está comprobado que se esté contabilizando
                        // si nos ha llegado aqui es que al menos no se han dado errores en la
                        //proformación
                        if (System.Windows.Forms.MessageBox.Show("¿ Deseas imprimir las facturas generadas ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            //creamos la colección de facturas


                            string cadena_ids = "";
                            List<int> ids_factura = new List<int>();
                            List<string> ids_cliente = new List<string>();
                            BusinessObjects.ErpFacturasEmitidasCollection coleccionFacturas = new ErpFacturasEmitidasCollection();

                            // Builds the comma-separated id list without a trailing comma, plus
                            // parallel lists of invoice ids and client codes: ids1 [15, 16, 20]
                            // gives "15,16,20".
                            for (int i = 0; i < ids1.Count; i++)
                            {

                                int actual_idFact = ids1[i];

                                BusinessObjects.ErpFacturasEmitidas facturaEmitida = new ErpFacturasEmitidas();
                                facturaEmitida.LoadByPrimaryKey(ids1[i]);
                                string cliente = System.Convert.ToString(facturaEmitida.CodCliente.Value);

                                ids_factura.Add(actual_idFact);
                                ids_cliente.Add(cliente);


                                //además de guardar la id, guardamos en un string la id actual.
                                if (i != ids1.Count - 1)
                                    cadena_ids = cadena_ids + actual_idFact.ToString() + ",";
                                else
                                    cadena_ids = cadena_ids + actual_idFact.ToString();
                            }

                            // The report loads the invoices by that id list; the popup also
                            // receives the parallel lists and the value of
                            // FacturasCN.copia_factura for the company.
                            if (coleccionFacturas.Custom_Carga_Lista_Facturas_Delegaciones_por_id(cadena_ids))
                            {
                                //comenzamos la carga del diseño del informe
                                galriVik.Informes2.FacturaCliente.InformeFacturaCliente informes = new galriVik.Informes2.FacturaCliente.InformeFacturaCliente();
                                informes.DataSource = coleccionFacturas;

                                galriVik.Informes2.ImprimirInforme popup = new galriVik.Informes2.ImprimirInforme(informes, "FacturaCliente", TiendaNegocio.FacturasCN.copia_factura(TiendaComun.EmpresaData.Empresa));

                                popup.ids_Docs = ids_factura;
                                popup.Cod_clientes = ids_cliente;

                                popup.ShowDialog();
                                popup.Dispose();

                            }
                            else
                                System.Windows.Forms.MessageBox.Show("No hay datos que listar");
                        }
                        //si los informes se han creado y se han visualizado o no
                        //pudiera ser el caso de que el usuario hubiera elegido sacarlo por fichero
                        //refrescamos los datos.
                        recarga();
                    }
                    // Runs after both the cancelled and the completed date dialog.
                    fecpresup.Dispose();
                }

                else
                    System.Windows.Forms.MessageBox.Show("No Existen Facturas Proformas Por Generar");

            }

        }

        /// <summary>
        /// Returns true when quote pre has already led to another document: an order found by
        /// es_presupuesto_pasado_ped_cliente (cod_ped not -1), a certification flag, or delivery
        /// notes found by series, number and year. A quote that does not load returns false.
        /// btnproforma_Click invoices only quotes for which this is false.
        /// </summary>
        private bool comprueba_documento(int pre)
        {
            //partimos de que no hay un albara presupuesto pedido certificacino o test generado a partir del presupuesto
            bool retorno = false;
            BusinessObjects.ErpPresupuesto presup = new ErpPresupuesto();
            if (presup.LoadByPrimaryKey(pre))
            {

                //miramos si el presupuesto es de los que darían lugar
                //a un pedido (y este a un albarán).
                // o si hay pedidos que proceden de este presupuesto.
                string presup_pedediente = "";
                int cod_ped = -1;
                string num_ped = "";
                BusinessObjects.ErpPedidoClienteCollection pedidos = TiendaNegocio.PresupuestoCN.es_presupuesto_pasado_ped_cliente(pre, ref presup_pedediente, ref cod_ped, ref num_ped);

                if (cod_ped != -1)
                {
                    //debera de ser facturado cuando sea proforma facturado desde acá.
                    retorno = true;
                }
                else
                {


                    //si es una certificación o está facturado no podrá cambiarse.
                    if (presup.PresupuestoCertificacion.GetValueOrDefault())
                    {
                        retorno = true;
                    }
                    else
                    {
                        //miramos si hay albaranes asociados a este presupuesto
                        BusinessObjects.ErpAlbaranClienteCollection alc = new ErpAlbaranClienteCollection();
                        if (alc.CustomCargarAlbaranesDePresupuesto(presup.PresupuestoSerie, presup.PresupuestoNum.GetValueOrDefault(), presup.PresupuestoEjercicio))
                        {
                            retorno = true;

                        }
                    }
                }
            }

            return retorno;
        }

        /// <summary>
        /// Hands the remittance id, or 0 when null, to the cuaderno 58 generator.
        /// </summary>
        private void btncuad58_Click(object sender, EventArgs e)
        {

            BusinessObjects.ErpRemesasCobros remesa = (BusinessObjects.ErpRemesasCobros)bindingSource2.Current;
            galriVik.Administracion.Cuaderno58.genera_cuaderno_58(remesa.IdRemesa.GetValueOrDefault());
        }

        /// <summary>
        /// Disposes the designer container and its components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Header controls bind to bindingSource2 over erpRemesasCobrosCollection1
        /// and the read-only grid to bindingSource1 over erpReciboCollection1; cmbesquema is left
        /// unbound. It wires Load, FormClosing, KeyUp and every toolbar Click used above, hides
        /// btncambio until frmDatosRemesa_Load decides, and lays the header out in PanelCabecera
        /// above the grid with the toolbar docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosRemesa));
            this.PanelCabecera = new System.Windows.Forms.FlowLayoutPanel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.erpRemesasCobrosCollection1 = new BusinessObjects.ErpRemesasCobrosCollection();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cmbesquema = new System.Windows.Forms.ComboBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtfecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpReciboCollection1 = new BusinessObjects.ErpReciboCollection();
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.bBancos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnproforma = new System.Windows.Forms.ToolStripButton();
            this.btnfactura = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.btndevolucion = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btncambio = new System.Windows.Forms.ToolStripButton();
            this.btncuad58 = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReciboId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboFacturaNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboPagado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboFemision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboFacturaSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboFacturaEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboUserCrea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboUserModifica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboFCreacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboFModificacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboBancoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboBancoOficina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboBancoDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboBancoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboFechaImpresion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboNotainterna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboEstadoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboFormapagoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboContabilizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCecontaContab = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboCodcli = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.PanelCabecera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Controls.Add(this.PanelCabecera);
            this.gradientPanel1.Size = new System.Drawing.Size(950, 581);
            this.gradientPanel1.Controls.SetChildIndex(this.PanelCabecera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(950, 33);
            this.lblTitulo.Text = "Datos de la Remesa";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(950, 581);
            // 
            // PanelCabecera
            // 
            this.PanelCabecera.Controls.Add(this.labelControl4);
            this.PanelCabecera.Controls.Add(this.labelControl1);
            this.PanelCabecera.Controls.Add(this.textEdit1);
            this.PanelCabecera.Controls.Add(this.labelControl2);
            this.PanelCabecera.Controls.Add(this.buttonEdit1);
            this.PanelCabecera.Controls.Add(this.textEdit2);
            this.PanelCabecera.Controls.Add(this.textEdit4);
            this.PanelCabecera.Controls.Add(this.labelControl9);
            this.PanelCabecera.Controls.Add(this.cmbesquema);
            this.PanelCabecera.Controls.Add(this.labelControl3);
            this.PanelCabecera.Controls.Add(this.labelControl5);
            this.PanelCabecera.Controls.Add(this.edtfecha);
            this.PanelCabecera.Controls.Add(this.labelControl6);
            this.PanelCabecera.Controls.Add(this.textEdit6);
            this.PanelCabecera.Controls.Add(this.labelControl8);
            this.PanelCabecera.Controls.Add(this.dateEdit1);
            this.PanelCabecera.Controls.Add(this.labelControl10);
            this.PanelCabecera.Controls.Add(this.textEdit3);
            this.PanelCabecera.Controls.Add(this.labelControl7);
            this.PanelCabecera.Controls.Add(this.textEdit5);
            this.PanelCabecera.Controls.Add(this.checkBox1);
            this.PanelCabecera.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelCabecera.Location = new System.Drawing.Point(0, 33);
            this.PanelCabecera.Name = "PanelCabecera";
            this.PanelCabecera.Size = new System.Drawing.Size(950, 132);
            this.PanelCabecera.TabIndex = 28;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.PanelCabecera.SetFlowBreak(this.labelControl4, true);
            this.labelControl4.Location = new System.Drawing.Point(3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(131, 13);
            this.labelControl4.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(3, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Remesa :";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "CodRemesa", true));
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(87, 22);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(47, 20);
            this.textEdit1.TabIndex = 7;
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = this.erpRemesasCobrosCollection1;
            // 
            // erpRemesasCobrosCollection1
            // 
            this.erpRemesasCobrosCollection1.AllowDelete = true;
            this.erpRemesasCobrosCollection1.AllowEdit = true;
            this.erpRemesasCobrosCollection1.AllowNew = true;
            this.erpRemesasCobrosCollection1.EnableHierarchicalBinding = true;
            this.erpRemesasCobrosCollection1.Filter = "";
            this.erpRemesasCobrosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpRemesasCobrosCollection1.Sort = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(140, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Banco";
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "IdBanco", true));
            this.buttonEdit1.Location = new System.Drawing.Point(211, 22);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Size = new System.Drawing.Size(54, 20);
            this.buttonEdit1.TabIndex = 2;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            this.buttonEdit1.Validated += new System.EventHandler(this.buttonEdit1_Validated);
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "NBanco", true));
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(271, 22);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(220, 20);
            this.textEdit2.TabIndex = 10;
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "CCBanco", true));
            this.textEdit4.Enabled = false;
            this.textEdit4.Location = new System.Drawing.Point(497, 22);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(220, 20);
            this.textEdit4.TabIndex = 28;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(723, 22);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(102, 13);
            this.labelControl9.TabIndex = 37;
            this.labelControl9.Text = "Formato SEPA";
            // 
            // cmbesquema
            // 
            this.cmbesquema.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PanelCabecera.SetFlowBreak(this.cmbesquema, true);
            this.cmbesquema.FormattingEnabled = true;
            this.cmbesquema.Items.AddRange(new object[] {
            "COR1",
            "CORE",
            "B2B"});
            this.cmbesquema.Location = new System.Drawing.Point(831, 22);
            this.cmbesquema.Name = "cmbesquema";
            this.cmbesquema.Size = new System.Drawing.Size(108, 21);
            this.cmbesquema.TabIndex = 36;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.PanelCabecera.SetFlowBreak(this.labelControl3, true);
            this.labelControl3.Location = new System.Drawing.Point(3, 49);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(131, 13);
            this.labelControl3.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(3, 68);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(123, 13);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "Fecha Remesa :";
            // 
            // edtfecha
            // 
            this.edtfecha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "FechaRemesa", true));
            this.edtfecha.EditValue = null;
            this.edtfecha.Location = new System.Drawing.Point(132, 68);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfecha.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfecha.Size = new System.Drawing.Size(113, 20);
            this.edtfecha.TabIndex = 3;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(251, 68);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(180, 13);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "Fecha Generación Cuaderno 19 :";
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "FecheC19", true));
            this.textEdit6.Location = new System.Drawing.Point(437, 68);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit6.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit6.Properties.Mask.EditMask = "d";
            this.textEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.textEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit6.Size = new System.Drawing.Size(102, 20);
            this.textEdit6.TabIndex = 30;
            this.textEdit6.TabStop = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(545, 68);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(123, 13);
            this.labelControl8.TabIndex = 34;
            this.labelControl8.Text = "Fecha Cobro Solicitada:";
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "FechaCobroSolicitada", true));
            this.dateEdit1.EditValue = null;
            this.PanelCabecera.SetFlowBreak(this.dateEdit1, true);
            this.dateEdit1.Location = new System.Drawing.Point(674, 68);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(113, 20);
            this.dateEdit1.TabIndex = 35;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(3, 94);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(123, 13);
            this.labelControl10.TabIndex = 23;
            this.labelControl10.Text = "Importe Total :";
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "ImporteRemesa", true));
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(132, 94);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.Mask.EditMask = "C2";
            this.textEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit3.Properties.MaxLength = 4;
            this.textEdit3.Size = new System.Drawing.Size(113, 20);
            this.textEdit3.TabIndex = 26;
            this.textEdit3.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(251, 94);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(180, 13);
            this.labelControl7.TabIndex = 32;
            this.labelControl7.Text = "Fecha Cobro Remesa :";
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "FechaCobro", true));
            this.textEdit5.Location = new System.Drawing.Point(437, 94);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit5.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit5.Properties.Mask.EditMask = "d";
            this.textEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.textEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(102, 20);
            this.textEdit5.TabIndex = 33;
            this.textEdit5.TabStop = false;
            // 
            // checkBox1
            // 
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource2, "PagadaRemesa", true));
            this.checkBox1.Enabled = false;
            this.checkBox1.Location = new System.Drawing.Point(545, 94);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(149, 17);
            this.checkBox1.TabIndex = 31;
            this.checkBox1.Text = "Remesa Cobrada :  ";
            this.checkBox1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpReciboCollection1;
            // 
            // erpReciboCollection1
            // 
            this.erpReciboCollection1.AllowDelete = true;
            this.erpReciboCollection1.AllowEdit = true;
            this.erpReciboCollection1.AllowNew = true;
            this.erpReciboCollection1.EnableHierarchicalBinding = true;
            this.erpReciboCollection1.Filter = "";
            this.erpReciboCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpReciboCollection1.Sort = "";
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevo,
            this.bImprimirRejilla,
            this.bExcel,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.btncuad58,
            this.toolStripSeparator7,
            this.toolStripButton2,
            this.bBancos,
            this.toolStripSeparator3,
            this.btnproforma,
            this.btnfactura,
            this.toolStripSeparator2,
            this.toolStripButton4,
            this.btndevolucion,
            this.toolStripSeparator5,
            this.btneliminar,
            this.toolStripSeparator4,
            this.toolStripSeparator6,
            this.toolStripSeparator8,
            this.btncambio,
            this.bSalir});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 552);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(950, 29);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 76;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bNuevo
            // 
            this.bNuevo.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(74, 26);
            this.bNuevo.Text = "Aceptar";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = Resource22.process_stop;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(79, 26);
            this.bImprimirRejilla.Text = "Cancelar";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.emblem_system;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(121, 26);
            this.bExcel.Text = "Config. Cuad. 19";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22._1272916389_edit_list_icon22;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(123, 26);
            this.toolStripButton1.Text = "Generar Cuad. 19";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22._1272919951_document_file_g21761_green_icon_2_22;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(150, 26);
            this.toolStripButton2.Text = "Dar Rem. por Cobrada";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // bBancos
            // 
            this.bBancos.Image = Resource22.address_book_new;
            this.bBancos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBancos.Name = "bBancos";
            this.bBancos.RightToLeftAutoMirrorImage = true;
            this.bBancos.Size = new System.Drawing.Size(86, 26);
            this.bBancos.Text = "F2 Bancos";
            this.bBancos.Click += new System.EventHandler(this.bBancos_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // btnproforma
            // 
            this.btnproforma.Image = Resource22.edit_copy;
            this.btnproforma.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnproforma.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnproforma.Name = "btnproforma";
            this.btnproforma.Size = new System.Drawing.Size(195, 26);
            this.btnproforma.Text = "Generar Facturas de Proformas";
            this.btnproforma.Click += new System.EventHandler(this.btnproforma_Click);
            // 
            // btnfactura
            // 
            this.btnfactura.Image = Resource22.document_print;
            this.btnfactura.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfactura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnfactura.Name = "btnfactura";
            this.btnfactura.Size = new System.Drawing.Size(94, 26);
            this.btnfactura.Text = "F8 Imprimir";
            this.btnfactura.Click += new System.EventHandler(this.btnfactura_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = Resource22.x_office_spreadsheet;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(122, 26);
            this.toolStripButton4.Text = "F7 Exportar Excel";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // btndevolucion
            // 
            this.btndevolucion.Image = Resource22._1272916112_document_file_g14852_paper_icon221;
            this.btndevolucion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btndevolucion.Name = "btndevolucion";
            this.btndevolucion.Size = new System.Drawing.Size(126, 20);
            this.btndevolucion.Text = "Devolución Recibo";
            this.btndevolucion.Click += new System.EventHandler(this.btndevolucion_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // btneliminar
            // 
            this.btneliminar.Image = Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(120, 26);
            this.btneliminar.Text = "Eliminar Remesa";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 29);
            // 
            // btncambio
            // 
            this.btncambio.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btncambio.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncambio.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncambio.Name = "btncambio";
            this.btncambio.Size = new System.Drawing.Size(148, 26);
            this.btncambio.Text = "Cambiar Fecha Cobro";
            this.btncambio.Visible = false;
            this.btncambio.Click += new System.EventHandler(this.btncambio_Click);
            // 
            // btncuad58
            // 
            this.btncuad58.Image = Resource22._1272916389_edit_list_icon22;
            this.btncuad58.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncuad58.Name = "btncuad58";
            this.btncuad58.Size = new System.Drawing.Size(117, 26);
            this.btncuad58.Text = "Generar Cuad. 58";
            this.btncuad58.Click += new System.EventHandler(this.btncuad58_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 165);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(950, 387);
            this.ControlRejilla.TabIndex = 77;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReciboId,
            this.colReciboFacturaNumero,
            this.colReciboPagado,
            this.colReciboCantidad,
            this.colReciboFemision,
            this.colReciboFacturaSerie,
            this.colReciboFacturaEjercicio,
            this.colReciboUserCrea,
            this.colReciboUserModifica,
            this.colReciboFCreacion,
            this.colReciboFModificacion,
            this.colReciboMarca,
            this.colReciboBancoCodigo,
            this.colReciboBancoOficina,
            this.colReciboBancoDc,
            this.colReciboBancoCuenta,
            this.colReciboFechaImpresion,
            this.colReciboNotainterna,
            this.colReciboEstado,
            this.colReciboEstadoNombre,
            this.colReciboFormapagoFk,
            this.colReciboCliente,
            this.colReciboContabilizado,
            this.colCecontaContab,
            this.colReciboCodcli});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowGroupPanel = false;
            // 
            // colReciboId
            // 
            this.colReciboId.FieldName = "ReciboId";
            this.colReciboId.Name = "colReciboId";
            // 
            // colReciboFacturaNumero
            // 
            this.colReciboFacturaNumero.FieldName = "ReciboFacturaNumero";
            this.colReciboFacturaNumero.Name = "colReciboFacturaNumero";
            // 
            // colReciboPagado
            // 
            this.colReciboPagado.FieldName = "ReciboPagado";
            this.colReciboPagado.Name = "colReciboPagado";
            // 
            // colReciboCantidad
            // 
            this.colReciboCantidad.Caption = "Importe";
            this.colReciboCantidad.FieldName = "ReciboCantidad";
            this.colReciboCantidad.Name = "colReciboCantidad";
            this.colReciboCantidad.Visible = true;
            this.colReciboCantidad.VisibleIndex = 7;
            this.colReciboCantidad.Width = 88;
            // 
            // colReciboFemision
            // 
            this.colReciboFemision.Caption = "F. Emisión";
            this.colReciboFemision.FieldName = "ReciboFemision";
            this.colReciboFemision.Name = "colReciboFemision";
            this.colReciboFemision.Visible = true;
            this.colReciboFemision.VisibleIndex = 0;
            this.colReciboFemision.Width = 98;
            // 
            // colReciboFacturaSerie
            // 
            this.colReciboFacturaSerie.FieldName = "ReciboFacturaSerie";
            this.colReciboFacturaSerie.Name = "colReciboFacturaSerie";
            // 
            // colReciboFacturaEjercicio
            // 
            this.colReciboFacturaEjercicio.FieldName = "ReciboFacturaEjercicio";
            this.colReciboFacturaEjercicio.Name = "colReciboFacturaEjercicio";
            // 
            // colReciboUserCrea
            // 
            this.colReciboUserCrea.FieldName = "ReciboUserCrea";
            this.colReciboUserCrea.Name = "colReciboUserCrea";
            // 
            // colReciboUserModifica
            // 
            this.colReciboUserModifica.FieldName = "ReciboUserModifica";
            this.colReciboUserModifica.Name = "colReciboUserModifica";
            // 
            // colReciboFCreacion
            // 
            this.colReciboFCreacion.FieldName = "ReciboFCreacion";
            this.colReciboFCreacion.Name = "colReciboFCreacion";
            // 
            // colReciboFModificacion
            // 
            this.colReciboFModificacion.FieldName = "ReciboFModificacion";
            this.colReciboFModificacion.Name = "colReciboFModificacion";
            // 
            // colReciboMarca
            // 
            this.colReciboMarca.FieldName = "ReciboMarca";
            this.colReciboMarca.Name = "colReciboMarca";
            // 
            // colReciboBancoCodigo
            // 
            this.colReciboBancoCodigo.Caption = "Banco";
            this.colReciboBancoCodigo.FieldName = "ReciboBancoCodigo";
            this.colReciboBancoCodigo.Name = "colReciboBancoCodigo";
            this.colReciboBancoCodigo.Visible = true;
            this.colReciboBancoCodigo.VisibleIndex = 3;
            this.colReciboBancoCodigo.Width = 43;
            // 
            // colReciboBancoOficina
            // 
            this.colReciboBancoOficina.Caption = "Oficina";
            this.colReciboBancoOficina.FieldName = "ReciboBancoOficina";
            this.colReciboBancoOficina.Name = "colReciboBancoOficina";
            this.colReciboBancoOficina.Visible = true;
            this.colReciboBancoOficina.VisibleIndex = 4;
            this.colReciboBancoOficina.Width = 46;
            // 
            // colReciboBancoDc
            // 
            this.colReciboBancoDc.Caption = "DC";
            this.colReciboBancoDc.FieldName = "ReciboBancoDc";
            this.colReciboBancoDc.Name = "colReciboBancoDc";
            this.colReciboBancoDc.Visible = true;
            this.colReciboBancoDc.VisibleIndex = 5;
            this.colReciboBancoDc.Width = 35;
            // 
            // colReciboBancoCuenta
            // 
            this.colReciboBancoCuenta.Caption = "Cuenta Corriente";
            this.colReciboBancoCuenta.FieldName = "ReciboBancoCuenta";
            this.colReciboBancoCuenta.Name = "colReciboBancoCuenta";
            this.colReciboBancoCuenta.Visible = true;
            this.colReciboBancoCuenta.VisibleIndex = 6;
            this.colReciboBancoCuenta.Width = 141;
            // 
            // colReciboFechaImpresion
            // 
            this.colReciboFechaImpresion.FieldName = "ReciboFechaImpresion";
            this.colReciboFechaImpresion.Name = "colReciboFechaImpresion";
            // 
            // colReciboNotainterna
            // 
            this.colReciboNotainterna.FieldName = "ReciboNotainterna";
            this.colReciboNotainterna.Name = "colReciboNotainterna";
            // 
            // colReciboEstado
            // 
            this.colReciboEstado.FieldName = "ReciboEstado";
            this.colReciboEstado.Name = "colReciboEstado";
            // 
            // colReciboEstadoNombre
            // 
            this.colReciboEstadoNombre.Caption = "Estado Recibo";
            this.colReciboEstadoNombre.FieldName = "ReciboEstadoNombre";
            this.colReciboEstadoNombre.Name = "colReciboEstadoNombre";
            this.colReciboEstadoNombre.Visible = true;
            this.colReciboEstadoNombre.VisibleIndex = 8;
            this.colReciboEstadoNombre.Width = 104;
            // 
            // colReciboFormapagoFk
            // 
            this.colReciboFormapagoFk.FieldName = "ReciboFormapagoFk";
            this.colReciboFormapagoFk.Name = "colReciboFormapagoFk";
            // 
            // colReciboCliente
            // 
            this.colReciboCliente.Caption = "Nombre Cliente";
            this.colReciboCliente.FieldName = "ReciboCliente";
            this.colReciboCliente.Name = "colReciboCliente";
            this.colReciboCliente.Visible = true;
            this.colReciboCliente.VisibleIndex = 2;
            this.colReciboCliente.Width = 301;
            // 
            // colReciboContabilizado
            // 
            this.colReciboContabilizado.FieldName = "ReciboContabilizado";
            this.colReciboContabilizado.Name = "colReciboContabilizado";
            // 
            // colCecontaContab
            // 
            this.colCecontaContab.FieldName = "CecontaContab";
            this.colCecontaContab.Name = "colCecontaContab";
            // 
            // colReciboCodcli
            // 
            this.colReciboCodcli.Caption = "Cod. Cliente";
            this.colReciboCodcli.FieldName = "ReciboCodcli";
            this.colReciboCodcli.Name = "colReciboCodcli";
            this.colReciboCodcli.Visible = true;
            this.colReciboCodcli.VisibleIndex = 1;
            this.colReciboCodcli.Width = 76;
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
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // frmDatosRemesa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 581);
            this.Name = "frmDatosRemesa";
            this.Text = "Datos de la Remesa";
            this.Titulo = "Datos de la Remesa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDatosRemesa_FormClosing);
            this.Load += new System.EventHandler(this.frmDatosRemesa_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosRemesa_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.PanelCabecera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
