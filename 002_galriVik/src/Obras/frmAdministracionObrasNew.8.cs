/*
 * Adds the cost of a newly entered third-party or material charge to the accumulated realised
 * totals of a work and, when a phase applies, of that phase. Each refresh method reloads the
 * current BsObras work from the database, picks a unit price from a typed value or a cost lookup
 * according to ObraTipoAcumularPrecio, multiplies it by the form quantity and rounds it.
 * modoOperacion 0 takes the phase from comboBoxApartados, 1 takes it from the current charge row
 * after a reinicia_previsto call, and other values only make that call. After saving, Guarda_Obra
 * copies the stored totals onto the bound row and saves erpObrasCollection1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel.Design;

using TiendaComun;
using TiendaNegocio;

using EntitySpaces.Core;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinGrid;
using BusinessObjects;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using ControlFormulario;
using Enumerados = TiendaComun.Enumerados;


namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : FormBase
    {
        #region metodos actualizar filas.

        /// <summary>
        /// Adds the cost of the third-party charge in the form (unit price times edtterceroCant) to
        /// the work's ObraTotalTerceroRealizado and, when a phase applies, to that phase's
        /// ObraFaseTotalTerceroRealizado, then saves both. facturable matters only when
        /// ObraTipoAcumularCargo is "F" (the amount is added only if true) or "N" (added only if
        /// false). "T" adds regardless, and any other code adds nothing. Text that is not a number
        /// in the quantity box, or in the price box when it is read, makes Convert.ToDecimal throw
        /// before anything is saved.
        /// </summary>
        private void refrescar_realizado_tercero(bool facturable=false)
        { 
              //Actualizamos el campo realizado de la obra.
            ErpObras rowobr = (ErpObras)BsObras.Current;
            // A fresh copy of the current work is loaded by ObraId instead of using the bound row
            // itself, so the amount is added to the stored totals and written back through this
            // separate entity. A null ObraId becomes 0 through GetValueOrDefault.
            ErpObras obra = new ErpObras();
            obra.LoadByPrimaryKey(rowobr.ObraId.GetValueOrDefault());


            ErpObrasFase fase=new ErpObrasFase();

             // Decides whether the phase totals are changed and the phase is saved at the end. It
             // stays false when no phase is chosen.
             Boolean haydatofase = false;

             // Mode 0 takes the phase from the combo. Mode 1 takes it from the charge row being
             // edited in bs_Terceros. Any other mode only calls reinicia_previsto_tercero on the
             // work and adds nothing.
             if (modoOperacion == 0)
             {
                 // A selected value of -1 means no phase is chosen. The cast unboxes
                 // SelectedValue, so the combo must hold an int value when this runs.
                 if (((int)comboBoxApartados.SelectedValue )!=-1)
                 {
                     haydatofase = true;
                     fase.LoadByPrimaryKey((int)comboBoxApartados.SelectedValue);
                 }


             // Unit price. With ObraTipoAcumularPrecio "P" it is the price typed in
             // edtterceroprecio. Otherwise it comes from CargoObraCN.ObtenerCostoTercero, using
             // the trimmed third-party code and the selected unit index.
             decimal prcosOver;
            //ENVIAR A COSTE - Ahora el TERCERO será multi tarifa, generico para trabajos o por proveedor.
             if (obra.ObraTipoAcumularPrecio == "P")
                 prcosOver = Convert.ToDecimal(edtterceroprecio.Text);
             else
                 prcosOver = CargoObraCN.ObtenerCostoTercero(edttercerocod.Text.Trim(),comboBoxTerceroUnidades.SelectedIndex);

               // Every adding branch below uses Math.Round(price * quantity,
               // EmpresaData.DECIMALES, AwayFromZero) and counts a null total as 0. Example with
               // DECIMALES at 2: price 10.125, quantity 1 and a null total gives 0 + 10.13, where
               // the default banker's rounding would have given 10.12.
               if (obra.ObraTipoAcumularCargo == "T")
               {
                   if (obra.ObraTotalTerceroRealizado.HasValue)
                       obra.ObraTotalTerceroRealizado = obra.ObraTotalTerceroRealizado.Value +
                           Math.Round( prcosOver * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                   else
                       obra.ObraTotalTerceroRealizado = 0 +
                           Math.Round( prcosOver * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                   // The same rounded amount goes into the phase total, so the work total and the
                   // phase total grow by equal steps.
                   if (haydatofase)
                   {
                       if (fase.ObraFaseTotalTerceroRealizado.HasValue)
                           fase.ObraFaseTotalTerceroRealizado = fase.ObraFaseTotalTerceroRealizado.Value +
                               Math.Round( prcosOver * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                       else
                           fase.ObraFaseTotalTerceroRealizado = 0 +
                               Math.Round( prcosOver * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                   }
               }
               else
               {
                   // Both operands are bool, so & gives the same result as && here. Under "F" only
                   // facturable charges are added; under the "N" branch below only non-facturable
                   // ones are.
                   if (obra.ObraTipoAcumularCargo == "F" &  facturable ) 
                   {
                       if (obra.ObraTotalTerceroRealizado.HasValue)
                           obra.ObraTotalTerceroRealizado = obra.ObraTotalTerceroRealizado.Value +
                               Math.Round(prcosOver * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                       else
                           obra.ObraTotalTerceroRealizado = 0 +
                               Math.Round(prcosOver * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                       if (haydatofase)
                       {
                           if (fase.ObraFaseTotalTerceroRealizado.HasValue)
                               fase.ObraFaseTotalTerceroRealizado = fase.ObraFaseTotalTerceroRealizado.Value +
                                   Math.Round(prcosOver * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                           else
                               fase.ObraFaseTotalTerceroRealizado = 0 +
                                   Math.Round(prcosOver * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                       }
                   }
                   else if (obra.ObraTipoAcumularCargo == "N" && !facturable ) 
                   {
                       if (obra.ObraTotalTerceroRealizado.HasValue)
                           obra.ObraTotalTerceroRealizado = obra.ObraTotalTerceroRealizado.Value + 
                               Math.Round(prcosOver * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                       else
                           obra.ObraTotalTerceroRealizado = 0 + 
                               Math.Round(prcosOver * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                       if (haydatofase)
                       {
                           if (fase.ObraFaseTotalTerceroRealizado.HasValue)
                               fase.ObraFaseTotalTerceroRealizado = fase.ObraFaseTotalTerceroRealizado.Value + 
                                   Math.Round(prcosOver * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                           else
                               fase.ObraFaseTotalTerceroRealizado = 0 +  
                                   Math.Round(prcosOver * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                       }
                   }
               }         
             }
            //si venimos de un modo de edicion
            //creamos un TERCERO provisional, para que cuando quitemos el TERCERO nos quite los valores
            //que habíamos insertado en la tabla erpobras.
            //hacemos lo mismo en el caso de TERCEROS.
            else if (modoOperacion == 1)
            {
                // In edit mode the charge being changed is the current row of bs_Terceros. Its
                // Fase field, not the combo, picks the phase to update.
                ErpObrCargosTercero provisional = (ErpObrCargosTercero)bs_Terceros.Current;
                // Runs on the freshly loaded work before the new amount is added, so whatever it
                // sets on obra is part of what obra.Save writes below.
                reinicia_previsto_tercero(obra);
                fase.QueryReset();

                // haydatofase is set only when the load reports that it found the row. A null Fase
                // becomes key 0.
                if (fase.LoadByPrimaryKey(provisional.Fase.GetValueOrDefault()))
                {
                    haydatofase = true;
                }

              // Same price rule as in mode 0, read from the same form boxes.
              decimal prcoso;
               //ENVIAR A COSTE - Ahora el TERCERO será multi tarifa, generico para trabajos o por proveedor.
                 if (obra.ObraTipoAcumularPrecio == "P")
                     prcoso = Convert.ToDecimal(edtterceroprecio.Text);
                 else
                     prcoso = CargoObraCN.ObtenerCostoTercero(edttercerocod.Text.Trim(),comboBoxTerceroUnidades.SelectedIndex);


                   // Same accumulation rules as in mode 0: "T" always adds, "F" adds only when
                   // facturable, and "N" adds only when not facturable.
                   if (obra.ObraTipoAcumularCargo == "T")
                   {
                       if (obra.ObraTotalTerceroRealizado.HasValue)
                           obra.ObraTotalTerceroRealizado = obra.ObraTotalTerceroRealizado.Value +
                               Math.Round(prcoso * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                       else
                           obra.ObraTotalTerceroRealizado = 0 +
                               Math.Round(prcoso * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);



                       if (haydatofase)
                       {
                           if (fase.ObraFaseTotalTerceroRealizado.HasValue)
                               fase.ObraFaseTotalTerceroRealizado = fase.ObraFaseTotalTerceroRealizado.Value +
                                   Math.Round(prcoso * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                           else
                               fase.ObraFaseTotalTerceroRealizado = 0 +
                                   Math.Round(prcoso * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                       }

                   }
                   else
                   {
                        if (obra.ObraTipoAcumularCargo == "F" & facturable) 
                        {
                            if (obra.ObraTotalTerceroRealizado.HasValue)
                                obra.ObraTotalTerceroRealizado = obra.ObraTotalTerceroRealizado.Value +
                                    Math.Round(prcoso * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            else
                                obra.ObraTotalTerceroRealizado = 0 +
                                    Math.Round(prcoso * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);


                            if (haydatofase)
                            {
                                if (fase.ObraFaseTotalTerceroRealizado.HasValue)
                                    fase.ObraFaseTotalTerceroRealizado = fase.ObraFaseTotalTerceroRealizado.Value +
                                        Math.Round(prcoso * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                else
                                    fase.ObraFaseTotalTerceroRealizado = 0 +
                                        Math.Round(prcoso * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (obra.ObraTipoAcumularCargo == "N" && !facturable ) 
                        {
                            if (obra.ObraTotalTerceroRealizado.HasValue)
                                obra.ObraTotalTerceroRealizado = obra.ObraTotalTerceroRealizado.Value +
                                    Math.Round(prcoso * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            else
                                obra.ObraTotalTerceroRealizado = 0 +
                                    Math.Round(prcoso * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);


                            if (haydatofase)
                            {
                                if (fase.ObraFaseTotalTerceroRealizado.HasValue)
                                    fase.ObraFaseTotalTerceroRealizado = fase.ObraFaseTotalTerceroRealizado.Value +
                                        Math.Round(prcoso * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                else
                                    fase.ObraFaseTotalTerceroRealizado = 0 +
                                        Math.Round(prcoso * Convert.ToDecimal(edtterceroCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            }
                        }

                   }               
          }
            else
            {   //si habia datos de fase y hemos deseleccionado o no habia datos de fase.
                //necesitamos vaciar todo
                reinicia_previsto_tercero(obra);
            }

             // Save order: the phase first, if one was found, then the work. The amounts go
             // straight to storage through these two entities, not through the bound row.
             if (haydatofase)
                fase.Save();

             obra.Save();
             BsObras.EndEdit();
            

             // Guarda_Obra reloads the work that was just saved and copies its totals onto the
             // bound row, so it has to run after obra.Save or it would copy the old totals.
             Guarda_Obra();
             // The false argument signals that only values changed, not the schema, so the bound
             // controls reread the current row and show the new totals.
             BsObras.ResetBindings(false);
        }

        /// <summary>
        /// Material counterpart of refrescar_realizado_tercero. It updates
        /// ObraTotalMaterialesRealizado and ObraFaseTotalMaterialesRealizado under the same
        /// "T"/"F"/"N" and facturable rules. When cargo_provisional is passed, the unit price comes
        /// from that charge: Precio under "P", PrecioCosto otherwise, with null read as 0. The
        /// quantity is always read from edtcantmaterial, even in that case.
        /// </summary>
        private void refrescar_realizado_materiales(bool facturable=false,ErpObrCargosMateriales cargo_provisional=null)
        {


            
                //Actualizamos el campo realizado de la obra.
                ErpObras rowobr = (ErpObras)BsObras.Current;
                // Reloaded from the database by ObraId, as in the third-party method, so the
                // material amount is added to the stored totals.
                ErpObras obra = new ErpObras();
                obra.LoadByPrimaryKey(rowobr.ObraId.GetValueOrDefault());

                ErpObrasFase fase=new ErpObrasFase();

                 Boolean haydatofase = false;

                 if (modoOperacion == 0)
                 {
                     if (((int)comboBoxApartados.SelectedValue) != -1)
                     {
                         haydatofase = true;
                         fase.LoadByPrimaryKey((int)comboBoxApartados.SelectedValue);
                     }



                decimal prco;
                  // Without a charge object the price comes from the form. Under "P" it is the
                  // typed edtpreciomaterial. Otherwise it is the COSTE price that
                  // ProductoCN.Devuelve_Tipo_Precio returns for the article code and warehouse
                  // typed in the form.
                  if (cargo_provisional==null ){

                  if (obra.ObraTipoAcumularPrecio == "P")
                      prco = Convert.ToDecimal(edtpreciomaterial.Text);
                  else
                      prco = ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text,edtalmacenMaterial.Text, Enumerados.TiposPrecioMvto.COSTE,"");
            }
                else
                {
                     // The price is taken from the passed charge, so the article and warehouse
                     // boxes are not read.
                     if (obra.ObraTipoAcumularPrecio == "P")
                      prco = cargo_provisional.Precio.GetValueOrDefault()  ;
                  else
                      prco = cargo_provisional.PrecioCosto.GetValueOrDefault();



                    }
                    
                  // Example with DECIMALES at 2: price 3.333 and quantity 3 give 9.999, which
                  // rounds to 10.00. That amount is added to the work's material total and, with a
                  // phase, to the phase's.
                  if (obra.ObraTipoAcumularCargo == "T")
                  {

                      if (obra.ObraTotalMaterialesRealizado.HasValue)
                          obra.ObraTotalMaterialesRealizado = obra.ObraTotalMaterialesRealizado.Value +
                              Math.Round(prco * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                      else
                          obra.ObraTotalMaterialesRealizado = 0 +
                              Math.Round(prco * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                      if (haydatofase)
                      {
                          if (fase.ObraFaseTotalMaterialesRealizado.HasValue)
                              fase.ObraFaseTotalMaterialesRealizado = fase.ObraFaseTotalMaterialesRealizado.Value +
                                  Math.Round(prco * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                          else
                              fase.ObraFaseTotalMaterialesRealizado = 0 +
                                  Math.Round(prco * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                      }
                  }
                  else
                  {


                      // As for third parties, "F" counts only facturable charges and "N" only
                      // non-facturable ones; other codes leave the totals as they are.
                      if (obra.ObraTipoAcumularCargo == "F" & facturable ) 
                      {
                          if (obra.ObraTotalMaterialesRealizado.HasValue)
                              obra.ObraTotalMaterialesRealizado = obra.ObraTotalMaterialesRealizado.Value +
                                  Math.Round(prco * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                          else
                              obra.ObraTotalMaterialesRealizado = 0 +
                                  Math.Round(prco * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                          if (haydatofase)
                          {
                              if (fase.ObraFaseTotalMaterialesRealizado.HasValue)
                                  fase.ObraFaseTotalMaterialesRealizado = fase.ObraFaseTotalMaterialesRealizado.Value +
                                      Math.Round(prco * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                              else
                                  fase.ObraFaseTotalMaterialesRealizado = 0 + 
                                      Math.Round(prco * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                          }
                      }
                      else if (obra.ObraTipoAcumularCargo == "N" && !facturable ) 
                      {
                          if (obra.ObraTotalMaterialesRealizado.HasValue)
                              obra.ObraTotalMaterialesRealizado = obra.ObraTotalMaterialesRealizado.Value + 
                                  Math.Round(prco * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                          else
                              obra.ObraTotalMaterialesRealizado = 0 + 
                                  Math.Round(prco * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);


                          if (haydatofase)
                          {
                              if (fase.ObraFaseTotalMaterialesRealizado.HasValue)
                                  fase.ObraFaseTotalMaterialesRealizado = fase.ObraFaseTotalMaterialesRealizado.Value + 
                                      Math.Round(prco * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                              else
                                  fase.ObraFaseTotalMaterialesRealizado = 0 + 
                                      Math.Round(prco * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                          }
                      }
                  }
                 }
            //si venimos de un modo de edicion
            //creamos un material provisional, para que cuando quitemos el material nos quite los valores
            //que habíamos insertado en la tabla erpobras.
            //hacemos lo mismo en el caso de materiales y maquinaria.
            else if (modoOperacion == 1)
            {
                // Edit mode: the phase comes from the current row of bs_Materiales, and
                // reinicia_previsto_material runs on the loaded work before the amount is added.
                ErpObrCargosMateriales provisional = (ErpObrCargosMateriales)bs_Materiales.Current;
                reinicia_previsto_material(obra);
                fase.QueryReset();

                // haydatofase becomes true only if the charge's phase is found. A null Fase
                // becomes key 0.
                if (fase.LoadByPrimaryKey(provisional.Fase.GetValueOrDefault()))
                {
                    haydatofase = true;
                }

                // The price is chosen exactly as in mode 0, from the passed charge when there is
                // one and from the form otherwise.
                decimal prco2;
                 if (cargo_provisional ==null){

                     if (obra.ObraTipoAcumularPrecio == "P")
                         prco2 = Convert.ToDecimal(edtpreciomaterial.Text);
                     else
                         prco2 = ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text,edtalmacenMaterial.Text, Enumerados.TiposPrecioMvto.COSTE,"");

                 }else{

                  if (obra.ObraTipoAcumularPrecio == "P")
                      prco2 = cargo_provisional.Precio.GetValueOrDefault();
                  else
                      prco2 = cargo_provisional.PrecioCosto.GetValueOrDefault();
                 }
                      // The same rounding and the same three accumulation cases as in mode 0,
                      // applied with prco2.
                      if (obra.ObraTipoAcumularCargo == "T")
                      {
                          if (obra.ObraTotalMaterialesRealizado.HasValue)
                              obra.ObraTotalMaterialesRealizado = obra.ObraTotalMaterialesRealizado.Value +
                                  Math.Round(prco2 * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                          else
                              obra.ObraTotalMaterialesRealizado = 0 +
                                  Math.Round(prco2 * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                          if (haydatofase)
                          {
                              if (fase.ObraFaseTotalMaterialesRealizado.HasValue)
                                  fase.ObraFaseTotalMaterialesRealizado = fase.ObraFaseTotalMaterialesRealizado.Value +
                                      Math.Round(prco2 * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                              else
                                  fase.ObraFaseTotalMaterialesRealizado = 0 +
                                      Math.Round(prco2 * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                          }
                      }
                      else
                      {
                          if (obra.ObraTipoAcumularCargo == "F" & facturable ) 
                          {
                              if (obra.ObraTotalMaterialesRealizado.HasValue)
                                  obra.ObraTotalMaterialesRealizado = obra.ObraTotalMaterialesRealizado.Value +
                                      Math.Round(prco2 * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                              else
                                  obra.ObraTotalMaterialesRealizado = 0 +
                                      Math.Round(prco2 * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);


                              if (haydatofase)
                              {
                                  if (fase.ObraFaseTotalMaterialesRealizado.HasValue)
                                      fase.ObraFaseTotalMaterialesRealizado = fase.ObraFaseTotalMaterialesRealizado.Value +
                                          Math.Round(prco2 * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                  else
                                      fase.ObraFaseTotalMaterialesRealizado = 0 +
                                          Math.Round(prco2 * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                              }
                          }
                          else if (obra.ObraTipoAcumularCargo == "N" && !facturable ) 
                          {
                              if (obra.ObraTotalMaterialesRealizado.HasValue)
                                  obra.ObraTotalMaterialesRealizado = obra.ObraTotalMaterialesRealizado.Value +
                                      Math.Round(prco2 * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                              else
                                  obra.ObraTotalMaterialesRealizado = 0 +
                                      Math.Round(prco2 * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);


                              if (haydatofase)
                              {
                                  if (fase.ObraFaseTotalMaterialesRealizado.HasValue)
                                      fase.ObraFaseTotalMaterialesRealizado = fase.ObraFaseTotalMaterialesRealizado.Value +
                                          Math.Round(prco2 * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                  else
                                      fase.ObraFaseTotalMaterialesRealizado = 0 + 
                                          Math.Round(prco2 * Convert.ToDecimal(edtcantmaterial.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                              }
                          }
                      }
                   


                       
                     
                }
                
            else
                {   //si habia datos de fase y hemos deseleccionado o no habia datos de fase.
                    //necesitamos vaciar todo
                    reinicia_previsto_material(obra);
                }

                // The phase is saved only when one was loaded. The work is saved next, then
                // Guarda_Obra brings the bound row into step.
                if (haydatofase)
                    fase.Save();

                obra.Save();
                BsObras.EndEdit();
                

                // Must follow obra.Save, because it reads the totals back from storage.
                Guarda_Obra();
                BsObras.ResetBindings(false);
            
        }


        /// <summary>
        /// Copies the five realised totals (materials, machinery, labour, expenses, third party)
        /// from the stored work onto the row bound to BsObras, then saves erpObrasCollection1. The
        /// refresh methods write through a separate entity, so without this copy the bound row
        /// would keep the totals it had before.
        /// </summary>
        private void Guarda_Obra()
        {
           
                //Para actualizar a nivel general.El Maestro.
                ErpObras row = (ErpObras)BsObras.Current;
                ErpObras rowObra = new ErpObras();
                // When the work is not found, no totals are copied but the collection is still
                // saved.
                if (rowObra.LoadByPrimaryKey(row.ObraId.GetValueOrDefault()))
                {
                    // Copying every realised total, not only the one just changed, leaves the
                    // bound row matching the stored record in all five.
                    row.ObraTotalMaterialesRealizado = rowObra.ObraTotalMaterialesRealizado;
                    row.ObraTotalMaquinariaRealizado = rowObra.ObraTotalMaquinariaRealizado;
                    row.ObraTotalManoObraRealizado = rowObra.ObraTotalManoObraRealizado;
                    row.ObraTotalGastoRealizado = rowObra.ObraTotalGastoRealizado;
                    row.ObraTotalTerceroRealizado = rowObra.ObraTotalTerceroRealizado;
                   
                   // Saved after the copy, so the row in the collection carries the totals just
                   // written.
                   erpObrasCollection1.Save();
                
                }
            
                else
                {
                    erpObrasCollection1.Save();
                }
            
             
            
        }

        #endregion

        

    }
}
