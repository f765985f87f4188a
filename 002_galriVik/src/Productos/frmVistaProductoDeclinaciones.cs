/*
 * Lets the user pick one variant of a parent product by choosing a value for each of up to four
 * attributes, then hands that variant's code and id back to the caller. Each child product carries
 * a ProductoDeclinacion string such as "Color=Rojo,Talla=M". When the form is shown,
 * inicializarVentana loads the parent and its children, names the attribute labels from the first
 * child and fills each combo with the distinct values found. Every combo change rebuilds a string
 * of the same shape from the labels and selections and filters the children for an exact match,
 * which sets price, reference, stock and the two public result fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace galriVik.Productos
{
    public partial class frmVistaProductoDeclinaciones : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Code of the matched child; empty means no valid combination, and bAceptar refuses to
        /// close with OK while it is empty.
        /// </summary>
        public string codigoSeleccionado = "";
        /// <summary>
        /// Id of the matched child, or -1 when there is no match or the child's id is null.
        /// </summary>
        public int idproductoSeleccionado = -1;
        private int idPadre;
        /// <summary>
        /// Which of the six sale price columns (1 to 6) datosCambiados shows; any other value
        /// leaves the price label unchanged.
        /// </summary>
        private int tarifa;
        private BusinessObjects.ErpProducto padre;
        /// <summary>
        /// Children of the parent, loaded once; datosCambiados later narrows the collection with
        /// Filter and reads the match at index 0.
        /// </summary>
        private BusinessObjects.ErpProductoCollection hijos;
        /// <summary>
        /// Attribute names in the order they appear in the first child's ProductoDeclinacion;
        /// position N maps to label N and combo N.
        /// </summary>
        private List<string> listaAtributos;

        /// <summary>
        /// Only stores the parent id and price column; nothing is loaded until the form is first
        /// shown.
        /// </summary>
        public frmVistaProductoDeclinaciones(int _idPadre , int _tarifa=1)
        {
            idPadre = _idPadre;
            tarifa = _tarifa;
            InitializeComponent();
        }

        /// <summary>
        /// Builds the attribute selectors from the parent's children. It runs from Shown, so the
        /// form is already displayed and each label's Visible reads its own flag. The handlers and
        /// datosCambiados use that flag to mean "this attribute is in use"; before display every
        /// label would read false.
        /// </summary>
        private void inicializarVentana()
        {
            padre = new BusinessObjects.ErpProducto();
            // When the parent id is not found, nothing is changed and the designer placeholder
            // texts stay on screen.
            if (padre.LoadByPrimaryKey(idPadre))
            {
                lblProducto.Text = padre.ProductoDescripcion;
                imagenProducto.Image = Funciones.byteArrayToImage(padre.ProductoImagen);
                hijos = new BusinessObjects.ErpProductoCollection();
                // Children are matched to the parent through ProductoPadreId and sorted by
                // ProductoOrdenHijo, which also sets the order in which values first appear in the
                // combos.
                hijos.Query.Where(hijos.Query.ProductoPadreId.Like(idPadre));
                hijos.Query.OrderBy(hijos.Query.ProductoOrdenHijo.Ascending);
                if (hijos.Query.Load())
                {
                    listaAtributos = new List<string>();

                    // Only the first child defines the attribute names. For example,
                    // "Color=Rojo,Talla=M" splits into "Color=Rojo" and "Talla=M", and the part
                    // before '=' of each gives ["Color", "Talla"]. Blank pieces, such as the one
                    // after a trailing comma, are skipped.
                    string[] arrayAtributos = hijos[0].ProductoDeclinacion.Split(',');
                    foreach (string a in arrayAtributos)
                    {
                        if (a.Trim().Length > 0) listaAtributos.Add(a.Split('=')[0]);
                    }

                    // Shows one label and combo per attribute and hides the rest. Controls start
                    // visible from the designer, so case 4 hides nothing. Counts other than 1 to 4
                    // match no case and leave the controls as designed.
                    switch (listaAtributos.Count)
                    {
                        case 1:
                            lblAtributo1.Text = listaAtributos[0].ToString() + ":";
                            lblAtributo2.Visible = false;
                            lblAtributo3.Visible = false;
                            lblAtributo4.Visible = false;
                            cmdAtributo1.Properties.Items.Clear();
                            cmbAtributo2.Properties.Items.Clear();
                            cmbAtributo3.Properties.Items.Clear();
                            cmbAtributo4.Properties.Items.Clear();

                            cmbAtributo2.Visible = false;
                            cmbAtributo3.Visible = false;
                            cmbAtributo4.Visible = false;
                            break;
                        case 2:
                            lblAtributo1.Text = listaAtributos[0].ToString() + ":";
                            lblAtributo2.Text = listaAtributos[1].ToString() + ":";
                            lblAtributo3.Visible = false;
                            lblAtributo4.Visible = false;
                            cmdAtributo1.Properties.Items.Clear();
                            cmbAtributo2.Properties.Items.Clear();
                            cmbAtributo3.Properties.Items.Clear();
                            cmbAtributo4.Properties.Items.Clear();

                            cmbAtributo3.Visible = false;
                            cmbAtributo4.Visible = false;
                            break;
                        case 3:
                            lblAtributo1.Text = listaAtributos[0].ToString() + ":";
                            lblAtributo2.Text = listaAtributos[1].ToString() + ":";
                            lblAtributo3.Text = listaAtributos[2].ToString() + ":";
                            lblAtributo4.Visible = false;
                            cmdAtributo1.Properties.Items.Clear();
                            cmbAtributo2.Properties.Items.Clear();
                            cmbAtributo3.Properties.Items.Clear();
                            cmbAtributo4.Properties.Items.Clear();

                            cmbAtributo4.Visible = false;
                            break;
                        case 4:
                            lblAtributo1.Text = listaAtributos[0].ToString() + ":";
                            lblAtributo2.Text = listaAtributos[1].ToString() + ":";
                            lblAtributo3.Text = listaAtributos[2].ToString() + ":";
                            lblAtributo4.Text = listaAtributos[3].ToString() + ":";

                            cmdAtributo1.Properties.Items.Clear();
                            cmbAtributo2.Properties.Items.Clear();
                            cmbAtributo3.Properties.Items.Clear();
                            cmbAtributo4.Properties.Items.Clear();
                            break;
                    }

                    // Collects, for each visible combo, the distinct values of its attribute
                    // across all children. Each pair containing "Name=" has that prefix removed
                    // and is trimmed, then added only if it is not already in the list. For
                    // example, children "Color=Rojo,Talla=M" and "Color=Azul,Talla=M" give Rojo
                    // and Azul in the first combo and just M in the second.
                    switch (listaAtributos.Count)
                    {
                        case 1:
                            foreach (BusinessObjects.ErpProducto hijo in hijos)
                            {
                                arrayAtributos = hijo.ProductoDeclinacion.Split(',');
                                foreach (string atributo in arrayAtributos)
                                {
                                    if (atributo.Contains(listaAtributos[0] + "="))
                                    {
                                        string aux = atributo.Replace(listaAtributos[0] + "=", "");
                                        if (!cmdAtributo1.Properties.Items.Contains(aux.Trim())) cmdAtributo1.Properties.Items.Add(aux.Trim());
                                    }
                                }
                            }
                            break;
                        case 2:
                            foreach (BusinessObjects.ErpProducto hijo in hijos)
                            {
                                arrayAtributos = hijo.ProductoDeclinacion.Split(',');
                                foreach (string atributo in arrayAtributos)
                                {
                                    if (atributo.Contains(listaAtributos[0] + "="))
                                    {
                                        string aux = atributo.Replace(listaAtributos[0] + "=", "");
                                        if (!cmdAtributo1.Properties.Items.Contains(aux.Trim())) cmdAtributo1.Properties.Items.Add(aux.Trim());
                                    }
                                    if (atributo.Contains(listaAtributos[1] + "="))
                                    {
                                        string aux = atributo.Replace(listaAtributos[1] + "=", "");
                                        if (!cmbAtributo2.Properties.Items.Contains(aux.Trim())) cmbAtributo2.Properties.Items.Add(aux.Trim());
                                    }
                                }
                            }

                            break;
                        case 3:
                            foreach (BusinessObjects.ErpProducto hijo in hijos)
                            {
                                arrayAtributos = hijo.ProductoDeclinacion.Split(',');
                                foreach (string atributo in arrayAtributos)
                                {
                                    if (atributo.Contains(listaAtributos[0] + "="))
                                    {
                                        string aux = atributo.Replace(listaAtributos[0] + "=", "");
                                        if (!cmdAtributo1.Properties.Items.Contains(aux.Trim())) cmdAtributo1.Properties.Items.Add(aux.Trim());
                                    }
                                    if (atributo.Contains(listaAtributos[1] + "="))
                                    {
                                        string aux = atributo.Replace(listaAtributos[1] + "=", "");
                                        if (!cmbAtributo2.Properties.Items.Contains(aux.Trim())) cmbAtributo2.Properties.Items.Add(aux.Trim());
                                    }
                                    if (atributo.Contains(listaAtributos[2] + "="))
                                    {
                                        string aux = atributo.Replace(listaAtributos[2] + "=", "");
                                        if (!cmbAtributo3.Properties.Items.Contains(aux.Trim())) cmbAtributo3.Properties.Items.Add(aux.Trim());
                                    }
                                }
                            }
                            break;
                        case 4:
                            foreach (BusinessObjects.ErpProducto hijo in hijos)
                            {
                                arrayAtributos = hijo.ProductoDeclinacion.Split(',');
                                foreach (string atributo in arrayAtributos)
                                {
                                    if (atributo.Contains(listaAtributos[0] + "="))
                                    {
                                        string aux = atributo.Replace(listaAtributos[0] + "=", "");
                                        if (!cmdAtributo1.Properties.Items.Contains(aux.Trim())) cmdAtributo1.Properties.Items.Add(aux.Trim());
                                    }
                                    if (atributo.Contains(listaAtributos[1] + "="))
                                    {
                                        string aux = atributo.Replace(listaAtributos[1] + "=", "");
                                        if (!cmbAtributo2.Properties.Items.Contains(aux.Trim())) cmbAtributo2.Properties.Items.Add(aux.Trim());
                                    }
                                    if (atributo.Contains(listaAtributos[2] + "="))
                                    {
                                        string aux = atributo.Replace(listaAtributos[2] + "=", "");
                                        if (!cmbAtributo3.Properties.Items.Contains(aux.Trim())) cmbAtributo3.Properties.Items.Add(aux.Trim());
                                    }
                                    if (atributo.Contains(listaAtributos[3] + "="))
                                    {
                                        string aux = atributo.Replace(listaAtributos[3] + "=", "");
                                        if (!cmbAtributo4.Properties.Items.Contains(aux.Trim())) cmbAtributo4.Properties.Items.Add(aux.Trim());
                                    }
                                }
                            }
                            break;
                    }
                }

                // Selecting the first value of each visible combo raises SelectedValueChanged, so
                // datosCambiados runs once per assignment. Until the last combo is set, later
                // combos have no selection, the rebuilt string stays partial and the form briefly
                // shows no match; only the final call sees the full combination.
                if (lblAtributo1.Visible) cmdAtributo1.SelectedItem = cmdAtributo1.Properties.Items[0];
                if (lblAtributo2.Visible) cmbAtributo2.SelectedItem = cmbAtributo2.Properties.Items[0];
                if (lblAtributo3.Visible) cmbAtributo3.SelectedItem = cmbAtributo3.Properties.Items[0];
                if (lblAtributo4.Visible) cmbAtributo4.SelectedItem = cmbAtributo4.Properties.Items[0];
            }
            else
            {
            }
        }

        private void frmVistaProductoDeclinaciones_Shown(object sender, EventArgs e)
        {
            inicializarVentana();
        }

        /// <summary>
        /// Each combo handler recomputes the match only while its attribute is in use, judged by
        /// the visibility of the matching label.
        /// </summary>
        private void cmdAtributo1_SelectedValueChanged(object sender, EventArgs e)
        {
            if (lblAtributo1.Visible)
            {
                datosCambiados();
            }
        }

        private void cmbAtributo2_SelectedValueChanged(object sender, EventArgs e)
        {
            if (lblAtributo2.Visible)
            {
                datosCambiados();
            }
        }

        private void cmbAtributo3_SelectedValueChanged(object sender, EventArgs e)
        {
            if (lblAtributo3.Visible)
            {
                datosCambiados();
            }
        }

        private void cmbAtributo4_SelectedValueChanged(object sender, EventArgs e)
        {
            if (lblAtributo4.Visible)
            {
                datosCambiados();
            }
        }

        /// <summary>
        /// Rebuilds a declination string from the visible labels and their selected values, then
        /// looks up the child with exactly that string. For example, labels "Color:" and "Talla:"
        /// with Rojo and M give "Color=Rojo,Talla=M". That must equal the stored
        /// ProductoDeclinacion character for character, spacing included.
        /// </summary>
        private void datosCambiados()
        {
            string valor = "";
            // A visible combo with no selection makes SelectedItem null, so ToString throws. The
            // empty catch keeps whatever prefix was built so far, which then matches no child.
            try
            {
                if (lblAtributo1.Visible)
                {
                    // The label text supplies the attribute name: its colon becomes '=', so
                    // "Color:" turns into "Color=".
                    valor += lblAtributo1.Text.Replace(":", "=") + cmdAtributo1.SelectedItem.ToString();
                }
                if (lblAtributo2.Visible)
                {
                    valor += "," + lblAtributo2.Text.Replace(":", "=")  + cmbAtributo2.SelectedItem.ToString();
                }
                if (lblAtributo3.Visible)
                {
                    valor += "," + lblAtributo3.Text.Replace(":", "=") + cmbAtributo3.SelectedItem.ToString();
                }
                if (lblAtributo4.Visible)
                {
                    valor += "," + lblAtributo4.Text.Replace(":", "=") + cmbAtributo4.SelectedItem.ToString();
                }
            }
            catch
            {

            }
            
            // The filter compares the column Producto_Declinacion with the rebuilt string. Single
            // quotes in the value are doubled so it stays inside the quoted filter literal.
            hijos.Filter = "Producto_Declinacion = '" + valor.Replace("'", "''") + "'";
            // Count and index 0 are read after the filter is set, so a hit means the first
            // matching child.
            if (hijos.Count > 0)
            {
                // A null price shows as 0. The currency format takes EmpresaData.DECIMALES as its
                // precision, so a value of 2 gives the format "C2".
                switch (tarifa)
                {
                    case 1:
                        lblPrecio.Text = (hijos[0].ProductoPrecioVenta1 ?? 0).ToString("C" + EmpresaData.DECIMALES) + " IVA incluido"; 
                        break;
                    case 2:
                        lblPrecio.Text = (hijos[0].ProductoPrecioVenta2 ?? 0).ToString("C" + EmpresaData.DECIMALES) + " IVA incluido"; 
                        break;
                    case 3:
                        lblPrecio.Text = (hijos[0].ProductoPrecioVenta3 ?? 0).ToString("C" + EmpresaData.DECIMALES) + " IVA incluido"; 
                        break;
                    case 4:
                        lblPrecio.Text = (hijos[0].ProductoPrecioVenta4 ?? 0).ToString("C" + EmpresaData.DECIMALES) + " IVA incluido"; 
                        break;
                    case 5:
                        lblPrecio.Text = (hijos[0].ProductoPrecioVenta5 ?? 0).ToString("C" + EmpresaData.DECIMALES) + " IVA incluido"; 
                        break;
                    case 6:
                        lblPrecio.Text = (hijos[0].ProductoPrecioVenta6 ?? 0).ToString("C" + EmpresaData.DECIMALES) + " IVA incluido"; 
                        break;
                }
                lblReferenciaProducto.Text = "Referencia: " + hijos[0].ProductoCodigo;
                // Stock is looked up by the child's code for UsuarioData.Ejercicio and
                // TiendaComun.Funciones.PERIODO_99, and dStockReal is shown with two decimals.
                lblStockDisponible.Text = ProductoCN.ConsultarStockProducto(hijos[0].ProductoCodigo, UsuarioData.Ejercicio, TiendaComun.Funciones.PERIODO_99).dStockReal.ToString("N2") + " unidades disponibles";

                // These public fields are what the caller reads after an OK result.
                codigoSeleccionado = hijos[0].ProductoCodigo;
                idproductoSeleccionado = hijos[0].ProductoId ?? -1;
            }
            else
            {
                // With no match, the result fields are cleared, so Accept stays blocked until a
                // valid combination is chosen.
                lblPrecio.Text = "0";
                lblReferenciaProducto.Text = "La combinación seleccionada no existe";
                lblStockDisponible.Text = "";
                codigoSeleccionado = "";
                idproductoSeleccionado = -1;
            }
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it, after which the caller
        /// reads codigoSeleccionado and idproductoSeleccionado.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {
            if (codigoSeleccionado.Length > 0)
                DialogResult = DialogResult.OK;
            else
                MessageBox.Show("No ha seleccionado ningún producto");
        }

        /// <summary>
        /// Opens XtraForm1 for the current code, maximized and modal, and disposes it once closed.
        /// It opens even when no combination matches and the code is empty.
        /// </summary>
        private void bAlmacenes_Click(object sender, EventArgs e)
        {
            XtraForm1 p = new XtraForm1(codigoSeleccionado);
            p.WindowState = FormWindowState.Maximized;
            p.ShowDialog();
            p.Dispose();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Closing with Cancel leaves the result fields as the last match set them, so callers
            // should check the dialog result first.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// KeyPreview is on, so key presses reach this handler before the focused control.
        /// KeyData.tguarda pressed without Ctrl acts as Accept, Ctrl+K opens XtraForm1 and Escape
        /// cancels.
        /// </summary>
        private void frmVistaProductoDeclinaciones_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                bAceptar_Click(sender, null);
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        if (sender.GetType() == cmbAtributo2.GetType()) SelectNextControl(this.ActiveControl, true, true, true, true);
                        break;
                    case Keys.K:
                        if (e.Control) bAlmacenes_Click(sender, null);
                        break;
                    case Keys.Escape:
                        bSalir_Click(sender, null);
                        break;
                }
            }
        }

        private void imagenProducto_DoubleClick(object sender, EventArgs e)
        {
        }
    }
}
