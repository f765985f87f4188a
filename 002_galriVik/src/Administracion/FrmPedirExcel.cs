/*
 * Lets the user pick a spreadsheet, checks the path, opens it through OLE DB and reads the first
 * listed sheet into the public table field, leaving the open connection in con. Opening tries the
 * ACE 12.0 provider first and falls back to Jet 4.0. If both fail, or no sheet is found, a message
 * is shown and the form stays open. The dialog returns OK only after a table is filled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

using System.Data.OleDb;

using DevExpress.XtraEditors;

namespace galriVik.Administracion
{
    /// <summary>
    /// Opens a spreadsheet and loads its first sheet into a table.
    /// </summary>
    public partial class FrmPedirExcel : System.Windows.Forms.Form
    {
        private DevExpress.XtraEditors.SimpleButton cargaColumnasExcel;
        private DevExpress.XtraEditors.ButtonEdit txtrutaExcel;
        
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        public System.Data.DataTable table;
        public OleDbConnection con;

        public FrmPedirExcel()
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();
        }

        private void FrmPedirExcel_Load(object sender, System.EventArgs e)
        {
            

        }


        private void cargaColumnasExcel_Click(object sender, System.EventArgs e)
        {
            if (txtrutaExcel.Text.Trim()=="")
            {
                MessageBox.Show( "Debe seleccionar un archivo para importar" );
                return;
            }

   

            if (!File.Exists(txtrutaExcel.Text.Trim()))
            {
                MessageBox.Show( "No existe el archivo seleccionado" );
                return;
            }


            // The connection string uses the untrimmed text, unlike the checks above. HDR=YES
            // takes the first row as column names, and IMEX=1 reads mixed-type columns as text.
            con = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtrutaExcel.Text + ";Mode=ReadWrite;Extended Properties=\"Excel 12.0 Xml;HDR=YES;IMEX=1\"");
            try
            {
                con.Open();
            }
            catch
            {
                try
                {
                    // Any exception from the ACE open lands here and retries with Jet and the
                    // Excel 8.0 format.
                    con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtrutaExcel.Text + ";Extended Properties=\"Excel 8.0; IMEX = 1; HDR = YES\"");
                    con.Open();
                }
                catch
                {
                    MessageBox.Show("INSTALE DRIVER Microsoft.ACE.OLEDB.12.0 ó Microsoft.Jet.OLEDB.4.0 ó Combierta a formato xls ");
                    return;
                }
            }

            DataTable dt = null;
            // The fourth restriction keeps only entries of type Table, and column 2 of each row
            // holds the table name, which is the sheet name used below.
            dt = con.GetSchema("Tables", new string[4] { null, null, null, "Table" });
            if (dt.Rows.Count > 0)
            {

               

                DataSet myDataSet = new DataSet();
                // Only the first row's sheet is read, and the brackets let names with spaces or
                // symbols be used in the query.
                OleDbDataAdapter myCommand = new OleDbDataAdapter("SELECT * FROM [" + dt.Rows[0][2].ToString() + "]", con);
                myCommand.TableMappings.Add("tbl", "Table");
                myCommand.Fill(myDataSet);

                table = myDataSet.Tables[0];

              
                

            }
            else
            {
                MessageBox.Show( "Sin Datos, revise el excel cargado" );
                return;

            }

            DialogResult = DialogResult.OK;

            
   
        }

        private void txtrutaExcel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if( openFileDialog1.ShowDialog()==DialogResult.OK)
            {
                 txtrutaExcel.Text = openFileDialog1.FileName;
            }
      
        }


 
        

      


    }
}
