/*
 * Shows recent sale prices for an article, either as delivery-note lines in dgVentas or as budget
 * module lines in dgMod, and hands the chosen price back through the public field precio. The
 * constructor picks the mode; Load then fills the shared dataset with the matching query. Enter,
 * the select button or the KeyData.tguarda key reads the current row of the visible grid and
 * closes the form. Callers read precio after the form closes.
 */
using ControlFormulario;
using System;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using KeyData = TiendaComun.KeyData;


namespace galriVik.Comunes
{
    public partial class frmUltimasVentas : FormBase
    {
        #region "Ctor"
        String _idArt = "";
        String _codCli = "";
        /// <summary>
        /// Stays 0 unless a row is chosen, so a caller cannot tell a cancelled form from a zero
        /// price.
        /// </summary>
        public decimal precio = 0;
        /// <summary>
        /// Decides which query Load runs; the grid visibility set beside it decides which row
        /// Select reads.
        /// </summary>
        bool _mod = false;

        public frmUltimasVentas()
        {
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();
            dgMod.Visible = false;
            dgVentas.Visible = true;
            _mod = false;
        }

        public frmUltimasVentas(String idArt, String codCli)
        {
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();
            _idArt = idArt;
            _codCli = codCli;
            dgMod.Visible = false;
            dgVentas.Visible = true;
            _mod = false;
        }

        public frmUltimasVentas(String idArt, String codCli, Boolean mod)
        {
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();
            _idArt = idArt;
            _codCli = codCli;
            
            dgMod.Visible = true;
            dgVentas.Visible = false;
            _mod = true;
        }
        #endregion

        private void frmUltCompras_Load(object sender, EventArgs e)
        {
            // In module mode, an empty client code calls the overload that takes only the article.
            if (!_mod)
                VistaUltimasCN.ObtenerUltimasVentasProducto(vistaUltimasDS1, _idArt, _codCli);
            else if (_codCli == "")
                VistaUltimasCN.ObtenerUltimasVentaModulo(vistaUltimasDS1, _idArt);
            else
                VistaUltimasCN.ObtenerUltimasVentaModulo(vistaUltimasDS1, _idArt,_codCli);
        }

        private void bSalir_Click(object sender, EventArgs e)
        {       
            this.Close();
        }

        private void frmUltCompras_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            // The KeyData.tguarda key without Ctrl acts like the select button.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bSelecciona_Click(sender, e);
            }


        }

        private void bSelecciona_Click(object sender, EventArgs e)
        {            
            // Each cast needs the table bound to the visible grid, so the visibility check must
            // match the binding source read.
            if (dgVentas.Visible)
            {
                // Current is null when the view is empty, so the form stays open and precio keeps
                // its value.
                if (ERP_ULTIMAS_BS.Current == null) return;
                VistaUltimasDS.ERP_VISTA_ULTIMAS_VENTASRow o = (VistaUltimasDS.ERP_VISTA_ULTIMAS_VENTASRow)((DataRowView)ERP_ULTIMAS_BS.Current).Row;
                precio = o.AlbCliLinea_Precio;                
                this.Close();
            }
            else if (dgMod.Visible)
            {
                if (ERP_ULT_VENT_MOD_BS.Current == null) return;
                VistaUltimasDS.ERP_VISTA_VENTASMODULORow o = (VistaUltimasDS.ERP_VISTA_VENTASMODULORow)((DataRowView)ERP_ULT_VENT_MOD_BS.Current).Row;
                precio = o.PresLinea_Precio;
                this.Close();
            }
           

        }

        private void frmUltimasVentas_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter selects on key down, while Escape and the KeyData.tguarda key are handled on
            // key up.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                bSelecciona_Click(sender, e);
            }
        }


    }
}
