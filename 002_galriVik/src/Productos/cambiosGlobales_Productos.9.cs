/*
 * Applies bulk edits to every product in the shared collection col. Most button handlers ask for
 * confirmation, write one value taken from a form control into each product, and then save the
 * whole collection with a single col.Save(). The price-rule handlers instead call
 * ProductoCN.Actualiza_Precio_Segun_Reglas for each product. Several combos are translated into
 * stored values through parallel lists (ids_reglas, ids_secciones, ids_tipos_art), so item i of a
 * combo must line up with entry i of its list. Other handlers store the combo's SelectedIndex
 * directly as the value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using BusinessObjects;

namespace galriVik.Productos
{
    /// <summary>
    /// Descripción breve de cambiosGlobales_Productos.
    /// </summary>
    public partial class cambiosGlobales_Productos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The sender's Tag picks the mode. With Tag "2", the chosen rule is run once for each
        /// product and is not stored. With any other Tag, the rule id is stored on each product and
        /// saved. If that Tag is "1", each product's rule is then also run by calling with -1. For
        /// example, Tag "1" with cmbregla index 2 stores ids_reglas[2] on every product, saves, and
        /// then calls Actualiza_Precio_Segun_Reglas(id, "-1", -1, true) for each one.
        /// </summary>
        private void simpleButton24_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("Va a actualizar la regla de actualización de precios de todos los productos seleccionados , ¿desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Every Tag other than "2" falls here, including "1", so the rule is always stored
                // before the optional run below.
                if (((DevExpress.XtraEditors.SimpleButton)sender).Tag.ToString() != "2")
                {
                    foreach (ErpProducto prod in col)
                    {
                        prod.ProductoReglaActprecio = ids_reglas[cmbregla.SelectedIndex];
                    }
                    col.Save();
                }
                else
                {
                    foreach (ErpProducto prod in col)
                    {
                        // Passes the selected rule id directly, so the products' stored
                        // ProductoReglaActprecio is left unchanged.
                        ProductoCN.Actualiza_Precio_Segun_Reglas(prod.ProductoId.Value,"-1",ids_reglas[cmbregla.SelectedIndex], true);
                    }
                }
                
                // This runs only after the stored rule was saved, so the -1 call works from the
                // rule just written.
                if (((DevExpress.XtraEditors.SimpleButton)sender).Tag.ToString() == "1")
                {
                    foreach (ErpProducto prod in col)
                    {
                        ProductoCN.Actualiza_Precio_Segun_Reglas(prod.ProductoId.Value, "-1", -1, true);
                    }
                }

                MessageBox.Show("Proceso Finalizado");
            }
        }

        /// <summary>
        /// Fills cmbregla and ids_reglas in step. Index 0 is "No Actualizar" paired with id 0, and
        /// each rule adds its name and id at the same position. Only cmbregla.Items is cleared
        /// here, so the indices stay aligned only while ids_reglas is empty on entry.
        /// </summary>
        private void rellena_reglas_actualizacion_precios()
        {
            ErpMaestroReglasCollection col_aux = new ErpMaestroReglasCollection();
            col_aux.LoadAll();
            cmbregla.Items.Clear();
            cmbregla.Items.Add("No Actualizar");
            ids_reglas.Add(0);
            foreach (ErpMaestroReglas reg in col_aux)
            {
                cmbregla.Items.Add(reg.NombreRegla);
                ids_reglas.Add(reg.Id.Value);
            }
            cmbregla.SelectedIndex = 0;
            col_aux = null;
            // Widens the drop-down to the widest item text, as measured by DropDownWidth.
            cmbregla.DropDownWidth = DropDownWidth(cmbregla);
        }

        /// <summary>
        /// Removes the tags checked in checkedComboBoxEdit3 from every product, with no
        /// confirmation step. The edit value is split on commas, and each product/tag pair is
        /// queried and deleted if found.
        /// </summary>
        private void simpleButton27_Click(object sender, EventArgs e)
        {
            TagsProductosCollection tagsCol = new TagsProductosCollection();
            string[] tags_seleccionados = checkedComboBoxEdit3.EditValue.ToString().Split(',');
            foreach (ErpProducto p in col)
            {
                foreach (string tag in tags_seleccionados) 
                {
                    // Resets the query so the Where clause of the previous pair does not carry
                    // into this one.
                    tagsCol.QueryReset();
                    tagsCol.Query.Where(tagsCol.Query.IdProducto == p.ProductoId && tagsCol.Query.IdTag==tag);
                    if (tagsCol.Query.Load())
                    {
                        tagsCol.MarkAllAsDeleted();
                        tagsCol.Save();
                    }
                }
            }
            MessageBox.Show("Proceso completado");
        }

        /// <summary>
        /// Rebuilds cmbsecciones and ids_secciones together, and clears both first so their indices
        /// stay aligned.
        /// </summary>
        private void Carga_Secciones()
        {
            //CARGA COMBO DE SECCIONES
            ErpContasecCollection seccol = new ErpContasecCollection();
            seccol.LoadAll();
            ids_secciones.Clear();
            cmbsecciones.Items.Clear();
            cmbsecciones.Items.Add("NINGUNA");
            // "NONE" only holds position 0. simpleButton33 checks for index 0 and writes nulls
            // instead of reading this entry.
            ids_secciones.Add("NONE");
            foreach (ErpContasec reg in seccol)
            {
                cmbsecciones.Items.Add(reg.SeccionCodigo + "-" + reg.SeccionDesc);
                ids_secciones.Add(reg.SeccionCodigo);
            }
            cmbsecciones.SelectedIndex = 0;
        }

        /// <summary>
        /// Empty handler, left as it stands.
        /// </summary>
        private void simpleButton28_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The combo's SelectedIndex itself is stored as ProductoVisibilidad, so the item order in
        /// cmbvisibilidad defines the stored codes.
        /// </summary>
        private void simpleButton29_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a actualizar la visibilidad en la web de todos los productos seleccionados , ¿desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto prod in col)
                {
                    prod.ProductoVisibilidad = cmbvisibilidad.SelectedIndex;
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        /// <summary>
        /// As with visibility, the SelectedIndex of cmbestado is stored directly as ProductoEstado.
        /// </summary>
        private void simpleButton30_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a actualizar el estado en la web de todos los productos seleccionados , ¿desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto prod in col)
                {
                    prod.ProductoEstado = cmbestado.SelectedIndex;
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        /// <summary>
        /// Measures each item's ToString() text with a temporary Label's PreferredWidth and returns
        /// the largest value. An empty combo returns 0.
        /// </summary>
        private int DropDownWidth(ComboBox myCombo)
        {
            //helper method
            //gets the maximum with of items in a combobox dropdown list
            int maxWidth = 0;
            int temp = 0;
            Label label1 = new Label();
            foreach (var obj in myCombo.Items)
            {
                label1.Text = obj.ToString();
                temp = label1.PreferredWidth;
                if (temp > maxWidth)
                {
                    maxWidth = temp;
                }
            }
            // The label is only a measuring tool and is disposed once all items have been
            // measured.
            label1.Dispose();
            return maxWidth;
        }

        /// <summary>
        /// Runs each product's price rule by passing -1 as the rule argument. This is the same call
        /// simpleButton24 makes after storing a rule. No completion message is shown and nothing is
        /// saved here.
        /// </summary>
        private void simpleButton32_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a ejecutar la regla de actualización de precios establecida de todos los productos seleccionados , ¿desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto prod in col)
                {
                    ProductoCN.Actualiza_Precio_Segun_Reglas(prod.ProductoId.Value, "-1", -1, true);
                }
            }
        }

        /// <summary>
        /// Sets the section on every product from cmbsecciones.
        /// </summary>
        private void simpleButton33_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a actualizar el código de sección de todos los productos seleccionados , ¿desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto prod in col)
                {
                    // The "NINGUNA" entry at index 0 clears both the code field and the numeric
                    // field.
                    if (cmbsecciones.SelectedIndex == 0)
                    {
                        prod.ProductoCodseccion = null;
                        prod.ProductoSeccion = null;
                    }
                    else
                    {
                        prod.ProductoCodseccion = ids_secciones[cmbsecciones.SelectedIndex];
                        // The same code is stored twice, once as text and once converted. For
                        // example, "12" becomes 12. Convert.ToInt32 throws on a code that is not
                        // numeric.
                        prod.ProductoSeccion = Convert.ToInt32(ids_secciones[cmbsecciones.SelectedIndex]);
                    }
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        /// <summary>
        /// Empty handler, left as it stands.
        /// </summary>
        private void simpleButton28_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the state of checkEditNoTocarMargen to every product. The flag is read later in
        /// btnpreciocomprafijo_Click to decide whether the default margin routine may run.
        /// </summary>
        private void simpleButton28_Click_2(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a actualizar No Tocar Margen  de todos los productos seleccionados , ¿desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto prod in col)
                {
                    prod.ProductoNoTocarMargen = checkEditNoTocarMargen.Checked;
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        /// <summary>
        /// Maps the cmbtipos index through ids_tipos_art to get the value stored in
        /// ProductoCodTipo.
        /// </summary>
        private void btntipo_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a actualizar el control de Stock de todos los productos seleccionados , ¿desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto prod in col)
                {
                    prod.ProductoCodTipo = ids_tipos_art[cmbtipos.SelectedIndex];
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        /// <summary>
        /// Stores the SelectedIndex of comboBoxtipoart directly as ProductoTipo.
        /// </summary>
        private void simpleButton34_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a actualizar el tipo de artículo de todos los productos seleccionados , ¿desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto prod in col)
                {
                    prod.ProductoTipo = comboBoxtipoart.SelectedIndex ;
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        /// <summary>
        /// Validates the order value before asking for confirmation, so input that is not numeric
        /// never reaches the products. The parse uses the current culture.
        /// </summary>
        private void simpleButton35_Click(object sender, EventArgs e)
        {
            decimal ord = 0;
            if (!decimal.TryParse(edtorden.Text, out ord))
            {
                MessageBox.Show("El valor introducido no es numérico");
                return;
            }
            if (MessageBox.Show("Va a actualizar el orden de todos los productos seleccionados , ¿desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto prod in col)
                {
                    prod.ProductoOrden = ord ;
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        /// <summary>
        /// Writes the scale checkbox state into ProductoTallaColor for each product.
        /// </summary>
        private void simpleButton36_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea que se actualice el dato sobre obtener el paso de una balanza en los artículos seleccionados ?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto prod in col)
                {
                    prod.ProductoTallaColor = chkobtenerpesobalanza.Checked;
                }
                col.Save();
                MessageBox.Show("Proceso Finalizado");

            }
        }

        /// <summary>
        /// textBox1 can only be edited while checkBoxstockactual is unchecked.
        /// </summary>
        private void checkBoxstockactual_Click(object sender, EventArgs e)
        {
          
            if(checkBoxstockactual.Checked)
                textBox1.Enabled = false;
            else 
                textBox1.Enabled = true;
        }

        /// <summary>
        /// Copies the account text exactly as entered, with no validation. Empty text is also
        /// written.
        /// </summary>
        private void simpleButton37_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea que se actualice la cuenta contable de ventas en los artículos seleccionados ?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto prod in col)
                {
                    prod.ProductoCuentaContable = edtcuentacontable.Text;
                }
                col.Save();
                MessageBox.Show("Proceso Finalizado");

            }
        }

        /// <summary>
        /// Parses once to validate and cancels on failure. The value is parsed again for each
        /// product below, so every product receives the same decimal.
        /// </summary>
        private void simpleButton39_Click(object sender, EventArgs e)
        {
            try
            {
               decimal.Parse(txeditgastoenv.Text);
            }
            catch
            {
                MessageBox.Show("La cantidad introducida para el gasto de envío extra es incorrecto, proceso cancelado");
                return;
            }
            if (MessageBox.Show("Va a actualizar el gasto de envío extra de venta en la Web para los productos seleccionados, ¿desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto prod in col)
                {
                    prod.ProductoGastosEnvio =  decimal.Parse(txeditgastoenv.Text);
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        /// <summary>
        /// Empty handler, left as it stands.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Opens the code selector for formats and puts the chosen code into bteCambiarFormato.
        /// </summary>
        private void buttonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            bteCambiarFormato.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Formato, false, false);
        }

        /// <summary>
        /// Looks up the format name for the typed code and clears the box when the name comes back
        /// empty. Lookup exceptions are ignored, so typing never raises an error here.
        /// </summary>
        private void bteCambiarFormato_TextChanged(object sender, EventArgs e)
        {
            string res = "Sin Formato";
            try
            {
                res = ErpFormatoProductoCollection.nombreformato(bteCambiarFormato.Text);
                if (res == "")
                { 
                    bteCambiarFormato.Text = "";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Blank text shows "No existe ese formato" and stops. Otherwise the code is looked up, and
        /// a failed lookup only shows the same message. The confirmation then follows, and the box
        /// text is copied into ProductoFormatoPresentacion.
        /// </summary>
        private void simpleButton40_Click(object sender, EventArgs e)
        {
           
            string res = "Sin Formato";
            if (bteCambiarFormato.Text.Trim() != "")
            {
                try
                {
                    res = ErpFormatoProductoCollection.nombreformato(bteCambiarFormato.Text);
                    if (res == "")
                    {
                        bteCambiarFormato.Text = "";
                    }
                }
                catch
                {
                    MessageBox.Show("No existe ese formato");
                }
            }
            else
            {
                MessageBox.Show("No existe ese formato");
                return;
            }

            if (MessageBox.Show("Va a actualizar el formato de todos los productos seleccionados , ¿desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto prod in col)
                {
                    prod.ProductoFormatoPresentacion = bteCambiarFormato.Text;
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        /// <summary>
        /// First copies the current net purchase price into the fixed purchase price and saves. It
        /// then optionally recalculates prices from that new value.
        /// </summary>
        private void btnpreciocomprafijo_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Copiar el Precio de Compra Actual al Precio de Compra Fijo, ¿ desea continuar ?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto prod in col)
                {
                    prod.ProductoPrecioCompraFijo = prod.ProductoPrecioCompraSinIva;
                }
                col.Save();

                if (MessageBox.Show("¿ El Precio de Compra Fijo ha sido modificado, deseas actualizar la regla de los productos ?", "Actualizar Regla", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (ErpProducto prod in col)
                    {
                        // A stored rule id other than null, -1 or 0 is re-run. Id 0 matches the
                        // "No Actualizar" entry. Products without such a rule get the default
                        // last-cost margin routine, unless ProductoNoTocarMargen is true. A null
                        // value for that flag counts as false.
                        if (prod.ProductoReglaActprecio.HasValue && prod.ProductoReglaActprecio.GetValueOrDefault() != -1 && prod.ProductoReglaActprecio.GetValueOrDefault() != 0)
                        {
                            TiendaNegocio.ProductoCN.Actualiza_Precio_Segun_Reglas(prod.ProductoId.Value, "-1", prod.ProductoReglaActprecio.GetValueOrDefault(), true);
                        }
                        else if (prod.ProductoNoTocarMargen.GetValueOrDefault() == false)
                        {
                            TiendaNegocio.ProductoCN.Actualiza_Regla_Por_Defecto_Margen_A_Ultimo_Costo(prod.ProductoId.Value, -1);
                        }
                    }
                }

                MessageBox.Show("Proceso completado");
            }
        }

        /// <summary>
        /// Products flagged as lot-controlled are skipped, so only products whose ProductoLote is
        /// false or null receive the serial-number setting.
        /// </summary>
        private void bnumerodeserie_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(chknumerodeserie.Checked ? "Activando el checkbox de Numero de Serie" : "Desactivando el checkbox de Numero de Serie", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {

                foreach (ErpProducto prod in col)
                {
                    if (prod.ProductoLote.GetValueOrDefault() == false)
                    {
                        prod.ProductoControlaSerie = chknumerodeserie.Checked;
                    }
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        /// <summary>
        /// The day-exclusion checkboxes can only be edited while the rental checkbox is checked.
        /// </summary>
        private void checkBoxAlquiler_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxsabado.Enabled =checkBoxAlquiler.Checked;
            checkBoxdomingo.Enabled =checkBoxAlquiler.Checked;
            checkBoxfinal.Enabled = checkBoxAlquiler.Checked;   
            checkBoxfestivo.Enabled=checkBoxAlquiler.Checked;
        }

        /// <summary>
        /// For each product, sets the rental flag and deletes any rental configuration rows keyed
        /// by that product id. When the flag is true, it creates one new row from the four day
        /// checkboxes. Each configuration change is saved immediately, while the product flags are
        /// saved together at the end.
        /// </summary>
        private void simpleButton41_Click(object sender, EventArgs e)
        {
           if (MessageBox.Show("Marcar los productos seleccionados como Alquiler o NO Alquiler" , "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto prod in col)
                {
                    prod.ProductoAlquiler = this.checkBoxAlquiler.Checked;

                    //borramos la configuración de alquiler de ese producto
                    ErpConfigAlquilerCollection configalquilercol = new ErpConfigAlquilerCollection();
                    configalquilercol.Query.Where(configalquilercol.Query.ExcluyeProdFk == prod.ProductoId.GetValueOrDefault());
                    if (configalquilercol.Query.Load())
                    {
                        configalquilercol.MarkAllAsDeleted();
                        configalquilercol.Save();
                    }
                    //Creamos la configuración de alquiler para ese producto
                    if (prod.ProductoAlquiler.GetValueOrDefault())
                    {
                        configalquilercol = new ErpConfigAlquilerCollection();

                        ErpConfigAlquiler conalquiler = configalquilercol.AddNew();

                        conalquiler.ExcluyeSabado = checkBoxsabado.Checked;
                        conalquiler.ExcluyeDomingo = checkBoxdomingo.Checked;
                        conalquiler.ExcluyeDiaFinal = checkBoxfinal.Checked;
                        conalquiler.ExcluyeFestivo = checkBoxfestivo.Checked;
                        conalquiler.ExcluyeProdFk = prod.ProductoId.GetValueOrDefault();
      
                        configalquilercol.Save();
                        
                    }
        
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        /// <summary>
        /// Disposes the form as soon as it closes.
        /// </summary>
        private void cambiosGlobales_Productos_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Checking chkweb also checks checknobloque. Unchecking chkweb leaves checknobloque as it
        /// is.
        /// </summary>
        private void chkweb_Click(object sender, EventArgs e)
        {
            if (chkweb.Checked)
            {
                checknobloque.Checked = true;
            }
        }

          /// <summary>
          /// Disposes the designer components container when disposing is true, then lets the base
          /// form release its own resources.
          /// </summary>
          protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

    
    }
}
