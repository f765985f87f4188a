/*
 * Builds the column and provider metadata once per application through a static field initializer
 * and serves it through Meta(). RegisterDelegateesDefault creates the singleton, registers the
 * esDefault mapping delegate and calls it at once. As a result, the table name, type maps and
 * stored procedure names are cached before any entity asks for them.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data.OleDb;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	public partial class ErpCategoriaProfesionalMetadata : esMetadata, IMetadata
	{
		static private ErpCategoriaProfesionalMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor

		/// <summary>
		/// Column ordinals follow the order of declaration, so id is 0 and descripcion is 1.
		/// </summary>
		protected ErpCategoriaProfesionalMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata( ErpCategoriaProfesionalMetadata.ColumnNames.Id
									,0
									,typeof(System.Int32)
									,esSystemType.Int32);
			c.PropertyName = ErpCategoriaProfesionalMetadata.PropertyNames.Id;
			// Id is the primary key and is auto-incremented; a precision of 10 covers the ten
			// digits of the largest Int32.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata( ErpCategoriaProfesionalMetadata.ColumnNames.Descripcion
									,1
									,typeof(System.String)
									,esSystemType.String);
			c.PropertyName = ErpCategoriaProfesionalMetadata.PropertyNames.Descripcion;
			// Descripcion allows up to 150 characters and may be null.
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		static public ErpCategoriaProfesionalMetadata Meta()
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

		#region esProviderSpecificMetadata

		/// <summary>
		/// Only "esDefault" is registered, and the Dictionary indexer throws KeyNotFoundException
		/// for any other name.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region esDefault

		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpCategoriaProfesionalMetadata))
			{
				// The lock makes the null checks and creation run as one step even if two threads
				// arrive together.
				if(ErpCategoriaProfesionalMetadata.mapDelegates == null)
				{
					ErpCategoriaProfesionalMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpCategoriaProfesionalMetadata.meta == null)
				{
					ErpCategoriaProfesionalMetadata.meta = new ErpCategoriaProfesionalMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Add throws ArgumentException if "esDefault" is already present, so this method
				// depends on running once through the static initializer below.
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map on the first call only; later calls return the cached entry.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();



				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_CATEGORIA_PROFESIONAL";
				meta.Destination = "ERP_CATEGORIA_PROFESIONAL";
				
				meta.spInsert = "proc_ERP_CATEGORIA_PROFESIONALInsert";				
				meta.spUpdate = "proc_ERP_CATEGORIA_PROFESIONALUpdate";		
				meta.spDelete = "proc_ERP_CATEGORIA_PROFESIONALDelete";
				meta.spLoadAll = "proc_ERP_CATEGORIA_PROFESIONALLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CATEGORIA_PROFESIONALLoadByPrimaryKey";
				
				

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
	    /// <summary>
	    /// Assigning the return value forces registration when the type is first initialized; the
	    /// value 0 itself carries no meaning.
	    /// </summary>
	    static private int _esDefault = RegisterDelegateesDefault();
		#endregion
	}
}
