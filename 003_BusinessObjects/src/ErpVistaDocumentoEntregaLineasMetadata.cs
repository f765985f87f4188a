/*
 * Describes the nine columns of ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS for the entity and query
 * classes, which fetch one shared instance through Meta(). The _esDefault initializer runs
 * RegisterDelegateesDefault during type initialization; that method builds the instance, registers
 * its esDefault method under "esDefault" and runs it once. GetProviderMetadata then finds the
 * delegate by name and returns the cached map of database types, source view and procedure names.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDocumentoEntregaLineasMetadata : esMetadata, IMetadata
	{
		#region Protected Read Only Fields
		
		private static ErpVistaDocumentoEntregaLineasMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		#endregion

		/// <summary>
		/// Protected, and called here only from RegisterDelegateesDefault. Columns are added with
		/// positions 0 to 8, in the same order as ColumnNames.
		/// </summary>
		protected ErpVistaDocumentoEntregaLineasMetadata()
		{
			#region Columns
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;		
			
			c = new esColumnMetadata("linea_salida_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "LineaSalidaId";
			// Ten digits covers Int32.MaxValue, 2147483647.
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("linea_salida_pedlinea_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "LineaSalidaPedlineaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("linea_salida_doc_fk", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "LineaSalidaDocFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Precision 18 with scale 6 leaves 12 digits before the point and 6 after, so
			// 123456789012.123456 is the widest value.
			c = new esColumnMetadata("cantidad", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("linea_salida_mov_fk", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "LineaSalidaMovFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("codigo", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Codigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("alm", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Alm";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("descripcion", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "Descripcion";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// This database name keeps its capital T, unlike the other columns, and
			// ColumnNames.Texto repeats it with the same case. Values are at most one character.
			c = new esColumnMetadata("Texto", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "Texto";
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
		}
		#endregion

		static public ErpVistaDocumentoEntregaLineasMetadata Meta()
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
		/// Database column names, used by the entity getters and setters and by query items.
		/// PropertyNames holds the matching .NET names that SetProperty receives.
		/// </summary>
		public class ColumnNames
		{ 
			public const string LineaSalidaId = "linea_salida_id";
			public const string LineaSalidaPedlineaFk = "linea_salida_pedlinea_fk";
			public const string LineaSalidaDocFk = "linea_salida_doc_fk";
			public const string Cantidad = "cantidad";
			public const string LineaSalidaMovFk = "linea_salida_mov_fk";
			public const string Codigo = "codigo";
			public const string Alm = "alm";
			public const string Descripcion = "descripcion";
			public const string Texto = "Texto";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string LineaSalidaId = "LineaSalidaId";
			public const string LineaSalidaPedlineaFk = "LineaSalidaPedlineaFk";
			public const string LineaSalidaDocFk = "LineaSalidaDocFk";
			public const string Cantidad = "Cantidad";
			public const string LineaSalidaMovFk = "LineaSalidaMovFk";
			public const string Codigo = "Codigo";
			public const string Alm = "Alm";
			public const string Descripcion = "Descripcion";
			public const string Texto = "Texto";
		}
		#endregion		
		
		/// <summary>
		/// Looks up the delegate by map name and runs it. A name that was never registered makes
		/// the dictionary indexer throw KeyNotFoundException.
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
		/// Called only from the _esDefault initializer. The lock and the null checks keep a single
		/// dictionary and a single metadata instance.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaDocumentoEntregaLineasMetadata))
			{
                if(ErpVistaDocumentoEntregaLineasMetadata.mapDelegates == null)
                {
                    ErpVistaDocumentoEntregaLineasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
			
                if (ErpVistaDocumentoEntregaLineasMetadata.meta == null)
                {
                    ErpVistaDocumentoEntregaLineasMetadata.meta = new ErpVistaDocumentoEntregaLineasMetadata();
                }
			
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                // Building the map now means later GetProviderMetadata calls find it already
                // cached.
                mapMethod("esDefault");
            }
			return 0;
		}		
		
	
		/// <summary>
		/// Builds the map only when mapName is absent, always stores it under "esDefault", and
		/// returns that entry. A second call with "esDefault" returns the first map unchanged.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
					
				// Each entry pairs a column with its database type name and CLR type. Texto alone
				// is varchar; the other text columns are nvarchar.
				meta.AddTypeMap("linea_salida_id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("linea_salida_pedlinea_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("linea_salida_doc_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("cantidad", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("linea_salida_mov_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("codigo", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("alm", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Texto", new esTypeMap("varchar", "System.String"));			
				
				
				
				// Reads and writes both target the view name. The five names below are stored
				// procedure names for insert, update, delete, load-all and load-by-key.
				meta.Source = "ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS";
				meta.Destination = "ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS";
				
				meta.spInsert = "proc_ERP_VISTA_DOCUMENTO_ENTREGA_LINEASInsert";				
				meta.spUpdate = "proc_ERP_VISTA_DOCUMENTO_ENTREGA_LINEASUpdate";		
				meta.spDelete = "proc_ERP_VISTA_DOCUMENTO_ENTREGA_LINEASDelete";
				meta.spLoadAll = "proc_ERP_VISTA_DOCUMENTO_ENTREGA_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_DOCUMENTO_ENTREGA_LINEASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Static field initializers run before the first read of a static field such as meta, so
		/// Meta() returns the instance built here rather than null.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
