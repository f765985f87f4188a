/*
 * Edits packaging records. On load, an ErpEmbalajeCollection is filled with LoadAll and set as the
 * binding source's data, so the bound text boxes and the navigator edit its current item, and Save
 * writes the collection back. The product code box drives a description box: when the current
 * record changes, the code is validated, or a product is picked through search, the description is
 * looked up with ProductoCN.ProductoToString, or a placeholder is shown if the code is empty. The
 * search button is enabled on entering the product code box and disabled on leaving it.
 */
namespace galriVik.Fabricacion
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using BusinessObjects;
    using DevExpress.XtraEditors;

    using EntitySpaces.Interfaces;
    using ControlFormulario;
    using galriVik.Productos;
    using TiendaNegocio;
    using galriVik.Genericas;

    public partial class frmEmbalajes : ControlFormulario.FormBase
    {
        #region ATRIBUTOS

        /// <summary>
        /// One collection serves loading, binding and saving, so edits made through the bound
        /// controls end up here.
        /// </summary>
        private ErpEmbalajeCollection coleccion = new ErpEmbalajeCollection();
        #endregion

        #region CONSTRUCTOR

        public frmEmbalajes()
        {
            InitializeComponent();
        }

        #endregion

        #region BOTONES VENTANA

        private void erpEmbalajeCollectionBindingNavigatorSaveItem_Click(object sender, System.EventArgs e)
        {
            // Saves the whole collection at once, covering records added, edited or deleted
            // through the navigator.
            this.coleccion.Save();
        }

        #endregion

        #region EVENTOS VENTANA

        private void frmEmbalajes_KeyUp(object sender, KeyEventArgs e)
        {
            // The save key is ignored while Control is held. The search key checks the button's
            // Enabled state, so it acts only after the product code box has enabled it.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
                this.erpEmbalajeCollectionBindingNavigatorSaveItem_Click(sender, null);
            else if (e.KeyCode == TiendaComun.KeyData.tbusca)
                if (this.bBuscar.Enabled) this.bBuscar_Click(sender, null);
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;

                case Keys.Return:
                    // Moves forward to the next tab stop, including nested controls, and wraps
                    // past the last one.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    break;
            }
        }


        //Evento que se lanza cuando se carga el formulario
        private void frmEmbalajes_Load(object sender, EventArgs e)
        {
            //Cargamos la coleccion
            this.coleccion.LoadAll();
            //Enlazamos la colección con este formulario, mediante el BindingSource que hemos creado gracias al Wizard de EntitySpaces
            this.erpEmbalajeCollectionBindingSource.DataSource = this.coleccion;
        }

        #endregion

        #region EVENTOS CONTROLES

        //////////////EVENTOS BUSCAR
        private void bBuscar_Click(object sender, EventArgs e)
        {
            String sCodigo = Genericas.Funciones_Estandar.Selecciona_Articulo(
                "",
                TiendaNegocio.TarifasCN.ModoTarifa.pendientes_todos,
                "",
                false,
                false);
            // An empty return means nothing was chosen, so the code box keeps its value and only
            // the placeholder is shown.
            if (sCodigo != "")
            {
                this.embalajeCodigoproductoTextBox.Text = sCodigo;
                this.txtDescripcionProducto.Text = ProductoCN.ProductoToString(sCodigo);
            }
            else
            {
                this.txtDescripcionProducto.Text = "Producto asociado (opcional)";
            }

        }


        /// <summary>
        /// Runs as focus leaves the code box, so a typed code also refreshes the description.
        /// </summary>
        private void embalajeCodigoproductoTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (this.embalajeCodigoproductoTextBox.Text != "")
            {
                this.txtDescripcionProducto.Text = ProductoCN.ProductoToString(this.embalajeCodigoproductoTextBox.Text);
            }
            else
            {
                this.txtDescripcionProducto.Text = "Producto asociado (opcional)";
            }
        }

        private void embalajeCodigoproductoTextBox_Leave(object sender, EventArgs e)
        {
            this.bBuscar.Enabled = false;
        }

        private void embalajeCodigoproductoTextBox_Enter(object sender, EventArgs e)
        {
            this.bBuscar.Enabled = true;
        }


        /// <summary>
        /// Fires when the navigator moves to another record. Any exception from the lookup is
        /// discarded, and the description keeps its previous text.
        /// </summary>
        private void erpEmbalajeCollectionBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.embalajeCodigoproductoTextBox.Text != "")
                {
                    this.txtDescripcionProducto.Text = ProductoCN.ProductoToString(this.embalajeCodigoproductoTextBox.Text);
                }
                else
                {
                    this.txtDescripcionProducto.Text = "Producto asociado (opcional)";
                }
            }
            catch { }
        }

        private void tsFormatosVenta_Click(object sender, EventArgs e)
        {
            Productos.frmFormatos oFrm = new Productos.frmFormatos();
            oFrm.ShowDialog(this);
            // ShowDialog does not dispose the form on close, so it is disposed here.
            oFrm.Dispose();
        }
        #endregion

    }
}
