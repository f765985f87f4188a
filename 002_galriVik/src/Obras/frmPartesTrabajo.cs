/*
 * Edits one work-report row that ties a job code to an operator code, with hours, hourly costs and
 * totals. The caller passes the row in. Load copies it into partesTrabajoDS2, and the text boxes
 * edit that copy through ERP_PARTESTRABAJO_BS. The Validating handlers fill in the job
 * description, the operator name and prices, and the hours total. Save commits the binding edit,
 * hands the dataset to PartesTrabajoCN.ActualizarDatos and closes with OK. Shortcut keys in KeyUp
 * go to the same handlers as the toolbar buttons.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using System.Data.SqlClient;
using TiendaComun;
using System.Drawing.Imaging;
using galriVik.Genericas;
using TiendaNegocio;
using TiendaDatos;

using ControlFormulario;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Obras
{
    public class frmPartesTrabajo : ControlFormulario.FormBase
    {
		/// <summary>
		/// Row given by the caller. Load imports it, so all edits land on a copy in
		/// partesTrabajoDS2 rather than on the caller's table.
		/// </summary>
		private TiendaDatos.PartesTrabajoDS.ERP_PARTES_TRABAJORow parte;
		private System.Windows.Forms.TextBox tDescObra;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tCodObra;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Bound to ptrabajo_pcostoe with the "C2" format, like tPVP1 is to ptrabajo_pcosto. Both
        /// are skipped by Tab and filled by tCodOperario_Validating.
        /// </summary>
        private System.Windows.Forms.TextBox tPVP2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tPVP1;
        private System.Windows.Forms.TextBox tOperario;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tCodOperario;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tTotal;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripButton bBorrar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        /// <summary>
        /// Binds every field to partesTrabajoDS2.ERP_PARTES_TRABAJO. AllowNew is false, so new rows
        /// come only from bNuevo_Click adding to the table itself.
        /// </summary>
        private System.Windows.Forms.BindingSource ERP_PARTESTRABAJO_BS;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private UltraMaskedEdit tHorasE;
        private UltraMaskedEdit tHorasN;
        private UltraMaskedEdit tFecha;
        /// <summary>
        /// Holds the diet amount, bound to ptrabajo_dieta with mask {double:3.2}. No handler reads
        /// it.
        /// </summary>
        private UltraMaskedEdit ultraMaskedEdit1;
        private System.Windows.Forms.Label label9;
        private PartesTrabajoDS partesTrabajoDS2;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Bound to the "total" column, while tTotal is bound to ptrabajo_total. Nothing in this
        /// form writes tFinal.
        /// </summary>
        private System.Windows.Forms.TextBox tFinal;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves parte unset. Load reads parte, so the overload below is the one that gives Load
        /// its row.
        /// </summary>
        public frmPartesTrabajo()
        {
            InitializeComponent();
        }

        public frmPartesTrabajo(TiendaDatos.PartesTrabajoDS.ERP_PARTES_TRABAJORow fila) : this()
		{
			parte = fila;
		}

		private void frmPartesTrabajo_Load(object sender, EventArgs e)
		{
            // ImportRow copies the values and the row state, so ActualizarDatos later sees the row
            // in the state the caller left it.
            this.partesTrabajoDS2.ERP_PARTES_TRABAJO.ImportRow(parte);
			// ptrabajo_codobra is kept as text but looked up as an int. tDescObra has no binding,
			// so its description must be filled in here.
			if(!parte.Isptrabajo_codobraNull()) tDescObra.Text=ObrasCN.ObraToString(int.Parse(parte.ptrabajo_codobra));
		}

        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Empty text passes. A code that ObrasCN.ExisteObra rejects shows a message and sets
        /// e.Cancel, which keeps focus in the field.
        /// </summary>
        private void tCodObra_Validating(object sender, CancelEventArgs e)
        {
            if (tCodObra.Text != "")
            {
                if (ObrasCN.ExisteObra(int.Parse(tCodObra.Text)))
                {
                    tDescObra.Text = ObrasCN.ObraToString(int.Parse(tCodObra.Text));
                }
                else
                {
                    mbox.msgbox("Indique un código de obra válido", false);
                    e.Cancel = true;
                }
            }
        }

        private void tCodObra_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The operator is looked up through ProductoCN as a product code. Its description, sale
        /// price 1 and sale price 2 without VAT become the name, normal-hour cost and extra-hour
        /// cost. An unknown code only shows a message and does not cancel.
        /// </summary>
        private void tCodOperario_Validating(object sender, CancelEventArgs e)
        {
            if (tCodOperario.Text != "")
            {
                if (ProductoCN.ExisteCodigo(tCodOperario.Text))
                {
                    ProductosDS dsProd = new ProductosDS();
                    ProductoCN.CargarProductoCodigo(dsProd, tCodOperario.Text);

                    tOperario.Text = dsProd.ERP_PRODUCTO[0].producto_descripcion;
                    // "C2" follows the current culture, e.g. 12.5 becomes "12,50 €" under es-ES.
                    // The hours handlers parse it back with NumberStyles.Currency under the same
                    // culture.
                    tPVP1.Text = dsProd.ERP_PRODUCTO[0].producto_precioVenta1SinIva.ToString("C2");
                    tPVP2.Text = dsProd.ERP_PRODUCTO[0].producto_precioVenta2SinIva.ToString("C2");
                }
                else
                {
                    mbox.msgbox("Indique un código de operario válido", false);
                }
            }
        }

        /// <summary>
        /// Adds a blank row straight to the table. It carries over the current job code, so
        /// consecutive reports for one job need only the operator. Focus goes to whichever field
        /// still needs input.
        /// </summary>
        private void bNuevo_Click(object sender, EventArgs e)
        {
            string CodObra = tCodObra.Text;
            PartesTrabajoDS.ERP_PARTES_TRABAJORow fila = this.partesTrabajoDS2.ERP_PARTES_TRABAJO.NewERP_PARTES_TRABAJORow();

            if (CodObra != "")
            {
                fila.ptrabajo_codobra = CodObra;
                this.tCodOperario.Focus();
            }
            else
                this.tCodObra.Focus();
            this.partesTrabajoDS2.ERP_PARTES_TRABAJO.AddERP_PARTES_TRABAJORow(fila);
        }

        /// <summary>
        /// Validate runs the focused control's Validating handler, so the total gets recomputed and
        /// bound values get pushed. EndEdit then commits the pending row edit before
        /// ActualizarDatos reads the dataset. Any exception leaves DialogResult unset, so the form
        /// stays open.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                if (tCodObra.Text == "" || tCodOperario.Text=="") { mbox.msgbox("Indique obra y operario", false); return;}
                ERP_PARTESTRABAJO_BS.EndEdit();
                PartesTrabajoCN.ActualizarDatos(partesTrabajoDS2);

                DialogResult = DialogResult.OK;
            }
            catch { }
        }

        private void bBorrar_Click(object sender, EventArgs e)
        {
            if (this.ERP_PARTESTRABAJO_BS.Current != null)
            {
                // Current is a DataRowView over the typed row. Delete marks it, and
                // ActualizarDatos carries the deletion to the store.
                PartesTrabajoDS.ERP_PARTES_TRABAJORow cab = (PartesTrabajoDS.ERP_PARTES_TRABAJORow)((DataRowView) this.ERP_PARTESTRABAJO_BS.Current).Row;
                    cab.Delete();
                    PartesTrabajoCN.ActualizarDatos(partesTrabajoDS2);
                    DialogResult = DialogResult.OK;                
            }
        }

        private void dgPartes_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Acts on whichever field has focus. For a job, an empty or unknown selection leaves both
        /// job fields unchanged.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            switch (this.ActiveControl.Name)
            {
                case "tCodObra":
                    string cod = "";
                    cod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Obras);
                    if (cod != "")
                    {
                        if (ObrasCN.ExisteObra(int.Parse(cod)))
                        {
                            tCodObra.Text = cod;
                            tDescObra.Text = ObrasCN.ObraToString(int.Parse(cod));
                        }
                    }
                    break;

                case "tCodOperario":

                    // Operators are chosen within the product family configured for the company,
                    // so the selector cannot be opened without one.
                    if (EmpresaData.CODFAMOPERARIOS == "") { mbox.msgbox("No se ha especificado familia de operarios en la configuración de la empresa", false); return; }
                    
                    // The selector result overwrites the code even when empty. Name and prices are
                    // refreshed only when tCodOperario_Validating runs as focus leaves.
                    tCodOperario.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Operadores, EmpresaData.CODFAMOPERARIOS, true, false,true);
                    break;
            }
        }

		/// <summary>
		/// Enter and Down step forward through mcontrol(1), and Up steps back with -1. The other
		/// keys come from KeyData and call the toolbar handlers directly. Save is ignored while
		/// Ctrl is held.
		/// </summary>
		private void frmPartesTrabajo_KeyUp(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Enter || e.KeyCode==Keys.Down)
			{
				e.Handled=true;
				mcontrol(1);
			}
			if(e.KeyCode==Keys.Up)
			{
				e.Handled=true;
				mcontrol(-1);
			}
			if(e.KeyCode==KeyData.tbusca)
			{
				e.Handled=true;
				// Searching from the keyboard honours the button's Enabled state, as a click
				// would.
				if(bBuscar.Enabled)	bBuscar_Click(sender,e);
			}
			if(e.KeyCode==Keys.Escape)
			{
				e.Handled=true;
				this.bSalir_Click(sender,e);
			}
			if(e.KeyCode==KeyData.tnuevo)
			{
				e.Handled=true;
				this.bNuevo_Click(sender,e);
			}
			if(e.KeyCode==KeyData.telimina)
			{
				e.Handled=true;
				this.bBorrar_Click(sender,e);
			}
			if(e.KeyCode==KeyData.tguarda && !e.Control)
			{
				e.Handled=true;
				this.bGuardar_Click(sender,e);
			}
		}

		/// <summary>
		/// Cancel closes without saving, and the imported copy is discarded with the form.
		/// </summary>
		private void bSalir_Click(object sender, EventArgs e)
		{
			DialogResult=DialogResult.Cancel;
		}

        private void tHorasN_Validating(object sender, CancelEventArgs e)
        {
            if (this.tHorasN.Text != "")
            {
                try
                {
                    
                }
                catch
                {
                }
            }
        }

        private void tHorasN_Validated(object sender, EventArgs e)
        {
        }

        private void tHorasE_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Total = normal hours × normal cost + extra hours × extra cost. For example, 8 × 12,50 +
        /// 2 × 18,00 = 100 + 36 = 136,00. Extra hours are only added when both extra fields are
        /// filled.
        /// </summary>
        private void tHorasN_Validating_1(object sender, CancelEventArgs e)
        {
            if (tHorasN.Text != "")
            {
                try
                {
                    decimal total = decimal.Parse(tHorasN.Text) * decimal.Parse(tPVP1.Text, NumberStyles.Currency);
                    decimal total2 = 0;
                    if (tHorasE.Text != "" && tPVP2.Text != "")
                    {
                        total2 = decimal.Parse(tHorasE.Text) * decimal.Parse(tPVP2.Text, NumberStyles.Currency);
                    }
                    total = total + total2;

                    this.tTotal.Text = total.ToString("C2");
                }
                catch
                {
                    // A parse failure shows a message but does not cancel, so focus can still
                    // leave the field.
                    mbox.msgbox("La cantidad especificada no es correcta", false);
                }
            }
        }

        /// <summary>
        /// Same calculation as tHorasN_Validating_1 with the roles swapped, so whichever field is
        /// left last sets tTotal.
        /// </summary>
        private void tHorasE_Validating(object sender, CancelEventArgs e)
        {
            if (tHorasE.Text != "")
            {
                try
                {
                    decimal total = decimal.Parse(tHorasE.Text) * decimal.Parse(tPVP2.Text, NumberStyles.Currency);
                    decimal total2 = 0;
                    if (tHorasN.Text != "" && tPVP1.Text != "")
                    {
                        total2 = decimal.Parse(tHorasN.Text) * decimal.Parse(tPVP1.Text, NumberStyles.Currency);
                    }
                    total = total + total2;

                    this.tTotal.Text = total.ToString("C2");
                }
                catch
                {
                    mbox.msgbox("La cantidad especificada no es correcta", false);
                }
            }
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposing components also disposes ERP_PARTESTRABAJO_BS, which was created inside
            // that container.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPartesTrabajo));
            this.label1 = new System.Windows.Forms.Label();
            this.tCodObra = new System.Windows.Forms.TextBox();
            this.ERP_PARTESTRABAJO_BS = new System.Windows.Forms.BindingSource(this.components);
            this.partesTrabajoDS2 = new PartesTrabajoDS();
            this.tDescObra = new System.Windows.Forms.TextBox();
            this.tOperario = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tCodOperario = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tPVP1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tPVP2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tTotal = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bBorrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.tFecha = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tHorasN = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tHorasE = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tFinal = new System.Windows.Forms.TextBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESTRABAJO_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partesTrabajoDS2)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label10);
            this.gradientPanel1.Controls.Add(this.tFinal);
            this.gradientPanel1.Controls.Add(this.ultraMaskedEdit1);
            this.gradientPanel1.Controls.Add(this.label9);
            this.gradientPanel1.Controls.Add(this.tHorasE);
            this.gradientPanel1.Controls.Add(this.tHorasN);
            this.gradientPanel1.Controls.Add(this.tFecha);
            this.gradientPanel1.Controls.Add(this.label8);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.label7);
            this.gradientPanel1.Controls.Add(this.tTotal);
            this.gradientPanel1.Controls.Add(this.tCodObra);
            this.gradientPanel1.Controls.Add(this.label6);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.tPVP2);
            this.gradientPanel1.Controls.Add(this.tDescObra);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.tCodOperario);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.tOperario);
            this.gradientPanel1.Controls.Add(this.tPVP1);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Size = new System.Drawing.Size(510, 231);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tPVP1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tOperario, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodOperario, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDescObra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tPVP2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodObra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tTotal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tFecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tHorasN, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tHorasE, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraMaskedEdit1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tFinal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label10, 0);
            this.gradientPanel1.Click += new System.EventHandler(this.gradientPanel1_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTitulo.Appearance.ForeColor = Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(510, 33);
            this.lblTitulo.Text = "Partes de Trabajo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(510, 231);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Cód. Obra:";
            // 
            // tCodObra
            // 
            this.tCodObra.DataBindings.Add(new Binding("Text", this.ERP_PARTESTRABAJO_BS, "ptrabajo_codobra", true));
            this.tCodObra.Location = new System.Drawing.Point(106, 39);
            this.tCodObra.Name = "tCodObra";
            this.tCodObra.Size = new System.Drawing.Size(71, 21);
            this.tCodObra.TabIndex = 0;
            this.tCodObra.Tag = "B";
            this.tCodObra.Validating += new CancelEventHandler(this.tCodObra_Validating);
            this.tCodObra.Validated += new EventHandler(this.tCodObra_Validated);
            // 
            // ERP_PARTESTRABAJO_BS
            // 
            this.ERP_PARTESTRABAJO_BS.AllowNew = false;
            this.ERP_PARTESTRABAJO_BS.DataMember = "ERP_PARTES_TRABAJO";
            this.ERP_PARTESTRABAJO_BS.DataSource = this.partesTrabajoDS2;
            // 
            // partesTrabajoDS2
            // 
            this.partesTrabajoDS2.DataSetName = "PartesTrabajoDS";
            this.partesTrabajoDS2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tDescObra
            // 
            this.tDescObra.Location = new System.Drawing.Point(186, 39);
            this.tDescObra.Name = "tDescObra";
            this.tDescObra.Size = new System.Drawing.Size(302, 21);
            this.tDescObra.TabIndex = 30;
            this.tDescObra.Tag = "I";
            // 
            // tOperario
            // 
            this.tOperario.DataBindings.Add(new Binding("Text", this.ERP_PARTESTRABAJO_BS, "ptrabajo_descripcion", true));
            this.tOperario.Location = new System.Drawing.Point(186, 66);
            this.tOperario.Name = "tOperario";
            this.tOperario.Size = new System.Drawing.Size(302, 21);
            this.tOperario.TabIndex = 33;
            this.tOperario.Tag = "I";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(47, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "Operario:";
            // 
            // tCodOperario
            // 
            this.tCodOperario.DataBindings.Add(new Binding("Text", this.ERP_PARTESTRABAJO_BS, "ptrabajo_codprod", true));
            this.tCodOperario.Location = new System.Drawing.Point(106, 66);
            this.tCodOperario.Name = "tCodOperario";
            this.tCodOperario.Size = new System.Drawing.Size(71, 21);
            this.tCodOperario.TabIndex = 1;
            this.tCodOperario.Tag = "B";
            this.tCodOperario.Validating += new CancelEventHandler(this.tCodOperario_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "PC. Hora Normal:";
            // 
            // tPVP1
            // 
            this.tPVP1.DataBindings.Add(new Binding("Text", this.ERP_PARTESTRABAJO_BS, "ptrabajo_pcosto", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.tPVP1.Location = new System.Drawing.Point(106, 93);
            this.tPVP1.Name = "tPVP1";
            this.tPVP1.Size = new System.Drawing.Size(71, 21);
            this.tPVP1.TabIndex = 35;
            this.tPVP1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 13);
            this.label4.TabIndex = 36;
            this.label4.Text = "Horas trabajadas:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(198, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 38;
            this.label5.Text = "Horas Extra:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(183, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 13);
            this.label6.TabIndex = 40;
            this.label6.Text = "PC. Hora Extra:";
            // 
            // tPVP2
            // 
            this.tPVP2.DataBindings.Add(new Binding("Text", this.ERP_PARTESTRABAJO_BS, "ptrabajo_pcostoe", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.tPVP2.Location = new System.Drawing.Point(272, 93);
            this.tPVP2.Name = "tPVP2";
            this.tPVP2.Size = new System.Drawing.Size(74, 21);
            this.tPVP2.TabIndex = 41;
            this.tPVP2.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(346, 150);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 42;
            this.label7.Text = "Total Horas:";
            // 
            // tTotal
            // 
            this.tTotal.DataBindings.Add(new Binding("Text", this.ERP_PARTESTRABAJO_BS, "ptrabajo_total", true));
            this.tTotal.Location = new System.Drawing.Point(414, 146);
            this.tTotal.Name = "tTotal";
            this.tTotal.Size = new System.Drawing.Size(74, 21);
            this.tTotal.TabIndex = 43;
            this.tTotal.Tag = "I";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(60, 123);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 45;
            this.label8.Text = "Fecha:";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.bBorrar,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 202);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(510, 29);
            this.toolStrip1.TabIndex = 49;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.ImageTransparentColor = Color.Magenta;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(90, 26);
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.Click += new EventHandler(this.bGuardar_Click);
            // 
            // bBorrar
            // 
            this.bBorrar.Image = global::galriVik.Resource22.process_stop;
            this.bBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBorrar.ImageTransparentColor = Color.Magenta;
            this.bBorrar.Name = "bBorrar";
            this.bBorrar.Size = new System.Drawing.Size(91, 26);
            this.bBorrar.Text = "F9 Eliminar";
            this.bBorrar.Click += new EventHandler(this.bBorrar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new EventHandler(this.bSalir_Click);
            // 
            // tFecha
            // 
            this.tFecha.DataBindings.Add(new Binding("Value", this.ERP_PARTESTRABAJO_BS, "ptrabajo_fecha", true));
            this.tFecha.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.tFecha.Location = new System.Drawing.Point(106, 120);
            this.tFecha.Name = "tFecha";
            this.tFecha.Size = new System.Drawing.Size(69, 21);
            this.tFecha.TabIndex = 50;
            this.tFecha.Text = "ultraMaskedEdit1";
            // 
            // tHorasN
            // 
            this.tHorasN.DataBindings.Add(new Binding("Text", this.ERP_PARTESTRABAJO_BS, "ptrabajo_horasn", true));
            this.tHorasN.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.tHorasN.InputMask = "{double:2.2}";
            this.tHorasN.Location = new System.Drawing.Point(106, 146);
            this.tHorasN.Name = "tHorasN";
            this.tHorasN.Size = new System.Drawing.Size(68, 21);
            this.tHorasN.TabIndex = 51;
            this.tHorasN.Text = "ultraMaskedEdit1";
            this.tHorasN.Validating += new CancelEventHandler(this.tHorasN_Validating_1);
            this.tHorasN.Validated += new EventHandler(this.tHorasN_Validated);
            // 
            // tHorasE
            // 
            this.tHorasE.DataBindings.Add(new Binding("Text", this.ERP_PARTESTRABAJO_BS, "ptrabajo_horasextra", true));
            this.tHorasE.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.tHorasE.InputMask = "{double:2.2}";
            this.tHorasE.Location = new System.Drawing.Point(272, 146);
            this.tHorasE.Name = "tHorasE";
            this.tHorasE.Size = new System.Drawing.Size(68, 21);
            this.tHorasE.TabIndex = 52;
            this.tHorasE.Text = "ultraMaskedEdit1";
            this.tHorasE.Validating += new CancelEventHandler(this.tHorasE_Validating);
            this.tHorasE.Validated += new EventHandler(this.tHorasE_Validated);
            // 
            // ultraMaskedEdit1
            // 
            this.ultraMaskedEdit1.DataBindings.Add(new Binding("Text", this.ERP_PARTESTRABAJO_BS, "ptrabajo_dieta", true));
            this.ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.ultraMaskedEdit1.InputMask = "{double:3.2}";
            this.ultraMaskedEdit1.Location = new System.Drawing.Point(106, 172);
            this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
            this.ultraMaskedEdit1.Size = new System.Drawing.Size(68, 21);
            this.ultraMaskedEdit1.TabIndex = 53;
            this.ultraMaskedEdit1.Text = "0,00";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(59, 176);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 13);
            this.label9.TabIndex = 53;
            this.label9.Text = "Dietas:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(377, 176);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 13);
            this.label10.TabIndex = 55;
            this.label10.Text = "Total:";
            // 
            // tFinal
            // 
            this.tFinal.DataBindings.Add(new Binding("Text", this.ERP_PARTESTRABAJO_BS,"total", true));
            this.tFinal.Location = new System.Drawing.Point(414, 172);
            this.tFinal.Name = "tFinal";
            this.tFinal.Size = new System.Drawing.Size(74, 21);
            this.tFinal.TabIndex = 56;
            this.tFinal.Tag = "I";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ptrabajo_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "ptrabajo_id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "ptrabajo_codobra";
            this.dataGridViewTextBoxColumn2.HeaderText = "Cód.Obra";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "ptrabajo_fecha";
            this.dataGridViewTextBoxColumn3.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "ptrabajo_codprod";
            this.dataGridViewTextBoxColumn4.HeaderText = "Cód.Oper.";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "ptrabajo_descripcion";
            this.dataGridViewTextBoxColumn5.HeaderText = "Operario";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "ptrabajo_horasn";
            this.dataGridViewTextBoxColumn6.HeaderText = "Horas N.";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "ptrabajo_horasextra";
            this.dataGridViewTextBoxColumn7.HeaderText = "Horas E.";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "ptrabajo_total";
            this.dataGridViewTextBoxColumn8.HeaderText = "Total";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // frmPartesTrabajo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(510, 231);
            this.Name = "frmPartesTrabajo";
            this.Text = "Partes de Trabajo";
            this.Titulo = "Partes de Trabajo";
            this.Load += new EventHandler(this.frmPartesTrabajo_Load);
            this.KeyUp += new KeyEventHandler(this.frmPartesTrabajo_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESTRABAJO_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partesTrabajoDS2)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
