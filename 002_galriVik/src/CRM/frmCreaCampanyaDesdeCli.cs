/*
 * Builds one CRM activity for each client code handed to the constructor, using a time window, an
 * assignee, an activity type and a location chosen on the form. The picker handlers store the
 * chosen ids in id_asigna, id_Tipo and id_ubica, and the accept handler reads them later, so they
 * hold -1 until a pick succeeds. Accept checks, in order, the dates, the assignee, the short
 * description, the type and the location, and stops with a message at the first failure. It then
 * asks for confirmation, can insert a new type and agenda events, and saves every activity in one
 * collection save.
 */
using System;
using System.Windows.Forms;

namespace galriVik.CRM
{
    public partial class frmCreaCampanyaDesdeCli : ControlFormulario.FormBase
    {
        /// <summary>
        /// Internal employee id resolved from the typed employee code in btnasigna_Validated.
        /// </summary>
        private int id_asigna = -1;
        /// <summary>
        /// Type id parsed from the picker, or replaced by the code of a newly inserted type when
        /// "Nuevo Tipo" is chosen.
        /// </summary>
        private int id_Tipo = -1;
        private int id_ubica = -1;
        /// <summary>
        /// The constructor replaces this empty list with the caller's list, so the accept loop
        /// walks the caller's own list.
        /// </summary>
        private System.Collections.Generic.List<int> cod_cli = new System.Collections.Generic.List<int>();

        public frmCreaCampanyaDesdeCli(System.Collections.Generic.List<int> _cod_cli)
        {
            InitializeComponent();
            cod_cli = _cod_cli;
        }

      
        /// <summary>
        /// Both radio buttons share this handler. "Nuevo Tipo" hides the type picker and enables
        /// edtanota for a typed description, while "Seleccionar" does the reverse; both texts are
        /// cleared each time, but id_Tipo keeps its last value.
        /// </summary>
        private void rbnueva_CheckedChanged(object sender, System.EventArgs e)
        {
            btnanota.Visible = !rbnueva.Checked;
            btnanota.Text = "";
            edtanota.Text = "";
            edtanota.Enabled = rbnueva.Checked;
        }

        private void btnasigna_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            btnasigna.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(
                galriVik.Genericas.VentanasSeleccion.Empleados);
        }
        /// <summary>
        /// Turns the employee code into an internal id and shows that employee's data. A
        /// non-numeric code makes int.Parse throw before id_asigna is assigned, so the previous id
        /// stays in place.
        /// </summary>
        private void btnasigna_Validated(object sender, EventArgs e)
        {
            try
            {
                int cod;
                cod = int.Parse(btnasigna.Text);
                id_asigna = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(cod);
                string r;
                TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(id_asigna, out r);
                edtasigna.Text = r;
            }
            catch
            {
                MessageBox.Show("El empleado seleccionado para realizar la activida es incorrecto");
            }
        }

        /// <summary>
        /// Unlike the employee picker, the location code is used directly as the id; empty or
        /// non-numeric text gives -1.
        /// </summary>
        private void btnubica_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            btnubica.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(
                galriVik.Genericas.VentanasSeleccion.CrmUbicaciones);
            try
            {
                id_ubica = int.Parse(btnubica.Text);
            }
            catch
            {
                id_ubica = -1;

            }
        }

        private void btnubica_Validated(object sender, EventArgs e)
        {
            edtubica.Text = TiendaNegocio.CRM.Devuelve_Nombre_Ubicacion(id_ubica);

        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            
            string str;

            // Date and time texts are joined with a space and must match this pattern exactly,
            // e.g. "05/01/2016" + " " + "14:30:00" gives 5 January 2016 at 14:30; any other shape
            // lands in the catch.
            string p2 = "dd/MM/yyyy HH:mm:ss";
            System.Globalization.CultureInfo provider =
                System.Globalization.CultureInfo.CurrentCulture;
        
            DateTime d2;
            try
            {
                 str = edtfechaprevini.Text + " " + edthoraprevini.Text;
                d2 = DateTime.ParseExact(str, p2, provider);
            }
            catch
            {
                MessageBox.Show(
                    "La fecha/hora prevista de inicio es incorrecta, debe tener relleno estos campos ");
                return;
            }
            DateTime d3;
            try
            {
                str = edtfechaprevfin.Text + " " + edthoraprevfin.Text;

                d3 = DateTime.ParseExact(str, p2, provider);
            }
            catch
            {
                MessageBox.Show("La fecha/hora prevista de fin es incorrecta, debe tener relleno estos campos ");
                return;
            }
            // Equal start and end pass; only an end earlier than the start is rejected.
            if (d3 < d2)
            {
                MessageBox.Show("La fecha/hora prevista de fin no puede ser menor que la de inicio");
                return;
            }
            
            string dep;
            
            // dep is reused: first the assignee's data, then the type name, then the location
            // name, which is the value later passed to the agenda event.
            int ddd = TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(id_asigna, out dep);
            if (dep.Trim() == "")
            {
                MessageBox.Show("El dependiente que va a realizar la actividad es incorrecto");
                return;
            }
            if (edtdescripcion.Text.Trim() == "")
            {
                MessageBox.Show("Debe introducir una descripción para la actividad");
                return;
            }
            bool creareventocalendario=false;
            if (rbnueva.Checked)
            {
                if (edtanota.Text.Trim() == "")
                {
                    MessageBox.Show("Si el tipo de cita es nuevo debe rellenar la descripción");
                    return;
                }
            }
            else if (rbexistente.Checked)
            {
                // An existing type counts as valid only if its name lookup returns a non-empty
                // string.
                dep = TiendaNegocio.CRM.Devuelve_Nombre_Tipo(id_Tipo, ref creareventocalendario);
                if (dep == "")
                {
                    MessageBox.Show("El tipo seleccionado es incorrecto");
                    return;
                }
            }

            dep = TiendaNegocio.CRM.Devuelve_Nombre_Ubicacion(id_ubica);
            if (dep == "")
            {
                MessageBox.Show("La ubicación seleccionada es incorrecta");
                return;
            }
            if (MessageBox.Show("¿Desea crear anotaciones en el CRM para los clientes seleccionados?", "Crear Anotaciones",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                BusinessObjects.CrmActividadesCollection coll = new BusinessObjects.CrmActividadesCollection();
                BusinessObjects.CrmActividades cre = new BusinessObjects.CrmActividades();
                // Loads the state flagged as default; its code becomes the initial state of every
                // new activity.
                BusinessObjects.CrmEstados c2 = new BusinessObjects.CrmEstados();
                c2.Query.Where(c2.Query.Defecto.Equal(true));
                c2.Query.Load();
                // The new type gets the highest existing code plus one, e.g. 12 gives 13. The
                // insert only happens when at least one type already exists; otherwise id_Tipo
                // keeps its previous value.
                if (rbnueva.Checked)
                {
                    BusinessObjects.CrmTiposCollection r = new BusinessObjects.CrmTiposCollection();
                    r.Query.OrderBy(r.Query.Codigo.Descending);
                    r.Query.Load();
                    if (r.Count > 0)
                    {
                        id_Tipo = r[0].Codigo.GetValueOrDefault() + 1;
                        r.QueryReset();
                        BusinessObjects.CrmTipos cr = r.AddNew();
                        cr.Codigo = id_Tipo;
                        cr.Descripcion = edtanota.Text;
                        cr.Agenda = checkBox1.Checked;
                        r.Save();
                    }
                }
                // One activity per entry, so a duplicated client code yields duplicate activities.
                // The creator, creating user and assigning user all come from the current
                // dependent, and the planned and actual dates both take d2 and d3.
                foreach (var c in cod_cli)
                {
                    cre = coll.AddNew();
                   cre.TipoCli = "R";
                   cre.CodCli = c;
                    cre.Actividad = edtdescripcion.Text;
                    cre.Descripcion = edtlargo.Text;
                    cre.IdEstado = c2.Codigo;
                    cre.IdCreador = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(mainSGI.DependActual);
                    cre.UsuarioCrea = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(mainSGI.DependActual);
                    cre.FechaCrea = System.DateTime.Now;
                    cre.IdRealiza = id_asigna;
                    cre.IdTIpo = id_Tipo;
                    cre.UsuarioAsigna = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(mainSGI.DependActual);
               
                    cre.IdUbicacion = id_ubica;
                    cre.FPrevistaInicio = d2;
                    cre.FPrevistaFin = d3;
                   
                    cre.FechaIni = d2;
                    cre.FechaFin = d3;
                    // Picks the priority with the lowest PrioridadValor, queried again for each
                    // client; if none exists, PrioridadFk is left unset.
                    BusinessObjects.ErpPrioridadParte pp = new BusinessObjects.ErpPrioridadParte();
                    pp.Query.es.Top = 1;
                    pp.Query.OrderBy(pp.Query.PrioridadValor.Ascending);
                    if (pp.Query.Load())
                        cre.PrioridadFk = pp.PrioridadId.GetValueOrDefault();
                    // The agenda event is created right away, before the collection is saved, and
                    // its returned id is stored on the activity.
                    if (checkBox1.Checked)
                    {

                        int r = TiendaNegocio.AgendaCN.Genera_Evento
                            (cre.IdAgenda.GetValueOrDefault(), cre.FPrevistaInicio.GetValueOrDefault(),
                            cre.FPrevistaFin.GetValueOrDefault(), cre.Actividad, dep, cre.Descripcion,
                            cre.PrioridadFk.GetValueOrDefault());
                        cre.Agenda = true;
                        cre.IdAgenda = r;
                    }
                }
                // A single save writes every activity built in the loop.
                coll.Save();
                MessageBox.Show("Proceso Finalizado");

            }
        }

        /// <summary>
        /// The type code is used directly as id_Tipo; empty or non-numeric text gives -1.
        /// </summary>
        private void btnanota_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            btnanota.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(
                galriVik.Genericas.VentanasSeleccion.Crmtipos);
            try
            {
                id_Tipo = int.Parse(btnanota.Text);
            }
            catch
            {
                id_Tipo = -1;
            }
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the type name for id_Tipo; the calendar flag returned by reference is discarded
        /// here.
        /// </summary>
        private void btnanota_Validated(object sender, EventArgs e)
        {
            bool cal = false;
            edtanota.Text = TiendaNegocio.CRM.Devuelve_Nombre_Tipo(id_Tipo, ref cal);
        }

        private void edtubica_Validated(object sender, EventArgs e)
        {

        }
    }
}
