/*
 * Loads module headers (ERP_MODULO) and their lines (ERP_MODULO_LINEAS) into a ModulosDS, copies a
 * module's code, title, price and VAT into a budget line, and saves headers and lines in one SQL
 * transaction. RefrescaModulos ties these together. For each loaded header it loads the lines,
 * reprices them from current product costs and sale prices, and recomputes the header's base, VAT,
 * margin price and material totals. It then saves through ActualizarDatos. Save errors pass
 * through ProcesaExcepcionCNegocio, which decides whether they are rethrown.
 */
using System;
using TiendaComun;
using TiendaAlmacen;
using TiendaDatos;
using System.Data;
using TiendaDatos.ModulosDSTableAdapters;
using BusinessObjects;
using System.Data.SqlClient;

using EntitySpaces;


namespace TiendaNegocio
{
    public class ModulosCN
    {
        public static void ObtenerTodos(ModulosDS modulos)
        {
            ModuloDA modDa = new ModuloDA();
            modDa.Fill(modulos.ERP_MODULO);
        }

        /// <summary>
        /// Returns the first row matching the id, or null when none is found, so callers must check
        /// for null before reading fields.
        /// </summary>
        public static ModulosDS.ERP_MODULORow ObtenerModulo(int idmodulo)
        {
            ModuloDA modDa = new ModuloDA();
            ModulosDS modulo = new ModulosDS();
            modDa.FillByID(modulo.ERP_MODULO, idmodulo);
            if (modulo.ERP_MODULO.Count > 0) 
                return modulo.ERP_MODULO[0]; 
            else 
                return null;
        }

        public static ModulosDS.ERP_MODULORow ObtenerModulo(string sCodModulo)
        {
            ModuloDA modDa = new ModuloDA();
            ModulosDS modulo = new ModulosDS();
            modDa.FillByCodigo(modulo.ERP_MODULO, sCodModulo);
            if (modulo.ERP_MODULO.Count > 0) 
                return modulo.ERP_MODULO[0]; 
            else 
                return null;
        }

        /// <summary>
        /// Runs the same code query as ObtenerModulo(string) but only reports whether any row came
        /// back.
        /// </summary>
        public static bool ExisteModulo(string sCodModulo)
        {
            ModuloDA modDa = new ModuloDA();
            ModulosDS modulo = new ModulosDS();
            modDa.FillByCodigo(modulo.ERP_MODULO, sCodModulo);
            return modulo.ERP_MODULO.Count > 0;
        }

        /// <summary>
        /// These overloads fill the caller's dataset instead of returning a row, which leaves the
        /// caller to check ERP_MODULO.Count.
        /// </summary>
        public static void CargarModulo(ModulosDS modulos, int iModulo)
        {
            ModuloDA modDa = new ModuloDA();
            modDa.FillByID(modulos.ERP_MODULO, iModulo);
        }
        public static void CargarModulo(ModulosDS modulos, string sCodmodulo)
        {
            ModuloDA modDa = new ModuloDA();
            modDa.FillByCodigo(modulos.ERP_MODULO, sCodmodulo);
        }
        public static void ObtenerFiltro(ModulosDS modulos, string filtro)
        {
            ModuloDA modDa = new ModuloDA();
            filtro = "%" + filtro + "%";//Este % lo he metido aqui por si tengo que adaptarlo para el driver de postgree y no haga falta tocar el dq que ya ha sido probado
            modDa.FillByFiltro(modulos.ERP_MODULO, filtro);
        }

        /// <summary>
        /// Loads one module's lines into the ERP_MODULO_LINEAS table of the same dataset that holds
        /// its header, which is where ActualizarDatos and RefrescaModulos read them.
        /// </summary>
        public static void CargarLineasModulo(ModulosDS modulos, int idModulo)
        {
            ModuloLineasDA linModDa = new ModuloLineasDA();
            linModDa.FillByModuloID(modulos.ERP_MODULO_LINEAS, idModulo);
        }

        /// <summary>
        /// sCodModulo must match a module, because every field is read from ERP_MODULO[0] without a
        /// count check and an empty table makes that index throw. PresLinea_Cantidad must already
        /// be set on the line, because the totals are derived from it.
        /// </summary>
        public static void InsertaDatosEnPresupuesto(string sCodModulo, PresupuestoDS.ERP_PRESUPUESTO_LINEASRow lineaPresupuesto)
        {
            ModulosDS modulo = new ModulosDS();
            CargarModulo(modulo, sCodModulo);
            
            lineaPresupuesto.PresLinea_CodArticulo = modulo.ERP_MODULO[0].modulo_Codigo;
            lineaPresupuesto.preslinea_prodDescripcion = modulo.ERP_MODULO[0].modulo_titulo;
            lineaPresupuesto.PresLinea_Prodlote = false;
            lineaPresupuesto.PresLinea_ProdtallaColor = false;
            lineaPresupuesto.PresLinea_Precio = modulo.ERP_MODULO[0].modulo_precio;
            // Example with modulo_precio 100 and modulo_PorcIVA 21: the unit price with VAT is 121
            // and the unit VAT is 21, both rounded to EmpresaData.DECIMALES. With Cantidad 2, the
            // total is 200, the total VAT is 42 and the total with VAT is 242, the last two
            // rounded to 2 decimals.
            lineaPresupuesto.PresLinea_PrecioIva = Math.Round(modulo.ERP_MODULO[0].modulo_precio * (decimal)((1 + modulo.ERP_MODULO[0].modulo_PorcIVA / 100)), EmpresaData.DECIMALES);
            lineaPresupuesto.PresLinea_Total = lineaPresupuesto.PresLinea_Cantidad * modulo.ERP_MODULO[0].modulo_precio;
            lineaPresupuesto.PresLinea_CuotaIva = Math.Round(modulo.ERP_MODULO[0].modulo_precio * (decimal)(modulo.ERP_MODULO[0].modulo_PorcIVA / 100), EmpresaData.DECIMALES);
            lineaPresupuesto.PresLinea_CuotaIvaTotal = Math.Round(lineaPresupuesto.PresLinea_Total * (decimal)(modulo.ERP_MODULO[0].modulo_PorcIVA / 100), 2);
            lineaPresupuesto.PresLinea_TotalIva = Math.Round(lineaPresupuesto.PresLinea_Total * (decimal)(1 + modulo.ERP_MODULO[0].modulo_PorcIVA / 100), 2);
            // Cost is the module's immaterial total plus its material total, as stored by
            // RefrescaModulos.
            lineaPresupuesto.preslinea_costo = modulo.ERP_MODULO[0].modulo_total_inmaterial + modulo.ERP_MODULO[0].modulo_total_material;
            
        }

        /// <summary>
        /// Writes headers and lines as one unit on a new connection to ConfigSQL.Empresa: either
        /// all four Update calls commit together or the transaction is rolled back.
        /// </summary>
        public static void ActualizarDatos(ModulosDS modulos)
        {
            ModuloDA modDa = new ModuloDA();
            ModuloLineasDA modLinDa = new ModuloLineasDA();
            SqlTransaction myTrans = null;
            SqlConnection myConn = new SqlConnection(ConfigSQL.Empresa);
            try
            {
                myConn.Open();
                myTrans = myConn.BeginTransaction();

                //Inyectamos la transacción
                modDa._estableceTransaccionAdapter(myTrans);
                modLinDa._estableceTransaccionAdapter(myTrans);


                //Actualizamos primero la cabecera en inserciones y modificaciones
                modDa.Update(modulos.ERP_MODULO.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent));


                //Actualiza las lineas Añadidas y Modificadas
                modLinDa.Update(modulos.ERP_MODULO_LINEAS.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent));


                //Actualizamos las lineas eliminadas
                modLinDa.Update(modulos.ERP_MODULO_LINEAS.Select("", "", DataViewRowState.Deleted));

                // Deleted headers go last, after their deleted lines, and added or modified
                // headers went first, before their lines. As a result, no line is written before
                // its header is saved, and no header is deleted before its lines.
                modDa.Update(modulos.ERP_MODULO.Select("", "", DataViewRowState.Deleted));

                // Commit runs only after all four updates succeed, because any exception skips
                // straight to a catch.
                myTrans.Commit();
            }
            catch (DBConcurrencyException ex)
            {
                // myTrans is still null when Open or BeginTransaction failed, and then there is
                // nothing to roll back.
                if(myTrans!=null)
                    myTrans.Rollback();
                // After the rollback, the error is rethrown only if ProcesaExcepcionCNegocio
                // returns true; otherwise the method returns normally with nothing saved.
                if (TiendaComun.Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
            catch (Exception ex)
            {
                if(myTrans!=null)
                    myTrans.Rollback();
                if (TiendaComun.Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        /// <summary>
        /// Returns true when the loop finishes and false if any exception escapes it, including one
        /// rethrown by ActualizarDatos.
        /// </summary>
        public static bool RefrescaModulos(ModulosDS modulos)
        {
            try
            {
                ProductosDS productos = new ProductosDS();
                ModulosDS modEliminar = new ModulosDS();
                decimal total;
                decimal importeiva;
                decimal materiales;
                decimal imateriales;
                foreach (ModulosDS.ERP_MODULORow rowmod in modulos.ERP_MODULO.Rows)
                {
                    // Lines are loaded into the shared modulos dataset, and the inner loop then
                    // walks every row of ERP_MODULO_LINEAS present at that point.
                    CargarLineasModulo(modulos, rowmod.modulo_id);
                    total = 0;
                    imateriales = 0;
                    materiales = 0;
                    importeiva = 0;
                    foreach (ModulosDS.ERP_MODULO_LINEASRow row in modulos.ERP_MODULO_LINEAS.Rows)
                    {
                        ProductoCN.CargarProductoCodigo(productos, row.modLinea_CodArt);
                        if (productos.ERP_PRODUCTO.Count > 0)
                        {
                            // Each line is repriced from the current product: cost is the purchase
                            // price without VAT, and total is sale price 1 without VAT times
                            // quantity. Lines whose product is not found keep their values and add
                            // nothing to the sums.
                            row.modLinea_Costo = productos.ERP_PRODUCTO[0].producto_PrecioCompraSinIva;
                            row.modLinea_Total = productos.ERP_PRODUCTO[0].producto_precioVenta1SinIva * (row.modLinea_Cantidad);
                            // Lines whose code equals EmpresaData.Caracter_Capitulos are left out
                            // of the running total and the VAT sum.
                            if (row.modLinea_CodArt != TiendaComun.EmpresaData.Caracter_Capitulos)
                            {
                                total = total + row.modLinea_Total;
                                // A null module VAT rate falls back to 16 percent; for example, a
                                // line total of 50 adds 8 to importeiva.
                                if (rowmod.Ismodulo_PorcIVANull())
                                    importeiva = importeiva + (row.modLinea_Total * (decimal.Parse("16") / 100));
                                else
                                    importeiva = importeiva + (row.modLinea_Total * (decimal.Parse(rowmod.modulo_PorcIVA.ToString()) / 100));
                            }
                            // modLinea_TipoProducto
                            if (row.IsmodLinea_TipoProductoNull())
                                materiales = materiales + row.modLinea_Total;
                            else
                            {
                                // A null, "M" or empty type counts as material and "Z" counts as
                                // immaterial; any other type is in neither sum.
                                if (row.modLinea_TipoProducto == "M" || row.modLinea_TipoProducto == "")
                                    materiales = materiales + row.modLinea_Total;
                                else if (row.modLinea_TipoProducto == "Z")
                                    imateriales = imateriales + row.modLinea_Total;
                            }
                        }
                    }
                    // The base is recomputed as material plus immaterial, replacing the running
                    // total from the loop, so it also includes chapter lines of those types.
                    total = materiales + imateriales;
                    rowmod.modulo_BaseImp = total;
                    rowmod.modulo_IVA = importeiva;
                    if (rowmod.Ismodulo_margenNull())
                    {
                        rowmod.modulo_Importe = total + importeiva;
                        rowmod.modulo_precio = total;
                    }
                    else
                    {
                        // With a margin, price and VAT are recomputed on the marked-up base: a
                        // total of 100 with a margin of 20 gives preciomargen 120, and a 21
                        // percent rate then gives IVA 25.2 and Importe 145.2. Without a margin,
                        // the price is the base and the VAT from the loop is kept.
                        decimal preciomargen = total + (total * (rowmod.modulo_margen / 100));
                        importeiva = preciomargen * (decimal.Parse(rowmod.modulo_PorcIVA.ToString()) / 100);
                        rowmod.modulo_IVA = importeiva;
                        rowmod.modulo_Importe = preciomargen + importeiva;
                        rowmod.modulo_precio = preciomargen;

                    }
                    rowmod.modulo_total_material = materiales;
                    rowmod.modulo_total_inmaterial = imateriales;
                    // The whole dataset is saved once per header iteration, so every line and
                    // header changed so far is written again for each module.
                    ActualizarDatos(modulos);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
