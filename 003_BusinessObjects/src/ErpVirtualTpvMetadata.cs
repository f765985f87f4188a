/*
 * Describes the ERP_VIRTUAL_TPV table to the entity, collection and query classes. The constructor
 * lists its 19 columns with their .NET types, sizes and key flags, and esDefault adds the SQL type
 * map, table name and stored-procedure names. One instance is built by a static field initializer,
 * which also registers esDefault as the map delegate. GetProviderMetadata looks delegates up by
 * map name, and the built provider metadata is cached on the instance. ColumnNames holds the
 * database spellings and PropertyNames the matching entity property spellings.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVirtualTpvMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Protected, so outside code reaches the shared instance through Meta instead of
		/// constructing one.
		/// </summary>
		protected ErpVirtualTpvMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// The second argument is the column ordinal, running from 0 to 18 in the order the
			// columns are added; Usuario and Id are the only columns not marked nullable.
			c = new esColumnMetadata("Usuario", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVirtualTpvMetadata.PropertyNames.Usuario;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			c = new esColumnMetadata("Cod_Art", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVirtualTpvMetadata.PropertyNames.CodArt;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Desc_Art", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVirtualTpvMetadata.PropertyNames.DescArt;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Precision 18 with scale 6 leaves 12 digits before the point, so the largest value is
			// 999999999999.999999; every decimal column uses this same shape.
			c = new esColumnMetadata("Cantidad", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVirtualTpvMetadata.PropertyNames.Cantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Precio", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVirtualTpvMetadata.PropertyNames.Precio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Dto_Cant", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVirtualTpvMetadata.PropertyNames.DtoCant;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Dto_Por", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVirtualTpvMetadata.PropertyNames.DtoPor;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Iva", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVirtualTpvMetadata.PropertyNames.Iva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Importe", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVirtualTpvMetadata.PropertyNames.Importe;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Nombre_TPV", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVirtualTpvMetadata.PropertyNames.NombreTPV;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Marked as the key and as auto-increment, so its value comes from the database on
			// insert; the collection's FindByPrimaryKey searches on it.
			c = new esColumnMetadata("Id", 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVirtualTpvMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			c = new esColumnMetadata("Desc_Ampliada", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVirtualTpvMetadata.PropertyNames.DescAmpliada;
			// This length is paired with the ntext type map in esDefault, unlike the other string
			// columns, which are bounded nvarchar or varchar.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Dto_Anidados", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVirtualTpvMetadata.PropertyNames.DtoAnidados;
			c.CharacterMaxLength = 200;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Cliente", 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVirtualTpvMetadata.PropertyNames.Cliente;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Tarifa", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVirtualTpvMetadata.PropertyNames.Tarifa;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Dependiente", 15, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVirtualTpvMetadata.PropertyNames.Dependiente;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("PrecioIva", 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVirtualTpvMetadata.PropertyNames.PrecioIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			// The column names text_precio and serie are lower-case while their property names are
			// TextPrecio and Serie; each pair must stay matched across ColumnNames, PropertyNames
			// and the query items.
			c = new esColumnMetadata("text_precio", 17, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVirtualTpvMetadata.PropertyNames.TextPrecio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("serie", 18, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVirtualTpvMetadata.PropertyNames.Serie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the instance built during static initialization; the Meta overrides of
		/// ErpVirtualTpv, ErpVirtualTpvCollection and esErpVirtualTpvQuery all go through here.
		/// </summary>
		static public ErpVirtualTpvMetadata Meta()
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

		/// <summary>
		/// Looks up the delegate registered under mapName and runs it; esDefault is the only name
		/// this class registers.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];
			
			if (mapDelegate != null)
				return mapDelegate(mapName);
                        else
				return null;
		}
		
		#region MAP esDefault
			
		/// <summary>
		/// Returns an int only so it can serve as the initializer of the _esDefault static field.
		/// The lock serializes creation of the dictionary and the instance. The delegate is then
		/// registered and invoked once, so the provider map is built before the first lookup.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVirtualTpvMetadata))
			{
                if(ErpVirtualTpvMetadata.mapDelegates == null)
                {
					ErpVirtualTpvMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }
                if (ErpVirtualTpvMetadata.meta == null)
                {
                    ErpVirtualTpvMetadata.meta = new ErpVirtualTpvMetadata();
                }

                // Binding to meta.esDefault means the delegate always fills the shared instance's
                // _providerMetadataMaps.
                MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so this relies on the method running a
				// single time.
				mapDelegates.Add("esDefault", mapDelegate);	                
				mapDelegate("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// Builds the provider metadata the first time it is asked for and caches it in
		/// _providerMetadataMaps; the result is stored and read under the esDefault key.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				
				// Each entry pairs a database column with its SQL type and .NET type; Tarifa is
				// the only varchar and Desc_Ampliada the only ntext, and the other string columns
				// are nvarchar.
				meta.AddTypeMap("Usuario", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Cod_Art", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Desc_Art", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Cantidad", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Precio", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Dto_Cant", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Dto_Por", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Iva", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Importe", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Nombre_TPV", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Desc_Ampliada", new esTypeMap("ntext", "System.String"));			
				meta.AddTypeMap("Dto_Anidados", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Cliente", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Tarifa", new esTypeMap("varchar", "System.String"));			
				meta.AddTypeMap("Dependiente", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("PrecioIva", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("text_precio", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("serie", new esTypeMap("nvarchar", "System.String"));			
		
				
				
				// Source and Destination name the same table; the sp fields name the stored
				// procedures for insert, update, delete, load-all and load-by-key.
				meta.Source = "ERP_VIRTUAL_TPV";
				meta.Destination = "ERP_VIRTUAL_TPV";
				
				meta.spInsert = "proc_ERP_VIRTUAL_TPVInsert";				
				meta.spUpdate = "proc_ERP_VIRTUAL_TPVUpdate";		
				meta.spDelete = "proc_ERP_VIRTUAL_TPVDelete";
				meta.spLoadAll = "proc_ERP_VIRTUAL_TPVLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VIRTUAL_TPVLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Static initializers run in textual order, so this call sets meta and mapDelegates before
		/// their declarations below are reached; giving either of them an initializer would
		/// overwrite what it set.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private ErpVirtualTpvMetadata meta;
		static protected Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		#region ColumnNames
		/// <summary>
		/// Database column spellings, as passed to esColumnMetadata and esQueryItem.
		/// </summary>
		public class ColumnNames
        {		
			public const string Usuario = "Usuario";
			public const string CodArt = "Cod_Art";
			public const string DescArt = "Desc_Art";
			public const string Cantidad = "Cantidad";
			public const string Precio = "Precio";
			public const string DtoCant = "Dto_Cant";
			public const string DtoPor = "Dto_Por";
			public const string Iva = "Iva";
			public const string Importe = "Importe";
			public const string NombreTPV = "Nombre_TPV";
			public const string Id = "Id";
			public const string DescAmpliada = "Desc_Ampliada";
			public const string DtoAnidados = "Dto_Anidados";
			public const string Cliente = "Cliente";
			public const string Tarifa = "Tarifa";
			public const string Dependiente = "Dependiente";
			public const string PrecioIva = "PrecioIva";
			public const string TextPrecio = "text_precio";
			public const string Serie = "serie";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Entity property spellings assigned to each column's PropertyName; they differ from
		/// ColumnNames only by dropped underscores and capitalisation, so for example Cod_Art
		/// becomes CodArt.
		/// </summary>
		public class PropertyNames
        {		
			public const string Usuario = "Usuario";
			public const string CodArt = "CodArt";
			public const string DescArt = "DescArt";
			public const string Cantidad = "Cantidad";
			public const string Precio = "Precio";
			public const string DtoCant = "DtoCant";
			public const string DtoPor = "DtoPor";
			public const string Iva = "Iva";
			public const string Importe = "Importe";
			public const string NombreTPV = "NombreTPV";
			public const string Id = "Id";
			public const string DescAmpliada = "DescAmpliada";
			public const string DtoAnidados = "DtoAnidados";
			public const string Cliente = "Cliente";
			public const string Tarifa = "Tarifa";
			public const string Dependiente = "Dependiente";
			public const string PrecioIva = "PrecioIva";
			public const string TextPrecio = "TextPrecio";
			public const string Serie = "Serie";
		}
		#endregion	
	}
}
