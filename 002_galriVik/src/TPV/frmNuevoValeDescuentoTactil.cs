/*
 * Collects the data of a discount voucher on a touch screen, checks it, saves it and prints it.
 * Each field has a side button that opens an on-screen keyboard or keypad and writes the typed
 * value back into its text box. The day, month and year buttons also range-check the value. The
 * Shown handler fills the fields either from the public vale object, when the form was built with
 * preloading on, or with a generated concept otherwise, so the caller must set vale before showing
 * the form. Saving checks the fields in a fixed order, rejects a code already held by another
 * voucher, writes the fields into vale, saves it, prints it and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EntitySpaces.Interfaces;
using System.Collections.Generic;
using BusinessObjects;





using System.Drawing.Printing;

using Ticket;

using System.Configuration;
using galriVik.Genericas;

namespace galriVik.TPV
{
	/// <summary>
	/// Inherits FormBase, which supplies the gradientPanel1, pannel3 and lblTitulo controls and the
	/// Titulo property that the designer code uses to place the fields and the title.
	/// </summary>
	public class frmNuevoValeDescuentoTactil : ControlFormulario.FormBase
	{
		private CrmValesDescuentoCollection crmValesDescuentoCollection1;
		private CrmClienteCollection crmClienteCollection1;
		private DevExpress.XtraGrid.Columns.GridColumn colNombre;
		private DevExpress.XtraGrid.Columns.GridColumn colApellidos;
		private DevExpress.XtraGrid.Columns.GridColumn colTarjetaNum;
		private System.Windows.Forms.BindingNavigator crmClienteCollectionBindingNavigator;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
		private System.Windows.Forms.ToolStripButton crmClienteCollectionBindingNavigatorSaveItem;
		private System.Windows.Forms.Button button2;
		private DevExpress.XtraEditors.TextEdit editcodigo;
		private System.Windows.Forms.Label label3;
		private DevExpress.XtraEditors.TextEdit editano;
		private DevExpress.XtraEditors.TextEdit editmes;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Label label4;
		private DevExpress.XtraEditors.TextEdit editdia;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.TextEdit editcompraminima;
		private System.Windows.Forms.Button button1;
		private DevExpress.XtraEditors.TextEdit editconcepto;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label label5;
		private DevExpress.XtraEditors.TextEdit edtivalor;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;

		/// <summary>
		/// The voucher being edited. With preloading on, the caller fills it before showing the
		/// form. Saving overwrites its fields and persists it, so after an OK result the caller can
		/// read the stored row, including IdVale, from here.
		/// </summary>
		public CrmValesDescuento vale = new CrmValesDescuento();
        /// <summary>
        /// Chooses the branch in the Shown handler. It is set once in the constructor and never
        /// changed.
        /// </summary>
        private bool preCargado = false;
        private int id_vale_ant = -1;
        /// <summary>
        /// Copied into vale.Cajero when the voucher is saved. It stays empty unless the caller sets
        /// it before saving.
        /// </summary>
        public string cajero = "";

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The flag is stored after InitializeComponent. It is only read when the form is shown, so
		/// the caller can still assign vale and cajero between construction and ShowDialog.
		/// </summary>
		public frmNuevoValeDescuentoTactil(bool _preCargado)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            preCargado = _preCargado;
        }

		 /// <summary>
		 /// Runs on the first display rather than in the constructor, so any values the caller put
		 /// into vale after construction are used.
		 /// </summary>
		 private void frmNuevoValeDescuentoTactil_Shown(object sender, System.EventArgs e)
        {
           
            //cargamos los datos: plazo de validez 1 año a partir de hoy

            //Fecha del sistema
            DateTime fecha_sistema = System.DateTime.Now.Date;

            // Preloading copies code, value, concept and minimum purchase from vale, then proposes
            // an expiry one year from today. Without preloading, only the concept is filled and
            // the three date boxes keep their empty designer value, so the user must type a date
            // before saving.
            if (preCargado)
            {
                //pre cargamos valores del vale
                this.editcodigo.Text = vale.CodigoVale ;
                // A null Valor or CompraMinima shows as zero with two decimals, because
                // GetValueOrDefault returns 0.
                this.edtivalor.Text = vale.Valor.GetValueOrDefault().ToString ("n2");
                this.editconcepto.Text = vale.ConceptoVale ;
                this.editcompraminima.Text = vale.CompraMinima.GetValueOrDefault().ToString ("n2");

                int dia = fecha_sistema.Day;
                int mes = fecha_sistema.Month;
                // Only the year moves forward. Day and month stay today's, so day 7 of month 3 in
                // year Y becomes the boxes "07", "03" and Y+1.
                int anyo = fecha_sistema.Year + 1;

                // Pads one-digit values with a leading zero so the text fits the two-digit mask of
                // the day and month boxes. For example, 7 is shown as "07".
                if (dia.ToString().Length == 1) this.editdia.Text = "0" + dia.ToString(); 
                else this.editdia.Text = dia.ToString();
                
                if (mes.ToString().Length == 1) this.editmes.Text = "0" + mes.ToString();
                else this.editmes.Text = mes.ToString();

                this.editano.Text = anyo.ToString();

            }
            else
            {
                //datos por defecto:           
                //obtengo el concepto por defecto
                this.editconcepto.Text = CrmValesDescuentoCollection.generaNuevoValeDescuento(10);

                
            }
            
        }


		private void textEdit7_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		
		}
		
		
		/// <summary>
		/// Save button handler. Each check shows a message and returns before anything is written,
		/// so a rejected save leaves vale and the database unchanged.
		/// </summary>
		private void crmClienteCollectionBindingNavigatorSaveItem_Click(object sender, System.EventArgs e)
		{
            if (this.editcodigo.Text.Trim().Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("El campo código no puede estar vacío");
                return;
            }

             // Convert.ToDecimal parses the masked text with the current culture. A value of zero
             // or less is refused, but a minimum purchase of exactly zero is accepted.
             if (Convert.ToDecimal(this.edtivalor.Text) <= 0) {
                mbox.msgbox("Valor Vale Incorrecto",false);
                return;
            }
             if (Convert.ToDecimal(this.editcompraminima.Text) < 0) {
                mbox.msgbox("Valor Compra Mínima Incorrecta", false);
                return;
            }

            DateTime fecha;
            fecha=new DateTime ();
            string dia = "";
            string mes = "";
            string ano = "";
            // Day and month are padded to two digits and joined as day/month/year. For example,
            // "5", "3" and Y give "05/03/Y". The string is then parsed by Convert.ToDateTime using
            // the current culture's date order.
            if (this.editdia.Text.Trim().Length == 1) dia = "0" + this.editdia.Text.Trim(); else dia = this.editdia.Text.Trim();
            if (this.editmes.Text.Trim().Length == 1) mes = "0" + this.editmes.Text.Trim(); else mes = this.editmes.Text.Trim();
            ano = this.editano.Text.Trim();
            try
            {
                // An impossible date such as day "00" or day 31 in a 30-day month makes the parse
                // throw. The catch turns this into the incorrect-date message.
                fecha = Convert.ToDateTime(dia + "/" + mes + "/" + ano);
            }
            catch
            {
                mbox.msgbox("La fecha final es Incorrecta", false);
                return;
            }

            // Compared against today's date at midnight, so an expiry of today itself is allowed.
            if (fecha < System.DateTime.Now.Date)
            {
                mbox.msgbox("La fecha final no puede ser anterior a la fecha actual", false);
                return;
            }

          
               

                //antes de nada comprobamos que el código de vale está bien y no está repetido
                CrmValesDescuento vale2 = new CrmValesDescuento();
                vale2.Query.es.Top = 1;
                // Looks for any other voucher with the same trimmed code. For a new voucher IdVale
                // is null, so the exclusion compares with 0 and any existing row with that code
                // blocks the save. For a preloaded voucher its own row is excluded, so keeping its
                // code is allowed.
                vale2.Query.Where(vale2.Query.CodigoVale.Equal(this.editcodigo.Text.Trim()) & vale2.Query.IdVale.NotEqual(vale.IdVale.GetValueOrDefault()));
                if (vale2.Query.Load())
                {
                    System.Windows.Forms.MessageBox.Show("Código Vale Repetido");
                    return;
                }

                
                // The touch form always creates a single active, non-cumulative voucher usable
                // once per user. Its validity starts today and ends on the date entered above.
                this.vale.Activo = true;
                this.vale.Acumulable = false;
                this.vale.CantidadPorUsuario = 1;
                this.vale.CantidadVales = 1;
                this.vale.CodigoVale = this.editcodigo.Text.Trim();
                this.vale.CompraMinima = decimal.Parse(this.editcompraminima.Text);
                this.vale.ConceptoVale = this.editconcepto.Text.Trim();

                this.vale.Desde = System.DateTime.Now.Date;

                this.vale.Hasta = fecha;
                this.vale.Cajero = cajero;
                this.vale.Valor = decimal.Parse(this.edtivalor.Text.Trim());

            // Save must come first, because the print call identifies the voucher by the IdVale
            // that the saved row carries.
            this.vale.Save();
            TiendaNegocio.TicketCN.imprime_vale (this.vale.IdVale.GetValueOrDefault ());
            this.DialogResult = DialogResult.OK;
            this.Close();
            
        }
		
		/// <summary>
		/// Empty body.
		/// </summary>
		private void CargarFamilias()
		{

		}

		/// <summary>
		/// Builds a subtree recursively. Among the rows returned by familiaSel.GetERP_FAMILIARows,
		/// only those whose parent key equals iIdFamilia become nodes. Each node stores the family
		/// id in Tag and shows "code | name". Its own children are loaded before it is attached to
		/// treePadre.
		/// </summary>
		private void CargarNodo(int iIdFamilia, TreeNode treePadre, TiendaDatos.FamiliaDS.ERP_FAMILIARow familiaSel)
		{
			TiendaDatos.FamiliaDS.ERP_FAMILIARow[] familiaRows = familiaSel.GetERP_FAMILIARows();
			if (familiaRows != null)
			{
				for (int iFamilia = 0; iFamilia < familiaRows.Length; iFamilia++)
				{
					if (familiaRows[iFamilia].familia_principal_fk == iIdFamilia)
					{
						TreeNode node = new TreeNode();
						node.Tag = familiaRows[iFamilia].familia_id;
						node.Text = familiaRows[iFamilia].familia_codigo + " | " + familiaRows[iFamilia].familia_nombre;

						CargarNodo(familiaRows[iFamilia].familia_id, node, familiaRows[iFamilia]);
						treePadre.Nodes.Add(node);
					}
				}
			}
		}

		/// <summary>
		/// Copies the parent's checked state onto its direct children. Setting Checked on a child
		/// raises AfterCheck for that child in turn, so the state cascades down through every
		/// descendant.
		/// </summary>
		private void treeFamilias_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			foreach (TreeNode nodo in e.Node.Nodes)
			{
				nodo.Checked = e.Node.Checked;
			}
		}

		/// <summary>
		/// Replaces an empty concept, or one that is only "*", with a newly generated one when the
		/// box loses focus. This is the same generator the Shown handler uses.
		/// </summary>
		private void textEdit1_Leave(object sender, System.EventArgs e)
		{
            if (editconcepto.Text == "*" || editconcepto.Text == "")
            {
                editconcepto.Text = CrmValesDescuentoCollection.generaNuevoValeDescuento(10);
            }
		}

        /// <summary>
        /// Builds the voucher ticket and sends it to the default printer. Font size and line widths
        /// come from the TamFuenteTicket, AnchoTicketNormal and AnchoPrdNormal settings.
        /// Int32.Parse throws if any of them is missing or not numeric.
        /// </summary>
        public void ImprimirValeDescuento(CrmValesDescuento valeImprimir)
        {
            Ticket.Ticket t1 = new Ticket.Ticket();

            //establezco los valores
            t1.FontSize = Int32.Parse(ConfigurationManager.AppSettings.Get("TamFuenteTicket"));
            t1._descuentos = false;
            t1.MaxChar = Int32.Parse(ConfigurationManager.AppSettings.Get("AnchoTicketNormal"));
            t1.MaxCharDescription = Int32.Parse(ConfigurationManager.AppSettings.Get("AnchoPrdNormal"));


            ////////////////imprimo el ticket en la impresora o en la previsualización /////////////////
            t1._descuentos = false;
            // The header comes first: company lines, then the print date and a separator, then the
            // voucher lines below as further sub-header lines.
            CabeceraMovimiento(t1, TiendaComun.EmpresaData.Empresa);

            DatosCajaTicket(t1);

            //Ponemos los textos del ticket

            t1.AddSubHeaderLine("VALE DESCUENTO");
            t1.AddSubHeaderLine("Código de canje: " + valeImprimir.CodigoVale);
            t1.AddSubHeaderLine("Concepto: " + valeImprimir.ConceptoVale);
            t1.AddSubHeaderLine("Valido desde: " + valeImprimir.Desde.GetValueOrDefault().ToShortDateString() + " hasta: " + valeImprimir.Hasta.GetValueOrDefault().ToShortDateString());


            string auxDescuento = "";
            // A discount type of 1 labels the value as a percentage. Any other type, including
            // null, labels it as euros. The suffix follows the number with no space between them.
            if  (valeImprimir.IdTipoDeDescuento.GetValueOrDefault() == 1) auxDescuento  = "% de descuento";
            else auxDescuento = "€ de descuento";

            t1.AddSubHeaderLine("Vale por: " +valeImprimir.Valor.GetValueOrDefault().ToString ("n2") + auxDescuento);
            // The "c2" format prints the minimum purchase as currency with two decimals, using the
            // current culture's symbol.
            t1.AddSubHeaderLine("En compras superiores a " + valeImprimir.CompraMinima.GetValueOrDefault().ToString("c2"));
            string accumulable = "Descuento NO acumulable a otras ofertas";
            // A null Acumulable counts as false, so the not-cumulative line is printed unless the
            // flag is explicitly true.
            if  (!valeImprimir.Acumulable.GetValueOrDefault())t1.AddSubHeaderLine(accumulable);

           

            //pie del ticket
            pieTicket(t1);

            // A new PrintDocument starts with the system default printer, so its PrinterName is
            // the target. If that printer is not found, nothing is printed and no error is shown.
            PrintDocument pd = new PrintDocument();
            string impresoraTickets = pd.PrinterSettings.PrinterName;
            if (t1.PrinterExists(impresoraTickets))
            {
                t1.PrintTicket(impresoraTickets);
            }


        }

        /// <summary>
        /// Returns true when the name, lower-cased, is an active row in ErpConfiCfg. Otherwise it
        /// falls back to the Coincide flag of a matching ErpOpcionesContenidas row. Missing rows
        /// and null flags count as false.
        /// </summary>
        public static bool existe_cfg(string archivo)
        {
            bool encontrado = false;

            BusinessObjects.ErpConfiCfg conficfg = new ErpConfiCfg();
            conficfg.Query.Where(conficfg.Query.NombreCfg.Equal(archivo.ToLower ()));
            if (conficfg.Query.Load())
            {
                encontrado = conficfg.Activado.GetValueOrDefault();
            }

            if (!encontrado)
            {
                BusinessObjects.ErpOpcionesContenidas opconte = new ErpOpcionesContenidas();
                opconte.Query.Where(opconte.Query.Nombre.Equal(archivo.ToLower ()));
                if (opconte.Query.Load())
                {
                    encontrado = opconte.Coincide.GetValueOrDefault ();
                }

            }

            return encontrado;
        }

        /// <summary>
        /// Writes the company block of the ticket header from the first row returned for company
        /// emp. If no row comes back, no header lines are added.
        /// </summary>
        private void CabeceraMovimiento(Ticket.Ticket t1,int emp)
        {
            try
            {
                TiendaDatos.EmpresaDS ds = new TiendaDatos.EmpresaDS();
                TiendaNegocio.EmpresaCN.ObtenerEmpresa(ds, emp);

                if (ds.ERP_EMPRESAS.Count > 0)
                {
                    TiendaDatos.EmpresaDS.ERP_EMPRESASRow row = ds.ERP_EMPRESAS[0];
                    // The trade name is printed only when the comercialticket.cfg option is on.
                    // Every other field below is printed either way, with a fixed placeholder text
                    // when it is null.
                    bool bComercial = existe_cfg("comercialticket.cfg");
                    if (bComercial)
                    {
                        if (!row.Isempresa_nombreNull())
                        {
                            t1.AddHeaderLine(row.empresa_nombre);
                        }
                    }
                    if (!row.Isempresa_razonSocialNull())
                    {
                        t1.AddHeaderLine(row.empresa_razonSocial);
                    }
                    else
                    {
                        t1.AddHeaderLine("Razón Social (Desconocida)");
                    }

                    t1.AddHeaderLine("Expedido en:");

                    if (!row.Isempresa_calleNull())
                    {
                        t1.AddHeaderLine(row.empresa_calle);
                    }
                    else
                    {
                        t1.AddHeaderLine("Calle de la empresa");
                    }

                    // Joins the postal code, locality name and province name with spaces, skipping
                    // null parts. The result is trimmed, so the province's trailing space and a
                    // leading space from a missing postal code disappear. If nothing is left, a
                    // placeholder line is printed.
                    string direccion = "";
                    if (!row.Isempresa_cpNull())
                    {
                        direccion += row.empresa_cp;
                    }
                    if (!row.Isempresa_localidadNull())
                    {
                        direccion += " " + TiendaComun.DBHelper.ObtenerLocalidad(row.empresa_localidad);
                    }
                    if (!row.Isempresa_provinciaNull())
                    {
                        direccion += " " + TiendaComun.DBHelper.ObtenerProvincia(row.empresa_provincia) + " ";
                    }
                    if (direccion.Trim().Length > 0)
                    {
                        t1.AddHeaderLine(direccion.Trim());
                    }
                    else
                    {
                        t1.AddHeaderLine("Dirección Empresa");
                    }

                    if (!row.Isempresa_paisNull())
                    {
                        t1.AddHeaderLine(TiendaComun.DBHelper.ObtenerPais(row.empresa_pais));
                    }
                    else
                    {
                        t1.AddHeaderLine("Pais de la empresa.");
                    }

                    t1.AddHeaderLine("");

                }
            }
            catch (Exception ex)
            {
                // ProcesaExcepcionCNegocio decides whether the error is rethrown. When it returns
                // false the error is dropped, and the header keeps only the lines added before the
                // failure.
                if (TiendaComun.Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        private void DatosCajaTicket(Ticket.Ticket t1)
        {

            try
            {
                System.DateTime ahora = System.DateTime.Now;
                // The print timestamp uses the current culture's short date and long time formats,
                // for example date, space, then hours:minutes:seconds.
                string fecha = ahora.ToShortDateString() + " " + ahora.ToLongTimeString();
                t1.AddSubHeaderLine(fecha);
                t1.AddSubHeaderLine("---------------------------------------");
            }
            catch (Exception ex)
            {
                if (TiendaComun.Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        /// <summary>
        /// The PieTicket setting holds two footer lines separated by "|". The setting must contain
        /// at least one "|", otherwise resul[1] does not exist and the call throws. Text after a
        /// second "|" is ignored.
        /// </summary>
        private void pieTicket(Ticket.Ticket t1)
        {
            char[] parametros = {'|'};
            string[] resul = (ConfigurationManager.AppSettings["PieTicket"]).Split(parametros);
            t1.AddFooterLine(resul[0]);
            t1.AddFooterLine(resul[1]);
        }

         private void totalesTicket(Ticket.Ticket t1,bool bRecibido,decimal dbRecibido)
         {
            
            // The sign is dropped, so only the label shows direction. For example, -12.5 with
            // bRecibido false prints "Entregado:" and 12.50 with two decimals followed by " EUR".
            dbRecibido = Math.Abs(dbRecibido);
            
                if (bRecibido) t1.AddTotal("Recibido:", String.Format("{0:N2}", dbRecibido) + " EUR");
                else t1.AddTotal("Entregado:", String.Format("{0:N2}", dbRecibido) + " EUR");
            
            
         }

		private void button1_Click(object sender, System.EventArgs e)
		{
           
			this.marca_desmarca_familias(false);
		}

		private void marca_desmarca_familias(bool opcion)
		{
			
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			this.marca_desmarca_familias(true);
		}

		private void frmNuevoValeDescuentoTactil_Load(object sender, System.EventArgs e)
		{
		
		}

		private void textEdit7_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            
			
		}

		/// <summary>
		/// Closes without setting DialogResult. A form shown with ShowDialog then returns Cancel,
		/// so the caller can tell this apart from a successful save.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
		    this.Close();
		}

		/// <summary>
		/// Opens the text keyboard preloaded with the current code. The box changes only on OK, and
		/// the keyboard form is disposed in both cases.
		/// </summary>
		private void button2_Click_1(object sender, System.EventArgs e)
		{
            FrmTeclado frm = new FrmTeclado(this.editcodigo.Text.Trim());
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.editcodigo.Text = frm.cadena;
            }
            frm.Dispose();
        }

		/// <summary>
		/// Numeric keypad for the voucher value. The result is reformatted with two decimals to
		/// match the box's "n2" mask, and Cancel leaves the box unchanged.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			 FrmTecladoNumerico frm = new FrmTecladoNumerico();
            
            if (frm.ShowDialog() == DialogResult.OK)
            {

                this.edtivalor.Text = Convert.ToDecimal(frm.numero).ToString("n2");
               
            }
            frm.Dispose();
            
        }

		/// <summary>
		/// Same text-keyboard pattern as the code button, applied to the concept box.
		/// </summary>
		private void button1_Click_1(object sender, System.EventArgs e)
		{
			 FrmTeclado frm = new FrmTeclado(this.editconcepto.Text.Trim());
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.editconcepto.Text  = frm.cadena;
            }
            frm.Dispose();
        }

		/// <summary>
		/// Same keypad pattern as the value button, applied to the minimum purchase box.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			 FrmTecladoNumerico frm = new FrmTecladoNumerico();
            
            if (frm.ShowDialog() == DialogResult.OK)
            {

                this.editcompraminima.Text = Convert.ToDecimal(frm.numero).ToString("n2");
               
            }
            frm.Dispose();
            
        }

		/// <summary>
		/// Integer keypad for the day. Values with more than two digits or above 31 are refused. A
		/// one-digit value is padded, so 7 becomes "07". Zero passes here as "00" and is only
		/// rejected later by the date parse on save.
		/// </summary>
		private void button5_Click(object sender, System.EventArgs e)
		{
           

            FrmTecladoNumerico frm = new FrmTecladoNumerico();
            frm.entero = true;


            if (frm.ShowDialog() == DialogResult.OK)
            {

                string aux = Convert.ToDecimal(frm.numero).ToString("");

                if (aux.Length > 2)
                {
                    mbox.msgbox("Valor Incorrecto", false);
                    // Disposed on each early return as well as at the end, so the keypad form is
                    // released on every path.
                    frm.Dispose();
                    return;
                }
                if (Convert.ToDecimal(frm.numero) > 31)
                {
                    mbox.msgbox("Valor Incorrecto", false);
                    frm.Dispose();
                    return;
                }
                if (aux.Length == 1) this.editdia.Text = "0" + Convert.ToDecimal(frm.numero).ToString("");
                else this.editdia.Text = Convert.ToDecimal(frm.numero).ToString("");

            }
            frm.Dispose();
            

        }

		/// <summary>
		/// Month keypad, with the same rules as the day button but an upper limit of 12.
		/// </summary>
		private void button6_Click(object sender, System.EventArgs e)
		{
			
            FrmTecladoNumerico frm = new FrmTecladoNumerico();
            frm.entero = true;


            if (frm.ShowDialog() == DialogResult.OK)
            {

                string aux = Convert.ToDecimal(frm.numero).ToString("");

                if (aux.Length > 2)
                {
                    mbox.msgbox("Valor Incorrecto", false);
                    frm.Dispose();
                    return;
                }
                if (Convert.ToDecimal(frm.numero) > 12)
                {
                    mbox.msgbox("Valor Incorrecto", false);
                    frm.Dispose();
                    return;
                }
                if (aux.Length == 1) this.editmes.Text = "0" + Convert.ToDecimal(frm.numero).ToString("");
                else this.editmes.Text = Convert.ToDecimal(frm.numero).ToString("");

            }
            frm.Dispose();

        
        }

		/// <summary>
		/// Year keypad. The value must have exactly four digits and be at least 2000, so 1999 and
		/// 20000 are both refused. No padding is needed.
		/// </summary>
		private void button7_Click(object sender, System.EventArgs e)
		{
			FrmTecladoNumerico frm = new FrmTecladoNumerico();
            frm.entero = true;


            if (frm.ShowDialog() == DialogResult.OK)
            {

                string aux = Convert.ToDecimal(frm.numero).ToString("");

                if (aux.Length != 4)
                {
                    mbox.msgbox("Valor Incorrecto", false);
                    frm.Dispose();
                    return;
                }
                if (Convert.ToDecimal(frm.numero) < 2000)
                {
                    mbox.msgbox("Valor Incorrecto", false);
                    frm.Dispose();
                    return;
                }

                this.editano.Text = Convert.ToDecimal(frm.numero).ToString("");

            }
            frm.Dispose();
        }

        /// <summary>
        /// Down and Return both pass 1 to mcontrol and Up passes -1. Escape closes the form the
        /// same way as the exit button, without a DialogResult.
        /// </summary>
        private void frmNuevoValeDescuentoTactil_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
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
                e.Handled = true;

                this.Close();
            }
        }

		
		/// <summary>
		/// Disposes the designer container, and through it the components it owns, before the base
		/// form releases its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuevoValeDescuentoTactil));
			this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colApellidos = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTarjetaNum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.crmClienteCollectionBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
			this.crmClienteCollectionBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.crmValesDescuentoCollection1 = new BusinessObjects.CrmValesDescuentoCollection();
			this.crmClienteCollection1 = new BusinessObjects.CrmClienteCollection();
			this.button2 = new System.Windows.Forms.Button();
			this.editcodigo = new DevExpress.XtraEditors.TextEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.button3 = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.edtivalor = new DevExpress.XtraEditors.TextEdit();
			this.button1 = new System.Windows.Forms.Button();
			this.editconcepto = new DevExpress.XtraEditors.TextEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.button4 = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.editcompraminima = new DevExpress.XtraEditors.TextEdit();
			this.button5 = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.editdia = new DevExpress.XtraEditors.TextEdit();
			this.button6 = new System.Windows.Forms.Button();
			this.button7 = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.editmes = new DevExpress.XtraEditors.TextEdit();
			this.editano = new DevExpress.XtraEditors.TextEdit();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.crmClienteCollectionBindingNavigator)).BeginInit();
			this.crmClienteCollectionBindingNavigator.SuspendLayout();
			
			((System.ComponentModel.ISupportInitialize)(this.editcodigo.Properties)).BeginInit();
			
			((System.ComponentModel.ISupportInitialize)(this.edtivalor.Properties)).BeginInit();
			
			((System.ComponentModel.ISupportInitialize)(this.editconcepto.Properties)).BeginInit();
			
			((System.ComponentModel.ISupportInitialize)(this.editcompraminima.Properties)).BeginInit();
			
			((System.ComponentModel.ISupportInitialize)(this.editdia.Properties)).BeginInit();
			
			((System.ComponentModel.ISupportInitialize)(this.editmes.Properties)).BeginInit();
			
			((System.ComponentModel.ISupportInitialize)(this.editano.Properties)).BeginInit();
			
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			
			this.gradientPanel1.Controls.Add(this.editano);
			this.gradientPanel1.Controls.Add(this.editmes);
			this.gradientPanel1.Controls.Add(this.label8);
			this.gradientPanel1.Controls.Add(this.label7);
			this.gradientPanel1.Controls.Add(this.label6);
			this.gradientPanel1.Controls.Add(this.button7);
			this.gradientPanel1.Controls.Add(this.button6);
			this.gradientPanel1.Controls.Add(this.button5);
			this.gradientPanel1.Controls.Add(this.label4);
			this.gradientPanel1.Controls.Add(this.editdia);
			this.gradientPanel1.Controls.Add(this.button4);
			this.gradientPanel1.Controls.Add(this.label2);
			this.gradientPanel1.Controls.Add(this.editcompraminima);
			this.gradientPanel1.Controls.Add(this.button1);
			this.gradientPanel1.Controls.Add(this.editconcepto);
			this.gradientPanel1.Controls.Add(this.label1);
			this.gradientPanel1.Controls.Add(this.button3);
			this.gradientPanel1.Controls.Add(this.label5);
			this.gradientPanel1.Controls.Add(this.edtivalor);
			this.gradientPanel1.Controls.Add(this.button2);
			this.gradientPanel1.Controls.Add(this.editcodigo);
			this.gradientPanel1.Controls.Add(this.label3);
			this.gradientPanel1.Size = new System.Drawing.Size(566, 478);
			this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.editcodigo, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.button2, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.edtivalor, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.button3, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.editconcepto, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.editcompraminima, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.button4, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.editdia, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.button5, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.button6, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.button7, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label7, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label8, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.editmes, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.editano, 0);
			
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(87)), ((System.Byte)(169)), ((System.Byte)(191)));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(58)), ((System.Byte)(158)), ((System.Byte)(184)));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", (System.Single)(9.75), System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Size = new System.Drawing.Size(566, 33);
			this.lblTitulo.Text = "Crear Vale Descuento";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(566, 478);
			// 
			// colNombre
			// 
			this.colNombre.FieldName = "Nombre";
			this.colNombre.Name = "colNombre";
			this.colNombre.Visible = true;
			this.colNombre.VisibleIndex = 0;
			// 
			// colApellidos
			// 
			this.colApellidos.FieldName = "Apellidos";
			this.colApellidos.Name = "colApellidos";
			this.colApellidos.Visible = true;
			this.colApellidos.VisibleIndex = 1;
			// 
			// colTarjetaNum
			// 
			this.colTarjetaNum.FieldName = "TarjetaNum";
			this.colTarjetaNum.Name = "colTarjetaNum";
			this.colTarjetaNum.Visible = true;
			this.colTarjetaNum.VisibleIndex = 2;
			// 
			// crmClienteCollectionBindingNavigator
			// 
			this.crmClienteCollectionBindingNavigator.AddNewItem = null;
			this.crmClienteCollectionBindingNavigator.CountItem = null;
			this.crmClienteCollectionBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
			this.crmClienteCollectionBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.crmClienteCollectionBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																												this.bindingNavigatorDeleteItem,
																												this.crmClienteCollectionBindingNavigatorSaveItem,
																												this.bindingNavigatorSeparator2,
																												this.toolStripButton1});
			this.crmClienteCollectionBindingNavigator.Location = new System.Drawing.Point(0, 478);
			this.crmClienteCollectionBindingNavigator.MoveFirstItem = null;
			this.crmClienteCollectionBindingNavigator.MoveLastItem = null;
			this.crmClienteCollectionBindingNavigator.MoveNextItem = null;
			this.crmClienteCollectionBindingNavigator.MovePreviousItem = null;
			this.crmClienteCollectionBindingNavigator.Name = "crmClienteCollectionBindingNavigator";
			this.crmClienteCollectionBindingNavigator.PositionItem = null;
			this.crmClienteCollectionBindingNavigator.Size = new System.Drawing.Size(566, 54);
			this.crmClienteCollectionBindingNavigator.TabIndex = 35;
			this.crmClienteCollectionBindingNavigator.Text = "bindingNavigator1";
			// 
			// bindingNavigatorDeleteItem
			// 
			this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorDeleteItem.Enabled = false;
			this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
			this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 51);
			this.bindingNavigatorDeleteItem.Text = "Eliminar";
			// 
			// crmClienteCollectionBindingNavigatorSaveItem
			// 
			this.crmClienteCollectionBindingNavigatorSaveItem.AutoSize = false;
			this.crmClienteCollectionBindingNavigatorSaveItem.Image = Resource32.media_floppy;
			this.crmClienteCollectionBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.crmClienteCollectionBindingNavigatorSaveItem.Name = "crmClienteCollectionBindingNavigatorSaveItem";
			this.crmClienteCollectionBindingNavigatorSaveItem.Size = new System.Drawing.Size(100, 51);
			this.crmClienteCollectionBindingNavigatorSaveItem.Text = "Guardar";
			this.crmClienteCollectionBindingNavigatorSaveItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.crmClienteCollectionBindingNavigatorSaveItem.Click += new System.EventHandler(this.crmClienteCollectionBindingNavigatorSaveItem_Click);
			// 
			// bindingNavigatorSeparator2
			// 
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 54);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.AutoSize = false;
			this.toolStripButton1.Image = Resource32.system_log_out;
			this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(100, 51);
			this.toolStripButton1.Text = "Salir";
			this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// crmValesDescuentoCollection1
			// 
			this.crmValesDescuentoCollection1.AllowDelete = true;
			this.crmValesDescuentoCollection1.AllowEdit = true;
			this.crmValesDescuentoCollection1.AllowNew = true;
			this.crmValesDescuentoCollection1.EnableHierarchicalBinding = true;
			this.crmValesDescuentoCollection1.Filter = "";
			this.crmValesDescuentoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.crmValesDescuentoCollection1.Sort = "";
			// 
			// crmClienteCollection1
			// 
			this.crmClienteCollection1.AllowDelete = true;
			this.crmClienteCollection1.AllowEdit = true;
			this.crmClienteCollection1.AllowNew = true;
			this.crmClienteCollection1.EnableHierarchicalBinding = true;
			this.crmClienteCollection1.Filter = "";
			this.crmClienteCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.crmClienteCollection1.Sort = "";
			// 
			// button2
			// 
			this.button2.Image = Resource32.input_keyboard;
			
			this.button2.Location = new System.Drawing.Point(472, 65);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(55, 54);
			this.button2.TabIndex = 177;
			this.button2.TabStop = false;
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click_1);
			// 
			// editcodigo
			// 
			this.editcodigo.EditValue = "";
			this.editcodigo.Location = new System.Drawing.Point(165, 81);
			this.editcodigo.Name = "editcodigo";
			
			this.editcodigo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.editcodigo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", (System.Single)(9.75), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.editcodigo.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.editcodigo.Properties.Appearance.Options.UseBackColor = true;
			this.editcodigo.Properties.Appearance.Options.UseFont = true;
			this.editcodigo.Properties.Appearance.Options.UseForeColor = true;
			
			this.editcodigo.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
			this.editcodigo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
			this.editcodigo.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.editcodigo.Properties.AppearanceDisabled.Options.UseForeColor = true;
			
			this.editcodigo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.editcodigo.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
			this.editcodigo.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.editcodigo.Properties.AppearanceFocused.Options.UseForeColor = true;
			
			this.editcodigo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.editcodigo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			
			this.editcodigo.Size = new System.Drawing.Size(301, 22);
			this.editcodigo.TabIndex = 1;
			this.editcodigo.TabStop = false;
			this.editcodigo.Tag = "";
			
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", (System.Single)(10), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(92, 84);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(62, 17);
			this.label3.TabIndex = 175;
			this.label3.Text = "Código:";
			// 
			// button3
			// 
			this.button3.Image = Resource32.input_keyboard;
			
			this.button3.Location = new System.Drawing.Point(260, 111);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(55, 54);
			this.button3.TabIndex = 180;
			this.button3.TabStop = false;
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", (System.Single)(10), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(49, 130);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(105, 17);
			this.label5.TabIndex = 179;
			this.label5.Text = "Valor (Euros):";
			// 
			// edtivalor
			// 
			this.edtivalor.EditValue = new System.Decimal(new int[] {
																		21,
																		0,
																		0,
																		0});
			this.edtivalor.Location = new System.Drawing.Point(165, 127);
			this.edtivalor.Name = "edtivalor";
			
			this.edtivalor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.edtivalor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", (System.Single)(9.75), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.edtivalor.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.edtivalor.Properties.Appearance.Options.UseBackColor = true;
			this.edtivalor.Properties.Appearance.Options.UseFont = true;
			this.edtivalor.Properties.Appearance.Options.UseForeColor = true;
			this.edtivalor.Properties.Appearance.Options.UseTextOptions = true;
			this.edtivalor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			
			this.edtivalor.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
			this.edtivalor.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
			this.edtivalor.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.edtivalor.Properties.AppearanceDisabled.Options.UseForeColor = true;
			
			this.edtivalor.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.edtivalor.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
			this.edtivalor.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.edtivalor.Properties.AppearanceFocused.Options.UseForeColor = true;
			
			this.edtivalor.Properties.DisplayFormat.FormatString = "n2";
			this.edtivalor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtivalor.Properties.EditFormat.FormatString = "n2";
			this.edtivalor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			
			this.edtivalor.Properties.Mask.EditMask = "n2";
			this.edtivalor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.edtivalor.Size = new System.Drawing.Size(89, 22);
			this.edtivalor.TabIndex = 2;
			// 
			// button1
			// 
			this.button1.Image = Resource32.input_keyboard;
			
			this.button1.Location = new System.Drawing.Point(472, 160);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(55, 54);
			this.button1.TabIndex = 183;
			this.button1.TabStop = false;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// editconcepto
			// 
			this.editconcepto.EditValue = "";
			this.editconcepto.Location = new System.Drawing.Point(165, 176);
			this.editconcepto.Name = "editconcepto";
			
			this.editconcepto.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.editconcepto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", (System.Single)(9.75), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.editconcepto.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.editconcepto.Properties.Appearance.Options.UseBackColor = true;
			this.editconcepto.Properties.Appearance.Options.UseFont = true;
			this.editconcepto.Properties.Appearance.Options.UseForeColor = true;
			
			this.editconcepto.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
			this.editconcepto.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
			this.editconcepto.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.editconcepto.Properties.AppearanceDisabled.Options.UseForeColor = true;
			
			this.editconcepto.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.editconcepto.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
			this.editconcepto.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.editconcepto.Properties.AppearanceFocused.Options.UseForeColor = true;
			
			this.editconcepto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.editconcepto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			
			this.editconcepto.Size = new System.Drawing.Size(296, 22);
			this.editconcepto.TabIndex = 3;
			this.editconcepto.Tag = "";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", (System.Single)(10), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(74, 179);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 17);
			this.label1.TabIndex = 181;
			this.label1.Text = "Concepto:";
			// 
			// button4
			// 
			this.button4.Image = Resource32.input_keyboard;
			
			this.button4.Location = new System.Drawing.Point(260, 213);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(55, 54);
			this.button4.TabIndex = 186;
			this.button4.TabStop = false;
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", (System.Single)(10), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(34, 232);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 17);
			this.label2.TabIndex = 185;
			this.label2.Text = "Compra Mínima:";
			// 
			// editcompraminima
			// 
			this.editcompraminima.EditValue = new System.Decimal(new int[] {
																			   21,
																			   0,
																			   0,
																			   0});
			this.editcompraminima.Location = new System.Drawing.Point(165, 229);
			this.editcompraminima.Name = "editcompraminima";
			
			this.editcompraminima.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.editcompraminima.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", (System.Single)(9.75), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.editcompraminima.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.editcompraminima.Properties.Appearance.Options.UseBackColor = true;
			this.editcompraminima.Properties.Appearance.Options.UseFont = true;
			this.editcompraminima.Properties.Appearance.Options.UseForeColor = true;
			this.editcompraminima.Properties.Appearance.Options.UseTextOptions = true;
			this.editcompraminima.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			
			this.editcompraminima.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
			this.editcompraminima.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
			this.editcompraminima.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.editcompraminima.Properties.AppearanceDisabled.Options.UseForeColor = true;
			
			this.editcompraminima.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.editcompraminima.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
			this.editcompraminima.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.editcompraminima.Properties.AppearanceFocused.Options.UseForeColor = true;
			
			this.editcompraminima.Properties.DisplayFormat.FormatString = "n2";
			this.editcompraminima.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.editcompraminima.Properties.EditFormat.FormatString = "n2";
			this.editcompraminima.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			
			this.editcompraminima.Properties.Mask.EditMask = "n2";
			this.editcompraminima.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.editcompraminima.Size = new System.Drawing.Size(89, 22);
			this.editcompraminima.TabIndex = 4;
			// 
			// button5
			// 
			this.button5.Image = Resource32.input_keyboard;
			
			this.button5.Location = new System.Drawing.Point(144, 350);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(55, 54);
			this.button5.TabIndex = 189;
			this.button5.TabStop = false;
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", (System.Single)(10), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(34, 296);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(117, 17);
			this.label4.TabIndex = 188;
			this.label4.Text = "Aplicable Hasta:";
			// 
			// editdia
			// 
			this.editdia.EditValue = "";
			this.editdia.Location = new System.Drawing.Point(49, 366);
			this.editdia.Name = "editdia";
			
			this.editdia.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.editdia.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", (System.Single)(9.75), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.editdia.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.editdia.Properties.Appearance.Options.UseBackColor = true;
			this.editdia.Properties.Appearance.Options.UseFont = true;
			this.editdia.Properties.Appearance.Options.UseForeColor = true;
			this.editdia.Properties.Appearance.Options.UseTextOptions = true;
			this.editdia.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			
			this.editdia.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
			this.editdia.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
			this.editdia.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.editdia.Properties.AppearanceDisabled.Options.UseForeColor = true;
			
			this.editdia.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.editdia.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
			this.editdia.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.editdia.Properties.AppearanceFocused.Options.UseForeColor = true;
			
			this.editdia.Properties.Mask.EditMask = "[0-9][0-9]";
			this.editdia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			
			this.editdia.Size = new System.Drawing.Size(89, 22);
			this.editdia.TabIndex = 5;
			// 
			// button6
			// 
			this.button6.Image = Resource32.input_keyboard;
			
			this.button6.Location = new System.Drawing.Point(307, 350);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(55, 54);
			this.button6.TabIndex = 191;
			this.button6.TabStop = false;
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// button7
			// 
			this.button7.Image = Resource32.input_keyboard;
			
			this.button7.Location = new System.Drawing.Point(472, 350);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(55, 54);
			this.button7.TabIndex = 193;
			this.button7.TabStop = false;
			this.button7.UseVisualStyleBackColor = true;
			this.button7.Click += new System.EventHandler(this.button7_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Tahoma", (System.Single)(10), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.Location = new System.Drawing.Point(46, 336);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(34, 17);
			this.label6.TabIndex = 194;
			this.label6.Text = "Dia:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Tahoma", (System.Single)(10), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.Location = new System.Drawing.Point(210, 336);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(40, 17);
			this.label7.TabIndex = 195;
			this.label7.Text = "Mes:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Tahoma", (System.Single)(10), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label8.Location = new System.Drawing.Point(372, 336);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(41, 17);
			this.label8.TabIndex = 196;
			this.label8.Text = "Año:";
			// 
			// editmes
			// 
			this.editmes.EditValue = "";
			this.editmes.Location = new System.Drawing.Point(209, 366);
			this.editmes.Name = "editmes";
			
			this.editmes.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.editmes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", (System.Single)(9.75), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.editmes.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.editmes.Properties.Appearance.Options.UseBackColor = true;
			this.editmes.Properties.Appearance.Options.UseFont = true;
			this.editmes.Properties.Appearance.Options.UseForeColor = true;
			this.editmes.Properties.Appearance.Options.UseTextOptions = true;
			this.editmes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			
			this.editmes.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
			this.editmes.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
			this.editmes.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.editmes.Properties.AppearanceDisabled.Options.UseForeColor = true;
			
			this.editmes.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.editmes.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
			this.editmes.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.editmes.Properties.AppearanceFocused.Options.UseForeColor = true;
			
			this.editmes.Properties.Mask.EditMask = "[0-9][0-9]";
			this.editmes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			
			this.editmes.Size = new System.Drawing.Size(89, 22);
			this.editmes.TabIndex = 6;
			// 
			// editano
			// 
			this.editano.EditValue = "";
			this.editano.Location = new System.Drawing.Point(372, 366);
			this.editano.Name = "editano";
			
			this.editano.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.editano.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", (System.Single)(9.75), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.editano.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.editano.Properties.Appearance.Options.UseBackColor = true;
			this.editano.Properties.Appearance.Options.UseFont = true;
			this.editano.Properties.Appearance.Options.UseForeColor = true;
			this.editano.Properties.Appearance.Options.UseTextOptions = true;
			this.editano.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			
			this.editano.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
			this.editano.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
			this.editano.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.editano.Properties.AppearanceDisabled.Options.UseForeColor = true;
			
			this.editano.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.editano.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
			this.editano.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.editano.Properties.AppearanceFocused.Options.UseForeColor = true;
			
			this.editano.Properties.Mask.EditMask = "[0-9][0-9][0-9][0-9]";
			this.editano.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			
			this.editano.Size = new System.Drawing.Size(89, 22);
			this.editano.TabIndex = 7;
			// 
			// frmNuevoValeDescuentoTactil
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(566, 532);
			this.Controls.Add(this.crmClienteCollectionBindingNavigator);
			this.Name = "frmNuevoValeDescuentoTactil";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Crear Vale Descuento";
			this.Titulo = "Crear Vale Descuento";
			this.Load += new System.EventHandler(this.frmNuevoValeDescuentoTactil_Load);
			this.Shown += new System.EventHandler(this.frmNuevoValeDescuentoTactil_Shown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNuevoValeDescuentoTactil_KeyUp);
			this.Controls.SetChildIndex(this.crmClienteCollectionBindingNavigator, 0);
			this.Controls.SetChildIndex(this.pannel3, 0);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.crmClienteCollectionBindingNavigator)).EndInit();
			this.crmClienteCollectionBindingNavigator.ResumeLayout(false);
			this.crmClienteCollectionBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.editcodigo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtivalor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editconcepto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editcompraminima.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editdia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editmes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editano.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
