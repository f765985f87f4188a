/*
 * Describes the CodigosWeb table to EntitySpaces: three columns with their types and limits, plus
 * one provider map of SQL types, table name and stored procedure names. A static field initializer
 * builds the single shared instance and registers the "esDefault" builder when the type
 * initializes, so Meta() and GetProviderMetadata need no setup call. The entity and query classes
 * take column names and this instance from here.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class CodigosWebMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Ordinals follow column order, 0 to 2. idWeb is the primary key and is not marked
		/// nullable. The two code columns are nullable and allow up to 50 characters.
		/// </summary>
		protected CodigosWebMetadata()
		{
			_columns = new esColumnMetadataCollection();
			
			esColumnMetadata columnMetadata;
			#region IdWeb
			columnMetadata = new esColumnMetadata(CodigosWebMetadata.ColumnNames.IdWeb, 0, typeof(System.Int32), esSystemType.Int32);
			columnMetadata.PropertyName = CodigosWebMetadata.PropertyNames.IdWeb;
			columnMetadata.IsInPrimaryKey = true;
			columnMetadata.NumericPrecision = 10;
			_columns.Add(columnMetadata);
			#endregion
			
			#region CodigoPadre
			columnMetadata = new esColumnMetadata(CodigosWebMetadata.ColumnNames.CodigoPadre, 1, typeof(System.String), esSystemType.String);
			columnMetadata.PropertyName = CodigosWebMetadata.PropertyNames.CodigoPadre;
			columnMetadata.CharacterMaxLength = 50;
			columnMetadata.NumericPrecision = 0;
			columnMetadata.IsNullable = true;
			_columns.Add(columnMetadata);
			#endregion
			
			#region CodigoHijo
			columnMetadata = new esColumnMetadata(CodigosWebMetadata.ColumnNames.CodigoHijo, 2, typeof(System.String), esSystemType.String);
			columnMetadata.PropertyName = CodigosWebMetadata.PropertyNames.CodigoHijo;
			columnMetadata.CharacterMaxLength = 50;
			columnMetadata.NumericPrecision = 0;
			columnMetadata.IsNullable = true;
			_columns.Add(columnMetadata);
			#endregion
			
		}
		#endregion
		
		#region Static Meta Properties
		
		/// <summary>
		/// Returns the instance created in RegisterDelegateesDefault; the constructor is protected,
		/// so this is how callers reach it.
		/// </summary>
		static public CodigosWebMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Reports false; esDefault is the only map this class registers.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return _columns; }
		}	
		#endregion
		
		#region MetadataProviderFactories
		/// <summary>
		/// mapName must already be registered, because the Dictionary indexer throws
		/// KeyNotFoundException for an unknown key.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		#endregion
		
		#region Private Methods

		/// <summary>
		/// Creates the dictionary and singleton if absent, registers esDefault bound to the
		/// singleton, then calls it once so the map is built eagerly. A second registration would
		/// throw from Dictionary.Add on the duplicate key.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(CodigosWebMetadata))
			{
				if(CodigosWebMetadata.mapDelegates == null)
				{
					CodigosWebMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (CodigosWebMetadata.meta == null)
				{
					CodigosWebMetadata.meta = new CodigosWebMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the map on first use, then returns the copy cached in the inherited
		/// _providerMetadataMaps. The local meta shadows the static field of the same name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
								
				meta.AddTypeMap("idWeb", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigoPadre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("codigoHijo", new esTypeMap("nvarchar", "System.String"));			
				meta.Source = "CodigosWeb";
				meta.Destination = "CodigosWeb";
				
				meta.spInsert = "proc_CodigosWebInsert";
								
				meta.spUpdate = "proc_CodigosWebUpdate";		
				
				meta.spDelete = "proc_CodigosWebDelete";
				
				meta.spLoadAll = "proc_CodigosWebLoadAll";
				
				meta.spLoadByPrimaryKey = "proc_CodigosWebLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

        /// <summary>
        /// Static initializers run once when the type is first used, so this assignment triggers
        /// the registration.
        /// </summary>
        static private int _esDefault = CodigosWebMetadata.RegisterDelegateesDefault();
		#endregion	
		
		static private CodigosWebMetadata meta;

		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		#region Property
		public Guid DataID
		{
			get { return base._dataID; }
		}			
		#endregion		
		
	    #region ColumnNames
	    /// <summary>
	    /// Database column names, used as row and query keys.
	    /// </summary>
	    public class ColumnNames
	    { 
            public const string IdWeb = "idWeb";
            public const string CodigoPadre = "codigoPadre";
            public const string CodigoHijo = "codigoHijo";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names; SetProperty finds columns by these.
		/// </summary>
		public class PropertyNames
		{
            public const string IdWeb = "IdWeb";
            public const string CodigoPadre = "CodigoPadre";
            public const string CodigoHijo = "CodigoHijo";
		}
		#endregion	
	}
}
