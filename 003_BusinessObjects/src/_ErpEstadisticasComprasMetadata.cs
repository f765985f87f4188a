/*
 * Describes the ERP_ESTADISTICAS_COMPRAS data source to the EntitySpaces runtime. It holds 35
 * columns with their ordinals, CLR types, sizes and nullability, plus each column's database type,
 * the source and destination name and the stored procedure names. A static field initializer
 * builds one instance when the type is initialized. It registers that instance's esDefault method
 * as the 'esDefault' map delegate and invokes it once, so the provider metadata is cached. Callers
 * reach the instance through Meta() and get provider metadata by map name through
 * GetProviderMetadata. The nested ColumnNames and PropertyNames constants pair each database
 * column name with the property name set in the constructor.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    /// <summary>
    /// Marked Serializable so instances can go through .NET serialization; the class supplies the
    /// IMetadata members on top of the esMetadata base fields _columns, _dataID and
    /// _providerMetadataMaps.
    /// </summary>
    [Serializable]
    public class ErpEstadisticasComprasMetadata : esMetadata, IMetadata
    {
        /// <summary>
        /// The single instance, assigned by RegisterDelegateesDefault and returned by Meta(); it is
        /// null only until the static initializer at the end of the class has run.
        /// </summary>
        private static ErpEstadisticasComprasMetadata meta;
		/// <summary>
		/// Map name to the delegate that produces provider-specific metadata, shared by the whole
		/// application; the only entry added in this class is 'esDefault', during static
		/// initialization.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

	/// <summary>
	/// Protected so the single instance comes from RegisterDelegateesDefault. Builds the column
	/// list in table order: the second esColumnMetadata argument is the ordinal, running 0 to 34
	/// without gaps in the same order as the Add calls, so a new column needs the next ordinal and
	/// matching entries in ColumnNames, PropertyNames and the type map.
	/// </summary>
	protected ErpEstadisticasComprasMetadata()
	{

        _columns = new esColumnMetadataCollection();

        esColumnMetadata c;


        // The first column is the only one that does not set IsNullable, so it keeps whatever
        // default esColumnMetadata gives; every later column sets IsNullable to true.
        c = new esColumnMetadata("AlbProveedor_Id", 0, typeof(System.Int32), esSystemType.Int32);
        c.PropertyName = "AlbProveedorId";
        // Precision 10 is the digit count of Int32, whose maximum 2147483647 has 10 digits; every
        // Int32 column uses it.
        c.NumericPrecision = 10;
        _columns.Add(c);

        c = new esColumnMetadata("AlbProveedor_Num", 1, typeof(System.Int32), esSystemType.Int32);
        c.PropertyName = "AlbProveedorNum";
        c.NumericPrecision = 10;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("AlbProveedor_Serie", 2, typeof(System.String), esSystemType.String);
        c.PropertyName = "AlbProveedorSerie";
        // CharacterMaxLength caps the text length; string columns set NumericPrecision to 0
        // because precision does not apply to text.
        c.CharacterMaxLength = 50;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        // The date column sets neither a length nor a scale, only precision 0.
        c = new esColumnMetadata("AlbProveedor_Fecha", 3, typeof(System.DateTime), esSystemType.DateTime);
        c.PropertyName = "AlbProveedorFecha";
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("AlbProveedor_CodProveedor", 4, typeof(System.String), esSystemType.String);
        c.PropertyName = "AlbProveedorCodProveedor";
        c.CharacterMaxLength = 50;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("AlbProveedor_Importe", 5, typeof(System.Decimal), esSystemType.Decimal);
        c.PropertyName = "AlbProveedorImporte";
        // Precision 18 with scale 2 leaves 16 digits before the decimal point, so the largest
        // value is 9999999999999999.99.
        c.NumericPrecision = 18;
        c.NumericScale = 2;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("AlbProveedor_Ejercicio", 6, typeof(System.String), esSystemType.String);
        c.PropertyName = "AlbProveedorEjercicio";
        c.CharacterMaxLength = 50;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        // The database spelling is lowercase 'periodo' while the property is 'Periodo'; name
        // lookups by column must use the database spelling held in ColumnNames.Periodo.
        c = new esColumnMetadata("periodo", 7, typeof(System.Int32), esSystemType.Int32);
        c.PropertyName = "Periodo";
        c.NumericPrecision = 10;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("AlbProveedor_provnombre", 8, typeof(System.String), esSystemType.String);
        c.PropertyName = "AlbProveedorProvnombre";
        c.CharacterMaxLength = 250;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("AlbProveedor_provrazonSocial", 9, typeof(System.String), esSystemType.String);
        c.PropertyName = "AlbProveedorProvrazonSocial";
        c.CharacterMaxLength = 500;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("AlbProveedor_provlocalidad", 10, typeof(System.String), esSystemType.String);
        c.PropertyName = "AlbProveedorProvlocalidad";
        c.CharacterMaxLength = 50;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("AlbProveedor_provprovincia", 11, typeof(System.String), esSystemType.String);
        c.PropertyName = "AlbProveedorProvprovincia";
        c.CharacterMaxLength = 50;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("AlbProveedor_CodDep", 12, typeof(System.Int32), esSystemType.Int32);
        c.PropertyName = "AlbProveedorCodDep";
        c.NumericPrecision = 10;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("Provincia_Nombre", 13, typeof(System.String), esSystemType.String);
        c.PropertyName = "ProvinciaNombre";
        c.CharacterMaxLength = 250;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("AlbProveedor_NombreDep", 14, typeof(System.String), esSystemType.String);
        c.PropertyName = "AlbProveedorNombreDep";
        c.CharacterMaxLength = 150;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        // The column name starts with lowercase 'albProveedor_id_departamento'; the property drops
        // the underscores and capitalizes each part, giving AlbProveedorIdDepartamento.
        c = new esColumnMetadata("albProveedor_id_departamento", 15, typeof(System.Int32), esSystemType.Int32);
        c.PropertyName = "AlbProveedorIdDepartamento";
        c.NumericPrecision = 10;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("Nombre_Departamento", 16, typeof(System.String), esSystemType.String);
        c.PropertyName = "NombreDepartamento";
        c.CharacterMaxLength = 100;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("APLinea_CodArticulo", 17, typeof(System.String), esSystemType.String);
        c.PropertyName = "APLineaCodArticulo";
        c.CharacterMaxLength = 50;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("APLinea_Precio", 18, typeof(System.Decimal), esSystemType.Decimal);
        c.PropertyName = "APLineaPrecio";
        // Price, quantity and total use scale 6, leaving 12 integer digits: 12.345678 fits
        // exactly, while 12.3456789 has more decimals than the column declares.
        c.NumericPrecision = 18;
        c.NumericScale = 6;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("APLinea_Cantidad", 19, typeof(System.Decimal), esSystemType.Decimal);
        c.PropertyName = "APLineaCantidad";
        c.NumericPrecision = 18;
        c.NumericScale = 6;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("APLinea_Total", 20, typeof(System.Decimal), esSystemType.Decimal);
        c.PropertyName = "APLineaTotal";
        c.NumericPrecision = 18;
        c.NumericScale = 6;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("APLinea_CodAlmacen", 21, typeof(System.String), esSystemType.String);
        c.PropertyName = "APLineaCodAlmacen";
        c.CharacterMaxLength = 50;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("APLinea_ArticuloDescripcion", 22, typeof(System.String), esSystemType.String);
        c.PropertyName = "APLineaArticuloDescripcion";
        c.CharacterMaxLength = 500;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("APLinea_ProdcodFamilia", 23, typeof(System.String), esSystemType.String);
        c.PropertyName = "APLineaProdcodFamilia";
        c.CharacterMaxLength = 500;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("APLinea_AlmacenNombre", 24, typeof(System.String), esSystemType.String);
        c.PropertyName = "APLineaAlmacenNombre";
        c.CharacterMaxLength = 500;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("APLinea_PrecioIva", 25, typeof(System.Decimal), esSystemType.Decimal);
        c.PropertyName = "APLineaPrecioIva";
        // The Iva price and total use scale 5, one decimal place fewer than the plain price,
        // quantity and total columns, leaving 13 integer digits.
        c.NumericPrecision = 18;
        c.NumericScale = 5;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("APLinea_TotalIva", 26, typeof(System.Decimal), esSystemType.Decimal);
        c.PropertyName = "APLineaTotalIva";
        c.NumericPrecision = 18;
        c.NumericScale = 5;
        c.IsNullable = true;
        _columns.Add(c);

        // This name starts with AlbCliLinea, unlike the neighbouring APLinea columns; it is
        // spelled the same way in ColumnNames and in the type map.
        c = new esColumnMetadata("AlbCliLinea_ProdFamiliaDescripcion", 27, typeof(System.String), esSystemType.String);
        c.PropertyName = "AlbCliLineaProdFamiliaDescripcion";
        c.CharacterMaxLength = 250;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        // SubFam1 to SubFam5 use identical text for column and property name, each up to 250
        // characters.
        c = new esColumnMetadata("SubFam1", 28, typeof(System.String), esSystemType.String);
        c.PropertyName = "SubFam1";
        c.CharacterMaxLength = 250;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("SubFam2", 29, typeof(System.String), esSystemType.String);
        c.PropertyName = "SubFam2";
        c.CharacterMaxLength = 250;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("SubFam3", 30, typeof(System.String), esSystemType.String);
        c.PropertyName = "SubFam3";
        c.CharacterMaxLength = 250;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("SubFam4", 31, typeof(System.String), esSystemType.String);
        c.PropertyName = "SubFam4";
        c.CharacterMaxLength = 250;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("SubFam5", 32, typeof(System.String), esSystemType.String);
        c.PropertyName = "SubFam5";
        c.CharacterMaxLength = 250;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("cod_marca", 33, typeof(System.String), esSystemType.String);
        c.PropertyName = "CodMarca";
        c.CharacterMaxLength = 50;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);

        c = new esColumnMetadata("Nom_marca", 34, typeof(System.String), esSystemType.String);
        c.PropertyName = "NomMarca";
        c.CharacterMaxLength = 250;
        c.NumericPrecision = 0;
        c.IsNullable = true;
        _columns.Add(c);
	}

	/// <summary>
	/// Reading the static field forces type initialization first, which runs
	/// RegisterDelegateesDefault, so the instance returned here has already been created.
	/// </summary>
	static public ErpEstadisticasComprasMetadata Meta()
	{
	    return meta;
	}	
	
	
	/// <summary>
	/// Identifier held by the esMetadata base; this class only exposes it.
	/// </summary>
	public Guid DataID
	{
		get { return base._dataID; }
	}
	
	/// <summary>
	/// Fixed at false; the only map registered in this class is 'esDefault'.
	/// </summary>
	public bool MultiProviderMode
	{
		get { return false; }
	}
	
    /// <summary>
    /// The collection filled by the constructor, in ordinal order 0 to 34.
    /// </summary>
    public esColumnMetadataCollection Columns
    {
		get	{ return base._columns; }
    }
	
	#region ColumnNames
	/// <summary>
	/// Database column names, spelled exactly as passed to esColumnMetadata and AddTypeMap,
	/// including the lowercase forms 'periodo', 'albProveedor_id_departamento', 'cod_marca' and
	/// 'Nom_marca'.
	/// </summary>
	public class ColumnNames
	{ 
		 public const string AlbProveedorId = "AlbProveedor_Id";
		 public const string AlbProveedorNum = "AlbProveedor_Num";
		 public const string AlbProveedorSerie = "AlbProveedor_Serie";
		 public const string AlbProveedorFecha = "AlbProveedor_Fecha";
		 public const string AlbProveedorCodProveedor = "AlbProveedor_CodProveedor";
		 public const string AlbProveedorImporte = "AlbProveedor_Importe";
		 public const string AlbProveedorEjercicio = "AlbProveedor_Ejercicio";
		 public const string Periodo = "periodo";
		 public const string AlbProveedorProvnombre = "AlbProveedor_provnombre";
		 public const string AlbProveedorProvrazonSocial = "AlbProveedor_provrazonSocial";
		 public const string AlbProveedorProvlocalidad = "AlbProveedor_provlocalidad";
		 public const string AlbProveedorProvprovincia = "AlbProveedor_provprovincia";
		 public const string AlbProveedorCodDep = "AlbProveedor_CodDep";
		 public const string ProvinciaNombre = "Provincia_Nombre";
		 public const string AlbProveedorNombreDep = "AlbProveedor_NombreDep";
		 public const string AlbProveedorIdDepartamento = "albProveedor_id_departamento";
		 public const string NombreDepartamento = "Nombre_Departamento";
		 public const string APLineaCodArticulo = "APLinea_CodArticulo";
		 public const string APLineaPrecio = "APLinea_Precio";
		 public const string APLineaCantidad = "APLinea_Cantidad";
		 public const string APLineaTotal = "APLinea_Total";
		 public const string APLineaCodAlmacen = "APLinea_CodAlmacen";
		 public const string APLineaArticuloDescripcion = "APLinea_ArticuloDescripcion";
		 public const string APLineaProdcodFamilia = "APLinea_ProdcodFamilia";
		 public const string APLineaAlmacenNombre = "APLinea_AlmacenNombre";
		 public const string APLineaPrecioIva = "APLinea_PrecioIva";
		 public const string APLineaTotalIva = "APLinea_TotalIva";
		 public const string AlbCliLineaProdFamiliaDescripcion = "AlbCliLinea_ProdFamiliaDescripcion";
		 public const string SubFam1 = "SubFam1";
		 public const string SubFam2 = "SubFam2";
		 public const string SubFam3 = "SubFam3";
		 public const string SubFam4 = "SubFam4";
		 public const string SubFam5 = "SubFam5";
		 public const string CodMarca = "cod_marca";
		 public const string NomMarca = "Nom_marca";
	}
	#endregion
	
	#region PropertyNames
	/// <summary>
	/// Property names matching the PropertyName set on each column; use these for property lookups
	/// and the ColumnNames constants for database names.
	/// </summary>
	public class PropertyNames
	{ 
		 public const string AlbProveedorId = "AlbProveedorId";
		 public const string AlbProveedorNum = "AlbProveedorNum";
		 public const string AlbProveedorSerie = "AlbProveedorSerie";
		 public const string AlbProveedorFecha = "AlbProveedorFecha";
		 public const string AlbProveedorCodProveedor = "AlbProveedorCodProveedor";
		 public const string AlbProveedorImporte = "AlbProveedorImporte";
		 public const string AlbProveedorEjercicio = "AlbProveedorEjercicio";
		 public const string Periodo = "Periodo";
		 public const string AlbProveedorProvnombre = "AlbProveedorProvnombre";
		 public const string AlbProveedorProvrazonSocial = "AlbProveedorProvrazonSocial";
		 public const string AlbProveedorProvlocalidad = "AlbProveedorProvlocalidad";
		 public const string AlbProveedorProvprovincia = "AlbProveedorProvprovincia";
		 public const string AlbProveedorCodDep = "AlbProveedorCodDep";
		 public const string ProvinciaNombre = "ProvinciaNombre";
		 public const string AlbProveedorNombreDep = "AlbProveedorNombreDep";
		 public const string AlbProveedorIdDepartamento = "AlbProveedorIdDepartamento";
		 public const string NombreDepartamento = "NombreDepartamento";
		 public const string APLineaCodArticulo = "APLineaCodArticulo";
		 public const string APLineaPrecio = "APLineaPrecio";
		 public const string APLineaCantidad = "APLineaCantidad";
		 public const string APLineaTotal = "APLineaTotal";
		 public const string APLineaCodAlmacen = "APLineaCodAlmacen";
		 public const string APLineaArticuloDescripcion = "APLineaArticuloDescripcion";
		 public const string APLineaProdcodFamilia = "APLineaProdcodFamilia";
		 public const string APLineaAlmacenNombre = "APLineaAlmacenNombre";
		 public const string APLineaPrecioIva = "APLineaPrecioIva";
		 public const string APLineaTotalIva = "APLineaTotalIva";
		 public const string AlbCliLineaProdFamiliaDescripcion = "AlbCliLineaProdFamiliaDescripcion";
		 public const string SubFam1 = "SubFam1";
		 public const string SubFam2 = "SubFam2";
		 public const string SubFam3 = "SubFam3";
		 public const string SubFam4 = "SubFam4";
		 public const string SubFam5 = "SubFam5";
		 public const string CodMarca = "CodMarca";
		 public const string NomMarca = "NomMarca";
	}
	#endregion
	
	/// <summary>
	/// Looks up the delegate for mapName and runs it; for 'esDefault' this returns the metadata
	/// cached by esDefault. A name with no entry throws KeyNotFoundException from the dictionary
	/// indexer before the null check is reached, so the null branch covers only a stored null
	/// delegate.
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
	/// Runs from the initializer of _esDefault. Creates the delegate dictionary and the instance if
	/// they are missing, registers meta.esDefault under 'esDefault', and calls it once so the type
	/// maps are built during initialization instead of on first use. Returns 0 only so it can
	/// initialize a field.
	/// </summary>
	static private int RegisterDelegateesDefault()
	{
	    // This is only executed once per the life of the application
		lock(typeof(ErpEstadisticasComprasMetadata))
		{
	        // The null checks let the dictionary and instance survive a repeat call, but Add below
	        // throws ArgumentException if 'esDefault' is already a key.
	        if(ErpEstadisticasComprasMetadata.mapDelegates == null)
	        {
                ErpEstadisticasComprasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
	        }

            if (meta == null)
            {
                meta = new ErpEstadisticasComprasMetadata();
            }

		    // Bound to the single instance, so the delegate always reads and writes that
		    // instance's _providerMetadataMaps.
		    MapToMeta mapMethod = new MapToMeta(meta.esDefault);
			mapDelegates.Add("esDefault", mapMethod);
			// The return value is discarded; the call fills the cache as a side effect.
			mapMethod("esDefault");
		}
	
		return 0;
	}	
	
	/// <summary>
	/// Builds the provider metadata on the first call and caches it; later calls return the cached
	/// object. The check uses mapName but the object is stored and read under 'esDefault'; the two
	/// agree because that is the only name registered.
	/// </summary>
	private esProviderSpecificMetadata esDefault(string mapName)
    {
        if(!_providerMetadataMaps.ContainsKey(mapName))
        {
		    // This local named meta hides the static field of the same name inside this block.
		    esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
            
            // Pairs each database column with its database type name and CLR type, keyed by the
            // same names as in the constructor; for example AlbProveedor_Importe maps decimal to
            // System.Decimal.
            meta.AddTypeMap("AlbProveedor_Id", new esTypeMap("int", "System.Int32"));			
            meta.AddTypeMap("AlbProveedor_Num", new esTypeMap("int", "System.Int32"));			
            meta.AddTypeMap("AlbProveedor_Serie", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("AlbProveedor_Fecha", new esTypeMap("datetime", "System.DateTime"));			
            meta.AddTypeMap("AlbProveedor_CodProveedor", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("AlbProveedor_Importe", new esTypeMap("decimal", "System.Decimal"));			
            meta.AddTypeMap("AlbProveedor_Ejercicio", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("periodo", new esTypeMap("int", "System.Int32"));			
            meta.AddTypeMap("AlbProveedor_provnombre", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("AlbProveedor_provrazonSocial", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("AlbProveedor_provlocalidad", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("AlbProveedor_provprovincia", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("AlbProveedor_CodDep", new esTypeMap("int", "System.Int32"));			
            meta.AddTypeMap("Provincia_Nombre", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("AlbProveedor_NombreDep", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("albProveedor_id_departamento", new esTypeMap("int", "System.Int32"));			
            meta.AddTypeMap("Nombre_Departamento", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("APLinea_CodArticulo", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("APLinea_Precio", new esTypeMap("decimal", "System.Decimal"));			
            meta.AddTypeMap("APLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));			
            meta.AddTypeMap("APLinea_Total", new esTypeMap("decimal", "System.Decimal"));			
            meta.AddTypeMap("APLinea_CodAlmacen", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("APLinea_ArticuloDescripcion", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("APLinea_ProdcodFamilia", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("APLinea_AlmacenNombre", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("APLinea_PrecioIva", new esTypeMap("decimal", "System.Decimal"));			
            meta.AddTypeMap("APLinea_TotalIva", new esTypeMap("decimal", "System.Decimal"));			
            meta.AddTypeMap("AlbCliLinea_ProdFamiliaDescripcion", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("SubFam1", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("SubFam2", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("SubFam3", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("SubFam4", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("SubFam5", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("cod_marca", new esTypeMap("nvarchar", "System.String"));			
            meta.AddTypeMap("Nom_marca", new esTypeMap("nvarchar", "System.String"));			
            
			meta.Source = "ERP_ESTADISTICAS_COMPRAS";
			meta.Destination = "ERP_ESTADISTICAS_COMPRAS";
			
			// Each procedure name is 'proc_' plus the table name plus the operation: Insert,
			// Update, Delete, LoadAll or LoadByPrimaryKey.
			meta.spInsert = "proc_ERP_ESTADISTICAS_COMPRASInsert";				
			meta.spUpdate = "proc_ERP_ESTADISTICAS_COMPRASUpdate";		
			meta.spDelete = "proc_ERP_ESTADISTICAS_COMPRASDelete";
			meta.spLoadAll = "proc_ERP_ESTADISTICAS_COMPRASLoadAll";
			meta.spLoadByPrimaryKey = "proc_ERP_ESTADISTICAS_COMPRASLoadByPrimaryKey";
			
	        // Stored under the fixed key 'esDefault' rather than mapName; the return below reads
	        // the same key.
	        this._providerMetadataMaps["esDefault"] = meta;
        }
        
        return this._providerMetadataMaps["esDefault"];
    }
	#endregion

	/// <summary>
	/// Static field initializer that drives the whole registration; its value 0 is not read in this
	/// class. It runs before the static fields are first read, so Meta() and mapDelegates are
	/// populated when used.
	/// </summary>
	static private int _esDefault = RegisterDelegateesDefault();
	

        }
}
