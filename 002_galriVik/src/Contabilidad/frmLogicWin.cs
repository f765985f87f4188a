/*
 * Lets the user filter customer invoices by customer, date range and series, then passes each
 * matching invoice whose Ceconta_Contab flag is null or false to FacturasCN.Contabilizar. On load,
 * the form caches every series code in v_series. The series link offers that list in a picker and
 * may replace it with the user's choice. The Contabilizar action builds a FacturaDS filter from
 * the checkboxes and loads the matches. It then opens one SQL connection from the "logic" app
 * setting and walks the rows, advancing the progress bar and adding each invoice's error to the
 * log box. KeyUp sends shortcut keys to the same handlers as the toolbar buttons.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using galriVik.Genericas;
using TiendaDatos;


namespace galriVik.Contabilidad
{
	/// <summary>
	/// Summary description for frmLogicWin.
	/// </summary>
	public class frmLogicWin : ControlFormulario.FormBase
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox tRuta;
		private System.Windows.Forms.OpenFileDialog dlgFichero;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton bContabilizar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton bSalir;
		private System.Windows.Forms.TextBox tNombre;
		private System.Windows.Forms.TextBox tCodCliente;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DateTimePicker dtFfin;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DateTimePicker dtFini;
		private System.Windows.Forms.CheckBox chFechas;
		private System.Windows.Forms.CheckBox chClientes;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ToolStripButton bBuscar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ProgressBar pb;
		private System.Windows.Forms.LinkLabel lnkSeries;
		private System.Windows.Forms.TextBox tSerie;
		private System.Windows.Forms.CheckBox chSerie;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox tLog;
		/// <summary>
		/// Series codes shown by the series picker: all series after load, later the last accepted
		/// selection.
		/// </summary>
		private string[] v_series=null;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmLogicWin()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}



		/// <summary>
		/// Clean up any resources being used.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogicWin));
			this.label1 = new System.Windows.Forms.Label();
			this.tRuta = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.dlgFichero = new System.Windows.Forms.OpenFileDialog();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.bContabilizar = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.bBuscar = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.label2 = new System.Windows.Forms.Label();
			this.tCodCliente = new System.Windows.Forms.TextBox();
			this.tNombre = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lnkSeries = new System.Windows.Forms.LinkLabel();
			this.tSerie = new System.Windows.Forms.TextBox();
			this.chSerie = new System.Windows.Forms.CheckBox();
			this.dtFfin = new System.Windows.Forms.DateTimePicker();
			this.label4 = new System.Windows.Forms.Label();
			this.dtFini = new System.Windows.Forms.DateTimePicker();
			this.chFechas = new System.Windows.Forms.CheckBox();
			this.chClientes = new System.Windows.Forms.CheckBox();
			this.pb = new System.Windows.Forms.ProgressBar();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tLog = new System.Windows.Forms.TextBox();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.groupBox2);
			this.gradientPanel1.Controls.Add(this.label5);
			this.gradientPanel1.Controls.Add(this.pb);
			this.gradientPanel1.Controls.Add(this.groupBox1);
			this.gradientPanel1.Controls.Add(this.toolStrip1);
			this.gradientPanel1.Controls.Add(this.label1);
			this.gradientPanel1.Controls.Add(this.button1);
			this.gradientPanel1.Controls.Add(this.tRuta);
			this.gradientPanel1.Size = new System.Drawing.Size(469, 526);
			this.gradientPanel1.TabIndex = 28;
			this.gradientPanel1.Controls.SetChildIndex(this.tRuta, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.pb, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.groupBox2, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(87)), ((System.Byte)(169)), ((System.Byte)(191)));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(58)), ((System.Byte)(158)), ((System.Byte)(184)));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Appearance.Options.UseBackColor = true;
			this.lblTitulo.Appearance.Options.UseFont = true;
			this.lblTitulo.Appearance.Options.UseForeColor = true;
			this.lblTitulo.Appearance.Options.UseImage = true;
			this.lblTitulo.Size = new System.Drawing.Size(469, 33);
			this.lblTitulo.Text = "Logic Win";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(469, 526);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 47);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(262, 13);
			this.label1.TabIndex = 28;
			this.label1.Text = "Seleccione base de datos de la empresa en LogicWin:";
			this.label1.Visible= false;
			// 
			// tRuta
			// 
			this.tRuta.Location = new System.Drawing.Point(280, 44);
			this.tRuta.Name = "tRuta";
			this.tRuta.Size = new System.Drawing.Size(367, 21);
			this.tRuta.TabIndex = 29;
			this.tRuta.Visible = false;
			// 
			// button1
			// 
			this.button1.Image = global::galriVik.Resource22.folder_saved_search;
			this.button1.Location = new System.Drawing.Point(653, 42);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(29, 23);
			this.button1.TabIndex = 30;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// dlgFichero
			// 
			this.dlgFichero.Filter = "Archivos Access|*.mdb|Todos los archivos|*.*";
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bContabilizar,
            this.toolStripSeparator2,
            this.bBuscar,
            this.toolStripSeparator1,
            this.bSalir});
			this.toolStrip1.Location = new System.Drawing.Point(0, 487);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(469, 39);
			this.toolStrip1.TabIndex = 31;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
			// 
			// bContabilizar
			// 
			this.bContabilizar.Image = global::galriVik.Resource22.applications_system;
			this.bContabilizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bContabilizar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bContabilizar.Name = "bContabilizar";
			this.bContabilizar.Size = new System.Drawing.Size(121, 36);
			this.bContabilizar.Text = "F5 Contabilizar";
			this.bContabilizar.Click += new System.EventHandler(this.bContabilizar_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
			// 
			// bBuscar
			// 
			this.bBuscar.Image = global::galriVik.Resource22.system_search;
			this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bBuscar.Name = "bBuscar";
			this.bBuscar.Size = new System.Drawing.Size(89, 36);
			this.bBuscar.Text = "F12 Buscar";
			this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
			// 
			// bSalir
			// 
			this.bSalir.Image = global::galriVik.Resource22.system_log_out;
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 36);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(47, 46);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(44, 13);
			this.label2.TabIndex = 32;
			this.label2.Text = "Cliente:";
			// 
			// tCodCliente
			// 
			this.tCodCliente.Location = new System.Drawing.Point(97, 43);
			this.tCodCliente.Name = "tCodCliente";
			this.tCodCliente.Size = new System.Drawing.Size(61, 21);
			this.tCodCliente.TabIndex = 33;
			this.tCodCliente.Tag = "B";
			this.tCodCliente.Validating += new System.ComponentModel.CancelEventHandler(this.tCodCliente_Validating);
			// 
			// tNombre
			// 
			this.tNombre.Location = new System.Drawing.Point(164, 43);
			this.tNombre.Name = "tNombre";
			this.tNombre.Size = new System.Drawing.Size(272, 21);
			this.tNombre.TabIndex = 34;
			this.tNombre.Tag = "I";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(47, 105);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(37, 13);
			this.label3.TabIndex = 35;
			this.label3.Text = "Entre:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lnkSeries);
			this.groupBox1.Controls.Add(this.tSerie);
			this.groupBox1.Controls.Add(this.chSerie);
			this.groupBox1.Controls.Add(this.dtFfin);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.dtFini);
			this.groupBox1.Controls.Add(this.chFechas);
			this.groupBox1.Controls.Add(this.chClientes);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.tNombre);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.tCodCliente);
			this.groupBox1.Location = new System.Drawing.Point(15, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(442, 192);
			this.groupBox1.TabIndex = 36;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Filtro de Selección";
			// 
			// lnkSeries
			// 
			this.lnkSeries.AutoSize = true;
			this.lnkSeries.Location = new System.Drawing.Point(139, 164);
			this.lnkSeries.Name = "lnkSeries";
			this.lnkSeries.Size = new System.Drawing.Size(92, 13);
			this.lnkSeries.TabIndex = 79;
			this.lnkSeries.TabStop = true;
			this.lnkSeries.Text = "Seleccionar series";
			this.lnkSeries.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSeries_LinkClicked);
			// 
			// tSerie
			// 
			this.tSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tSerie.Location = new System.Drawing.Point(31, 158);
			this.tSerie.Name = "tSerie";
			this.tSerie.Size = new System.Drawing.Size(100, 21);
			this.tSerie.TabIndex = 78;
			this.tSerie.Tag = "I";
			// 
			// chSerie
			// 
			this.chSerie.AutoSize = true;
			this.chSerie.Checked = true;
			this.chSerie.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chSerie.Location = new System.Drawing.Point(20, 138);
			this.chSerie.Name = "chSerie";
			this.chSerie.Size = new System.Drawing.Size(102, 17);
			this.chSerie.TabIndex = 77;
			this.chSerie.Text = "Todas las series";
			this.chSerie.UseVisualStyleBackColor = true;
			// 
			// dtFfin
			// 
			this.dtFfin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtFfin.Location = new System.Drawing.Point(197, 101);
			this.dtFfin.Name = "dtFfin";
			this.dtFfin.Size = new System.Drawing.Size(87, 21);
			this.dtFfin.TabIndex = 40;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(178, 105);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(13, 13);
			this.label4.TabIndex = 39;
			this.label4.Text = "y";
			// 
			// dtFini
			// 
			this.dtFini.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtFini.Location = new System.Drawing.Point(90, 101);
			this.dtFini.Name = "dtFini";
			this.dtFini.Size = new System.Drawing.Size(82, 21);
			this.dtFini.TabIndex = 38;
			// 
			// chFechas
			// 
			this.chFechas.AutoSize = true;
			this.chFechas.Checked = true;
			this.chFechas.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chFechas.Location = new System.Drawing.Point(20, 74);
			this.chFechas.Name = "chFechas";
			this.chFechas.Size = new System.Drawing.Size(107, 17);
			this.chFechas.TabIndex = 37;
			this.chFechas.Text = "Todas las fechas";
			this.chFechas.UseVisualStyleBackColor = true;
			// 
			// chClientes
			// 
			this.chClientes.AutoSize = true;
			this.chClientes.Checked = true;
			this.chClientes.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chClientes.Location = new System.Drawing.Point(20, 20);
			this.chClientes.Name = "chClientes";
			this.chClientes.Size = new System.Drawing.Size(111, 17);
			this.chClientes.TabIndex = 36;
			this.chClientes.Text = "Todos los clientes";
			this.chClientes.UseVisualStyleBackColor = true;
			// 
			// pb
			// 
			this.pb.Location = new System.Drawing.Point(75, 238);
			this.pb.Name = "pb";
			this.pb.Size = new System.Drawing.Size(382, 23);
			this.pb.TabIndex = 37;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(15, 242);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(54, 13);
			this.label5.TabIndex = 38;
			this.label5.Text = "Progreso:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.tLog);
			this.groupBox2.Location = new System.Drawing.Point(15, 267);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(442, 219);
			this.groupBox2.TabIndex = 39;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Errores";
			// 
			// tLog
			// 
			this.tLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tLog.Location = new System.Drawing.Point(3, 16);
			this.tLog.Multiline = true;
			this.tLog.Name = "tLog";
			this.tLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tLog.Size = new System.Drawing.Size(436, 200);
			this.tLog.TabIndex = 0;
			// 
			// frmLogicWin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(469, 526);
			this.Name = "frmLogicWin";
			this.Text = "Exportación a contabilidad";
			this.Titulo = "Logic Win";
			this.Load += new System.EventHandler(this.frmLogicWin_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmLogicWin_KeyUp);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void frmLogicWin_Load(object sender, System.EventArgs e)
		{
			SeriesDS dsSerie = new SeriesDS();
			TiendaNegocio.SeriesCN.ObtenerTodasSeries(dsSerie);
			
			// The array is sized to the row count, so index i matches row i of ERP_SERIES.
			v_series = new string[dsSerie.ERP_SERIES.Count];
			for(int i=0; i<dsSerie.ERP_SERIES.Count; i++)
			{
				v_series[i] = dsSerie.ERP_SERIES[i].serie_codigo;
			}
		}

		private void bContabilizar_Click(object sender, System.EventArgs e)
		{
			// Clear the log first, because whether it is empty at the end decides between closing
			// the form and reporting errors.
			tLog.Text = "";
			
				FacturaDS ds = new FacturaDS();
				ds.FiltrarSeriesOcultas=false;
				if (!chClientes.Checked)
				{
					ds.FiltroCliente = true;
					ds.CodigoCliente = tCodCliente.Text;
				}
				else
				{
					ds.FiltroCliente = false;
					ds.CodigoCliente = "";
				}
				// With "all dates" checked, the date range is dropped but FiltraEjercicio is
				// switched on, so the query is not left without a date filter.
				if(!chFechas.Checked)
				{
					ds.FiltroFechas=true;
					ds.FiltraEjercicio = false;
					ds.FechaDesde = dtFini.Value;
					ds.FechaHasta = dtFfin.Value;
				}
				else
				{
					ds.FiltroFechas=false;
					ds.FiltraEjercicio = true;
				}
				// With "all series" checked, FiltrarPorSeries is not set here and keeps whatever
				// value FacturaDS gives it; otherwise tSerie holds the quoted, comma-separated
				// list built by lnkSeries_LinkClicked.
				if(!chSerie.Checked)
				{
					ds.FiltrarPorSeries=true;
					ds._sFiltroPorSeries=tSerie.Text;
				}

				ds.FiltroContabilidad=true;
				ds.CargarBusquedaContabilidad();
				if(ds.ERP_FACTURA_CLIENTE.Count>0)
				{
					pb.Maximum = ds.ERP_FACTURA_CLIENTE.Count;
					pb.Value = 0;
					// One connection is opened for the whole loop and shared by every Contabilizar
					// call; the connection string itself is passed too.
					System.Data.SqlClient.SqlConnection v_conn = new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.AppSettings["logic"].ToString());
					v_conn.Open();
					string v_error="";
					foreach(FacturaDS.ERP_FACTURA_CLIENTERow fila in ds.ERP_FACTURA_CLIENTE)
					{
						// Maximum equals the row count, so skipped rows also advance the bar, and
						// it reaches Maximum on the last row; DoEvents lets the bar repaint during
						// the loop.
						pb.Value +=1;
						Application.DoEvents();	
						if(fila.IsCeconta_ContabNull() || fila.Ceconta_Contab == false)
						{
						
							v_error = TiendaNegocio.FacturasCN.Contabilizar(fila, System.Configuration.ConfigurationManager.AppSettings["logic"].ToString(),v_conn,mainSGI.DependActual);
							// An empty string means success; any other text is logged as
							// number/series/year, e.g. "Fac: 12/A/2: message".
							if(v_error!="")
							{
								tLog.Text += "Fac: " + fila.albaranCliente_numeroFactura + "/" 
									+ fila.albaranCliente_serieFactura + "/" + fila.albaranCliente_facturaEjercicio + ": " + v_error +  "\r\n";
							}
						}
					}
 					v_conn.Close();

					// Setting Tecla makes frmLogicWin_KeyUp swallow the next key release instead
					// of treating it as a new command.
					base.Tecla=true;
					chClientes.Focus();
					
					// The form closes only when no invoice produced an error; otherwise it stays
					// open so the log can be read.
					if(tLog.Text == "")
					{
						mbox.msgbox("Proceso finalizado",false);
						base.Close();
					}
					else
						mbox.msgbox("Proceso finalizado con errores",false);
				}
				else
				{
					base.Tecla=true;
					mbox.msgbox("El criterio de filtrado no ha seleccionado ninguna factura",false);
				}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			if(dlgFichero.ShowDialog()== DialogResult.OK)
			{
				tRuta.Text = dlgFichero.FileName;
			}
		}

		private void bSalir_Click(object sender, System.EventArgs e)
		{
			base.Close();
		}

		private void toolStrip1_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
		
		}

		#region Controles clientes

			/// <summary>
			/// An empty code passes without a lookup. A known code fills the name and unchecks "all
			/// customers" so the customer filter applies. An unknown code cancels validation, which
			/// keeps focus in the box.
			/// </summary>
			private void tCodCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
				if(tCodCliente.Text!="")
				{
					if(TiendaNegocio.ClienteCN.ExisteCodigo(tCodCliente.Text))
					{
						tNombre.Text = TiendaNegocio.ClienteCN.ClienteToString(tCodCliente.Text);	
						chClientes.Checked = false;
					}
					else
					{
						mbox.msgbox("El cliente indicado no existe", false);
						e.Cancel = true;
					}
				}
			}
		
			private void bBuscar_Click(object sender, System.EventArgs e)
			{
				// Only the customer box has a picker; with focus on any other control, F12 does
				// nothing.
				switch(this.ActiveControl.Name)
				{
					case "tCodCliente":
						tCodCliente.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Clientes);
						break;
				}
			}

		#endregion

		private void frmLogicWin_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// While Tecla is set, exactly one KeyUp is consumed and pending SendKeys are flushed;
			// after that, keys are handled normally.
			if (Tecla)
			{
				e.Handled=true;
				Tecla=false;
				System.Windows.Forms.SendKeys.Flush();
			}
			else
			{
				if (e.KeyCode == Keys.Return)
				{
					e.Handled=true;
					mcontrol(1);
				}
				if (e.KeyCode == Keys.Down)
				{
					e.Handled=true;
					mcontrol(1);
				}
				if (e.KeyCode == Keys.Up)
				{
					e.Handled=true;
					mcontrol(-1);
				}
				if (e.KeyCode == Keys.Escape)
				{
					e.Handled=true;
					//cerrar
					bSalir_Click(sender,e);
				}
				if (e.KeyCode == TiendaComun.KeyData.trefrescar)
				{
					e.Handled=true;
					bContabilizar_Click(sender,e);
				}
				if (e.KeyCode == TiendaComun.KeyData.tbusca)
				{
					e.Handled=true;
					bBuscar_Click(sender,e);
				}
			}
		}

		private void lnkSeries_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// With "all series" checked the picker is not opened, because no series filter would
			// be used.
			if(!chSerie.Checked)
			{
				AlbaranCliente.frmSeriesAlbaran fsa = new galriVik.AlbaranCliente.frmSeriesAlbaran(v_series);
				fsa.ShowDialog();
				fsa.Dispose();

				if(fsa.seriesSel != null)
				{
					// A selection is applied only when its count differs from the current list.
					// For example, 5 series loaded and 2 picked gives v_series those 2 and tSerie
					// "'A','B'". A pick of the same count leaves everything unchanged. Later
					// pickers offer only the narrowed list.
					if(v_series.Length != fsa.seriesSel.Length)
					{
						v_series = new String[fsa.seriesSel.Length];
						fsa.seriesSel.CopyTo(v_series, 0);
						tSerie.Text="";
								
						for(int i=0; i<fsa.seriesSel.Length; i++)
						{
							tSerie.Text += "'" + fsa.seriesSel[i] + "',";
						}

						// This drops the trailing comma left by the loop, turning "'A','B'," into
						// "'A','B'".
						if(tSerie.Text!="")
							tSerie.Text = tSerie.Text.Substring(0, tSerie.Text.Length-1);
					}
				}
			}
			else
			{
				mbox.msgbox("Se han seleccionado todas las series", "Facturar Albaran", false);
			}
		}

	}
}
