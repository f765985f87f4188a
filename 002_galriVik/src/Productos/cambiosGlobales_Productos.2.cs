/*
 * Applies bulk edits to a set of products that the form loads once, when it is first shown, into
 * the shared collection col, using the semicolon-separated codes in codigos. Each button handler
 * then asks for confirmation, changes every product in col and saves the whole collection in one
 * call. The price handlers can set sale prices, set margins, or round prices down to 5 or 10
 * cents, and only they check the "MODIFICAR PRECIOS" permission. After saving, they can also
 * re-run each product's price-update rule. Other handlers set availability, family, brand and
 * three status flags. When desdePacto is set, margins are computed from the supplier's pact
 * purchase price instead of the stored purchase price.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using TiendaNegocioAlmacen;
using DevExpress.XtraEditors.Controls;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace galriVik.Productos
{
    public partial class cambiosGlobales_Productos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs when the form is first displayed and fills col, which every button handler later
        /// iterates and saves, so none of them has products to work on until this has run.
        /// </summary>
        private void cambiosGlobales_Productos_Shown(object sender, EventArgs e)
        {
            //cargamos la coleccion
            col = new ErpProductoCollection();
            // Sets the command timeout to 0, which ADO.NET treats as no time limit, because the
            // query can carry a long list of codes.
            col.es.Connection.CommandTimeout = 0;
            // Splits codigos on ';' and filters with an SQL IN list, so "A1;B2" loads the products
            // coded A1 and B2; an empty codigos yields one empty code and matches only a product
            // with an empty code, if any.
            col.Query.Where(col.Query.ProductoCodigo.In(codigos.Split(';')));
            col.Query.Load();
            //mostramos los productos seleccionados
            this.lblNumeroDeProductosSeleccionados.Text = col.Count + " productos seleccionados";
            //rellenamos los comboboxes
            etiquetas.LoadAll();
            // Both checked combo boxes are bound to the same etiquetas collection, showing the Tag
            // column and returning the Id column as the checked value.
            checkedComboBoxEdit1.Properties.DataSource = etiquetas;
            checkedComboBoxEdit1.Properties.DisplayMember = "Tag";
            checkedComboBoxEdit1.Properties.ValueMember = "Id";
            checkedComboBoxEdit3.Properties.DataSource = etiquetas;
            checkedComboBoxEdit3.Properties.DisplayMember = "Tag";
            checkedComboBoxEdit3.Properties.ValueMember = "Id";

            // Fills the price-update rule and section controls, which are populated outside this
            // file.
            rellena_reglas_actualizacion_precios();
            Carga_Secciones();

            // Starts both the state and visibility combos on their first entry.
            cmbestado.SelectedIndex = 0;
            cmbvisibilidad.SelectedIndex = 0;
            // Changes the window title as a visible warning that margin changes will be computed
            // from the pact purchase price for codproveedor rather than from each product's own
            // purchase cost.
            if (desdePacto == true)
            {
                this.Text = "SE TOMARAN LOS PRECIOS DEL PACTO";
            }
        }
        
        /// <summary>
        /// Sets up to six sale prices on every selected product from the txtPvp1 to txtPvp6 boxes,
        /// skipping each box whose text is not a number, so the user can change only some price
        /// levels by leaving the other boxes blank.
        /// </summary>
        private void bCambiarprecios_Click(object sender, EventArgs e)
        {
         
            // The permission check runs before the confirmation dialog, so a user without
            // "MODIFICAR PRECIOS" only ever sees the refusal message.
            bool tienepermiso = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "MODIFICAR PRECIOS");
            if (tienepermiso)
            {
                //informamos al operador
                if (MessageBox.Show("Va a cambiar los precios de los productos seleccionados por los precios indicados, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    //cambiamos los precios
                    decimal valor1, valor2, valor3, valor4, valor5, valor6;
                    valor1 = valor2 = valor3 = valor4 = valor5 = valor6 = 0;
                    bool valor1correcto, valor2correcto, valor3correcto, valor4correcto, valor5correcto, valor6correcto;
                    valor1correcto = valor2correcto = valor3correcto = valor4correcto = valor5correcto = valor6correcto = false;

                    // Each dot is turned into a comma before parsing, so that under a culture
                    // whose decimal separator is a comma, "12.5" and "12,5" are both read as 12.5;
                    // a failed parse leaves that value at 0 and its flag false.
                    valor1correcto = decimal.TryParse(txtPvp1.Text.Replace('.',','), out valor1);
                    valor2correcto = decimal.TryParse(txtPvp2.Text.Replace('.', ','), out valor2);
                    valor3correcto = decimal.TryParse(txtPvp3.Text.Replace('.', ','), out valor3);
                    valor4correcto = decimal.TryParse(txtPvp4.Text.Replace('.', ','), out valor4);
                    valor5correcto = decimal.TryParse(txtPvp5.Text.Replace('.', ','), out valor5);
                    valor6correcto = decimal.TryParse(txtPvp6.Text.Replace('.', ','), out valor6);
                    // The same parsed values are applied to every product; the second argument is
                    // the negation of EmpresaData.TIPOGANACIA, which is false when the company
                    // works with margin on sale price, as the check in bCambiarMargenes_Click
                    // shows.
                    foreach (ErpProducto curProd in col)
                    {
                        if (valor1correcto)
                            curProd.fijarPVP1(valor1, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        if (valor2correcto)
                            curProd.fijarPVP2(valor2, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        if (valor3correcto)
                            curProd.fijarPVP3(valor3, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        if (valor4correcto)
                            curProd.fijarPVP4(valor4, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        if (valor5correcto)
                            curProd.fijarPVP5(valor5, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        if (valor6correcto)
                            curProd.fijarPVP6(valor6, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                    }
                    // The new prices are saved before the rule question is asked, so answering No
                    // still keeps them.
                    col.Save();

                    if (MessageBox.Show("¿El Precio ha sido modificado, deseas actualizar la regla de los productos?",
                        "Actualizar Regla",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (ErpProducto curProd in col)
                        {
                            // A product whose rule field is null, -1 or 0 is treated as having no
                            // rule of its own; for example, rule 7 runs rule 7 for that product
                            // id, while rule 0 falls through to the default branch.
                            if (curProd.ProductoReglaActprecio != null && curProd.ProductoReglaActprecio != -1 && curProd.ProductoReglaActprecio != 0)
                            {
                                ProductoCN.Actualiza_Precio_Segun_Reglas(curProd.ProductoId.Value, "-1", curProd.ProductoReglaActprecio.Value, true);
                            }
                            else
                            {
                                // The comparison with true also lets a null ProductoNoTocarMargen
                                // through, so only products explicitly marked true are left
                                // without the default margin-to-last-cost update.
                                if (curProd.ProductoNoTocarMargen != true)
                                    ProductoCN.Actualiza_Regla_Por_Defecto_Margen_A_Ultimo_Costo(curProd.ProductoId.Value, -1);
                            }
                        }
                    }

                    MessageBox.Show("Proceso completado");
                }
            }
            else
                MessageBox.Show("No tienes permisos para realizar está opción");
        }

        /// <summary>
        /// Sets up to six margins on every selected product from txtMargen1 to txtMargen6, skipping
        /// any box that does not parse, and recomputes prices from a purchase cost that depends on
        /// desdePacto.
        /// </summary>
        private void bCambiarMargenes_Click(object sender, EventArgs e)
        {
     
            bool tienepermiso = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "MODIFICAR PRECIOS");
            if (tienepermiso)
            {
                //informamos al operador
                if (MessageBox.Show("Va a cambiar los precios de los productos seleccionados para ajustarlos a los márgenes indicados, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    //cambiamos los precios
                    decimal valor1, valor2, valor3, valor4, valor5, valor6;
                    valor1 = valor2 = valor3 = valor4 = valor5 = valor6 = 0;
                    bool valor1correcto, valor2correcto, valor3correcto, valor4correcto, valor5correcto, valor6correcto;
                    valor1correcto = valor2correcto = valor3correcto = valor4correcto = valor5correcto = valor6correcto = false;

                    // Same dot-to-comma handling as the price boxes; an unparsed box leaves its
                    // value at 0.
                    valor1correcto = decimal.TryParse(txtMargen1.Text.Replace('.', ','), out valor1);
                    valor2correcto = decimal.TryParse(txtMargen2.Text.Replace('.', ','), out valor2);
                    valor3correcto = decimal.TryParse(txtMargen3.Text.Replace('.', ','), out valor3);
                    valor4correcto = decimal.TryParse(txtMargen4.Text.Replace('.', ','), out valor4);
                    valor5correcto = decimal.TryParse(txtMargen5.Text.Replace('.', ','), out valor5);
                    valor6correcto = decimal.TryParse(txtMargen6.Text.Replace('.', ','), out valor6);

                    //si la empresa trabaja con margen sobre pvp, los margenes no pueden ser superiores a 100
                    if (EmpresaData.TIPOGANACIA == false)
                    {
                        // The check runs before any product is touched, so one margin of 100 or
                        // more cancels the whole operation; an empty box has value 0 and never
                        // triggers it.
                        if ((valor1 >= 100) || (valor2 >= 100) || (valor3 >= 100) || (valor4 >= 100) || (valor5 >= 100) || (valor6 >= 100))
                        {
                            MessageBox.Show("El margen no puede ser nunca mayor o igual que 100, operación cancelada");
                            return;
                        }
                    }

                    foreach (ErpProducto curProd in col)
                    {
                        // The choice between the product's own cost and the pact cost is made per
                        // product but depends only on the form-wide desdePacto flag.
                        if (!desdePacto)
                        {
                            // A product with no stored purchase price is passed a cost of 0.
                            if (valor1correcto)
                                curProd.cambiarMargen1(valor1, !EmpresaData.TIPOGANACIA, curProd.ProductoPrecioCompraSinIva.GetValueOrDefault());
                            if (valor2correcto)
                                curProd.cambiarMargen2(valor2, !EmpresaData.TIPOGANACIA, curProd.ProductoPrecioCompraSinIva.GetValueOrDefault());
                            if (valor3correcto)
                                curProd.cambiarMargen3(valor3, !EmpresaData.TIPOGANACIA, curProd.ProductoPrecioCompraSinIva.GetValueOrDefault());
                            if (valor4correcto)
                                curProd.cambiarMargen4(valor4, !EmpresaData.TIPOGANACIA, curProd.ProductoPrecioCompraSinIva.GetValueOrDefault());
                            if (valor5correcto)
                                curProd.cambiarMargen5(valor5, !EmpresaData.TIPOGANACIA, curProd.ProductoPrecioCompraSinIva.GetValueOrDefault());
                            if (valor6correcto)
                                curProd.cambiarMargen6(valor6, !EmpresaData.TIPOGANACIA, curProd.ProductoPrecioCompraSinIva.GetValueOrDefault());
                        }
                        else
                        {
                            // The pact price is looked up again for each margin that is applied,
                            // so a product can cause up to six lookups for the same code and
                            // codproveedor.
                            if (valor1correcto)
                                curProd.cambiarMargen1(valor1, !EmpresaData.TIPOGANACIA, ErpProveedorPactoCollection.DamePrecioCompraPacto(curProd.ProductoCodigo, codproveedor));
                            if (valor2correcto)
                                curProd.cambiarMargen2(valor2, !EmpresaData.TIPOGANACIA, ErpProveedorPactoCollection.DamePrecioCompraPacto(curProd.ProductoCodigo, codproveedor));
                            if (valor3correcto)
                                curProd.cambiarMargen3(valor3, !EmpresaData.TIPOGANACIA, ErpProveedorPactoCollection.DamePrecioCompraPacto(curProd.ProductoCodigo, codproveedor));
                            if (valor4correcto)
                                curProd.cambiarMargen4(valor4, !EmpresaData.TIPOGANACIA, ErpProveedorPactoCollection.DamePrecioCompraPacto(curProd.ProductoCodigo, codproveedor));
                            if (valor5correcto)
                                curProd.cambiarMargen5(valor5, !EmpresaData.TIPOGANACIA, ErpProveedorPactoCollection.DamePrecioCompraPacto(curProd.ProductoCodigo, codproveedor));
                            if (valor6correcto)
                                curProd.cambiarMargen6(valor6, !EmpresaData.TIPOGANACIA, ErpProveedorPactoCollection.DamePrecioCompraPacto(curProd.ProductoCodigo, codproveedor));
                        }
                    }
                    // As with prices, the margins are saved before the rule question, so they
                    // persist whatever the answer.
                    col.Save();

                    if (MessageBox.Show("¿El Margen ha sido modificado, deseas actualizar la regla de los productos?",
                        "Actualizar Regla",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (ErpProducto curProd in col)
                        {
                            if (curProd.ProductoReglaActprecio != null && curProd.ProductoReglaActprecio != -1 && curProd.ProductoReglaActprecio != 0)
                            {
                                ProductoCN.Actualiza_Precio_Segun_Reglas(curProd.ProductoId.Value, "-1", curProd.ProductoReglaActprecio.Value, true);
                            }
                            else
                            {
                                // Unlike the price and rounding handlers, which call the
                                // margin-to-last-cost default, this one calls the price-to-margin
                                // default, matching the fact that the user set margins here.
                                if (curProd.ProductoNoTocarMargen != true) 
                                    ProductoCN.Actualiza_Regla_Por_Defecto_Precio_A_Margen_Ultimo_Costo(curProd.ProductoId.Value, -1);
                            }
                        }
                    }

                    MessageBox.Show("Proceso completado");
                }
            }
            else
                MessageBox.Show("No tiene permisos para realizar esta opción");
        }

        /// <summary>
        /// Rounds the chosen prices of every selected product down to a multiple of 0.05, applying
        /// only the levels whose checkboxes are ticked, and the special offer price as well if
        /// redondeoPrecioEspecial is ticked.
        /// </summary>
        private void bredondear5centimosbaja_Click(object sender, EventArgs e)
        {
          
            bool tienepermiso = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "MODIFICAR PRECIOS");
            if (tienepermiso)
            {
                
                //informamos al operador
                if (MessageBox.Show("Va a cambiar los precios de los productos seleccionados redondeándolos a múltiplos de 5 céntimos, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    //cambiamos los precios y margenes
                    foreach (ErpProducto curProd in col)
                    {
                        decimal resto;
                        if (redondeoPrecioEspecial.Checked)
                        {
                            // Subtracting the remainder truncates down: 12.37 % 0.05 is 0.02, so
                            // the offer price with VAT becomes 12.35; a null price is read as 0
                            // and stays 0.
                            resto = curProd.ProductoPrecioOfertaConIva.GetValueOrDefault() - (curProd.ProductoPrecioOfertaConIva.GetValueOrDefault() % 0.05M);
                            curProd.ProductoPrecioOfertaConIva = resto;
                            // The price without VAT is recomputed from the rounded gross price;
                            // with 21 percent VAT, 12.35 / 1.21 gives about 10.2066, and this
                            // value is not rounded.
                            curProd.ProductoPrecioOfertaSinIva = resto / (1 + (curProd.ProductoPorcIvaVenta.GetValueOrDefault() / 100));
                        }
                        if (redondeoPVP1.Checked)
                        {
                            // Sale prices go through fijarPVP1 to fijarPVP6 rather than being
                            // assigned directly, with the same arguments as in
                            // bCambiarprecios_Click; for example, 9.99 becomes 9.95.
                            resto = curProd.ProductoPrecioVenta1.GetValueOrDefault() - (curProd.ProductoPrecioVenta1.GetValueOrDefault() % 0.05M);
                            curProd.fijarPVP1(resto, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        }
                        if (redondeoPVP2.Checked)
                        {
                            resto = curProd.ProductoPrecioVenta2.GetValueOrDefault() - (curProd.ProductoPrecioVenta2.GetValueOrDefault() % 0.05M);
                            curProd.fijarPVP2(resto, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        }
                        if (redondeoPVP3.Checked)
                        {
                            resto = curProd.ProductoPrecioVenta3.GetValueOrDefault() - (curProd.ProductoPrecioVenta3.GetValueOrDefault() % 0.05M);
                            curProd.fijarPVP3(resto, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        }
                        if (redondeoPVP4.Checked)
                        {
                            resto = curProd.ProductoPrecioVenta4.GetValueOrDefault() - (curProd.ProductoPrecioVenta4.GetValueOrDefault() % 0.05M);
                            curProd.fijarPVP4(resto, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        }
                        if (redondeoPVP5.Checked)
                        {
                            resto = curProd.ProductoPrecioVenta5.GetValueOrDefault() - (curProd.ProductoPrecioVenta5.GetValueOrDefault() % 0.05M);
                            curProd.fijarPVP5(resto, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        }
                        if (redondeoPVP6.Checked)
                        {
                            resto = curProd.ProductoPrecioVenta6.GetValueOrDefault() - (curProd.ProductoPrecioVenta6.GetValueOrDefault() % 0.05M);
                            curProd.fijarPVP6(resto, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        }
                    }
                    // All rounded prices are saved together before the optional rule update, which
                    // may then recompute some of them again.
                    col.Save();

                    if (MessageBox.Show("¿El Precio ha sido modificado, deseas actualizar la regla de los productos?",
                        "Actualizar Regla",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (ErpProducto curProd in col)
                        {
                            if (curProd.ProductoReglaActprecio != null && curProd.ProductoReglaActprecio != -1 && curProd.ProductoReglaActprecio != 0)
                            {
                                ProductoCN.Actualiza_Precio_Segun_Reglas(curProd.ProductoId.Value, "-1", curProd.ProductoReglaActprecio.Value, true);
                            }
                            else
                            {
                                if (curProd.ProductoNoTocarMargen != true) 
                                    ProductoCN.Actualiza_Regla_Por_Defecto_Margen_A_Ultimo_Costo(curProd.ProductoId.Value, -1);
                            }
                        }
                    }

                    MessageBox.Show("Proceso completado");
                }
            }
            else
                MessageBox.Show("Imposible Realizar Está Opción, No Tiene Permisos");
        }

        /// <summary>
        /// Same as the 5-cent handler but rounds down to multiples of 0.10, with the same
        /// checkboxes, saving and rule update.
        /// </summary>
        private void bredondeo10centimosbaja_Click(object sender, EventArgs e)
        {
         
            bool tienepermiso = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "MODIFICAR PRECIOS");
            if (tienepermiso)
            {
        
                //informamos al operador
                if (MessageBox.Show("Va a cambiar los precios de los productos seleccionados redondeándolos a múltiplos de 10 céntimos, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    //cambiamos los precios y margenes
                    foreach (ErpProducto curProd in col)
                    {
                        decimal resto;
                        if (redondeoPrecioEspecial.Checked)
                        {
                            // 12.37 % 0.10 is 0.07, so 12.37 becomes 12.30; a price that is
                            // already a multiple such as 12.30 has remainder 0 and is unchanged.
                            resto = curProd.ProductoPrecioOfertaConIva.GetValueOrDefault() - (curProd.ProductoPrecioOfertaConIva.GetValueOrDefault() % 0.10M);
                            curProd.ProductoPrecioOfertaConIva = resto;
                            curProd.ProductoPrecioOfertaSinIva = resto / (1 + (curProd.ProductoPorcIvaVenta.GetValueOrDefault() / 100));
                        }
                        if (redondeoPVP1.Checked)
                        {
                            resto = curProd.ProductoPrecioVenta1.GetValueOrDefault() - (curProd.ProductoPrecioVenta1.GetValueOrDefault() % 0.10M);
                            curProd.fijarPVP1(resto, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        }
                        if (redondeoPVP2.Checked)
                        {
                            resto = curProd.ProductoPrecioVenta2.GetValueOrDefault() - (curProd.ProductoPrecioVenta2.GetValueOrDefault() % 0.10M);
                            curProd.fijarPVP2(resto, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        }
                        if (redondeoPVP3.Checked)
                        {
                            resto = curProd.ProductoPrecioVenta3.GetValueOrDefault() - (curProd.ProductoPrecioVenta3.GetValueOrDefault() % 0.10M);
                            curProd.fijarPVP3(resto, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        }
                        if (redondeoPVP4.Checked)
                        {
                            resto = curProd.ProductoPrecioVenta4.GetValueOrDefault() - (curProd.ProductoPrecioVenta4.GetValueOrDefault() % 0.10M);
                            curProd.fijarPVP4(resto, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        }
                        if (redondeoPVP5.Checked)
                        {
                            resto = curProd.ProductoPrecioVenta5.GetValueOrDefault() - (curProd.ProductoPrecioVenta5.GetValueOrDefault() % 0.10M);
                            curProd.fijarPVP5(resto, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        }
                        if (redondeoPVP6.Checked)
                        {
                            resto = curProd.ProductoPrecioVenta6.GetValueOrDefault() - (curProd.ProductoPrecioVenta6.GetValueOrDefault() % 0.10M);
                            curProd.fijarPVP6(resto, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        }
                    }
                    col.Save();

                    if (MessageBox.Show("¿El Precio ha sido modificado, deseas actualizar la regla de los productos?",
                        "Actualizar Regla",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (ErpProducto curProd in col)
                        {
                            if (curProd.ProductoReglaActprecio != null && curProd.ProductoReglaActprecio != -1 && curProd.ProductoReglaActprecio != 0)
                            {
                                ProductoCN.Actualiza_Precio_Segun_Reglas(curProd.ProductoId.Value, "-1", curProd.ProductoReglaActprecio.Value, true);
                            }
                            else
                            {
                                if (curProd.ProductoNoTocarMargen != true) 
                                    ProductoCN.Actualiza_Regla_Por_Defecto_Margen_A_Ultimo_Costo(curProd.ProductoId.Value, -1);
                            }
                        }
                    }

                    MessageBox.Show("Proceso completado");
                }
            }
            else
                MessageBox.Show("Imposible Realizar la Operción, No Tiene Permisos");
        } 

        /// <summary>
        /// Sets the same available-for-sale quantity on every selected product; unlike the price
        /// handlers, it does not check permissions.
        /// </summary>
        private void bestablecerunidadesdisponibles_Click(object sender, EventArgs e)
        {
            //informamos al operador
            if (MessageBox.Show("Va a cambiar el Unidades disponibles para la venta, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                //convertimos a decimal
                decimal numero;
                bool valido = false;
                // The number is parsed only after the user confirms, and a non-numeric value
                // cancels before any product changes.
                valido = decimal.TryParse(txtUnidadesDisponibles.Text.Replace('.',','), out numero);
                
                if (valido)
                {
                    //cambiamos 
                    foreach (ErpProducto curProd in col)
                    {
                        // The change goes through cambiarDisponibilidad rather than a direct field
                        // assignment.
                        curProd.cambiarDisponibilidad(numero);
                    }
                    col.Save();

                    MessageBox.Show("Proceso completado");
                }
                else
                {
                    MessageBox.Show("El valor no es numérico, operación cancelada");
                }
            }
        }

        /// <summary>
        /// Opens the family picker and puts the chosen family's code into the text box, which
        /// bCambiarFamilia_Click reads later.
        /// </summary>
        private void txtcambiodefamilia_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
           
            FrmSeleccionaFamilia Seleccion = new FrmSeleccionaFamilia(false);
            Seleccion.ShowDialog();
            // seleccionado is read after Dispose, which still works because it is read from the
            // form object and not from a window handle.
            Seleccion.Dispose();

            // -1 means nothing was picked, and the box then keeps its previous text.
            if (Seleccion.seleccionado != -1)
            {
                ErpFamilia oFamilia = new ErpFamilia();
                oFamilia.LoadByPrimaryKey(Seleccion.seleccionado);
                	txtcambiodefamilia.Text = oFamilia.FamiliaCodigo;
            }
        }

        private void bCambiarFamilia_Click(object sender, EventArgs e)
        {
            //informamos al operador
            if (MessageBox.Show("Va a cambiar la familia de los productos seleccionados, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                //cambiamos 
                foreach (ErpProducto curProd in col)
                {
                    // Uses whatever text is in the box, trimmed, whether it came from the picker
                    // or was typed by hand.
                    curProd.cambiarFamilia(txtcambiodefamilia.Text.Trim());
                }
                col.Save();

                MessageBox.Show("Proceso completado");
            }
        }

        private void txtCambioDeMarca_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The text box is overwritten with whatever the code selector returns for the brands
            // list.
            txtCambioDeMarca.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Marcas);
        }

        private void bCambioDeMarca_Click(object sender, EventArgs e)
        {
            //informamos al operador
            if (MessageBox.Show("Va a cambiar el Fabricante de los productos seleccionados, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                //cambiamos 
                foreach (ErpProducto curProd in col)
                {
                    // The brand foreign key is assigned directly from the trimmed text, with no
                    // lookup of the code.
                    curProd.ProductoMarcaFk = txtCambioDeMarca.Text.Trim();
                }
                col.Save();

                MessageBox.Show("Proceso completado");
            }
        }

        private void bliquidacion_Click(object sender, EventArgs e)
        {
            //informamos al operador
            if (MessageBox.Show("Va a modificar el estado EN LIQUIDACIÓN de los productos seleccionados, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                //cambiamos 
                foreach (ErpProducto curProd in col)
                {
                    // Copies the checkbox state to every product, so an unticked box clears the
                    // liquidation flag on all of them.
                    curProd.ProductoEnLiquidacion = chkLiquidacion.Checked;
                }
                col.Save();

                MessageBox.Show("Proceso completado");
            }
        }

        private void bimpedircompra_Click(object sender, EventArgs e)
        {
            //informamos al operador
            if (MessageBox.Show("Va a modificar el estado IMPEDIR COMPRA de los productos seleccionados, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                //cambiamos 
                foreach (ErpProducto curProd in col)
                {
                    // Same pattern: the purchase-block flag on each product ends up equal to
                    // chkimpedircompra, whether ticked or not.
                    curProd.ProductoBloqueadoCompra = chkimpedircompra.Checked; 
                }
                col.Save();

                MessageBox.Show("Proceso completado");
            }
        }

        private void bimpedirventa_Click(object sender, EventArgs e)
        {
            //informamos al operador
            if (MessageBox.Show("Va a modificar el estado IMPEDIR VENTA de los productos seleccionados, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                //cambiamos 
                foreach (ErpProducto curProd in col)
                {
                    // Sets the sale-block flag on every product to the state of chkimpedirventa,
                    // then saves the collection as a whole.
                    curProd.ProductoBloqueadoVenta = chkimpedirventa.Checked; ;
                }
                col.Save();

                MessageBox.Show("Proceso completado");
            }
        }
    }
}
