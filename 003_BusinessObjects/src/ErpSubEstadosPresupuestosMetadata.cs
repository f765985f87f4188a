/*
 * Describes the ERP_SUB_ESTADOS_PRESUPUESTOS table for EntitySpaces: nine columns with their
 * types, key and nullability, constants for column and property names, and a provider map naming
 * the table and its stored procedures. A static field initializer runs RegisterDelegateesDefault
 * when the type is initialised. That call creates the singleton instance that Meta() returns and
 * registers the esDefault map builder. GetProviderMetadata looks up a builder by map name, and
 * esDefault builds the provider map on its first call and caches it in _providerMetadataMaps.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpSubEstadosPresupuestosMetadata : esMetadata, IMetadata
	{		
		/// <summary>
		/// Singleton returned by Meta(); it stays null until the static initializer of _esDefault
		/// runs RegisterDelegateesDefault.
		/// </summary>
		private static ErpSubEstadosPresupuestosMetadata meta;

		#region Protected Static Delegates
		/// <summary>
		/// Keyed by map name; RegisterDelegateesDefault adds the esDefault entry that
		/// GetProviderMetadata reads.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		#endregion
				
		#region Meta Constructor
		/// <summary>
		/// Protected, so the instance here comes from RegisterDelegateesDefault. The second
		/// constructor argument numbers the columns 0 to 8 in table order. subestado_id is the sole
		/// primary key and is marked auto-increment; every other column is nullable.
		/// </summary>
		protected ErpSubEstadosPresupuestosMetadata()
		{
			_columns = new esColumnMetadataCollection();
		    esColumnMetadata c;
			
			c = new esColumnMetadata("subestado_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "SubestadoId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			c = new esColumnMetadata("subestado_nombre", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "SubestadoNombre";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("subestado_defecto", 2, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "SubestadoDefecto";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("subestado_color", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "SubestadoColor";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("subestado_estado_fk", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "SubestadoEstadoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("subestado_fuente_negra", 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "SubestadoFuenteNegra";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("subestado_fuera_validez", 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "SubestadoFueraValidez";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("subestado_concluido", 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "SubestadoConcluido";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			// This column name starts with a capital S, unlike the others; ColumnNames, the query
			// item and the type map use the same spelling, so keep all of them consistent when
			// changing it.
			c = new esColumnMetadata("Subestado_prevista", 8, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "SubestadoPrevista";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Reading the static field first triggers type initialization, so the singleton has
		/// already been built by RegisterDelegateesDefault when this returns.
		/// </summary>
		static public ErpSubEstadosPresupuestosMetadata Meta()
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
        public class ColumnNames
        {
            public const string SubestadoId = "subestado_id";
            public const string SubestadoNombre = "subestado_nombre";
            public const string SubestadoDefecto = "subestado_defecto";
            public const string SubestadoColor = "subestado_color";
            public const string SubestadoEstadoFk = "subestado_estado_fk";
            public const string SubestadoFuenteNegra = "subestado_fuente_negra";
            public const string SubestadoFueraValidez = "subestado_fuera_validez";
            public const string SubestadoConcluido = "subestado_concluido";
            public const string SubestadoPrevista = "Subestado_prevista";
        }
        #endregion
	
        #region PropertyNames
        public class PropertyNames
        {
            public const string SubestadoId = "SubestadoId";
            public const string SubestadoNombre = "SubestadoNombre";
            public const string SubestadoDefecto = "SubestadoDefecto";
            public const string SubestadoColor = "SubestadoColor";
            public const string SubestadoEstadoFk = "SubestadoEstadoFk";
            public const string SubestadoFuenteNegra = "SubestadoFuenteNegra";
            public const string SubestadoFueraValidez = "SubestadoFueraValidez";
            public const string SubestadoConcluido = "SubestadoConcluido";
            public const string SubestadoPrevista = "SubestadoPrevista";
        }
        #endregion

		/// <summary>
		/// An unknown map name throws KeyNotFoundException from the dictionary indexer; null is
		/// returned only when the stored delegate itself is null.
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
		/// Maps to ERP_SUB_ESTADOS_PRESUPUESTOS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// Locks on the type object so two threads cannot create two dictionaries or two
			// singletons; the null checks keep any that already exist.
			lock (typeof(ErpSubEstadosPresupuestosMetadata))
			{
				if (ErpSubEstadosPresupuestosMetadata.mapDelegates == null)
				{
					ErpSubEstadosPresupuestosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpSubEstadosPresupuestosMetadata.meta == null)
				{
					ErpSubEstadosPresupuestosMetadata.meta = new ErpSubEstadosPresupuestosMetadata();
				}

                MapToMeta mapMethod = new MapToMeta(ErpSubEstadosPresupuestosMetadata.meta.esDefault);
				// Dictionary.Add throws if esDefault is already present, so a second call of this
				// method would throw; the static initializer calls it once.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the builder here fills the esDefault provider map at registration rather
				// than on first lookup.
				mapMethod("esDefault");
			}
		
			return 0;
		}		
	
		/// <summary>
		/// The delegate is bound to the singleton, so this and meta are the same object here. The
		/// cache check uses the given name, but the map is stored and returned under the fixed key
		/// esDefault, which lines up because the only name registered is esDefault.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!ErpSubEstadosPresupuestosMetadata.meta._providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
			
				// Pairs each column with its SQL type name and .NET type, using the same column
				// names as the constructor.
				meta.AddTypeMap("subestado_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("subestado_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("subestado_defecto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("subestado_color", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("subestado_estado_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("subestado_fuente_negra", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("subestado_fuera_validez", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("subestado_concluido", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Subestado_prevista", new esTypeMap("bit", "System.Boolean"));
				
			
				
				
			    meta.Source = "ERP_SUB_ESTADOS_PRESUPUESTOS";
			    meta.Destination = "ERP_SUB_ESTADOS_PRESUPUESTOS";
			    
				// These procedure names are used when the connection works through stored
				// procedures; LoadByPrimaryKeyStoredProcedure reads the load-by-key one through
				// es.spLoadByPrimaryKey.
				meta.spInsert = "proc_ERP_SUB_ESTADOS_PRESUPUESTOSInsert";				
				meta.spUpdate = "proc_ERP_SUB_ESTADOS_PRESUPUESTOSUpdate";		
				meta.spDelete = "proc_ERP_SUB_ESTADOS_PRESUPUESTOSDelete";
				meta.spLoadAll = "proc_ERP_SUB_ESTADOS_PRESUPUESTOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_SUB_ESTADOS_PRESUPUESTOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
        /// <summary>
        /// meta and mapDelegates have no initializers of their own, so nothing resets them after
        /// this initializer sets them through RegisterDelegateesDefault.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();
		#endregion
	}
}
