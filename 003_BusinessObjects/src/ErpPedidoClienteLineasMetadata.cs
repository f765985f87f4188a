/*
 * Describes the ERP_PEDIDO_CLIENTE_LINEAS table to EntitySpaces. It records each of the table's 56
 * columns with its ordinal, .NET type, size, nullability and key flags. It also holds the SQL type
 * map, the table name and the stored procedure names used to load and save rows. Setup happens
 * during type initialization: the static field _esDefault runs RegisterDelegateesDefault, which
 * creates the single shared instance (whose constructor fills Columns), registers esDefault under
 * the key "esDefault" and calls it once, so the provider metadata is cached before anyone asks.
 * After that, Meta() hands out that instance and GetProviderMetadata reaches the cached map
 * through the delegate. Three sets of strings must stay in step: PropertyNames, ColumnNames and
 * the type-map keys in esDefault.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Marked Serializable, so the runtime serializers accept instances. The state they carry sits
	/// in the inherited fields _dataID, _columns and _providerMetadataMaps, which this class reads
	/// and fills but does not declare.
	/// </summary>
	[Serializable]
	public class ErpPedidoClienteLineasMetadata : esMetadata, IMetadata
	{
		#region Properties Collection Class

		/// <summary>
		/// Entity-side names. Each constant is formed by dropping the underscores from a column
		/// name, e.g. PedCliLinea_Desc_Larga becomes PedCliLineaDescLarga. The constructor copies
		/// each one into col.PropertyName, so changing a value here renames the property a column
		/// is reached by, not the database column.
		/// </summary>
		public class PropertyNames
		{
			/// <summary>
			/// Property for the row identifier; the constructor marks its column as the
			/// auto-increment primary key.
			/// </summary>
			public const string PedCliLineaId = "PedCliLineaId";
			public const string PedCliLineaPedidoFk = "PedCliLineaPedidoFk";
			public const string PedCliLineaCodArticulo = "PedCliLineaCodArticulo";
			/// <summary>
			/// Atributo1 and Atributo2 are 50-character strings. Prodatributo1Nombre and
			/// Prodatributo2Nombre below are separate columns of 500 characters.
			/// </summary>
			public const string PedCliLineaAtributo1 = "PedCliLineaAtributo1";
			public const string PedCliLineaAtributo2 = "PedCliLineaAtributo2";
			public const string PedCliLineaMovimientoFk = "PedCliLineaMovimientoFk";
			public const string PedCliLineaCaracteristica1 = "PedCliLineaCaracteristica1";
			public const string PedCliLineaCaracteristica2 = "PedCliLineaCaracteristica2";
			public const string PedCliLineaLoteProducto = "PedCliLineaLoteProducto";
			/// <summary>
			/// Precio, Cantidad, PorcDto, PorcIVA and Total all get decimal precision 18 and scale
			/// 6 in the constructor.
			/// </summary>
			public const string PedCliLineaPrecio = "PedCliLineaPrecio";
			public const string PedCliLineaCantidad = "PedCliLineaCantidad";
			public const string PedCliLineaPorcDto = "PedCliLineaPorcDto";
			public const string PedCliLineaPorcIVA = "PedCliLineaPorcIVA";
			public const string PedCliLineaTotal = "PedCliLineaTotal";
			/// <summary>
			/// FechaCaducidad is the only DateTime column in the table.
			/// </summary>
			public const string PedCliLineaFechaCaducidad = "PedCliLineaFechaCaducidad";
			public const string PedCliLineaDctoLineal = "PedCliLineaDctoLineal";
			public const string PedCliLineaProdatributo1Nombre = "PedCliLineaProdatributo1Nombre";
			public const string PedCliLineaProdatributo2Nombre = "PedCliLineaProdatributo2Nombre";
			public const string PedCliLineaProdCaracteristica1Nombre = "PedCliLineaProdCaracteristica1Nombre";
			public const string PedCliLineaProdCaracteristica2Nombre = "PedCliLineaProdCaracteristica2Nombre";
			public const string PedCliLineaProdcodFamilia = "PedCliLineaProdcodFamilia";
			public const string PedCliLineaProdFamiliaDescripcion = "PedCliLineaProdFamiliaDescripcion";
			public const string PedCliLineaCodAlmacen = "PedCliLineaCodAlmacen";
			public const string PedCliLineaAlmacenNombre = "PedCliLineaAlmacenNombre";
			public const string PedCliLineaProdcaduca = "PedCliLineaProdcaduca";
			public const string PedCliLineaProdlote = "PedCliLineaProdlote";
			public const string PedCliLineaProdtallaColor = "PedCliLineaProdtallaColor";
			/// <summary>
			/// Orden is a decimal with scale 2, not an integer, so values between whole numbers can
			/// be stored.
			/// </summary>
			public const string PedCliLineaOrden = "PedCliLineaOrden";
			public const string PedCliLineaProdDescripcion = "PedCliLineaProdDescripcion";
			/// <summary>
			/// CuotaIva, CuotaIvaTotal, PrecioIva and TotalIva are the four decimals with scale 5,
			/// and each has a database default of 0.
			/// </summary>
			public const string PedCliLineaCuotaIva = "PedCliLineaCuotaIva";
			public const string PedCliLineaCuotaIvaTotal = "PedCliLineaCuotaIvaTotal";
			public const string PedCliLineaPrecioIva = "PedCliLineaPrecioIva";
			public const string PedCliLineaTotalIva = "PedCliLineaTotalIva";
			public const string PedCliLineaProdNumSerie = "PedCliLineaProdNumSerie";
			public const string PedCliLineaPdteRecibir = "PedCliLineaPdteRecibir";
			public const string PedCliLineaRefProveedor = "PedCliLineaRefProveedor";
			public const string PedCliLineaRecibido = "PedCliLineaRecibido";
			/// <summary>
			/// The constructor flags this column as computed and as the concurrency column.
			/// </summary>
			public const string PedCliLineaRowVersion = "PedCliLineaRowVersion";
			public const string PedCliLineaDescLarga = "PedCliLineaDescLarga";
			public const string PedCliLineaReferenciaWeb = "PedCliLineaReferenciaWeb";
			public const string PedCliLineaCosto = "PedCliLineaCosto";
			public const string PedCliLineaMarcaHayStock = "PedCliLineaMarcaHayStock";
			public const string PedCliLineaCostoMedio = "PedCliLineaCostoMedio";
			public const string PedCliLineaDescAnidados = "PedCliLineaDescAnidados";
			public const string PedCliLineaCodTarifa = "PedCliLineaCodTarifa";
			public const string PedCliLineaUndesAlquiler = "PedCliLineaUndesAlquiler";
			public const string PedCliLineaServido = "PedCliLineaServido";
			public const string PedCliLineaRetal = "PedCliLineaRetal";
			public const string PedCliLineaUnidadesPieza = "PedCliLineaUnidadesPieza";
			public const string PedCliLineaMedida1 = "PedCliLineaMedida1";
			public const string PedCliLineaMedida2 = "PedCliLineaMedida2";
			public const string PedCliLineaMedida3 = "PedCliLineaMedida3";
			public const string PedCliLineaLibre = "PedCliLineaLibre";
			public const string PedCliLineaReservadoFijo = "PedCliLineaReservadoFijo";
			/// <summary>
			/// The lowercase "l" in Clilinea here and on the next line follows the column names
			/// pedClilinea_…; code referring to these constants must use this exact spelling.
			/// </summary>
			public const string PedClilineaCantidadReservada = "PedClilineaCantidadReservada";
			public const string PedClilineaIdoferta = "PedClilineaIdoferta";
		}
		#endregion
	
		#region ColumnNames Collection Class
	
		/// <summary>
		/// Database-side names: the exact column names of the table. They are the first argument of
		/// each esColumnMetadata in the constructor, and they reappear as literal strings, not
		/// these constants, as the type-map keys in esDefault. A renamed column therefore has to be
		/// changed in both places.
		/// </summary>
		public class ColumnNames
		{
			/// <summary>
			/// The primary key column. The two _fk columns below are plain nullable ints in this
			/// metadata; no relation is declared for them here.
			/// </summary>
			public const string PedCliLineaId = "PedCliLinea_Id";
			public const string PedCliLineaPedidoFk = "PedCliLinea_pedido_fk";
			public const string PedCliLineaCodArticulo = "PedCliLinea_CodArticulo";
			public const string PedCliLineaAtributo1 = "PedCliLinea_Atributo1";
			public const string PedCliLineaAtributo2 = "PedCliLinea_Atributo2";
			public const string PedCliLineaMovimientoFk = "PedCliLinea_movimiento_fk";
			public const string PedCliLineaCaracteristica1 = "PedCliLinea_Caracteristica1";
			public const string PedCliLineaCaracteristica2 = "PedCliLinea_Caracteristica2";
			public const string PedCliLineaLoteProducto = "PedCliLinea_LoteProducto";
			public const string PedCliLineaPrecio = "PedCliLinea_Precio";
			public const string PedCliLineaCantidad = "PedCliLinea_Cantidad";
			public const string PedCliLineaPorcDto = "PedCliLinea_PorcDto";
			public const string PedCliLineaPorcIVA = "PedCliLinea_PorcIVA";
			public const string PedCliLineaTotal = "PedCliLinea_Total";
			public const string PedCliLineaFechaCaducidad = "PedCliLinea_FechaCaducidad";
			public const string PedCliLineaDctoLineal = "PedCliLinea_DctoLineal";
			public const string PedCliLineaProdatributo1Nombre = "PedCliLinea_Prodatributo1Nombre";
			public const string PedCliLineaProdatributo2Nombre = "PedCliLinea_Prodatributo2Nombre";
			public const string PedCliLineaProdCaracteristica1Nombre = "PedCliLinea_ProdCaracteristica1Nombre";
			public const string PedCliLineaProdCaracteristica2Nombre = "PedCliLinea_ProdCaracteristica2Nombre";
			public const string PedCliLineaProdcodFamilia = "PedCliLinea_ProdcodFamilia";
			public const string PedCliLineaProdFamiliaDescripcion = "PedCliLinea_ProdFamiliaDescripcion";
			public const string PedCliLineaCodAlmacen = "PedCliLinea_CodAlmacen";
			public const string PedCliLineaAlmacenNombre = "PedCliLinea_AlmacenNombre";
			public const string PedCliLineaProdcaduca = "PedCliLinea_Prodcaduca";
			public const string PedCliLineaProdlote = "PedCliLinea_Prodlote";
			public const string PedCliLineaProdtallaColor = "PedCliLinea_ProdtallaColor";
			public const string PedCliLineaOrden = "PedCliLinea_orden";
			public const string PedCliLineaProdDescripcion = "PedCliLinea_prodDescripcion";
			public const string PedCliLineaCuotaIva = "PedCliLinea_CuotaIva";
			public const string PedCliLineaCuotaIvaTotal = "PedCliLinea_CuotaIvaTotal";
			public const string PedCliLineaPrecioIva = "PedCliLinea_PrecioIva";
			public const string PedCliLineaTotalIva = "PedCliLinea_TotalIva";
			public const string PedCliLineaProdNumSerie = "PedCliLinea_prodNumSerie";
			public const string PedCliLineaPdteRecibir = "PedCliLinea_PdteRecibir";
			public const string PedCliLineaRefProveedor = "PedCliLinea_RefProveedor";
			public const string PedCliLineaRecibido = "PedCliLinea_Recibido";
			public const string PedCliLineaRowVersion = "PedCliLinea_RowVersion";
			/// <summary>
			/// The column name has a second underscore (Desc_Larga) that the property name drops.
			/// </summary>
			public const string PedCliLineaDescLarga = "PedCliLinea_Desc_Larga";
			public const string PedCliLineaReferenciaWeb = "PedCliLinea_ReferenciaWeb";
			public const string PedCliLineaCosto = "PedCliLinea_Costo";
			public const string PedCliLineaMarcaHayStock = "PedCliLinea_MarcaHayStock";
			public const string PedCliLineaCostoMedio = "PedCliLinea_CostoMedio";
			public const string PedCliLineaDescAnidados = "PedCliLinea_DescAnidados";
			/// <summary>
			/// From here to the end, the column names start with lowercase "ped" (and the last two
			/// with "pedClilinea"). The literal keys in esDefault repeat that casing while the
			/// constant names stay in Pascal form.
			/// </summary>
			public const string PedCliLineaCodTarifa = "pedCliLinea_codTarifa";
			public const string PedCliLineaUndesAlquiler = "pedCliLinea_Undes_Alquiler";
			public const string PedCliLineaServido = "pedCliLinea_servido";
			public const string PedCliLineaRetal = "pedCliLinea_retal";
			public const string PedCliLineaUnidadesPieza = "pedCliLinea_unidades_pieza";
			public const string PedCliLineaMedida1 = "pedCliLinea_medida1";
			public const string PedCliLineaMedida2 = "pedCliLinea_medida2";
			public const string PedCliLineaMedida3 = "pedCliLinea_medida3";
			public const string PedCliLineaLibre = "pedCliLinea_libre";
			public const string PedCliLineaReservadoFijo = "pedCliLinea_reservado_fijo";
			public const string PedClilineaCantidadReservada = "pedClilinea_cantidad_reservada";
			public const string PedClilineaIdoferta = "pedClilinea_idoferta";
		}
		#endregion	
	
		/// <summary>
		/// Returns the shared instance assigned by RegisterDelegateesDefault. Any static access
		/// first runs the static field initializers, so by the time this returns the instance has
		/// been created.
		/// </summary>
		static public ErpPedidoClienteLineasMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Identity of this metadata object, held by the base class in _dataID; nothing in this
		/// class assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false: the code here registers a single provider map, "esDefault", so no
		/// per-provider maps are kept.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
			
		/// <summary>
		/// Column list filled once by the protected constructor, in ordinal order from 0 to 55.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
	 		get	{ return base._columns; }
		}
		
		/// <summary>
		/// Resolves a provider map name to its builder delegate and runs it. For "esDefault" the
		/// delegate is meta.esDefault, which builds the map on the first call and returns the
		/// cached one afterwards.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered. The null test below therefore only catches a key that was registered
			// with a null delegate.
			MapToMeta mapMethod = mapDelegates[mapName];

			// The name is passed through to the builder, but esDefault stores its result under the
			// fixed key "esDefault" whatever name it receives.
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region esDefault Method Refactored

		/// <summary>
		/// Builds the provider-specific metadata on first use and caches it in the inherited
		/// _providerMetadataMaps. The check uses mapName, but the store and the return use the
		/// fixed key "esDefault". The only registered caller passes "esDefault", so both refer to
		/// the same entry and later calls skip the rebuild.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// ContainsKey is true once an earlier call, normally the eager one in
			// RegisterDelegateesDefault, has cached the map.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local named meta hides the static field meta inside the block; everything
				// set below goes to the new provider object.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
						
				// Each entry maps a column name to its SQL Server type and its .NET type name.
				// Keys are literals and must match the ColumnNames values as written.
				meta.AddTypeMap("PedCliLinea_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PedCliLinea_pedido_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PedCliLinea_CodArticulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedCliLinea_Atributo1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedCliLinea_Atributo2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedCliLinea_movimiento_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PedCliLinea_Caracteristica1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedCliLinea_Caracteristica2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedCliLinea_LoteProducto", new esTypeMap("nvarchar", "System.String"));
				// decimal maps to System.Decimal. Precision and scale are not recorded here but on
				// the column metadata in the constructor.
				meta.AddTypeMap("PedCliLinea_Precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedCliLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedCliLinea_PorcDto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedCliLinea_PorcIVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedCliLinea_Total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedCliLinea_FechaCaducidad", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("PedCliLinea_DctoLineal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedCliLinea_Prodatributo1Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedCliLinea_Prodatributo2Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedCliLinea_ProdCaracteristica1Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedCliLinea_ProdCaracteristica2Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedCliLinea_ProdcodFamilia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedCliLinea_ProdFamiliaDescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedCliLinea_CodAlmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedCliLinea_AlmacenNombre", new esTypeMap("nvarchar", "System.String"));
				// bit columns map to System.Boolean; the constructor gives them no size or
				// precision.
				meta.AddTypeMap("PedCliLinea_Prodcaduca", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PedCliLinea_Prodlote", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PedCliLinea_ProdtallaColor", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PedCliLinea_orden", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedCliLinea_prodDescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedCliLinea_CuotaIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedCliLinea_CuotaIvaTotal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedCliLinea_PrecioIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedCliLinea_TotalIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedCliLinea_prodNumSerie", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PedCliLinea_PdteRecibir", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedCliLinea_RefProveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedCliLinea_Recibido", new esTypeMap("decimal", "System.Decimal"));
				// timestamp maps to a byte array. The constructor gives this column length 8 and
				// flags it as computed and as the concurrency column.
				meta.AddTypeMap("PedCliLinea_RowVersion", new esTypeMap("timestamp", "System.Byte[]"));
				// ntext maps to string; the matching column in the constructor has the length
				// 1073741823.
				meta.AddTypeMap("PedCliLinea_Desc_Larga", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("PedCliLinea_ReferenciaWeb", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedCliLinea_Costo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedCliLinea_MarcaHayStock", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PedCliLinea_CostoMedio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedCliLinea_DescAnidados", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedCliLinea_codTarifa", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedCliLinea_Undes_Alquiler", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pedCliLinea_servido", new esTypeMap("decimal", "System.Decimal"));
				// retal is an int column, unlike the decimal quantity columns around it.
				meta.AddTypeMap("pedCliLinea_retal", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedCliLinea_unidades_pieza", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pedCliLinea_medida1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pedCliLinea_medida2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pedCliLinea_medida3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pedCliLinea_libre", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pedCliLinea_reservado_fijo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("pedClilinea_cantidad_reservada", new esTypeMap("decimal", "System.Decimal"));
				// The last of 56 entries, one per column; the count and the spellings must match
				// ColumnNames.
				meta.AddTypeMap("pedClilinea_idoferta", new esTypeMap("int", "System.Int32"));			
				// Source is the table read from and Destination the table written to; here both
				// name the same table.
				meta.Source = "ERP_PEDIDO_CLIENTE_LINEAS";
				meta.Destination = "ERP_PEDIDO_CLIENTE_LINEAS";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key.
				// Each is built from the table name with a fixed prefix and an operation suffix.
				meta.spInsert = "proc_ERP_PEDIDO_CLIENTE_LINEASInsert";				
				meta.spUpdate = "proc_ERP_PEDIDO_CLIENTE_LINEASUpdate";		
				meta.spDelete = "proc_ERP_PEDIDO_CLIENTE_LINEASDelete";
				meta.spLoadAll = "proc_ERP_PEDIDO_CLIENTE_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PEDIDO_CLIENTE_LINEASLoadByPrimaryKey";
				
					
				// Cached under "esDefault", so the ContainsKey check above is true on later calls
				// with that name.
				_providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached entry, whether it was built just now or on an earlier call.
			return _providerMetadataMaps["esDefault"];
		}
		
		#endregion

		/// <summary>
		/// Runs once, from the initializer of the static field _esDefault, to set up the shared
		/// state. It creates mapDelegates and meta if they are absent, registers meta.esDefault
		/// under "esDefault" and invokes it, so the type map is built and cached at once. The int
		/// return value exists only because a field initializer needs a value.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
            lock (typeof(ErpPedidoClienteLineasMetadata))
			{
                // Both fields are created only when they are still null. Neither has an
                // initializer of its own, so nothing later in static initialization overwrites
                // what is assigned here.
                if(ErpPedidoClienteLineasMetadata.mapDelegates == null)
				{
                    ErpPedidoClienteLineasMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpPedidoClienteLineasMetadata.meta == null)
				{
                    // Calls the protected constructor, which fills the whole Columns collection
                    // before esDefault is bound and run below.
                    ErpPedidoClienteLineasMetadata.meta = new ErpPedidoClienteLineasMetadata();
				}
				
				// The delegate is bound to the instance meta, so every later GetProviderMetadata
				// call runs esDefault on this single object and its cache.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if "esDefault" is already present, so
				// this relies on the method running only once, during type initialization.
				mapDelegates.Add("esDefault", mapMethod);
				// Eager call that builds and caches the esDefault provider metadata now; its
				// return value is discarded.
				mapMethod("esDefault");
			}
			return 0;
		}		
				
		#region Protected Constructor
		/// <summary>
		/// Protected, so instances come from RegisterDelegateesDefault or from a subclass. Each
		/// column gets its ColumnNames value, a zero-based ordinal equal to its position, its .NET
		/// and esSystemType types, its PropertyNames value, and its size, precision, default and
		/// nullability settings. It is then appended to _columns.
		/// </summary>
		protected ErpPedidoClienteLineasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			// One variable is reused: each block assigns a new esColumnMetadata and adds it to
			// _columns before the next block overwrites col.
			esColumnMetadata col;	

			#region PedCliLineaId
			// Ordinal 0. This is the only column with IsInPrimaryKey, and it is auto-increment, so
			// the database assigns its value on insert.
			col = new esColumnMetadata(ColumnNames.PedCliLineaId, 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = PropertyNames.PedCliLineaId;
			col.IsInPrimaryKey = true;
			col.IsAutoIncrement = true;
		
				// Precision 10 is the digit count of a SQL int, whose largest value, 2147483647,
				// has ten digits.
				col.NumericPrecision = 10;
		
			_columns.Add(col);
			#endregion

			#region PedCliLineaPedidoFk
			// Unlike the key, this int column is nullable, so a line may be stored without a value
			// here.
			col = new esColumnMetadata(ColumnNames.PedCliLineaPedidoFk, 1, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = PropertyNames.PedCliLineaPedidoFk;
			col.IsNullable = true;
		
				col.NumericPrecision = 10;
		
			_columns.Add(col);
			#endregion

			#region PedCliLineaCodArticulo
			col = new esColumnMetadata(ColumnNames.PedCliLineaCodArticulo, 2, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaCodArticulo;
			// At most 50 characters; the code-style string columns share this limit.
			col.CharacterMaxLength = 50;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaAtributo1
			col = new esColumnMetadata(ColumnNames.PedCliLineaAtributo1, 3, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaAtributo1;
			col.CharacterMaxLength = 50;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaAtributo2
			col = new esColumnMetadata(ColumnNames.PedCliLineaAtributo2, 4, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaAtributo2;
			col.CharacterMaxLength = 50;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaMovimientoFk
			col = new esColumnMetadata(ColumnNames.PedCliLineaMovimientoFk, 5, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = PropertyNames.PedCliLineaMovimientoFk;
			col.IsNullable = true;
		
				col.NumericPrecision = 10;
		
			_columns.Add(col);
			#endregion

			#region PedCliLineaCaracteristica1
			col = new esColumnMetadata(ColumnNames.PedCliLineaCaracteristica1, 6, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaCaracteristica1;
			col.CharacterMaxLength = 50;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaCaracteristica2
			col = new esColumnMetadata(ColumnNames.PedCliLineaCaracteristica2, 7, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaCaracteristica2;
			col.CharacterMaxLength = 50;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaLoteProducto
			col = new esColumnMetadata(ColumnNames.PedCliLineaLoteProducto, 8, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaLoteProducto;
			col.CharacterMaxLength = 50;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaPrecio
			// Precision 18 and scale 6 leave 12 digits before the point and 6 after, so
			// 123456789012.123456 fits while 1234567890123 does not.
			col = new esColumnMetadata(ColumnNames.PedCliLineaPrecio, 9, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaPrecio;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaCantidad
			col = new esColumnMetadata(ColumnNames.PedCliLineaCantidad, 10, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaCantidad;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaPorcDto
			col = new esColumnMetadata(ColumnNames.PedCliLineaPorcDto, 11, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaPorcDto;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaPorcIVA
			col = new esColumnMetadata(ColumnNames.PedCliLineaPorcIVA, 12, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaPorcIVA;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaTotal
			col = new esColumnMetadata(ColumnNames.PedCliLineaTotal, 13, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaTotal;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaFechaCaducidad
			// DateTime columns carry no size or precision settings, only nullability.
			col = new esColumnMetadata(ColumnNames.PedCliLineaFechaCaducidad, 14, typeof(System.DateTime), esSystemType.DateTime);
			col.PropertyName = PropertyNames.PedCliLineaFechaCaducidad;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaDctoLineal
			col = new esColumnMetadata(ColumnNames.PedCliLineaDctoLineal, 15, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaDctoLineal;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			// HasDefault with the SQL default text "((0))": the database stores 0 when an insert
			// leaves this column out.
			col.HasDefault = true;
			col.Default = @"((0))";
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaProdatributo1Nombre
			col = new esColumnMetadata(ColumnNames.PedCliLineaProdatributo1Nombre, 16, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaProdatributo1Nombre;
			// The name and description columns from here allow 500 characters, ten times the 50 of
			// the code columns.
			col.CharacterMaxLength = 500;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaProdatributo2Nombre
			col = new esColumnMetadata(ColumnNames.PedCliLineaProdatributo2Nombre, 17, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaProdatributo2Nombre;
			col.CharacterMaxLength = 500;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaProdCaracteristica1Nombre
			col = new esColumnMetadata(ColumnNames.PedCliLineaProdCaracteristica1Nombre, 18, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaProdCaracteristica1Nombre;
			col.CharacterMaxLength = 500;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaProdCaracteristica2Nombre
			col = new esColumnMetadata(ColumnNames.PedCliLineaProdCaracteristica2Nombre, 19, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaProdCaracteristica2Nombre;
			col.CharacterMaxLength = 500;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaProdcodFamilia
			col = new esColumnMetadata(ColumnNames.PedCliLineaProdcodFamilia, 20, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaProdcodFamilia;
			col.CharacterMaxLength = 500;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaProdFamiliaDescripcion
			col = new esColumnMetadata(ColumnNames.PedCliLineaProdFamiliaDescripcion, 21, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaProdFamiliaDescripcion;
			col.CharacterMaxLength = 500;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaCodAlmacen
			col = new esColumnMetadata(ColumnNames.PedCliLineaCodAlmacen, 22, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaCodAlmacen;
			col.CharacterMaxLength = 50;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaAlmacenNombre
			col = new esColumnMetadata(ColumnNames.PedCliLineaAlmacenNombre, 23, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaAlmacenNombre;
			col.CharacterMaxLength = 500;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaProdcaduca
			// Boolean column: no size or precision, nullable like every column except the key.
			col = new esColumnMetadata(ColumnNames.PedCliLineaProdcaduca, 24, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = PropertyNames.PedCliLineaProdcaduca;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaProdlote
			col = new esColumnMetadata(ColumnNames.PedCliLineaProdlote, 25, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = PropertyNames.PedCliLineaProdlote;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaProdtallaColor
			col = new esColumnMetadata(ColumnNames.PedCliLineaProdtallaColor, 26, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = PropertyNames.PedCliLineaProdtallaColor;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion
				
			#region PedCliLineaOrden
			col = new esColumnMetadata(ColumnNames.PedCliLineaOrden, 27, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaOrden;
			col.NumericPrecision = 18;
			// Scale 2 instead of 6 leaves 16 integer digits; 1.25 is stored exactly, while 1.255
			// is rounded to two places.
			col.NumericScale = 2;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaProdDescripcion
			col = new esColumnMetadata(ColumnNames.PedCliLineaProdDescripcion, 28, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaProdDescripcion;
			col.CharacterMaxLength = 500;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaCuotaIva
			col = new esColumnMetadata(ColumnNames.PedCliLineaCuotaIva, 29, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaCuotaIva;
			col.NumericPrecision = 18;
			// Scale 5 for the four IVA amount columns leaves 13 integer digits. Each of these
			// columns also defaults to 0 in the database.
			col.NumericScale = 5;
			col.HasDefault = true;
			col.Default = @"((0))";
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaCuotaIvaTotal
			col = new esColumnMetadata(ColumnNames.PedCliLineaCuotaIvaTotal, 30, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaCuotaIvaTotal;
			col.NumericPrecision = 18;
			col.NumericScale = 5;
			col.HasDefault = true;
			col.Default = @"((0))";
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaPrecioIva
			col = new esColumnMetadata(ColumnNames.PedCliLineaPrecioIva, 31, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaPrecioIva;
			col.NumericPrecision = 18;
			col.NumericScale = 5;
			col.HasDefault = true;
			col.Default = @"((0))";
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaTotalIva
			col = new esColumnMetadata(ColumnNames.PedCliLineaTotalIva, 32, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaTotalIva;
			col.NumericPrecision = 18;
			col.NumericScale = 5;
			col.HasDefault = true;
			col.Default = @"((0))";
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaProdNumSerie
			col = new esColumnMetadata(ColumnNames.PedCliLineaProdNumSerie, 33, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = PropertyNames.PedCliLineaProdNumSerie;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaPdteRecibir
			col = new esColumnMetadata(ColumnNames.PedCliLineaPdteRecibir, 34, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaPdteRecibir;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaRefProveedor
			col = new esColumnMetadata(ColumnNames.PedCliLineaRefProveedor, 35, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaRefProveedor;
			col.CharacterMaxLength = 50;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaRecibido
			col = new esColumnMetadata(ColumnNames.PedCliLineaRecibido, 36, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaRecibido;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaRowVersion
			// Row-version column: a ByteArray of length 8. IsComputed means its value comes from
			// the server, and IsConcurrency marks it as the column used for concurrency checks.
			col = new esColumnMetadata(ColumnNames.PedCliLineaRowVersion, 37, typeof(System.Byte[]), esSystemType.ByteArray);
			col.PropertyName = PropertyNames.PedCliLineaRowVersion;
			col.CharacterMaxLength = 8;			
			col.IsNullable = true;
			col.IsComputed = true;
			col.IsConcurrency = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaDescLarga
			col = new esColumnMetadata(ColumnNames.PedCliLineaDescLarga, 38, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaDescLarga;
			// 1073741823 is 2^30 − 1, the character capacity of an ntext column, matching the
			// ntext type map in esDefault.
			col.CharacterMaxLength = 1073741823;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaReferenciaWeb
			col = new esColumnMetadata(ColumnNames.PedCliLineaReferenciaWeb, 39, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaReferenciaWeb;
			col.CharacterMaxLength = 100;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaCosto
			col = new esColumnMetadata(ColumnNames.PedCliLineaCosto, 40, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaCosto;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaMarcaHayStock
			col = new esColumnMetadata(ColumnNames.PedCliLineaMarcaHayStock, 41, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = PropertyNames.PedCliLineaMarcaHayStock;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaCostoMedio
			col = new esColumnMetadata(ColumnNames.PedCliLineaCostoMedio, 42, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaCostoMedio;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaDescAnidados
			col = new esColumnMetadata(ColumnNames.PedCliLineaDescAnidados, 43, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaDescAnidados;
			// 250 characters, between the 50 of the code columns and the 500 of the name columns.
			col.CharacterMaxLength = 250;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaCodTarifa
			col = new esColumnMetadata(ColumnNames.PedCliLineaCodTarifa, 44, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.PedCliLineaCodTarifa;
			col.CharacterMaxLength = 50;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaUndesAlquiler
			col = new esColumnMetadata(ColumnNames.PedCliLineaUndesAlquiler, 45, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaUndesAlquiler;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaServido
			col = new esColumnMetadata(ColumnNames.PedCliLineaServido, 46, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaServido;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaRetal
			// Int32 with precision 10 like the other int columns, but nullable.
			col = new esColumnMetadata(ColumnNames.PedCliLineaRetal, 47, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = PropertyNames.PedCliLineaRetal;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaUnidadesPieza
			col = new esColumnMetadata(ColumnNames.PedCliLineaUnidadesPieza, 48, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaUnidadesPieza;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaMedida1
			col = new esColumnMetadata(ColumnNames.PedCliLineaMedida1, 49, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaMedida1;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaMedida2
			col = new esColumnMetadata(ColumnNames.PedCliLineaMedida2, 50, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaMedida2;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaMedida3
			col = new esColumnMetadata(ColumnNames.PedCliLineaMedida3, 51, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaMedida3;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaLibre
			col = new esColumnMetadata(ColumnNames.PedCliLineaLibre, 52, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedCliLineaLibre;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedCliLineaReservadoFijo
			col = new esColumnMetadata(ColumnNames.PedCliLineaReservadoFijo, 53, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = PropertyNames.PedCliLineaReservadoFijo;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedClilineaCantidadReservada
			col = new esColumnMetadata(ColumnNames.PedClilineaCantidadReservada, 54, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = PropertyNames.PedClilineaCantidadReservada;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion

			#region PedClilineaIdoferta
			// The last column, ordinal 55, giving 56 columns in all. A new column would take
			// ordinal 56 and would also need entries in PropertyNames, ColumnNames and the
			// esDefault type map.
			col = new esColumnMetadata(ColumnNames.PedClilineaIdoferta, 55, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = PropertyNames.PedClilineaIdoferta;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);
			#endregion
			
		}
		#endregion
	
		/// <summary>
		/// Single shared instance, assigned in RegisterDelegateesDefault and returned by Meta(). It
		/// has no initializer, so static initialization keeps the assigned value.
		/// </summary>
		static private ErpPedidoClienteLineasMetadata meta;

		/// <summary>
		/// Maps a provider map name to its builder delegate and is read by GetProviderMetadata. The
		/// code here adds only the "esDefault" entry; the field is protected, so subclasses can
		/// reach it.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region ErpPedidoClienteLineasMetadata Method Refactored

		/// <summary>
		/// This initializer runs RegisterDelegateesDefault during type initialization, before
		/// Meta() or GetProviderMetadata can read the static fields. Its int result only gives the
		/// initializer a target. It is declared after meta and mapDelegates, which have no
		/// initializers, so nothing resets what the call sets.
		/// </summary>
		static private int _esDefault = ErpPedidoClienteLineasMetadata.RegisterDelegateesDefault();
		#endregion
		

	}
}
