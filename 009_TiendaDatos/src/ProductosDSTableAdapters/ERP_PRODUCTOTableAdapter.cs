/*
 * Prepares, without running anything, the fixed set of SQL commands a table adapter uses against
 * the ERP_PRODUCTO table. InitCommandCollection fills a 21-slot SqlCommand array. Slot 0 reads
 * every product row through the adapter's own Connection property. Slots 1 to 4 return single
 * COUNT(*) values. Slots 5 to 18 and 20 return product rows filtered by warehouse movements, free
 * text, barcode, code, family, id or blocked flags, and slot 19 calls a stored procedure. Every
 * parameter is created with a null Value, so callers must set values before executing, and the
 * array exists only once this method has run.
 */
namespace TiendaDatos.ProductosDSTableAdapters {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Data;
    using System.Data.SqlClient;
    using TiendaComun;
    using BusinessObjects;
    using Microsoft.Practices.EnterpriseLibrary.Data;


    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class ERP_PRODUCTOTableAdapter : global::System.ComponentModel.Component {
        #region ComandoCollection
/// <summary>
/// Builds the whole array in one pass and replaces any earlier one, because the field is reassigned
/// rather than extended. Positions are fixed, and each command is reached only by its index.
/// Inserting, removing or reordering entries shifts every later index, so any code that picks a
/// command by number has to move with it. Slots 1 to 20 each get a new SqlConnection built from
/// TiendaComun.EmpresaData.CadenaConexion as it reads when this method runs, and those connection
/// objects keep that string from then on.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // Length 21 matches indices 0 to 20 filled below. Adding a slot 21 without enlarging
            // this allocation throws IndexOutOfRangeException when the method runs, before any
            // query is sent.
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[21];
            // Slot 0 is the base select: the whole table with no filter and no parameters, so it
            // can run as soon as its connection is usable.
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            // This is the only command that takes the adapter's Connection property rather than
            // creating its own connection. It therefore runs on whatever connection that property
            // returns at the moment this method is called.
            this._commandCollection[0].Connection = this.Connection;
            // With no WHERE clause this returns every product row. Its column list is the widest
            // in the array and includes producto_desc_larga and producto_imagen, which slots 5 and
            // 6 do not read. The verbatim string keeps its line breaks and padding, and SQL Server
            // treats them as plain whitespace, so re-indenting the text does not change the query.
            this._commandCollection[0].CommandText = @"SELECT        producto_id, producto_codigo, producto_fCreacion, producto_marca_fk, producto_descripcion, producto_desc_corta, producto_desc_larga, producto_RowVersion, 
                         producto_caduca, producto_lote, producto_tallaColor, producto_userAlta, producto_userMod, producto_FechaMod, producto_familia_fk, producto_imagen, 
                         producto_garantia, producto_codTipo, producto_similar, producto_valoracionStock, producto_precioModifica, producto_bloqueadoVenta, producto_bloqueadoCompra, 
                         producto_codigoBarras, producto_codIvaVenta, producto_codIvaCompra, producto_controlaSerie, producto_identificaCliente, producto_codproveedor, 
                         producto_seccion, producto_zona, producto_porcIvaVenta, producto_precioVenta1, producto_PrecioCompra, producto_porcIvaCompra, producto_stockMinimo, 
                         producto_stockMaximo, producto_precioVenta2, producto_precioVenta3, producto_precioVenta1SinIva, producto_precioVenta2SinIva, producto_precioVenta3SinIva, 
                         producto_PrecioCompraSinIva, producto_margenVenta1, producto_margenVenta2, producto_margenVenta3, producto_lotepedido, producto_agente1_fk, 
                         producto_agente2_fk, producto_agente3_fk, producto_coms1, producto_coms2, producto_coms3, producto_precioVenta4, producto_precioVenta5, 
                         producto_precioVenta4SinIva, producto_precioVenta6, producto_precioVenta5SinIva, producto_precioVenta6SinIva, producto_margenVenta4, 
                         producto_margenVenta5, producto_margenVenta6, producto_refproveedor, producto_ultimacompra, producto_ultimaventa, producto_codseccion, 
                         producto_relacionpadre, producto_relacionunidad, producto_puntopedido, producto_color_codigo, producto_dimension_ancho, producto_dimension_largo, 
                         producto_dimension_alto, producto_peso, producto_esFabricado, producto_formatoCompra, producto_formatoCompraEquivalenciaUnidades, producto_orden, 
                         producto_formato_presentacion, producto_fijar_precio_venta, producto_stock_disponible_para_venta, producto_pvpr, producto_en_liquidacion, 
                         producto_aprovisionamiento, producto_publicarEnWeb, producto_descripcionTicket, producto_visibleIndividualmente, producto_productosAsociados, 
                         producto_unidadDeMedida, producto_cantidadDeUnidadDeMedida, producto_precioOfertaSinIva, producto_precioOfertaConIva, producto_ofertaDesde, 
                         producto_ofertaHasta, producto_imagenes, producto_padreId, producto_declinacion, producto_ordenHijo, producto_desactivado
FROM            ERP_PRODUCTO";
            // Text means the string is sent to the server as a SQL batch rather than looked up as
            // a procedure name. Slot 19 is the only one set differently.
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // Slot 1 and the next three slots are scalar counts. Each returns exactly one row with
            // one integer column, even when nothing matches.
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            // From this slot on, each command owns a separate SqlConnection object. Nothing in
            // this method opens, closes or disposes them, so that is left to whatever executes the
            // command.
            this._commandCollection[1].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // Counts products that reference one agent in any of the three agent columns. The
            // single @agente value is compared with all three, and COUNT(*) counts rows, not
            // matches. A product with agente1 = 7 and agente3 = 7 therefore adds 1, not 2, when
            // @agente is 7. With no matching rows the result is 0, not NULL.
            this._commandCollection[1].CommandText = @"SELECT COUNT(*) FROM ERP_PRODUCTO
where producto_agente1_fk=@agente or producto_agente2_fk=@agente or producto_agente3_fk=@agente";
            // Plain text again; the parameter below is bound by name through its @ prefix, so its
            // position in the SQL does not matter.
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // Int with size 4 matches a 4-byte integer column. The source column only matters when
            // a data adapter maps row values into the parameter; for a direct scalar call the
            // caller assigns Value. If Value is left null the parameter is not sent at all, and
            // SQL Server rejects the query as missing a parameter. DBNull.Value is what sends SQL
            // NULL.
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@agente", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "producto_agente1_fk", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Slot 2 needs three string parameters, and all three must be set before execution.
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // Counts rows whose code equals @codigo and also lies between @codini and @codfin,
            // both bounds inclusive. Example: with bounds 'A100' and 'A199', @codigo 'A150'
            // returns how many rows hold exactly that code, while @codigo 'B001' returns 0 because
            // it lies outside the range. The comparisons follow the column's collation, so they
            // are text comparisons, not numeric ones: '10' sorts before '9'.
            this._commandCollection[2].CommandText = @"SELECT COUNT(*) FROM ERP_PRODUCTO
where (producto_codigo>=@codini and producto_codigo<=@codfin) and producto_codigo=@codigo";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // NVarChar with size 50. A longer string is cut to its first 50 characters before
            // sending, because an explicit Size truncates the value. A 60-character code is
            // therefore compared using only its first 50 characters.
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@codini", global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "producto_codigo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // The upper bound uses the same type and size as the lower one; if @codfin sorts
            // before @codini, the range is empty and the count is 0.
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@codfin", global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "producto_codigo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // The exact code being checked. A NULL here makes the equality unknown for every row,
            // so the count is 0.
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@codigo", global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "producto_codigo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Slot 3 counts products by section.
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // Integer equality on producto_seccion. The result column is aliased Expr1, which has
            // no effect when only the first column of the first row is read.
            this._commandCollection[3].CommandText = @"SELECT     COUNT(*) AS Expr1
FROM         ERP_PRODUCTO
WHERE     (producto_seccion = @seccion)";
            // Text batch with one integer parameter.
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            // Int parameter. Passing DBNull.Value counts nothing, because with ANSI_NULLS on,
            // which SqlClient connections use by default, = NULL is never true, so products with
            // no section are never counted this way.
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@seccion", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "producto_seccion", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Slot 4 repeats the count pattern for zones.
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // Counts products whose producto_zona equals the parameter; a zone no product uses
            // gives 0.
            this._commandCollection[4].CommandText = @"SELECT COUNT(*) FROM ERP_PRODUCTO
WHERE producto_zona=@zona";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            // Integer zone parameter, size 4, input only, null Value until the caller sets one.
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@zona", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "producto_zona", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Slot 5 is the first row-returning query with its own connection.
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // Returns products that have at least one movement in the given warehouse, joined on
            // product code. The inner join drops products with no movement there. A product with
            // many movements would appear once per movement, and DISTINCT folds those identical
            // rows into one. Expr1 to Expr3 are constant empty strings and Expr4 is a constant
            // NULL, so this query reads no description, short description, long description or
            // image columns from the product table.
            this._commandCollection[5].CommandText = @"SELECT DISTINCT 
                         ERP_PRODUCTO.producto_id, ERP_PRODUCTO.producto_codigo, ERP_PRODUCTO.producto_fCreacion, ERP_PRODUCTO.producto_porcIvaVenta, 
                         ERP_PRODUCTO.producto_precioVenta1, ERP_PRODUCTO.producto_marca_fk, '' AS Expr1, '' AS Expr2, '' AS Expr3, ERP_PRODUCTO.producto_RowVersion, 
                         ERP_PRODUCTO.producto_caduca, ERP_PRODUCTO.producto_lote, ERP_PRODUCTO.producto_tallaColor, ERP_PRODUCTO.producto_userAlta, 
                         ERP_PRODUCTO.producto_userMod, ERP_PRODUCTO.producto_FechaMod, ERP_PRODUCTO.producto_familia_fk, ERP_PRODUCTO.producto_PrecioCompra, NULL 
                         AS Expr4, ERP_PRODUCTO.producto_garantia, ERP_PRODUCTO.producto_porcIvaCompra, ERP_PRODUCTO.producto_codTipo, 
                         ERP_PRODUCTO.producto_stockMinimo, ERP_PRODUCTO.producto_stockMaximo, ERP_PRODUCTO.producto_similar, ERP_PRODUCTO.producto_valoracionStock, 
                         ERP_PRODUCTO.producto_precioModifica, ERP_PRODUCTO.producto_bloqueadoVenta, ERP_PRODUCTO.producto_bloqueadoCompra, 
                         ERP_PRODUCTO.producto_codigoBarras, ERP_PRODUCTO.producto_precioVenta2, ERP_PRODUCTO.producto_precioVenta3, 
                         ERP_PRODUCTO.producto_precioVenta1SinIva, ERP_PRODUCTO.producto_precioVenta2SinIva, ERP_PRODUCTO.producto_precioVenta3SinIva, 
                         ERP_PRODUCTO.producto_PrecioCompraSinIva, ERP_PRODUCTO.producto_codIvaVenta, ERP_PRODUCTO.producto_codIvaCompra, 
                         ERP_PRODUCTO.producto_controlaSerie, ERP_PRODUCTO.producto_margenVenta1, ERP_PRODUCTO.producto_margenVenta2, 
                         ERP_PRODUCTO.producto_margenVenta3, ERP_PRODUCTO.producto_identificaCliente, ERP_PRODUCTO.producto_codproveedor, 
                         ERP_PRODUCTO.producto_lotepedido, ERP_PRODUCTO.producto_seccion, ERP_PRODUCTO.producto_zona, ERP_PRODUCTO.producto_agente1_fk, 
                         ERP_PRODUCTO.producto_agente3_fk, ERP_PRODUCTO.producto_agente2_fk, ERP_PRODUCTO.producto_coms1, ERP_PRODUCTO.producto_coms2, 
                         ERP_PRODUCTO.producto_coms3, ERP_PRODUCTO.producto_precioVenta4, ERP_PRODUCTO.producto_precioVenta5, ERP_PRODUCTO.producto_precioVenta6, 
                         ERP_PRODUCTO.producto_precioVenta4SinIva, ERP_PRODUCTO.producto_precioVenta6SinIva, ERP_PRODUCTO.producto_precioVenta5SinIva, 
                         ERP_PRODUCTO.producto_margenVenta4, ERP_PRODUCTO.producto_margenVenta5, ERP_PRODUCTO.producto_margenVenta6, 
                         ERP_PRODUCTO.producto_refproveedor, ERP_PRODUCTO.producto_ultimacompra, ERP_PRODUCTO.producto_ultimaventa, ERP_PRODUCTO.producto_codseccion, 
                         ERP_PRODUCTO.producto_relacionpadre, ERP_PRODUCTO.producto_relacionunidad, ERP_PRODUCTO.producto_puntopedido, 
                         ERP_PRODUCTO.producto_color_codigo, ERP_PRODUCTO.producto_dimension_ancho, ERP_PRODUCTO.producto_dimension_largo, 
                         ERP_PRODUCTO.producto_dimension_alto, ERP_PRODUCTO.producto_peso, ERP_PRODUCTO.producto_esFabricado, ERP_PRODUCTO.producto_formatoCompra, 
                         ERP_PRODUCTO.producto_formatoCompraEquivalenciaUnidades, ERP_PRODUCTO.producto_orden, ERP_PRODUCTO.producto_formato_presentacion, 
                         ERP_PRODUCTO.producto_fijar_precio_venta, ERP_PRODUCTO.producto_stock_disponible_para_venta, ERP_PRODUCTO.producto_pvpr, 
                         ERP_PRODUCTO.producto_en_liquidacion, ERP_PRODUCTO.producto_aprovisionamiento, ERP_PRODUCTO.producto_publicarEnWeb, 
                         ERP_PRODUCTO.producto_descripcionTicket, ERP_PRODUCTO.producto_visibleIndividualmente, ERP_PRODUCTO.producto_productosAsociados, 
                         ERP_PRODUCTO.producto_unidadDeMedida, ERP_PRODUCTO.producto_cantidadDeUnidadDeMedida, ERP_PRODUCTO.producto_precioOfertaSinIva, 
                         ERP_PRODUCTO.producto_precioOfertaConIva, ERP_PRODUCTO.producto_ofertaDesde, ERP_PRODUCTO.producto_ofertaHasta, 
                         ERP_PRODUCTO.producto_imagenes, ERP_PRODUCTO.producto_padreId, ERP_PRODUCTO.producto_declinacion, ERP_PRODUCTO.producto_ordenHijo, 
                         ERP_PRODUCTO.producto_desactivado
FROM            ERP_PRODUCTO INNER JOIN
                         ERP_MOVIMIENTO ON ERP_PRODUCTO.producto_codigo = ERP_MOVIMIENTO.movimiento_codigoProducto
WHERE        (ERP_MOVIMIENTO.movimiento_codAlmacen = @almacen)";
            // Text batch; the warehouse code is its only input.
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            // @almacen is compared with movimiento_codAlmacen, so its source column names a
            // movement column, not a product column. Like the code parameters it is NVarChar 50,
            // and longer values are truncated.
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@almacen", global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "movimiento_codAlmacen", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Slot 6 is the broad text search.
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // Free-text search over six places: product code, description, short description,
            // barcode, supplier reference and, through the left outer join, serial numbers in
            // ERP_PRODUCTO_SERIE. The outer join keeps products that have no serial rows, and
            // those can then match only on their own columns. A product with several serials
            // yields one joined row per serial, and DISTINCT collapses them because only product
            // columns are selected. Unlike slots 0 and 7 to 18, producto_desc_larga and
            // producto_imagen are not selected.
            this._commandCollection[6].CommandText = @"SELECT DISTINCT 
                         ERP_PRODUCTO.producto_FechaMod, ERP_PRODUCTO.producto_PrecioCompra, ERP_PRODUCTO.producto_PrecioCompraSinIva, 
                         ERP_PRODUCTO.producto_RowVersion, ERP_PRODUCTO.producto_bloqueadoCompra, ERP_PRODUCTO.producto_bloqueadoVenta, 
                         ERP_PRODUCTO.producto_caduca, ERP_PRODUCTO.producto_codIvaCompra, ERP_PRODUCTO.producto_codIvaVenta, ERP_PRODUCTO.producto_codTipo, 
                         ERP_PRODUCTO.producto_codigo, ERP_PRODUCTO.producto_codigoBarras, ERP_PRODUCTO.producto_controlaSerie, ERP_PRODUCTO.producto_desc_corta, 
                         ERP_PRODUCTO.producto_descripcion, ERP_PRODUCTO.producto_fCreacion, ERP_PRODUCTO.producto_familia_fk, ERP_PRODUCTO.producto_garantia, 
                         ERP_PRODUCTO.producto_id, ERP_PRODUCTO.producto_lote, ERP_PRODUCTO.producto_marca_fk, ERP_PRODUCTO.producto_margenVenta1, 
                         ERP_PRODUCTO.producto_margenVenta2, ERP_PRODUCTO.producto_margenVenta3, ERP_PRODUCTO.producto_porcIvaCompra, 
                         ERP_PRODUCTO.producto_porcIvaVenta, ERP_PRODUCTO.producto_precioModifica, ERP_PRODUCTO.producto_precioVenta1, 
                         ERP_PRODUCTO.producto_precioVenta1SinIva, ERP_PRODUCTO.producto_precioVenta2, ERP_PRODUCTO.producto_precioVenta2SinIva, 
                         ERP_PRODUCTO.producto_precioVenta3, ERP_PRODUCTO.producto_precioVenta3SinIva, ERP_PRODUCTO.producto_similar, 
                         ERP_PRODUCTO.producto_stockMaximo, ERP_PRODUCTO.producto_stockMinimo, ERP_PRODUCTO.producto_tallaColor, ERP_PRODUCTO.producto_userAlta, 
                         ERP_PRODUCTO.producto_userMod, ERP_PRODUCTO.producto_valoracionStock, ERP_PRODUCTO.producto_lotepedido, ERP_PRODUCTO.producto_codproveedor, 
                         ERP_PRODUCTO.producto_identificaCliente, ERP_PRODUCTO.producto_seccion, ERP_PRODUCTO.producto_zona, ERP_PRODUCTO.producto_agente1_fk, 
                         ERP_PRODUCTO.producto_agente2_fk, ERP_PRODUCTO.producto_agente3_fk, ERP_PRODUCTO.producto_coms1, ERP_PRODUCTO.producto_coms2, 
                         ERP_PRODUCTO.producto_coms3, ERP_PRODUCTO.producto_precioVenta4, ERP_PRODUCTO.producto_precioVenta5, ERP_PRODUCTO.producto_precioVenta6, 
                         ERP_PRODUCTO.producto_precioVenta4SinIva, ERP_PRODUCTO.producto_precioVenta5SinIva, ERP_PRODUCTO.producto_precioVenta6SinIva, 
                         ERP_PRODUCTO.producto_margenVenta4, ERP_PRODUCTO.producto_margenVenta5, ERP_PRODUCTO.producto_margenVenta6, 
                         ERP_PRODUCTO.producto_refproveedor, ERP_PRODUCTO.producto_ultimacompra, ERP_PRODUCTO.producto_ultimaventa, ERP_PRODUCTO.producto_codseccion, 
                         ERP_PRODUCTO.producto_relacionpadre, ERP_PRODUCTO.producto_relacionunidad, ERP_PRODUCTO.producto_puntopedido, 
                         ERP_PRODUCTO.producto_color_codigo, ERP_PRODUCTO.producto_dimension_ancho, ERP_PRODUCTO.producto_dimension_largo, 
                         ERP_PRODUCTO.producto_dimension_alto, ERP_PRODUCTO.producto_peso, ERP_PRODUCTO.producto_esFabricado, ERP_PRODUCTO.producto_formatoCompra, 
                         ERP_PRODUCTO.producto_formatoCompraEquivalenciaUnidades, ERP_PRODUCTO.producto_orden, ERP_PRODUCTO.producto_formato_presentacion, 
                         ERP_PRODUCTO.producto_fijar_precio_venta, ERP_PRODUCTO.producto_stock_disponible_para_venta, ERP_PRODUCTO.producto_pvpr, 
                         ERP_PRODUCTO.producto_en_liquidacion, ERP_PRODUCTO.producto_aprovisionamiento, ERP_PRODUCTO.producto_publicarEnWeb, 
                         ERP_PRODUCTO.producto_descripcionTicket, ERP_PRODUCTO.producto_visibleIndividualmente, ERP_PRODUCTO.producto_productosAsociados, 
                         ERP_PRODUCTO.producto_unidadDeMedida, ERP_PRODUCTO.producto_cantidadDeUnidadDeMedida, ERP_PRODUCTO.producto_precioOfertaSinIva, 
                         ERP_PRODUCTO.producto_precioOfertaConIva, ERP_PRODUCTO.producto_ofertaDesde, ERP_PRODUCTO.producto_ofertaHasta, 
                         ERP_PRODUCTO.producto_desactivado, ERP_PRODUCTO.producto_ordenHijo, ERP_PRODUCTO.producto_declinacion, ERP_PRODUCTO.producto_padreId, 
                         ERP_PRODUCTO.producto_imagenes
FROM            ERP_PRODUCTO LEFT OUTER JOIN
                         ERP_PRODUCTO_SERIE ON ERP_PRODUCTO.producto_codigo = ERP_PRODUCTO_SERIE.prodSerie_CodProducto
WHERE        (ERP_PRODUCTO.producto_codigo LIKE @sFiltro) OR
                         (ERP_PRODUCTO.producto_descripcion LIKE @sFiltro) OR
                         (ERP_PRODUCTO_SERIE.prodSerie_NumSerie LIKE @sFiltro) OR
                         (ERP_PRODUCTO.producto_codigoBarras LIKE @sFiltro) OR
                         (ERP_PRODUCTO.producto_refproveedor LIKE @sFiltro) OR
                         (ERP_PRODUCTO.producto_desc_corta LIKE @sFiltro)";
            // Text batch whose six LIKE tests all share one parameter.
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            // The single @sFiltro feeds all six LIKE tests. The command adds no wildcards, so the
            // caller must include them: 'ab%' matches prefixes, '%ab%' matches anywhere, and a
            // plain 'ab' matches only whole values, apart from LIKE's own _ and [ ] patterns.
            // Wildcards count toward the 50-character limit, so a 49-character term wrapped in two
            // percent signs loses its final percent sign.
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sFiltro", global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "producto_codigo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Slots 7 to 18 and 20 share one long column list, built here from concatenated
            // pieces.
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // The column list is split only for line length. Adjacent string literals joined with
            // + form a single constant at compile time, so there is no runtime cost. The splits
            // fall inside names, for example "p" + "roducto_RowVersion", so an edit must keep each
            // piece joined to its neighbours or the SQL breaks. This list includes
            // producto_desc_larga and producto_imagen.
            this._commandCollection[7].CommandText = "SELECT producto_FechaMod, producto_PrecioCompra, producto_PrecioCompraSinIva, p" +
                "roducto_RowVersion, producto_agente1_fk, producto_agente2_fk, producto_agente3_" +
                "fk, producto_aprovisionamiento, producto_bloqueadoCompra, producto_bloqueadoVent" +
                "a, producto_caduca, producto_cantidadDeUnidadDeMedida, producto_codIvaCompra, pr" +
                "oducto_codIvaVenta, producto_codTipo, producto_codigo, producto_codigoBarras, pr" +
                "oducto_codproveedor, producto_codseccion, producto_color_codigo, producto_coms1," +
                " producto_coms2, producto_coms3, producto_controlaSerie, producto_declinacion, " +
                "producto_desactivado, producto_desc_corta, producto_desc_larga, producto_descrip" +
                "cion, producto_descripcionTicket, producto_dimension_alto, producto_dimension_an" +
                "cho, producto_dimension_largo, producto_en_liquidacion, producto_esFabricado, pr" +
                "oducto_fCreacion, producto_familia_fk, producto_fijar_precio_venta, producto_for" +
                "matoCompra, producto_formatoCompraEquivalenciaUnidades, producto_formato_presenta" +
                "cion, producto_garantia, producto_id, producto_identificaCliente, producto_image" +
                "n, producto_imagenes, producto_lote, producto_lotepedido, producto_marca_fk, pro" +
                "ducto_margenVenta1, producto_margenVenta2, producto_margenVenta3, producto_margen" +
                "Venta4, producto_margenVenta5, producto_margenVenta6, producto_ofertaDesde, prod" +
                "ucto_ofertaHasta, producto_orden, producto_ordenHijo, producto_padreId, producto" +
                "_peso, producto_porcIvaCompra, producto_porcIvaVenta, producto_precioModifica, pr" +
                "oducto_precioOfertaConIva, producto_precioOfertaSinIva, producto_precioVenta1, pr" +
                "oducto_precioVenta1SinIva, producto_precioVenta2, producto_precioVenta2SinIva, p" +
                "roducto_precioVenta3, producto_precioVenta3SinIva, producto_precioVenta4, product" +
                "o_precioVenta4SinIva, producto_precioVenta5, producto_precioVenta5SinIva, product" +
                "o_precioVenta6, producto_precioVenta6SinIva, producto_productosAsociados, product" +
                "o_publicarEnWeb, producto_puntopedido, producto_pvpr, producto_refproveedor, prod" +
                "ucto_relacionpadre, producto_relacionunidad, producto_seccion, producto_similar," +
                " producto_stockMaximo, producto_stockMinimo, producto_stock_disponible_para_vent" +
                "a, producto_tallaColor, producto_ultimacompra, producto_ultimaventa, producto_un" +
                "idadDeMedida, producto_userAlta, producto_userMod, producto_valoracionStock, pro" +
                "ducto_visibleIndividualmente, producto_zona FROM ERP_PRODUCTO WHERE (producto_co" +
                "digo = @sFiltro) AND (producto_bloqueadoCompra = @producto_bloqueadoCompra) OR (" +
                "producto_bloqueadoCompra = @producto_bloqueadoCompra) AND (producto_descripcion " +
                "= @sFiltro) OR (producto_bloqueadoCompra = @producto_bloqueadoCompra) AND (produc" +
                "to_refproveedor = @sFiltro) OR (producto_bloqueadoCompra = @producto_bloqueadoCom" +
                "pra) AND (producto_codigoBarras = @sFiltro)";
            // Text batch with two parameters, both reused in several places in the WHERE clause.
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            // The WHERE clause has no parentheses around its OR branches, but AND binds tighter
            // than OR. It therefore reads as (code = f AND flag = b) OR (flag = b AND description
            // = f) and so on over four columns, which amounts to flag = b plus an exact match on
            // code, description, supplier reference or barcode. Example: f = 'X1' and b = false
            // match a row with code 'X1' and producto_bloqueadoCompra 0, but not one with that
            // flag set. These are equality tests, so no wildcards apply.
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sFiltro", global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "producto_codigo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Bit parameter: true is sent as 1 and false as 0. The same value is tested in every
            // OR branch, so one assignment restricts all four.
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@producto_bloqueadoCompra", global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.Input, 0, 0, "producto_bloqueadoCompra", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Slot 8 is the LIKE counterpart of slot 7.
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // Same columns as slot 7, but it matches with LIKE instead of equality and filters on
            // producto_bloqueadoVenta. Operator precedence again ties the flag to each of the four
            // branches. The branch order differs: barcode is third and supplier reference fourth,
            // which does not change the result.
            this._commandCollection[8].CommandText = "SELECT producto_FechaMod, producto_PrecioCompra, producto_PrecioCompraSinIva, p" +
                "roducto_RowVersion, producto_agente1_fk, producto_agente2_fk, producto_agente3_" +
                "fk, producto_aprovisionamiento, producto_bloqueadoCompra, producto_bloqueadoVent" +
                "a, producto_caduca, producto_cantidadDeUnidadDeMedida, producto_codIvaCompra, pr" +
                "oducto_codIvaVenta, producto_codTipo, producto_codigo, producto_codigoBarras, pr" +
                "oducto_codproveedor, producto_codseccion, producto_color_codigo, producto_coms1," +
                " producto_coms2, producto_coms3, producto_controlaSerie, producto_declinacion, " +
                "producto_desactivado, producto_desc_corta, producto_desc_larga, producto_descrip" +
                "cion, producto_descripcionTicket, producto_dimension_alto, producto_dimension_an" +
                "cho, producto_dimension_largo, producto_en_liquidacion, producto_esFabricado, pr" +
                "oducto_fCreacion, producto_familia_fk, producto_fijar_precio_venta, producto_for" +
                "matoCompra, producto_formatoCompraEquivalenciaUnidades, producto_formato_presenta" +
                "cion, producto_garantia, producto_id, producto_identificaCliente, producto_image" +
                "n, producto_imagenes, producto_lote, producto_lotepedido, producto_marca_fk, pro" +
                "ducto_margenVenta1, producto_margenVenta2, producto_margenVenta3, producto_margen" +
                "Venta4, producto_margenVenta5, producto_margenVenta6, producto_ofertaDesde, prod" +
                "ucto_ofertaHasta, producto_orden, producto_ordenHijo, producto_padreId, producto" +
                "_peso, producto_porcIvaCompra, producto_porcIvaVenta, producto_precioModifica, pr" +
                "oducto_precioOfertaConIva, producto_precioOfertaSinIva, producto_precioVenta1, pr" +
                "oducto_precioVenta1SinIva, producto_precioVenta2, producto_precioVenta2SinIva, p" +
                "roducto_precioVenta3, producto_precioVenta3SinIva, producto_precioVenta4, product" +
                "o_precioVenta4SinIva, producto_precioVenta5, producto_precioVenta5SinIva, product" +
                "o_precioVenta6, producto_precioVenta6SinIva, producto_productosAsociados, product" +
                "o_publicarEnWeb, producto_puntopedido, producto_pvpr, producto_refproveedor, prod" +
                "ucto_relacionpadre, producto_relacionunidad, producto_seccion, producto_similar," +
                " producto_stockMaximo, producto_stockMinimo, producto_stock_disponible_para_vent" +
                "a, producto_tallaColor, producto_ultimacompra, producto_ultimaventa, producto_un" +
                "idadDeMedida, producto_userAlta, producto_userMod, producto_valoracionStock, pro" +
                "ducto_visibleIndividualmente, producto_zona FROM ERP_PRODUCTO WHERE (producto_co" +
                "digo LIKE @sFiltro) AND (producto_bloqueadoVenta = @producto_bloqueadoVenta) OR (" +
                "producto_bloqueadoVenta = @producto_bloqueadoVenta) AND (producto_descripcion LI" +
                "KE @sFiltro) OR (producto_bloqueadoVenta = @producto_bloqueadoVenta) AND (product" +
                "o_codigoBarras LIKE @sFiltro) OR (producto_bloqueadoVenta = @producto_bloqueadoVe" +
                "nta) AND (producto_refproveedor LIKE @sFiltro)";
            // Text batch; the filter and the flag are each used four times.
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            // Wildcards are again left to the caller. For example, '%123%' finds those digits
            // anywhere in code, description, barcode or supplier reference. Serial numbers are not
            // searched here, unlike slot 6.
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sFiltro", global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "producto_codigo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Bit filter on producto_bloqueadoVenta; a row whose flag is NULL matches neither true
            // nor false.
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@producto_bloqueadoVenta", global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.Input, 0, 0, "producto_bloqueadoVenta", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Slot 9 is an exact lookup with no blocked filter.
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // One value checked against two columns: the single @producto_codigoBarras is compared
            // with both producto_codigoBarras and producto_refproveedor, so a supplier reference
            // entered where a barcode is expected still matches. No blocked flag is applied. More
            // than one row comes back if the value occurs on several products or in both columns
            // of different rows.
            this._commandCollection[9].CommandText = "SELECT producto_FechaMod, producto_PrecioCompra, producto_PrecioCompraSinIva, p" +
                "roducto_RowVersion, producto_agente1_fk, producto_agente2_fk, producto_agente3_" +
                "fk, producto_aprovisionamiento, producto_bloqueadoCompra, producto_bloqueadoVent" +
                "a, producto_caduca, producto_cantidadDeUnidadDeMedida, producto_codIvaCompra, pr" +
                "oducto_codIvaVenta, producto_codTipo, producto_codigo, producto_codigoBarras, pr" +
                "oducto_codproveedor, producto_codseccion, producto_color_codigo, producto_coms1," +
                " producto_coms2, producto_coms3, producto_controlaSerie, producto_declinacion, " +
                "producto_desactivado, producto_desc_corta, producto_desc_larga, producto_descrip" +
                "cion, producto_descripcionTicket, producto_dimension_alto, producto_dimension_an" +
                "cho, producto_dimension_largo, producto_en_liquidacion, producto_esFabricado, pr" +
                "oducto_fCreacion, producto_familia_fk, producto_fijar_precio_venta, producto_for" +
                "matoCompra, producto_formatoCompraEquivalenciaUnidades, producto_formato_presenta" +
                "cion, producto_garantia, producto_id, producto_identificaCliente, producto_image" +
                "n, producto_imagenes, producto_lote, producto_lotepedido, producto_marca_fk, pro" +
                "ducto_margenVenta1, producto_margenVenta2, producto_margenVenta3, producto_margen" +
                "Venta4, producto_margenVenta5, producto_margenVenta6, producto_ofertaDesde, prod" +
                "ucto_ofertaHasta, producto_orden, producto_ordenHijo, producto_padreId, producto" +
                "_peso, producto_porcIvaCompra, producto_porcIvaVenta, producto_precioModifica, pr" +
                "oducto_precioOfertaConIva, producto_precioOfertaSinIva, producto_precioVenta1, pr" +
                "oducto_precioVenta1SinIva, producto_precioVenta2, producto_precioVenta2SinIva, p" +
                "roducto_precioVenta3, producto_precioVenta3SinIva, producto_precioVenta4, product" +
                "o_precioVenta4SinIva, producto_precioVenta5, producto_precioVenta5SinIva, product" +
                "o_precioVenta6, producto_precioVenta6SinIva, producto_productosAsociados, product" +
                "o_publicarEnWeb, producto_puntopedido, producto_pvpr, producto_refproveedor, prod" +
                "ucto_relacionpadre, producto_relacionunidad, producto_seccion, producto_similar," +
                " producto_stockMaximo, producto_stockMinimo, producto_stock_disponible_para_vent" +
                "a, producto_tallaColor, producto_ultimacompra, producto_ultimaventa, producto_un" +
                "idadDeMedida, producto_userAlta, producto_userMod, producto_valoracionStock, pro" +
                "ducto_visibleIndividualmente, producto_zona FROM ERP_PRODUCTO WHERE (producto_co" +
                "digoBarras = @producto_codigoBarras) OR (producto_refproveedor = @producto_codigo" +
                "Barras)";
            // Text batch with a single parameter used twice.
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            // Its source column is named codigoBarras even though the same value is also compared
            // with the supplier reference. Like the other string keys, it is cut at 50 characters.
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@producto_codigoBarras", global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "producto_codigoBarras", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Slot 10 is an exact barcode lookup restricted by the purchase-block flag.
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // Both conditions must hold: the barcode must equal the parameter and
            // producto_bloqueadoCompra must equal the bit. Unlike slot 9, the supplier reference
            // is not consulted.
            this._commandCollection[10].CommandText = "SELECT producto_FechaMod, producto_PrecioCompra, producto_PrecioCompraSinIva, p" +
                "roducto_RowVersion, producto_agente1_fk, producto_agente2_fk, producto_agente3_" +
                "fk, producto_aprovisionamiento, producto_bloqueadoCompra, producto_bloqueadoVent" +
                "a, producto_caduca, producto_cantidadDeUnidadDeMedida, producto_codIvaCompra, pr" +
                "oducto_codIvaVenta, producto_codTipo, producto_codigo, producto_codigoBarras, pr" +
                "oducto_codproveedor, producto_codseccion, producto_color_codigo, producto_coms1," +
                " producto_coms2, producto_coms3, producto_controlaSerie, producto_declinacion, " +
                "producto_desactivado, producto_desc_corta, producto_desc_larga, producto_descrip" +
                "cion, producto_descripcionTicket, producto_dimension_alto, producto_dimension_an" +
                "cho, producto_dimension_largo, producto_en_liquidacion, producto_esFabricado, pr" +
                "oducto_fCreacion, producto_familia_fk, producto_fijar_precio_venta, producto_for" +
                "matoCompra, producto_formatoCompraEquivalenciaUnidades, producto_formato_presenta" +
                "cion, producto_garantia, producto_id, producto_identificaCliente, producto_image" +
                "n, producto_imagenes, producto_lote, producto_lotepedido, producto_marca_fk, pro" +
                "ducto_margenVenta1, producto_margenVenta2, producto_margenVenta3, producto_margen" +
                "Venta4, producto_margenVenta5, producto_margenVenta6, producto_ofertaDesde, prod" +
                "ucto_ofertaHasta, producto_orden, producto_ordenHijo, producto_padreId, producto" +
                "_peso, producto_porcIvaCompra, producto_porcIvaVenta, producto_precioModifica, pr" +
                "oducto_precioOfertaConIva, producto_precioOfertaSinIva, producto_precioVenta1, pr" +
                "oducto_precioVenta1SinIva, producto_precioVenta2, producto_precioVenta2SinIva, p" +
                "roducto_precioVenta3, producto_precioVenta3SinIva, producto_precioVenta4, product" +
                "o_precioVenta4SinIva, producto_precioVenta5, producto_precioVenta5SinIva, product" +
                "o_precioVenta6, producto_precioVenta6SinIva, producto_productosAsociados, product" +
                "o_publicarEnWeb, producto_puntopedido, producto_pvpr, producto_refproveedor, prod" +
                "ucto_relacionpadre, producto_relacionunidad, producto_seccion, producto_similar," +
                " producto_stockMaximo, producto_stockMinimo, producto_stock_disponible_para_vent" +
                "a, producto_tallaColor, producto_ultimacompra, producto_ultimaventa, producto_un" +
                "idadDeMedida, producto_userAlta, producto_userMod, producto_valoracionStock, pro" +
                "ducto_visibleIndividualmente, producto_zona FROM ERP_PRODUCTO WHERE (producto_co" +
                "digoBarras = @producto_codigoBarras) AND (producto_bloqueadoCompra = @producto_bl" +
                "oqueadoCompra)";
            // Text batch with two parameters joined by AND.
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            // Exact-match barcode value; no wildcards are interpreted because the test is =, not
            // LIKE.
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@producto_codigoBarras", global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "producto_codigoBarras", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Bit parameter for producto_bloqueadoCompra; a false value returns only rows whose
            // flag is 0.
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@producto_bloqueadoCompra", global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.Input, 0, 0, "producto_bloqueadoCompra", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Slot 11 is the same barcode lookup keyed on the sales-block flag.
            this._commandCollection[11] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[11].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // Exact barcode match combined with producto_bloqueadoVenta equal to the bit
            // parameter, so for each barcode only rows with the chosen flag state are returned.
            this._commandCollection[11].CommandText = "SELECT producto_FechaMod, producto_PrecioCompra, producto_PrecioCompraSinIva, p" +
                "roducto_RowVersion, producto_agente1_fk, producto_agente2_fk, producto_agente3_" +
                "fk, producto_aprovisionamiento, producto_bloqueadoCompra, producto_bloqueadoVent" +
                "a, producto_caduca, producto_cantidadDeUnidadDeMedida, producto_codIvaCompra, pr" +
                "oducto_codIvaVenta, producto_codTipo, producto_codigo, producto_codigoBarras, pr" +
                "oducto_codproveedor, producto_codseccion, producto_color_codigo, producto_coms1," +
                " producto_coms2, producto_coms3, producto_controlaSerie, producto_declinacion, " +
                "producto_desactivado, producto_desc_corta, producto_desc_larga, producto_descrip" +
                "cion, producto_descripcionTicket, producto_dimension_alto, producto_dimension_an" +
                "cho, producto_dimension_largo, producto_en_liquidacion, producto_esFabricado, pr" +
                "oducto_fCreacion, producto_familia_fk, producto_fijar_precio_venta, producto_for" +
                "matoCompra, producto_formatoCompraEquivalenciaUnidades, producto_formato_presenta" +
                "cion, producto_garantia, producto_id, producto_identificaCliente, producto_image" +
                "n, producto_imagenes, producto_lote, producto_lotepedido, producto_marca_fk, pro" +
                "ducto_margenVenta1, producto_margenVenta2, producto_margenVenta3, producto_margen" +
                "Venta4, producto_margenVenta5, producto_margenVenta6, producto_ofertaDesde, prod" +
                "ucto_ofertaHasta, producto_orden, producto_ordenHijo, producto_padreId, producto" +
                "_peso, producto_porcIvaCompra, producto_porcIvaVenta, producto_precioModifica, pr" +
                "oducto_precioOfertaConIva, producto_precioOfertaSinIva, producto_precioVenta1, pr" +
                "oducto_precioVenta1SinIva, producto_precioVenta2, producto_precioVenta2SinIva, p" +
                "roducto_precioVenta3, producto_precioVenta3SinIva, producto_precioVenta4, product" +
                "o_precioVenta4SinIva, producto_precioVenta5, producto_precioVenta5SinIva, product" +
                "o_precioVenta6, producto_precioVenta6SinIva, producto_productosAsociados, product" +
                "o_publicarEnWeb, producto_puntopedido, producto_pvpr, producto_refproveedor, prod" +
                "ucto_relacionpadre, producto_relacionunidad, producto_seccion, producto_similar," +
                " producto_stockMaximo, producto_stockMinimo, producto_stock_disponible_para_vent" +
                "a, producto_tallaColor, producto_ultimacompra, producto_ultimaventa, producto_un" +
                "idadDeMedida, producto_userAlta, producto_userMod, producto_valoracionStock, pro" +
                "ducto_visibleIndividualmente, producto_zona FROM ERP_PRODUCTO WHERE (producto_co" +
                "digoBarras = @producto_codigoBarras) AND (producto_bloqueadoVenta = @producto_blo" +
                "queadoVenta)";
            // Text batch with two parameters joined by AND.
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            // Barcode value, NVarChar 50, matched by equality.
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@producto_codigoBarras", global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "producto_codigoBarras", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Bit parameter for producto_bloqueadoVenta, input only.
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@producto_bloqueadoVenta", global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.Input, 0, 0, "producto_bloqueadoVenta", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Slot 12 is a lookup by product code alone.
            this._commandCollection[12] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[12].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // Exact lookup by product code with no other condition. An empty result means no row
            // has that code, and several rows come back only if codes repeat in the table.
            this._commandCollection[12].CommandText = "SELECT producto_FechaMod, producto_PrecioCompra, producto_PrecioCompraSinIva, p" +
                "roducto_RowVersion, producto_agente1_fk, producto_agente2_fk, producto_agente3_" +
                "fk, producto_aprovisionamiento, producto_bloqueadoCompra, producto_bloqueadoVent" +
                "a, producto_caduca, producto_cantidadDeUnidadDeMedida, producto_codIvaCompra, pr" +
                "oducto_codIvaVenta, producto_codTipo, producto_codigo, producto_codigoBarras, pr" +
                "oducto_codproveedor, producto_codseccion, producto_color_codigo, producto_coms1," +
                " producto_coms2, producto_coms3, producto_controlaSerie, producto_declinacion, " +
                "producto_desactivado, producto_desc_corta, producto_desc_larga, producto_descrip" +
                "cion, producto_descripcionTicket, producto_dimension_alto, producto_dimension_an" +
                "cho, producto_dimension_largo, producto_en_liquidacion, producto_esFabricado, pr" +
                "oducto_fCreacion, producto_familia_fk, producto_fijar_precio_venta, producto_for" +
                "matoCompra, producto_formatoCompraEquivalenciaUnidades, producto_formato_presenta" +
                "cion, producto_garantia, producto_id, producto_identificaCliente, producto_image" +
                "n, producto_imagenes, producto_lote, producto_lotepedido, producto_marca_fk, pro" +
                "ducto_margenVenta1, producto_margenVenta2, producto_margenVenta3, producto_margen" +
                "Venta4, producto_margenVenta5, producto_margenVenta6, producto_ofertaDesde, prod" +
                "ucto_ofertaHasta, producto_orden, producto_ordenHijo, producto_padreId, producto" +
                "_peso, producto_porcIvaCompra, producto_porcIvaVenta, producto_precioModifica, pr" +
                "oducto_precioOfertaConIva, producto_precioOfertaSinIva, producto_precioVenta1, pr" +
                "oducto_precioVenta1SinIva, producto_precioVenta2, producto_precioVenta2SinIva, p" +
                "roducto_precioVenta3, producto_precioVenta3SinIva, producto_precioVenta4, product" +
                "o_precioVenta4SinIva, producto_precioVenta5, producto_precioVenta5SinIva, product" +
                "o_precioVenta6, producto_precioVenta6SinIva, producto_productosAsociados, product" +
                "o_publicarEnWeb, producto_puntopedido, producto_pvpr, producto_refproveedor, prod" +
                "ucto_relacionpadre, producto_relacionunidad, producto_seccion, producto_similar," +
                " producto_stockMaximo, producto_stockMinimo, producto_stock_disponible_para_vent" +
                "a, producto_tallaColor, producto_ultimacompra, producto_ultimaventa, producto_un" +
                "idadDeMedida, producto_userAlta, producto_userMod, producto_valoracionStock, pro" +
                "ducto_visibleIndividualmente, producto_zona FROM ERP_PRODUCTO WHERE (producto_co" +
                "digo = @producto_codigo)";
            // Text batch with one parameter.
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            // Code parameter, NVarChar 50. A code longer than 50 characters is truncated before
            // the comparison and then matches only a row whose code is exactly those 50
            // characters.
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@producto_codigo", global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "producto_codigo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Slot 13 adds the purchase-block flag to the code lookup.
            this._commandCollection[13] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[13].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // Rows must have exactly this code and a producto_bloqueadoCompra equal to the bit. A
            // product that exists but has the other flag state gives an empty result, just as a
            // missing code does.
            this._commandCollection[13].CommandText = "SELECT producto_FechaMod, producto_PrecioCompra, producto_PrecioCompraSinIva, p" +
                "roducto_RowVersion, producto_agente1_fk, producto_agente2_fk, producto_agente3_" +
                "fk, producto_aprovisionamiento, producto_bloqueadoCompra, producto_bloqueadoVent" +
                "a, producto_caduca, producto_cantidadDeUnidadDeMedida, producto_codIvaCompra, pr" +
                "oducto_codIvaVenta, producto_codTipo, producto_codigo, producto_codigoBarras, pr" +
                "oducto_codproveedor, producto_codseccion, producto_color_codigo, producto_coms1," +
                " producto_coms2, producto_coms3, producto_controlaSerie, producto_declinacion, " +
                "producto_desactivado, producto_desc_corta, producto_desc_larga, producto_descrip" +
                "cion, producto_descripcionTicket, producto_dimension_alto, producto_dimension_an" +
                "cho, producto_dimension_largo, producto_en_liquidacion, producto_esFabricado, pr" +
                "oducto_fCreacion, producto_familia_fk, producto_fijar_precio_venta, producto_for" +
                "matoCompra, producto_formatoCompraEquivalenciaUnidades, producto_formato_presenta" +
                "cion, producto_garantia, producto_id, producto_identificaCliente, producto_image" +
                "n, producto_imagenes, producto_lote, producto_lotepedido, producto_marca_fk, pro" +
                "ducto_margenVenta1, producto_margenVenta2, producto_margenVenta3, producto_margen" +
                "Venta4, producto_margenVenta5, producto_margenVenta6, producto_ofertaDesde, prod" +
                "ucto_ofertaHasta, producto_orden, producto_ordenHijo, producto_padreId, producto" +
                "_peso, producto_porcIvaCompra, producto_porcIvaVenta, producto_precioModifica, pr" +
                "oducto_precioOfertaConIva, producto_precioOfertaSinIva, producto_precioVenta1, pr" +
                "oducto_precioVenta1SinIva, producto_precioVenta2, producto_precioVenta2SinIva, p" +
                "roducto_precioVenta3, producto_precioVenta3SinIva, producto_precioVenta4, product" +
                "o_precioVenta4SinIva, producto_precioVenta5, producto_precioVenta5SinIva, product" +
                "o_precioVenta6, producto_precioVenta6SinIva, producto_productosAsociados, product" +
                "o_publicarEnWeb, producto_puntopedido, producto_pvpr, producto_refproveedor, prod" +
                "ucto_relacionpadre, producto_relacionunidad, producto_seccion, producto_similar," +
                " producto_stockMaximo, producto_stockMinimo, producto_stock_disponible_para_vent" +
                "a, producto_tallaColor, producto_ultimacompra, producto_ultimaventa, producto_un" +
                "idadDeMedida, producto_userAlta, producto_userMod, producto_valoracionStock, pro" +
                "ducto_visibleIndividualmente, producto_zona FROM ERP_PRODUCTO WHERE (producto_co" +
                "digo = @producto_codigo) AND (producto_bloqueadoCompra = @producto_bloqueadoComp" +
                "ra)";
            // Text batch with two parameters joined by AND.
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            // Product code, NVarChar 50, matched by equality.
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@producto_codigo", global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "producto_codigo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Bit parameter for producto_bloqueadoCompra.
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@producto_bloqueadoCompra", global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.Input, 0, 0, "producto_bloqueadoCompra", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Slot 14 adds the sales-block flag to the code lookup.
            this._commandCollection[14] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[14].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // Exact code match combined with producto_bloqueadoVenta equal to the bit. As in slot
            // 13, an empty result does not tell the caller whether the code is missing or only has
            // the other flag state.
            this._commandCollection[14].CommandText = "SELECT producto_FechaMod, producto_PrecioCompra, producto_PrecioCompraSinIva, p" +
                "roducto_RowVersion, producto_agente1_fk, producto_agente2_fk, producto_agente3_" +
                "fk, producto_aprovisionamiento, producto_bloqueadoCompra, producto_bloqueadoVent" +
                "a, producto_caduca, producto_cantidadDeUnidadDeMedida, producto_codIvaCompra, pr" +
                "oducto_codIvaVenta, producto_codTipo, producto_codigo, producto_codigoBarras, pr" +
                "oducto_codproveedor, producto_codseccion, producto_color_codigo, producto_coms1," +
                " producto_coms2, producto_coms3, producto_controlaSerie, producto_declinacion, " +
                "producto_desactivado, producto_desc_corta, producto_desc_larga, producto_descrip" +
                "cion, producto_descripcionTicket, producto_dimension_alto, producto_dimension_an" +
                "cho, producto_dimension_largo, producto_en_liquidacion, producto_esFabricado, pr" +
                "oducto_fCreacion, producto_familia_fk, producto_fijar_precio_venta, producto_for" +
                "matoCompra, producto_formatoCompraEquivalenciaUnidades, producto_formato_presenta" +
                "cion, producto_garantia, producto_id, producto_identificaCliente, producto_image" +
                "n, producto_imagenes, producto_lote, producto_lotepedido, producto_marca_fk, pro" +
                "ducto_margenVenta1, producto_margenVenta2, producto_margenVenta3, producto_margen" +
                "Venta4, producto_margenVenta5, producto_margenVenta6, producto_ofertaDesde, prod" +
                "ucto_ofertaHasta, producto_orden, producto_ordenHijo, producto_padreId, producto" +
                "_peso, producto_porcIvaCompra, producto_porcIvaVenta, producto_precioModifica, pr" +
                "oducto_precioOfertaConIva, producto_precioOfertaSinIva, producto_precioVenta1, pr" +
                "oducto_precioVenta1SinIva, producto_precioVenta2, producto_precioVenta2SinIva, p" +
                "roducto_precioVenta3, producto_precioVenta3SinIva, producto_precioVenta4, product" +
                "o_precioVenta4SinIva, producto_precioVenta5, producto_precioVenta5SinIva, product" +
                "o_precioVenta6, producto_precioVenta6SinIva, producto_productosAsociados, product" +
                "o_publicarEnWeb, producto_puntopedido, producto_pvpr, producto_refproveedor, prod" +
                "ucto_relacionpadre, producto_relacionunidad, producto_seccion, producto_similar," +
                " producto_stockMaximo, producto_stockMinimo, producto_stock_disponible_para_vent" +
                "a, producto_tallaColor, producto_ultimacompra, producto_ultimaventa, producto_un" +
                "idadDeMedida, producto_userAlta, producto_userMod, producto_valoracionStock, pro" +
                "ducto_visibleIndividualmente, producto_zona FROM ERP_PRODUCTO WHERE (producto_co" +
                "digo = @producto_codigo) AND (producto_bloqueadoVenta = @producto_bloqueadoVenta" +
                ")";
            // Text batch with two parameters joined by AND.
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            // Product code, NVarChar 50, matched by equality.
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@producto_codigo", global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "producto_codigo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Bit parameter for producto_bloqueadoVenta.
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@producto_bloqueadoVenta", global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.Input, 0, 0, "producto_bloqueadoVenta", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Slot 15 returns every product in one family.
            this._commandCollection[15] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[15].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // Selects all products whose producto_familia_fk equals the parameter, with no blocked
            // filter, so the result can be large for a broad family.
            this._commandCollection[15].CommandText = "SELECT producto_FechaMod, producto_PrecioCompra, producto_PrecioCompraSinIva, p" +
                "roducto_RowVersion, producto_agente1_fk, producto_agente2_fk, producto_agente3_" +
                "fk, producto_aprovisionamiento, producto_bloqueadoCompra, producto_bloqueadoVent" +
                "a, producto_caduca, producto_cantidadDeUnidadDeMedida, producto_codIvaCompra, pr" +
                "oducto_codIvaVenta, producto_codTipo, producto_codigo, producto_codigoBarras, pr" +
                "oducto_codproveedor, producto_codseccion, producto_color_codigo, producto_coms1," +
                " producto_coms2, producto_coms3, producto_controlaSerie, producto_declinacion, " +
                "producto_desactivado, producto_desc_corta, producto_desc_larga, producto_descrip" +
                "cion, producto_descripcionTicket, producto_dimension_alto, producto_dimension_an" +
                "cho, producto_dimension_largo, producto_en_liquidacion, producto_esFabricado, pr" +
                "oducto_fCreacion, producto_familia_fk, producto_fijar_precio_venta, producto_for" +
                "matoCompra, producto_formatoCompraEquivalenciaUnidades, producto_formato_presenta" +
                "cion, producto_garantia, producto_id, producto_identificaCliente, producto_image" +
                "n, producto_imagenes, producto_lote, producto_lotepedido, producto_marca_fk, pro" +
                "ducto_margenVenta1, producto_margenVenta2, producto_margenVenta3, producto_margen" +
                "Venta4, producto_margenVenta5, producto_margenVenta6, producto_ofertaDesde, prod" +
                "ucto_ofertaHasta, producto_orden, producto_ordenHijo, producto_padreId, producto" +
                "_peso, producto_porcIvaCompra, producto_porcIvaVenta, producto_precioModifica, pr" +
                "oducto_precioOfertaConIva, producto_precioOfertaSinIva, producto_precioVenta1, pr" +
                "oducto_precioVenta1SinIva, producto_precioVenta2, producto_precioVenta2SinIva, p" +
                "roducto_precioVenta3, producto_precioVenta3SinIva, producto_precioVenta4, product" +
                "o_precioVenta4SinIva, producto_precioVenta5, producto_precioVenta5SinIva, product" +
                "o_precioVenta6, producto_precioVenta6SinIva, producto_productosAsociados, product" +
                "o_publicarEnWeb, producto_puntopedido, producto_pvpr, producto_refproveedor, prod" +
                "ucto_relacionpadre, producto_relacionunidad, producto_seccion, producto_similar," +
                " producto_stockMaximo, producto_stockMinimo, producto_stock_disponible_para_vent" +
                "a, producto_tallaColor, producto_ultimacompra, producto_ultimaventa, producto_un" +
                "idadDeMedida, producto_userAlta, producto_userMod, producto_valoracionStock, pro" +
                "ducto_visibleIndividualmente, producto_zona FROM ERP_PRODUCTO WHERE (producto_fa" +
                "milia_fk = @producto_familia_fk)";
            // Text batch with one parameter.
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            // The family key is sent as NVarChar with size 50 and compared by equality. Any
            // conversion to the column's own type happens on the server.
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@producto_familia_fk", global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "producto_familia_fk", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Slot 16 is the family query restricted by the purchase-block flag.
            this._commandCollection[16] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[16].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // Both the family key and producto_bloqueadoCompra must match, so the result is a
            // subset of what slot 15 returns for the same family.
            this._commandCollection[16].CommandText = "SELECT producto_FechaMod, producto_PrecioCompra, producto_PrecioCompraSinIva, p" +
                "roducto_RowVersion, producto_agente1_fk, producto_agente2_fk, producto_agente3_" +
                "fk, producto_aprovisionamiento, producto_bloqueadoCompra, producto_bloqueadoVent" +
                "a, producto_caduca, producto_cantidadDeUnidadDeMedida, producto_codIvaCompra, pr" +
                "oducto_codIvaVenta, producto_codTipo, producto_codigo, producto_codigoBarras, pr" +
                "oducto_codproveedor, producto_codseccion, producto_color_codigo, producto_coms1," +
                " producto_coms2, producto_coms3, producto_controlaSerie, producto_declinacion, " +
                "producto_desactivado, producto_desc_corta, producto_desc_larga, producto_descrip" +
                "cion, producto_descripcionTicket, producto_dimension_alto, producto_dimension_an" +
                "cho, producto_dimension_largo, producto_en_liquidacion, producto_esFabricado, pr" +
                "oducto_fCreacion, producto_familia_fk, producto_fijar_precio_venta, producto_for" +
                "matoCompra, producto_formatoCompraEquivalenciaUnidades, producto_formato_presenta" +
                "cion, producto_garantia, producto_id, producto_identificaCliente, producto_image" +
                "n, producto_imagenes, producto_lote, producto_lotepedido, producto_marca_fk, pro" +
                "ducto_margenVenta1, producto_margenVenta2, producto_margenVenta3, producto_margen" +
                "Venta4, producto_margenVenta5, producto_margenVenta6, producto_ofertaDesde, prod" +
                "ucto_ofertaHasta, producto_orden, producto_ordenHijo, producto_padreId, producto" +
                "_peso, producto_porcIvaCompra, producto_porcIvaVenta, producto_precioModifica, pr" +
                "oducto_precioOfertaConIva, producto_precioOfertaSinIva, producto_precioVenta1, pr" +
                "oducto_precioVenta1SinIva, producto_precioVenta2, producto_precioVenta2SinIva, p" +
                "roducto_precioVenta3, producto_precioVenta3SinIva, producto_precioVenta4, product" +
                "o_precioVenta4SinIva, producto_precioVenta5, producto_precioVenta5SinIva, product" +
                "o_precioVenta6, producto_precioVenta6SinIva, producto_productosAsociados, product" +
                "o_publicarEnWeb, producto_puntopedido, producto_pvpr, producto_refproveedor, prod" +
                "ucto_relacionpadre, producto_relacionunidad, producto_seccion, producto_similar," +
                " producto_stockMaximo, producto_stockMinimo, producto_stock_disponible_para_vent" +
                "a, producto_tallaColor, producto_ultimacompra, producto_ultimaventa, producto_un" +
                "idadDeMedida, producto_userAlta, producto_userMod, producto_valoracionStock, pro" +
                "ducto_visibleIndividualmente, producto_zona FROM ERP_PRODUCTO WHERE (producto_fa" +
                "milia_fk = @producto_familia_fk) AND (producto_bloqueadoCompra = @producto_bloque" +
                "adoCompra)";
            // Text batch with two parameters joined by AND.
            this._commandCollection[16].CommandType = global::System.Data.CommandType.Text;
            // Family key, NVarChar 50, as in slot 15.
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@producto_familia_fk", global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "producto_familia_fk", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Bit parameter for producto_bloqueadoCompra.
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@producto_bloqueadoCompra", global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.Input, 0, 0, "producto_bloqueadoCompra", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Slot 17 is the family query restricted by the sales-block flag.
            this._commandCollection[17] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[17].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // Both the family key and producto_bloqueadoVenta must match, so the result is a
            // subset of what slot 15 returns for the same family.
            this._commandCollection[17].CommandText = "SELECT producto_FechaMod, producto_PrecioCompra, producto_PrecioCompraSinIva, p" +
                "roducto_RowVersion, producto_agente1_fk, producto_agente2_fk, producto_agente3_" +
                "fk, producto_aprovisionamiento, producto_bloqueadoCompra, producto_bloqueadoVent" +
                "a, producto_caduca, producto_cantidadDeUnidadDeMedida, producto_codIvaCompra, pr" +
                "oducto_codIvaVenta, producto_codTipo, producto_codigo, producto_codigoBarras, pr" +
                "oducto_codproveedor, producto_codseccion, producto_color_codigo, producto_coms1," +
                " producto_coms2, producto_coms3, producto_controlaSerie, producto_declinacion, " +
                "producto_desactivado, producto_desc_corta, producto_desc_larga, producto_descrip" +
                "cion, producto_descripcionTicket, producto_dimension_alto, producto_dimension_an" +
                "cho, producto_dimension_largo, producto_en_liquidacion, producto_esFabricado, pr" +
                "oducto_fCreacion, producto_familia_fk, producto_fijar_precio_venta, producto_for" +
                "matoCompra, producto_formatoCompraEquivalenciaUnidades, producto_formato_presenta" +
                "cion, producto_garantia, producto_id, producto_identificaCliente, producto_image" +
                "n, producto_imagenes, producto_lote, producto_lotepedido, producto_marca_fk, pro" +
                "ducto_margenVenta1, producto_margenVenta2, producto_margenVenta3, producto_margen" +
                "Venta4, producto_margenVenta5, producto_margenVenta6, producto_ofertaDesde, prod" +
                "ucto_ofertaHasta, producto_orden, producto_ordenHijo, producto_padreId, producto" +
                "_peso, producto_porcIvaCompra, producto_porcIvaVenta, producto_precioModifica, pr" +
                "oducto_precioOfertaConIva, producto_precioOfertaSinIva, producto_precioVenta1, pr" +
                "oducto_precioVenta1SinIva, producto_precioVenta2, producto_precioVenta2SinIva, p" +
                "roducto_precioVenta3, producto_precioVenta3SinIva, producto_precioVenta4, product" +
                "o_precioVenta4SinIva, producto_precioVenta5, producto_precioVenta5SinIva, product" +
                "o_precioVenta6, producto_precioVenta6SinIva, producto_productosAsociados, product" +
                "o_publicarEnWeb, producto_puntopedido, producto_pvpr, producto_refproveedor, prod" +
                "ucto_relacionpadre, producto_relacionunidad, producto_seccion, producto_similar," +
                " producto_stockMaximo, producto_stockMinimo, producto_stock_disponible_para_vent" +
                "a, producto_tallaColor, producto_ultimacompra, producto_ultimaventa, producto_un" +
                "idadDeMedida, producto_userAlta, producto_userMod, producto_valoracionStock, pro" +
                "ducto_visibleIndividualmente, producto_zona FROM ERP_PRODUCTO WHERE (producto_fa" +
                "milia_fk = @producto_familia_fk) AND (producto_bloqueadoVenta = @producto_bloquea" +
                "doVenta)";
            // Text batch with two parameters joined by AND.
            this._commandCollection[17].CommandType = global::System.Data.CommandType.Text;
            // Family key, NVarChar 50, as in slots 15 and 16.
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@producto_familia_fk", global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "producto_familia_fk", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Bit parameter for producto_bloqueadoVenta.
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@producto_bloqueadoVenta", global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.Input, 0, 0, "producto_bloqueadoVenta", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Slot 18 is the lookup by numeric id.
            this._commandCollection[18] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[18].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // Selects the row whose producto_id equals the parameter. This is the only row query
            // here keyed on the integer id rather than on text.
            this._commandCollection[18].CommandText = "SELECT producto_FechaMod, producto_PrecioCompra, producto_PrecioCompraSinIva, p" +
                "roducto_RowVersion, producto_agente1_fk, producto_agente2_fk, producto_agente3_" +
                "fk, producto_aprovisionamiento, producto_bloqueadoCompra, producto_bloqueadoVent" +
                "a, producto_caduca, producto_cantidadDeUnidadDeMedida, producto_codIvaCompra, pr" +
                "oducto_codIvaVenta, producto_codTipo, producto_codigo, producto_codigoBarras, pr" +
                "oducto_codproveedor, producto_codseccion, producto_color_codigo, producto_coms1," +
                " producto_coms2, producto_coms3, producto_controlaSerie, producto_declinacion, " +
                "producto_desactivado, producto_desc_corta, producto_desc_larga, producto_descrip" +
                "cion, producto_descripcionTicket, producto_dimension_alto, producto_dimension_an" +
                "cho, producto_dimension_largo, producto_en_liquidacion, producto_esFabricado, pr" +
                "oducto_fCreacion, producto_familia_fk, producto_fijar_precio_venta, producto_for" +
                "matoCompra, producto_formatoCompraEquivalenciaUnidades, producto_formato_presenta" +
                "cion, producto_garantia, producto_id, producto_identificaCliente, producto_image" +
                "n, producto_imagenes, producto_lote, producto_lotepedido, producto_marca_fk, pro" +
                "ducto_margenVenta1, producto_margenVenta2, producto_margenVenta3, producto_margen" +
                "Venta4, producto_margenVenta5, producto_margenVenta6, producto_ofertaDesde, prod" +
                "ucto_ofertaHasta, producto_orden, producto_ordenHijo, producto_padreId, producto" +
                "_peso, producto_porcIvaCompra, producto_porcIvaVenta, producto_precioModifica, pr" +
                "oducto_precioOfertaConIva, producto_precioOfertaSinIva, producto_precioVenta1, pr" +
                "oducto_precioVenta1SinIva, producto_precioVenta2, producto_precioVenta2SinIva, p" +
                "roducto_precioVenta3, producto_precioVenta3SinIva, producto_precioVenta4, product" +
                "o_precioVenta4SinIva, producto_precioVenta5, producto_precioVenta5SinIva, product" +
                "o_precioVenta6, producto_precioVenta6SinIva, producto_productosAsociados, product" +
                "o_publicarEnWeb, producto_puntopedido, producto_pvpr, producto_refproveedor, prod" +
                "ucto_relacionpadre, producto_relacionunidad, producto_seccion, producto_similar," +
                " producto_stockMaximo, producto_stockMinimo, producto_stock_disponible_para_vent" +
                "a, producto_tallaColor, producto_ultimacompra, producto_ultimaventa, producto_un" +
                "idadDeMedida, producto_userAlta, producto_userMod, producto_valoracionStock, pro" +
                "ducto_visibleIndividualmente, producto_zona FROM ERP_PRODUCTO WHERE (producto_id" +
                " = @producto_id)";
            // Text batch with one integer parameter.
            this._commandCollection[18].CommandType = global::System.Data.CommandType.Text;
            // Int with size 4. An id that exists in no row returns an empty result rather than an
            // error.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@producto_id", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "producto_id", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Slot 19 is the only stored-procedure call.
            this._commandCollection[19] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[19].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // Names a procedure in the dbo schema. Its query text and the shape of its result are
            // defined in the database, not in this code.
            this._commandCollection[19].CommandText = "dbo.ProductosLista";
            // StoredProcedure makes SqlClient call the procedure by name with the parameters
            // below, instead of sending CommandText as a batch.
            this._commandCollection[19].CommandType = global::System.Data.CommandType.StoredProcedure;
            // The return-value parameter is first. After execution its Value holds the integer the
            // procedure returns. Callers never assign it, and it has no source column.
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // @Lista is VarChar, a non-Unicode type, so characters the server's code page cannot
            // represent may not survive the trip. The size Int32.MaxValue lets long list text go
            // through without being cut to a fixed width. Its source column is null, so it is
            // never filled from a data row and must be set directly.
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Lista", global::System.Data.SqlDbType.VarChar, 2147483647, global::System.Data.ParameterDirection.Input, 0, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Slot 20 is a fixed query with no inputs.
            this._commandCollection[20] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[20].Connection = new System.Data.SqlClient.SqlConnection(global::TiendaComun.EmpresaData.CadenaConexion);
            // Returns products with producto_controlaSerie exactly 0 whose producto_relacionpadre
            // holds a non-empty value. Rows where producto_relacionpadre is NULL or '' are both
            // excluded. The escaped quotes \'\' in the C# literal produce the SQL empty string ''.
            // With no parameters, the command can run as built.
            this._commandCollection[20].CommandText = "SELECT producto_FechaMod, producto_PrecioCompra, producto_PrecioCompraSinIva, p" +
                "roducto_RowVersion, producto_agente1_fk, producto_agente2_fk, producto_agente3_" +
                "fk, producto_aprovisionamiento, producto_bloqueadoCompra, producto_bloqueadoVent" +
                "a, producto_caduca, producto_cantidadDeUnidadDeMedida, producto_codIvaCompra, pr" +
                "oducto_codIvaVenta, producto_codTipo, producto_codigo, producto_codigoBarras, pr" +
                "oducto_codproveedor, producto_codseccion, producto_color_codigo, producto_coms1," +
                " producto_coms2, producto_coms3, producto_controlaSerie, producto_declinacion, " +
                "producto_desactivado, producto_desc_corta, producto_desc_larga, producto_descrip" +
                "cion, producto_descripcionTicket, producto_dimension_alto, producto_dimension_an" +
                "cho, producto_dimension_largo, producto_en_liquidacion, producto_esFabricado, pr" +
                "oducto_fCreacion, producto_familia_fk, producto_fijar_precio_venta, producto_for" +
                "matoCompra, producto_formatoCompraEquivalenciaUnidades, producto_formato_presenta" +
                "cion, producto_garantia, producto_id, producto_identificaCliente, producto_image" +
                "n, producto_imagenes, producto_lote, producto_lotepedido, producto_marca_fk, pro" +
                "ducto_margenVenta1, producto_margenVenta2, producto_margenVenta3, producto_margen" +
                "Venta4, producto_margenVenta5, producto_margenVenta6, producto_ofertaDesde, prod" +
                "ucto_ofertaHasta, producto_orden, producto_ordenHijo, producto_padreId, producto" +
                "_peso, producto_porcIvaCompra, producto_porcIvaVenta, producto_precioModifica, pr" +
                "oducto_precioOfertaConIva, producto_precioOfertaSinIva, producto_precioVenta1, pr" +
                "oducto_precioVenta1SinIva, producto_precioVenta2, producto_precioVenta2SinIva, p" +
                "roducto_precioVenta3, producto_precioVenta3SinIva, producto_precioVenta4, product" +
                "o_precioVenta4SinIva, producto_precioVenta5, producto_precioVenta5SinIva, product" +
                "o_precioVenta6, producto_precioVenta6SinIva, producto_productosAsociados, product" +
                "o_publicarEnWeb, producto_puntopedido, producto_pvpr, producto_refproveedor, prod" +
                "ucto_relacionpadre, producto_relacionunidad, producto_seccion, producto_similar," +
                " producto_stockMaximo, producto_stockMinimo, producto_stock_disponible_para_vent" +
                "a, producto_tallaColor, producto_ultimacompra, producto_ultimaventa, producto_un" +
                "idadDeMedida, producto_userAlta, producto_userMod, producto_valoracionStock, pro" +
                "ducto_visibleIndividualmente, producto_zona FROM ERP_PRODUCTO WHERE (producto_co" +
                "ntrolaSerie = 0) AND (producto_relacionpadre IS NOT NULL) AND (producto_relacion" +
                "padre <> \'\')";
            // This is the last assignment. The command has no parameters, so nothing else is
            // configured before the method returns with all 21 slots filled.
            this._commandCollection[20].CommandType = global::System.Data.CommandType.Text;
        }
        
        #endregion
    }
}
