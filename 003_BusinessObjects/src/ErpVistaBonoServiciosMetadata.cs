/*
 * Describes the ERP_VISTA_BONO_SERVICIOS source for the entity, collection and query classes:
 * eight columns with their types, plus a provider map with database type names and stored
 * procedure names. One shared instance is built on first use of the type, because the static
 * initializer of _esDefault calls RegisterDelegateesDefault. That method creates the instance,
 * registers its esDefault map method and runs it once. Meta hands out that instance, and
 * GetProviderMetadata looks up a map method by name and runs it.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaBonoServiciosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		protected ErpVistaBonoServiciosMetadata()
		{	
			// Columns are added with ordinals 0 to 7, in the same order as the type map in
			// esDefault; only Aplicado and Id are not marked nullable.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
		
			// Each entry pairs a database column name with its property name and CLR type;
			// precision, scale and length record the column's declared size.
			c = new esColumnMetadata(ErpVistaBonoServiciosMetadata.ColumnNames.ClienteFk, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaBonoServiciosMetadata.PropertyNames.ClienteFk;		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaBonoServiciosMetadata.ColumnNames.Aplicado, 1, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaBonoServiciosMetadata.PropertyNames.Aplicado;		
			c.NumericPrecision = 2;
			c.NumericScale = 2;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaBonoServiciosMetadata.ColumnNames.Referencia, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaBonoServiciosMetadata.PropertyNames.Referencia;		
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaBonoServiciosMetadata.ColumnNames.Nombre, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaBonoServiciosMetadata.PropertyNames.Nombre;		
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaBonoServiciosMetadata.ColumnNames.Id, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaBonoServiciosMetadata.PropertyNames.Id;		
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaBonoServiciosMetadata.ColumnNames.Bono, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaBonoServiciosMetadata.PropertyNames.Bono;		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaBonoServiciosMetadata.ColumnNames.BonoConsumido, 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaBonoServiciosMetadata.PropertyNames.BonoConsumido;		
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaBonoServiciosMetadata.ColumnNames.Bonodisponible, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaBonoServiciosMetadata.PropertyNames.Bonodisponible;		
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
	
		/// <summary>
		/// Returns the single instance built during type initialization; reading meta here makes
		/// RegisterDelegateesDefault run first if it has not yet run.
		/// </summary>
		static public ErpVistaBonoServiciosMetadata Meta()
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
		
	#region ColumnNames
		/// <summary>
		/// Database column names used for row access and query items; Referencia keeps its capital
		/// letter, matching the type map.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string ClienteFk = "cliente_fk";
			 public const string Aplicado = "aplicado";
			 public const string Referencia = "Referencia";
			 public const string Nombre = "nombre";
			 public const string Id = "id";
			 public const string Bono = "bono";
			 public const string BonoConsumido = "bono_consumido";
			 public const string Bonodisponible = "bonodisponible";
		}
		#endregion	
	
	#region PropertyNames
		/// <summary>
		/// Property names, matched by SetProperty and by column lookup on property name.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string ClienteFk = "ClienteFk";
			 public const string Aplicado = "Aplicado";
			 public const string Referencia = "Referencia";
			 public const string Nombre = "Nombre";
			 public const string Id = "Id";
			 public const string Bono = "Bono";
			 public const string BonoConsumido = "BonoConsumido";
			 public const string Bonodisponible = "Bonodisponible";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
		    // The map name serves both as the dictionary key and as the argument to the map
		    // method; esDefault is the only name registered here.
		    MapToMeta mapMethod = mapDelegates[mapName];
		
		    if (mapMethod != null)
				return mapMethod(mapName);
		    else
				return null;
		}
		
		#region MAP esDefault
	
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaBonoServiciosMetadata))
			{
                // Neither static field has an initializer, so both are created here during
                // registration.
                if(ErpVistaBonoServiciosMetadata.mapDelegates == null)
                {
                    ErpVistaBonoServiciosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpVistaBonoServiciosMetadata.meta == null)
                {
                    ErpVistaBonoServiciosMetadata.meta = new ErpVistaBonoServiciosMetadata();
                }
                
				// The delegate is bound to the singleton, so its provider map is cached on that
				// instance; calling it now fills the esDefault entry before any lookup.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
            	mapDelegates.Add("esDefault", mapMethod);                
				mapMethod("esDefault");
			}
			return 0;
		}		
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The check uses mapName, but the entry is stored and read under esDefault; called
			// with esDefault, as registered, the map is built once and then reused.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				// Each entry maps a column name to its database type name and CLR type, matching
				// the types declared in the constructor.
				meta.AddTypeMap("cliente_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("aplicado", new esTypeMap("numeric", "System.Decimal"));				
				meta.AddTypeMap("Referencia", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("bono", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("bono_consumido", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("bonodisponible", new esTypeMap("decimal", "System.Decimal"));				
	
				// Source and Destination name the same object, so reads and writes target one
				// name.
				meta.Source = "ERP_VISTA_BONO_SERVICIOS";
				meta.Destination = "ERP_VISTA_BONO_SERVICIOS";
				
				meta.spInsert = "proc_ERP_VISTA_BONO_SERVICIOSInsert";				
				meta.spUpdate = "proc_ERP_VISTA_BONO_SERVICIOSUpdate";		
				meta.spDelete = "proc_ERP_VISTA_BONO_SERVICIOSDelete";
				meta.spLoadAll = "proc_ERP_VISTA_BONO_SERVICIOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_BONO_SERVICIOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		static private ErpVistaBonoServiciosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Holds the 0 returned by RegisterDelegateesDefault; the initializer is there to run that
		/// registration during type initialization.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
	}
}
