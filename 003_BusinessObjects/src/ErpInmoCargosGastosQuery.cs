/*
 * Describes the ERP_INMO_CARGOS_GASTOS table to the EntitySpaces framework. The query class
 * exposes one typed esQueryItem per column for building dynamic SQL. The metadata class records
 * each column's ordinal, type and size, plus the stored-procedure names. The metadata is a single
 * shared instance built during static initialization: RegisterDelegateesDefault creates it,
 * registers the esDefault map builder and runs that builder once, so the provider map is cached
 * before any caller reads it. Queries reach the instance through Meta, and GetProviderMetadata
 * hands out the cached map by name.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Base query type. Each property returns a new esQueryItem bound to this query, carrying the
	/// column's database name and its EntitySpaces type, so an expression such as query.Id == 5
	/// becomes a typed WHERE term.
	/// </summary>
	[Serializable]
	abstract public class esErpInmoCargosGastosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpInmoCargosGastosMetadata.Meta(); }
		}

		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpInmoCargosGastosMetadata.ColumnNames.Id, esSystemType.Int32); }
		}
		
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, ErpInmoCargosGastosMetadata.ColumnNames.Codigo, esSystemType.Int32); }
		}
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpInmoCargosGastosMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		
		public esQueryItem Comentario
		{
			get { return new esQueryItem(this, ErpInmoCargosGastosMetadata.ColumnNames.Comentario, esSystemType.String); }
		} 
		
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, ErpInmoCargosGastosMetadata.ColumnNames.Fecha, esSystemType.DateTime); }
		} 
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, ErpInmoCargosGastosMetadata.ColumnNames.Cantidad, esSystemType.Decimal); }
		} 
		
		public esQueryItem Precio
		{
			get { return new esQueryItem(this, ErpInmoCargosGastosMetadata.ColumnNames.Precio, esSystemType.Decimal); }
		} 
		
		public esQueryItem Costo
		{
			get { return new esQueryItem(this, ErpInmoCargosGastosMetadata.ColumnNames.Costo, esSystemType.Decimal); }
		} 
		
		public esQueryItem Facturar
		{
			get { return new esQueryItem(this, ErpInmoCargosGastosMetadata.ColumnNames.Facturar, esSystemType.Boolean); }
		} 
		
		public esQueryItem Facturado
		{
			get { return new esQueryItem(this, ErpInmoCargosGastosMetadata.ColumnNames.Facturado, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// The foreign-key items pass the database column name, so InmoFk resolves to the column
		/// inmo_fk, not to the property name used by the entity.
		/// </summary>
		public esQueryItem InmoFk
		{
			get { return new esQueryItem(this, ErpInmoCargosGastosMetadata.ColumnNames.InmoFk, esSystemType.Int32); }
		}
		
		public esQueryItem AlbFk
		{
			get { return new esQueryItem(this, ErpInmoCargosGastosMetadata.ColumnNames.AlbFk, esSystemType.Int32); }
		}
		
		public esQueryItem CargoFk
		{
			get { return new esQueryItem(this, ErpInmoCargosGastosMetadata.ColumnNames.CargoFk, esSystemType.Int32); }
		}
		
	}
	



	[Serializable]
	public class ErpInmoCargosGastosQuery : esErpInmoCargosGastosQuery
	{
		public ErpInmoCargosGastosQuery()
		{

		}	
	
		/// <summary>
		/// Setting JoinAlias lets this query's columns be qualified by the alias when it is joined
		/// to another query, so two joins on the same table do not clash.
		/// </summary>
		public ErpInmoCargosGastosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}



	/// <summary>
	/// Shared metadata object for this table. MultiProviderMode is false, and esDefault is the only
	/// map this class registers.
	/// </summary>
	[Serializable]
	public class ErpInmoCargosGastosMetadata : esMetadata, IMetadata
	{
		#region Meta Singleton
		/// <summary>
		/// Assigned only inside RegisterDelegateesDefault, which runs from the static initializer,
		/// so it is set before any outside call to Meta can read it.
		/// </summary>
		private static ErpInmoCargosGastosMetadata meta;
		
		public static ErpInmoCargosGastosMetadata Meta()
		{
			return ErpInmoCargosGastosMetadata.meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#endregion		

		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata. It is filled once,
		/// under the type lock, with the single key esDefault.
		/// </summary>
		static protected Dictionary<string, esMetadata.MapToMeta> mapDelegates;
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            // The dictionary indexer throws KeyNotFoundException for any name other than
            // esDefault, so the null check below only covers a registered null delegate.
            MapToMeta mapMethod = mapDelegates[mapName];

            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
        }

		#region MAP esDefault
		
		/// <summary>
		/// Runs once, from the initializer of _esDefault. The lock and null checks guard creation
		/// of the shared dictionary and the singleton. A second call would throw from
		/// Dictionary.Add, because esDefault is already a key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpInmoCargosGastosMetadata))
			{			
                if (ErpInmoCargosGastosMetadata.mapDelegates == null)
                {
                    ErpInmoCargosGastosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpInmoCargosGastosMetadata.meta == null)
                {
                    ErpInmoCargosGastosMetadata.meta = new ErpInmoCargosGastosMetadata();
                }

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate at once builds and caches the esDefault map, so later
				// lookups get the stored instance instead of rebuilding it.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps; later
		/// calls return the cached object. The presence check uses mapName, while the store and
		/// return use the literal esDefault; these agree because esDefault is the only name
		/// registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata mapMeta = new esProviderSpecificMetadata();
				
				
				// Keys are database column names, matching ColumnNames, which is why the foreign
				// keys appear as inmo_fk, alb_fk and cargo_fk. Each entry pairs the database type
				// with its .NET type.
				mapMeta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				mapMeta.AddTypeMap("Codigo", new esTypeMap("int", "System.Int32"));
				mapMeta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
				mapMeta.AddTypeMap("Comentario", new esTypeMap("nvarchar", "System.String"));
				mapMeta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				mapMeta.AddTypeMap("Cantidad", new esTypeMap("decimal", "System.Decimal"));
				mapMeta.AddTypeMap("Precio", new esTypeMap("decimal", "System.Decimal"));
				mapMeta.AddTypeMap("Costo", new esTypeMap("decimal", "System.Decimal"));
				mapMeta.AddTypeMap("Facturar", new esTypeMap("bit", "System.Boolean"));
				mapMeta.AddTypeMap("Facturado", new esTypeMap("bit", "System.Boolean"));
				mapMeta.AddTypeMap("inmo_fk", new esTypeMap("int", "System.Int32"));
				mapMeta.AddTypeMap("alb_fk", new esTypeMap("int", "System.Int32"));
				mapMeta.AddTypeMap("cargo_fk", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source names the table read from and Destination the table written to; both are
				// the same table here.
				mapMeta.Source = "ERP_INMO_CARGOS_GASTOS";
				mapMeta.Destination = "ERP_INMO_CARGOS_GASTOS";
				
				// Procedure names used for inserts, updates, deletes and loads when the connection
				// works through stored procedures instead of dynamic SQL.
				mapMeta.spInsert = "proc_ERP_INMO_CARGOS_GASTOSInsert";				
				mapMeta.spUpdate = "proc_ERP_INMO_CARGOS_GASTOSUpdate";		
				mapMeta.spDelete = "proc_ERP_INMO_CARGOS_GASTOSDelete";
				mapMeta.spLoadAll = "proc_ERP_INMO_CARGOS_GASTOSLoadAll";
				mapMeta.spLoadByPrimaryKey = "proc_ERP_INMO_CARGOS_GASTOSLoadByPrimaryKey";
				

                this._providerMetadataMaps["esDefault"] = mapMeta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Initializing this field is what runs RegisterDelegateesDefault, once per application
		/// domain, when the type is first initialized.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
		/// <summary>
		/// Called only from RegisterDelegateesDefault. Columns are added with ordinals 0 to 12, in
		/// the same order as ColumnNames.
		/// </summary>
		protected ErpInmoCargosGastosMetadata()
		{
			
			base._columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
			
			// Id is the sole primary key and is auto-increment, so inserts leave its value to the
			// database. It is the only column not marked nullable.
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			base._columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Codigo, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Codigo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			base._columns.Add(c);
			
			// Both text columns allow up to 250 characters.
			c = new esColumnMetadata(ColumnNames.Nombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			base._columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Comentario, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Comentario";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			base._columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Fecha, 4, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Fecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			base._columns.Add(c);
			
			// Precision 18 with scale 6 leaves 12 digits before the decimal point, so the largest
			// storable value is 999999999999.999999; the same limits apply to Precio and Costo.
			c = new esColumnMetadata(ColumnNames.Cantidad, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			base._columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Precio, 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Precio";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			base._columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Costo, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Costo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			base._columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Facturar, 8, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Facturar";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			base._columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Facturado, 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Facturado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			base._columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.InmoFk, 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "InmoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			base._columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.AlbFk, 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			base._columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.CargoFk, 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CargoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			base._columns.Add(c);
			
		}
		
	
		/// <summary>
		/// Database column names. Three differ from the property names (inmo_fk, alb_fk, cargo_fk),
		/// so use ColumnNames when addressing columns and PropertyNames when addressing entity
		/// properties.
		/// </summary>
		public class ColumnNames
		{	
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
			public const string Comentario = "Comentario";
			public const string Fecha = "Fecha";
			public const string Cantidad = "Cantidad";
			public const string Precio = "Precio";
			public const string Costo = "Costo";
			public const string Facturar = "Facturar";
			public const string Facturado = "Facturado";
			public const string InmoFk = "inmo_fk";
			public const string AlbFk = "alb_fk";
			public const string CargoFk = "cargo_fk";
		}
		
		/// <summary>
		/// Entity property names, equal to the column names except for InmoFk, AlbFk and CargoFk.
		/// </summary>
		public class PropertyNames
		{	
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
			public const string Comentario = "Comentario";
			public const string Fecha = "Fecha";
			public const string Cantidad = "Cantidad";
			public const string Precio = "Precio";
			public const string Costo = "Costo";
			public const string Facturar = "Facturar";
			public const string Facturado = "Facturado";
			public const string InmoFk = "InmoFk";
			public const string AlbFk = "AlbFk";
			public const string CargoFk = "CargoFk";
		}

	}
}
