/*
 * Describes the ERP_DOCUMENTOS table to the EntitySpaces framework. The constructor builds a
 * nine-column collection that records each column's ordinal, .NET type, size and nullability. A
 * static registration step creates the single shared instance and registers a provider map named
 * esDefault. Static field initialization runs RegisterDelegateesDefault when the type is first
 * used; it stores the esDefault delegate and calls it at once, so the type maps, table names and
 * stored procedure names are cached. GetProviderMetadata later finds a delegate by map name and
 * returns that cached metadata, while query and entity classes reach the columns through Meta().
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDocumentosMetadata : esMetadata, IMetadata
	{
		#region Constructor
		
		/// <summary>
		/// Protected, so outside code reaches the shared instance through Meta(). The ordinal
		/// passed to each esColumnMetadata follows the order in which columns are added, 0 to 8.
		/// Each property name here must match the PropertyNames constants and the entity
		/// properties, because SetProperty resolves names through FindByPropertyName.
		/// </summary>
		protected ErpDocumentosMetadata()
		{
			#region Columns

			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// documento_id is the only primary key column and is marked auto-increment, and it is
			// the one column not marked nullable in this collection.
			c = new esColumnMetadata("documento_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DocumentoId";			
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("documento_tipo", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DocumentoTipo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("documento_num", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DocumentoNum";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("documento_serie", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "DocumentoSerie";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("documento_ejercicio", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "DocumentoEjercicio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("documento_ruta", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "DocumentoRuta";
			// 2147483647 is Int32.MaxValue, used as the length of the two columns that the
			// esDefault map types as text rather than nvarchar: documento_ruta and documento_desc.
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("documento_usuario", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "DocumentoUsuario";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("documento_fecha", 7, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "DocumentoFecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("documento_desc", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "DocumentoDesc";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			#endregion
		}
		#endregion
		
		/// <summary>
		/// Returns the instance created during static registration; the _esDefault initializer runs
		/// before any static member is used, so it is set by the time this is called.
		/// </summary>
		static public ErpDocumentosMetadata Meta()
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
			 public const string DocumentoId = "documento_id";
			 public const string DocumentoTipo = "documento_tipo";
			 public const string DocumentoNum = "documento_num";
			 public const string DocumentoSerie = "documento_serie";
			 public const string DocumentoEjercicio = "documento_ejercicio";
			 public const string DocumentoRuta = "documento_ruta";
			 public const string DocumentoUsuario = "documento_usuario";
			 public const string DocumentoFecha = "documento_fecha";
			 public const string DocumentoDesc = "documento_desc";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string DocumentoId = "DocumentoId";
			 public const string DocumentoTipo = "DocumentoTipo";
			 public const string DocumentoNum = "DocumentoNum";
			 public const string DocumentoSerie = "DocumentoSerie";
			 public const string DocumentoEjercicio = "DocumentoEjercicio";
			 public const string DocumentoRuta = "DocumentoRuta";
			 public const string DocumentoUsuario = "DocumentoUsuario";
			 public const string DocumentoFecha = "DocumentoFecha";
			 public const string DocumentoDesc = "DocumentoDesc";
		}
		#endregion		
		
		#region esProviderSpecificMetadata
		
		/// <summary>
		/// Looks up the delegate registered for mapName and invokes it. Only esDefault is
		/// registered here, and its delegate returns the provider metadata cached on its first
		/// call.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod (mapName);
			else
				return null;;
		}
		
		#region esDefault
		
		/// <summary>
		/// The lock on the type object serializes registration. The null checks keep any existing
		/// dictionary and instance; the esDefault delegate is then added and invoked once, so its
		/// metadata is cached before any query needs it.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDocumentosMetadata))
			{
                if (ErpDocumentosMetadata.mapDelegates == null)
                {
					ErpDocumentosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
				if (ErpDocumentosMetadata.meta == null)
				{
					ErpDocumentosMetadata.meta = new ErpDocumentosMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}

			return 0;
		}	
		
		/// <summary>
		/// Builds the provider metadata on first use and stores it under the esDefault key; later
		/// calls return that stored object unchanged.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
				
				meta.AddTypeMap("documento_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("documento_tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("documento_num", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("documento_serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("documento_ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("documento_ruta", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("documento_usuario", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("documento_fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("documento_desc", new esTypeMap("text", "System.String"));			
				
				
				
				// Source and Destination both name ERP_DOCUMENTOS, so reads and writes target the
				// same table. The sp names apply when stored procedures are used instead of
				// dynamic SQL; for example, LoadByPrimaryKeyStoredProcedure runs
				// spLoadByPrimaryKey.
				meta.Source = "ERP_DOCUMENTOS";
				meta.Destination = "ERP_DOCUMENTOS";
				
				meta.spInsert = "proc_ERP_DOCUMENTOSInsert";				
				meta.spUpdate = "proc_ERP_DOCUMENTOSUpdate";		
				meta.spDelete = "proc_ERP_DOCUMENTOSDelete";
				meta.spLoadAll = "proc_ERP_DOCUMENTOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DOCUMENTOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		#endregion
		
		/// <summary>
		/// Static fields initialize in textual order, so meta and mapDelegates start null and are
		/// set inside RegisterDelegateesDefault. The _esDefault initializer calls that method, and
		/// its return value of 0 only serves to trigger the call.
		/// </summary>
		static private ErpDocumentosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		static int _esDefault = RegisterDelegateesDefault();
	}
}
