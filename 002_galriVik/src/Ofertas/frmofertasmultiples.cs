/*
 * Lets the current user build a list of articles, each with a fixed price or a discount
 * percentage, kept as stored rows tagged with the user's id, and then turns every row into an
 * offer for one date range. On load the bound collection is filled with that user's saved rows.
 * The add button checks the article code and the entered value, rejects an article the user
 * already has, and appends and saves a row at once. Generating creates one offer per row, deletes
 * every row and sets generadas so closing skips its prompt. Closing otherwise offers to keep or
 * discard the rows; the dates are never stored with them.
 */
using System;

using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace galriVik.Ofertas
{
    public partial class frmofertasmultiples : ControlFormulario.FormBase
    {
        public frmofertasmultiples()
        {
            InitializeComponent();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The two radio buttons share panel4, so choosing fixed price also fires this with Checked
        /// false. The percentage is then reset to "0" before its editor is disabled.
        /// </summary>
        private void radioporcentaje_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioporcentaje.Checked)
            {
                edtporcentaje.Text = "0";
            }
            edtporcentaje.Enabled = radioporcentaje.Checked;
        }

        /// <summary>
        /// Mirror of the percentage handler: leaving fixed-price mode resets the amount to "0" and
        /// disables its editor.
        /// </summary>
        private void radiofijo_CheckedChanged(object sender, EventArgs e)
        {
            if (!radiofijo.Checked)
            {
                edtfijo.Text = "0";
            }
            edtfijo.Enabled = radiofijo.Checked;
        }

        /// <summary>
        /// An empty code from the selector means nothing was picked, so the field keeps its text.
        /// Setting Text in code does not raise Validated, so the handler is called directly to fill
        /// description and price.
        /// </summary>
        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string codigo = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.TARIFA_4, "", false, false);
            if (codigo != "")
            {
                edtcodproducto.Text = codigo;

                edtcodproducto_Validated(edtcodproducto, new System.EventArgs());
            }
        }

        /// <summary>
        /// The description is blanked first, so an empty code leaves it empty. Otherwise the
        /// article's PVP1 is shown with " €"; a missing price shows as 0.
        /// </summary>
        private void edtcodproducto_Validated(object sender, EventArgs e)
        {
            edtdesc.Text = "";
            if (edtcodproducto.Text != "")
            {
               BusinessObjects.ErpProducto cbl = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(edtcodproducto.Text);
               edtdesc.Text = cbl.ProductoDescripcion;
               edtprecio.Text =cbl.ProductoPrecioVenta1.GetValueOrDefault().ToString() + " €";
            }
        }

        /// <summary>
        /// F5 opens the same selector as the editor button. Passing null is harmless because that
        /// handler never reads its event arguments.
        /// </summary>
        private void edtcodproducto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F5)
            {
                edtdepar_ButtonClick(edtcodproducto, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks run in order: the code must exist, then the active mode's text must be non-blank
        /// and parse as a decimal. Parsing here catches bad input before any row is created.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (!TiendaNegocio.ProductoCN.ExisteCodigo(edtcodproducto.Text))
            {
                MessageBox.Show("El código de producto introducido no existe");
            }
            else
            {
                decimal Porcentajegen = 0;

                if (radioporcentaje.Checked)
                {
                    if (edtporcentaje.Text.Trim() == "")
                    {
                        MessageBox.Show("Tiene marcado la opción de porcentaje y no tiene introducido ningún dato");
                        return;
                    }
                    try
                    {
                        Porcentajegen = Decimal.Parse(edtporcentaje.Text);
                    }
                    catch
                    {
                        MessageBox.Show("El porcentaje introducido no es válido");
                        return;
                    }
                }
                if (radiofijo.Checked)
                {
                    if (edtfijo.Text.Trim() == "")
                    {
                        MessageBox.Show("Tiene marcado la opción de precio fijo y no tiene introducido ningún dato");
                        return;
                    }
                    try
                    {
                        Porcentajegen = Decimal.Parse(edtfijo.Text);
                    }
                    catch
                    {
                        MessageBox.Show("El importe introducido no es válido");
                        return;
                    }
                }

                // Looks up the stored rows for this user and article; Load returns true when at
                // least one is found. Every added row is saved immediately, so the stored rows
                // match the grid.
                BusinessObjects.ErpTmpOfertasMultiplesCollection collec = new BusinessObjects.ErpTmpOfertasMultiplesCollection();
                collec.Query.Where(collec.Query.IdUsuario.Equal(mainSGI.UsuarioActual) &
                    collec.Query.CodArticulo.Equal(edtcodproducto.Text));
                if (collec.Query.Load())
                {
                    MessageBox.Show("Ya existe en las ofertas actuales el artículo introducido");
                    return;
                }

                BusinessObjects.ErpTmpOfertasMultiples o = new BusinessObjects.ErpTmpOfertasMultiples();
                // AddNew appends the row to the bound collection, so the grid shows it without
                // reloading.
                o = erpTmpOfertasMultiplesCollection1.AddNew();
                o.IdUsuario = mainSGI.UsuarioActual;
                o.CodArticulo = edtcodproducto.Text;
                o.Descripción = edtdesc.Text;
                o.NoBloque = checkBoxnobloque.Checked;
                // Tipo 0 marks a percentage and 1 a fixed price, and the unused value is zeroed.
                // For example, fixed-price mode with 4.50 gives Tipo 1, Porcentaje 0 and Fijo
                // 4.50. This text already parsed above, so Decimal.Parse cannot fail here.
                if (radioporcentaje.Checked)
                {
                    o.Tipo = 0;
                    o.Porcentaje =Decimal.Parse( edtporcentaje.Text);
                    o.Fijo = 0;
                }
                else
                {
                    o.Tipo = 1;
                    o.Porcentaje = 0;
                    o.Fijo = Decimal.Parse(edtfijo.Text);

                }
                // Saving per row keeps the lines if the form closes. limpia then resets the inputs
                // for the next article.
                erpTmpOfertasMultiplesCollection1.Save();
                limpia();
            }

        }

        /// <summary>
        /// Only rows tagged with the current user are loaded, and ResetBindings redraws the grid.
        /// The date range defaults to now through the same time tomorrow.
        /// </summary>
        private void frmofertasmultiples_Load(object sender, EventArgs e)
        {
            erpTmpOfertasMultiplesCollection1.Query.Where(erpTmpOfertasMultiplesCollection1.Query.IdUsuario.Equal(mainSGI.UsuarioActual));
            erpTmpOfertasMultiplesCollection1.Query.Load();
            bindingSource1.ResetBindings(false);

            limpia();
            this.edtporcentaje.KeyPress += new System.Windows.Forms.KeyPressEventHandler(galriVik.Genericas.Funciones_Estandar.soloNumeros);
            this.edtfijo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(galriVik.Genericas.Funciones_Estandar.soloNumeros);
            this.datefini.Value = DateTime.Now;
            this.dateffin.Value =DateTime.Now.AddDays(1);

        }

        /// <summary>
        /// Setting radiofijo.Checked fires both CheckedChanged handlers: the fixed-price editor is
        /// enabled and the percentage editor is set to "0" and disabled. The two assignments after
        /// it must follow so both editors end up empty.
        /// </summary>
        private void limpia()
        {
            edtcodproducto.Text = "";
            edtdesc.Text = "";
            edtprecio.Text = "";
            radiofijo.Checked = true;
            edtporcentaje.Text = "";
            edtfijo.Text = "";
        }

        /// <summary>
        /// Acts on the focused row, even when several rows are selected. MarkAsDeleted followed by
        /// Save removes it from storage and from the grid.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpTmpOfertasMultiples o;
                o = (BusinessObjects.ErpTmpOfertasMultiples)gridView1.GetFocusedRow();
                if (MessageBox.Show("¿Está seguro de eliminar la oferta?", "Eliminar Oferta", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    o.MarkAsDeleted();
                    erpTmpOfertasMultiplesCollection1.Save();
                    bindingSource1.ResetBindings(false);
                }
            }
            else
            {
                MessageBox.Show("No hay ninguna línea seleccionada");
            }
        }

        /// <summary>
        /// colnombreTipo is unbound; its text comes from the Tipo cell's display text. "0" gives
        /// Porcentaje and "1" gives Precio Fijo; any other value leaves the cell empty.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colnombreTipo)
            {
                if (e.IsGetData)
                {
                    string tipo = this.gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colTipo);
                    if (tipo == "0") e.Value = "Porcentaje";
                    if (tipo == "1") e.Value = "Precio Fijo";
                }

            }
        }

        /// <summary>
        /// The row selection stands in for "there are lines". Dates before 2000 are rejected. The
        /// end-before-start check compares full DateTime values, including the time of day.
        /// </summary>
        private void albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            int dias = 1;

            if (gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay líneas , proceso cancelado");
                return;
            }

            if (datefini.Value < new DateTime(2000, 1, 1))
            {
                MessageBox.Show("La fecha de inicio introducida es incorrecta");
                return;
            }
            if (dateffin.Value < new DateTime(2000, 1, 1))
            {
                MessageBox.Show("La fecha de fin introducida es incorrecta");
                return;
            }
            if (dateffin.Value < datefini.Value)
            {
                MessageBox.Show("La fecha final no puede ser menor que la inicial");
                return;
            }
            if (MessageBox.Show("Va a crear ofertas para el rango de articulos y fechas seleccionados, ¿Está seguro de continuar?", "Cambios globales",
                MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
              

            // One offer is written per row; the article is reloaded to get its sales VAT rate.
            // OfertaCantVenta is dias, which is 1, matching the "1 unidad(es)" wording in
            // OfertaExtra.
            foreach (BusinessObjects.ErpTmpOfertasMultiples d in erpTmpOfertasMultiplesCollection1)
            {
                BusinessObjects.ErpProducto prod = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(d.CodArticulo);

                BusinessObjects.ErpOfertas o = new BusinessObjects.ErpOfertas();
                o.OfertaCodVenta = d.CodArticulo;
                o.OfertaFinicio = datefini.Value;
                o.OfertaFfin = dateffin.Value;
                o.OfertaTipooferta = true;
                o.OfertaCantVenta = dias;
                if (d.Tipo.GetValueOrDefault() == 1) o.OfertaTipodctoprecio = true; else o.OfertaTipodctoprecio = false;
                string descuento = "";
                // A fixed price stores the entered amount as the PVP and derives the price before
                // VAT. For example, 12.10 at 21% VAT gives 12.10 / 1.21 = 10.00. A percentage row
                // sets only OfertaPorcDcto.
                if (d.Tipo.GetValueOrDefault() == 1)
                {
                    o.OfertaPVP = d.Fijo.GetValueOrDefault();
                    o.OfertaPrecio = o.OfertaPVP / (1 + Convert.ToDecimal(prod.ProductoPorcIvaVenta) / 100);
                    descuento = "nuevo precio y vender a " + o.OfertaPVP.ToString();
                }
                else
                {
                    o.OfertaPorcDcto = d.Porcentaje.GetValueOrDefault();
                    descuento = "descuento del " + d.Porcentaje.GetValueOrDefault().ToString() + " %";
                }
                o.OfertaExtra = " Desde el " + datefini.Value.ToShortDateString() + " al " + dateffin.Value.ToShortDateString() + " al vender 1 unidad(es) del producto " +
                    d.Descripción + " aplicar " + descuento;



                o.OfertaDescripcion = "Ofertas Múltiples (" + DateTime.Now.ToShortDateString() + ")";
                o.OfertaActivaApli = true;
                o.OfertaActivaWeb = false;
                o.OfertaNoBloque = d.NoBloque.GetValueOrDefault();
                o.Save();
            }
            MessageBox.Show("Proceso de creación de ofertas finalizado");
            // Runs only after every offer is saved: the user's rows are deleted, and generadas
            // tells FormClosing not to prompt.
            erpTmpOfertasMultiplesCollection1.MarkAllAsDeleted();
            erpTmpOfertasMultiplesCollection1.Save();
            generadas = true;
            this.Close();
        }
        private bool generadas = false;
        /// <summary>
        /// Asks only when no offers were generated and rows exist. No deletes the rows; Yes leaves
        /// them as they are, because each row was saved when it was added.
        /// </summary>
        private void frmofertasmultiples_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!generadas)
            {
                if (erpTmpOfertasMultiplesCollection1.Count > 0)
                {
                    if (MessageBox.Show("Está cerrando el formulario sin crear las ofertas, ¿Desea guardar las líneas introducidas " +
                        "para continnuar mas tarde?" + Environment.NewLine +
                        " Tenga en cuenta que se guardarán las líneas pero no las fechas introducidas", "Ofertas múltiples", MessageBoxButtons.YesNo) ==
                        DialogResult.No)
                    {
                        erpTmpOfertasMultiplesCollection1.MarkAllAsDeleted();
                        erpTmpOfertasMultiplesCollection1.Save();
                    }
                }
            }
        }
    }
}
