/*
 * Describes ERP_OPORTUNIDAD to EntitySpaces: thirteen columns with their .NET types, lengths,
 * nullability and key flags, plus the esDefault provider map naming the table and its insert,
 * update, delete and load procedures. The static initializer of _esDefault creates the single
 * instance behind Meta(), registers esDefault and calls it once to cache the map. Meta() and
 * GetProviderMetadata expose it. Columns are addressed through the ColumnNames constants, whose
 * text must match the database names exactly, including their mixed capitalisation.
 */
#region Using directives

using System;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_OPORTUNIDAD' table
	/// </summary>
	

	[Serializable]
	public class ErpOportunidadMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance created once under the lock in RegisterDelegateesDefault; Meta() returns
		/// it as is.
		/// </summary>
		private static ErpOportunidadMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that produces that provider map; esDefault is the only
		/// entry ever added.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// The ordinals passed below run from 0 to 12 without gaps and fix each column's position.
		/// Adding a column means the next ordinal here, a type map in esDefault, and a constant in
		/// both ColumnNames and PropertyNames.
		/// </summary>
		protected ErpOportunidadMetadata()
		{
			
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The only key column; IsAutoIncrement marks it as an auto-increment value rather than
			// one the caller sets.
			c = new esColumnMetadata("oportunidad_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOportunidadMetadata.PropertyNames.OportunidadId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);


			c = new esColumnMetadata("oportunidad_nombre", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOportunidadMetadata.PropertyNames.OportunidadNombre;
			// Text columns here carry this very large CharacterMaxLength and are mapped as
			// nvarchar; the client and user columns further down use 50 instead.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("Oportunidad_fecha", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpOportunidadMetadata.PropertyNames.OportunidadFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			// Amount and, next, probability are held as text rather than numbers, so any
			// arithmetic needs the caller to parse them.
			c = new esColumnMetadata("Oportunidad_importe", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOportunidadMetadata.PropertyNames.OportunidadImporte;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("Oportunidad_Probabilidad", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOportunidadMetadata.PropertyNames.OportunidadProbabilidad;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("Oportunidad_Origen", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOportunidadMetadata.PropertyNames.OportunidadOrigen;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			// Integer columns use NumericPrecision 10 and no CharacterMaxLength; this one and
			// Oportunidad_marketing_fk are nullable, unlike oportunidad_id.
			c = new esColumnMetadata("Oportunidad_Etapa_fk", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOportunidadMetadata.PropertyNames.OportunidadEtapaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("Oportunidad_detalle", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOportunidadMetadata.PropertyNames.OportunidadDetalle;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("Oportunidad_fmodificacion", 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpOportunidadMetadata.PropertyNames.OportunidadFmodificacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("Oportunidad_marketing_fk", 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOportunidadMetadata.PropertyNames.OportunidadMarketingFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);


			// A 50-character nullable string, the same type and length as cliente_fk in
			// ERP_OPORTUNIDAD_CLIENTE.
			c = new esColumnMetadata("Oportunidad_cliente_fk", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOportunidadMetadata.PropertyNames.OportunidadClienteFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("Oportunidad_userAlta", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOportunidadMetadata.PropertyNames.OportunidadUserAlta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("Oportunidad_userMod", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOportunidadMetadata.PropertyNames.OportunidadUserMod;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		public static ErpOportunidadMetadata Meta()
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
		/// Looks the delegate up with the indexer: a name other than esDefault throws
		/// KeyNotFoundException, and only a stored null delegate reaches the null return.
		/// </summary>
		public  esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Runs from the _esDefault static initializer. The lock covers creating the dictionary and
		/// the instance, and Add would throw if esDefault were registered twice.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpOportunidadMetadata))
			{	
				if(ErpOportunidadMetadata.mapDelegates == null)
				{
					ErpOportunidadMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpOportunidadMetadata.meta == null)
				{
					ErpOportunidadMetadata.meta = new ErpOportunidadMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);		
				
				// Invoked once here so the provider map is built at initialization and later
				// lookups find it cached.
				mapDelegate("esDefault");
			}
			return 0;
		}	
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on first use; the result is stored and returned under the fixed
			// key esDefault, which is also the only mapName any registered delegate receives.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each type map pairs a column with its database type and .NET type; names and
				// types must agree with the constructor's column list.
				meta.AddTypeMap("oportunidad_id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("oportunidad_nombre", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Oportunidad_fecha", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("Oportunidad_importe", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Oportunidad_Probabilidad", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Oportunidad_Origen", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Oportunidad_Etapa_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Oportunidad_detalle", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Oportunidad_fmodificacion", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("Oportunidad_marketing_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Oportunidad_cliente_fk", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Oportunidad_userAlta", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Oportunidad_userMod", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Source and Destination both point at ERP_OPORTUNIDAD.
				meta.Source = "ERP_OPORTUNIDAD";
				meta.Destination = "ERP_OPORTUNIDAD";
				
				meta.spInsert = "proc_ERP_OPORTUNIDADInsert";				
				meta.spUpdate = "proc_ERP_OPORTUNIDADUpdate";		
				meta.spDelete = "proc_ERP_OPORTUNIDADDelete";
				meta.spLoadAll = "proc_ERP_OPORTUNIDADLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_OPORTUNIDADLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Declared after meta and mapDelegates, which have no initializers, so both are still null
		/// when this runs and RegisterDelegateesDefault fills them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
		/// <summary>
		/// Database column names as written in SQL; PropertyNames holds the matching entity
		/// property names, linked in the constructor through PropertyName.
		/// </summary>
		public class ColumnNames
		{ 
			public const string OportunidadId = "oportunidad_id";
			public const string OportunidadNombre = "oportunidad_nombre";
			public const string OportunidadFecha = "Oportunidad_fecha";
			public const string OportunidadImporte = "Oportunidad_importe";
			public const string OportunidadProbabilidad = "Oportunidad_Probabilidad";
			public const string OportunidadOrigen = "Oportunidad_Origen";
			public const string OportunidadEtapaFk = "Oportunidad_Etapa_fk";
			public const string OportunidadDetalle = "Oportunidad_detalle";
			public const string OportunidadFmodificacion = "Oportunidad_fmodificacion";
			public const string OportunidadMarketingFk = "Oportunidad_marketing_fk";
			public const string OportunidadClienteFk = "Oportunidad_cliente_fk";
			public const string OportunidadUserAlta = "Oportunidad_userAlta";
			public const string OportunidadUserMod = "Oportunidad_userMod";
		}

		public class PropertyNames
		{ 
			public const string OportunidadId = "OportunidadId";
			public const string OportunidadNombre = "OportunidadNombre";
			public const string OportunidadFecha = "OportunidadFecha";
			public const string OportunidadImporte = "OportunidadImporte";
			public const string OportunidadProbabilidad = "OportunidadProbabilidad";
			public const string OportunidadOrigen = "OportunidadOrigen";
			public const string OportunidadEtapaFk = "OportunidadEtapaFk";
			public const string OportunidadDetalle = "OportunidadDetalle";
			public const string OportunidadFmodificacion = "OportunidadFmodificacion";
			public const string OportunidadMarketingFk = "OportunidadMarketingFk";
			public const string OportunidadClienteFk = "OportunidadClienteFk";
			public const string OportunidadUserAlta = "OportunidadUserAlta";
			public const string OportunidadUserMod = "OportunidadUserMod";
		}
		
	}
}
