/*
 * Reads and updates product rows through an EntitySpaces collection: instance members build and
 * run the query that fills the collection, and static helpers each create a fresh collection, run
 * one filtered query and read or change the first matching row. The lookups match by product code
 * or barcode, mostly with LIKE, and fall back to a fixed default when nothing matches. Other
 * helpers stamp a modification date on a product or its parent and queue a follow-up record.
 * Further helpers keep the six sale prices and six margins in step, generate the next free code
 * under a prefix, and load statistics through raw SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Typed collection of ErpProducto entities that also exposes them as
	/// IEnumerable&lt;ErpProducto&gt;; the query object it builds is held in the query field.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpProductoCollection")]

	public class ErpProductoCollection : esErpProductoCollection, IEnumerable<ErpProducto>
	{
        /// <summary>
        /// Lazily created query shared by Query, GetDynamicQuery and Load(ErpProductoQuery); it
        /// stays null until one of them runs, and QueryReset sets it back to null.
        /// </summary>
        private ErpProductoQuery query;
        /// <summary>
        /// Returns the names of loaded table columns that also appear in the entity metadata, in
        /// table order, so computed or extra columns brought in by a custom SELECT are left out;
        /// returns null when no data has been loaded yet.
        /// </summary>
        public List<string> GetAllColumns()
        {
            if (this.Table == null)
                return null;

            List<string> columns = new List<string>();
            esColumnMetadataCollection reflectionColumns = base.es.Meta.Columns;

            foreach (System.Data.DataColumn col in this.Table.Columns)
            {
                // The metadata indexer is looked up by the DataTable column name, and a null
                // result is how non-entity columns are skipped.
                esColumnMetadata metaColumn = reflectionColumns[col.ColumnName];
                if (metaColumn != null)
                {
                    columns.Add(col.ColumnName);
                }
            }

            return columns;
        }

        /// <summary>
        /// Returns the lot flag of the first product whose code matches the argument, or false when
        /// no row matches or the flag is null.
        /// </summary>
        public static bool llevaLote(string _codproducto)
        {

            ErpProductoCollection col = new ErpProductoCollection();


            // The code is matched with LIKE, so any % or _ characters in the argument act as
            // wildcards and only the first row returned is read.
            col.Query.Where(
                col.Query.ProductoCodigo.Like(_codproducto)
                );

            col.Query.Load();

            // Count is checked instead of the Load result; both tell whether any row came back.
            if (col.Count > 0)
            {
                return col[0].ProductoLote.GetValueOrDefault(false);
            }
            else
                return false;

        }
        
        /// <summary>
        /// Returns the supply-type value of the first matching product, with 0 both for a null
        /// value and for no match, so callers cannot tell those cases apart.
        /// </summary>
        public static Int32 tipoAprovisionamiento(string _codproducto)
        {

            ErpProductoCollection col = new ErpProductoCollection();


            col.Query.Where(
                col.Query.ProductoCodigo.Like(_codproducto)
                );

            col.Query.Load();

            if (col.Count > 0)
            {
                return col[0].ProductoAprovisionamiento.GetValueOrDefault(0);
            }
            else
                return 0;

        }
        


        /// <summary>
        /// Returns the description of the first product matched by LIKE on its code.
        /// </summary>
        public static String dameDescripcion(string _codproducto)
        {

            ErpProductoCollection col = new ErpProductoCollection();


            col.Query.Where(
                col.Query.ProductoCodigo.Like(_codproducto)
                );

            col.Query.Load();

            // On no match the caller gets the literal text "PRODUCTO NO ENCONTRADO" rather than an
            // empty string or null.
            if (col.Count > 0)
            {
                return col[0].ProductoDescripcion;
            }
            else
                return "PRODUCTO NO ENCONTRADO";

        }

        /// <summary>
        /// Returns the supplier code of the product, or an empty string when none matches.
        /// </summary>
        public static String dameCodigoProveedor(string _codproducto)
        {

            ErpProductoCollection col = new ErpProductoCollection();


            // Unlike most lookups here this one compares the code with Equal, so wildcard
            // characters in the argument are matched literally.
            col.Query.Where(
                col.Query.ProductoCodigo.Equal(_codproducto)
                );

            col.Query.Load();

            if (col.Count > 0)
            {
                return col[0].ProductoCodproveedor;
            }
            else
                return "";

        }

        /// <summary>
        /// Same exact-match lookup as dameCodigoProveedor, returning the supplier reference
        /// instead, or an empty string when no product matches.
        /// </summary>
        public static String dameReferenciaProveedor(string _codproducto)
        {

            ErpProductoCollection col = new ErpProductoCollection();


            col.Query.Where(
                col.Query.ProductoCodigo.Equal(_codproducto)
                );

            col.Query.Load();

            if (col.Count > 0)
            {
                return col[0].ProductoRefproveedor;
            }
            else
                return "";

        }


        /// <summary>
        /// Returns the family foreign-key code of the first matching product, or an empty string
        /// when none matches; dameIDFamilia builds its family query from this result.
        /// </summary>
        public static String dameCodigoFamilia(string _codproducto)
        {

            ErpProductoCollection col = new ErpProductoCollection();


            col.Query.Where(
                col.Query.ProductoCodigo.Like(_codproducto)
                );

            col.Query.Load();

            if (col.Count > 0)
            {
                return col[0].ProductoFamiliaFk;
            }
            else
                return "";

        }

        /// <summary>
        /// Resolves a product code to its family's numeric id in two queries: first the family code
        /// through dameCodigoFamilia, then the ErpFamilia row whose code matches it.
        /// </summary>
        public static int dameIDFamilia(string _codproducto) 
        {

            ErpFamiliaCollection col = new ErpFamiliaCollection();


            // When the product is missing, dameCodigoFamilia returns an empty string and the
            // family query searches for that value.
            col.Query.Where(
                col.Query.FamiliaCodigo.Like(dameCodigoFamilia(_codproducto))
                );
            // Load's true result is taken as at least one row, which is what makes indexing col[0]
            // below valid.
            if (col.Query.Load())
            {
                return col[0].FamiliaId.GetValueOrDefault();

            }
            else
            {
                // -1 means no family row matched; a matched family whose id is null yields 0
                // through GetValueOrDefault instead.
                return -1;
            }
        }
        #region PRODUCTOS SUBBASE DE RELCAIONAR CON EL PADRE
        /// <summary>
        /// Finds the child product by exact code, then stamps its parent's modification date and
        /// queues an ErpDemonact record carrying the parent's id. Exceptions from the lookup or
        /// from either save are caught and not rethrown, so the caller always returns normally.
        /// </summary>
        public static void tocarProductoPadre(String _codigoHijo)
        {
            try
            {
                ErpProducto tmpprod = new ErpProducto();
                // Top is set to 1 so the entity query brings back one row even if the code were
                // repeated.
                tmpprod.Query.es.Top = 1;
                ErpProducto prodPadre = new ErpProducto();

                tmpprod.Query.Where(tmpprod.Query.ProductoCodigo.Equal(_codigoHijo));

                if (tmpprod.Query.Load())
                {
                    prodPadre = new ErpProducto();
                    // A null parent id or the value -1 both mean the product has no parent, and
                    // nothing is written.
                    if (tmpprod.ProductoPadreId.HasValue && tmpprod.ProductoPadreId.GetValueOrDefault() != -1)
                    {

                        // The parent is saved before the queue record is created, so if the second
                        // save throws, the date change stays and no queue record exists.
                        if (prodPadre.LoadByPrimaryKey(tmpprod.ProductoPadreId.Value))
                        {
                            // le metemos la fecha de hoy
                            prodPadre.ProductoFechaMod = DateTime.Now.ToString();
                            prodPadre.Save();

                            // introducimos nuevo camplo de tabla de actualizaciones
                            ErpDemonact actSincro = new ErpDemonact();

                            // The queue record stores option 2, the insertion time, the parent id
                            // as text in Parametros and Procesado false; the same four values are
                            // written by every tocarProductoPadre overload.
                            actSincro.IdOpcion = 2;
                            actSincro.FechaHoraInsercion = DateTime.Now;
                            actSincro.Parametros = prodPadre.ProductoId.ToString();
                            actSincro.Procesado = false;

                            actSincro.Save();
                        }
                    }
                }
                //fin    

            }
            catch
            {

            }

        }

        /// <summary>
        /// Same parent stamping and queuing as the string overload, but starts from a product
        /// entity the caller already holds, so no lookup by code is done; only its ProductoPadreId
        /// is read.
        /// </summary>
        public static void tocarProductoPadre(ErpProducto tmpprod)
        {
            try
            {
                ErpProducto prodPadre = new ErpProducto();

                // The same rule applies: a null or -1 parent id leaves the database untouched.
                if (tmpprod.ProductoPadreId.HasValue && tmpprod.ProductoPadreId.GetValueOrDefault() != -1)
                {

                    if (prodPadre.LoadByPrimaryKey(tmpprod.ProductoPadreId.Value))
                    {
                        // le metemos la fecha de hoy
                        prodPadre.ProductoFechaMod = DateTime.Now.ToString();
                        prodPadre.Save();

                        // introducimos nuevo camplo de tabla de actualizaciones
                        ErpDemonact actSincro = new ErpDemonact();

                        actSincro.IdOpcion = 2;
                        actSincro.FechaHoraInsercion = DateTime.Now;
                        actSincro.Parametros = prodPadre.ProductoId.ToString();
                        actSincro.Procesado = false;

                        actSincro.Save();
                    }
                }
                //fin    

            }
            catch
            {

            }

        }

        /// <summary>
        /// Takes the parent's primary key directly and always stamps and queues when that row
        /// exists; unlike the other overloads it applies no -1 check, and a key that loads nothing
        /// simply does nothing.
        /// </summary>
        public static void tocarProductoPadre(Int32 _codigopadre)
        {
            try
            {
                ErpProducto prodPadre = new ErpProducto();

                if (prodPadre.LoadByPrimaryKey(_codigopadre))
                {
                    // le metemos la fecha de hoy
                    prodPadre.ProductoFechaMod = DateTime.Now.ToString();
                    prodPadre.Save();

                    // introducimos nuevo camplo de tabla de actualizaciones
                    ErpDemonact actSincro = new ErpDemonact();

                    actSincro.IdOpcion = 2;
                    actSincro.FechaHoraInsercion = DateTime.Now;
                    actSincro.Parametros = prodPadre.ProductoId.ToString();
                    actSincro.Procesado = false;

                    actSincro.Save();
                }

                //fin    

            }
            catch
            {

            }

        }

        #endregion
        #region Productos 
        /// <summary>
        /// Stamps the current date and time, as text, on the product found by exact code and saves
        /// it; unlike tocarProductoPadre it queues no record and has no try/catch, so database
        /// errors reach the caller.
        /// </summary>
        public static void tocarProducto(String _codigoProducto)
        {
            ErpProducto tmpprod = new ErpProducto();
            tmpprod.Query.Where(
                    tmpprod.Query.ProductoCodigo.Equal(_codigoProducto)
                );
            // When no product has the code, nothing is saved.
            if (tmpprod.Query.Load())
            {
                // le metemos la fecha de hoy
                tmpprod.ProductoFechaMod = DateTime.Now.ToString();
                tmpprod.Save();
            }
        }
        /// <summary>
        /// Same stamping as the string overload, but finds the product by primary key.
        /// </summary>
        public static void tocarProducto(Int32 _productoId)
        {
            ErpProducto tmpprod = new ErpProducto();
            if (tmpprod.LoadByPrimaryKey(_productoId))
            {
                // le metemos la fecha de hoy
                tmpprod.ProductoFechaMod = DateTime.Now.ToString();
                tmpprod.Save();
            }
        }

        #endregion






        /// <summary>
        /// Reverse barcode lookup: returns the product code of the first product whose barcode
        /// matches by LIKE, or an empty string.
        /// </summary>
        public static String dameCodigoDeCodigoDeBarras(string _codBarras)
        {
            ErpProductoCollection col = new ErpProductoCollection();
            col.Query.Where(col.Query.ProductoCodigoBarras.Like(_codBarras));
            col.Query.Load();

            if (col.Count > 0)
                return col[0].ProductoCodigo;
            else
                return "";
        }

        /// <summary>
        /// Returns the barcode of the first product whose code matches by LIKE, or an empty string
        /// when none matches; a matched product with no barcode returns whatever the entity
        /// property holds.
        /// </summary>
        public static String dameCodigoDeBarras(string _codProducto)
        {
            ErpProductoCollection col = new ErpProductoCollection();
            col.Query.Where(col.Query.ProductoCodigo.Like(_codProducto));
            col.Query.Load();

            if (col.Count > 0)
                return col[0].ProductoCodigoBarras;
            else
                return "";
        }

        /// <summary>
        /// Returns the purchase-blocked flag of the first matching product, treating null and no
        /// match as not blocked.
        /// </summary>
        public static bool bloqueadoCompra(string _codProducto)
        {
            ErpProductoCollection col = new ErpProductoCollection();
            col.Query.Where(col.Query.ProductoCodigo.Like(_codProducto));
            col.Query.Load();

            if (col.Count > 0)
                return col[0].ProductoBloqueadoCompra.GetValueOrDefault(false);
            else
                return false;
        }

        public static void actualizaDisponibleParaVenta(decimal cantidadARestarOSumar, String codigoProducto)
        {
        }

        /// <summary>
        /// Recomputes either margins from prices or prices from margins for the first product
        /// matching the code, saves it and returns true; returns false only when no product
        /// matches. ProductoFijarPrecioVenta, defaulting to 1 when null, chooses the direction, and
        /// margensobrecompra chooses between margin over cost and margin over sale price.
        /// </summary>
        public static bool actualizarPreciosVenta(string _codproducto, bool margensobrecompra, int decimalesprecioventa)
        {
            // Margin written into all six slots when the cost is zero or negative, so that any
            // sale price passes as profitable.
            int maxmargen = 9999;
            ErpProductoCollection col = new ErpProductoCollection();
            col.Query.Where(col.Query.ProductoCodigo.Like(_codproducto));            
            col.Query.Load();

            if (col.Count > 0)
            {
                // Value 1 (or null) keeps the stored sale prices and derives the six margins from
                // them; any other value keeps the margins and derives the prices.
                if (col[0].ProductoFijarPrecioVenta.GetValueOrDefault(1) == 1)
                {

                // Margin over cost, as a percentage of the purchase price: cost 80 and price 100
                // give (100-80)/80*100 = 25.00.
                if (margensobrecompra)
                {
                    // GetValueOrDefault makes a null cost count as 0 here, so this branch also
                    // covers products with no purchase price.
                    if (col[0].ProductoPrecioCompraSinIva.GetValueOrDefault() <= 0)
                    {
                        //cualquier precio de venta y un margen infinito
                        col[0].ProductoMargenVenta1 = maxmargen;
                        col[0].ProductoMargenVenta2 = maxmargen;
                        col[0].ProductoMargenVenta3 = maxmargen;
                        col[0].ProductoMargenVenta4 = maxmargen;
                        col[0].ProductoMargenVenta5 = maxmargen;
                        col[0].ProductoMargenVenta6 = maxmargen;
                        col.Save();
                        return true;
                    }
                    else
                    {
                        // Null sale prices are turned into 0 before the margin calculation and are
                        // saved as 0 by the col.Save below.
                        if (col[0].ProductoPrecioVenta1SinIva == null)
                            col[0].ProductoPrecioVenta1SinIva = 0;
                        if (col[0].ProductoPrecioVenta2SinIva == null)
                            col[0].ProductoPrecioVenta2SinIva = 0;
                        if (col[0].ProductoPrecioVenta3SinIva == null)
                            col[0].ProductoPrecioVenta3SinIva = 0;
                        if (col[0].ProductoPrecioVenta4SinIva == null)
                            col[0].ProductoPrecioVenta4SinIva = 0;
                        if (col[0].ProductoPrecioVenta5SinIva == null)
                            col[0].ProductoPrecioVenta5SinIva = 0;
                        if (col[0].ProductoPrecioVenta6SinIva == null)
                            col[0].ProductoPrecioVenta6SinIva = 0;

                        if (col[0].ProductoPrecioCompraSinIva == 0)
                        {
                            col[0].ProductoMargenVenta1 = 0;
                            col[0].ProductoMargenVenta2 = 0;
                            col[0].ProductoMargenVenta3 = 0;
                            col[0].ProductoMargenVenta4 = 0;
                            col[0].ProductoMargenVenta5 = 0;
                            col[0].ProductoMargenVenta6 = 0;
                        }
                        else
                        {
                            // A sale price of 0 leaves its margin unchanged in this branch; a
                            // nonzero one gets the markup rounded to 2 decimals, with midpoints
                            // rounded to even by Math.Round.
                            if (col[0].ProductoPrecioVenta1SinIva != 0)
                                col[0].ProductoMargenVenta1 = Math.Round(((col[0].ProductoPrecioVenta1SinIva - col[0].ProductoPrecioCompraSinIva) / col[0].ProductoPrecioCompraSinIva).Value * 100, 2);

                            if (col[0].ProductoPrecioVenta2SinIva != 0)
                                col[0].ProductoMargenVenta2 = Math.Round(((col[0].ProductoPrecioVenta2SinIva - col[0].ProductoPrecioCompraSinIva) / col[0].ProductoPrecioCompraSinIva).Value * 100, 2);

                            if (col[0].ProductoPrecioVenta3SinIva != 0)
                                col[0].ProductoMargenVenta3 = Math.Round(((col[0].ProductoPrecioVenta3SinIva - col[0].ProductoPrecioCompraSinIva) / col[0].ProductoPrecioCompraSinIva).Value * 100, 2);

                            if (col[0].ProductoPrecioVenta4SinIva != 0)
                                col[0].ProductoMargenVenta4 = Math.Round(((col[0].ProductoPrecioVenta4SinIva - col[0].ProductoPrecioCompraSinIva) / col[0].ProductoPrecioCompraSinIva).Value * 100, 2);

                            if (col[0].ProductoPrecioVenta5SinIva != 0)
                                col[0].ProductoMargenVenta5 = Math.Round(((col[0].ProductoPrecioVenta5SinIva - col[0].ProductoPrecioCompraSinIva) / col[0].ProductoPrecioCompraSinIva).Value * 100, 2);

                            if (col[0].ProductoPrecioVenta6SinIva != 0)
                                col[0].ProductoMargenVenta6 = Math.Round(((col[0].ProductoPrecioVenta6SinIva - col[0].ProductoPrecioCompraSinIva) / col[0].ProductoPrecioCompraSinIva).Value * 100, 2);
                        }

                        // Saving through the collection writes every changed field of the row,
                        // including any prices set to 0 above; ProductoPrecioModifica is not
                        // touched on this path.
                        col.Save();
                        return true;
                    }
                }
                else
                {

                    // Margin over sale price, as a share of the sale price: cost 80 and price 100
                    // give (100-80)/100*100 = 20.00; a zero or null price sets its margin to 0,
                    // and a null cost counts as 0, giving 100.
                    if (col[0].ProductoPrecioVenta1SinIva.GetValueOrDefault() == 0)
                        col[0].ProductoMargenVenta1 =  0;                    
                    else
                        col[0].ProductoMargenVenta1 = Math.Round(((col[0].ProductoPrecioVenta1SinIva.GetValueOrDefault() - col[0].ProductoPrecioCompraSinIva.GetValueOrDefault()) / col[0].ProductoPrecioVenta1SinIva.GetValueOrDefault()) * 100, 2);

                    if (col[0].ProductoPrecioVenta2SinIva.GetValueOrDefault() == 0)
                        col[0].ProductoMargenVenta2 = 0;
                    else
                        col[0].ProductoMargenVenta2 = Math.Round(((col[0].ProductoPrecioVenta2SinIva.GetValueOrDefault() - col[0].ProductoPrecioCompraSinIva.GetValueOrDefault()) / col[0].ProductoPrecioVenta2SinIva.GetValueOrDefault()) * 100, 2);

                    if (col[0].ProductoPrecioVenta3SinIva.GetValueOrDefault() == 0)
                        col[0].ProductoMargenVenta3 = 0;
                    else
                        col[0].ProductoMargenVenta3 = Math.Round(((col[0].ProductoPrecioVenta3SinIva.GetValueOrDefault() - col[0].ProductoPrecioCompraSinIva.GetValueOrDefault()) / col[0].ProductoPrecioVenta3SinIva.GetValueOrDefault()) * 100, 2);

                    if (col[0].ProductoPrecioVenta4SinIva.GetValueOrDefault() == 0)
                        col[0].ProductoMargenVenta4 = 0;
                    else
                        col[0].ProductoMargenVenta4 = Math.Round(((col[0].ProductoPrecioVenta4SinIva.GetValueOrDefault() - col[0].ProductoPrecioCompraSinIva.GetValueOrDefault()) / col[0].ProductoPrecioVenta4SinIva.GetValueOrDefault()) * 100, 2);

                    if (col[0].ProductoPrecioVenta5SinIva.GetValueOrDefault() == 0)
                        col[0].ProductoMargenVenta5 = 0;
                    else
                        col[0].ProductoMargenVenta5 = Math.Round(((col[0].ProductoPrecioVenta5SinIva.GetValueOrDefault() - col[0].ProductoPrecioCompraSinIva.GetValueOrDefault()) / col[0].ProductoPrecioVenta5SinIva.GetValueOrDefault()) * 100, 2);

                    if (col[0].ProductoPrecioVenta6SinIva.GetValueOrDefault() == 0)
                        col[0].ProductoMargenVenta6 = 0;
                    else
                        col[0].ProductoMargenVenta6 = Math.Round(((col[0].ProductoPrecioVenta6SinIva.GetValueOrDefault() - col[0].ProductoPrecioCompraSinIva.GetValueOrDefault()) / col[0].ProductoPrecioVenta6SinIva.GetValueOrDefault()) * 100, 2);

                    col.Save();
                    return true;
                }
                }
                else
                {

                    // Price from margin over cost: the net price is cost*(1+margin/100), then the
                    // gross price adds ProductoPorcIvaVenta the same way; cost 80, margin 25 and
                    // tax 21 give 100 net and 121 gross.
                    if (margensobrecompra)
                    {
                        if (col[0].ProductoPrecioVenta1SinIva != 0)
                        {
                            // The != 0 test on a nullable value is also true for null, so a price
                            // slot is only skipped when it holds exactly 0; both results are
                            // rounded to decimalesprecioventa places.
                            col[0].ProductoPrecioVenta1SinIva = Math.Round((col[0].ProductoPrecioCompraSinIva.GetValueOrDefault(0) * (1 + col[0].ProductoMargenVenta1.GetValueOrDefault(0) / 100)), decimalesprecioventa);
                            // The gross price is built from the net price just rounded on the
                            // previous line, so rounding is applied twice in sequence.
                            col[0].ProductoPrecioVenta1 = Math.Round((col[0].ProductoPrecioVenta1SinIva.GetValueOrDefault(0) * (1 + col[0].ProductoPorcIvaVenta.GetValueOrDefault() / 100)), decimalesprecioventa);

                        }
                        if (col[0].ProductoPrecioVenta2SinIva != 0)
                        {
                            col[0].ProductoPrecioVenta2SinIva = Math.Round((col[0].ProductoPrecioCompraSinIva.GetValueOrDefault(0) * (1 + col[0].ProductoMargenVenta2.GetValueOrDefault(0) / 100)), decimalesprecioventa);
                            col[0].ProductoPrecioVenta2 = Math.Round((col[0].ProductoPrecioVenta2SinIva.GetValueOrDefault(0) * (1 + col[0].ProductoPorcIvaVenta.GetValueOrDefault() / 100)), decimalesprecioventa);
                        }
                        if (col[0].ProductoPrecioVenta3SinIva != 0)
                        {
                            col[0].ProductoPrecioVenta3SinIva = Math.Round((col[0].ProductoPrecioCompraSinIva.GetValueOrDefault(0) * (1 + col[0].ProductoMargenVenta3.GetValueOrDefault(0) / 100)), decimalesprecioventa);
                            col[0].ProductoPrecioVenta3 = Math.Round((col[0].ProductoPrecioVenta3SinIva.GetValueOrDefault(0) * (1 + col[0].ProductoPorcIvaVenta.GetValueOrDefault() / 100)), decimalesprecioventa);

                        }
                        if (col[0].ProductoPrecioVenta4SinIva != 0)
                        {
                            col[0].ProductoPrecioVenta4SinIva = Math.Round((col[0].ProductoPrecioCompraSinIva.GetValueOrDefault(0) * (1 + col[0].ProductoMargenVenta4.GetValueOrDefault(0) / 100)), decimalesprecioventa);
                            col[0].ProductoPrecioVenta4 = Math.Round((col[0].ProductoPrecioVenta4SinIva.GetValueOrDefault(0) * (1 + col[0].ProductoPorcIvaVenta.GetValueOrDefault() / 100)), decimalesprecioventa);

                        }
                        if (col[0].ProductoPrecioVenta5SinIva != 0)
                        {
                            col[0].ProductoPrecioVenta5SinIva = Math.Round((col[0].ProductoPrecioCompraSinIva.GetValueOrDefault(0) * (1 + col[0].ProductoMargenVenta5.GetValueOrDefault(0) / 100)), decimalesprecioventa);
                            col[0].ProductoPrecioVenta5 = Math.Round((col[0].ProductoPrecioVenta5SinIva.GetValueOrDefault(0) * (1 + col[0].ProductoPorcIvaVenta.GetValueOrDefault() / 100)), decimalesprecioventa);

                        }
                        if (col[0].ProductoPrecioVenta6SinIva != 0)
                        {
                            col[0].ProductoPrecioVenta6SinIva = Math.Round((col[0].ProductoPrecioCompraSinIva.GetValueOrDefault(0) * (1 + col[0].ProductoMargenVenta6.GetValueOrDefault(0) / 100)), decimalesprecioventa);
                            col[0].ProductoPrecioVenta6 = Math.Round((col[0].ProductoPrecioVenta6SinIva.GetValueOrDefault(0) * (1 + col[0].ProductoPorcIvaVenta.GetValueOrDefault() / 100)), decimalesprecioventa);

                        }

                        // Only the paths that rewrite prices set ProductoPrecioModifica; the
                        // margin-only paths above leave it unchanged.
                        col[0].ProductoPrecioModifica = DateTime.Now;
                        col.Save();
                        return true;
                    }
                    else
                    {
                        // Price from margin over sale price: the net price is cost/(1-margin/100),
                        // so cost 80 with margin 20 gives 80/0.8 = 100, and with tax 21 the gross
                        // price is 121.
                        if (col[0].ProductoPrecioVenta1SinIva != 0)
                        {
                            // A zero slot stays zero here too, and a null margin counts as 0,
                            // making the net price equal to the cost.
                            col[0].ProductoPrecioVenta1SinIva = Math.Round((col[0].ProductoPrecioCompraSinIva.GetValueOrDefault(0) / ( 1 - (col[0].ProductoMargenVenta1.GetValueOrDefault(0) / 100))), decimalesprecioventa);
                            col[0].ProductoPrecioVenta1 = Math.Round((col[0].ProductoPrecioVenta1SinIva.GetValueOrDefault(0) * (1 + col[0].ProductoPorcIvaVenta.GetValueOrDefault() / 100)), decimalesprecioventa);

                        }
                        if (col[0].ProductoPrecioVenta2SinIva != 0)
                        {
                            col[0].ProductoPrecioVenta2SinIva = Math.Round((col[0].ProductoPrecioCompraSinIva.GetValueOrDefault(0) / (1 - (col[0].ProductoMargenVenta2.GetValueOrDefault(0) / 100))), decimalesprecioventa);
                            col[0].ProductoPrecioVenta2 = Math.Round((col[0].ProductoPrecioVenta2SinIva.GetValueOrDefault(0) * (1 + col[0].ProductoPorcIvaVenta.GetValueOrDefault() / 100)), decimalesprecioventa);
                        }
                        if (col[0].ProductoPrecioVenta3SinIva != 0)
                        {
                            col[0].ProductoPrecioVenta3SinIva = Math.Round((col[0].ProductoPrecioCompraSinIva.GetValueOrDefault(0) / (1 - (col[0].ProductoMargenVenta3.GetValueOrDefault(0) / 100))), decimalesprecioventa);
                            col[0].ProductoPrecioVenta3 = Math.Round((col[0].ProductoPrecioVenta3SinIva.GetValueOrDefault(0) * (1 + col[0].ProductoPorcIvaVenta.GetValueOrDefault() / 100)), decimalesprecioventa);

                        }
                        if (col[0].ProductoPrecioVenta4SinIva != 0)
                        {
                            col[0].ProductoPrecioVenta4SinIva = Math.Round((col[0].ProductoPrecioCompraSinIva.GetValueOrDefault(0) / (1 - (col[0].ProductoMargenVenta4.GetValueOrDefault(0) / 100))), decimalesprecioventa);
                            col[0].ProductoPrecioVenta4 = Math.Round((col[0].ProductoPrecioVenta4SinIva.GetValueOrDefault(0) * (1 + col[0].ProductoPorcIvaVenta.GetValueOrDefault() / 100)), decimalesprecioventa);

                        }
                        if (col[0].ProductoPrecioVenta5SinIva != 0)
                        {
                            col[0].ProductoPrecioVenta5SinIva = Math.Round((col[0].ProductoPrecioCompraSinIva.GetValueOrDefault(0) / (1 - (col[0].ProductoMargenVenta5.GetValueOrDefault(0) / 100))), decimalesprecioventa);
                            col[0].ProductoPrecioVenta5 = Math.Round((col[0].ProductoPrecioVenta5SinIva.GetValueOrDefault(0) * (1 + col[0].ProductoPorcIvaVenta.GetValueOrDefault() / 100)), decimalesprecioventa);

                        }
                        if (col[0].ProductoPrecioVenta6SinIva != 0)
                        {
                            col[0].ProductoPrecioVenta6SinIva = Math.Round((col[0].ProductoPrecioCompraSinIva.GetValueOrDefault(0) / (1 - (col[0].ProductoMargenVenta6.GetValueOrDefault(0) / 100))), decimalesprecioventa);
                            col[0].ProductoPrecioVenta6 = Math.Round((col[0].ProductoPrecioVenta6SinIva.GetValueOrDefault(0) * (1 + col[0].ProductoPorcIvaVenta.GetValueOrDefault() / 100)), decimalesprecioventa);

                        }

                        col[0].ProductoPrecioModifica = DateTime.Now;

                        col.Save();
                        return true;
                    }
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Suggests the next unused product code that starts with _inicioCodigo, taking the highest
        /// existing code under that prefix, adding 1 to its numeric tail and zero-padding the
        /// number so prefix plus number fill longitudCodigo characters.
        /// </summary>
        public static String nuevocodigoproducto(string _inicioCodigo, int longitudCodigo)
        {
            ErpProductoCollection col = new ErpProductoCollection();
            // The trailing % turns the prefix into a starts-with pattern; wildcard characters
            // inside the prefix itself also act as wildcards.
            col.Query.Where(col.Query.ProductoCodigo.Like(_inicioCodigo + "%"));
            // Ordering is descending on the text of the code, so col[0] is the greatest code in
            // string order, not necessarily the greatest number.
            col.Query.OrderBy("Producto_Codigo", EntitySpaces.Interfaces.esOrderByDirection.Descending);
            string _utimoCodigo = "";
            

            if (col.Query.Load())
            {
                // What follows the prefix is the part to increment; for prefix "AB" and last code
                // "AB0041" it is "0041".
                _utimoCodigo = col[0].ProductoCodigo.Substring(_inicioCodigo.Length);

                if (_utimoCodigo.Length > 0)
                {
                    int _tmpUtimoCodigo = 0;
                    // A numeric tail continues from its value: "0041" parses to 41, the first
                    // candidate is 42, and with longitudCodigo 6 it becomes "AB" +
                    // "42".PadLeft(4,'0') = "AB0042".
                    if (Int32.TryParse(_utimoCodigo, out _tmpUtimoCodigo))
                    {
                        string _codigosug;
						
                        // Each candidate is checked against the database and the number keeps
                        // rising until a free code is found, so gaps and taken numbers are stepped
                        // over.
                        do
                        {
                            _tmpUtimoCodigo++;
							// When longitudCodigo is shorter than the prefix no padding is
							// applied; PadLeft never shortens, so numbers longer than the room
							// left are kept in full.
							if (longitudCodigo < _inicioCodigo.Length)
                            _codigosug = _inicioCodigo + _tmpUtimoCodigo.ToString();
						else
                            _codigosug = _inicioCodigo + _tmpUtimoCodigo.ToString().PadLeft(longitudCodigo - _inicioCodigo.Length, '0');
						
                        } while (!compruebaCodigoNoExiste(_codigosug));

                        return _codigosug;
                    }
                    else
                    {
                        // A non-numeric tail, such as "AB-X", is not used; numbering restarts at 1
                        // and the existence check finds the first free value.
                        _tmpUtimoCodigo = 0;
						
                        string _codigosug;
                        do
                        {
                            _tmpUtimoCodigo++;
							if (longitudCodigo < _inicioCodigo.Length)
                            _codigosug = _inicioCodigo + _tmpUtimoCodigo.ToString();
						else
                            _codigosug = _inicioCodigo + _tmpUtimoCodigo.ToString().PadLeft(longitudCodigo - _inicioCodigo.Length, '0');
						
                        } while (!compruebaCodigoNoExiste(_codigosug));

                        return _codigosug;
                    }

                }
                else
                {
                    // The greatest match equals the prefix itself, leaving an empty tail, so
                    // numbering starts at 1 as well.
                    int _tmpUtimoCodigo = 0;
						
                    string _codigosug;
                        do
                        {
                            _tmpUtimoCodigo++;
							if (longitudCodigo < _inicioCodigo.Length)
                            _codigosug = _inicioCodigo + _tmpUtimoCodigo.ToString();
						else
                            _codigosug = _inicioCodigo + _tmpUtimoCodigo.ToString().PadLeft(longitudCodigo - _inicioCodigo.Length, '0');
						
                        } while (!compruebaCodigoNoExiste(_codigosug));

                        return _codigosug;
                }
            }
            else
            {
                // No code starts with the prefix yet: the first candidate is the prefix plus 1,
                // padded, for example "AB0001" when longitudCodigo is 6.
                int _tmpUtimoCodigo = 0;

                string _codigosug;
                do
                {
                    _tmpUtimoCodigo++;
					if (longitudCodigo < _inicioCodigo.Length)
                            _codigosug = _inicioCodigo + _tmpUtimoCodigo.ToString();
						else
                            _codigosug = _inicioCodigo + _tmpUtimoCodigo.ToString().PadLeft(longitudCodigo - _inicioCodigo.Length, '0');
					
                } while (!compruebaCodigoNoExiste(_codigosug));

                    return _codigosug;
            }
        }

        /// <summary>
        /// Barcode counterpart of nuevocodigoproducto: the same prefix search, descending text
        /// ordering, numeric-tail increment, padding rules and retry loop, but on
        /// ProductoCodigoBarras and checked with compruebaCodigoBarrasNoExiste.
        /// </summary>
        public static String nuevocodigobarrasprefijo(string _inicioCodigo, int longitudCodigo)
        {
            ErpProductoCollection col = new ErpProductoCollection();
            col.Query.Where(col.Query.ProductoCodigoBarras.Like(_inicioCodigo + "%"));
            col.Query.OrderBy("producto_codigoBarras", EntitySpaces.Interfaces.esOrderByDirection.Descending);
            string _utimoCodigo = "";


            if (col.Query.Load())
            {
                // For prefix "84" and greatest barcode "840099" the tail is "0099"; the next
                // candidate is 100, padded to "840100" when longitudCodigo is 6.
                _utimoCodigo = col[0].ProductoCodigoBarras.Substring(_inicioCodigo.Length);

                if (_utimoCodigo.Length > 0)
                {
                    int _tmpUtimoCodigo = 0;
                    if (Int32.TryParse(_utimoCodigo, out _tmpUtimoCodigo))
                    {
                        string _codigosug;

                        do
                        {
                            _tmpUtimoCodigo++;
                            if (longitudCodigo < _inicioCodigo.Length)
                                _codigosug = _inicioCodigo + _tmpUtimoCodigo.ToString();
                            else
                                _codigosug = _inicioCodigo + _tmpUtimoCodigo.ToString().PadLeft(longitudCodigo - _inicioCodigo.Length, '0');

                        } while (!compruebaCodigoBarrasNoExiste(_codigosug));

                        return _codigosug;
                    }
                    else
                    {
                        _tmpUtimoCodigo = 0;

                        string _codigosug;
                        do
                        {
                            _tmpUtimoCodigo++;
                            if (longitudCodigo < _inicioCodigo.Length)
                                _codigosug = _inicioCodigo + _tmpUtimoCodigo.ToString();
                            else
                                _codigosug = _inicioCodigo + _tmpUtimoCodigo.ToString().PadLeft(longitudCodigo - _inicioCodigo.Length, '0');

                        } while (!compruebaCodigoBarrasNoExiste(_codigosug));

                        return _codigosug;
                    }

                }
                else
                {
                    int _tmpUtimoCodigo = 0;

                    string _codigosug;
                    do
                    {
                        _tmpUtimoCodigo++;
                        if (longitudCodigo < _inicioCodigo.Length)
                            _codigosug = _inicioCodigo + _tmpUtimoCodigo.ToString();
                        else
                            _codigosug = _inicioCodigo + _tmpUtimoCodigo.ToString().PadLeft(longitudCodigo - _inicioCodigo.Length, '0');

                    } while (!compruebaCodigoBarrasNoExiste(_codigosug));

                    return _codigosug;
                }
            }
            else
            {
                int _tmpUtimoCodigo = 0;

                string _codigosug;
                do
                {
                    _tmpUtimoCodigo++;
                    if (longitudCodigo < _inicioCodigo.Length)
                        _codigosug = _inicioCodigo + _tmpUtimoCodigo.ToString();
                    else
                        _codigosug = _inicioCodigo + _tmpUtimoCodigo.ToString().PadLeft(longitudCodigo - _inicioCodigo.Length, '0');

                } while (!compruebaCodigoBarrasNoExiste(_codigosug));

                return _codigosug;
            }
        }

        /// <summary>
        /// Returns true when no product code matches the proposal; nuevocodigoproducto calls it
        /// once per candidate, so every loop step costs one query.
        /// </summary>
        public static bool compruebaCodigoNoExiste(string codigopropuesto)
        {
            ErpProductoCollection col = new ErpProductoCollection();
            col.Query.Where(col.Query.ProductoCodigo.Like(codigopropuesto));

            // col.Query has already created the query field on the line above, so reading the
            // field directly here runs that same filtered query.
            if (!col.query.Load())
                return true;
            else
                return false;

        }

        /// <summary>
        /// Returns true when no product barcode matches the proposal, matched with LIKE like the
        /// generator that calls it.
        /// </summary>
        public static bool compruebaCodigoBarrasNoExiste(string codigopropuesto)
        {
            ErpProductoCollection col = new ErpProductoCollection();
            col.Query.Where(col.Query.ProductoCodigoBarras.Like(codigopropuesto));

            if (!col.query.Load())
                return true;
            else
                return false;

        }

        /// <summary>
        /// Devuelve cierto si existe un producto con ese codigo.
        /// </summary>
        /// <param name="codigopropuesto"></param>
        /// <returns></returns>
        public static bool ExisteCodigoProducto(string codigopropuesto)
        {
            // Exact inverse of compruebaCodigoNoExiste: the same LIKE query, with the result
            // negated.
            ErpProductoCollection col = new ErpProductoCollection();
            col.Query.Where(col.Query.ProductoCodigo.Like(codigopropuesto));

            if (col.query.Load())
                return true;
            else
                return false;
        }

        //actualizar codigo de barras a nivel donotnetprogram
        public static void actualizaCodigoDeBarras(string codbarras, string codproducto)
        {
            // Overwrites the barcode of the first product whose code matches by LIKE and saves it;
            // when nothing matches, nothing is written, and the new barcode is not checked against
            // other products.
            ErpProductoCollection col = new ErpProductoCollection();
            col.Query.Where(col.Query.ProductoCodigo.Like(codproducto));
            col.Query.Load();

            if (col.Count > 0)
            {
                col[0].ProductoCodigoBarras = codbarras;
                col.Save();
            }
        }
       

        #region CUSTOM ESTADISTICAS


        /// <summary>
        /// Loads into this collection the products with stock that have had no sale and no purchase
        /// since fecha_inicial, through raw SQL; returns the result of EntitySpaces' Load.
        /// </summary>
        public bool CustomCargarInmovilizados(String fecha_inicial) {
            String buscar = "";

            // {0} is an EntitySpaces parameter slot filled with fecha_inicial, not string
            // formatting; a null last-sale or last-purchase date counts as old enough, the stock
            // comes from the view row whose acumulado_codAlmacen is '-1', and type 'Z' and
            // deactivated products are left out.
            buscar = "select erp_producto.* from erp_producto " +
                     "left join  vista_productos_con_stock on vista_productos_con_stock.producto_codigo = erp_producto.producto_codigo AND  acumulado_codAlmacen ='-1'   " +
                     "where ( ERP_PRODUCTO.producto_ultimaventa is null or ERP_PRODUCTO.producto_ultimaventa < {0}) and  " +
                     "(ERP_PRODUCTO.producto_ultimacompra IS  NULL  OR ERP_PRODUCTO.producto_ultimacompra < {0})  and ISNULL(acumulado_stockReal,0) > 0 and " +
                     "erp_producto.producto_codTipo <> 'Z' AND erp_producto.producto_desactivado = 0 ";

            // Only erp_producto columns are selected, so the rows fit the entity; GetAllColumns
            // can then list them.
            return base.Load(EntitySpaces.Interfaces.esQueryType.SQL, buscar, fecha_inicial);
        }
        
        /// <summary>
        /// Loads rows from erp_vista_estadisticas_anuales for warehouse alm and the product codes
        /// in list, ordered by product code; the list must not be empty because its last element is
        /// read directly.
        /// </summary>
        public bool CustomCargarEstadisticasAnuales(List<String> list,String alm)
        {
            String buscar = "";
            List<object> parametros = new List<object>();
            parametros.Add(alm);

           buscar = "select * from erp_vista_estadisticas_anuales where acumulado_codalmacen = {0} and ";

            buscar += "  producto_codigo  in (";
            // Each placeholder number is taken from parametros.Count before the value is added, so
            // {n} always points at the value stored at index n; {0} is the warehouse.
            for (int i = 0; i < list.Count ; i++)
            {
                buscar += "{" + parametros.Count + "},";
                parametros.Add(list[i]);

            }
            // The IN list is closed with one more placeholder, bound on the next line to the last
            // code in the list.
            buscar += "{" + parametros.Count + "})  " +
                    " ORDER BY producto_codigo ";
            parametros.Add(list[list.Count - 1]);

            return base.Load(EntitySpaces.Interfaces.esQueryType.SQL, buscar, parametros.ToArray());
        }

        #endregion



        #region IEnumerator<ErpProducto> Members


        /// <summary>
        /// Copies the collection's entities, in enumeration order, into a new
        /// List&lt;ErpProducto&gt;; later changes to the list do not add or remove collection
        /// members, though the entity objects are shared.
        /// </summary>
        public static implicit operator List<ErpProducto>(ErpProductoCollection coll)
        {
            List<ErpProducto> list = new List<ErpProducto>();

            foreach (ErpProducto emp in (IEnumerable<ErpProducto>)coll)
            {
                list.Add(emp);
            }

            return list;
        }

        #endregion



	/// <summary>
	/// Supplies EntitySpaces with the ErpProducto column and table metadata, which GetAllColumns
	/// reads through es.Meta.
	/// </summary>
	protected override IMetadata Meta
        {
	        get { return ErpProductoMetadata.Meta(); }
		}	

		/// <summary>
		/// EntitySpaces obtains the query through this override; it builds and initialises the same
		/// shared query that the Query property hands out.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
            if (this.query == null)
            {
			    this.query = new ErpProductoQuery();
			    this.InitQuery(query);
            }
            return this.query;
		}		

		/// <summary>
		/// Called by EntitySpaces for each loaded DataRow, so each row becomes an ErpProducto bound
		/// to it.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpProducto(row);
		}

		/// <summary>
		/// Used when EntitySpaces needs a new blank entity, for example from AddNewEntity in
		/// AddNew.
		/// </summary>
		protected override esEntity CreateEntity()
		{
			return new ErpProducto();
		}		
		
	
		#region Query Logic
		
		/// <summary>
		/// Creates and initialises the query on first access and returns the same object
		/// afterwards, so conditions added through different calls apply to one query.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpProductoQuery Query
		{
			get
			{
                if (this.query == null)
                {
				    this.query = new ErpProductoQuery();
                    this.InitQuery(query);
                }
				return this.query;
			}
		}
		
		
        /// <summary>
        /// Drops the current query so the next access to Query or GetDynamicQuery builds a fresh
        /// one with no conditions.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }
		
		
		/// <summary>
		/// Adopts a query built elsewhere: it replaces the stored query, runs InitQuery on it so it
		/// is tied to this collection, and only then loads, returning the Load result.
		/// </summary>
		public bool Load(ErpProductoQuery query)
		{
			this.query = query;
            this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		
		#region IEnumerable<ErpProducto> Members
		
		/// <summary>
		/// Typed enumeration over the base collection's non-generic enumerator, yielding each item
		/// in the same order.
		/// </summary>
		IEnumerator<ErpProducto> IEnumerable<ErpProducto>.GetEnumerator()
		{	
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
                // The as cast yields null for any item that is not an ErpProducto instead of
                // throwing.
                yield return iterator.Current as ErpProducto;
			}			
		}
		
		#endregion
		
		#region Dynamic Query Methods

		/// <summary>
		/// Adds a new entity to the ErpProductoCollection collection.
		/// </summary>
		/// <remarks>Added by Entity Spaces Wizard.</remarks>
		public ErpProducto AddNew()
		{
			// AddNewEntity creates the row through CreateEntity; the cast gives callers the typed
			// entity to fill before saving.
			ErpProducto entity = this.AddNewEntity() as ErpProducto;
			
			return entity;
		}

		
        /// <summary>
        /// Finds a collection entity using a primary key value
        /// </summary>
        /// <remarks>Added by Entity Spaces Wizard.</remarks>
		public ErpProducto FindByPrimaryKey(Int32 productoId)
		{
			// Boxes the key and uses the base lookup, which searches only entities already loaded
			// in this collection; a key with no entity here returns null.
			return this.FindByPrimaryKey((object)productoId) as ErpProducto;
		}
		#endregion		
		
	}
}
