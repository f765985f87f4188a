/*
 * Edits one potential-employee record in a form built in code as a two-column table of labels and
 * inputs. The constructor either loads the record by id into the controls or starts a new one.
 * bGuardar_Click copies every control back, stamps the dates, saves and returns OK. The empleado
 * field is the one record both steps share.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.RRHH
{
    /// <summary>
    /// La ficha de un empleado potencial (ERP_EMPLEADOS_POTENCIALES), como la abre el listado de
    /// candidatos: con -1 da de alta uno nuevo, con un Id modifica ese. Guardar pone la fecha de
    /// alta al nuevo y la de modificación siempre.
    /// </summary>
    public class frmdatosEmpleadoPotencial : ControlFormulario.FormBase
    {
        private readonly ErpEmpleadosPotenciales empleado = new ErpEmpleadosPotenciales();
        private TableLayoutPanel tabla;
        private TextBox tNombre, tApellidos, tDni, tTelefono, tMovil, tEmail, tDomicilio, tPoblacion, tProvincia, tCodigoPostal, tCategoria;
        private DateTimePicker dFechaNacimiento;
        private CheckBox chkCandidato;
        private Button bGuardar, bSalir;

        public frmdatosEmpleadoPotencial(int id)
        {
            InitializeComponent();
            this.Titulo = "Empleado potencial";
            // An id of -1, or an id with no matching row, starts a new record and leaves the
            // controls empty.
            if (id == -1 || !empleado.LoadByPrimaryKey(id))
            {
                empleado.AddNew();
                return;
            }
            tNombre.Text = empleado.Nombre;
            tApellidos.Text = empleado.Apellidos;
            tDni.Text = empleado.Dni;
            // The picker's checkbox stands for a known birth date, and Value is set only when a
            // date is stored.
            dFechaNacimiento.Checked = empleado.FechaNacimiento.HasValue;
            if (empleado.FechaNacimiento.HasValue) dFechaNacimiento.Value = empleado.FechaNacimiento.Value;
            tTelefono.Text = empleado.Telefono;
            tMovil.Text = empleado.Movil;
            tEmail.Text = empleado.Email;
            tDomicilio.Text = empleado.Domicilio;
            tPoblacion.Text = empleado.Poblacion;
            tProvincia.Text = empleado.Provincia;
            tCodigoPostal.Text = empleado.CodigoPostal;
            tCategoria.Text = empleado.DescCategoria;
            chkCandidato.Checked = empleado.MarcaCandidato.GetValueOrDefault();
        }

        private TextBox Campo(string titulo, int largo)
        {
            TextBox t = new TextBox { MaxLength = largo, Width = 320 };
            Fila(titulo, t);
            return t;
        }

        private void Fila(string titulo, Control control)
        {
            // RowCount++ yields the old count, which is the index of the new row. Each call
            // therefore appends one label and control pair below the last, so the call order sets
            // the on-screen order.
            int n = tabla.RowCount++;
            tabla.Controls.Add(new Label { Text = titulo, AutoSize = true }, 0, n);
            tabla.Controls.Add(control, 1, n);
        }

        private void InitializeComponent()
        {
            this.tabla = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            this.tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            this.tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            this.tNombre = Campo("Nombre", 100);
            this.tApellidos = Campo("Apellidos", 100);
            this.tDni = Campo("DNI", 50);
            this.dFechaNacimiento = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
            Fila("Fecha nacimiento", this.dFechaNacimiento);
            this.tTelefono = Campo("Teléfono", 50);
            this.tMovil = Campo("Móvil", 50);
            this.tEmail = Campo("Email", 100);
            this.tDomicilio = Campo("Domicilio", 250);
            this.tPoblacion = Campo("Población", 50);
            this.tProvincia = Campo("Provincia", 50);
            this.tCodigoPostal = Campo("Código postal", 50);
            this.tCategoria = Campo("Categoría", 250);
            this.chkCandidato = new CheckBox { Text = "Candidato", AutoSize = true };
            Fila("", this.chkCandidato);
            this.bGuardar = new Button { Text = "Guardar" };
            this.bSalir = new Button { Text = "Salir", DialogResult = DialogResult.Cancel };
            this.bGuardar.Click += new EventHandler(this.bGuardar_Click);
            FlowLayoutPanel botones = new FlowLayoutPanel { AutoSize = true };
            botones.Controls.Add(this.bGuardar);
            botones.Controls.Add(this.bSalir);
            Fila("", botones);
            this.gradientPanel1.Controls.Add(this.tabla);
            this.CancelButton = this.bSalir;
            this.ClientSize = new System.Drawing.Size(500, 480);
            this.Name = "frmdatosEmpleadoPotencial";
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            empleado.Nombre = tNombre.Text;
            empleado.Apellidos = tApellidos.Text;
            empleado.Dni = tDni.Text;
            // An unchecked picker saves null, and a checked one keeps only the date part.
            empleado.FechaNacimiento = dFechaNacimiento.Checked ? dFechaNacimiento.Value.Date : (DateTime?)null;
            empleado.Telefono = tTelefono.Text;
            empleado.Movil = tMovil.Text;
            empleado.Email = tEmail.Text;
            empleado.Domicilio = tDomicilio.Text;
            empleado.Poblacion = tPoblacion.Text;
            empleado.Provincia = tProvincia.Text;
            empleado.CodigoPostal = tCodigoPostal.Text;
            empleado.DescCategoria = tCategoria.Text;
            empleado.MarcaCandidato = chkCandidato.Checked;
            // FechaAlta is set only on the first save, while FechaModificacion changes on every
            // save.
            if (!empleado.FechaAlta.HasValue) empleado.FechaAlta = DateTime.Now;
            empleado.FechaModificacion = DateTime.Now;
            empleado.Save();
            // Setting DialogResult closes a modal form and tells the caller that the record was
            // saved.
            this.DialogResult = DialogResult.OK;
        }
    }
}
