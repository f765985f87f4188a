/*
 * Describes the ERP_LINEAEMBALAJE table to EntitySpaces: eight columns with their ordinals, CLR
 * types, key and size settings, plus one provider map, "esDefault", holding database type names,
 * the source and destination table and the stored procedure names. One shared instance is built
 * while the static field _esDefault is initialised. That initialiser creates the delegate
 * dictionary and the instance, registers the esDefault delegate and calls it once, so the provider
 * map is already cached. Meta() hands out the shared instance, and GetProviderMetadata finds a
 * map's delegate by name and runs it.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpLineaembalajeMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance, assigned once inside RegisterDelegateesDefault and returned by Meta();
		/// the constructor is protected, so other code reaches the metadata through this field.
		/// </summary>
		private static ErpLineaembalajeMetadata meta;
		/// <summary>
		/// Map name to the delegate that builds that map's provider metadata; only "esDefault" is
		/// registered here.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		
		/// <summary>
		/// Builds the column list in ordinal order 0 to 7, the same order as ColumnNames; each
		/// entry pairs the database column name and ordinal with its CLR type and esSystemType,
		/// then links it to the entity property name.
		/// </summary>
		protected ErpLineaembalajeMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// The id is both the primary key and auto-increment, so the database supplies it on
			// insert; precision 10 is the digit count of an int.
			c = new esColumnMetadata(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpLineaembalajeMetadata.PropertyNames.LineaembalajeId;
            c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeEmbalajeCodigo, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpLineaembalajeMetadata.PropertyNames.LineaembalajeEmbalajeCodigo;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// Text columns are capped at 50 characters, matching the nvarchar type map in
			// esDefault.
			c = new esColumnMetadata(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeNombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpLineaembalajeMetadata.PropertyNames.LineaembalajeNombre;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeSeleccionado, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpLineaembalajeMetadata.PropertyNames.LineaembalajeSeleccionado;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeBloqueado, 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpLineaembalajeMetadata.PropertyNames.LineaembalajeBloqueado;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			// Precision 18 is set for the decimal quantity; no scale is given here.
			c = new esColumnMetadata(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeCantidad, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpLineaembalajeMetadata.PropertyNames.LineaembalajeCantidad;
			c.NumericPrecision = 18;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeTipodoc, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpLineaembalajeMetadata.PropertyNames.LineaembalajeTipodoc;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeDocSerEjer, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpLineaembalajeMetadata.PropertyNames.LineaembalajeDocSerEjer;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
			
		}
		#endregion

		/// <summary>
		/// Returns the shared instance; the static initialiser of _esDefault has run before this
		/// static field is read, so the value is set by then.
		/// </summary>
		static public ErpLineaembalajeMetadata Meta()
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
			 public const string LineaembalajeId = "lineaembalaje_id";
			 public const string LineaembalajeEmbalajeCodigo = "lineaembalaje_embalaje_codigo";
			 public const string LineaembalajeNombre = "lineaembalaje_nombre";
			 public const string LineaembalajeSeleccionado = "lineaembalaje_seleccionado";
			 public const string LineaembalajeBloqueado = "lineaembalaje_bloqueado";
			 public const string LineaembalajeCantidad = "lineaembalaje_cantidad";
			 public const string LineaembalajeTipodoc = "lineaembalaje_tipodoc";
			 public const string LineaembalajeDocSerEjer = "lineaembalaje_doc_ser_ejer";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string LineaembalajeId = "LineaembalajeId";
			 public const string LineaembalajeEmbalajeCodigo = "LineaembalajeEmbalajeCodigo";
			 public const string LineaembalajeNombre = "LineaembalajeNombre";
			 public const string LineaembalajeSeleccionado = "LineaembalajeSeleccionado";
			 public const string LineaembalajeBloqueado = "LineaembalajeBloqueado";
			 public const string LineaembalajeCantidad = "LineaembalajeCantidad";
			 public const string LineaembalajeTipodoc = "LineaembalajeTipodoc";
			 public const string LineaembalajeDocSerEjer = "LineaembalajeDocSerEjer";
		}
		#endregion		
	
		/// <summary>
		/// An unregistered map name makes the dictionary indexer throw KeyNotFoundException; with
		/// this class only "esDefault" resolves.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

        #region MAP esDefault
		/// <summary>
		/// The field exists so that registration runs during static initialisation; its stored
		/// value is always 0.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpLineaembalajeMetadata))
			{
                if(ErpLineaembalajeMetadata.mapDelegates == null)
                {
                    ErpLineaembalajeMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpLineaembalajeMetadata.meta == null)
                {
                    ErpLineaembalajeMetadata.meta = new ErpLineaembalajeMetadata();
                }

                // The delegate is bound to the shared instance, and calling it straight away fills
                // _providerMetadataMaps. A second Add with the same key would throw
                // ArgumentException.
                MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapDelegate);
                mapDelegate("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// Builds the provider metadata only the first time, caches it under "esDefault", and on
		/// every later call returns the cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				 
				// Each type map pairs the SQL Server type name with the CLR type of the column of
				// the same name.
				meta.AddTypeMap("lineaembalaje_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("lineaembalaje_embalaje_codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("lineaembalaje_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("lineaembalaje_seleccionado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("lineaembalaje_bloqueado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("lineaembalaje_cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("lineaembalaje_tipodoc", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("lineaembalaje_doc_ser_ejer", new esTypeMap("nvarchar", "System.String"));			
				
				
				// Reads and writes both target the same table.
				meta.Source = "ERP_LINEAEMBALAJE";
				meta.Destination = "ERP_LINEAEMBALAJE";
				
				// Procedure names used on the stored procedure path, for example the load-by-key
				// procedure that esErpLineaembalaje calls through es.spLoadByPrimaryKey.
				meta.spInsert = "proc_ERP_LINEAEMBALAJEInsert";				
				meta.spUpdate = "proc_ERP_LINEAEMBALAJEUpdate";		
				meta.spDelete = "proc_ERP_LINEAEMBALAJEDelete";
				meta.spLoadAll = "proc_ERP_LINEAEMBALAJELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_LINEAEMBALAJELoadByPrimaryKey";
								
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

	}
}
