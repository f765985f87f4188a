/*
 * Collects one absence period for an employee through a dialog. Employee and absence-type combos
 * are filled from the database alongside parallel lists of codes, and an existing record or values
 * passed in from the calendar are then shown. Accept validates the choices and copies them into
 * the public fields. When the form comes from the calendar, accept also saves an absence record
 * and a matching all-day agenda entry. The day count for that record leaves out holidays and
 * weekends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using TiendaComun;
using galriVik.Genericas;
using galriVik.RRHH;

namespace galriVik.RRHH
{
	public class frmNuevasvacaciones : FormBase
	{
		public string nombre_empleado;

		public int id_tipo;

		public string nombre_tipo;

		private DateTime fini;

		private DateTime ffin;

		private int cod_emp_param;

		private ToolStrip toolStrip2;

		private ToolStripButton btnacepta;

		private ToolStripButton btncancela;

		private DateTimePicker edtfechafin;

		private Label label3;

		private Label label2;

		private Label label1;

		private DateTimePicker edtfechaIni;

		private ComboBox cmbempleados;

		private Label label4;

		private ComboBox cmbtiposfalta;

		private ToolStripButton btnadjuntar;

		/// <summary>
		/// Parallel to the items of cmbempleados, so a combo index gives the employee code at the
		/// same position.
		/// </summary>
		private List<int> cod_empleados = new List<int>();

		/// <summary>
		/// Parallel to the items of cmbtiposfalta in the same way.
		/// </summary>
		private List<int> cod_tipos = new List<int>();

		public int cod_emp = 0;

		public DateTime finicial = DateTime.Now;

		public DateTime ffinal = DateTime.Now;

		private int id_vacacion = 0;

		private bool desde_calendario = false;

		public string filtro_doc = "";

		private IContainer components = null;

		/// <summary>
		/// Load reads the record with this id; passing -1 opens an empty form instead.
		/// </summary>
		public frmNuevasvacaciones(int _id_vacacion)
		{
			InitializeComponent();
			id_vacacion = _id_vacacion;
		}

		/// <summary>
		/// Opens with dates and employee fixed and locked, and makes accept save the records
		/// itself. Setting id_vacacion to -1 sends Load through the new-record branch, whose
		/// defaults the calendar values then overwrite.
		/// </summary>
		public frmNuevasvacaciones(DateTime _fini, DateTime _ffin, int _cod_emp)
		{
			InitializeComponent();
			fini = _fini;
			ffin = _ffin;
			cod_emp_param = _cod_emp;
			desde_calendario = true;
			id_vacacion = -1;
		}

		private void Obtener_empleados()
		{
			cod_empleados.Clear();
			cmbempleados.Items.Clear();
			ErpObrMaestroEmpleadosCollection erpObrMaestroEmpleadosCollection = new ErpObrMaestroEmpleadosCollection();
			erpObrMaestroEmpleadosCollection.Query.OrderBy(erpObrMaestroEmpleadosCollection.Query.Nombre.Ascending);
			erpObrMaestroEmpleadosCollection.Query.Load();
			foreach (ErpObrMaestroEmpleados item in erpObrMaestroEmpleadosCollection)
			{
				// Only employees with no contract end date are listed.
				if (!item.FechaBajaContrato.HasValue)
				{
					cod_empleados.Add(item.Codigo.GetValueOrDefault());
					cmbempleados.Items.Add(item.Nombre);
				}
			}
		}

		private void Obtener_tipos()
		{
			cod_tipos.Clear();
			cmbtiposfalta.Items.Clear();
			ErpVacionesTiposCollection erpVacionesTiposCollection = new ErpVacionesTiposCollection();
			erpVacionesTiposCollection.LoadAll();
			foreach (ErpVacionesTipos item in erpVacionesTiposCollection)
			{
				cod_tipos.Add(item.Codigo.GetValueOrDefault());
				cmbtiposfalta.Items.Add(item.Descipcion);
			}
		}

		private void frmNuevasvacaciones_Load(object sender, EventArgs e)
		{
			Obtener_empleados();
			Obtener_tipos();
			if (id_vacacion != -1)
			{
				ErpVacaciciones erpVacaciciones = new ErpVacaciciones();
				erpVacaciciones.LoadByPrimaryKey(id_vacacion);
				edtfechaIni.Value = erpVacaciciones.FechaInicio.GetValueOrDefault();
				edtfechafin.Value = erpVacaciciones.FechaFin.GetValueOrDefault();
				// IndexOf returns -1 when the stored code is not in the list, for example an
				// employee whose contract has ended. The combo is then left unselected, and accept
				// will ask for a choice.
				cmbempleados.SelectedIndex = cod_empleados.IndexOf(erpVacaciciones.CodEmpleado.GetValueOrDefault());
				cmbtiposfalta.SelectedIndex = cod_tipos.IndexOf(erpVacaciciones.IdTipoVacaciones.GetValueOrDefault());
			}
			else
			{
				cmbtiposfalta.SelectedIndex = -1;
				cmbempleados.SelectedIndex = -1;
				edtfechaIni.Value = DateTime.Now.Date;
				edtfechafin.Value = DateTime.Now.Date;
			}
			// Runs after the branch above so that the fixed calendar values replace the defaults.
			if (desde_calendario)
			{
				edtfechaIni.Value = fini;
				edtfechaIni.Enabled = false;
				edtfechafin.Value = ffin;
				edtfechafin.Enabled = false;
				cmbempleados.SelectedIndex = cod_empleados.IndexOf(cod_emp_param);
				cmbempleados.Enabled = false;
			}
		}

		private void btnacepta_Click(object sender, EventArgs e)
		{
			if (cmbempleados.SelectedIndex == -1)
			{
				MessageBox.Show("Debe seleccionar un empleado");
				return;
			}
			if (cmbtiposfalta.SelectedIndex == -1)
			{
				MessageBox.Show("Debe seleccionar un tipo de falta de asistencia");
				return;
			}
			// Time of day is dropped so the comparison and the later day count work on whole days.
			DateTime date = edtfechaIni.Value.Date;
			DateTime date2 = edtfechafin.Value.Date;
			if (date2 < date)
			{
				MessageBox.Show("La fecha final no puede ser menor que la inicial");
				return;
			}
			cod_emp = cod_empleados[cmbempleados.SelectedIndex];
			finicial = date;
			ffinal = date2;
			nombre_empleado = cmbempleados.Text;
			id_tipo = cod_tipos[cmbtiposfalta.SelectedIndex];
			nombre_tipo = cmbtiposfalta.Text;
			// Only the calendar path saves here; otherwise the result stays in the public fields.
			if (desde_calendario)
			{
				asigna_datos(date, date2, cod_emp, nombre_empleado, id_tipo, nombre_tipo);
			}
			base.DialogResult = DialogResult.OK;
		}

		private void btncancela_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}

		private void asigna_datos(DateTime fechaini, DateTime fechafin, int cod_emp, string empleado, int id_tipo, string nombre_tipo)
		{
			ErpVacacicionesCollection erpVacacicionesCollection = new ErpVacacicionesCollection();
			ErpVacaciciones obj = erpVacacicionesCollection.AddNew();
			obj.FechaInicio = fechaini;
			// The end is stored as 23:59:59 of the last day, so the agenda entry spans that whole
			// day.
			obj.FechaFin = fechafin.AddHours(23.0).AddMinutes(59.0).AddSeconds(59.0);
			obj.CodEmpleado = cod_emp;
			obj.NombreEmpleado = empleado;
			obj.IdTipoVacaciones = id_tipo;
			obj.TipoDescripcion = nombre_tipo;
			// The difference uses the dates before 23:59:59 is added. From a Monday to the
			// following Sunday, Days is 6, plus 1 gives 7, and the two weekend days leave 5 if no
			// holidays are found.
			TimeSpan timeSpan = fechafin - fechaini;
			obj.Dias = timeSpan.Days + 1 - cuantos_dias_festivos_hay_en_rango(fechaini, fechafin, cod_emp);
			erpVacacicionesCollection.Save();
			// Built after the absence record is saved, so its Id can be linked through
			// Idvacaciones.
			ErpAgendaRrhhCollection erpAgendaRrhhCollection = new ErpAgendaRrhhCollection();
			ErpAgendaRrhh erpAgendaRrhh = erpAgendaRrhhCollection.AddNew();
			erpAgendaRrhh.Asunto = "";
			erpAgendaRrhh.Descripcion = nombre_tipo + " de " + fechaini.ToShortDateString() + " a " + fechafin.ToShortDateString() + " (" + obj.Dias.ToString() + " días )";
			erpAgendaRrhh.Usuario = UsuarioData.Id_Usuario;
			erpAgendaRrhh.StartDate = obj.FechaInicio;
			erpAgendaRrhh.EndDate = obj.FechaFin;
			erpAgendaRrhh.ResourceId = cod_emp;
			// XML list naming the single employee as resource.
			erpAgendaRrhh.ResourceIds = "<ResourceIds><ResourceId Type=\"System.Int32\" Value =\"" + cod_emp + "\"/></ResourceIds>";
			erpAgendaRrhh.Label = id_tipo;
			erpAgendaRrhh.Idvacaciones = obj.Id.GetValueOrDefault();
			erpAgendaRrhh.Tododia = 1;
			erpAgendaRrhhCollection.Save();
		}

		/// <summary>
		/// Counts the days in the inclusive range that either have an agenda entry for this
		/// employee with a holiday id starting exactly on that date, or fall on Saturday or Sunday.
		/// A day meeting both is counted once, and one query runs per day.
		/// </summary>
		private int cuantos_dias_festivos_hay_en_rango(DateTime fi, DateTime ff, int empleado)
		{
			int num = 0;
			TimeSpan timeSpan = ff - fi;
			for (int i = 0; i < timeSpan.Days + 1; i++)
			{
				ErpAgendaRrhh erpAgendaRrhh = new ErpAgendaRrhh();
				erpAgendaRrhh.Query.Where((erpAgendaRrhh.Query.StartDate == fi.AddDays(i)) & (erpAgendaRrhh.Query.ResourceId == empleado) & erpAgendaRrhh.Query.Idfestivo.IsNotNull());
				if (erpAgendaRrhh.Query.Load())
				{
					num++;
				}
				else if (fi.AddDays(i).DayOfWeek == DayOfWeek.Saturday || fi.AddDays(i).DayOfWeek == DayOfWeek.Sunday)
				{
					num++;
				}
			}
			return num;
		}

		private void btnadjuntar_Click(object sender, EventArgs e)
		{
			frmGestionDocumental frmGestionDocumental;
			// A new period has no id yet, so its documents go under a temporary per-user filter
			// kept in filtro_doc. An existing one uses "VACACIONES" with its id.
			if (id_vacacion == -1)
			{
				filtro_doc = "VACATEMP" + mainSGI.UsuarioActual;
				frmGestionDocumental = new frmGestionDocumental("Documentos de falta de asistencia :", filtro_doc, -1L);
			}
			else
			{
				frmGestionDocumental = new frmGestionDocumental("Documentos de falta de asistencia :", "VACACIONES", id_vacacion);
			}
			frmGestionDocumental.ShowDialog();
			frmGestionDocumental.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires the three toolbar click handlers and the Load handler.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNuevasvacaciones));
			toolStrip2 = new ToolStrip();
			btnacepta = new ToolStripButton();
			btncancela = new ToolStripButton();
			label3 = new Label();
			label2 = new Label();
			label1 = new Label();
			edtfechaIni = new DateTimePicker();
			cmbempleados = new ComboBox();
			edtfechafin = new DateTimePicker();
			cmbtiposfalta = new ComboBox();
			label4 = new Label();
			btnadjuntar = new ToolStripButton();
			gradientPanel1.SuspendLayout();
			pannel3.SuspendLayout();
			toolStrip2.SuspendLayout();
			base.SuspendLayout();
			gradientPanel1.Controls.Add(label4);
			gradientPanel1.Controls.Add(cmbtiposfalta);
			gradientPanel1.Controls.Add(edtfechafin);
			gradientPanel1.Controls.Add(label3);
			gradientPanel1.Controls.Add(label2);
			gradientPanel1.Controls.Add(label1);
			gradientPanel1.Controls.Add(edtfechaIni);
			gradientPanel1.Controls.Add(cmbempleados);
			gradientPanel1.Controls.Add(toolStrip2);
			gradientPanel1.Size = new Size(800, 199);
			gradientPanel1.Controls.SetChildIndex(toolStrip2, 0);
			gradientPanel1.Controls.SetChildIndex(cmbempleados, 0);
			gradientPanel1.Controls.SetChildIndex(edtfechaIni, 0);
			gradientPanel1.Controls.SetChildIndex(label1, 0);
			gradientPanel1.Controls.SetChildIndex(label2, 0);
			gradientPanel1.Controls.SetChildIndex(label3, 0);
			gradientPanel1.Controls.SetChildIndex(edtfechafin, 0);
			gradientPanel1.Controls.SetChildIndex(cmbtiposfalta, 0);
			gradientPanel1.Controls.SetChildIndex(label4, 0);
			lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
			lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
			lblTitulo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
			lblTitulo.Appearance.GradientMode = LinearGradientMode.Vertical;
			lblTitulo.Appearance.Image = (Image)resources.GetObject("lblTitulo.Appearance.Image");
			lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
			lblTitulo.Size = new Size(800, 33);
			lblTitulo.Text = "Nuevo Periodo de Vacaciones";
			pannel3.Size = new Size(800, 199);
			toolStrip2.Dock = DockStyle.Bottom;
			toolStrip2.Items.AddRange(new ToolStripItem[] { btnacepta, btncancela, btnadjuntar });
			toolStrip2.Location = new Point(0, 174);
			toolStrip2.Name = "toolStrip2";
			toolStrip2.Size = new Size(800, 25);
			toolStrip2.TabIndex = 42;
			toolStrip2.Text = "toolStrip2";
			btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
			btnacepta.ImageTransparentColor = Color.Magenta;
			btnacepta.Name = "btnacepta";
			btnacepta.Size = new Size(68, 22);
			btnacepta.Text = "Aceptar";
			btnacepta.Click += new EventHandler(btnacepta_Click);
			btncancela.Image = Resource22.process_stop;
			btncancela.ImageTransparentColor = Color.Magenta;
			btncancela.Name = "btncancela";
			btncancela.Size = new Size(73, 22);
			btncancela.Text = "Cancelar";
			btncancela.Click += new EventHandler(btncancela_Click);
			label3.AutoSize = true;
			label3.Location = new Point(453, 72);
			label3.Name = "label3";
			label3.Size = new Size(61, 13);
			label3.TabIndex = 50;
			label3.Text = "Fecha Final";
			label2.AutoSize = true;
			label2.Location = new Point(313, 72);
			label2.Name = "label2";
			label2.Size = new Size(64, 13);
			label2.TabIndex = 49;
			label2.Text = "Fecha Inicio";
			label1.AutoSize = true;
			label1.Location = new Point(122, 72);
			label1.Name = "label1";
			label1.Size = new Size(43, 13);
			label1.TabIndex = 48;
			label1.Text = "Usuario";
			edtfechaIni.Format = DateTimePickerFormat.Short;
			edtfechaIni.Location = new Point(291, 90);
			edtfechaIni.Name = "edtfechaIni";
			edtfechaIni.Size = new Size(107, 21);
			edtfechaIni.TabIndex = 46;
			cmbempleados.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbempleados.FormattingEnabled = true;
			cmbempleados.Location = new Point(21, 93);
			cmbempleados.Name = "cmbempleados";
			cmbempleados.Size = new Size(239, 21);
			cmbempleados.TabIndex = 45;
			edtfechafin.Format = DateTimePickerFormat.Short;
			edtfechafin.Location = new Point(432, 90);
			edtfechafin.Name = "edtfechafin";
			edtfechafin.Size = new Size(107, 21);
			edtfechafin.TabIndex = 51;
			cmbtiposfalta.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbtiposfalta.FormattingEnabled = true;
			cmbtiposfalta.Location = new Point(549, 90);
			cmbtiposfalta.Name = "cmbtiposfalta";
			cmbtiposfalta.Size = new Size(239, 21);
			cmbtiposfalta.TabIndex = 52;
			label4.AutoSize = true;
			label4.Location = new Point(615, 72);
			label4.Name = "label4";
			label4.Size = new Size(120, 13);
			label4.TabIndex = 53;
			label4.Text = "Tipo Falta de Asistencia";
			btnadjuntar.Image = Resource22._1272915333_reports_icon22;
			btnadjuntar.ImageTransparentColor = Color.Magenta;
			btnadjuntar.Name = "btnadjuntar";
			btnadjuntar.Size = new Size(161, 22);
			btnadjuntar.Text = "Adjuntar Documentacion";
			btnadjuntar.TextAlign = ContentAlignment.MiddleRight;
			btnadjuntar.Click += new EventHandler(btnadjuntar_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(800, 199);
			base.Name = "frmNuevasvacaciones";
			Text = "Nuevo Periodo de Vacaciones";
			base.Titulo = "Nuevo Periodo de Vacaciones";
			base.Load += new EventHandler(frmNuevasvacaciones_Load);
			gradientPanel1.ResumeLayout(false);
			gradientPanel1.PerformLayout();
			pannel3.ResumeLayout(false);
			toolStrip2.ResumeLayout(false);
			toolStrip2.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
