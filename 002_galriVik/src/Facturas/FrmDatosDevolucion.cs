/*
 * Dialog that gathers the rectifying series and description for a return against one issued
 * invoice. On load it reads the company's default rectifying series and runs the same validation
 * used when the user edits the series box. It also prefills the description from the invoice's
 * date, series, number and fiscal year. The series box accepts only existing series marked as
 * rectifying, and F5 opens a code selector. Accepting copies the trimmed texts into public fields
 * and sets DialogResult to OK, so the caller reads them after the dialog returns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using galriVik.Genericas;
using BusinessObjects;
using TiendaDatos;
using TiendaComun;
using DevExpress.XtraReports.UI;
namespace galriVik.Facturas
{
	public class FrmDatosDevolucion : ControlFormulario.FormBase
	{
		#region Controls
		private System.Windows.Forms.TextBox edtdescripcion;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private System.Windows.Forms.TextBox nomserie;
		private System.Windows.Forms.ToolStrip botonera;
		private System.Windows.Forms.ToolStripButton btnguarda;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.TextBox editserierecti;
		#endregion
		
		/// <summary>
		/// Filled only when Accept succeeds; before that they stay empty.
		/// </summary>
		public string concepto="";
		public string serie="";
		public int tipo_rectifica=0;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Replaced by the constructor argument; Load reads the invoice data from it.
		/// </summary>
		BusinessObjects.ErpFacturasEmitidas fac = new ErpFacturasEmitidas();
		public FrmDatosDevolucion(BusinessObjects.ErpFacturasEmitidas fac_)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			fac=fac_;
		}
	

		
		/// <summary>
		/// Looks up the series by its trimmed code and clears both boxes when it is unknown or not
		/// rectifying, so an empty code afterwards means it was rejected. A null SerieRectificativa
		/// counts as false.
		/// </summary>
		private void editserierecti_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			BusinessObjects.ErpSeries serie= new ErpSeries();
			serie.Query.Where(serie.Query.SerieCodigo==editserierecti.Text.Trim());
			if (serie.Query.Load())
			{
			   if (serie.SerieRectificativa.GetValueOrDefault()==false)
			   {
				   mbox.msgbox("Imposible Asiganar serie no rectificativa, configure la serie desde Ventas--> Series",false);
				   editserierecti.Text="";
				   nomserie.Text="";
			   }
			   else
				   nomserie.Text = serie.SerieDescripcion;
			}
			else
			{
				editserierecti.Text="";
				nomserie.Text="";
			}
		}

		private void editserierecti_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.F5)
			{
				// A non-empty pick moves on with mcontrol(1), just as Return does.
				editserierecti.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series,false,false);
				if (editserierecti.Text!="")
					this.mcontrol(1);		

			}
			
			if (e.KeyCode==Keys.Return)
				this.mcontrol(1);				
		}

		private void FrmDatosDevolucion_Load(object sender, System.EventArgs e)
		{
			// The lookup returns an object, and only a string result is used as the default
			// series.
			object serie_rectifica=BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS","empresa_serie_rectificada","empresa_id=" + TiendaComun.EmpresaData.Empresa);
			if (serie_rectifica is string)
			{
				editserierecti.Text= serie_rectifica.ToString();
				// Calls the validator directly, so the series name shows at once and a
				// non-rectifying default is cleared.
				editserierecti_Validating(sender,new CancelEventArgs());
			}
			else
				editserierecti.Text ="";
			
			// Builds the text as the invoice date, then series-number/year, then a line about
			// returned goods.
			edtdescripcion.Text = "Rectificación de Factura: " + Environment.NewLine + "Fecha: " + fac.FechaFactura.GetValueOrDefault().ToShortDateString()  + ". Factura: " + fac.SerieFactura + "-" +  fac.NumeroFactura.ToString() + "/" + fac.EjercicioFactura.ToString() + "." + Environment.NewLine + "Devolución de Mercancia";
		
			
		}

		private void btnguarda_Click(object sender, System.EventArgs e)
		{
						
			// Validate fires the focused control's Validating handler, so a rejected series is
			// already cleared before the empty check below.
			if (this.Validate()==false)
				return;
			
			if (editserierecti.Text.Trim()=="")
			{
				mbox.msgbox("Serie No seleccionada",false);
				return;
			}

			concepto = edtdescripcion.Text.Trim();
			serie = editserierecti.Text.Trim();
			// Setting DialogResult closes a modal dialog and returns OK to the caller.
			this.DialogResult = DialogResult.OK;

			
		}

		private void edtdescripcion_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Return)
				this.mcontrol(1);
		}

		private void FrmDatosDevolucion_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Escape)
			{
				// Marks Escape as handled before closing without setting a result.
				e.Handled=true;
				this.Close();
				return;
			}
		}
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			
			this.Close();
		}


		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDatosDevolucion));
			this.edtdescripcion = new System.Windows.Forms.TextBox();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.nomserie = new System.Windows.Forms.TextBox();
			this.botonera = new System.Windows.Forms.ToolStrip();
			this.btnguarda = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.editserierecti = new System.Windows.Forms.TextBox();
			System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			this.botonera.SuspendLayout();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.editserierecti);
			this.gradientPanel1.Controls.Add(this.botonera);
			this.gradientPanel1.Controls.Add(this.edtdescripcion);
			this.gradientPanel1.Controls.Add(this.labelControl8);
			this.gradientPanel1.Controls.Add(label2);
			this.gradientPanel1.Controls.Add(this.nomserie);
			this.gradientPanel1.Size = new System.Drawing.Size(507, 424);
			this.gradientPanel1.Controls.SetChildIndex(this.nomserie, 0);
			this.gradientPanel1.Controls.SetChildIndex(label2, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.labelControl8, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.edtdescripcion, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.editserierecti, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(507, 33);
			this.lblTitulo.Text = "Datos de Devolución";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(507, 424);
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(25, 64);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(98, 13);
			label2.TabIndex = 174;
			label2.Text = "Serie Rectificación:";
			// 
			// edtdescripcion
			// 
			this.edtdescripcion.AcceptsReturn = true;
			this.edtdescripcion.Location = new System.Drawing.Point(131, 97);
			this.edtdescripcion.Multiline = true;
			this.edtdescripcion.Name = "edtdescripcion";
			this.edtdescripcion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtdescripcion.Size = new System.Drawing.Size(354, 253);
			this.edtdescripcion.TabIndex = 2;
			this.edtdescripcion.Tag = "M";
			this.edtdescripcion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtdescripcion_KeyUp);
			// 
			// labelControl8
			// 
			this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl8.Location = new System.Drawing.Point(56, 97);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(63, 13);
			this.labelControl8.TabIndex = 175;
			this.labelControl8.Text = "Descripción :";
			// 
			// nomserie
			// 
			this.nomserie.BackColor = System.Drawing.Color.LemonChiffon;
			this.nomserie.Cursor = System.Windows.Forms.Cursors.Default;
			this.nomserie.Enabled = false;
			this.nomserie.ForeColor = System.Drawing.Color.Gray;
			this.nomserie.Location = new System.Drawing.Point(203, 61);
			this.nomserie.Name = "nomserie";
			this.nomserie.Size = new System.Drawing.Size(282, 21);
			this.nomserie.TabIndex = 173;
			this.nomserie.Tag = "I";
			// 
			// botonera
			// 
			this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguarda,
            this.toolStripSeparator2,
            this.toolStripButton1});
			this.botonera.Location = new System.Drawing.Point(0, 385);
			this.botonera.Name = "botonera";
			this.botonera.Size = new System.Drawing.Size(507, 39);
			this.botonera.TabIndex = 177;
			this.botonera.TabStop = true;
			this.botonera.Text = "toolStrip1";
			// 
			// btnguarda
			// 
			this.btnguarda.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
			this.btnguarda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnguarda.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnguarda.Name = "btnguarda";
			this.btnguarda.Size = new System.Drawing.Size(74, 36);
			this.btnguarda.Text = "Aceptar";
			this.btnguarda.Click += new System.EventHandler(this.btnguarda_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Image = global::galriVik.Properties.Resources.system_log_out;
			this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(63, 36);
			this.toolStripButton1.Text = "ESC";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// editserierecti
			// 
			this.editserierecti.Location = new System.Drawing.Point(131, 62);
			this.editserierecti.Name = "editserierecti";
			this.editserierecti.Size = new System.Drawing.Size(66, 21);
			this.editserierecti.TabIndex = 1;
			this.editserierecti.Tag = "B";
			this.editserierecti.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editserierecti_KeyUp);
			this.editserierecti.Validating += new System.ComponentModel.CancelEventHandler(this.editserierecti_Validating);
			// 
			// FrmDatosDevolucion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(507, 424);
			this.Name = "FrmDatosDevolucion";
			this.Text = "Datos de Devolución";
			this.Titulo = "Datos de Devolución";
			this.Load += new System.EventHandler(this.FrmDatosDevolucion_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmDatosDevolucion_KeyUp);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			this.botonera.ResumeLayout(false);
			this.botonera.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
    }
}
