/*
 * Edits a customer's e-mail addresses in an editable grid bound to one collection, which Cargar
 * replaces with a fresh query each time. New rows are added to that collection and deletions are
 * marked on it. Guardar then checks and saves the whole collection before reloading it.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Core;

namespace galriVik.Clientes
{
    /// <summary>
    /// Correos electrónicos de un cliente (ERP_CLIENTE_EMAILS), abierto desde la ficha del cliente una
    /// vez guardada: rejilla editable con nombre, cargo, email y si es el de defecto; Nuevo añade una
    /// fila del cliente, Eliminar borra la elegida, Guardar graba.
    /// </summary>
    public class frmAdminEmails : ControlFormulario.FormBase
    {
        private readonly string codCliente;
        private ToolStrip barra;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Replaced on every Cargar, so a reference to the old instance no longer matches the grid
        /// after a save.
        /// </summary>
        private ErpClienteEmailsCollection emails = new ErpClienteEmailsCollection();

        /// <summary>seleccion: false, the administration of the addresses (the only use there is).</summary>
        public frmAdminEmails(string cod_cliente, bool seleccion)
        {
            codCliente = cod_cliente;
            InitializeComponent();
            this.Load += delegate { Cargar(); };
        }

        private void InitializeComponent()
        {
            this.barra = new ToolStrip();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barra.Items.Add("Nuevo", null, delegate { emails.AddNew().CodCliente = codCliente; gridControl1.RefreshDataSource(); });
            this.barra.Items.Add("Eliminar", null, delegate { Eliminar(); });
            this.barra.Items.Add("Guardar", null, delegate { Guardar(); });
            this.barra.Items.Add("Salir", null, delegate { this.Close(); });
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("Nombre", "Nombre", 0), Columna("Cargo", "Cargo", 1), Columna("Email", "Email", 2),
                Columna("Defecto", "Por defecto", 3) });
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.barra);
            this.ClientSize = new System.Drawing.Size(750, 400);
            this.Name = "frmAdminEmails";
            this.Titulo = "Correos del Cliente " + codCliente;
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        private void Cargar()
        {
            // A new collection, rather than a reload of the old one, leaves behind the entities
            // just saved or deleted.
            emails = new ErpClienteEmailsCollection();
            emails.Query.Where(emails.Query.CodCliente == codCliente);
            emails.Query.Load();
            gridControl1.DataSource = emails;
        }

        private void Eliminar()
        {
            ErpClienteEmails email = gridView1.GetFocusedRow() as ErpClienteEmails;
            // The delete is saved straight away through Guardar, together with any other pending
            // edits in the grid.
            if (email == null || MessageBox.Show("¿Desea eliminar el correo " + email.Email + "?", Titulo, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            email.MarkAsDeleted();
            Guardar();
        }

        /// <summary>Graba los correos; uno sin dirección no se graba.</summary>
        private void Guardar()
        {
            // The open cell editor and the current row are committed first, so the value being
            // typed is included in the check and the save.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            foreach (ErpClienteEmails email in emails)
            {
                // Rows marked deleted are skipped. One live row with an empty or blank address
                // stops the whole save, and nothing is written.
                if (!((esEntity)email).es.IsDeleted && string.IsNullOrEmpty((email.Email ?? "").Trim()))
                {
                    MessageBox.Show("El email no puede estar vacío");
                    return;
                }
            }
            emails.Save();
            // Reloads after Save, so the grid shows the rows as stored.
            Cargar();
        }
    }
}
