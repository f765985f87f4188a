/*
 * Describes the ERP_OBRAS_FASE table to EntitySpaces through one shared metadata object. The
 * constructor lists the 23 columns with their ordinals, .NET types, keys, nullability, sizes and
 * defaults. esDefault adds each column's database type, the source and destination table and the
 * stored procedure names. The _esDefault static initializer calls RegisterDelegateesDefault, which
 * creates the singleton, registers esDefault under "esDefault" and runs it once so the provider
 * map is built up front. Meta() returns that singleton, and GetProviderMetadata reaches the map by
 * name through the registered delegates.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpObrasFaseMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Singleton returned by Meta(). It is null until RegisterDelegateesDefault runs during
		/// type initialization, and only that method assigns it.
		/// </summary>
		static private ErpObrasFaseMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds its metadata. Only "esDefault" is
		/// ever added, and being static it is shared by every instance.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		/// <summary>
		/// Protected so that instances come only from RegisterDelegateesDefault; the collection
		/// built here is what Columns returns.
		/// </summary>
		protected ErpObrasFaseMetadata()
		{
			_columns = new esColumnMetadataCollection();

			// The second argument is the column's ordinal, numbered 0 to 22 in this constructor. A
			// new column needs the next ordinal, an AddTypeMap entry in esDefault and constants in
			// ColumnNames and PropertyNames. The column name strings are written out in each of
			// these places rather than shared.
			esColumnMetadata ColumnNode = new esColumnMetadata("obraFase_id", 0, typeof(System.Int32),esSystemType.Int32);
			ColumnNode.PropertyName = PropertyNames.ObraFaseId;
			// obraFase_id is the only key column and is flagged auto-increment, so the metadata
			// marks its value as generated rather than supplied.
			ColumnNode.IsInPrimaryKey = true;
			ColumnNode.IsAutoIncrement = true;
			// Precision 10 is the digit count of the largest Int32, 2147483647; every int column
			// uses the same value.
			ColumnNode.NumericPrecision = 10;
			_columns.Add(ColumnNode);
			
			ColumnNode = new esColumnMetadata("obraFase_obra_fk", 1, typeof(System.Int32),esSystemType.Int32);
			ColumnNode.PropertyName = PropertyNames.ObraFaseObraFk;
			ColumnNode.NumericPrecision = 10;
			// Nullable, like every column except obraFase_id and obraFas_requiereadj.
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			ColumnNode = new esColumnMetadata("obraFase_descripcion", 2, typeof(System.String),esSystemType.String);
			ColumnNode.PropertyName = PropertyNames.ObraFaseDescripcion;
			// Lengths are in characters: obraFase_descripcion allows up to 500, while
			// obraFase_comentario and obraFase_seguimiento allow up to 250.
			ColumnNode.CharacterMaxLength = 500;
			ColumnNode.NumericPrecision = 0;
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			ColumnNode = new esColumnMetadata("obraFase_ruta", 3, typeof(System.String),esSystemType.String);
			ColumnNode.PropertyName = PropertyNames.ObraFaseRuta;
			// 2147483647 is Int32.MaxValue, used as the length of obraFase_ruta, the one column
			// mapped to the database type text in esDefault.
			ColumnNode.CharacterMaxLength = 2147483647;
			ColumnNode.NumericPrecision = 0;
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			ColumnNode = new esColumnMetadata("obraFase_realizada", 4, typeof(System.Boolean),esSystemType.Boolean);
			ColumnNode.PropertyName = PropertyNames.ObraFaseRealizada;
			ColumnNode.NumericPrecision = 0;
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			ColumnNode = new esColumnMetadata("obraFase_fecha", 5, typeof(System.DateTime),esSystemType.DateTime);
			ColumnNode.PropertyName = PropertyNames.ObraFaseFecha;
			ColumnNode.NumericPrecision = 0;
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			ColumnNode = new esColumnMetadata("obraFase_codigo", 6, typeof(System.Int32),esSystemType.Int32);
			ColumnNode.PropertyName = PropertyNames.ObraFaseCodigo;
			ColumnNode.NumericPrecision = 10;
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			// The name is spelled obraFas_ rather than obraFase_, and that exact string is
			// repeated in esDefault and ColumnNames.
			ColumnNode = new esColumnMetadata("obraFas_requiereadj", 7, typeof(System.Boolean),esSystemType.Boolean);
			ColumnNode.PropertyName = PropertyNames.ObraFasRequiereadj;
			ColumnNode.NumericPrecision = 0;
			// Has a database default but is not nullable. The Default text is the SQL default
			// expression ((0)), which is 0, or false for a bit column.
			ColumnNode.HasDefault = true;
			ColumnNode.Default = @"((0))";
			_columns.Add(ColumnNode);
			
			ColumnNode = new esColumnMetadata("obraFase_comentario", 8, typeof(System.String),esSystemType.String);
			ColumnNode.PropertyName = PropertyNames.ObraFaseComentario;
			ColumnNode.CharacterMaxLength = 250;
			ColumnNode.NumericPrecision = 0;
			ColumnNode.HasDefault = true;
			// Both HasDefault and IsNullable are set here, unlike obraFas_requiereadj, which has a
			// default but is not nullable.
			ColumnNode.Default = @"('')";
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			ColumnNode = new esColumnMetadata("obraFase_dependiente_fk", 9, typeof(System.Int32),esSystemType.Int32);
			ColumnNode.PropertyName = PropertyNames.ObraFaseDependienteFk;
			ColumnNode.NumericPrecision = 10;
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			// The decimal columns use precision 18 and scale 6, meaning 18 digits in total with 6
			// after the point. The largest value is therefore 999999999999.999999, with 12 integer
			// digits.
			ColumnNode = new esColumnMetadata("obraFase_total_materiales_previsto", 10, typeof(System.Decimal),esSystemType.Decimal);
			ColumnNode.PropertyName = PropertyNames.ObraFaseTotalMaterialesPrevisto;
			ColumnNode.NumericPrecision = 18;
			ColumnNode.NumericScale = 6;
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			ColumnNode = new esColumnMetadata("obraFase_total_materiales_realizado", 11, typeof(System.Decimal),esSystemType.Decimal);
			ColumnNode.PropertyName = PropertyNames.ObraFaseTotalMaterialesRealizado;
			ColumnNode.NumericPrecision = 18;
			ColumnNode.NumericScale = 6;
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			ColumnNode = new esColumnMetadata("obraFase_total_mano_obra_previsto", 12, typeof(System.Decimal),esSystemType.Decimal);
			ColumnNode.PropertyName = PropertyNames.ObraFaseTotalManoObraPrevisto;
			ColumnNode.NumericPrecision = 18;
			ColumnNode.NumericScale = 6;
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			ColumnNode = new esColumnMetadata("obraFase_total_mano_obra_realizado", 13, typeof(System.Decimal),esSystemType.Decimal);
			ColumnNode.PropertyName = PropertyNames.ObraFaseTotalManoObraRealizado;
			ColumnNode.NumericPrecision = 18;
			ColumnNode.NumericScale = 6;
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			ColumnNode = new esColumnMetadata("obraFase_total_gasto_previsto", 14, typeof(System.Decimal),esSystemType.Decimal);
			ColumnNode.PropertyName = PropertyNames.ObraFaseTotalGastoPrevisto;
			ColumnNode.NumericPrecision = 18;
			ColumnNode.NumericScale = 6;
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			ColumnNode = new esColumnMetadata("obraFase_total_gasto_realizado", 15, typeof(System.Decimal),esSystemType.Decimal);
			ColumnNode.PropertyName = PropertyNames.ObraFaseTotalGastoRealizado;
			ColumnNode.NumericPrecision = 18;
			ColumnNode.NumericScale = 6;
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			ColumnNode = new esColumnMetadata("obraFase_total_maquinaria_previsto", 16, typeof(System.Decimal),esSystemType.Decimal);
			ColumnNode.PropertyName = PropertyNames.ObraFaseTotalMaquinariaPrevisto;
			ColumnNode.NumericPrecision = 18;
			ColumnNode.NumericScale = 6;
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			ColumnNode = new esColumnMetadata("obraFase_total_maquinaria_realizado", 17, typeof(System.Decimal),esSystemType.Decimal);
			ColumnNode.PropertyName = PropertyNames.ObraFaseTotalMaquinariaRealizado;
			ColumnNode.NumericPrecision = 18;
			ColumnNode.NumericScale = 6;
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			ColumnNode = new esColumnMetadata("obraFase_total_tercero_previsto", 18, typeof(System.Decimal),esSystemType.Decimal);
			ColumnNode.PropertyName = PropertyNames.ObraFaseTotalTerceroPrevisto;
			ColumnNode.NumericPrecision = 18;
			ColumnNode.NumericScale = 6;
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			ColumnNode = new esColumnMetadata("obraFase_total_tercero_realizado", 19, typeof(System.Decimal),esSystemType.Decimal);
			ColumnNode.PropertyName = PropertyNames.ObraFaseTotalTerceroRealizado;
			ColumnNode.NumericPrecision = 18;
			ColumnNode.NumericScale = 6;
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			ColumnNode = new esColumnMetadata("obraFase_departamento", 20, typeof(System.Int32),esSystemType.Int32);
			ColumnNode.PropertyName = PropertyNames.ObraFaseDepartamento;
			ColumnNode.NumericPrecision = 10;
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			// The name begins with lower-case obrafase_, unlike its neighbours, and must be
			// matched exactly in esDefault and ColumnNames.
			ColumnNode = new esColumnMetadata("obrafase_precio_no_aplica", 21, typeof(System.Boolean),esSystemType.Boolean);
			ColumnNode.PropertyName = PropertyNames.ObrafasePrecioNoAplica;
			ColumnNode.NumericPrecision = 0;
			ColumnNode.HasDefault = true;
			ColumnNode.Default = @"((0))";
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			
			ColumnNode = new esColumnMetadata("obraFase_seguimiento", 22, typeof(System.String),esSystemType.String);
			ColumnNode.PropertyName = PropertyNames.ObraFaseSeguimiento;
			ColumnNode.CharacterMaxLength = 250;
			ColumnNode.NumericPrecision = 0;
			ColumnNode.IsNullable = true;
			_columns.Add(ColumnNode);
			

		}
		#endregion
			
		#region Static Meta Properties
		
		/// <summary>
		/// Returns the singleton without creating it. Reading the static field meta forces type
		/// initialization first, so the _esDefault initializer has already built the instance for
		/// callers such as esErpObrasFaseQuery.Meta.
		/// </summary>
		static public ErpObrasFaseMetadata Meta()
		{
			return meta;
		}
		
		
		/// <summary>
		/// Exposes the base class's _dataID for IMetadata; nothing in this class assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		
		/// <summary>
		/// Always false, because this metadata holds a single provider map, esDefault.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#endregion

		/// <summary>
		/// Looks up the delegate by name and calls it with that name; for "esDefault" this returns
		/// the map cached at startup. The Dictionary indexer throws KeyNotFoundException for a name
		/// never registered, so the null branch covers only a key stored with a null delegate.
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
		/// Builds the singleton and registers its map builder, and is called only from the
		/// _esDefault initializer. Dictionary.Add throws ArgumentException if "esDefault" is
		/// already present, so a second call would fail.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpObrasFaseMetadata))
			{
				if(ErpObrasFaseMetadata.mapDelegates == null)
				{
					ErpObrasFaseMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if(ErpObrasFaseMetadata.meta == null)
				{
					ErpObrasFaseMetadata.meta = new ErpObrasFaseMetadata();
				}
				// The delegate is bound to the singleton, so esDefault reads and fills that
				// object's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);

				mapDelegates.Add("esDefault", mapMethod);				
				// Calling it immediately builds and caches the provider map, so later
				// GetProviderMetadata calls only read it.
				mapMethod("esDefault");
			}
			// The return value carries no meaning; it exists so the call can initialize the static
			// field _esDefault.
			return 0;
		}		

		/// <summary>
		/// Builds the provider metadata on the first call and caches it in the base class's
		/// _providerMetadataMaps; later calls return the cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The check uses mapName, but the store and return below use the fixed key
			// "esDefault". These agree because "esDefault" is the only name registered.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local named meta hides the static singleton field of the same name, so each
				// meta. below refers to the new provider metadata.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


			// Each entry pairs a column with its database type and .NET type. These must agree
			// with the esSystemType set for the same column in the constructor, for example
			// decimal with esSystemType.Decimal.
			meta.AddTypeMap("obraFase_id", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("obraFase_obra_fk", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("obraFase_descripcion", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("obraFase_ruta", new esTypeMap("text", "System.String"));
			meta.AddTypeMap("obraFase_realizada", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("obraFase_fecha", new esTypeMap("datetime", "System.DateTime"));
			meta.AddTypeMap("obraFase_codigo", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("obraFas_requiereadj", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("obraFase_comentario", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("obraFase_dependiente_fk", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("obraFase_total_materiales_previsto", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("obraFase_total_materiales_realizado", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("obraFase_total_mano_obra_previsto", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("obraFase_total_mano_obra_realizado", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("obraFase_total_gasto_previsto", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("obraFase_total_gasto_realizado", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("obraFase_total_maquinaria_previsto", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("obraFase_total_maquinaria_realizado", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("obraFase_total_tercero_previsto", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("obraFase_total_tercero_realizado", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("obraFase_departamento", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("obrafase_precio_no_aplica", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("obraFase_seguimiento", new esTypeMap("nvarchar", "System.String"));			
				
				
				
			// Source is the table read from and Destination the table written to; both are
			// ERP_OBRAS_FASE.
			meta.Source = "ERP_OBRAS_FASE";
			meta.Destination = "ERP_OBRAS_FASE";
			
			// Names of the stored procedures for insert, update, delete, load-all and
			// load-by-primary-key, each built from the table name plus a suffix.
			meta.spInsert = "proc_ERP_OBRAS_FASEInsert";				
			meta.spUpdate = "proc_ERP_OBRAS_FASEUpdate";		
			meta.spDelete = "proc_ERP_OBRAS_FASEDelete";
			meta.spLoadAll = "proc_ERP_OBRAS_FASELoadAll";
			meta.spLoadByPrimaryKey = "proc_ERP_OBRAS_FASELoadByPrimaryKey";
				
				
				
				
				
				// Cached under "esDefault", so the ContainsKey check above is true on every later
				// call and this block is skipped.
				_providerMetadataMaps["esDefault"] = meta;
			}

			return _providerMetadataMaps["esDefault"];			
		
		}
				
		#endregion
		
		/// <summary>
		/// Runs RegisterDelegateesDefault when the type is initialized. meta and mapDelegates have
		/// no initializers of their own, so nothing resets the values it stores.
		/// </summary>
		static private int _esDefault = ErpObrasFaseMetadata.RegisterDelegateesDefault();
		#region Properties	
			
		/// <summary>
		/// Database column names, one constant per column in the constructor; esErpObrasFaseQuery
		/// builds its query items from these.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string ObraFaseId = "obraFase_id";
			 public const string ObraFaseObraFk = "obraFase_obra_fk";
			 public const string ObraFaseDescripcion = "obraFase_descripcion";
			 public const string ObraFaseRuta = "obraFase_ruta";
			 public const string ObraFaseRealizada = "obraFase_realizada";
			 public const string ObraFaseFecha = "obraFase_fecha";
			 public const string ObraFaseCodigo = "obraFase_codigo";
			 public const string ObraFasRequiereadj = "obraFas_requiereadj";
			 public const string ObraFaseComentario = "obraFase_comentario";
			 public const string ObraFaseDependienteFk = "obraFase_dependiente_fk";
			 public const string ObraFaseTotalMaterialesPrevisto = "obraFase_total_materiales_previsto";
			 public const string ObraFaseTotalMaterialesRealizado = "obraFase_total_materiales_realizado";
			 public const string ObraFaseTotalManoObraPrevisto = "obraFase_total_mano_obra_previsto";
			 public const string ObraFaseTotalManoObraRealizado = "obraFase_total_mano_obra_realizado";
			 public const string ObraFaseTotalGastoPrevisto = "obraFase_total_gasto_previsto";
			 public const string ObraFaseTotalGastoRealizado = "obraFase_total_gasto_realizado";
			 public const string ObraFaseTotalMaquinariaPrevisto = "obraFase_total_maquinaria_previsto";
			 public const string ObraFaseTotalMaquinariaRealizado = "obraFase_total_maquinaria_realizado";
			 public const string ObraFaseTotalTerceroPrevisto = "obraFase_total_tercero_previsto";
			 public const string ObraFaseTotalTerceroRealizado = "obraFase_total_tercero_realizado";
			 public const string ObraFaseDepartamento = "obraFase_departamento";
			 public const string ObrafasePrecioNoAplica = "obrafase_precio_no_aplica";
			 public const string ObraFaseSeguimiento = "obraFase_seguimiento";
		}
		
		/// <summary>
		/// Property names assigned to each column's PropertyName in the constructor, for example
		/// ObraFaseId for the column obraFase_id.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string ObraFaseId = "ObraFaseId";
			 public const string ObraFaseObraFk = "ObraFaseObraFk";
			 public const string ObraFaseDescripcion = "ObraFaseDescripcion";
			 public const string ObraFaseRuta = "ObraFaseRuta";
			 public const string ObraFaseRealizada = "ObraFaseRealizada";
			 public const string ObraFaseFecha = "ObraFaseFecha";
			 public const string ObraFaseCodigo = "ObraFaseCodigo";
			 public const string ObraFasRequiereadj = "ObraFasRequiereadj";
			 public const string ObraFaseComentario = "ObraFaseComentario";
			 public const string ObraFaseDependienteFk = "ObraFaseDependienteFk";
			 public const string ObraFaseTotalMaterialesPrevisto = "ObraFaseTotalMaterialesPrevisto";
			 public const string ObraFaseTotalMaterialesRealizado = "ObraFaseTotalMaterialesRealizado";
			 public const string ObraFaseTotalManoObraPrevisto = "ObraFaseTotalManoObraPrevisto";
			 public const string ObraFaseTotalManoObraRealizado = "ObraFaseTotalManoObraRealizado";
			 public const string ObraFaseTotalGastoPrevisto = "ObraFaseTotalGastoPrevisto";
			 public const string ObraFaseTotalGastoRealizado = "ObraFaseTotalGastoRealizado";
			 public const string ObraFaseTotalMaquinariaPrevisto = "ObraFaseTotalMaquinariaPrevisto";
			 public const string ObraFaseTotalMaquinariaRealizado = "ObraFaseTotalMaquinariaRealizado";
			 public const string ObraFaseTotalTerceroPrevisto = "ObraFaseTotalTerceroPrevisto";
			 public const string ObraFaseTotalTerceroRealizado = "ObraFaseTotalTerceroRealizado";
			 public const string ObraFaseDepartamento = "ObraFaseDepartamento";
			 public const string ObrafasePrecioNoAplica = "ObrafasePrecioNoAplica";
			 public const string ObraFaseSeguimiento = "ObraFaseSeguimiento";
		}
		#endregion
	}
}
