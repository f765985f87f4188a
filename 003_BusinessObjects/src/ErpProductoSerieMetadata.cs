/*
 * Describes the ERP_PRODUCTO_SERIE table to EntitySpaces. One shared instance holds the 24 column
 * descriptions that the constructor builds, and a provider map named "esDefault" supplies the
 * database type names, the source and destination table, and the stored procedure names. Static
 * initialization of _esDefault calls RegisterDelegateesDefault, which creates that instance,
 * registers the map delegate and runs it once, so the map is cached before any lookup. Meta()
 * hands out the instance, and GetProviderMetadata resolves a map name through the delegate
 * dictionary. ColumnNames holds database column names and PropertyNames the matching property
 * names, and the constructor pairs them one to one.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Instances come from the protected constructor; the shared one is built by
	/// RegisterDelegateesDefault and returned by Meta().
	/// </summary>
	[Serializable]
	public class ErpProductoSerieMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Builds the column list in ordinal order 0 to 23. Each entry ties a ColumnNames value to
		/// the PropertyNames value of the same name and records the .NET type, length, precision
		/// and nullability.
		/// </summary>
		protected ErpProductoSerieMetadata()
		{	
			// _columns is inherited state, and the Columns property exposes this same collection.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// ProdSerieId is marked as the primary key and as auto-increment, and it is the only
			// column here not marked nullable.
			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProdSerieId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			// NumericPrecision 10 matches the ten digits of the largest 32-bit integer,
			// 2147483647; string, date and boolean columns set 0.
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieCodProducto, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProdSerieCodProducto;
			// CharacterMaxLength bounds the string length: 50 characters here, and 250 or 500 for
			// the longer text columns below.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieNumSerie, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProdSerieNumSerie;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieEstado, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProdSerieEstado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieCodAlmacen, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProdSerieCodAlmacen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieFechaEntrada, 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ProdSerieFechaEntrada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieFechaFabricacion, 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ProdSerieFechaFabricacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieAgente, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProdSerieAgente;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieEficacia, 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProdSerieEficacia;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieFabricante, 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProdSerieFabricante;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieCapacidad, 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProdSerieCapacidad;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean columns correspond to the bit entries in the esDefault type map.
			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieSeleccionado, 11, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProdSerieSeleccionado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieBastidor, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProdSerieBastidor;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 18 with scale 2 means 16 digits before the point and 2 after, so the
			// largest magnitude is 9999999999999999.99.
			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieKm, 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProdSerieKm;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieItv, 14, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ProdSerieItv;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieFechamatricula, 15, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ProdSerieFechamatricula;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieColor, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProdSerieColor;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieCilindrada, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProdSerieCilindrada;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precio keeps 6 decimal places, against 2 for Iva and PrecioIva, which leaves 12
			// digits before the point.
			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSeriePrecio, 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProdSeriePrecio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieIva, 19, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProdSerieIva;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieCv, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProdSerieCv;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSeriePrecioIva, 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProdSeriePrecioIva;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSerieDatoscompletos, 22, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProdSerieDatoscompletos;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoSerieMetadata.ColumnNames.ProdSeriePublicarweb, 23, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProdSeriePublicarweb;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
	
		/// <summary>
		/// Reading the static field meta triggers the type's static initialization first, so this
		/// returns the instance RegisterDelegateesDefault created.
		/// </summary>
		static public ErpProductoSerieMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Reports false; esDefault is the only map registered by this class.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		/// <summary>
		/// Looks up the delegate registered for mapName and runs it. The dictionary indexer throws
		/// KeyNotFoundException for a name that was never registered, so the null branch is reached
		/// only when a null delegate was stored.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region ColumnNames
		/// <summary>
		/// These are database column names, used by the constructor and by the query items.
		/// esDefault repeats these strings as literals, so renaming a column means changing both
		/// places.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string ProdSerieId = "prodSerie_id";
			 public const string ProdSerieCodProducto = "prodSerie_CodProducto";
			 public const string ProdSerieNumSerie = "prodSerie_NumSerie";
			 public const string ProdSerieEstado = "prodSerie_estado";
			 public const string ProdSerieCodAlmacen = "prodSerie_codAlmacen";
			 public const string ProdSerieFechaEntrada = "prodSerie_FechaEntrada";
			 public const string ProdSerieFechaFabricacion = "prodSerie_FechaFabricacion";
			 public const string ProdSerieAgente = "ProdSerie_Agente";
			 public const string ProdSerieEficacia = "ProdSerie_Eficacia";
			 public const string ProdSerieFabricante = "ProdSerie_Fabricante";
			 public const string ProdSerieCapacidad = "ProdSerie_Capacidad";
			 public const string ProdSerieSeleccionado = "prodSerie_Seleccionado";
			 public const string ProdSerieBastidor = "prodSerie_bastidor";
			 public const string ProdSerieKm = "prodSerie_km";
			 public const string ProdSerieItv = "prodSerie_Itv";
			 public const string ProdSerieFechamatricula = "prodSerie_Fechamatricula";
			 public const string ProdSerieColor = "prodSerie_color";
			 public const string ProdSerieCilindrada = "prodSerie_Cilindrada";
			 public const string ProdSeriePrecio = "prodSerie_Precio";
			 public const string ProdSerieIva = "prodSerie_iva";
			 public const string ProdSerieCv = "prodSerie_cv";
			 public const string ProdSeriePrecioIva = "prodSerie_precioIva";
			 public const string ProdSerieDatoscompletos = "prodSerie_datoscompletos";
			 public const string ProdSeriePublicarweb = "prodSerie_publicarweb";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// These are property names, paired entry by entry with ColumnNames in the constructor.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string ProdSerieId = "ProdSerieId";
			 public const string ProdSerieCodProducto = "ProdSerieCodProducto";
			 public const string ProdSerieNumSerie = "ProdSerieNumSerie";
			 public const string ProdSerieEstado = "ProdSerieEstado";
			 public const string ProdSerieCodAlmacen = "ProdSerieCodAlmacen";
			 public const string ProdSerieFechaEntrada = "ProdSerieFechaEntrada";
			 public const string ProdSerieFechaFabricacion = "ProdSerieFechaFabricacion";
			 public const string ProdSerieAgente = "ProdSerieAgente";
			 public const string ProdSerieEficacia = "ProdSerieEficacia";
			 public const string ProdSerieFabricante = "ProdSerieFabricante";
			 public const string ProdSerieCapacidad = "ProdSerieCapacidad";
			 public const string ProdSerieSeleccionado = "ProdSerieSeleccionado";
			 public const string ProdSerieBastidor = "ProdSerieBastidor";
			 public const string ProdSerieKm = "ProdSerieKm";
			 public const string ProdSerieItv = "ProdSerieItv";
			 public const string ProdSerieFechamatricula = "ProdSerieFechamatricula";
			 public const string ProdSerieColor = "ProdSerieColor";
			 public const string ProdSerieCilindrada = "ProdSerieCilindrada";
			 public const string ProdSeriePrecio = "ProdSeriePrecio";
			 public const string ProdSerieIva = "ProdSerieIva";
			 public const string ProdSerieCv = "ProdSerieCv";
			 public const string ProdSeriePrecioIva = "ProdSeriePrecioIva";
			 public const string ProdSerieDatoscompletos = "ProdSerieDatoscompletos";
			 public const string ProdSeriePublicarweb = "ProdSeriePublicarweb";
		}
		#endregion	

		#region MAP esDefault
		
		/// <summary>
		/// Called from the initializer of _esDefault. The null checks keep an existing dictionary
		/// or instance from being replaced, but Dictionary.Add throws ArgumentException if
		/// "esDefault" is already present, so a second call would throw.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpProductoSerieMetadata))
			{
				if(ErpProductoSerieMetadata.mapDelegates == null)
				{
					ErpProductoSerieMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpProductoSerieMetadata.meta == null)
				{
					ErpProductoSerieMetadata.meta = new ErpProductoSerieMetadata();
				}
				
				// The delegate is bound to the shared instance, because a static method has no
				// this, so map lookups fill that instance's cache.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoking the delegate now builds and caches the esDefault provider metadata
				// before any caller asks for it.
				mapDelegate("esDefault");
			}
			// The returned 0 is only stored in _esDefault and is not read anywhere in this class.
			return 0;
		}

		/// <summary>
		/// Builds the esDefault provider metadata on the first call and returns the cached copy
		/// afterwards. The presence check uses mapName, while the store and the lookup use the
		/// fixed key "esDefault"; the only registered caller passes "esDefault", so the two agree.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				// Maps each column name to its database type name and .NET type. The keys must
				// match the ColumnNames strings exactly, including the capitalised ProdSerie_
				// prefixes on four of them.
				meta.AddTypeMap("prodSerie_id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("prodSerie_CodProducto", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("prodSerie_NumSerie", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("prodSerie_estado", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("prodSerie_codAlmacen", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("prodSerie_FechaEntrada", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("prodSerie_FechaFabricacion", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("ProdSerie_Agente", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("ProdSerie_Eficacia", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("ProdSerie_Fabricante", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("ProdSerie_Capacidad", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("prodSerie_Seleccionado", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("prodSerie_bastidor", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("prodSerie_km", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("prodSerie_Itv", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("prodSerie_Fechamatricula", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("prodSerie_color", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("prodSerie_Cilindrada", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("prodSerie_Precio", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("prodSerie_iva", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("prodSerie_cv", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("prodSerie_precioIva", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("prodSerie_datoscompletos", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("prodSerie_publicarweb", new esTypeMap("bit", "System.Boolean"));			


				// Reads and writes use the same table.
				meta.Source = "ERP_PRODUCTO_SERIE";
				meta.Destination = "ERP_PRODUCTO_SERIE";
				
				// These are the stored procedures for insert, update, delete, load-all and
				// load-by-primary-key.
				meta.spInsert = "proc_ERP_PRODUCTO_SERIEInsert";				
				meta.spUpdate = "proc_ERP_PRODUCTO_SERIEUpdate";		
				meta.spDelete = "proc_ERP_PRODUCTO_SERIEDelete";
				meta.spLoadAll = "proc_ERP_PRODUCTO_SERIELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PRODUCTO_SERIELoadByPrimaryKey";
				
				_providerMetadataMaps["esDefault"] = meta;
			}
	
			return _providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Static field initializers run in text order, and meta and mapDelegates have no
		/// initializer of their own, so the values assigned during this call survive. Giving either
		/// field an initializer such as = null would reset it after registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
		
		/// <summary>
		/// This is the shared instance returned by Meta() and the target of the esDefault delegate.
		/// </summary>
		static private ErpProductoSerieMetadata meta;
		/// <summary>
		/// Maps each map name to the delegate that builds that provider's metadata;
		/// RegisterDelegateesDefault fills it.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
	}
}
