/*
 * Describes the Movimientos_fecha table for the data layer. The constructor lists its eleven
 * columns with ordinal, CLR type, length and precision. esDefault adds database type names, the
 * table name and stored-procedure names. One shared instance is built during static
 * initialization: RegisterDelegateesDefault creates the delegate dictionary, constructs the
 * instance, registers esDefault and calls it once to cache the provider map. Meta() returns that
 * instance, and GetProviderMetadata resolves a map name through the registered delegates.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class MovimientosFechaMetadata : esMetadata, IMetadata
	{
		#region Constructor
		
		/// <summary>
		/// Protected, so the only instance is the one RegisterDelegateesDefault creates. The second
		/// argument of each esColumnMetadata is the column's ordinal, 0 through 10, in the order
		/// the columns are added.
		/// </summary>
		protected MovimientosFechaMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			
			// The column name is lowercase id while PropertyName is Id. Lookups by column and by
			// property must use the matching spelling, as ColumnNames and PropertyNames show.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("Producto", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Producto";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Almacen", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Almacen";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Fecha", 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Fecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Id, Tipo and Estado leave IsNullable unset, while every other column sets it to
			// true.
			c = new esColumnMetadata("Tipo", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Tipo";
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("Estado", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Estado";
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("Documento", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Documento";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Origen", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "Origen";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Destino", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "Destino";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Comentario", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "Comentario";
			// This limit goes with the ntext mapping of Comentario in esDefault, unlike the
			// 50-character nvarchar columns.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Unidades", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Unidades";
			// Precision 18 with scale 6 leaves 12 digits before the point, so the largest value is
			// 999999999999.999999.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance. Calling this static method first runs the type's static
		/// initialization, so the instance exists by the time it returns.
		/// </summary>
		static public MovimientosFechaMetadata Meta()
		{
			return meta;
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
			get {	return base._columns; }
		}
		
		#region ColumnNames
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string Producto = "Producto";
			public const string Almacen = "Almacen";
			public const string Fecha = "Fecha";
			public const string Tipo = "Tipo";
			public const string Estado = "Estado";
			public const string Documento = "Documento";
			public const string Origen = "Origen";
			public const string Destino = "Destino";
			public const string Comentario = "Comentario";
			public const string Unidades = "Unidades";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Producto = "Producto";
			public const string Almacen = "Almacen";
			public const string Fecha = "Fecha";
			public const string Tipo = "Tipo";
			public const string Estado = "Estado";
			public const string Documento = "Documento";
			public const string Origen = "Origen";
			public const string Destino = "Destino";
			public const string Comentario = "Comentario";
			public const string Unidades = "Unidades";
		}
		#endregion	
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Only esDefault is ever added to mapDelegates. The Dictionary indexer throws
			// KeyNotFoundException for any other name, so the null branch is reached only if a
			// null delegate was stored.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}	
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to Movimientos_fecha
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{						
			// Builds the map on the first call only. RegisterDelegateesDefault makes that first
			// call during type initialization, and later calls return the cached instance.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Producto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Almacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Estado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Documento", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Origen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Destino", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Comentario", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Unidades", new esTypeMap("decimal", "System.Decimal"));
				
				
				
				meta.Source = "Movimientos_fecha";
				meta.Destination = "Movimientos_fecha";
				
				meta.spInsert = "proc_Movimientos_fechaInsert";				
				meta.spUpdate = "proc_Movimientos_fechaUpdate";		
				meta.spDelete = "proc_Movimientos_fechaDelete";
				meta.spLoadAll = "proc_Movimientos_fechaLoadAll";
				meta.spLoadByPrimaryKey = "proc_Movimientos_fechaLoadByPrimaryKey";
				
				// Stored under the literal esDefault key, which is the only name this method is
				// registered for.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

		/// <summary>
		/// Runs once, from the initializer of _esDefault. The int result exists only so it can be
		/// assigned to a static field.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(MovimientosFechaMetadata))
			{
                if(MovimientosFechaMetadata.mapDelegates == null)
                {
                    MovimientosFechaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (MovimientosFechaMetadata.meta == null)
				{
					MovimientosFechaMetadata.meta = new MovimientosFechaMetadata();
				}
				
				// The delegate is bound to the shared instance, so the map it builds lands in that
				// instance's _providerMetadataMaps. Calling it right away caches the map before
				// any caller asks for it.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		#region Static Variables
        protected static Dictionary<string, MapToMeta> mapDelegates;
		static private MovimientosFechaMetadata meta;
		#endregion
		
		/// <summary>
		/// Declared after mapDelegates and meta. Static fields initialize in textual order, so this
		/// call runs as part of type initialization; its value is always 0.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
