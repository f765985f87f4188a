/*
 * Shows a small dialog where the user types or browses to a backup file path. The Confirmar button
 * checks that the trimmed path is not empty and exists on disk, copies it into the public ruta
 * field and closes the dialog with OK. If either check fails, a message is shown and the form
 * stays open with ruta unchanged, so callers should read ruta only after ShowDialog returns OK.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using System.Data.OleDb;

using DevExpress.XtraEditors;

namespace galriVik.Administracion
{
    /// <summary>
    /// Asks for the path of a database backup file to import.
    /// </summary>
    public partial class FrmPedirBak : System.Windows.Forms.Form
    {
        private DevExpress.XtraEditors.SimpleButton cargaColumnasExcel;
        private DevExpress.XtraEditors.ButtonEdit txtrutaExcel;
        
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        /// <summary>
        /// Stays empty until a path passes both checks, and then holds the trimmed text rather than
        /// the raw field.
        /// </summary>
        public string ruta = "";

        public FrmPedirBak()
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();
        }

        private void FrmPedirBak_Load(object sender, System.EventArgs e)
        {
            

        }


        private void cargaColumnasBak_Click(object sender, System.EventArgs e)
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

            ruta = txtrutaExcel.Text.Trim();
            // Setting DialogResult closes a form shown with ShowDialog and hands OK back to the
            // caller.
            DialogResult = DialogResult.OK;

            
   
        }

        private void txtrutaExcel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if( openFileDialog1.ShowDialog()==DialogResult.OK)
            {
                 // Only fills the box, and nothing is checked until the Confirmar click.
                 txtrutaExcel.Text = openFileDialog1.FileName;
            }
      
        }


 
        

      


    }
}
