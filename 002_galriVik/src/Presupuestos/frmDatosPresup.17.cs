/*
 * Windows Forms logic for a budget (presupuesto) editing form. It reprices the budget's lines when
 * the price tariff or the global discount changes, or after lines are pasted. It also handles
 * tariff and department entry, window maximize state, creating a works order (obra) from the
 * budget, and supplier offers for selected lines. The repricing paths share one order: end the
 * grid edit, reprice eligible rows in presupuestoDS, call EstablecePrecios on the header row, save
 * through PresupuestoCN.ActualizarDatos and Guarda_Bussines, recompute average margin and
 * chapters, then clear _bCambioPresupuesto. Nested discounts for each line are kept as a
 * '|'-joined string of percentages, with the global discount first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using TiendaDatos;
using ControlFormulario;
using BusinessObjects;
using DevExpress.XtraReports.UI;
using System.Data.Common;
using DevExpress.Skins;
using TiendaComun;
using static TiendaComun.Enumerados;
using TiendaNegocio;
using galriVik.Genericas;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup : FormBase
    {
        /// <summary>
        /// Asks whether the newly chosen tariff should reprice the lines. If the user agrees, rows
        /// are repriced and saved under a progress form. If not, the budget is still saved and
        /// chapters recomputed, but no line price changes.
        /// </summary>
        public void RecalculaCambioTarifas()
        {
            if (mbox.msgbox("La tarifa de precios ha cambiado. ¿Desea aplicar la tarifa de precios seleccionada, a las lineas del Presupuesto?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // FinalizarHilo is called on both the success and the error path, so the progress
                // form started here is ended either way.
                HiloNuevoCN Hilo = new HiloNuevoCN();
                Hilo.HiloDeCarga(() => new Genericas.frmBarraProgreso("Recalculando Precios, Espere."));
                try
                {
                     // Commits any pending grid edit to the bound row before the rows are read, so
                     // a value still being typed is included.
                     eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                     // Chapter rows are never repriced, and neither are rows whose
                     // PresLinea_Caracteristica2 is set to anything other than "1". Because the
                     // second condition only differs by dropping the CODIGOVARIOS test, it is
                     // reached only for CODIGOVARIOS rows. Those get the discount only, since they
                     // have no catalog price to look up in a tariff.
                     foreach (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow lineas in presupuestoDS.ERP_PRESUPUESTO_LINEAS)
                     { 
                         //recalculo el precio, pero solo articulos de catálogo, tambien incluyo los articulos que 
                         //están en catálogo pero con descripcion modficiada manualmente.
                        if (lineas.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO && lineas.PresLinea_CodArticulo!=EmpresaData.CODIGOVARIOS && (lineas.IsPresLinea_Caracteristica2Null() || lineas.PresLinea_Caracteristica2 == "1"))
                             RecalculaLineaTarifaDescuento(lineas);
                         else if(lineas.PresLinea_CodArticulo!=EmpresaData.CODIGOCAPITULO && (lineas.IsPresLinea_Caracteristica2Null() || lineas.PresLinea_Caracteristica2 == "1"))
                             RecalculaLineaDescuento(lineas);
                     }

                     //Recalcula descuento global y anticipos y establece Precios Totales
                     EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                     
                     // Persists the repriced rows first, because the tariff fill and the business
                     // save below work from the stored budget id.
                     PresupuestoCN.ActualizarDatos(presupuestoDS,edicion_en_rejilla);

                     PresupuestoCN.Rellena_Nuevos_Datos_Desde_Tarifas(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                     Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

                    EstableceBeneficioMedio(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

                    // -1 makes RecalculaCapitulos recompute without a specific insert position,
                    // unlike the paste path, which passes id_pos.
                    RecalculaCapitulos(-1);

                     // Resetting these flags only on success means a failed recalculation leaves
                     // the budget still marked as changed.
                     _bCambioPresupuesto = false;
                     recalcula_obra = true;

                    Hilo.FinalizarHilo();

                }
                catch (Exception ex)
                {
                    // Any exception from repricing or saving ends up here, and the user only sees
                    // the message. Later steps of the sequence are skipped, so the stored budget
                    // may hold only part of the changes.
                    Hilo.FinalizarHilo();
                    MessageBox.Show("Error inexperado: "+ex.Message);
                }

                
            }
            else
            {
                // Declining still saves the header and chapters, so the new tariff code is stored
                // while line prices stay as they were.
                PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

                RecalculaCapitulos(-1);
                _bCambioPresupuesto = false;
            }
         
        }


        /// <summary>
        /// Reapplies the global discount to the lines without asking and without touching tariff
        /// prices. Unlike RecalculaCambioTarifas, CODIGOVARIOS rows are treated like any catalog
        /// row here. Only chapter rows and rows with a PresLinea_Caracteristica2 other than null or
        /// "1" are skipped.
        /// </summary>
        public void RecalculaCambioDescuento()
        {
            HiloNuevoCN Hilo = new HiloNuevoCN();
            Hilo.HiloDeCarga(() => new Genericas.frmBarraProgreso("Recalculando Precios, Espere."));
            try
            {
                eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                foreach (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow lineas in presupuestoDS.ERP_PRESUPUESTO_LINEAS)
                {
                    if (lineas.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO && (lineas.IsPresLinea_Caracteristica2Null() || lineas.PresLinea_Caracteristica2 == "1"))
                        RecalculaLineaDescuento(lineas);
                }

              //Recalcula descuento global y anticipos y establece Precios Totales
                EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                // The save order matches RecalculaCambioTarifas, so both paths leave the same
                // derived data behind.
                PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);

                PresupuestoCN.Rellena_Nuevos_Datos_Desde_Tarifas(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

                EstableceBeneficioMedio(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

                RecalculaCapitulos(-1);

                _bCambioPresupuesto = false;
                recalcula_obra = true;

                Hilo.FinalizarHilo();

            }
            catch (Exception ex)
            {
                Hilo.FinalizarHilo();
                MessageBox.Show("Error inexperado: " + ex.Message);
            }

        }



        /// <summary>
        /// Runs after lines are pasted, without a progress form or exception handling. Only rows
        /// whose PresLinea_ProdCaracteristica2Nombre contains "porta-" are touched, so lines
        /// already in the budget keep their prices. Answering Yes reprices marked catalog rows from
        /// the tariff. Both answers apply the global discount to marked rows.
        /// </summary>
        public void RecalculaCambioTarifasDesdePortapapeles()
        {
            eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();

               // The trailing false argument to mbox.msgbox is passed only in this dialog and in
               // the works-order prompt, not in the tariff prompt.
               if(mbox.msgbox("Al Pegar lineas al portapapeles, se aplicará el descuento global del documento automáticamente. ¿Desea aplicar la tarifa de precios seleccionada en el Presupuesto?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                // First branch: marked, non-chapter, non-CODIGOVARIOS rows with a null or "1" flag
                // get tariff plus discount. Second branch: remaining marked rows, which are
                // effectively the CODIGOVARIOS ones, get discount only.
                foreach (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow lineas in presupuestoDS.ERP_PRESUPUESTO_LINEAS)
                {
                    //el texto porta, es la marca que ponemos al componer las líneas que vienen dobles
                    //por el efecto de precio de coste porta-precio de coste, precio venta más mano de obra porta-precio de venta, o venta sin componentes, venta con componentes.
                  
                    if (lineas.IsPresLinea_ProdCaracteristica2NombreNull() == false && lineas.PresLinea_ProdCaracteristica2Nombre.Contains("porta-") == true && lineas.PresLinea_CodArticulo != EmpresaData.CODIGOVARIOS && lineas.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO && (lineas.IsPresLinea_Caracteristica2Null() || lineas.PresLinea_Caracteristica2 == "1"))
                    {
                        RecalculaLineaTarifaDescuento(lineas);
                        // RecalculaLinea has just overwritten this column with the discount chain,
                        // so the prefix is added back. For a chain "10|5" the column becomes
                        // "porta-10|5", which keeps the row recognised as pasted.
                        lineas.PresLinea_ProdCaracteristica2Nombre = "porta-"+lineas.PresLinea_ProdCaracteristica2Nombre;
                    }
                    else if (lineas.IsPresLinea_ProdCaracteristica2NombreNull() == false && lineas.PresLinea_ProdCaracteristica2Nombre.Contains("porta-") == true)
                    {
                        if (lineas.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO && (lineas.IsPresLinea_Caracteristica2Null() || lineas.PresLinea_Caracteristica2 == "1"))
                        {
                            RecalculaLineaDescuento(lineas);
                            lineas.PresLinea_ProdCaracteristica2Nombre = "porta-"+lineas.PresLinea_ProdCaracteristica2Nombre;
                        }
                    }

                }
            }
             else
            {
                foreach (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow lineas in presupuestoDS.ERP_PRESUPUESTO_LINEAS)
                {
                    if (lineas.IsPresLinea_ProdCaracteristica2NombreNull() == false && lineas.PresLinea_ProdCaracteristica2Nombre.Contains("porta-") == true)
                    {
                        if (lineas.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO && (lineas.IsPresLinea_Caracteristica2Null() || lineas.PresLinea_Caracteristica2 == "1"))
                        {
                            RecalculaLineaDescuento(lineas);
                            lineas.PresLinea_ProdCaracteristica2Nombre = "porta-" + lineas.PresLinea_ProdCaracteristica2Nombre;
                        }
                    }
                }
            }


            //Recalcula descuento global y anticipos y establece Precios Totales
            EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);

                // Here the business save runs before the tariff fill, and the fill uses the
                // paste-specific PresupuestoCN method.
                PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

                PresupuestoCN.Rellena_Nuevos_Datos_Portapapeles_Desde_Tarifas(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

                EstableceBeneficioMedio(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

                // Recomputes chapters around the paste position held in id_pos, then resets id_pos
                // to -1 so later recalculations are not tied to it.
                RecalculaCapitulos(id_pos);
                id_pos = -1;

                _bCambioPresupuesto = false;
      

        }


        /// <summary>
        /// Reprices one row from the tariff code in tCodTarifa, in the mode derived from the combo
        /// index, and then recomputes its discount. The chain is rebuilt from scratch: the global
        /// discount first, then the row's current discount if it is non-zero. Any nested discounts
        /// stored before are replaced by these one or two entries.
        /// </summary>
        private void RecalculaLineaTarifaDescuento(PresupuestoDS.ERP_PRESUPUESTO_LINEASRow lineaPresupuesto)
        {
            ProductoCN.CambioTarifa(lineaPresupuesto.PresLinea_CodArticulo, lineaPresupuesto, tCodTarifa.Text, galriVik.Genericas.Funciones_Estandar.ObtenerModoTarifa(comboBoxTarifa.SelectedIndex));
            eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);
          
            // The ListBox is used only as an ordered list of discount strings. It is never shown
            // on the form.
            ListBox listadto = new ListBox();
           
            listadto.Items.Clear();

            listadto.Items.Add(edtdesc.Text);
            
            // Reads PresLinea_PorcDto after CambioTarifa has run, so it reflects whatever that
            // call left on the row.
            if (lineaPresupuesto.IsPresLinea_PorcDtoNull() == false && lineaPresupuesto.PresLinea_PorcDto != 0)
                listadto.Items.Add(lineaPresupuesto.PresLinea_PorcDto.ToString("n2"));

            // With a zero global discount, the row keeps its own discount as it is instead of
            // having it compounded. edtdesc_Validating turns a blank field into "0" so this parse
            // gets a number.
            if(decimal.Parse(edtdesc.Text)!=0)
                lineaPresupuesto.PresLinea_PorcDto = calcula_descuento_final(listadto);


            // Recomputes the amounts and stores the list as the row's discount chain, for example
            // "10|5".
            RecalculaLinea(lineaPresupuesto, listadto);
            
        }

 
        /// <summary>
        /// Raises a row's price by multiplicador percent. With mano=false the whole price rises:
        /// 100 with multiplicador 10 becomes 110, and the VAT price rises the same way. With
        /// mano=true only the labour part rises. An article without a component breakdown counts as
        /// fully labour, or is left alone if it is not a labour article. With components, the
        /// labour share of the component cost sets how much of the price is raised.
        /// </summary>
        private void RecalculaLineaMultiplicador(PresupuestoDS.ERP_PRESUPUESTO_LINEASRow lineaPresupuesto, decimal multiplicador, bool mano = false)
        {
            if (!mano)
            {
                // Rounding uses EmpresaData.DECIMALES and AwayFromZero, so a midpoint such as
                // 2.345 at two decimals becomes 2.35.
                lineaPresupuesto.PresLinea_Precio = Math.Round(lineaPresupuesto.PresLinea_Precio + (lineaPresupuesto.PresLinea_Precio * (multiplicador / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                lineaPresupuesto.PresLinea_PrecioIva = Math.Round(lineaPresupuesto.PresLinea_PrecioIva + (lineaPresupuesto.PresLinea_PrecioIva * (multiplicador / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                lineaPresupuesto.RecalculaLinea(false, false, 0);
            }
            else
            {
                //si es mano de obra, obtenemos el precio de la mano de obra que es la suma de componentes asignados como mano de obra
                if (!ProductoCN.Articulo_Desglose(lineaPresupuesto.PresLinea_CodArticulo))
                {
                    //No tiene desglose componentes
                    if (CargoObraCN.Es_Previsto_ManoObra(lineaPresupuesto.PresLinea_CodArticulo))
                    {
                        lineaPresupuesto.PresLinea_Precio = Math.Round(lineaPresupuesto.PresLinea_Precio + (lineaPresupuesto.PresLinea_Precio * (multiplicador / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        lineaPresupuesto.PresLinea_PrecioIva = Math.Round(lineaPresupuesto.PresLinea_PrecioIva + (lineaPresupuesto.PresLinea_PrecioIva * (multiplicador / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        lineaPresupuesto.RecalculaLinea(false, false, 0);
                    }

                }
                else
                {
                    // Sums every component's price times quantity, and separately the labour
                    // components. Missing prices or quantities count as 0 through
                    // GetValueOrDefault.
                    bool encontrado_manoobra = false;
                    decimal precio_mano_obra_total_componentes = 0;
                    decimal precio_total_componentes = 0;

                    //Tengo Componentes. Ojo, la mano de obra puede estar no en los componentes
                    ErpMovimientosComponentesCollection erpMovComponente = new ErpMovimientosComponentesCollection();
                    // Selects the component movements tied to this line's id and tagged with the
                    // customer-budget movement type.
                    erpMovComponente.Query.Where(erpMovComponente.Query.MovimientosComponentesLineaAlb == lineaPresupuesto.PresLinea_Id & erpMovComponente.Query.MovimientosComponentesTipo == (int)TipoMovimientoComponente.PRESUPUESTOCLIENTES);
                    if (erpMovComponente.Query.Load())
                    {
                        foreach (ErpMovimientosComponentes mov in erpMovComponente)
                        {
                            precio_total_componentes += mov.MovimientosComponentesPrecio.GetValueOrDefault() * mov.MovimientosComponentesCantidad.GetValueOrDefault();
                            if (CargoObraCN.Es_Previsto_ManoObra(mov.MovimientosComponentesCodarticulo))
                            {
                                encontrado_manoobra = true;
                                precio_mano_obra_total_componentes += mov.MovimientosComponentesPrecio.GetValueOrDefault() * mov.MovimientosComponentesCantidad.GetValueOrDefault();
                            }
                        }
                    }


                    // If no component is labour, the price is not changed at all.
                    if (encontrado_manoobra)
                    {
                        decimal porcentaje_componente_mano_obra = 0;

                        //obtengo los porcentajes
                        try
                        {
                            // With a zero total component cost the division throws, the empty
                            // catch swallows it, and the share stays 0, so the price is left
                            // unchanged.
                            porcentaje_componente_mano_obra = precio_mano_obra_total_componentes / precio_total_componentes;
                        }
                        catch
                        {
                        }

                        // Example: components total 200 with 50 in labour gives a share of 0.25. A
                        // price of 100 then has 25 of labour.
                        decimal mano_obra_operacion = lineaPresupuesto.PresLinea_Precio * porcentaje_componente_mano_obra;

                        // Continuing the example with multiplicador 20: 100 + 25 × 0.20 = 105.
                        decimal precio_unitario = Math.Round(lineaPresupuesto.PresLinea_Precio + (mano_obra_operacion * (multiplicador / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                        lineaPresupuesto.PresLinea_Precio = precio_unitario;
                        // The VAT price is derived from the new net price rather than raised
                        // separately. At 21% VAT, 105 becomes 127.05.
                        lineaPresupuesto.PresLinea_PrecioIva = Math.Round(precio_unitario * (1 + (lineaPresupuesto.PresLinea_PorcIVA / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        lineaPresupuesto.RecalculaLinea(false, false, 0);

                    }


                }
            }
           
        }

        /// <summary>
        /// Reapplies the global discount while keeping the row's stored nested discounts. The chain
        /// is loaded from the database, not from the in-memory row. The global discount then
        /// replaces its first entry, which is the global slot by convention.
        /// </summary>
        private void RecalculaLineaDescuento(PresupuestoDS.ERP_PRESUPUESTO_LINEASRow lineaPresupuesto)
        {
            eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);
            
            ListBox listadto = new ListBox();
            carga_descuentos(lineaPresupuesto.PresLinea_Id, listadto);

            //Cargo el descuento general en la posición 0 de listbox. Si no existe, lo inserto
            try
            {
                // With an empty list, setting index 0 throws and the catch inserts instead. A
                // stored "10|5" with global 15 becomes "15|5", while an empty chain becomes just
                // "15".
                listadto.Items[0] = edtdesc.Text;
            }
            catch
            {
                listadto.Items.Insert(0, edtdesc.Text);
            }

            // Overwrites PresLinea_PorcDto with the compounded result of the whole chain.
            lineaPresupuesto.PresLinea_PorcDto = calcula_descuento_final(listadto);

            RecalculaLinea(lineaPresupuesto, listadto);
           
        }

        /// <summary>
        /// Fills listadto with the '|'-separated discounts stored on the line's database record. A
        /// missing record, null value or blank value leaves the list unchanged.
        /// </summary>
        private void carga_descuentos(int Id_Linea, ListBox listadto)
        {
            ErpPresupuestoLineas lpres = new ErpPresupuestoLineas();
            if (lpres.LoadByPrimaryKey(Id_Linea))
            {
                if (lpres.PresLineaDescAnidados!=null && lpres.PresLineaDescAnidados.Trim()!="")
                {
                    // Entries are added as they are, untrimmed. calcula_descuento_final later
                    // parses each one with Decimal.Parse.
                    string[] dtos = lpres.PresLineaDescAnidados.Split('|');
                    foreach(string ele in dtos)
                        listadto.Items.Add(ele);
                }
            }
        }


        /// <summary>
        /// Recomputes the row's amounts and then writes the discount list back into
        /// PresLinea_ProdCaracteristica2Nombre as a '|'-joined string. This overwrites anything the
        /// column held before, including a "porta-" marker.
        /// </summary>
        private void RecalculaLinea(PresupuestoDS.ERP_PRESUPUESTO_LINEASRow lineaPresupuesto, ListBox listadto)
        {
            string dto;

            //los de alquiler, tenemos que recalcularlo fijo porque al editar desde rejilla las cantidades de unidades alquiler, modifica la cantidad, y muchas veces es mayor que las unidades alquiler, y precio*cantidad no es igual a unidadesalquiler*precio*días
            if (es_alquiler==false && retal==false)
                lineaPresupuesto.RecalculaLinea(false, false, 0);
            else
            {
                
                ErpPresupuestoLineas BLinPres = new ErpPresupuestoLineas();
                BLinPres.LoadByPrimaryKey(lineaPresupuesto.PresLinea_Id);

                // Rental and remnant rows are recomputed using the rental units stored in the
                // database, with 0 when that value is null.
                lineaPresupuesto.RecalculaLinea(false, true, BLinPres.PresLineaUndesAlquiler.GetValueOrDefault());

            }

            //Guarda descuentos anidados
            dto = "";
            // Items "10" and "5" build "10|5|", and the trailing separator is removed below to
            // leave "10|5".
            foreach (string item in listadto.Items)
            {
                dto = dto + item + "|";
            }

            if (dto.Trim() != "")
            {
                // Guarded so an empty list leaves "" rather than failing on a negative Substring
                // length.
                dto = dto.Substring(0, dto.Length - 1);

            }
            
            lineaPresupuesto.PresLinea_ProdCaracteristica2Nombre = dto;
        }

        /// <summary>
        /// Compounds the discounts one after another rather than adding them. Each discount applies
        /// to what remains after the previous ones. For 10 and 5: 100 → 90 → 85.5, giving 14.5. An
        /// empty list gives 0.
        /// </summary>
        private decimal calcula_descuento_final(ListBox listadto)
        {
            decimal porc = 100;

            foreach (string value in listadto.Items)
            {
                // Decimal.Parse throws on any entry that is not a number, and the whole
                // recalculation that called this stops.
                porc = porc - ((porc * Decimal.Parse(value)) / 100);

            }
            // Rounded to two decimals, with midpoints away from zero.
            return Math.Round(100 - porc, 2, MidpointRounding.AwayFromZero);

        }
        
        /// <summary>
        /// Fills tCodTarifa with the tariff code held on the selected customer for the chosen
        /// tariff type, and shows its description. It does nothing when no customer code is
        /// entered, or while iniciaTarifa is set. For an existing budget with lines, it then offers
        /// to reprice through RecalculaCambioTarifas.
        /// </summary>
        private void comboBoxTarifa_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (presupuesto_CodClienteTextBox.Text != "" && iniciaTarifa==false)
            {
                //Carga el cliente seleccionado en la cabecera
                ErpCliente ecli = new ErpCliente();
                ecli.Query.Where(ecli.Query.ClienteCodigo == presupuesto_CodClienteTextBox.Text);
                ecli.Query.Load();

                // The previous code is remembered so that a switch from no tariff to no tariff
                // does not trigger a reprice below.
                string anterior_tarifa = tCodTarifa.Text.Trim();

                // Cleared first, so a type for which the customer has no code leaves the budget
                // with "Sin Tarifa".
                tCodTarifa.Text = "";
                lblDescTarifa.Text = "Sin Tarifa";
                // Each case reads a different customer field: zone, tariff group or direct tariff.
                // All three cases look up the description through TarifaPreciosCN.ExisteTarifa.
                switch (comboBoxTarifa.SelectedIndex)
                {
                    case (int)TiendaComun.Enumerados.TipoTarifa.ZONAS:
                        if (ecli.ClienteZonaFk != null)
                        {
                            tCodTarifa.Text = ecli.ClienteZonaFk.ToString();

                            //Cargo la descripcion de la Tarifa Seleccionada
                            string desc = "";
                            TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out desc);

                            if (desc != "")
                            {
                                lblDescTarifa.Text = desc;
                            }
                            else
                            {
                                lblDescTarifa.Text = "Sin Tarifa";
                            }
                        }
                        break;
                    case (int)TiendaComun.Enumerados.TipoTarifa.GRUPOSDETARIFAS:
                        if (ecli.ClienteGrupoTarifaFk != null && ecli.ClienteGrupoTarifaFk != "")
                        {
                            tCodTarifa.Text = ecli.ClienteGrupoTarifaFk;

                            //Cargo la descripcion de la Tarifa Seleccionada
                            string desc = "";
                            TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out desc);
                            if (desc != "")
                            {
                                lblDescTarifa.Text = desc;
                            }
                            else
                            {
                                lblDescTarifa.Text = "Sin Tarifa";
                            }
                        }
                        break;
                    case (int)TiendaComun.Enumerados.TipoTarifa.TARIFA:
                        if (ecli.ClienteTarifaFk != null && ecli.ClienteTarifaFk != "")
                        {
                            tCodTarifa.Text = ecli.ClienteTarifaFk;

                            //Cargo la descripcion de la Tarifa Seleccionada
                            string desc = "";
                            TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out desc);
                            if (desc != "")
                            {
                                lblDescTarifa.Text = desc;
                            }
                            else
                            {
                                lblDescTarifa.Text = "Sin Tarifa";
                            }

                            // Only the direct-tariff case sets the combo index again, to 2, and
                            // only when the customer has a tariff code.
                            comboBoxTarifa.SelectedIndex = 2;
                        }
                        break;

                }

                // New budgets are never repriced here, because their header is not yet confirmed.
                if (bNuevo == false)
                {
                    if (anterior_tarifa != "" || tCodTarifa.Text.Trim() != "")
                    {
                        //Actualizamos los Precios de las Líneas en caso de existir.
                        if (bindingSourceLineasPresupuestoVista.Count > 0)
                        {
                            RecalculaCambioTarifas();
                        }
                    }
                }
            }


        }
        

        /// <summary>
        /// Checks a typed tariff code against the source for the current tariff type. An unknown
        /// code sets e.Cancel, which keeps focus on the field, and clears it. A blank field is
        /// accepted with "Sin Tarifa".
        /// </summary>
        private void tCodTarifa_Validating(object sender, CancelEventArgs e)
        {
            if (tCodTarifa.Text != "")
            {
                string desc = "";
                switch (comboBoxTarifa.SelectedIndex)
                {
                    case (int)TiendaComun.Enumerados.TipoTarifa.ZONAS:
                        if (TarifasZonasCN.ExisteZonasTarifasCodigo(tCodTarifa.Text, out desc) == true)
                        {
                            lblDescTarifa.Text = desc;
                        }
                        else
                        {
                            // Clearing the text as well as cancelling means that, when focus
                            // leaves again, the blank field passes validation.
                            e.Cancel = true;
                            tCodTarifa.Text = "";
                            lblDescTarifa.Text = "Sin Tarifa";
                            MessageBox.Show("Error Tarifa incorrecta");
                        }
                        break;

                    case (int)TiendaComun.Enumerados.TipoTarifa.GRUPOSDETARIFAS:

                        // The group code is parsed with int.Parse, so this case expects numeric
                        // text. A non-empty description is what counts as found.
                        TarifasGruposCN.ExisteGrupoTarifas(int.Parse(tCodTarifa.Text), ref desc);
                        if (desc != "")
                        {
                            lblDescTarifa.Text = desc;
                        }
                        else
                        {
                            e.Cancel = true;
                            tCodTarifa.Text = "";
                            lblDescTarifa.Text = "Sin Tarifa";
                            MessageBox.Show("Error Tarifa incorrecta");
                        }
                        break;

                    case (int)TiendaComun.Enumerados.TipoTarifa.TARIFA:

                        TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out desc);
                        if (desc != "")
                        {
                            lblDescTarifa.Text = desc;
                        }
                        else
                        {
                            e.Cancel = true;
                            tCodTarifa.Text = "";
                            lblDescTarifa.Text = "Sin Tarifa";

                            MessageBox.Show("Error Tarifa incorrecta");
                        }

                        break;
                }

            }
            else
            {
                lblDescTarifa.Text = "Sin Tarifa";
            }

        }

        /// <summary>
        /// Runs only once validation has passed. With lines, it goes through
        /// RecalculaCambioTarifas, which asks the user first. Without lines, an existing budget is
        /// simply saved and its chapters recomputed.
        /// </summary>
        private void tCodTarifa_Validated(object sender, EventArgs e)
        {

            if (bindingSourceLineasPresupuestoVista.Count > 0)
            {
                RecalculaCambioTarifas();
            }
            else
            {
                if (bNuevo == false)
                {
                    PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                    Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

                    RecalculaCapitulos(-1);
                    _bCambioPresupuesto = false;
                }
            }

            
        }

        /// <summary>
        /// Applies a changed global discount. It does nothing on a new budget or while the field is
        /// read-only. With lines, all are recomputed without a prompt. Without lines, only the
        /// header is saved.
        /// </summary>
        private void edtdesc_Validated(object sender, EventArgs e)
        {
            if (bNuevo == false && edtdesc.Properties.ReadOnly == false)
            {
                if (bindingSourceLineasPresupuestoVista.Count > 0)
                {
                    RecalculaCambioDescuento();
                }
                else
                {
                    PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                    Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

                    RecalculaCapitulos(-1);
                    _bCambioPresupuesto = false;
                }
            }

           
        }


        /// <summary>
        /// Turns a blank discount into "0", so the later decimal.Parse calls on edtdesc.Text get a
        /// number.
        /// </summary>
        private void edtdesc_Validating(object sender, CancelEventArgs e)
        {
            if (edtdesc.Text.Trim() == "") edtdesc.Text = "0";
        }

        private void label19_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Records the customer code held when the field gains focus in cliente_ant. This lets the
        /// value present before editing be compared once the user has changed it.
        /// </summary>
        private void presupuesto_CodClienteTextBox_Enter(object sender, EventArgs e)
        {
            cliente_ant = presupuesto_CodClienteTextBox.Text;
        }

        /// <summary>
        /// Stores the maximized state for this form name and the current user through
        /// DBHelperBusiness. The restore handler below removes that record.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            this.WindowState = FormWindowState.Maximized;
            DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);

        }

      

        /// <summary>
        /// Creates a works order from the budget. It needs a confirmed header and no works number
        /// already set, where "0" counts as none. It also needs the user's confirmation and a
        /// successful guarda_todo. Afterwards the works form opens modally, and then the budget is
        /// reloaded so changes made there show up.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (bNuevo)
            {
                MessageBox.Show("Imposible Realizar la Operación, Confirme Cabecera");

            }
            else
            {

                if (tNumObra.Text.Trim() != "" && tNumObra.Text.Trim() != "0")
                {
                    MessageBox.Show("No se puede crear una obra si ya dispone de una obra asociada");
                }
                else if (mbox.msgbox("¿ Deseas Generar la obra a partir del Presupuesto ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    //guardo el presupuesto
                    if (guarda_todo())
                    {
                        //creo la obra a partir del presupuesto
                        PresupuestoDS.ERP_PRESUPUESTORow bbpres = presupuestoDS.ERP_PRESUPUESTO[0];
                        int IdPresupuesto = bbpres.presupuesto_Id;

                        int id_obra = -1;
                        // When Nomensajedecarga.cfg exists, the order is created without the
                        // progress form and without the catch. An exception there is not handled
                        // in this method.
                        if (galriVik.Genericas.Funciones_Estandar.existe_cfg("Nomensajedecarga.cfg") == false)
                        {
                            HiloNuevoCN Hilo = new HiloNuevoCN();
                            Hilo.HiloDeCarga(() => new Genericas.frmBarraProgreso("Recalculando Previsto de la Obra."));
                            try
                            {
                                // On failure the message is shown and the method returns before
                                // opening the works form or reloading.
                                id_obra = ObrasCN.Creando_Obra_De_Presupuesto(IdPresupuesto, mainSGI.UsuarioActual);
                                Hilo.FinalizarHilo();

                            }
                            catch (Exception ex)
                            {
                                Hilo.FinalizarHilo();
                                MessageBox.Show("Error de recalculo," + ex.Message);
                                return;
                            }
                        }
                        else
                            id_obra = ObrasCN.Creando_Obra_De_Presupuesto(IdPresupuesto, mainSGI.UsuarioActual);

                        Obras.frmAdministracionObrasNew frm = new Obras.frmAdministracionObrasNew(id_obra, presupuesto_CodClienteTextBox.Text, true, IdPresupuesto);
                        frm.ShowDialog();
                        frm.Dispose();

                        // Reloads the budget from the data layer, then re-evaluates the order and
                        // delivery-note state it may now have.
                        carga_bussines(IdPresupuesto);

                        evalua_pedido_y_albaran();

                    }
                }
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }



        /// <summary>
        /// Collects the selected grid rows into offer requests and opens the offer launcher.
        /// Nothing happens when the grid is hidden or no row is selected.
        /// </summary>
        private void dsdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<TiendaComun.Enumerados.LOfertas> List = new List<TiendaComun.Enumerados.LOfertas>();

            TiendaComun.Enumerados.LOfertas l = new TiendaComun.Enumerados.LOfertas();

            PresupuestoDS.ERP_PRESUPUESTORow eRP_PRESUPUESTORow = presupuestoDS.ERP_PRESUPUESTO[0];
            if (this.ControlRejilla.Visible == true)
            {
                if (this.VistaRejilla.SelectedRowsCount > 0)
                {
                    int[] selectedRows = this.VistaRejilla.GetSelectedRows();
                    //varia de acuerdo con el tipo de grid usado
                    for (int i = 0; i < selectedRows.Length; i++)
                    {
                        l = new TiendaComun.Enumerados.LOfertas();

                        l.id_presup = eRP_PRESUPUESTORow.presupuesto_Id;

                        // Values are read as display text and parsed, so id and quantity depend on
                        // how the grid formats those columns. A quantity shown with group
                        // separators or currency text may not parse.
                        l.id_linea = int.Parse(this.VistaRejilla.GetRowCellDisplayText(selectedRows[i], "PresLinea_Id"));

                        l.cod_art = this.VistaRejilla.GetRowCellDisplayText(selectedRows[i], "PresLinea_CodArticulo");

                        l.descripcion = this.VistaRejilla.GetRowCellDisplayText(selectedRows[i], "preslinea_prodDescripcion");

                        l.cantidad = decimal.Parse(this.VistaRejilla.GetRowCellDisplayText(selectedRows[i], "PresLinea_Cantidad"));

                        List.Add(l);
                    }
                }
            }

            if (List.Count > 0)
            {
                Proveedores.Ofertas.FrmLanzarOfertas frm = new Proveedores.Ofertas.FrmLanzarOfertas(List);
                frm.ShowDialog();
                frm.Dispose();
            }

        }

        /// <summary>
        /// Opens the offer administration form for this budget's id, modally.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PresupuestoDS.ERP_PRESUPUESTORow eRP_PRESUPUESTORow = presupuestoDS.ERP_PRESUPUESTO[0];
            Proveedores.Ofertas.frmAdministraOfertas frm = new Proveedores.Ofertas.frmAdministraOfertas(eRP_PRESUPUESTORow.presupuesto_Id);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void eRP_PRESUPUESTO_LINEASDataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        /// <summary>
        /// Only the first chosen department is used. When nothing is chosen, the current department
        /// is left unchanged.
        /// </summary>
        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Departamentos.FrmSeleccionaDepartamento frm = new Departamentos.FrmSeleccionaDepartamento(false,true);
            frm.ShowDialog();
            frm.Dispose();
            
            if (frm.seleccionado.Count > 0)
            {
                rellena_datos_departamento(frm.seleccionado[0]);

                this.id_departamento = frm.seleccionado[0];

            }
        }


        /// <summary>
        /// Fills the department code and name from the node returned for the id. An unknown id
        /// returns null and leaves both fields untouched.
        /// </summary>
        private void rellena_datos_departamento(int iddep)
        {
            //rellena todos los datos del departamento
            ErpDepartamentos tnodo = Departamentos.FrmAdmDepartamentos.devuelve_Nodo(iddep);

            if(tnodo!=null)
            {
                edtdepar.Text = tnodo.Codigo;
                edtnombredep.Text = tnodo.Nombre;
            }
        }

        /// <summary>
        /// Accepts only codes that are business units. A valid code sets the name and
        /// id_departamento, while a blank or invalid code resets id_departamento to -1.
        /// </summary>
        private void edtdepar_Validating(object sender, CancelEventArgs e)
        {
            if(edtdepar.Text.Trim()!="")
            {

                if (TiendaNegocio.Departamentos.es_unidad_negocio(edtdepar.Text.Trim()) == false)
                {
                    MessageBox.Show("El Departamento Introducido no es una unidad de negocio válida");

                    edtdepar.Text = "";
                    edtnombredep.Text = "";
                    this.id_departamento = -1;

                    // Focus is set back without setting e.Cancel, so validation itself still
                    // succeeds with the now-empty field.
                    edtdepar.Focus();
                }
                else
                {
                    edtnombredep.Text = TiendaNegocio.Departamentos.devuelveNombre(edtdepar.Text.Trim());
                    this.id_departamento = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdepar.Text.Trim());
                }
            }
            else
            {
                edtnombredep.Text = "";
                this.id_departamento = -1;
            }
        }
    }
}
