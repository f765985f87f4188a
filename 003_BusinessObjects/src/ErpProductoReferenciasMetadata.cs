/*
 * Describes the five columns of ERP_PRODUCTO_REFERENCIAS: an auto-increment integer key, a
 * nullable integer and three nullable strings. It keeps one shared instance of that description,
 * which the entity, collection and query classes all reach through Meta(). A static field
 * initializer calls RegisterDelegateesDefault, which creates the instance, registers the
 * "esDefault" builder delegate and runs it once to fill the provider map. GetProviderMetadata
 * later finds the delegate by map name and returns that cached map.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoReferenciasMetadata : esMetadata, IMetadata
	{
		#region MetadataStuff
		/// <summary>
		/// Set once during static initialization; every call to Meta() returns this same object.
		/// </summary>
		static ErpProductoReferenciasMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		/// <summary>
		/// The ordinal given to each column, 0 through 4, follows the order in which the columns
		/// are added.
		/// </summary>
		protected ErpProductoReferenciasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;

			// The key column "id" is generated on insert; LoadByPrimaryKey and FindByPrimaryKey
			// take it as an Int32.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;

			_columns.Add(c);
			c = new esColumnMetadata("Tipo_per", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.TipoPer;

			c.NumericPrecision = 10;
			c.IsNullable = true;

			_columns.Add(c);
			c = new esColumnMetadata("Cod_articulo", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodArticulo;

			// Text columns carry a length limit instead of a precision: 50 characters here and for
			// Cod_FabPro, and 150 for referencia.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);
			c = new esColumnMetadata("Cod_FabPro", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodFabPro;

			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);
			c = new esColumnMetadata("referencia", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Referencia;

			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);
		}
		#endregion

		static public ErpProductoReferenciasMetadata Meta()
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
			/// <summary>
			/// Names of the entity properties and of the cases in SetProperty's switch; they differ
			/// from ColumnNames, for example TipoPer against Tipo_per.
			/// </summary>
			public const string Id = "Id";
			public const string TipoPer = "TipoPer";
			public const string CodArticulo = "CodArticulo";
			public const string CodFabPro = "CodFabPro";
			public const string Referencia = "Referencia";
		}
		#endregion

		#region ColumnNames
		public class ColumnNames
		{
			public const string Id = "id";
			public const string TipoPer = "Tipo_per";
			public const string CodArticulo = "Cod_articulo";
			public const string CodFabPro = "Cod_FabPro";
			public const string Referencia = "referencia";
		}
		#endregion
	
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Only "esDefault" is registered, so that is the name callers must pass.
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
			lock (typeof(ErpProductoReferenciasMetadata))
			{
				// The lock and null checks keep a single dictionary and a single instance, but a
				// second registration would still throw, because Dictionary.Add rejects a
				// duplicate key.
				if (ErpProductoReferenciasMetadata.mapDelegates == null)
				{
					ErpProductoReferenciasMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (ErpProductoReferenciasMetadata.meta == null)
				{
					ErpProductoReferenciasMetadata.meta = new ErpProductoReferenciasMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");

			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			#region esDefault
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata md = new esProviderSpecificMetadata();


				md.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				md.AddTypeMap("Tipo_per", new esTypeMap("int", "System.Int32"));
				// The three text columns map to nvarchar on the database side and to string in
				// .NET.
				md.AddTypeMap("Cod_articulo", new esTypeMap("nvarchar", "System.String"));
				md.AddTypeMap("Cod_FabPro", new esTypeMap("nvarchar", "System.String"));
				md.AddTypeMap("referencia", new esTypeMap("nvarchar", "System.String"));



				md.Source = "ERP_PRODUCTO_REFERENCIAS";
				md.Destination = "ERP_PRODUCTO_REFERENCIAS";
				md.spInsert = "proc_ERP_PRODUCTO_REFERENCIASInsert";
				md.spUpdate = "proc_ERP_PRODUCTO_REFERENCIASUpdate";
				md.spDelete = "proc_ERP_PRODUCTO_REFERENCIASDelete";
				md.spLoadAll = "proc_ERP_PRODUCTO_REFERENCIASLoadAll";
				md.spLoadByPrimaryKey = "proc_ERP_PRODUCTO_REFERENCIASLoadByPrimaryKey";
				
				// Stored under the fixed key "esDefault", which is also the key read back below.
				this._providerMetadataMaps["esDefault"] = md;
			}

			return this._providerMetadataMaps["esDefault"];
			#endregion
		}

		static private int _esDefault = RegisterDelegateesDefault();
	}
}
