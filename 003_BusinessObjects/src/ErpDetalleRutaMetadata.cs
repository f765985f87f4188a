using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDetalleRutaMetadata : esMetadata, IMetadata
	{
		#region meta
			/// <summary>
			/// Single instance handed out by Meta(). The query class reads it through that method.
			/// </summary>
			private static ErpDetalleRutaMetadata meta;

			/// <summary>
			/// Registered map builders keyed by name. Only "esDefault" is ever added.
			/// </summary>
			protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;


			/// <summary>
			/// Columns are numbered 0 to 6 in the order added. Each one is tied to the property
			/// name that esErpDetalleRuta and SetProperty use to find it.
			/// </summary>
			protected ErpDetalleRutaMetadata()
			{
				_columns = new esColumnMetadataCollection();
				esColumnMetadata c;
				
				c = new esColumnMetadata("rutadetalle_id", 0, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.RutadetalleId;
				// rutadetalle_id is the sole key column and is generated by the database, which is
				// why the entity loads by this one integer.
				c.IsInPrimaryKey = true;
				c.IsAutoIncrement = true;
				c.NumericPrecision = 10;

				_columns.Add(c);
				c = new esColumnMetadata("rutadetalle_ruta_fk", 1, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.RutadetalleRutaFk;
				c.NumericPrecision = 10;
				// Every column after the key is nullable, which is why the entity exposes them as
				// nullable types.
				c.IsNullable = true;

				_columns.Add(c);
				c = new esColumnMetadata("rutadetalle_cliente_fk", 2, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.RutadetalleClienteFk;
				c.NumericPrecision = 10;
				c.IsNullable = true;

				_columns.Add(c);
				c = new esColumnMetadata("rutadetalle_delegacion_fk", 3, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.RutadetalleDelegacionFk;
				c.NumericPrecision = 10;
				c.IsNullable = true;

				_columns.Add(c);
				c = new esColumnMetadata("rutadetalle_orden", 4, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.RutadetalleOrden;
				c.NumericPrecision = 10;
				c.IsNullable = true;

				_columns.Add(c);
				c = new esColumnMetadata("rutadetalle_localidad_fk", 5, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.RutadetalleLocalidadFk;
				// Despite the _fk suffix, this column is a string of at most 50 characters, not an
				// integer.
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				c = new esColumnMetadata("rutadetalle_cliente_activo", 6, typeof(System.Boolean), esSystemType.Boolean);
				c.PropertyName = PropertyNames.RutadetalleClienteActivo;
				c.NumericPrecision = 0;
				// The default is kept verbatim as the expression text given here; it is not
				// converted to a Boolean.
				c.HasDefault = true;
				c.Default = @"((1))";
				c.IsNullable = true;

				_columns.Add(c);
			}
		#endregion
	
		static public ErpDetalleRutaMetadata Meta()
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
			get	{ return base._columns; }
		}

		override public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered name makes the Dictionary indexer throw KeyNotFoundException before
			// the null test is reached.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDetalleRutaMetadata))
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpDetalleRutaMetadata.meta == null)
				{
					ErpDetalleRutaMetadata.meta = new ErpDetalleRutaMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(ErpDetalleRutaMetadata.meta.esDefault);
				// A second call would throw ArgumentException here because the key already exists.
				mapDelegates.Add("esDefault", mapMethod);
				// Running the builder immediately stores the provider map before any caller asks
				// for it.
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The first call creates and stores the map; later calls return the stored instance.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				meta.AddTypeMap("rutadetalle_id", new esTypeMap("int", "System.Int32"));

				meta.AddTypeMap("rutadetalle_ruta_fk", new esTypeMap("int", "System.Int32"));

				meta.AddTypeMap("rutadetalle_cliente_fk", new esTypeMap("int", "System.Int32"));

				meta.AddTypeMap("rutadetalle_delegacion_fk", new esTypeMap("int", "System.Int32"));

				meta.AddTypeMap("rutadetalle_orden", new esTypeMap("int", "System.Int32"));

				meta.AddTypeMap("rutadetalle_localidad_fk", new esTypeMap("nvarchar", "System.String"));

				// bit pairs with System.Boolean, matching the Boolean column type declared in the
				// constructor.
				meta.AddTypeMap("rutadetalle_cliente_activo", new esTypeMap("bit", "System.Boolean"));				
				meta.Source = "ERP_DETALLE_RUTA";
				meta.Destination = "ERP_DETALLE_RUTA";
				
				meta.spInsert = "proc_ERP_DETALLE_RUTAInsert";				
				meta.spUpdate = "proc_ERP_DETALLE_RUTAUpdate";		
				meta.spDelete = "proc_ERP_DETALLE_RUTADelete";
				meta.spLoadAll = "proc_ERP_DETALLE_RUTALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DETALLE_RUTALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Declared after the fields it fills, and the value itself is discarded. Its only job is
		/// to trigger registration during type initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region ColumnNames
		/// <summary>
		/// Database column names, used by esErpDetalleRuta's properties and esErpDetalleRutaQuery
		/// to address columns.
		/// </summary>
		public class ColumnNames
		{ 
			public const string RutadetalleId = "rutadetalle_id";
			public const string RutadetalleRutaFk = "rutadetalle_ruta_fk";
			public const string RutadetalleClienteFk = "rutadetalle_cliente_fk";
			public const string RutadetalleDelegacionFk = "rutadetalle_delegacion_fk";
			public const string RutadetalleOrden = "rutadetalle_orden";
			public const string RutadetalleLocalidadFk = "rutadetalle_localidad_fk";
			public const string RutadetalleClienteActivo = "rutadetalle_cliente_activo";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Looked up by esErpDetalleRuta.SetProperty through FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			public const string RutadetalleId = "RutadetalleId";
			public const string RutadetalleRutaFk = "RutadetalleRutaFk";
			public const string RutadetalleClienteFk = "RutadetalleClienteFk";
			public const string RutadetalleDelegacionFk = "RutadetalleDelegacionFk";
			public const string RutadetalleOrden = "RutadetalleOrden";
			public const string RutadetalleLocalidadFk = "RutadetalleLocalidadFk";
			public const string RutadetalleClienteActivo = "RutadetalleClienteActivo";
		}
		#endregion	
	}
}
