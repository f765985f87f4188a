/*
 * Describes the TMP_SOLICITUDES_MATERIAL table to EntitySpaces: ten columns with their types,
 * sizes, key and nullability. It also holds a provider map that names the database types and the
 * stored procedures for insert, update, delete, load-all and load-by-key. One instance is built
 * per application by the static initializer of _esDefault. That initializer creates the singleton,
 * registers the esDefault map delegate and runs it once, so the provider metadata is cached before
 * first use. Entities, collections and queries reach it through Meta(), and GetProviderMetadata
 * returns a map by name through the delegate table.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class TmpSolicitudesMaterialMetadata : esMetadata, IMetadata
	{
		#region Protected Compiler Generated Members
		
		/// <summary>
		/// Singleton returned by Meta(); it is assigned only inside RegisterDelegateesDefault.
		/// </summary>
		private static TmpSolicitudesMaterialMetadata meta;
		/// <summary>
		/// Maps a map name to its builder delegate; only esDefault is registered in this file.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		#endregion
		
		/// <summary>
		/// Protected, so the single instance comes from RegisterDelegateesDefault. The second
		/// argument of each esColumnMetadata is the column's ordinal, running from 0 to 9 in the
		/// order the columns are added.
		/// </summary>
		protected TmpSolicitudesMaterialMetadata()
		{
			#region Meta Data

			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// Id is the only primary key column and is auto-incremented, which matches the single
			// Int32 argument of the collection's FindByPrimaryKey.
			c = new esColumnMetadata(TmpSolicitudesMaterialMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpSolicitudesMaterialMetadata.ColumnNames.IdUsuario, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdUsuario";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpSolicitudesMaterialMetadata.ColumnNames.IdArticulo, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdArticulo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpSolicitudesMaterialMetadata.ColumnNames.CodArticulo, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodArticulo";
			// CharacterMaxLength caps the text length: 50 characters here and in Almacen, 250 for
			// the description columns and Observaciones.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpSolicitudesMaterialMetadata.ColumnNames.DescArticulo, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "DescArticulo";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpSolicitudesMaterialMetadata.ColumnNames.Cantidad, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cantidad";
			// Precision 18 with scale 6 leaves 12 digits before the decimal point and 6 after it,
			// so the largest value is 999999999999.999999.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpSolicitudesMaterialMetadata.ColumnNames.Almacen, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Almacen";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpSolicitudesMaterialMetadata.ColumnNames.DescAlmacen, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "DescAlmacen";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpSolicitudesMaterialMetadata.ColumnNames.Observaciones, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "Observaciones";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpSolicitudesMaterialMetadata.ColumnNames.Seleccionado, 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Seleccionado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			}
		#endregion		
		
		/// <summary>
		/// Reading the static meta field forces type initialization, so the _esDefault initializer
		/// has already built the instance when this returns.
		/// </summary>
		static public TmpSolicitudesMaterialMetadata Meta()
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
            /// <summary>
            /// Database column names, used by the query items and as keys in the provider type map.
            /// Observaciones is the only one spelled with a capital letter.
            /// </summary>
            public const string Id = "id";
            public const string IdUsuario = "id_usuario";
            public const string IdArticulo = "id_articulo";
            public const string CodArticulo = "cod_articulo";
            public const string DescArticulo = "desc_articulo";
            public const string Cantidad = "cantidad";
            public const string Almacen = "almacen";
            public const string DescAlmacen = "desc_almacen";
            public const string Observaciones = "Observaciones";
            public const string Seleccionado = "seleccionado";
		}		
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{		
            /// <summary>
            /// Entity property names; they match the PropertyName values set on each column in the
            /// constructor.
            /// </summary>
            public const string Id = "Id";
            public const string IdUsuario = "IdUsuario";
            public const string IdArticulo = "IdArticulo";
            public const string CodArticulo = "CodArticulo";
            public const string DescArticulo = "DescArticulo";
            public const string Cantidad = "Cantidad";
            public const string Almacen = "Almacen";
            public const string DescAlmacen = "DescAlmacen";
            public const string Observaciones = "Observaciones";
            public const string Seleccionado = "Seleccionado";
		}		
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Looks up the registered builder by map name and calls it, which returns the cached
			// provider metadata for that map.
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
			lock (typeof(TmpSolicitudesMaterialMetadata))
			{
                if(TmpSolicitudesMaterialMetadata.mapDelegates == null)
                {
                    TmpSolicitudesMaterialMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (TmpSolicitudesMaterialMetadata.meta == null)
                {
                    TmpSolicitudesMaterialMetadata.meta = new TmpSolicitudesMaterialMetadata();
                }
                
				// The delegate is bound to the singleton, so it fills that instance's
				// _providerMetadataMaps. Calling it right away builds the map eagerly instead of
				// on first lookup.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The cache is checked by mapName, but the result is stored and read back under the
			// esDefault key, so the two agree when the registered name is passed.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Keys are the ColumnNames strings; each one pairs a database type name with a
				// .NET type, for example cantidad maps decimal to System.Decimal.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("id_usuario", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("id_articulo", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("cod_articulo", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("desc_articulo", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("cantidad", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("almacen", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("desc_almacen", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Observaciones", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("seleccionado", new esTypeMap("bit", "System.Boolean"));		
				
				
				
				// Source is the table read from and Destination the table written to; here both
				// name the same table.
				meta.Source = "TMP_SOLICITUDES_MATERIAL";		
				meta.Destination = "TMP_SOLICITUDES_MATERIAL";		
				
				// Procedure names for stored-procedure access: insert, update and delete one row,
				// load all rows, and load one row by Id.
				meta.spInsert = "proc_TMP_SOLICITUDES_MATERIALInsert";				
				meta.spUpdate = "proc_TMP_SOLICITUDES_MATERIALUpdate";		
				meta.spDelete = "proc_TMP_SOLICITUDES_MATERIALDelete";		
				meta.spLoadAll = "proc_TMP_SOLICITUDES_MATERIALLoadAll";
				meta.spLoadByPrimaryKey = "proc_TMP_SOLICITUDES_MATERIALLoadByPrimaryKey";
				
			    this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Static initializer whose job is the side effect of running RegisterDelegateesDefault
		/// when the type initializes; the 0 it stores is not read in this file.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
	}
}
