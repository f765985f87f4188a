/*
 * Describes one database table to the EntitySpaces framework: the ordered columns with their CLR
 * types, keys, sizes and nullability, and, for the default provider, each column's SQL type, the
 * table name and the stored procedures for insert, update, delete, load-all and load-by-key. One
 * shared instance is built during static type initialization and reached through Meta(). That same
 * step registers the "esDefault" mapping delegate and fills its provider metadata at once.
 * GetProviderMetadata looks that delegate up by map name. The nested ColumnNames and PropertyNames
 * constants pair database column names with entity property names.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;



using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
[Serializable]
public class ErpObrCargosGastosMetadata : esMetadata, IMetadata
{

#region CLASS_MAPPING_DELEGATE
	/// <summary>
	/// Maps a provider map name to the method that builds its provider metadata; it is created and
	/// filled only inside RegisterDelegateesDefault, with the single key "esDefault".
	/// </summary>
	protected static Dictionary<string, MapToMeta> mapDelegates;
#endregion CLASS_MAPPING_DELEGATE
	
#region CONSTRUCTOR
	/// <summary>
	/// Shared instance, null until the _esDefault initializer runs RegisterDelegateesDefault;
	/// Meta() hands out this reference.
	/// </summary>
	static ErpObrCargosGastosMetadata meta;
	/// <summary>
	/// Protected so outside code goes through Meta(); adds columns in ordinal order 0 to 25, and
	/// each ordinal passed to esColumnMetadata equals the position at which that column is added.
	/// </summary>
	protected ErpObrCargosGastosMetadata()
	{
		_columns = new esColumnMetadataCollection();
		esColumnMetadata c;
		
		// Id is the primary key and is marked auto-increment, so its value is expected from the
		// database on insert; Id and Cliente are the only columns that do not set IsNullable.
		c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "Id";
		c.IsInPrimaryKey = true;
		c.IsAutoIncrement = true;
		c.NumericPrecision = 10;
		_columns.Add(c);

		
		c = new esColumnMetadata("Cliente", 1, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "Cliente";
		c.NumericPrecision = 10;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("Obra", 2, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "Obra";
		c.NumericPrecision = 10;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("Fase", 3, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "Fase";
		c.NumericPrecision = 10;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("Codigo", 4, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "Codigo";
		c.NumericPrecision = 10;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("Nombre", 5, typeof(System.String), esSystemType.String);
		c.PropertyName = "Nombre";
		c.CharacterMaxLength = 250;
		c.NumericPrecision = 0;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("Comentario", 6, typeof(System.String), esSystemType.String);
		c.PropertyName = "Comentario";
		c.CharacterMaxLength = 250;
		c.NumericPrecision = 0;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("Fecha", 7, typeof(System.DateTime), esSystemType.DateTime);
		c.PropertyName = "Fecha";
		c.NumericPrecision = 0;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		// Precision 18 with scale 6 leaves 12 digits before the point and 6 after, so
		// 123456789012.123456 fits; Precio and Costo are sized the same.
		c = new esColumnMetadata("Cantidad", 8, typeof(System.Decimal), esSystemType.Decimal);
		c.PropertyName = "Cantidad";
		c.NumericPrecision = 18;
		c.NumericScale = 6;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("Precio", 9, typeof(System.Decimal), esSystemType.Decimal);
		c.PropertyName = "Precio";
		c.NumericPrecision = 18;
		c.NumericScale = 6;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		// A CharacterMaxLength of 1 holds a single character; Tipo_Doc is declared the same way.
		c = new esColumnMetadata("Estado", 10, typeof(System.String), esSystemType.String);
		c.PropertyName = "Estado";
		c.CharacterMaxLength = 1;
		c.NumericPrecision = 0;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("Aviso", 11, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "Aviso";
		c.NumericPrecision = 10;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("Costo", 12, typeof(System.Decimal), esSystemType.Decimal);
		c.PropertyName = "Costo";
		c.NumericPrecision = 18;
		c.NumericScale = 6;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		// The column name keeps its underscore while the property is TipoDoc; the type maps and
		// ColumnNames use the column name, PropertyNames the property name, and the snake_case
		// columns below follow the same pattern.
		c = new esColumnMetadata("Tipo_Doc", 13, typeof(System.String), esSystemType.String);
		c.PropertyName = "TipoDoc";
		c.CharacterMaxLength = 1;
		c.NumericPrecision = 0;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("Centro", 14, typeof(System.String), esSystemType.String);
		c.PropertyName = "Centro";
		c.CharacterMaxLength = 20;
		c.NumericPrecision = 0;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("Numero", 15, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "Numero";
		c.NumericPrecision = 10;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("Ejercicio", 16, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "Ejercicio";
		c.NumericPrecision = 10;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("Facturar", 17, typeof(System.Boolean), esSystemType.Boolean);
		c.PropertyName = "Facturar";
		c.NumericPrecision = 0;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("Facturado", 18, typeof(System.Boolean), esSystemType.Boolean);
		c.PropertyName = "Facturado";
		c.NumericPrecision = 0;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("parte_id", 19, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "ParteId";
		c.NumericPrecision = 10;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("factura_prov_fk", 20, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "FacturaProvFk";
		c.NumericPrecision = 10;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("departamento_fk", 21, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "DepartamentoFk";
		c.NumericPrecision = 10;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("cod_departamento", 22, typeof(System.String), esSystemType.String);
		c.PropertyName = "CodDepartamento";
		c.CharacterMaxLength = 15;
		c.NumericPrecision = 0;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("ClasificaCargofk", 23, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "ClasificaCargofk";
		c.NumericPrecision = 10;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("empleado_fk", 24, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "EmpleadoFk";
		c.NumericPrecision = 10;
		c.IsNullable = true;
		_columns.Add(c);
		

		
		c = new esColumnMetadata("Linea", 25, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "Linea";
		c.NumericPrecision = 10;
		c.IsNullable = true;
		_columns.Add(c);
		
	
	}
	
	/// <summary>
	/// Reading the static field meta completes type initialization first, so this returns the
	/// instance RegisterDelegateesDefault created.
	/// </summary>
	public static ErpObrCargosGastosMetadata Meta()
	{
		return meta;
	}	
	
	
	public Guid DataID
	{
		get { return base._dataID; }
	}



	/// <summary>
	/// Always false: only the "esDefault" provider map is registered.
	/// </summary>
	public bool MultiProviderMode
	{
		get { return false; }
	}
	
	public esColumnMetadataCollection Columns
	{
		get	{ return base._columns; }
	}
	
	
	/// <summary>
	/// Looks the builder delegate up by name and invokes it; the Dictionary indexer throws
	/// KeyNotFoundException for any name not registered, so the null branch is reached only if a
	/// null delegate had been stored.
	/// </summary>
	public esProviderSpecificMetadata GetProviderMetadata(string mapName)
	{
		MapToMeta mapMethod = mapDelegates[mapName];
		
		if(mapMethod != null)
			return mapMethod(mapName);
		else
			return null;
	}	
#endregion
	
#region MAP TO PROVIDER METADATA
	
	/// <summary>
	/// Runs from the _esDefault field initializer; the null checks create the dictionary and the
	/// singleton before the delegate is bound to meta.esDefault, because the method is static and
	/// has no this, and invoking the delegate once at the end fills the provider metadata cache up
	/// front.
	/// </summary>
	static private int RegisterDelegateesDefault()
	{
		// This is only executed once per the life of the application
		lock (typeof(ErpObrCargosGastosMetadata))
		{
			if (ErpObrCargosGastosMetadata.mapDelegates == null)
			{
				ErpObrCargosGastosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
			}
		
			if (ErpObrCargosGastosMetadata.meta == null)
			{
				ErpObrCargosGastosMetadata.meta = new ErpObrCargosGastosMetadata();
			}

			MapToMeta mapMethod = new MapToMeta(meta.esDefault);
			mapDelegates.Add("esDefault", mapMethod);
			mapMethod("esDefault");
		}
		return 0;
	}

	/// <summary>
	/// Builds the default provider metadata on first call and caches it in _providerMetadataMaps;
	/// later calls with "esDefault" return the cached object. The local named meta is a new
	/// esProviderSpecificMetadata and hides the static field of the same name.
	/// </summary>
	private esProviderSpecificMetadata esDefault(string mapName)
	{
		if(!_providerMetadataMaps.ContainsKey(mapName))
		{
			esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			

			// Type maps are keyed by database column name and pair the SQL Server type with the
			// CLR type, such as nvarchar with System.String or bit with System.Boolean, matching
			// the esSystemType set on each column in the constructor.
			meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				

			meta.AddTypeMap("Cliente", new esTypeMap("int", "System.Int32"));
				

			meta.AddTypeMap("Obra", new esTypeMap("int", "System.Int32"));
				

			meta.AddTypeMap("Fase", new esTypeMap("int", "System.Int32"));
				

			meta.AddTypeMap("Codigo", new esTypeMap("int", "System.Int32"));
				

			meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
				

			meta.AddTypeMap("Comentario", new esTypeMap("nvarchar", "System.String"));
				

			meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				

			meta.AddTypeMap("Cantidad", new esTypeMap("decimal", "System.Decimal"));
				

			meta.AddTypeMap("Precio", new esTypeMap("decimal", "System.Decimal"));
				

			meta.AddTypeMap("Estado", new esTypeMap("nvarchar", "System.String"));
				

			meta.AddTypeMap("Aviso", new esTypeMap("int", "System.Int32"));
				

			meta.AddTypeMap("Costo", new esTypeMap("decimal", "System.Decimal"));
				

			meta.AddTypeMap("Tipo_Doc", new esTypeMap("nvarchar", "System.String"));
				

			meta.AddTypeMap("Centro", new esTypeMap("nvarchar", "System.String"));
				

			meta.AddTypeMap("Numero", new esTypeMap("int", "System.Int32"));
				

			meta.AddTypeMap("Ejercicio", new esTypeMap("int", "System.Int32"));
				

			meta.AddTypeMap("Facturar", new esTypeMap("bit", "System.Boolean"));
				

			meta.AddTypeMap("Facturado", new esTypeMap("bit", "System.Boolean"));
				

			meta.AddTypeMap("parte_id", new esTypeMap("int", "System.Int32"));
				

			meta.AddTypeMap("factura_prov_fk", new esTypeMap("int", "System.Int32"));
				

			meta.AddTypeMap("departamento_fk", new esTypeMap("int", "System.Int32"));
				

			meta.AddTypeMap("cod_departamento", new esTypeMap("nvarchar", "System.String"));
				

			meta.AddTypeMap("ClasificaCargofk", new esTypeMap("int", "System.Int32"));
				

			meta.AddTypeMap("empleado_fk", new esTypeMap("int", "System.Int32"));
				

			meta.AddTypeMap("Linea", new esTypeMap("int", "System.Int32"));
			


			// Reads and writes both target the same table, and the five procedure names are given
			// for insert, update, delete, load-all and load-by-primary-key.
			meta.Source = "ERP_OBR_CARGOS_GASTOS";
			meta.Destination = "ERP_OBR_CARGOS_GASTOS";
			
			meta.spInsert = "proc_ERP_OBR_CARGOS_GASTOSInsert";
			meta.spUpdate = "proc_ERP_OBR_CARGOS_GASTOSUpdate";
			meta.spDelete = "proc_ERP_OBR_CARGOS_GASTOSDelete";
			meta.spLoadAll = "proc_ERP_OBR_CARGOS_GASTOSLoadAll";
			meta.spLoadByPrimaryKey = "proc_ERP_OBR_CARGOS_GASTOSLoadByPrimaryKey";
			
	
			// Stored under the fixed key "esDefault" whatever mapName was passed, and the return
			// reads that same key.
			this._providerMetadataMaps["esDefault"] = meta;
		}
		
		return this._providerMetadataMaps["esDefault"];
	}

	/// <summary>
	/// This initializer triggers registration during static initialization; mapDelegates and meta
	/// have no initializers, so they are still null when it runs and are created there.
	/// </summary>
	static private int _esDefault = RegisterDelegateesDefault();
	
#endregion
	
	/// <summary>
	/// Database column names as used in esColumnMetadata and the type maps; they differ from
	/// PropertyNames for TipoDoc, ParteId, FacturaProvFk, DepartamentoFk, CodDepartamento and
	/// EmpleadoFk.
	/// </summary>
	public class ColumnNames
	{ 
        public const string Id = "Id";
        public const string Cliente = "Cliente";
        public const string Obra = "Obra";
        public const string Fase = "Fase";
        public const string Codigo = "Codigo";
        public const string Nombre = "Nombre";
        public const string Comentario = "Comentario";
        public const string Fecha = "Fecha";
        public const string Cantidad = "Cantidad";
        public const string Precio = "Precio";
        public const string Estado = "Estado";
        public const string Aviso = "Aviso";
        public const string Costo = "Costo";
        public const string TipoDoc = "Tipo_Doc";
        public const string Centro = "Centro";
        public const string Numero = "Numero";
        public const string Ejercicio = "Ejercicio";
        public const string Facturar = "Facturar";
        public const string Facturado = "Facturado";
        public const string ParteId = "parte_id";
        public const string FacturaProvFk = "factura_prov_fk";
        public const string DepartamentoFk = "departamento_fk";
        public const string CodDepartamento = "cod_departamento";
        public const string ClasificaCargofk = "ClasificaCargofk";
        public const string EmpleadoFk = "empleado_fk";
        public const string Linea = "Linea";
	}	

	/// <summary>
	/// Entity property names, matching the PropertyName set on each column in the constructor.
	/// </summary>
	public class PropertyNames
	{ 
        public const string Id = "Id";
        public const string Cliente = "Cliente";
        public const string Obra = "Obra";
        public const string Fase = "Fase";
        public const string Codigo = "Codigo";
        public const string Nombre = "Nombre";
        public const string Comentario = "Comentario";
        public const string Fecha = "Fecha";
        public const string Cantidad = "Cantidad";
        public const string Precio = "Precio";
        public const string Estado = "Estado";
        public const string Aviso = "Aviso";
        public const string Costo = "Costo";
        public const string TipoDoc = "TipoDoc";
        public const string Centro = "Centro";
        public const string Numero = "Numero";
        public const string Ejercicio = "Ejercicio";
        public const string Facturar = "Facturar";
        public const string Facturado = "Facturado";
        public const string ParteId = "ParteId";
        public const string FacturaProvFk = "FacturaProvFk";
        public const string DepartamentoFk = "DepartamentoFk";
        public const string CodDepartamento = "CodDepartamento";
        public const string ClasificaCargofk = "ClasificaCargofk";
        public const string EmpleadoFk = "EmpleadoFk";
        public const string Linea = "Linea";
	}	
}
}
