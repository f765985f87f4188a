/*
 * Describes the ERP_VISTA_EJERCICIO view to EntitySpaces: its two nullable columns, their database
 * types, and the table and stored procedure names for the default provider map.
 * RegisterDelegateesDefault creates a single static instance during type initialisation. It also
 * registers the esDefault map builder and runs it once, so the map is cached before use. Meta()
 * hands that instance to the entity and collection classes, and GetProviderMetadata looks builders
 * up by map name.
 */
#region Using directives

using System;
using System.Collections.Generic;


using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaEjercicioMetadata : esMetadata, IMetadata
	{
		static private ErpVistaEjercicioMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		protected ErpVistaEjercicioMetadata()
		{
			// Ordinals 0 and 1 fix the column order; each column's PropertyName links it to the
			// matching constant in PropertyNames.
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata("EstadoPeriodo_Ejercicio", 0, typeof(string), esSystemType.String);	
			c.PropertyName = ErpVistaEjercicioMetadata.PropertyNames.EstadoPeriodoEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata("EstadoPeriodo_empresa_fk", 1, typeof(int), esSystemType.Int32);	
			c.PropertyName = ErpVistaEjercicioMetadata.PropertyNames.EstadoPeriodoEmpresaFk;			
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);			
		}
		#endregion
		
		#region esDefault methods
		
		private EntitySpaces.Interfaces.esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the provider map only on the first call and stores it under the esDefault
			// key, so later calls return the same object.
			if(!this._providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

							meta.AddTypeMap("EstadoPeriodo_Ejercicio", new esTypeMap("nvarchar", "System.String"));
							meta.AddTypeMap("EstadoPeriodo_empresa_fk", new esTypeMap("int", "System.Int32"));
						meta.Source = "ERP_VISTA_EJERCICIO";
						meta.Destination = "ERP_VISTA_EJERCICIO";
						
						meta.spInsert = "proc_ERP_VISTA_EJERCICIOInsert";				
						meta.spUpdate = "proc_ERP_VISTA_EJERCICIOUpdate";		
						meta.spDelete = "proc_ERP_VISTA_EJERCICIODelete";
						meta.spLoadAll = "proc_ERP_VISTA_EJERCICIOLoadAll";
						meta.spLoadByPrimaryKey = "proc_ERP_VISTA_EJERCICIOLoadByPrimaryKey";
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}



		#endregion
		
		static public ErpVistaEjercicioMetadata Meta()
		{
			return meta;	
		}
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			get { return false;}
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		public class ColumnNames
		{ 
			 public const string EstadoPeriodoEjercicio = "EstadoPeriodo_Ejercicio";
			 public const string EstadoPeriodoEmpresaFk = "EstadoPeriodo_empresa_fk";
		}
		#endregion
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string EstadoPeriodoEjercicio = "EstadoPeriodoEjercicio";
			 public const string EstadoPeriodoEmpresaFk = "EstadoPeriodoEmpresaFk";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for an unregistered map name; the
			// null branch only covers a key stored with a null delegate.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if(mapMethod != null)
				return mapMethod(mapName);
			else
				return null;			
		}		
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs RegisterDelegateesDefault once during type initialisation; the returned 0 is not
		/// read in this class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion

		static int RegisterDelegateesDefault()
		{
			System.Type t = typeof(ErpVistaEjercicioMetadata);

			lock(t)
			{	
				if (ErpVistaEjercicioMetadata.mapDelegates == null)
				{
					ErpVistaEjercicioMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
			
				if (ErpVistaEjercicioMetadata.meta == null)
				{
					ErpVistaEjercicioMetadata.meta = new ErpVistaEjercicioMetadata();
				}
				// Add would throw on a second registration of esDefault; calling the delegate
				// right away fills the cached provider map.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			
			return 0;
		}

	}
}
