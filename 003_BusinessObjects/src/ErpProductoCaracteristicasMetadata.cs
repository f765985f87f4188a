/*
 * Describes the ERP_PRODUCTO_CARACTERISTICAS table for the entity, collection and query classes.
 * It defines three integer columns that together form the primary key, the property names they map
 * to, and the stored procedures used for insert, update, delete and loading. The single instance
 * is created during static field initialisation by RegisterDelegateesDefault. That method also
 * registers and runs the esDefault mapping, so the provider metadata is cached before first use.
 * Callers reach the instance through Meta() and ask it for provider metadata by map name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoCaracteristicasMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Protected so that the only instance is the one built in RegisterDelegateesDefault. Each
		/// column gets its ordinal (0, 1, 2), CLR type, key flag and a precision of 10 digits, the
		/// width of a 32-bit int.
		/// </summary>
		protected ErpProductoCaracteristicasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpProductoCaracteristicasMetadata.ColumnNames.IdProducto, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpProductoCaracteristicasMetadata.PropertyNames.IdProducto;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoCaracteristicasMetadata.ColumnNames.IdCaracteristica, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpProductoCaracteristicasMetadata.PropertyNames.IdCaracteristica;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// The database column is lower-case id_valor while the property is IdValor;
			// ColumnNames and PropertyNames hold this pairing.
			c = new esColumnMetadata(ErpProductoCaracteristicasMetadata.ColumnNames.IdValor, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpProductoCaracteristicasMetadata.PropertyNames.IdValor;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
		}

		#region Static Meta Properties
		static public ErpProductoCaracteristicasMetadata Meta()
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
		#endregion
		
		
		/// <summary>
		/// The delegate dictionary is indexed directly, so mapName must be a name that a
		/// RegisterDelegate method added, which here is only esDefault.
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
		/// Maps to ERP_PRODUCTO_CARACTERISTICAS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// Locks on the type object while setting up the dictionary and the singleton. Each is
			// created only when still null, so an existing instance is kept.
			lock (typeof(ErpProductoCaracteristicasMetadata))
			{
				if(ErpProductoCaracteristicasMetadata.mapDelegates == null)
				{
					ErpProductoCaracteristicasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				
				if (ErpProductoCaracteristicasMetadata.meta == null)
				{
					ErpProductoCaracteristicasMetadata.meta = new ErpProductoCaracteristicasMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate once builds and caches the esDefault provider metadata now,
				// instead of on the first request.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the SQL type map, the source and destination table and the stored procedure names
		/// once, stores them under esDefault in _providerMetadataMaps, and returns the cached
		/// object on every later call.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("Id_Producto", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Id_Caracteristica", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_valor", new esTypeMap("int", "System.Int32"));
								

				meta.Source = "ERP_PRODUCTO_CARACTERISTICAS";
				meta.Destination = "ERP_PRODUCTO_CARACTERISTICAS";
				
				meta.spInsert = "proc_ERP_PRODUCTO_CARACTERISTICASInsert";				
				meta.spUpdate = "proc_ERP_PRODUCTO_CARACTERISTICASUpdate";		
				meta.spDelete = "proc_ERP_PRODUCTO_CARACTERISTICASDelete";
				meta.spLoadAll = "proc_ERP_PRODUCTO_CARACTERISTICASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PRODUCTO_CARACTERISTICASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Static initialisers run in textual order. meta and mapDelegates below have no
		/// initialiser, so the values this call sets are not overwritten; giving either one an
		/// initialiser would reset it after registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	
		/// <summary>
		/// Database column names. Their spelling, including lower-case id_valor, matches the type
		/// map keys and the stored procedure parameter names.
		/// </summary>
		public class ColumnNames
		{ 
            public const string IdProducto = "Id_Producto";
            public const string IdCaracteristica = "Id_Caracteristica";
            public const string IdValor = "id_valor";
		}

		public class PropertyNames
		{
            public const string IdProducto = "IdProducto";
            public const string IdCaracteristica = "IdCaracteristica";
            public const string IdValor = "IdValor";
		}
		
		static private ErpProductoCaracteristicasMetadata meta;

        static protected Dictionary<string, esMetadata.MapToMeta> mapDelegates;
	}
}
