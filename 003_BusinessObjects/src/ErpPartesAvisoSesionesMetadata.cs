/*
 * Describes the ERP_PARTES_AVISO_SESIONES table to EntitySpaces. The constructor builds seventeen
 * column descriptors with their ordinals, .NET types, lengths, precision and nullability.
 * esDefault builds the provider map, which holds the SQL type names, the source and destination
 * table and five stored procedure names. The shared instance is created during type
 * initialization, when the initializer of _esDefault runs RegisterDelegateesDefault. That method
 * creates the delegate dictionary and the instance, registers esDefault under "esDefault" and
 * calls it once, so the provider map is cached before anyone asks. Meta() returns the instance,
 * and GetProviderMetadata finds the map by name through the delegate dictionary.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPartesAvisoSesionesMetadata: esMetadata, IMetadata
	{
		#region Static Methods
		/// <summary>
		/// Set only by RegisterDelegateesDefault. Meta() returns it without creating it; reading
		/// this static field guarantees the static initializers, including _esDefault's, have
		/// already run.
		/// </summary>
		private static ErpPartesAvisoSesionesMetadata meta;
		public static ErpPartesAvisoSesionesMetadata Meta()
		{
			return meta;
		}

		#endregion
		

		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata; only "esDefault" is
		/// ever registered, by RegisterDelegateesDefault.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected, so the shared instance comes from RegisterDelegateesDefault. The second
		/// argument of each esColumnMetadata is the column's ordinal, 0 through 16. PropertyName
		/// ties each database column to the entity property listed in PropertyNames.
		/// </summary>
		protected ErpPartesAvisoSesionesMetadata()
		{

			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
            
            // Id is the only primary key column and is marked auto-increment.
            c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
            c = new esColumnMetadata("IdParte_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdParteFk";
			c.NumericPrecision = 10;
			_columns.Add(c);
			
            c = new esColumnMetadata("idUsuario", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdUsuario";
			c.NumericPrecision = 10;
			_columns.Add(c);
			
            // String columns carry CharacterMaxLength, and non-numeric columns get
            // NumericPrecision 0.
            c = new esColumnMetadata("Nombre_Usuario", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "NombreUsuario";
			c.CharacterMaxLength = 150;	
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
            c = new esColumnMetadata("Fecha_Anotacion_Inicio", 4, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaAnotacionInicio";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
            c = new esColumnMetadata("Fecha_Inicio", 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaInicio";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
            c = new esColumnMetadata("Fecha_Anotacion_Fin", 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaAnotacionFin";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
            c = new esColumnMetadata("Fecha_Fin", 7, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaFin";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
            // Precision 18 with scale 6 allows 12 digits before the decimal point and 6 after,
            // e.g. up to 999999999999.999999; horas_sesion uses the same settings.
            c = new esColumnMetadata("Horas_Realizadas", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "HorasRealizadas";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
            c = new esColumnMetadata("Trabajo_Realizado", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "TrabajoRealizado";
			// Trabajo_Realizado is paired with the ntext type map in esDefault and gets 1073741823
			// as its length. The text and image columns below use 2147483647, which is
			// int.MaxValue.
			c.CharacterMaxLength = 1073741823;	
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
            c = new esColumnMetadata("Estado", 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Estado";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
            // Firma is the only binary column: typed as byte[] and mapped to image in esDefault.
            c = new esColumnMetadata("Firma", 11, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "Firma";
			c.CharacterMaxLength = 2147483647;		c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
            c = new esColumnMetadata("contacto", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "Contacto";
			c.CharacterMaxLength = 250;	
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
            c = new esColumnMetadata("trabajo_ampliado", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = "TrabajoAmpliado";
			c.CharacterMaxLength = 2147483647;	
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
            c = new esColumnMetadata("horas_sesion", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "HorasSesion";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
            c = new esColumnMetadata("tipo_fk", 15, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
            c = new esColumnMetadata("no_visible_app", 16, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "NoVisibleApp";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		
		#region Properties	
			
		/// <summary>
		/// Identifier held by the esMetadata base; nothing in this class assigns it.
		/// </summary>
		public System.Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false; only the single "esDefault" provider map is registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
	    #endregion
		
		#region ColumnNames
		/// <summary>
		/// Database column names, matching the first argument of each esColumnMetadata. Casing
		/// varies by column (for example "idUsuario" and "contacto"), so use these constants
		/// instead of retyping names in queries or row lookups.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "Id";
            public const string IdParteFk = "IdParte_fk";
            public const string IdUsuario = "idUsuario";
            public const string NombreUsuario = "Nombre_Usuario";
            public const string FechaAnotacionInicio = "Fecha_Anotacion_Inicio";
            public const string FechaInicio = "Fecha_Inicio";
            public const string FechaAnotacionFin = "Fecha_Anotacion_Fin";
            public const string FechaFin = "Fecha_Fin";
            public const string HorasRealizadas = "Horas_Realizadas";
            public const string TrabajoRealizado = "Trabajo_Realizado";
            public const string Estado = "Estado";
            public const string Firma = "Firma";
            public const string Contacto = "contacto";
            public const string TrabajoAmpliado = "trabajo_ampliado";
            public const string HorasSesion = "horas_sesion";
            public const string TipoFk = "tipo_fk";
            public const string NoVisibleApp = "no_visible_app";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names, matching each column's PropertyName; property-name lookups use
		/// these, while ColumnNames holds the database side.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string IdParteFk = "IdParteFk";
            public const string IdUsuario = "IdUsuario";
            public const string NombreUsuario = "NombreUsuario";
            public const string FechaAnotacionInicio = "FechaAnotacionInicio";
            public const string FechaInicio = "FechaInicio";
            public const string FechaAnotacionFin = "FechaAnotacionFin";
            public const string FechaFin = "FechaFin";
            public const string HorasRealizadas = "HorasRealizadas";
            public const string TrabajoRealizado = "TrabajoRealizado";
            public const string Estado = "Estado";
            public const string Firma = "Firma";
            public const string Contacto = "Contacto";
            public const string TrabajoAmpliado = "TrabajoAmpliado";
            public const string HorasSesion = "HorasSesion";
            public const string TipoFk = "TipoFk";
            public const string NoVisibleApp = "NoVisibleApp";
		}
		#endregion

		#region Reserved
		/// <summary>
		/// Returns the provider map registered under mapName; for "esDefault" that is the object
		/// cached by esDefault. The dictionary indexer throws KeyNotFoundException for a name that
		/// was never registered, so the null branch is reached only if a null delegate had been
		/// stored.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		/// <summary>
		/// Runs once, from the initializer of _esDefault. The dictionary and the instance must
		/// exist before meta.esDefault is bound to a delegate. The immediate mapMethod call fills
		/// _providerMetadataMaps, so later lookups hit the cache. A second call would make
		/// Dictionary.Add throw ArgumentException for the duplicate "esDefault" key. The returned 0
		/// is simply the value stored in _esDefault.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{

			lock (typeof(ErpPartesAvisoSesionesMetadata))
			{

				if (ErpPartesAvisoSesionesMetadata.mapDelegates == null)
					{
						ErpPartesAvisoSesionesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
					}

				if (ErpPartesAvisoSesionesMetadata.meta == null)
				{
					ErpPartesAvisoSesionesMetadata.meta = new ErpPartesAvisoSesionesMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
			}

			return 0;	
		}

		/// <summary>
		/// Builds the provider metadata on the first call and caches it in _providerMetadataMaps
		/// under "esDefault"; later calls return the cached object. Each type map pairs a column
		/// name, spelled as in the constructor, with a SQL Server type name and a .NET type.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("IdParte_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("idUsuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Nombre_Usuario", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fecha_Anotacion_Inicio", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Fecha_Inicio", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Fecha_Anotacion_Fin", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Fecha_Fin", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Horas_Realizadas", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Trabajo_Realizado", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Estado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Firma", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("contacto", new esTypeMap("nvarchar", "System.String"));
				// trabajo_ampliado maps to text, while Nombre_Usuario and contacto map to nvarchar
				// and Trabajo_Realizado to ntext.
				meta.AddTypeMap("trabajo_ampliado", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("horas_sesion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("tipo_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("no_visible_app", new esTypeMap("int", "System.Int32"));			


				// Source and Destination name the same table, and the five stored procedure names
				// follow the pattern proc_ + table name + operation.
				meta.Source = "ERP_PARTES_AVISO_SESIONES";
				meta.Destination = "ERP_PARTES_AVISO_SESIONES";
				meta.spInsert = "proc_ERP_PARTES_AVISO_SESIONESInsert";			
				meta.spUpdate = "proc_ERP_PARTES_AVISO_SESIONESUpdate";		
				meta.spDelete = "proc_ERP_PARTES_AVISO_SESIONESDelete";
				meta.spLoadAll = "proc_ERP_PARTES_AVISO_SESIONESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PARTES_AVISO_SESIONESLoadByPrimaryKey";
								
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

        /// <summary>
        /// Its initializer runs during type initialization and performs the registration, so meta
        /// is already set when Meta() first returns.
        /// </summary>
        private static int _esDefault = ErpPartesAvisoSesionesMetadata.RegisterDelegateesDefault();
		#endregion	
	}
}
