/*
 * Builds stock recount requests. On Shown, the form fills the warehouse list, with every entry
 * preselected, and copies the constructor's product codes into the text box. The Crear button
 * splits those codes on commas and saves one Recuento for each pair of a known product and a known
 * selected warehouse, then closes the form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos;
using galriVik.Properties;



namespace galriVik.Almacenes.Inventario
{
	public partial class frmSolicitarRecuento : DevExpress.XtraEditors.XtraForm
	{
        string CodigoProductosSeparadosPorComa;
		public frmSolicitarRecuento(string _CodigosProductosSeparadosPorComa)
		{
            InitializeComponent();
            CodigoProductosSeparadosPorComa = _CodigosProductosSeparadosPorComa;
		}

        private void frmSolicitarRecuento_Load(object sender, EventArgs e)
        {

        }

        private void cargaalmacenes()
        {
            AlmacenDS a = new AlmacenDS();
            AlmacenCN.ObtenerTodosAlmacenes(a);

            foreach (AlmacenDS.ERP_ALMACENRow z in a.ERP_ALMACEN)
            {
                // Warehouses whose trimmed code is "-1" are left out of the list.
                if (z.almacen_codigo.Trim() != "-1")
                {
                    listaalmacenes.Items.Add(z.almacen_codigo);
                }
            }

            // Preselects every listed warehouse, so by default each one gets a recount.
            listaalmacenes.SelectAll();
        }

        private void frmSolicitarRecuento_Shown(object sender, EventArgs e)
        {
            cargaalmacenes();
            txtCodigos.Text = CodigoProductosSeparadosPorComa;
        }

        private void tsNuevo_Click(object sender, EventArgs e)
        {
            Recuento r;
            char[] c_ = new char[] { ',' };
            string sDesc;
            // Empty entries are dropped, so "A,,B" yields two codes; entries aren't trimmed, so
            // "A, B" passes " B" to the lookups.
            string[] s = txtCodigos.Text.Split(c_, StringSplitOptions.RemoveEmptyEntries);

            foreach (var _cod in s)
            {
                if (ProductoCN.ExisteCodigo(_cod))
                {
                    foreach (var item in listaalmacenes.SelectedItems)
                    {
                        if (AlmacenCN.ExisteCodigo(item.ToString(), out sDesc))
                        {
                            r = new Recuento();
                            r.Almacen = item.ToString();
                            r.Codigo = _cod;
                            // This call refills sDesc with the product description, overwriting
                            // the warehouse description set by the check above.
                            ProductoCN.ExisteCodigo(_cod, out sDesc);
                            r.Descripcion = sDesc;
                            r.FechaSolicitud = DateTime.Now;
                            r.SolicitadoPor = EmpresaData.Usuario;
                            r.Save();
                        }
                    }
                }
            }
            // Closes even when no code or warehouse matched, without telling the user.
            Close();

        }





	}
}
