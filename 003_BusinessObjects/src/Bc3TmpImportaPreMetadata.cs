/*
 * Describes the BC3_TMP_IMPORTA_PRE table for the data layer: its twelve columns with their
 * database and property names, CLR types, sizes and key flags. One provider map names the table
 * and the stored procedures for insert, update, delete and loads. A single instance is created
 * during static initialization, and Meta() hands it to the entity, collection and query classes.
 * The provider map is built eagerly and cached in _providerMetadataMaps, so later lookups return
 * that same object.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects 
{
	[Serializable]
	public class Bc3TmpImportaPreMetadata : esMetadata, IMetadata
	{
		#region ColumnNames
		/// <summary>
		/// Database column names, which differ in case and spelling from the property names (for
		/// example descripcion versus Descripcion); the entity getters and setters index the row by
		/// these.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string IdLinea = "Id_linea";
			 public const string IdUsuario = "Id_Usuario";
			 public const string Codigo = "Codigo";
			 public const string Descripcion = "descripcion";
			 public const string DescAmpliada = "desc_ampliada";
			 public const string Precio = "Precio";
			 public const string Cantidad = "Cantidad";
			 public const string Total = "Total";
			 public const string EsCapitulo = "Es_Capitulo";
			 public const string IdPadre = "Id_Padre";
			 public const string Nivel = "nivel";
			 public const string EsPartida = "Es_Partida";
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Property names that SetProperty matches through FindByPropertyName; each must equal the
		/// PropertyName assigned to its column in the constructor.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string IdLinea = "IdLinea";
			 public const string IdUsuario = "IdUsuario";
			 public const string Codigo = "Codigo";
			 public const string Descripcion = "Descripcion";
			 public const string DescAmpliada = "DescAmpliada";
			 public const string Precio = "Precio";
			 public const string Cantidad = "Cantidad";
			 public const string Total = "Total";
			 public const string EsCapitulo = "EsCapitulo";
			 public const string IdPadre = "IdPadre";
			 public const string Nivel = "Nivel";
			 public const string EsPartida = "EsPartida";
		}
		#endregion
				
		public System.Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			get { return false; }
		}
				
		public esColumnMetadataCollection Columns
		{
			get { return this._columns; }
		}
		
		static public Bc3TmpImportaPreMetadata Meta()
		{
		    return meta;
		}	
        /// <summary>
        /// Looks up the delegate registered under mapName and invokes it; only esDefault is
        /// registered in this class.
        /// </summary>
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            MapToMeta delegateMap = mapDelegates[mapName];

            if (delegateMap != null)
                return delegateMap(mapName);
            else
                return null;
        }

		#region MAP esDefault
		
		/// <summary>
		/// The initializer runs when the type's static fields are first touched, so calling Meta()
		/// triggers creation of the singleton and registration of its map before meta is read; the
		/// returned 0 only serves the field assignment.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(Bc3TmpImportaPreMetadata))
			{
                // The null checks create the dictionary and singleton only when absent; esDefault
                // can be registered just once, because Dictionary.Add throws on a key that already
                // exists.
                if (Bc3TmpImportaPreMetadata.mapDelegates == null)
                {
                    Bc3TmpImportaPreMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (Bc3TmpImportaPreMetadata.meta == null)
                {
                    Bc3TmpImportaPreMetadata.meta = new Bc3TmpImportaPreMetadata();
                }

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the map once here builds and caches the provider metadata up front, so
				// later GetProviderMetadata calls only read the cache.
				mapMethod("esDefault");
			}
			return 0;		
		}
		
		/// <summary>
		/// Builds the metadata only when mapName is not yet in the cache, then stores and returns
		/// the entry under the esDefault key.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
	
				
				// Each entry pairs a database column name with its SQL type and CLR type; the keys
				// must match the strings in ColumnNames exactly.
				meta.AddTypeMap("Id_linea", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Id_Usuario", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Codigo", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("desc_ampliada", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Precio", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Cantidad", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Total", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Es_Capitulo", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("Id_Padre", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("nivel", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Es_Partida", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// Reads and writes both go to the same table.
				meta.Source = "BC3_TMP_IMPORTA_PRE";
				meta.Destination = "BC3_TMP_IMPORTA_PRE";
				
				// esBc3TmpImportaPre's stored-procedure load uses spLoadByPrimaryKey and passes
				// the key as Id_linea.
				meta.spInsert = "proc_BC3_TMP_IMPORTA_PREInsert";				
				meta.spUpdate = "proc_BC3_TMP_IMPORTA_PREUpdate";		
				meta.spDelete = "proc_BC3_TMP_IMPORTA_PREDelete";
				meta.spLoadAll = "proc_BC3_TMP_IMPORTA_PRELoadAll";
				meta.spLoadByPrimaryKey = "proc_BC3_TMP_IMPORTA_PRELoadByPrimaryKey";
				
	
	
	
                this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
        }
		#endregion

        static private Bc3TmpImportaPreMetadata meta;
		
        protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so outside code reaches the instance through Meta(); each column gets an
		/// ordinal from 0 to 11 in table order, its property name and its nullability.
		/// </summary>
		protected Bc3TmpImportaPreMetadata()
		{
            _columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// Id_linea is the primary key and auto-increment, and it is the only column not marked
			// nullable.
			col = new esColumnMetadata(Bc3TmpImportaPreMetadata.ColumnNames.IdLinea, 0, typeof(System.Int32), esSystemType.Int32);	
			col.PropertyName = Bc3TmpImportaPreMetadata.PropertyNames.IdLinea;
			col.IsInPrimaryKey = true;
			col.IsAutoIncrement = true;
			col.NumericPrecision = 10;
			_columns.Add(col);
				
			col = new esColumnMetadata(Bc3TmpImportaPreMetadata.ColumnNames.IdUsuario, 1, typeof(System.Int32), esSystemType.Int32);	
			col.PropertyName = Bc3TmpImportaPreMetadata.PropertyNames.IdUsuario;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);
				
			col = new esColumnMetadata(Bc3TmpImportaPreMetadata.ColumnNames.Codigo, 2, typeof(System.String), esSystemType.String);	
			col.PropertyName = Bc3TmpImportaPreMetadata.PropertyNames.Codigo;
			// String columns carry their maximum length: 25 characters here and 250 for
			// descripcion.
			col.CharacterMaxLength = 25;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);
				
			col = new esColumnMetadata(Bc3TmpImportaPreMetadata.ColumnNames.Descripcion, 3, typeof(System.String), esSystemType.String);	
			col.PropertyName = Bc3TmpImportaPreMetadata.PropertyNames.Descripcion;
			col.CharacterMaxLength = 250;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);
				
			col = new esColumnMetadata(Bc3TmpImportaPreMetadata.ColumnNames.DescAmpliada, 4, typeof(System.String), esSystemType.String);	
			col.PropertyName = Bc3TmpImportaPreMetadata.PropertyNames.DescAmpliada;
			col.CharacterMaxLength = 1073741823;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);
				
			col = new esColumnMetadata(Bc3TmpImportaPreMetadata.ColumnNames.Precio, 5, typeof(System.Decimal), esSystemType.Decimal);	
			col.PropertyName = Bc3TmpImportaPreMetadata.PropertyNames.Precio;
			// Precision 18 with scale 6 allows up to 12 digits before the decimal point and 6
			// after, for example 123456789012.123456; Cantidad and Total use the same settings.
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
				
			col = new esColumnMetadata(Bc3TmpImportaPreMetadata.ColumnNames.Cantidad, 6, typeof(System.Decimal), esSystemType.Decimal);	
			col.PropertyName = Bc3TmpImportaPreMetadata.PropertyNames.Cantidad;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
				
			col = new esColumnMetadata(Bc3TmpImportaPreMetadata.ColumnNames.Total, 7, typeof(System.Decimal), esSystemType.Decimal);	
			col.PropertyName = Bc3TmpImportaPreMetadata.PropertyNames.Total;
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
				
			col = new esColumnMetadata(Bc3TmpImportaPreMetadata.ColumnNames.EsCapitulo, 8, typeof(System.Boolean), esSystemType.Boolean);	
			col.PropertyName = Bc3TmpImportaPreMetadata.PropertyNames.EsCapitulo;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);
				
			col = new esColumnMetadata(Bc3TmpImportaPreMetadata.ColumnNames.IdPadre, 9, typeof(System.Int32), esSystemType.Int32);	
			col.PropertyName = Bc3TmpImportaPreMetadata.PropertyNames.IdPadre;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);
				
			col = new esColumnMetadata(Bc3TmpImportaPreMetadata.ColumnNames.Nivel, 10, typeof(System.Int32), esSystemType.Int32);	
			col.PropertyName = Bc3TmpImportaPreMetadata.PropertyNames.Nivel;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);
				
			// Es_Partida is the last column, at ordinal 11; adding a column means extending
			// ColumnNames, PropertyNames, the type map and this list together.
			col = new esColumnMetadata(Bc3TmpImportaPreMetadata.ColumnNames.EsPartida, 11, typeof(System.Boolean), esSystemType.Boolean);	
			col.PropertyName = Bc3TmpImportaPreMetadata.PropertyNames.EsPartida;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);
		}		
	}
}
