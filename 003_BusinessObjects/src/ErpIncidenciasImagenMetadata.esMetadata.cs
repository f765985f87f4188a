/*
 * Describes the ERP_INCIDENCIAS_IMAGEN table for EntitySpaces: its four columns with their types,
 * key and nullability, plus a provider map of table names, database type names and stored
 * procedure names. One shared instance is built during static initialization, when the _esDefault
 * field initializer calls RegisterDelegateesDefault. That call creates the instance, registers the
 * esDefault builder under the name "esDefault" and runs it once, so the provider map is cached
 * before first use. Entities, collections and queries reach the instance through Meta() and ask
 * GetProviderMetadata for the map.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpIncidenciasImagenMetadata : esMetadata, IMetadata
	{
		
		#region Static Meta Properties

		/// <summary>
		/// Returns the shared instance; static initialization runs RegisterDelegateesDefault before
		/// this static member can be reached, so it is already set.
		/// </summary>
		public static ErpIncidenciasImagenMetadata Meta()
		{
			return meta;
		}

		#endregion

		#region Private Constructors

		protected ErpIncidenciasImagenMetadata()
		{
			// Each column gets its database name, an ordinal equal to its add order (0 to 3), and
			// the CLR type that entity properties use.
			this._columns = new esColumnMetadataCollection();

			esColumnMetadata c;
		
			c = new esColumnMetadata("imagen_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ImagenId";
			// imagen_id is the only key column and is flagged auto increment, so the framework
			// treats its value as generated by the database.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
			
			c = new esColumnMetadata("imagen_incidenciafk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ImagenIncidenciafk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			// The photo bytes column is nullable, has no numeric precision and takes the largest
			// length an Int32 can hold.
			c = new esColumnMetadata("imagen_foto", 2, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "ImagenFoto";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata("imagen_partefk", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ImagenPartefk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			


		}
		#endregion

		/// <summary>
		/// Has no initializer, so it stays null until RegisterDelegateesDefault assigns it.
		/// </summary>
		static private ErpIncidenciasImagenMetadata meta;		

		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata; only "esDefault" is
		/// ever registered.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		#region Meta Properties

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
			get	{ return this._columns; }
		}
		#endregion		
		
		#region MAP esDefault

		/// <summary>
		/// A name that was never registered makes the Dictionary indexer throw KeyNotFoundException
		/// before the null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDel = (MapToMeta)mapDelegates[mapName];

			if (mapDel != null)
				return mapDel(mapName);
			else
				return null;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// With mapName "esDefault", the map is built on the first call and served from
			// _providerMetadataMaps afterwards; the static registration makes that first call.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				// In each esTypeMap the first name is the database type and the second the CLR
				// type; these must agree with the columns defined in the constructor.
				meta.AddTypeMap("imagen_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("imagen_incidenciafk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("imagen_foto", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("imagen_partefk", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source is the table read from and Destination the table written to; both name
				// the same table here.
				meta.Source = "ERP_INCIDENCIAS_IMAGEN";
				meta.Destination = "ERP_INCIDENCIAS_IMAGEN";
				
				// Stored procedures the framework calls for insert, update, delete, load-all and
				// load-by-key when the connection is not using dynamic SQL.
				meta.spInsert = "proc_ERP_INCIDENCIAS_IMAGENInsert";				
				meta.spUpdate = "proc_ERP_INCIDENCIAS_IMAGENUpdate";		
				meta.spDelete = "proc_ERP_INCIDENCIAS_IMAGENDelete";
				meta.spLoadAll = "proc_ERP_INCIDENCIAS_IMAGENLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_INCIDENCIAS_IMAGENLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpIncidenciasImagenMetadata))
			{
                if (ErpIncidenciasImagenMetadata.mapDelegates == null)
                {
                    ErpIncidenciasImagenMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
                // The instance must exist before the delegate is bound, because the delegate
                // targets its esDefault method.
                if (ErpIncidenciasImagenMetadata.meta == null)
                {
                    ErpIncidenciasImagenMetadata.meta = new ErpIncidenciasImagenMetadata();
                }
				
				// Invoking the delegate right away fills the provider map during type
				// initialization; Add would throw if this ran a second time with the same key.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
	
	
			}
			return 0;
		}		
	
		 /// <summary>
		 /// This initializer is what runs RegisterDelegateesDefault when the type is first used;
		 /// the stored value 0 is never read in this class.
		 /// </summary>
		 static private int _esDefault = RegisterDelegateesDefault();

		#region ColumnNames
		/// <summary>
		/// Database column names, used when building query items and foreign-key hookups.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string ImagenId = "imagen_id";
			 public const string ImagenIncidenciafk = "imagen_incidenciafk";
			 public const string ImagenFoto = "imagen_foto";
			 public const string ImagenPartefk = "imagen_partefk";
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Entity property names, matching the PropertyName set on each column.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string ImagenId = "ImagenId";
			 public const string ImagenIncidenciafk = "ImagenIncidenciafk";
			 public const string ImagenFoto = "ImagenFoto";
			 public const string ImagenPartefk = "ImagenPartefk";
		}
		#endregion
	}
}
