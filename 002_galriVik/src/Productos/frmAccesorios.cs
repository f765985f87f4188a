/*
 * Manages the accessory products linked to one article, whose id comes in through the constructor.
 * On load, the bound collection `accesorios` is filtered by that id and shown in `gridControl1`.
 * The add button does several checks before it appends and saves a row: the code must not already
 * be linked, at least one of web or application use must be chosen, and a tariff and a numeric
 * quantity are needed when application use is ticked. It then looks the product up by code to fill
 * the new row, and clears the inputs. The delete button removes the focused row and saves. The
 * query objects `prodbusca` and `AcceBusca` are kept as fields and reused on every click or
 * validation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using galriVik.Genericas;
using ControlFormulario;

namespace galriVik.Productos
    {
    public partial class frmAccesorios : FormBase
        {
        /// <summary>
        /// Article whose accessories are edited; set once in the constructor and used as the filter
        /// in every accessory query.
        /// </summary>
        int Id_Articulo;

        /// <summary>
        /// Product lookup by code, shared by `edtid_Validating` and `btnAnadir_Click`.
        /// </summary>
        ErpProducto prodbusca = new ErpProducto();
        /// <summary>
        /// Used only for the duplicate check in `btnAnadir_Click`, where it is reset before each
        /// query.
        /// </summary>
        ErpProductoAccesorios AcceBusca = new ErpProductoAccesorios();

        public frmAccesorios(int _Id_Articulo)
            {
            Id_Articulo = _Id_Articulo;
            InitializeComponent();
            }

        private void frmAccesorios_Load(object sender, EventArgs e)
            {
            // Passes false with tag "255", the Tag that the designer gives `chkapli`;
            // `cmbapli_Click` later makes the same call with `chkapli.Checked`.
            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(grupoapli.Controls, false, "255");
            // The grid shows this collection as its DataSource, so after Load it lists only this
            // article's accessories.
            accesorios.Query.Where(accesorios.Query.ProdAccesorioIdArticulo == Id_Articulo);
            accesorios.Query.Load();
            edtid.Focus();
            }

        private void button1_Click(object sender, EventArgs e)
            {
            string Codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Productos);
            // An empty string means the selector returned no code, and then the article field is
            // left unchanged.
            if (Codigo != "")
                {
                edtid.Text = Codigo;
                edtid.Focus();
                }
            }

        private void btnAnadir_Click(object sender, EventArgs e)
            {
            AcceBusca.QueryReset();
            // Load returns true when a row matches, meaning this code is already linked to the
            // article.
            AcceBusca.Query.Where(AcceBusca.Query.ProdAccesorioIdArticulo == Id_Articulo && AcceBusca.Query.ProdAccesorioCodAccesorio == edtid.Text);
            if (AcceBusca.Query.Load())
                {
                MessageBox.Show("El artículo seleccionado ya está asignado como accesorio");
                return;
                }

            if ( chkapli.Checked == false && chkweb.Checked == false)
                {
                MessageBox.Show("El accesorio no está marcado para utilizarse ni en la web ni en la aplicación , debe seleccionar al menos uno de ellos" );
                return;
                }

            if (chkapli.Checked == true)
                {
                if (cmbtarifa.Text.Trim() == "")
                    {
                    MessageBox.Show("Tiene seleccionado utilizar los accesorios en la aplicación y no ha seleccionado tarifa, debe seleccionar una tarifa");
                    return;
                    }
                try
                    {
                    // The result is discarded; the call only tests that the text parses. For
                    // example, "abc" throws, and a message is shown instead of saving.
                    Convert.ToDecimal(edtcant.Text);
                    }
                catch ( Exception )
                    {
                    MessageBox.Show("La cantidad introducida es incorrecta");
                    return;
                    }
                }

            prodbusca.Query.Where(prodbusca.Query.ProductoCodigo == edtid.Text);
            // If no product has the typed code, nothing is added and only the error message
            // appears.
            if(prodbusca.Query.Load())
                {
                ErpProductoAccesorios acce = accesorios.AddNew();
                acce.ProdAccesorioIdArticulo = Id_Articulo;
                acce.ProdAccesorioIdAccesorio = prodbusca.ProductoId;
                acce.ProdAccesorioCodAccesorio = prodbusca.ProductoCodigo;
                acce.ProdAccesorioNomAccesorio = prodbusca.ProductoDescripcion;
                acce.ProdAccesorioWeb = chkweb.Checked;
                acce.ProdAccesorioAplicacion = chkapli.Checked;

                // The tariff comes from the combo items "1" to "6". Without application use, the
                // tariff and quantity are stored as 0, and the orders flag is false in both
                // branches.
                if (chkapli.Checked == true)
                    {
                    acce.ProdAccesorioTarifa = Convert.ToInt16(cmbtarifa.Text);
                    acce.ProdAccesorioCantidad = Convert.ToDecimal( edtcant.Text);
                    acce.ProdAccesorioAddpedidos = false;
                    }
                else
                    {
                    acce.ProdAccesorioTarifa = 0;
                    acce.ProdAccesorioCantidad = 0;
                    acce.ProdAccesorioAddpedidos = false;
                    }

                accesorios.Save();

                edtid.Text = "";
                edtnombre.Text = "";
                chkweb.Checked = false;
                cmbtarifa.Text = "";
                edtcant.Text = "";
                chkaddpedidos.Checked = false;
                chkapli.Checked = false;
                // `chkapli` is false by now, so the group returns to the state it had on load.
                Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(grupoapli.Controls, chkapli.Checked, "255");
                edtid.Focus();
                }
            else
                MessageBox.Show("El código de artículo seleccionado es incorrecto");
            }

        private void edtid_Validating(object sender, CancelEventArgs e)
            {
            // Clears the previous filter first. The name is only overwritten when a product
            // matches.
            prodbusca.QueryReset();
            prodbusca.Query.Where(prodbusca.Query.ProductoCodigo == edtid.Text);
            if(prodbusca.Query.Load())
                {
                edtnombre.Text = prodbusca.ProductoDescripcion;
                }
            }

        private void btnelimina_Click(object sender, EventArgs e)
            {
            if (gridView1.SelectedRowsCount > 0)
                {
                if (MessageBox.Show("¿Está seguro de eliminar el registro?", "Atención", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                    // Deletes the focused row, not every selected row.
                    ErpProductoAccesorios acce = (ErpProductoAccesorios)gridView1.GetFocusedRow();
                    acce.MarkAsDeleted();
                    accesorios.Save();
                    }
                }
            else
                MessageBox.Show("No se ha seleccionado ningún registro");
            }

        private void toolStripButton1_Click(object sender, EventArgs e)
            {
            this.Close();
            }

        private void cmbapli_Click(object sender, EventArgs e)
            {
            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(grupoapli.Controls, chkapli.Checked, "255");

            // Fills defaults of the first tariff ("1") and quantity "0", so ticking application
            // use lets the checks in `btnAnadir_Click` pass unchanged.
            if (cmbtarifa.Enabled == true && cmbtarifa.Text == "") cmbtarifa.SelectedIndex = 0;
            if (edtcant.Enabled == true && edtcant.Text.Trim() == "") edtcant.Text ="0";
            }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
            {

            }

        }
    }
