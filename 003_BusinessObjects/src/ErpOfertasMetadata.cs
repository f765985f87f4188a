/*
 * Describes the ERP_OFERTAS table to the EntitySpaces runtime. A single shared instance holds the
 * column list built in the constructor. A provider map holds the database type names, the table
 * name and the stored procedure names. Static initialization of _esDefault calls
 * RegisterDelegateesDefault, which creates the shared instance and the delegate dictionary,
 * registers esDefault under "esDefault" and runs it once so the map is cached before first use.
 * Callers reach the instance through Meta() and look a map up by name with GetProviderMetadata.
 * The ColumnNames and PropertyNames constants must stay in step with the strings passed in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOfertasMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Builds one esColumnMetadata per column, 21 in all with ordinals 0 to 20, and adds them
		/// to the base _columns collection in ordinal order. Each entry pairs the database column
		/// name with the property name. Because the constructor is protected, outside code cannot
		/// call it and gets the shared instance through Meta().
		/// </summary>
		protected ErpOfertasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The key column is an identity: IsAutoIncrement marks its value as generated by the
			// database rather than supplied by the caller.
			c = new esColumnMetadata( "oferta_id", 0, typeof( System.Int32 ), esSystemType.Int32 );
			c.PropertyName = "OfertaId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add( c );

			c = new esColumnMetadata( "oferta_codVenta", 1, typeof( System.String ), esSystemType.String );
			c.PropertyName = "OfertaCodVenta";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			// Default is the SQL Server default expression, here an empty string literal, and
			// HasDefault flags that one exists.
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add( c );

			c = new esColumnMetadata( "oferta_cantVenta", 2, typeof( System.Decimal ), esSystemType.Decimal );
			c.PropertyName = "OfertaCantVenta";
			// Precision 18 with scale 6 is decimal(18,6): 12 digits before the point and 6 after,
			// so 123456789012.123456 fits but a 13-digit whole part does not. Every decimal column
			// here uses the same pairing.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add( c );

			c = new esColumnMetadata( "oferta_codRegalo", 3, typeof( System.String ), esSystemType.String );
			c.PropertyName = "OfertaCodRegalo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add( c );

			c = new esColumnMetadata( "oferta_cantRegalo", 4, typeof( System.Decimal ), esSystemType.Decimal );
			c.PropertyName = "OfertaCantRegalo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add( c );

			// No HasDefault or Default is set for the date columns, so the metadata gives no
			// server-side value for them.
			c = new esColumnMetadata( "oferta_finicio", 5, typeof( System.DateTime ), esSystemType.DateTime );
			c.PropertyName = "OfertaFinicio";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add( c );

			c = new esColumnMetadata( "oferta_ffin", 6, typeof( System.DateTime ), esSystemType.DateTime );
			c.PropertyName = "OfertaFfin";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add( c );

			c = new esColumnMetadata( "oferta_Precio", 7, typeof( System.Decimal ), esSystemType.Decimal );
			c.PropertyName = "OfertaPrecio";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add( c );

			c = new esColumnMetadata( "oferta_PorcDcto", 8, typeof( System.Decimal ), esSystemType.Decimal );
			c.PropertyName = "OfertaPorcDcto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add( c );

			c = new esColumnMetadata( "oferta_tipooferta", 9, typeof( System.Boolean ), esSystemType.Boolean );
			c.PropertyName = "OfertaTipooferta";
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add( c );

			c = new esColumnMetadata( "oferta_descripcion", 10, typeof( System.String ), esSystemType.String );
			c.PropertyName = "OfertaDescripcion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add( c );

			c = new esColumnMetadata( "oferta_tipodctoprecio", 11, typeof( System.Boolean ), esSystemType.Boolean );
			c.PropertyName = "OfertaTipodctoprecio";
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add( c );

			c = new esColumnMetadata( "oferta_PVP", 12, typeof( System.Decimal ), esSystemType.Decimal );
			c.PropertyName = "OfertaPVP";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add( c );

			c = new esColumnMetadata( "oferta_extra", 13, typeof( System.String ), esSystemType.String );
			c.PropertyName = "OfertaExtra";
			// 2147483647 is Int32.MaxValue and serves as the length of an unbounded column; the
			// provider map below types it as text.
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add( c );

			c = new esColumnMetadata( "oferta_almacen", 14, typeof( System.String ), esSystemType.String );
			c.PropertyName = "OfertaAlmacen";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add( c );

			c = new esColumnMetadata( "oferta_activa_Apli", 15, typeof( System.Boolean ), esSystemType.Boolean );
			c.PropertyName = "OfertaActivaApli";
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add( c );

			c = new esColumnMetadata( "oferta_activa_web", 16, typeof( System.Boolean ), esSystemType.Boolean );
			c.PropertyName = "OfertaActivaWeb";
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add( c );

			c = new esColumnMetadata( "oferta_marca_agua", 17, typeof( System.Boolean ), esSystemType.Boolean );
			c.PropertyName = "OfertaMarcaAgua";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add( c );

			c = new esColumnMetadata( "oferta_marca_agua_act_web", 18, typeof( System.Int32 ), esSystemType.Int32 );
			c.PropertyName = "OfertaMarcaAguaActWeb";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add( c );

			c = new esColumnMetadata( "oferta_grupo_cliente", 19, typeof( System.String ), esSystemType.String );
			c.PropertyName = "OfertaGrupoCliente";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add( c );

			c = new esColumnMetadata( "oferta_no_bloque", 20, typeof( System.Boolean ), esSystemType.Boolean );
			c.PropertyName = "OfertaNoBloque";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add( c );

		}
		#endregion
		
		/// <summary>
		/// Static field initializers run before meta is read, so this returns the instance created
		/// by RegisterDelegateesDefault.
		/// </summary>
		static public ErpOfertasMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed at false: only one provider map is built.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

        /// <summary>
        /// Exposes the collection filled by the constructor, in the ordinal order used there.
        /// </summary>
        public esColumnMetadataCollection Columns
        {
            get	{ return base._columns; }
        }
			
	
		#region ColumnNames
		/// <summary>
		/// Database column names, one constant per column added in the constructor, for code that
		/// needs a column name without repeating a literal.
		/// </summary>
		public class ColumnNames
		{ 
			public const string OfertaId = "oferta_id";
			public const string OfertaCodVenta = "oferta_codVenta";
			public const string OfertaCantVenta = "oferta_cantVenta";
			public const string OfertaCodRegalo = "oferta_codRegalo";
			public const string OfertaCantRegalo = "oferta_cantRegalo";
			public const string OfertaFinicio = "oferta_finicio";
			public const string OfertaFfin = "oferta_ffin";
			public const string OfertaPrecio = "oferta_Precio";
			public const string OfertaPorcDcto = "oferta_PorcDcto";
			public const string OfertaTipooferta = "oferta_tipooferta";
			public const string OfertaDescripcion = "oferta_descripcion";
			public const string OfertaTipodctoprecio = "oferta_tipodctoprecio";
			public const string OfertaPVP = "oferta_PVP";
			public const string OfertaExtra = "oferta_extra";
			public const string OfertaAlmacen = "oferta_almacen";
			public const string OfertaActivaApli = "oferta_activa_Apli";
			public const string OfertaActivaWeb = "oferta_activa_web";
			public const string OfertaMarcaAgua = "oferta_marca_agua";
			public const string OfertaMarcaAguaActWeb = "oferta_marca_agua_act_web";
			public const string OfertaGrupoCliente = "oferta_grupo_cliente";
			public const string OfertaNoBloque = "oferta_no_bloque";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names matching each column's PropertyName, for looking columns up by property.
		/// </summary>
		public class PropertyNames
		{ 
			public const string OfertaId = "OfertaId";
			public const string OfertaCodVenta = "OfertaCodVenta";
			public const string OfertaCantVenta = "OfertaCantVenta";
			public const string OfertaCodRegalo = "OfertaCodRegalo";
			public const string OfertaCantRegalo = "OfertaCantRegalo";
			public const string OfertaFinicio = "OfertaFinicio";
			public const string OfertaFfin = "OfertaFfin";
			public const string OfertaPrecio = "OfertaPrecio";
			public const string OfertaPorcDcto = "OfertaPorcDcto";
			public const string OfertaTipooferta = "OfertaTipooferta";
			public const string OfertaDescripcion = "OfertaDescripcion";
			public const string OfertaTipodctoprecio = "OfertaTipodctoprecio";
			public const string OfertaPVP = "OfertaPVP";
			public const string OfertaExtra = "OfertaExtra";
			public const string OfertaAlmacen = "OfertaAlmacen";
			public const string OfertaActivaApli = "OfertaActivaApli";
			public const string OfertaActivaWeb = "OfertaActivaWeb";
			public const string OfertaMarcaAgua = "OfertaMarcaAgua";
			public const string OfertaMarcaAguaActWeb = "OfertaMarcaAguaActWeb";
			public const string OfertaGrupoCliente = "OfertaGrupoCliente";
			public const string OfertaNoBloque = "OfertaNoBloque";
		}
		#endregion	
		
		/// <summary>
		/// Resolves a provider map by name through the delegate dictionary. Only "esDefault" is
		/// registered, so that is the only name that yields a map. An unregistered name makes the
		/// Dictionary indexer throw KeyNotFoundException before the null check is reached. Null is
		/// returned only if a registered delegate is itself null.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_OFERTAS
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map on the first call only; later calls return the cached one. It is
			// reached only with "esDefault", so the key checked here matches the key written
			// below.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("oferta_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("oferta_codVenta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("oferta_cantVenta", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("oferta_codRegalo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("oferta_cantRegalo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("oferta_finicio", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("oferta_ffin", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("oferta_Precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("oferta_PorcDcto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("oferta_tipooferta", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("oferta_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("oferta_tipodctoprecio", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("oferta_PVP", new esTypeMap("decimal", "System.Decimal"));
				// oferta_extra is the column whose length was set to Int32.MaxValue, and here it
				// maps to the SQL Server text type.
				meta.AddTypeMap("oferta_extra", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("oferta_almacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("oferta_activa_Apli", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("oferta_activa_web", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("oferta_marca_agua", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("oferta_marca_agua_act_web", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("oferta_grupo_cliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("oferta_no_bloque", new esTypeMap("bit", "System.Boolean"));
				// Both the read source and the write destination name the ERP_OFERTAS table.
				meta.Source = "ERP_OFERTAS";
				meta.Destination = "ERP_OFERTAS";
				
				// Stored procedure names used when the connection works through stored procedures
				// instead of dynamic SQL. Each must exist in the database under exactly this name.
				meta.spInsert = "proc_ERP_OFERTASInsert";				
				meta.spUpdate = "proc_ERP_OFERTASUpdate";		
				meta.spDelete = "proc_ERP_OFERTASDelete";
				meta.spLoadAll = "proc_ERP_OFERTASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_OFERTASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Runs once, from the _esDefault initializer. Under a lock on the type, it creates the
		/// delegate dictionary and the shared instance if they are absent. It then binds esDefault
		/// to that instance, registers it as "esDefault" and calls it, so the map is built eagerly.
		/// Dictionary.Add would throw if the key were already present, so this must not run twice.
		/// The returned 0 is simply stored in _esDefault.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpOfertasMetadata))
			{
				if(ErpOfertasMetadata.mapDelegates == null)
				{
					ErpOfertasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpOfertasMetadata.meta == null)
				{
					ErpOfertasMetadata.meta = new ErpOfertasMetadata();
				}
				
				// The delegate must bind to meta and not to a new instance, because esDefault
				// caches its map in that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		#region Static Private Properties
		/// <summary>
		/// Initializing this field is what triggers RegisterDelegateesDefault. It is declared
		/// before meta and mapDelegates, but those have no initializers, so they are not reset
		/// afterwards.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		#endregion	
		
		static private ErpOfertasMetadata meta;
		
		/// <summary>
		/// Maps a map name to the method that builds its provider metadata; it is filled during
		/// static initialization.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

	}

}
