/*
 * Hosts a list of delivery notes and a detail view, swapping between them inside gradientPanel1
 * whenever either child control raises CambiarVistaAlbaranes. The list control's events open a
 * dialog to edit the selected delivery note or create one, then reload the list. Permisos turns
 * the Excel button on or off and closes the form when the user may not view the list. It runs from
 * the parameterless constructor, Load and Shown.
 */
using BusinessObjects;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Properties;
using ControlFormulario;
using galriVik.Informes;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.AlbaranCliente
{
    public partial class frmListadoAlbaranes : FormBase
    {
        #region Variables
        ctrlListadoAlbaranes ctrListado;
        ctrlListDetalleAlbaran ctrDetalles;
        /// <summary>
        /// Load type passed to both child controls when they are built, so the list and detail
        /// views load the same set.
        /// </summary>
        TiendaComun.Enumerados.CargaAlbaranesClientes _tipoCarga;

        /// <summary>
        /// True while the list control is the one shown; each view change flips it.
        /// </summary>
        private bool _bGrid = true;
        #endregion

        #region constructores
        /// <summary>
        /// Only stores the load type; the child controls are built later in Load. Permisos is not
        /// called here because it reads ctrListado, which is still null at this point.
        /// </summary>
        public frmListadoAlbaranes(TiendaComun.Enumerados.CargaAlbaranesClientes tipoCarga)
            : base()
        {
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();
            _tipoCarga = tipoCarga;
        }

        public frmListadoAlbaranes()
            : base()
        {
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();
            _tipoCarga = Enumerados.CargaAlbaranesClientes.todos;
            ctrListado = new ctrlListadoAlbaranes(_tipoCarga);
            ctrDetalles = new ctrlListDetalleAlbaran(_tipoCarga);
            ctrListado.Dock = DockStyle.Fill;
            gradientPanel1.Controls.Add(ctrListado);
            ctrListado.CambiarVistaAlbaranes += new EventHandler(ctrListado_CambiarVistaAlbaranes);
            ctrDetalles.CambiarVistaAlbaranes += new EventHandler(ctrListado_CambiarVistaAlbaranes);
            ctrListado.AbrirDatosAlbaran += new EventHandler(ctrListado_AbrirDatosAlbaran);
            ctrListado.CrearNuevoAlbaran += new EventHandler(ctrListado_CrearNuevoAlbaran);
            StartPosition = FormStartPosition.CenterParent;
            Permisos();
        }
        #endregion

        #region Permisos
        /// <summary>
        /// Needs ctrListado to exist, since it sets the Excel button's Enabled from the export
        /// permission before checking the view permission.
        /// </summary>
        private void Permisos()
        {
            ctrListado.bExcel.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
            if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER LISTADO DE ALBARANES"))
                Close();
        }
        #endregion Permisos

        #region eventos Load
        private void frmListadoAlbaranes_Load(object sender, EventArgs e)
        {
            // Builds both child controls from _tipoCarga, fills the panel with the list and routes
            // the view-change events of both controls to one handler.
            ctrListado = new ctrlListadoAlbaranes(_tipoCarga);
            ctrDetalles = new ctrlListDetalleAlbaran(_tipoCarga);
            ctrListado.Dock = DockStyle.Fill;
            gradientPanel1.Controls.Add(ctrListado);
            ctrListado.CambiarVistaAlbaranes += new EventHandler(ctrListado_CambiarVistaAlbaranes);
            ctrDetalles.CambiarVistaAlbaranes += new EventHandler(ctrListado_CambiarVistaAlbaranes);
            ctrListado.AbrirDatosAlbaran += new EventHandler(ctrListado_AbrirDatosAlbaran);
            ctrListado.CrearNuevoAlbaran += new EventHandler(ctrListado_CrearNuevoAlbaran);
            StartPosition = FormStartPosition.CenterParent;
            Permisos();
        }
        #endregion

        #region Eventos control de Listado de Albaranes
        void ctrListado_CrearNuevoAlbaran(object sender, EventArgs e)
        {
            // A new note is refused when the working year is not the latest one, unless the
            // NCED.cfg config file exists.
            if (EstadoPeriodoCN.obtener_ultimo_ejercio() != Funciones.WorkYear && !Funciones_Estandar.existe_cfg("NCED.cfg"))
            {
                 MessageBox.Show("Imposible de generar un nuevo albarán desde este ejercicio, Por Favor Ingrese en el ejercicio actual");
                return;
            }

            // Passes -1 where AbrirDatosAlbaran passes the selected id.
            frmDatosAlbaran fpd = new frmDatosAlbaran(-1);
            fpd.ShowDialog();
            fpd.Dispose();
            // The id the dialog reports becomes the list's selection before the reload.
            ctrListado._iAlbaranSelId = fpd.id_alb_select;
            ctrListado.RecargarPantalla();

        }
        void ctrListado_AbrirDatosAlbaran(object sender, EventArgs e)
        {
            // Does nothing when no row is selected.
            if (ctrListado.albaranSeleccionado != null)
            {
                frmDatosAlbaran fpd = new frmDatosAlbaran(ctrListado._iAlbaranSelId);
                fpd.ShowDialog();
                fpd.Dispose();
                ctrListado.RecargarPantalla();
            }
        }
        void ctrListado_CambiarVistaAlbaranes(object sender, EventArgs e)
        {
            Controls.Clear();
            if (_bGrid)
            {
                ctrDetalles.Dock = DockStyle.Fill;
                gradientPanel1.Controls.Add(ctrDetalles);
                // Sizes the form to the shown control plus a margin, e.g. a 900×600 control gives
                // a 930×610 form.
                Size = new Size(ctrDetalles.Width + 30, ctrDetalles.Height + 10);
                _bGrid = false;
            }
            else
            {
                gradientPanel1.Controls.Add(ctrListado);
                Size = new Size(ctrListado.Width + 30, ctrListado.Height + 10);
                _bGrid = true;
            }
        }
        #endregion


        private void frmListadoAlbaranes_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Checks the permissions again once the form is on screen.
        /// </summary>
        private void frmListadoAlbaranes_Shown(object sender, EventArgs e)
        {
            Permisos();
        }
    }
}
