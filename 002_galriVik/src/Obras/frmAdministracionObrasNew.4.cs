/*
 * Resets the expense and machinery entry panels of the works form, and fills the unit price box
 * for labour, third-party, material and machinery lines. The reset methods set `validando` to true
 * before writing the editors and back to false at the end. They also return `modoOperacion` to 0,
 * re-enable the panel's grid and call `habilitar_cancelar(false)`. The price methods read a code
 * from a text box and load the matching master record, or ask `ProductoCN.Devuelve_Tipo_Precio`
 * for materials. They then pick a column from two combo indexes (sale price or cost, and unit) and
 * write it using the company's `DECIMALES` setting. Defaults come from the works record that is
 * current in `BsObras`.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : ControlFormulario.FormBase
	{
        #region Gasto

        /// <summary>
        /// Puts the expense entry editors back to a blank "new line" state, with today's date and a
        /// quantity of one.
        /// </summary>
        private void limpia_datos_Gastos()
        {
            // Raised for the whole reset and lowered only as the last step, so it stays true while
            // every editor and combo below is written.
            validando = true;
            edtgastocod.Text = "";
            edtfechagasto.DateTime = DateTime.Now;
            edtnombregasto.Text = "";
            edtcomentariogasto.Text = "";
            // The cast assumes `BsObras` has a current `ErpObras`; with no current record, the
            // property read on the next line would fail.
            BusinessObjects.ErpObras miObraGasto = (BusinessObjects.ErpObras)this.BsObras.Current;
            // The expense's billable combo follows the works' labour billing flag; a null flag
            // counts as false, which selects index 1.
            if (miObraGasto.ObraFacturarManoObra.GetValueOrDefault())
               comboBoxFacturableGasto.SelectedIndex = 0;
            else
               comboBoxFacturableGasto.SelectedIndex = 1;

            // Shows the add icon on the action button, the icon that goes with the insert mode set
            // below.
            btngasto.Image = new Bitmap(global::galriVik.Resource22.list_add);
            edtpreciogasto.Text = "";
            // The pattern is built at run time: with `DECIMALES` = 2 it becomes "{0:n2}", so the
            // default quantity 1 shows as "1.00", with separators from the current culture.
            edtcantgasto.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", 1);

            // Mode 0 is the value the reset leaves behind; the grid is re-enabled and cancel is
            // turned off to match it.
            this.modoOperacion = 0;
            this.gridControlGasto.Enabled = true;
            this.habilitar_cancelar(false);

            validando = false;
        }
        #endregion

        #region Maquinaria

        /// <summary>
        /// Puts the machinery entry editors back to a blank "new line" state, choosing billable,
        /// price-type and unit defaults from the current works record.
        /// </summary>
        private void limpia_datos_Maquinaria()
        {
            validando = true;
            edtmaquinariacod.Text = "";
            edtnommaq.Text = "";
            editfechamaquinaria.DateTime = DateTime.Now;
            edtmaquinariacomen.Text = "";
            // Reads the current works record; `BsObras` must have one, as in the expense reset.
            BusinessObjects.ErpObras miObra = (BusinessObjects.ErpObras)this.BsObras.Current;
            // A null machinery billing flag counts as false, so the non-billable branch runs.
            if (miObra.ObraFacturarMaquinaria.GetValueOrDefault())
            {
               // When billable, the price type comes from `ObraTipoPrecioMaquinariaFac`; otherwise
               // it comes from `ObraTipoPrecioMaquinariaNoFac` below.
               comboBoxFacturableMaquinaria.SelectedIndex = 0;
               // "C" selects type index 1, which the price lookup treats as cost; any other value,
               // null included, selects index 0, the sale price.
               if (miObra.ObraTipoPrecioMaquinariaFac == "C") // Costo
               {
                  comboBoxTipoMaquinaria.SelectedIndex = 1;
                  // The unit combo is set to index 0 in all four branches, so only the type index
                  // differs between them.
                  comboBoxMaquinariaUnidades.SelectedIndex = 0;
               }
               else 
               {
                  comboBoxTipoMaquinaria.SelectedIndex = 0;
                  comboBoxMaquinariaUnidades.SelectedIndex = 0;      
               }
            }
            else
            {
               // Index 1 of the billable combo is the non-billable choice, the reverse of the
               // billable branch above.
               comboBoxFacturableMaquinaria.SelectedIndex = 1;
               if (miObra.ObraTipoPrecioMaquinariaNoFac == "C") // Costo
               {
                  comboBoxTipoMaquinaria.SelectedIndex = 1;
                  comboBoxMaquinariaUnidades.SelectedIndex = 0;
               }
               else
               {
                  comboBoxTipoMaquinaria.SelectedIndex = 0;
                  comboBoxMaquinariaUnidades.SelectedIndex = 0;
               }
            }
            
            // Restores the add icon on the machinery button, paired with mode 0 below.
            botonMaquinaria.Image = new Bitmap(global::galriVik.Resource22.list_add);
            edtmaquinariaprecio.Text = "";
            // Default quantity 1, formatted with the company decimal count as in the expense
            // reset.
            editmaquinariacantidad.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", 1);
            
            // The same three closing steps as the expense reset, here applied to the machinery
            // grid.
            this.modoOperacion = 0;
            this.gridControlMaquinaria.Enabled = true;
            this.habilitar_cancelar(false);
            
            validando = false;
        }
        #endregion


         /// <summary>
         /// Fills the labour price box from the employee in `edtmanoobraemp` and the selected price
         /// type and unit; with an empty code nothing changes.
         /// </summary>
         private void ObtenerPrecioManoObra()
         {


            if (edtmanoobraemp.Text.Trim() != "")
            {
               // Loads the employee whose `Codigo` equals the typed number; text that is not a
               // whole number makes `int.Parse` throw before any query runs.
               BusinessObjects.ErpObrMaestroEmpleados miEmpleado = new BusinessObjects.ErpObrMaestroEmpleados();
               miEmpleado.Query.Where(miEmpleado.Query.Codigo == int.Parse(edtmanoobraemp.Text.Trim()));
               miEmpleado.Query.Load();


               // Index 0 of the type combo means sale price and anything else means cost; this
               // matches the indexes set for machinery in the reset above.
               if (ComboboxTipoManoObra.SelectedIndex == 0) // Precio de venta
               {

                  // On the sale-price path the works record comes first, ahead of the employee's
                  // own rates.
                  BusinessObjects.ErpObras miObra = (BusinessObjects.ErpObras)this.BsObras.Current;
                  // comprobamos si la obra tiene asignado un precio/hora
                  if (miObra.ObraPrecioHora.GetValueOrDefault() != 0)
                  {
                      // A non-zero hourly rate on the works wins for every unit index. For
                      // example, `ObraPrecioHora` = 25 with `DECIMALES` = 2 gives "25.00" whatever
                      // unit is picked, and a null rate counts as 0, which falls through to the
                      // employee rates.
                      edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miObra.ObraPrecioHora);
                  }
                  else
                  {
                      // The unit index chooses one of twelve sale columns, `Valor0` to `Valor11`,
                      // by position.
                      switch (comboBoxManoObraUnidades.SelectedIndex)
                      {
                         // An index outside 0–11, such as -1 when no unit is selected, matches no
                         // case, so the box keeps its previous text.
                         case 0:
                            edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Valor0);
                            break;
                         case 1:
                            edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Valor1);
                            break;
                         case 2:
                            edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Valor2);
                            break;
                         case 3:
                            edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Valor3);
                            break;
                         case 4:
                            edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Valor4);
                            break;
                         case 5:
                            edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Valor5);
                            break;
                         case 6:
                            edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Valor6);
                            break;
                         case 7:
                            edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Valor7);
                            break;
                         case 8:
                            edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Valor8);
                            break;
                         case 9:
                            edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Valor9);
                            break;
                         case 10:
                            edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Valor10);
                            break;
                         case 11:
                            edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Valor11);
                            break;
                      }
                  }
               }
               else // Costo
               {
                  // The cost path ignores the works hourly rate and reads `Costo0` to `Costo11` by
                  // the same unit index.
                  switch (comboBoxManoObraUnidades.SelectedIndex)
                  {
                     // Los costos
                     case 0:
                        edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Costo0);
                        break;
                     case 1:
                        edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Costo1);
                        break;
                     case 2:
                        edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Costo2);
                        break;
                     case 3:
                        edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Costo3);
                        break;
                     case 4:
                        edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Costo4);
                        break;
                     case 5:
                        edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Costo5);
                        break;
                     case 6:
                        edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Costo6);
                        break;
                     case 7:
                        edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Costo7);
                        break;
                     case 8:
                        edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Costo8);
                        break;
                     case 9:
                        edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Costo9);
                        break;
                     case 10:
                        edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Costo10);
                        break;
                     case 11:
                        edtmanoobraprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miEmpleado.Costo11);
                        break;
                  }
               }

            }

         }
         /// <summary>
         /// Fills the third-party price box from the distributor in `edttercerocod`, using the same
         /// sale-or-cost rule as labour but with only three unit columns.
         /// </summary>
         private void ObtenerPrecioTercero()
         {
            if (edttercerocod.Text.Trim() != "")
            {
               // Loads by `DistribuidorCodigo`; non-numeric text in the code box makes `int.Parse`
               // throw.
               BusinessObjects.ErpDistribuidores miDistribuidor = new BusinessObjects.ErpDistribuidores();
               miDistribuidor.Query.Where(miDistribuidor.Query.DistribuidorCodigo == int.Parse(edttercerocod.Text.Trim()));
               miDistribuidor.Query.Load();

               // Index 0 reads the sale columns and any other index reads the cost columns.
               if (ComboboxTipoTercero.SelectedIndex == 0) // Precio de venta
               {
                  // Only unit indexes 0–2 are handled; any other index leaves `edtterceroprecio`
                  // as it was.
                  switch (comboBoxTerceroUnidades.SelectedIndex)
                  {
                     case 0:
                        // `GetValueOrDefault` turns a null column into 0, so with two decimals a
                        // missing price shows as "0.00".
                        edtterceroprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miDistribuidor.Valor0.GetValueOrDefault());
                        break;
                     case 1:
                        edtterceroprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miDistribuidor.Valor1.GetValueOrDefault());
                        break;
                     case 2:
                        edtterceroprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miDistribuidor.Valor2.GetValueOrDefault());
                        break;
                  }
               }
               else // Costo
               {
                  // The cost columns `Costo0` to `Costo2` follow the same index order and the same
                  // null-to-zero rule.
                  switch (comboBoxTerceroUnidades.SelectedIndex)
                  {
                     // Los costos
                     case 0:
                        edtterceroprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miDistribuidor.Costo0.GetValueOrDefault());
                        break;
                     case 1:
                        edtterceroprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miDistribuidor.Costo1.GetValueOrDefault());
                        break;
                     case 2:
                        edtterceroprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miDistribuidor.Costo2.GetValueOrDefault());
                        break;
                  }
               }

            }

         }
         /// <summary>
         /// Fills the material price box; it needs both an article code and a warehouse, and does
         /// nothing if either is blank.
         /// </summary>
         private void ObtenerPrecioMaterial()
         {
            // The untrimmed text is what is passed to the price lookup below; the trim here is
            // only for the emptiness test.
            if (edtCodArtMaterial.Text.Trim() != "" && edtalmacenMaterial.Text.Trim() != "")
            {
               // Each type index maps to one `TiposPrecioMvto` value handed to
               // `Devuelve_Tipo_Precio`; indexes outside 0–8 leave the box unchanged.
               switch (comboBoxTipoMaterial.SelectedIndex)
               {
                  case 0: // PVP
                     // The empty last argument means no customer is given for this price kind.
                     edtpreciomaterial.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.PrecioTarifa, ""));
                     break;
                  case 1: // PVPK
                     edtpreciomaterial.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.PrecioK, ""));
                     break;
                  case 2: // PVPOF
                     edtpreciomaterial.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.PrecioOferta, ""));
                     break;
                  case 3: // PVPXU
                     edtpreciomaterial.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.PrecioUltimaCompra, ""));
                     break;
                  case 4: // COSTEXT
                     edtpreciomaterial.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.PrecioTiendaOnline, ""));
                     break;
                  case 5: // COSTEXTINI
                     edtpreciomaterial.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.PrecioCosteExtendidoInicial, ""));
                     break;
                  case 6: // COSTMED
                     // Only this case passes the trimmed customer code from
                     // `Cliente_codigoTextBox`, so the customised price can depend on the
                     // customer; every other case passes "".
                     edtpreciomaterial.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.PrecioPersonalizado, Cliente_codigoTextBox.Text.Trim()));
                     break;
                  case 7: // PVPMINV
                     edtpreciomaterial.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.PrecioMinimoVenta, ""));
                     break;
                  case 8: // PVPMAXV
                     // The returned value is formatted with the company decimal count like every
                     // other price in this form.
                     edtpreciomaterial.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.PrecioMaximoVenta, ""));
                     break;
               }
            }

         }
         /// <summary>
         /// Fills the machinery price box from the machine in `edtmaquinariacod`; the type and unit
         /// indexes chosen by the reset above decide which column is read.
         /// </summary>
         private void ObtenerPrecioMaquinaria()
         {
            if (edtmaquinariacod.Text.Trim() != "")
            {
               BusinessObjects.ErpObrMaestroMaquinaria miMaquinaria= new BusinessObjects.ErpObrMaestroMaquinaria();
               // Loads by `Codigo`; as with employees, text that is not a whole number makes
               // `int.Parse` throw.
               miMaquinaria.Query.Where(miMaquinaria.Query.Codigo == int.Parse(edtmaquinariacod.Text.Trim()));
               miMaquinaria.Query.Load();


                   // Type index 0 reads sale prices and index 1 reads cost; the reset sets index 1
                   // when the works price type is "C".
                   if (comboBoxTipoMaquinaria.SelectedIndex == 0) // Precio de venta
                   {
                       // Three unit columns; the reset always leaves the unit at index 0, so after
                       // a reset this reads `Valor0`.
                       switch (comboBoxMaquinariaUnidades.SelectedIndex)
                       {
                           // Indexes other than 0–2 match no case and the previous price text
                           // stays.
                           case 0:
                               edtmaquinariaprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miMaquinaria.Valor0);
                               break;
                           case 1:
                               edtmaquinariaprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miMaquinaria.Valor1);
                               break;
                           case 2:
                               edtmaquinariaprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miMaquinaria.Valor2);
                               break;
                       }
                   }
                   else // Costo
                   {
                       // Cost columns `Costo0` to `Costo2`, selected by the same unit index.
                       switch (comboBoxMaquinariaUnidades.SelectedIndex)
                       {
                           // Los costos
                           case 0:
                               // With `Costo0` = 12.5 and `DECIMALES` = 2 the box shows "12.50".
                               edtmaquinariaprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miMaquinaria.Costo0);
                               break;
                           case 1:
                               edtmaquinariaprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miMaquinaria.Costo1);
                               break;
                           case 2:
                               edtmaquinariaprecio.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", miMaquinaria.Costo2);
                               break;
                       }
                   }

            }

         }
    }
}
