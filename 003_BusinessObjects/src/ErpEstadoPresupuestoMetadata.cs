/*
 * Describes the ERP_ESTADO_PRESUPUESTO table to EntitySpaces. It lists eleven columns with their
 * ordinals, CLR types, key and nullability flags, and adds a provider map that names the table and
 * its five stored procedures. A single shared instance is built when the type is first
 * initialized, because the static field _esDefault calls RegisterDelegateesDefault from its
 * initializer. That call creates the instance, stores the esDefault builder under the key
 * "esDefault" and runs it once, so the provider map is ready before anyone asks for it. Meta()
 * hands out that shared instance, and GetProviderMetadata finds the map again by name through the
 * delegate dictionary.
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
	public class ErpEstadoPresupuestoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance returned by Meta(). It stays null until RegisterDelegateesDefault runs
		/// during type initialization.
		/// </summary>
		private static ErpEstadoPresupuestoMetadata meta;
		/// <summary>
		/// Maps a name to the delegate that builds its provider metadata. It is created under the
		/// lock in RegisterDelegateesDefault, which registers only "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault. Columns are added with
		/// ordinals 0 to 10 in table order. Each PropertyName ties a column to the entity property
		/// of the same name, and SetProperty finds it through FindByPropertyName.
		/// </summary>
		protected ErpEstadoPresupuestoMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// Single-column key, flagged both primary key and auto-increment; LoadByPrimaryKey in
			// the entity takes this value as its only argument.
			c = new esColumnMetadata(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresId, 0, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpEstadoPresupuestoMetadata.PropertyNames.EstadoPresId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresDescripcion, 1, typeof(string), esSystemType.String);
			c.PropertyName = ErpEstadoPresupuestoMetadata.PropertyNames.EstadoPresDescripcion;
			// Text capped at 50 characters, matching the nvarchar type map added in esDefault.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresAceptado, 2, typeof(bool), esSystemType.Boolean);
			c.PropertyName = ErpEstadoPresupuestoMetadata.PropertyNames.EstadoPresAceptado;
			c.NumericPrecision = 0;
			// The only boolean column with a default and without IsNullable; the default
			// expression text is kept exactly as written.
			c.HasDefault = true;
			c.Default = @"((0))";
			_columns.Add(c);
				
			// This and every later boolean column follow one pattern: nullable, with no default.
			c = new esColumnMetadata(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresCancelado, 3, typeof(bool), esSystemType.Boolean);
			c.PropertyName = ErpEstadoPresupuestoMetadata.PropertyNames.EstadoPresCancelado;
			c.NumericPrecision = 0;			
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresFinalizado, 4, typeof(bool), esSystemType.Boolean);
			c.PropertyName = ErpEstadoPresupuestoMetadata.PropertyNames.EstadoPresFinalizado;
			c.NumericPrecision = 0;			
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresDefecto, 5, typeof(bool), esSystemType.Boolean);
			c.PropertyName = ErpEstadoPresupuestoMetadata.PropertyNames.EstadoPresDefecto;
			c.NumericPrecision = 0;			
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresRevisado, 6, typeof(bool), esSystemType.Boolean);
			c.PropertyName = ErpEstadoPresupuestoMetadata.PropertyNames.EstadoPresRevisado;
			c.NumericPrecision = 0;			
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresEnviado, 7, typeof(bool), esSystemType.Boolean);
			c.PropertyName = ErpEstadoPresupuestoMetadata.PropertyNames.EstadoPresEnviado;
			c.NumericPrecision = 0;			
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresRechazado, 8, typeof(bool), esSystemType.Boolean);
			c.PropertyName = ErpEstadoPresupuestoMetadata.PropertyNames.EstadoPresRechazado;
			c.NumericPrecision = 0;			
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresProbable, 9, typeof(bool), esSystemType.Boolean);
			c.PropertyName = ErpEstadoPresupuestoMetadata.PropertyNames.EstadoPresProbable;
			c.NumericPrecision = 0;			
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresMesSig, 10, typeof(bool), esSystemType.Boolean);
			c.PropertyName = ErpEstadoPresupuestoMetadata.PropertyNames.EstadoPresMesSig;
			c.NumericPrecision = 0;			
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		
		/// <summary>
		/// Needs no lazy check, because touching any static member first runs the type initializer,
		/// which sets meta through RegisterDelegateesDefault.
		/// </summary>
		static public ErpEstadoPresupuestoMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Fixed at false; "esDefault" is the only map registered.
		/// </summary>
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
			 public const string EstadoPresId = "estado_pres_id";
			 public const string EstadoPresDescripcion = "estado_pres_descripcion";
			 public const string EstadoPresAceptado = "estado_pres_aceptado";
			 public const string EstadoPresCancelado = "estado_pres_cancelado";
			 public const string EstadoPresFinalizado = "estado_pres_finalizado";
			 public const string EstadoPresDefecto = "estado_pres_defecto";
			 public const string EstadoPresRevisado = "estado_pres_revisado";
			 public const string EstadoPresEnviado = "estado_pres_enviado";
			 public const string EstadoPresRechazado = "estado_pres_rechazado";
			 public const string EstadoPresProbable = "estado_pres_probable";
			 public const string EstadoPresMesSig = "estado_pres_mes_sig";
        }
        #endregion
    	
        #region PropertyNames
        public class PropertyNames
        { 
			 public const string EstadoPresId = "EstadoPresId";
			 public const string EstadoPresDescripcion = "EstadoPresDescripcion";
			 public const string EstadoPresAceptado = "EstadoPresAceptado";
			 public const string EstadoPresCancelado = "EstadoPresCancelado";
			 public const string EstadoPresFinalizado = "EstadoPresFinalizado";
			 public const string EstadoPresDefecto = "EstadoPresDefecto";
			 public const string EstadoPresRevisado = "EstadoPresRevisado";
			 public const string EstadoPresEnviado = "EstadoPresEnviado";
			 public const string EstadoPresRechazado = "EstadoPresRechazado";
			 public const string EstadoPresProbable = "EstadoPresProbable";
			 public const string EstadoPresMesSig = "EstadoPresMesSig";
        }
        #endregion

		/// <summary>
		/// Looks up the builder for mapName and runs it. An unregistered name makes the dictionary
		/// indexer throw KeyNotFoundException before the null check is reached, so "esDefault" is
		/// the name that resolves.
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
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpEstadoPresupuestoMetadata))
			{
                if(ErpEstadoPresupuestoMetadata.mapDelegates == null)
                {
					ErpEstadoPresupuestoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpEstadoPresupuestoMetadata.meta == null)
                {
                    ErpEstadoPresupuestoMetadata.meta = new ErpEstadoPresupuestoMetadata();
                }
                
                // The delegate is bound to the shared instance, so the cached map lives on meta.
                // Add throws if "esDefault" is already present, which cannot happen here because
                // this method runs once, from the static initializer. Invoking the delegate right
                // away builds and caches the map.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");

			}
			// The value only gives the static field initializer something to assign.
			return 0;
		}	

		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps; later
		/// calls return the cached object. Each type map pairs a column name with its SQL type and
		/// CLR type name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("estado_pres_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estado_pres_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("estado_pres_aceptado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estado_pres_cancelado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estado_pres_finalizado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estado_pres_defecto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estado_pres_revisado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estado_pres_enviado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estado_pres_rechazado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estado_pres_probable", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estado_pres_mes_sig", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// The same table serves as both the read source and the write destination.
				meta.Source = "ERP_ESTADO_PRESUPUESTO";
				meta.Destination = "ERP_ESTADO_PRESUPUESTO";
				
				// Stored procedure names for insert, update and delete and for the two load paths.
				meta.spInsert = "proc_ERP_ESTADO_PRESUPUESTOInsert";				
				meta.spUpdate = "proc_ERP_ESTADO_PRESUPUESTOUpdate";		
				meta.spDelete = "proc_ERP_ESTADO_PRESUPUESTODelete";
				meta.spLoadAll = "proc_ERP_ESTADO_PRESUPUESTOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ESTADO_PRESUPUESTOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// This is the class's only static field initializer, and running it on first use of the
		/// type triggers the whole registration above.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
