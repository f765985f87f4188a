/*
 * Loads the Cuaderno 19 configuration into the form and saves the edited values to an XML file. On
 * load, the first row of the first table from Funciones_Estandar.Carga_Configuracion_Cuaderno19 is
 * kept in fila. Its suffix columns fill the text boxes, and its Formato, Esquema and Adeudos
 * columns each pick one radio button per group. Accept copies the controls back into that row as
 * "0" or "1" and writes the whole dataset to ConfQ19.xml in the startup folder. Cancel just closes
 * the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using galriVik.Genericas;



namespace galriVik.Remesas
{
	public partial class frmConfQ19 : ControlFormulario.FormBase
	{
		/// <summary>
		/// Shared by Load and Accept; it stays null until Load runs, so Accept relies on Load
		/// having run first.
		/// </summary>
		private System.Data.DataRow fila;
		private System.Windows.Forms.TextBox edtsupresenta;
		private System.Windows.Forms.TextBox edtsuordena;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton rg32;
		private System.Windows.Forms.RadioButton rg31;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton rg22;
		private System.Windows.Forms.RadioButton rg21;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rg12;
		private System.Windows.Forms.RadioButton rg11;
		private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
		private System.Windows.Forms.ToolStripButton bNuevo;
		private System.Windows.Forms.ToolStripButton bImprimirRejilla;
		private System.Windows.Forms.Label label3;
        private DataSet ds = new DataSet();
		private System.ComponentModel.IContainer components = null;



  
		public frmConfQ19()
		{
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}


		#region Load

		private void frmConfQ19_Load(object sender, System.EventArgs e)
		{
            ds = Funciones_Estandar.Carga_Configuracion_Cuaderno19();


			fila = ds.Tables [0].Rows [0]; 
            edtsuordena.Text = fila["Sufijo_Ordenante"].ToString ();
            edtsupresenta.Text = fila["Sufijo_Presentador"].ToString() ;

            // int.Parse throws FormatException on an empty or non-numeric value, so each of these
            // columns must hold an integer.
            int a = int.Parse(fila["Formato"].ToString());
            int b = int.Parse(fila["Esquema"].ToString());
            int c = int.Parse(fila["Adeudos"].ToString());

			// Any nonzero value selects the second option, not only 1. For example, a Formato of 2
			// checks rg12 and is saved back as "1".
			if ( a == 0)
				rg11.Checked =true;
				
			else
			    rg12.Checked = true;
			
			if ( b == 0)
				rg21.Checked =true;
				
			else
				rg22.Checked = true;


			if ( c == 0)
				rg31.Checked =true;
				
			else
				rg32.Checked = true;

		
		}



		#endregion

            #region Eventos


		#region bImprimirRejilla -->Cancelar

		private void bImprimirRejilla_Click(object sender, System.EventArgs e)
		{

            this.Close();
			
		}


		#endregion


		#region bNuevo ---->Aceptar

		private void bNuevo_Click(object sender, System.EventArgs e)
		{


            fila["Sufijo_Ordenante"] = edtsuordena.Text;
            fila["Sufijo_Presentador"] = edtsupresenta.Text;

			if ( rg11.Checked == true)
                fila["Formato"] = "0";
				 
			else
                fila["Formato"] = "1";

			if ( rg21.Checked == true)
                fila["Esquema"] = "0";
				
			else
                fila["Esquema"] = "1";


			if ( rg31.Checked == true)
                fila["Adeudos"] = "0";
				
			else
                fila["Adeudos"] = "1";

            



			// The row is marked unchanged before the dataset is written. The form stays open after
			// saving.
			fila.AcceptChanges();
			ds.Tables[0].AcceptChanges();
            ds.WriteXml(Application.StartupPath + "\\ConfQ19.xml");




		}


		#endregion



		#endregion

		#region "Dispose"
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
		#endregion
		
	}
}
