/*
 * Describes the six columns of the table behind TmpVidaArticuloDet and the provider mapping kept
 * under the key esDefault. A single instance is built when the static field _esDefault is
 * initialised: RegisterDelegateesDefault creates it under a lock, stores it in meta, registers its
 * esDefault method as a MapToMeta delegate and calls it once so the provider map is filled. Meta()
 * hands out that shared instance, and GetProviderMetadata finds a delegate by map name and runs
 * it. ColumnNames and PropertyNames hold the column and property names as constants.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class TmpVidaArticuloDetMetadata : esMetadata, EntitySpaces.Interfaces.IMetadata
	{
		/// <summary>
		/// The single shared instance, assigned only by RegisterDelegateesDefault.
		/// </summary>
		private static TmpVidaArticuloDetMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
	
		protected TmpVidaArticuloDetMetadata()
		{
			// Ordinals 0 to 5 follow the order the columns are added; id is the auto-increment
			// primary key and every other column allows null.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			c = new esColumnMetadata("id_cab", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdCab";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("tipo_doc", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "TipoDoc";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("doc", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Doc";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("lote", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Lote";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("cantidad", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cantidad";
			c.NumericPrecision = 18;
			// Precision 18 with scale 6 allows up to 12 digits before the decimal point and 6
			// after it.
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
		}
	
		public static TmpVidaArticuloDetMetadata Meta()
		{
			// The instance is created by the _esDefault static initialiser, which runs before this
			// static field is read.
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

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered mapName makes the dictionary indexer throw KeyNotFoundException; the
			// else branch is reached only for a key stored with a null delegate.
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
			lock (typeof(TmpVidaArticuloDetMetadata))
			{
				// The dictionary and the instance are each created only while still null.
				if(TmpVidaArticuloDetMetadata.mapDelegates == null)
				{
					TmpVidaArticuloDetMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (meta == null)
				{
					meta = new TmpVidaArticuloDetMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate once builds the provider map at start-up rather than on the
				// first lookup.
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built only once per instance; later calls return the stored one.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_cab", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo_doc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("doc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("lote", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cantidad", new esTypeMap("decimal", "System.Decimal"));			
				// Source and Destination both name the same table, with the insert, update, delete
				// and load procedures set below.
				meta.Source = "TMP_VIDA_ARTICULO_DET";
				meta.Destination = "TMP_VIDA_ARTICULO_DET";
				
				meta.spInsert = "proc_TMP_VIDA_ARTICULO_DETInsert";				
				meta.spUpdate = "proc_TMP_VIDA_ARTICULO_DETUpdate";		
				meta.spDelete = "proc_TMP_VIDA_ARTICULO_DETDelete";
				meta.spLoadAll = "proc_TMP_VIDA_ARTICULO_DETLoadAll";
				meta.spLoadByPrimaryKey = "proc_TMP_VIDA_ARTICULO_DETLoadByPrimaryKey";
				
	
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// The value 0 carries no meaning; initialising this field is what runs
		/// RegisterDelegateesDefault and creates meta.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region ColumnNames
		public class ColumnNames
		{ 
			/// <summary>
			/// Database column names, matching the first argument of each esColumnMetadata in the
			/// constructor.
			/// </summary>
			public const string Id = "id";
			public const string IdCab = "id_cab";
			public const string TipoDoc = "tipo_doc";
			public const string Doc = "doc";
			public const string Lote = "lote";
			public const string Cantidad = "cantidad";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{ 
			/// <summary>
			/// Entity property names, matching the PropertyName set on each column.
			/// </summary>
			public const string Id = "Id";
			public const string IdCab = "IdCab";
			public const string TipoDoc = "TipoDoc";
			public const string Doc = "Doc";
			public const string Lote = "Lote";
			public const string Cantidad = "Cantidad";
		}
		#endregion
	}
}
