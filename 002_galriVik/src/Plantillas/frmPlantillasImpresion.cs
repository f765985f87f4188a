/*
 * Lists ERP_PLANTILLAS_MAIL rows of one kind, either rich text or mail, chosen by the enriquecido
 * flag. The flag is set before the form loads, so CargaPlantillas filters on it. Nueva creates and
 * saves a row, reloads the list, reselects the new row and opens it for editing. Editar writes the
 * editor's text back to the row and saves the shared collection. In mail mode the checkbox toggles
 * AplicaApp on the selected row, and selecting a row syncs the checkbox.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Plantillas
{
    /// <summary>
    /// Plantillas de impresión: las plantillas de texto enriquecido de ERP_PLANTILLAS_MAIL
    /// (texto_enriquecido = 1) que usan los cursos y los diplomas. Nueva pide la descripción,
    /// Editar abre el texto en frmEditorTextoNuevo (RTF) y lo guarda si se acepta, Eliminar la
    /// borra tras confirmarlo. Con enriquecido a false son las plantillas de correo
    /// (frmPlantillasMails): su texto HTML y si la aplicación la usa en sus envíos (Aplica_app).
    /// </summary>
    public class frmPlantillasImpresion : ControlFormulario.FormBase
    {
        private readonly ListBox lista = new ListBox { Dock = DockStyle.Fill, Name = "lista", DisplayMember = "Descripcion" };
        private ErpPlantillasMailCollection plantillas;
        /// <summary>
        /// Stays true for the public constructor. The protected constructor overwrites it, and it
        /// does so before Load fires, so the first load already uses the right filter.
        /// </summary>
        private readonly bool enriquecido = true;
        protected readonly CheckBox chkAplicaApp = new CheckBox { Text = "La aplicación la usa en sus envíos", Name = "chkAplicaApp", AutoSize = true, Visible = false };

        public frmPlantillasImpresion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calling this() first builds the controls and hooks Load, then the mode and title are
        /// applied on top.
        /// </summary>
        protected frmPlantillasImpresion(bool _enriquecido, string titulo) : this()
        {
            enriquecido = _enriquecido;
            this.Titulo = titulo;
            chkAplicaApp.Visible = !enriquecido;
            chkAplicaApp.CheckedChanged += delegate
            {
                ErpPlantillasMail p = lista.SelectedItem as ErpPlantillasMail;
                // Selecting a row sets Checked from the row's value, which raises this handler.
                // Since the values then match, it returns without saving. A null AplicaApp reads
                // as false.
                if (p == null || p.AplicaApp.GetValueOrDefault() == chkAplicaApp.Checked) return;
                p.AplicaApp = chkAplicaApp.Checked;
                plantillas.Save();
            };
            lista.SelectedIndexChanged += delegate
            {
                ErpPlantillasMail p = lista.SelectedItem as ErpPlantillasMail;
                chkAplicaApp.Checked = p != null && p.AplicaApp.GetValueOrDefault();
            };
        }

        private void InitializeComponent()
        {
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button bSalir = new Button { Text = "Salir", Name = "bSalir" };
            Button bEliminar = new Button { Text = "Eliminar", Name = "bEliminar" };
            Button bEditar = new Button { Text = "Editar", Name = "bEditar" };
            Button bNueva = new Button { Text = "Nueva", Name = "bNueva" };
            bSalir.Click += delegate { Close(); };
            bEliminar.Click += bEliminar_Click;
            bEditar.Click += delegate { Editar(); };
            bNueva.Click += bNueva_Click;
            lista.DoubleClick += delegate { Editar(); };
            botones.Controls.AddRange(new Control[] { bSalir, bEliminar, bEditar, bNueva, chkAplicaApp });
            this.gradientPanel1.Controls.Add(lista);
            this.gradientPanel1.Controls.Add(botones);
            this.ClientSize = new System.Drawing.Size(420, 380);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmPlantillasImpresion";
            this.Titulo = "Plantillas de impresión";
            this.Load += delegate { CargaPlantillas(); };
        }

        private void CargaPlantillas()
        {
            plantillas = new ErpPlantillasMailCollection();
            if (enriquecido)
                plantillas.Query.Where(plantillas.Query.TextoEnriquecido == true);
            else
                plantillas.Query.Where(plantillas.Query.TextoEnriquecido == false | plantillas.Query.TextoEnriquecido.IsNull());
            plantillas.Query.OrderBy(plantillas.Query.Descripcion.Ascending);
            plantillas.Query.Load();
            lista.Items.Clear();
            foreach (ErpPlantillasMail p in plantillas)
                lista.Items.Add(p);
        }

        private void bNueva_Click(object sender, EventArgs e)
        {
            string descripcion = Inputbox.showInputBox(this.Titulo, "Descripción de la nueva plantilla", "");
            if (descripcion.Trim() == "")
                return;
            ErpPlantillasMail nueva = new ErpPlantillasMail();
            nueva.AddNew();
            nueva.Descripcion = descripcion.Trim();
            nueva.Plantilla = "";
            nueva.AplicaApp = false;
            nueva.TextoEnriquecido = enriquecido;
            nueva.Save();
            CargaPlantillas();
            // The reload builds new objects, so the new row is found again by its id rather than
            // by reference, and then selected for Editar.
            foreach (ErpPlantillasMail p in lista.Items)
                if (p.IdPlantilla == nueva.IdPlantilla) lista.SelectedItem = p;
            Editar();
        }

        private void Editar()
        {
            ErpPlantillasMail plantilla = lista.SelectedItem as ErpPlantillasMail;
            if (plantilla == null)
                return;
            // A null Plantilla is passed as "" and a null id as 0.
            frmEditorTextoNuevo editor = new frmEditorTextoNuevo(plantilla.Plantilla ?? "", plantilla.IdPlantilla.GetValueOrDefault(), enriquecido);
            editor.ShowDialog();
            // The text is saved only when the editor reports cierra_ok. Otherwise the row is left
            // unchanged.
            if (editor.cierra_ok)
            {
                plantilla.Plantilla = editor.contenido;
                plantillas.Save();
            }
            editor.Dispose();
        }

        private void bEliminar_Click(object sender, EventArgs e)
        {
            ErpPlantillasMail plantilla = lista.SelectedItem as ErpPlantillasMail;
            if (plantilla == null)
                return;
            if (mbox.msgbox("¿Desea eliminar la plantilla " + plantilla.Descripcion + "?", this.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                // The deletion reaches the database through the collection's Save, and the list is
                // then rebuilt from a fresh query.
                plantilla.MarkAsDeleted();
                plantillas.Save();
                CargaPlantillas();
            }
        }
    }
}
