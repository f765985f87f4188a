/*
 * Shows one supplier delivery-note line read-only, bound to the row passed in, and adds the parent
 * note's number and series to the caption. The constructor loads the parent note with
 * CargarAlbaran using the line's foreign key. The toolbar buttons and the KeyUp shortcuts either
 * close the form or reload that note and open it in a modal dialog.
 */
using System;
using System.Windows.Forms;
using TiendaDatos;

namespace galriVik.Productos
{
    public partial class frmFichaAlbProv : ControlFormulario.FormBase
    {
        public frmFichaAlbProv(AlbaranProvDS.ERP_ALB_PROV_LINEASRow datosLinea)
        {
            InitializeComponent();
            // Binding the row itself feeds the designer's bindings; the Prodcaduca and Prodlote
            // columns also control whether the expiry-date and lot fields are visible.
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.DataSource = datosLinea;
            base.StartPosition = FormStartPosition.CenterParent;

            AlbaranProvDS albaranVentaDS = new AlbaranProvDS();

            TiendaNegocio.AlbaranProveedorCN.CargarAlbaran(albaranVentaDS,
                                                           datosLinea.APLinea_AlbProveedor_fk);
            // Index 0 assumes CargarAlbaran filled at least one header row.
            this.Text = this.Text + albaranVentaDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Num.ToString();
            // The series is appended only when it is not empty, so number 15 with series B gives
            // 15/B.
            if (albaranVentaDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Serie != "")
            {
                this.Text = this.Text + "/" + albaranVentaDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Serie;
            }

        }

        private void frmFichaAlbProv_Load(object sender, EventArgs e)
        {

        }

        private void tsbttVolver_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsVerAlbaran_Click(object sender, EventArgs e)
        {
            // The note is loaded again here from the bound row instead of reusing the data loaded
            // in the constructor.
            AlbaranProvDS.ERP_ALB_PROV_LINEASRow rowLinea =
                (AlbaranProvDS.ERP_ALB_PROV_LINEASRow)this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;

            AlbaranProvDS albaranProvDS = new AlbaranProvDS();

            TiendaNegocio.AlbaranProveedorCN.CargarAlbaran(albaranProvDS,
                                                           rowLinea.APLinea_AlbProveedor_fk);

            galriVik.AlbaranProveedor.frmDatosAlbProv f =
                new galriVik.AlbaranProveedor.frmDatosAlbProv(albaranProvDS.ERP_ALBARAN_PROVEEDOR[0]);
            f.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            f.Dispose();

        }

        private void frmFichaAlbProv_Load_1(object sender, EventArgs e)
        {

        }

        private void frmFichaAlbProv_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.tsbttVolver_Click(sender, e);
            }
            if (e.KeyCode == TiendaComun.KeyData.tedita)
            {
                e.Handled = true;
                this.tsVerAlbaran_Click(sender, e);
            }
        }
    }
}
