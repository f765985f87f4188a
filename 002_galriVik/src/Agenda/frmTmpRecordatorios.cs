/*
 * Loads the user's pending reminders into an editable grid ordered by NumRec and lists every
 * employee as a check box, with the first reminder's employee checked in advance. Aceptar saves
 * the grid's edits, copies the checked items into seleccionados and returns OK. Cancelar returns
 * Cancel without saving, so the caller reads seleccionados only after OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;

namespace galriVik.Agenda
{
    /// <summary>
    /// Revision de los recordatorios que se acaban de generar (ERP_TMP_RECORDATORIOS del usuario)
    /// antes de pasarlos a la agenda: se pueden corregir fechas, asunto y texto, y se marcan los
    /// empleados a los que se asignan los eventos (seleccionados). Aceptar guarda y devuelve OK.
    /// </summary>
    public class frmTmpRecordatorios : ControlFormulario.FormBase
    {
        /// <summary>
        /// Rebuilt on each Aceptar and empty until then.
        /// </summary>
        public List<ItemsChecked> seleccionados = new List<ItemsChecked>();
        private readonly int id_usuario;
        private ErpTmpRecordatoriosCollection recordatorios = new ErpTmpRecordatoriosCollection();
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private CheckedListBox chkempleados;
        private Button bAceptar, bCancelar;

        public frmTmpRecordatorios(int _id_usuario)
        {
            id_usuario = _id_usuario;
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkempleados = new CheckedListBox();
            this.bAceptar = new Button();
            this.bCancelar = new Button();
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("NumRec", "Nº", 0), Columna("FechaInicio", "Inicio", 1), Columna("FechaFin", "Fin", 2),
                Columna("Asunto", "Asunto", 3), Columna("Texto", "Texto", 4) });
            this.chkempleados.Dock = DockStyle.Right;
            this.chkempleados.Width = 240;
            // A single click toggles a box instead of first selecting the item.
            this.chkempleados.CheckOnClick = true;
            Panel botones = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            this.bAceptar.Text = "Aceptar";
            this.bAceptar.Location = new System.Drawing.Point(8, 6);
            this.bCancelar.Text = "Cancelar";
            this.bCancelar.Location = new System.Drawing.Point(96, 6);
            // Together with CancelButton below, both this button and Escape close a modal dialog
            // with Cancel and leave the reminders unsaved.
            this.bCancelar.DialogResult = DialogResult.Cancel;
            botones.Controls.Add(this.bAceptar);
            botones.Controls.Add(this.bCancelar);
            this.bAceptar.Click += new EventHandler(this.bAceptar_Click);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.chkempleados);
            this.gradientPanel1.Controls.Add(botones);
            this.CancelButton = this.bCancelar;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Titulo = "Recordatorios a generar en la agenda";
            this.Load += new EventHandler(this.frmTmpRecordatorios_Load);
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        private void frmTmpRecordatorios_Load(object sender, EventArgs e)
        {
            recordatorios.Query.Where(recordatorios.Query.IdUsuario == id_usuario);
            recordatorios.Query.OrderBy(recordatorios.Query.NumRec.Ascending);
            recordatorios.Query.Load();
            this.gridControl1.DataSource = recordatorios;

            ErpObrMaestroEmpleadosCollection empleados = new ErpObrMaestroEmpleadosCollection();
            empleados.Query.OrderBy(empleados.Query.Nombre.Ascending);
            empleados.Query.Load();
            // Only the first reminder's Empleado is used. A null value or an empty list gives 0,
            // which checks no one.
            int empleado = recordatorios.Count > 0 ? recordatorios[0].Empleado.GetValueOrDefault() : 0;
            foreach (ErpObrMaestroEmpleados emp in empleados)
            {
                // codigo holds the employee code as text, and a null code becomes "0".
                ItemsChecked item = new ItemsChecked { Nombre = emp.Nombre, codigo = emp.Codigo.GetValueOrDefault().ToString() };
                // Example: if the first reminder has Empleado 7, the employee with Codigo 7 is
                // checked; with 0 no one is checked.
                this.chkempleados.Items.Add(item, empleado != 0 && emp.Codigo.GetValueOrDefault() == empleado);
            }
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            // Writes back whatever was changed in the grid before the selection is read.
            recordatorios.Save();
            seleccionados = new List<ItemsChecked>();
            foreach (object item in this.chkempleados.CheckedItems)
                seleccionados.Add((ItemsChecked)item);
            // Setting DialogResult closes a modal dialog, after which the caller reads
            // seleccionados.
            this.DialogResult = DialogResult.OK;
        }
    }
}
