/*
 * A FormBase dialog for adding generic items to the basket; its constructor only builds the
 * designer layout.
 */
using System.Windows.Forms;
using ControlFormulario;
using EntitySpaces.Interfaces;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using TiendaComun;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using galriVik;
using Infragistics.Win.UltraWinGrid;
using galriVik.Informes;
using DevExpress.Utils;
using DevExpress.XtraReports;

namespace galriVik.Presupuestos
{
    /// <summary>
    /// Añadir varios artículos genericos a la cesta
    /// </summary>
    public partial class FrmAddVarios : ControlFormulario.FormBase
    {
        public FrmAddVarios()
        {
            // Creates the warehouse, description and quantity fields and the toolbar before the
            // form is shown.
            InitializeComponent();
        }
    }
}
