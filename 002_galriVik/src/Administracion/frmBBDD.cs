/*
 * Builds the backup form in code. On load it lists ERP_COMUN and each company code, all ticked.
 * The copy button checks the folder and the selection first, then asks for one backup per ticked
 * name. Failures do not stop the loop; their names are collected and shown in a single message at
 * the end.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Administracion
{
    /// <summary>
    /// Backups (Aplicación > Copias de seguridad): each ticked database (the common one and every
    /// company's) is backed up by the server (DBHelperBusiness.HacerCopiaSeguridad) into the folder
    /// given, as NAME_yyyyMMdd_HHmm.bak.
    /// </summary>
    public class frmBBDD : ControlFormulario.FormBase
    {
        private CheckedListBox chkBases;
        private TextBox tCarpeta;
        private Button btnCarpeta, btnCopiar;

        public frmBBDD()
        {
            this.chkBases = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            this.tCarpeta = new TextBox { Location = new System.Drawing.Point(120, 6), Width = 420 };
            this.btnCarpeta = new Button { Text = "...", Location = new System.Drawing.Point(546, 5), Width = 30 };
            this.btnCopiar = new Button { Text = "Hacer copia", Location = new System.Drawing.Point(586, 5), Width = 100 };
            Panel arriba = new Panel { Dock = DockStyle.Top, Height = 34 };
            arriba.Controls.Add(new Label { Text = "Carpeta destino", AutoSize = true, Location = new System.Drawing.Point(8, 9) });
            arriba.Controls.Add(this.tCarpeta);
            arriba.Controls.Add(this.btnCarpeta);
            arriba.Controls.Add(this.btnCopiar);
            this.gradientPanel1.Controls.Add(this.chkBases);
            this.gradientPanel1.Controls.Add(arriba);
            this.ClientSize = new System.Drawing.Size(720, 400);
            this.Titulo = "Copias de seguridad";
            this.btnCarpeta.Click += new EventHandler(this.btnCarpeta_Click);
            this.btnCopiar.Click += new EventHandler(this.btnCopiar_Click);
            this.Load += new EventHandler(this.frmBBDD_Load);
        }

        private void frmBBDD_Load(object sender, EventArgs e)
        {
            // The common database is always listed first and ticked.
            chkBases.Items.Add("ERP_COMUN", true);
            EmpresaDS empresas = new EmpresaDS();
            EmpresaCN.ObtenerEmpresas(empresas);
            foreach (EmpresaDS.ERP_EMPRESASRow r in empresas.ERP_EMPRESAS)
                if (!r.IsNull("empresa_codigo") && r.empresa_codigo.Trim() != "")
                    chkBases.Items.Add(r.empresa_codigo.Trim(), true);
        }

        private void btnCarpeta_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when done. Cancelling it leaves the folder text as it was.
            using (FolderBrowserDialog f = new FolderBrowserDialog())
            {
                if (f.ShowDialog() == DialogResult.OK) tCarpeta.Text = f.SelectedPath;
            }
        }

        private void btnCopiar_Click(object sender, EventArgs e)
        {
            // The folder is only checked for being non-empty here; its existence is not tested.
            if (tCarpeta.Text.Trim() == "")
            {
                mbox.msgbox("Indique la carpeta destino de las copias", false);
                tCarpeta.Focus();
                return;
            }
            if (chkBases.CheckedItems.Count == 0)
            {
                mbox.msgbox("Marque las bases de datos a copiar", false);
                return;
            }
            string fallidas = "";
            foreach (object b in chkBases.CheckedItems)
            {
                // The timestamp has minute resolution, so two backups of the same database within
                // one minute get the same file name.
                string destino = Path.Combine(tCarpeta.Text.Trim(), b + "_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + ".bak");
                // A false result only records the name. The remaining databases are still backed
                // up.
                if (!DBHelperBusiness.HacerCopiaSeguridad(b.ToString(), destino))
                    fallidas += " " + b;
            }
            // The failed names are listed space-separated after the colon.
            if (fallidas == "")
                mbox.msgbox("Copias realizadas correctamente", false);
            else
                mbox.msgbox("No se pudo copiar:" + fallidas, false);
        }
    }
}
