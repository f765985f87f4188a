/*
 * Describes the four integer columns of the ERP_PRODUCTO_IMAGENES table to EntitySpaces and keeps
 * one shared instance of that description. The static field initializer at the bottom runs
 * RegisterDelegateesDefault, which builds the instance, stores a builder delegate under the key
 * "esDefault" and calls it once. That call fills the provider map with type, table and stored
 * procedure names before any caller needs it. Meta() returns the shared instance, and
 * GetProviderMetadata finds a delegate by map name and runs it to get that cached map.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoImagenesMetadata : esMetadata, IMetadata
	{
		#region MetadataStuff
		/// <summary>
		/// The one shared instance handed out by Meta(); it is assigned inside
		/// RegisterDelegateesDefault while the type lock is held.
		/// </summary>
		static ErpProductoImagenesMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		/// <summary>
		/// Protected so instances come only from RegisterDelegateesDefault; the ordinal given to
		/// each column, 0 through 3, matches the order in which the columns are added.
		/// </summary>
		protected ErpProductoImagenesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("Imagen_Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ImagenId;

			// Imagen_Id is the key and is marked auto-increment, so inserts do not need to supply
			// it.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			// Ten digits covers the whole Int32 range, whose largest value, 2147483647, has ten
			// digits.
			c.NumericPrecision = 10;

			_columns.Add(c);
			c = new esColumnMetadata("Producto_Id", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoId;

			c.NumericPrecision = 10;

			_columns.Add(c);
			c = new esColumnMetadata("Orden", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Orden;

			c.NumericPrecision = 10;
			// Orden and Num_serie_fk may hold null, unlike the two columns before them.
			c.IsNullable = true;

			_columns.Add(c);
			c = new esColumnMetadata("Num_serie_fk", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.NumSerieFk;

			c.NumericPrecision = 10;
			c.IsNullable = true;

			_columns.Add(c);
		}
		#endregion

		static public ErpProductoImagenesMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return _dataID; }
		}

		public Boolean MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return _columns;	}
		}

		#region Properties
		public class PropertyNames
		{
			public const string ImagenId = "ImagenId";
			public const string ProductoId = "ProductoId";
			public const string Orden = "Orden";
			public const string NumSerieFk = "NumSerieFk";
		}
		#endregion

		#region ColumnNames
		public class ColumnNames
		{
			public const string ImagenId = "Imagen_Id";
			public const string ProductoId = "Producto_Id";
			public const string Orden = "Orden";
			public const string NumSerieFk = "Num_serie_fk";
		}
		#endregion
	
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The indexer is used directly, so the name passed in must be one that was registered;
			// here that is only "esDefault".
			esMetadata.MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		/// <summary>
		/// Registers the esDefault delegate.
		/// IMPORTANT! Do not execute this method directly. 
		/// This method is called by the static initializer of _esDefault.
		/// Calling this more than once may produce unwanted results.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpProductoImagenesMetadata))
			{
				if (ErpProductoImagenesMetadata.mapDelegates == null)
				{
					ErpProductoImagenesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (ErpProductoImagenesMetadata.meta == null)
				{
					ErpProductoImagenesMetadata.meta = new ErpProductoImagenesMetadata();
				}

				// The delegate is bound to the shared instance, so later lookups fill and read
				// that instance's provider maps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Runs the builder once right away, so the provider map already exists when the
				// first query asks for it.
				mapMethod("esDefault");

			}
			// The return value exists only so the call can sit in a static field initializer.
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			#region esDefault
			// The map is built on the first call only; later calls return the stored one.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata md = new esProviderSpecificMetadata();


				// Each column is paired with its database type name and its .NET type.
				md.AddTypeMap("Imagen_Id", new esTypeMap("int", "System.Int32"));
				md.AddTypeMap("Producto_Id", new esTypeMap("int", "System.Int32"));
				md.AddTypeMap("Orden", new esTypeMap("int", "System.Int32"));
				md.AddTypeMap("Num_serie_fk", new esTypeMap("int", "System.Int32"));



				// Reads and writes both go to the same table.
				md.Source = "ERP_PRODUCTO_IMAGENES";
				md.Destination = "ERP_PRODUCTO_IMAGENES";
				// Procedure names used when the entity works through stored procedures instead of
				// dynamic SQL.
				md.spInsert = "proc_ERP_PRODUCTO_IMAGENESInsert";
				md.spUpdate = "proc_ERP_PRODUCTO_IMAGENESUpdate";
				md.spDelete = "proc_ERP_PRODUCTO_IMAGENESDelete";
				md.spLoadAll = "proc_ERP_PRODUCTO_IMAGENESLoadAll";
				md.spLoadByPrimaryKey = "proc_ERP_PRODUCTO_IMAGENESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = md;
			}

			return this._providerMetadataMaps["esDefault"];
			#endregion
		}

		/// <summary>
		/// Static field initializers run before any static member is first used, so Meta() and
		/// GetProviderMetadata always see the registered state.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
