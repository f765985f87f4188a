/*
 * Edits and sends a mail campaign. The constructor picks or creates the campaign and fixes whether
 * it targets employees. Load fills the template list and queries the recipients. The recipient
 * table is built once in Carga and read by bEnviar_Click, so a send goes to the list shown in the
 * grid. Saving and sending share Guardar, which checks the description and writes the template and
 * the employee flag before Save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;

namespace galriVik.Campañas
{
    /// <summary>
    /// Ficha de una campaña de correo (ERP_CAMPANYAS), abierta desde el listado de campañas (id -1
    /// para una nueva) y desde las actividades del CRM con los clientes elegidos: descripción y
    /// plantilla de correo; los destinatarios son los clientes dados (o, sin ninguno, todos los
    /// clientes con correo) o, en una campaña de empleados, los empleados con correo. Guardar exige
    /// la descripción; Enviar guarda y abre el envío (frmEnvioCampanya) a los destinatarios.
    /// </summary>
    public class FrmDatosCampanya : ControlFormulario.FormBase
    {
        private ErpCampanyas campanya = new ErpCampanyas();
        /// <summary>
        /// Customer or employee codes chosen by the caller; an empty list means no filtering, and a
        /// null argument becomes an empty list.
        /// </summary>
        private List<int> seleccion;
        private bool empleados;
        private DataTable destinatarios;

        private ToolStrip barra;
        private FlowLayoutPanel panelDatos;
        private TextBox txtDescripcion;
        private ComboBox cmbPlantilla;
        private DataGridView gridDestinatarios;

        public FrmDatosCampanya(int iIdCampanya, List<int> _seleccion, bool _empleados)
        {
            InitializeComponent();
            seleccion = _seleccion ?? new List<int>();
            empleados = _empleados;
            // An id of -1, or one that fails to load, gives a new campaign whose target comes from
            // _empleados; for an existing campaign the stored flag overrides the argument, and
            // null counts as customers.
            if (iIdCampanya == -1 || !campanya.LoadByPrimaryKey(iIdCampanya))
            {
                campanya = new ErpCampanyas();
                campanya.AddNew();
                campanya.Empleados = empleados;
            }
            else empleados = campanya.Empleados.GetValueOrDefault();
            this.Load += delegate { Carga(); };
        }

        private void InitializeComponent()
        {
            this.barra = new ToolStrip();
            this.panelDatos = new FlowLayoutPanel();
            this.txtDescripcion = new TextBox();
            this.cmbPlantilla = new ComboBox();
            this.gridDestinatarios = new DataGridView();
            this.barra.Items.Add("Guardar", null, delegate { if (Guardar()) this.Close(); });
            this.barra.Items.Add("Enviar", null, new EventHandler(this.bEnviar_Click));
            this.barra.Items.Add("Salir", null, delegate { this.Close(); });
            this.txtDescripcion.Width = 300;
            this.txtDescripcion.MaxLength = 100;
            this.cmbPlantilla.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPlantilla.Width = 250;
            this.panelDatos.Dock = DockStyle.Top;
            this.panelDatos.Height = 34;
            this.panelDatos.Controls.AddRange(new Control[] {
                new Label { Text = "Descripción", AutoSize = true }, this.txtDescripcion,
                new Label { Text = "Plantilla", AutoSize = true }, this.cmbPlantilla });
            this.gridDestinatarios.Dock = DockStyle.Fill;
            this.gridDestinatarios.ReadOnly = true;
            this.gridDestinatarios.AllowUserToAddRows = false;
            this.gridDestinatarios.RowHeadersVisible = false;
            this.gridDestinatarios.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gradientPanel1.Controls.Add(this.gridDestinatarios);
            this.gradientPanel1.Controls.Add(this.panelDatos);
            this.gradientPanel1.Controls.Add(this.barra);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "FrmDatosCampanya";
            this.Titulo = "Campaña";
        }

        private void Carga()
        {
            ErpPlantillasMailCollection plantillas = new ErpPlantillasMailCollection();
            plantillas.LoadAll();
            cmbPlantilla.DisplayMember = "Descripcion";
            cmbPlantilla.ValueMember = "IdPlantilla";
            cmbPlantilla.DataSource = plantillas;
            // A template is selected here only when the campaign has one stored; otherwise the
            // combo keeps the selection it gets from binding.
            if (campanya.IdPlantilla.HasValue) cmbPlantilla.SelectedValue = campanya.IdPlantilla.Value;
            txtDescripcion.Text = campanya.Descripcion;

            destinatarios = new DataTable();
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(ConfigSQL.Empresa))
            {
                System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                // Employees use the company address or, when that is null, the personal one; rows
                // where the chosen address is empty are left out.
                if (empleados)
                    cmd.CommandText = "SELECT Codigo AS Codigo, Nombre AS Nombre, ISNULL(email_empresa, email_personal) AS Correo FROM ERP_OBR_MAESTRO_EMPLEADOS WHERE ISNULL(email_empresa, email_personal) <> ''";
                else
                    cmd.CommandText = "SELECT cliente_codigo AS Codigo, ISNULL(cliente_razonSocial, cliente_nombre) AS Nombre, cliente_email AS Correo FROM ERP_CLIENTE WHERE cliente_email <> ''";
                new System.Data.SqlClient.SqlDataAdapter(cmd).Fill(destinatarios);
            }
            // Filtering happens on the client. Select() returns an array copy, so Delete can run
            // inside the loop. Example: with seleccion {5, 9}, codes "5" and "9" stay, while "7"
            // and any code that is not a number are deleted.
            if (seleccion.Count > 0)
                foreach (DataRow r in destinatarios.Select())
                {
                    int codigo;
                    if (!int.TryParse(Convert.ToString(r["Codigo"]), out codigo) || !seleccion.Contains(codigo)) r.Delete();
                }
            // AcceptChanges drops the rows marked deleted, so the grid and bEnviar_Click see only
            // the kept ones.
            destinatarios.AcceptChanges();
            gridDestinatarios.DataSource = destinatarios;
            this.Titulo = empleados ? "Campaña a empleados" : "Campaña a clientes";
        }

        private bool Guardar()
        {
            // The description is checked after trimming but saved as typed.
            if (txtDescripcion.Text.Trim() == "")
            {
                mbox.msgbox("Debe indicar la descripción de la campaña", false);
                return false;
            }
            campanya.Descripcion = txtDescripcion.Text;
            // With no template selected, any template the campaign already had is kept.
            if (cmbPlantilla.SelectedValue != null) campanya.IdPlantilla = Convert.ToInt32(cmbPlantilla.SelectedValue);
            campanya.Empleados = empleados;
            campanya.Save();
            return true;
        }

        private void bEnviar_Click(object sender, EventArgs e)
        {
            // The template is checked before Guardar, so Enviar does not save a campaign that has
            // no template.
            if (cmbPlantilla.SelectedValue == null)
            {
                mbox.msgbox("Debe seleccionar la plantilla de correo", false);
                return;
            }
            if (!Guardar()) return;
            List<string> nombres = new List<string>();
            List<string> correos = new List<string>();
            List<int> ids = new List<int>();
            foreach (DataRow r in destinatarios.Rows)
            {
                int codigo;
                // A code that is not a number is added as 0, which keeps ids aligned by index with
                // nombres and correos.
                int.TryParse(Convert.ToString(r["Codigo"]), out codigo);
                nombres.Add(Convert.ToString(r["Nombre"]));
                correos.Add(Convert.ToString(r["Correo"]));
                ids.Add(codigo);
            }
            // This check comes after Guardar, so the campaign is saved even when there is nobody
            // to send to.
            if (ids.Count == 0)
            {
                mbox.msgbox("No hay destinatarios con correo", false);
                return;
            }
            // The campaign id is read after Save; a null id or template is passed as 0.
            using (frmEnvioCampanya f = new frmEnvioCampanya(campanya.IdPlantilla.GetValueOrDefault(), nombres, correos, campanya.IdCampanya.GetValueOrDefault(), ids))
                f.ShowDialog(this);
        }
    }
}
