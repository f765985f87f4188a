/*
 * Describes the ERP_CONFIGURACION_INFORMES_FORMULARIO table to EntitySpaces. It lists the five
 * columns with their ordinals, types, lengths and key flags, and the database type names, table
 * name and stored procedures for the esDefault provider map. The static initializer at the bottom
 * builds the single shared instance, then registers and runs the esDefault delegate so that map is
 * cached before Meta() returns the instance. The entity, collection and query classes all read it
 * through Meta().
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpConfiguracionInformesFormularioMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Protected, so instances are created only inside this class; the entity's SetProperty
		/// searches the column list built here with FindByPropertyName.
		/// </summary>
		protected ErpConfiguracionInformesFormularioMetadata()
		{	
			_columns = new esColumnMetadataCollection();
			
			esColumnMetadata col;
			
			// Ordinal 0 is the only primary-key column and is flagged auto-increment; the other
			// four columns set IsNullable, but Id does not.
			col = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = PropertyNames.Id;
			col.IsInPrimaryKey = true;
			col.IsAutoIncrement = true;
			col.NumericPrecision = 10;
			_columns.Add(col);

			col = new esColumnMetadata(ColumnNames.IdUsuario, 1, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = PropertyNames.IdUsuario;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);

			col = new esColumnMetadata(ColumnNames.Formulario, 2, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.Formulario;
			col.CharacterMaxLength = 250;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);

			col = new esColumnMetadata(ColumnNames.IdInforme, 3, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = PropertyNames.IdInforme;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);

			col = new esColumnMetadata(ColumnNames.NombreInforme, 4, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.NombreInforme;
			col.CharacterMaxLength = 500;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);
		}
		#endregion
	
		/// <summary>
		/// Meta() reads the static field meta, so type initialization, including the _esDefault
		/// initializer that assigns it, has run before this returns.
		/// </summary>
		static public ErpConfiguracionInformesFormularioMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			get { return false;	}
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database spellings, including the mixed-case Nombre_Informe; PropertyNames below holds
		/// the names SetProperty switches on.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Id = "id";
			 public const string IdUsuario = "id_usuario";
			 public const string Formulario = "formulario";
			 public const string IdInforme = "id_informe";
			 public const string NombreInforme = "Nombre_Informe";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string IdUsuario = "IdUsuario";
			public const string Formulario = "Formulario";
			public const string IdInforme = "IdInforme";
			public const string NombreInforme = "NombreInforme";
		}
		#endregion
		
		/// <summary>
		/// Finds the delegate registered under mapName and calls it to get that provider's type
		/// maps and procedure names; this class registers only "esDefault".
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)	
				return mapMethod(mapName);
			else
				return null;
		}

		static private ErpConfiguracionInformesFormularioMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region MAP esDefault

		/// <summary>
		/// Called by ErpConfiguracionInformesFormularioMetadata._esDefault.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpConfiguracionInformesFormularioMetadata))
			{
                // Under the type lock, creates the dictionary and the shared instance only if
                // absent, then adds and immediately calls the esDefault delegate so the provider
                // map is built eagerly.
                if(ErpConfiguracionInformesFormularioMetadata.mapDelegates == null)
                {
                    ErpConfiguracionInformesFormularioMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpConfiguracionInformesFormularioMetadata.meta == null)
                {
                    ErpConfiguracionInformesFormularioMetadata.meta = new ErpConfiguracionInformesFormularioMetadata();
                }
                
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Called by ErpConfiguracionInformesFormularioMetadata.RegisterDelegateesDefault.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map on the first call only and caches it in the inherited
			// _providerMetadataMaps under "esDefault", so later calls return the same object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_usuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("formulario", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("id_informe", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Nombre_Informe", new esTypeMap("nvarchar", "System.String"));
				

				
				meta.Source = "ERP_CONFIGURACION_INFORMES_FORMULARIO";
				meta.Destination = "ERP_CONFIGURACION_INFORMES_FORMULARIO";
				meta.spInsert = "proc_ERP_CONFIGURACION_INFORMES_FORMULARIOInsert";				
				meta.spUpdate = "proc_ERP_CONFIGURACION_INFORMES_FORMULARIOUpdate";		
				meta.spDelete = "proc_ERP_CONFIGURACION_INFORMES_FORMULARIODelete";
				meta.spLoadAll = "proc_ERP_CONFIGURACION_INFORMES_FORMULARIOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CONFIGURACION_INFORMES_FORMULARIOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Runs during type initialization, while meta and mapDelegates are still null; the
		/// returned 0 is not used elsewhere.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
