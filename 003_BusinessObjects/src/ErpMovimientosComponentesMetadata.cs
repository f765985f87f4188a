/*
 * Describes the ERP_MOVIMIENTOS_COMPONENTES table to EntitySpaces: its 24 columns with their
 * types, sizes and nullability, and the provider mapping that names the table and its stored
 * procedures. The constructor builds the column collection. A static field initializer runs
 * RegisterDelegateesDefault once, when the type is initialized. That call creates the single
 * instance that Meta() returns, then registers esDefault under the map name "esDefault" and runs
 * it straight away. GetProviderMetadata later looks that delegate up by name and returns the
 * cached provider metadata. ColumnNames holds the database column names and PropertyNames the
 * matching entity property names, which the constructor pairs one to one.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
/// <summary>
/// Singleton metadata object: the constructor is protected, and the only instance created is the
/// one made inside RegisterDelegateesDefault.
/// </summary>
[Serializable]
public class ErpMovimientosComponentesMetadata : esMetadata, IMetadata
{
	#region Constructor
	/// <summary>
	/// Builds one esColumnMetadata per column, with ordinals running from 0 to 23 in declaration
	/// order. The second constructor argument is the column's position, so inserting a column means
	/// renumbering every later one. Each entry is configured through the shared variable c and then
	/// added to base._columns.
	/// </summary>
	protected ErpMovimientosComponentesMetadata()
	{
		base._columns = new esColumnMetadataCollection();
		esColumnMetadata c;

		// The key column is the only one marked IsInPrimaryKey and IsAutoIncrement, and the only
		// one not flagged IsNullable, so its value is generated on insert rather than supplied.
		c = new esColumnMetadata(ColumnNames.MovimientosComponentesIdLinea, 0, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = PropertyNames.MovimientosComponentesIdLinea;
		c.IsInPrimaryKey = true;
		c.IsAutoIncrement = true;
		// NumericPrecision 10 matches the ten decimal digits an Int32 can hold (up to 2147483647);
		// every Int32 column below uses the same value.
		c.NumericPrecision = 10;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesLineaAlb, 1, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = PropertyNames.MovimientosComponentesLineaAlb;
		c.NumericPrecision = 10;
		c.IsNullable = true;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesIdMov, 2, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = PropertyNames.MovimientosComponentesIdMov;
		c.NumericPrecision = 10;
		c.IsNullable = true;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesTipo, 3, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = PropertyNames.MovimientosComponentesTipo;
		c.NumericPrecision = 10;
		c.IsNullable = true;
		base._columns.Add(c);

		// String columns carry a CharacterMaxLength (50 here, 500 for the description) and a
		// NumericPrecision of 0, since precision does not apply to text.
		c = new esColumnMetadata(ColumnNames.MovimientosComponentesCodarticulo, 4, typeof(System.String), esSystemType.String);
		c.PropertyName = PropertyNames.MovimientosComponentesCodarticulo;
		c.CharacterMaxLength = 50;
		c.NumericPrecision = 0;
		c.IsNullable = true;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesDescripcion, 5, typeof(System.String), esSystemType.String);
		c.PropertyName = PropertyNames.MovimientosComponentesDescripcion;
		c.CharacterMaxLength = 500;
		c.NumericPrecision = 0;
		c.IsNullable = true;
		base._columns.Add(c);

		// Decimal columns use precision 18 and scale 6, which allows six digits after the point
		// and at most twelve before it. So 123456789012.123456 fits, but a value with a
		// thirteen-digit whole part does not. Cantidad, Precio, Costo, CostoMedio, CantidadActual,
		// CantidadPresup and CantidadRectificada all share this shape.
		c = new esColumnMetadata(ColumnNames.MovimientosComponentesCantidad, 6, typeof(System.Decimal), esSystemType.Decimal);
		c.PropertyName = PropertyNames.MovimientosComponentesCantidad;
		c.NumericPrecision = 18;
		c.NumericScale = 6;
		c.IsNullable = true;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesPrecio, 7, typeof(System.Decimal), esSystemType.Decimal);
		c.PropertyName = PropertyNames.MovimientosComponentesPrecio;
		c.NumericPrecision = 18;
		c.NumericScale = 6;
		c.IsNullable = true;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesTarifa, 8, typeof(System.String), esSystemType.String);
		c.PropertyName = PropertyNames.MovimientosComponentesTarifa;
		c.CharacterMaxLength = 50;
		c.NumericPrecision = 0;
		c.IsNullable = true;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesIdHijo, 9, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = PropertyNames.MovimientosComponentesIdHijo;
		c.NumericPrecision = 10;
		c.IsNullable = true;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesIdDoc, 10, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = PropertyNames.MovimientosComponentesIdDoc;
		c.NumericPrecision = 10;
		c.IsNullable = true;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesAlmacen, 11, typeof(System.String), esSystemType.String);
		c.PropertyName = PropertyNames.MovimientosComponentesAlmacen;
		c.CharacterMaxLength = 50;
		c.NumericPrecision = 0;
		c.IsNullable = true;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesCodemp, 12, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = PropertyNames.MovimientosComponentesCodemp;
		c.NumericPrecision = 10;
		c.IsNullable = true;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesTipoMano, 13, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = PropertyNames.MovimientosComponentesTipoMano;
		c.NumericPrecision = 10;
		c.IsNullable = true;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesUnidad, 14, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = PropertyNames.MovimientosComponentesUnidad;
		c.NumericPrecision = 10;
		c.IsNullable = true;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesCosto, 15, typeof(System.Decimal), esSystemType.Decimal);
		c.PropertyName = PropertyNames.MovimientosComponentesCosto;
		c.NumericPrecision = 18;
		c.NumericScale = 6;
		c.IsNullable = true;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesCostoMedio, 16, typeof(System.Decimal), esSystemType.Decimal);
		c.PropertyName = PropertyNames.MovimientosComponentesCostoMedio;
		c.NumericPrecision = 18;
		c.NumericScale = 6;
		c.IsNullable = true;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesCantidadActual, 17, typeof(System.Decimal), esSystemType.Decimal);
		c.PropertyName = PropertyNames.MovimientosComponentesCantidadActual;
		c.NumericPrecision = 18;
		c.NumericScale = 6;
		c.IsNullable = true;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesCantidadPresup, 18, typeof(System.Decimal), esSystemType.Decimal);
		c.PropertyName = PropertyNames.MovimientosComponentesCantidadPresup;
		c.NumericPrecision = 18;
		c.NumericScale = 6;
		c.IsNullable = true;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesCantidadRectificada, 19, typeof(System.Decimal), esSystemType.Decimal);
		c.PropertyName = PropertyNames.MovimientosComponentesCantidadRectificada;
		c.NumericPrecision = 18;
		c.NumericScale = 6;
		c.IsNullable = true;
		base._columns.Add(c);

		// The only Boolean column; esDefault maps it to the bit type.
		c = new esColumnMetadata(ColumnNames.MovimientosComponentesRectificada, 20, typeof(System.Boolean), esSystemType.Boolean);
		c.PropertyName = PropertyNames.MovimientosComponentesRectificada;
		c.NumericPrecision = 0;
		c.IsNullable = true;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesReferenciaPresto, 21, typeof(System.String), esSystemType.String);
		c.PropertyName = PropertyNames.MovimientosComponentesReferenciaPresto;
		c.CharacterMaxLength = 50;
		c.NumericPrecision = 0;
		c.IsNullable = true;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesDepartGasto, 22, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = PropertyNames.MovimientosComponentesDepartGasto;
		c.NumericPrecision = 10;
		c.IsNullable = true;
		base._columns.Add(c);

		c = new esColumnMetadata(ColumnNames.MovimientosComponentesOrden, 23, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = PropertyNames.MovimientosComponentesOrden;
		c.NumericPrecision = 10;
		c.IsNullable = true;
		base._columns.Add(c);
	}
	#endregion

	#region Singleton
	/// <summary>
	/// Single shared instance, assigned only inside RegisterDelegateesDefault while the type is
	/// being initialized, and never replaced afterwards.
	/// </summary>
	private static ErpMovimientosComponentesMetadata meta;
	/// <summary>
	/// Map name to the delegate that builds provider metadata; "esDefault" is the only key added
	/// here.
	/// </summary>
	protected static Dictionary<string, MapToMeta> mapDelegates;

	/// <summary>
	/// Returns the instance created during type initialization, not a new object.
	/// </summary>
	public static ErpMovimientosComponentesMetadata Meta()
	{
		return meta;
	}
	#endregion

	#region Properties
	public Guid DataID
	{
		get { return base._dataID; }
	}
	
	/// <summary>
	/// Always false; "esDefault" is the only provider map registered for this table.
	/// </summary>
	public bool MultiProviderMode
	{
		get { return false; }
	}
	
	/// <summary>
	/// Exposes the column collection filled by the constructor; column lookups by property name
	/// read from here.
	/// </summary>
	public esColumnMetadataCollection Columns
	{
		get	{ return base._columns; }
	}

	#endregion
	
	#region ColumnNames
		/// <summary>
		/// Database column names. Each constant is the name passed to esColumnMetadata in the
		/// constructor. esDefault repeats the same names as string literals, so renaming a column
		/// means changing both places together.
		/// </summary>
		public class ColumnNames
		{ 
            public const string MovimientosComponentesIdLinea = "movimientos_componentes_idLinea";
            public const string MovimientosComponentesLineaAlb = "movimientos_componentes_linea_alb";
            public const string MovimientosComponentesIdMov = "movimientos_componentes_id_mov";
            public const string MovimientosComponentesTipo = "movimientos_componentes_tipo";
            public const string MovimientosComponentesCodarticulo = "movimientos_componentes_codarticulo";
            public const string MovimientosComponentesDescripcion = "movimientos_componentes_descripcion";
            public const string MovimientosComponentesCantidad = "movimientos_componentes_cantidad";
            public const string MovimientosComponentesPrecio = "movimientos_componentes_precio";
            public const string MovimientosComponentesTarifa = "movimientos_componentes_tarifa";
            public const string MovimientosComponentesIdHijo = "movimientos_componentes_id_hijo";
            public const string MovimientosComponentesIdDoc = "movimientos_componentes_id_doc";
            public const string MovimientosComponentesAlmacen = "movimientos_componentes_almacen";
            public const string MovimientosComponentesCodemp = "movimientos_componentes_codemp";
            public const string MovimientosComponentesTipoMano = "movimientos_componentes_tipo_mano";
            public const string MovimientosComponentesUnidad = "movimientos_componentes_unidad";
            public const string MovimientosComponentesCosto = "movimientos_componentes_costo";
            public const string MovimientosComponentesCostoMedio = "movimientos_componentes_costo_medio";
            public const string MovimientosComponentesCantidadActual = "movimientos_componentes_cantidad_actual";
            public const string MovimientosComponentesCantidadPresup = "movimientos_componentes_cantidad_presup";
            public const string MovimientosComponentesCantidadRectificada = "movimientos_componentes_cantidad_rectificada";
            public const string MovimientosComponentesRectificada = "movimientos_componentes_rectificada";
            public const string MovimientosComponentesReferenciaPresto = "movimientos_componentes_referencia_presto";
            public const string MovimientosComponentesDepartGasto = "movimientos_componentes_depart_gasto";
            public const string MovimientosComponentesOrden = "movimientos_componentes_orden";
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Entity property names, paired one to one with ColumnNames through PropertyName in the
		/// constructor; lookups by property name depend on these exact strings.
		/// </summary>
		public class PropertyNames
		{ 
            public const string MovimientosComponentesIdLinea = "MovimientosComponentesIdLinea";
            public const string MovimientosComponentesLineaAlb = "MovimientosComponentesLineaAlb";
            public const string MovimientosComponentesIdMov = "MovimientosComponentesIdMov";
            public const string MovimientosComponentesTipo = "MovimientosComponentesTipo";
            public const string MovimientosComponentesCodarticulo = "MovimientosComponentesCodarticulo";
            public const string MovimientosComponentesDescripcion = "MovimientosComponentesDescripcion";
            public const string MovimientosComponentesCantidad = "MovimientosComponentesCantidad";
            public const string MovimientosComponentesPrecio = "MovimientosComponentesPrecio";
            public const string MovimientosComponentesTarifa = "MovimientosComponentesTarifa";
            public const string MovimientosComponentesIdHijo = "MovimientosComponentesIdHijo";
            public const string MovimientosComponentesIdDoc = "MovimientosComponentesIdDoc";
            public const string MovimientosComponentesAlmacen = "MovimientosComponentesAlmacen";
            public const string MovimientosComponentesCodemp = "MovimientosComponentesCodemp";
            public const string MovimientosComponentesTipoMano = "MovimientosComponentesTipoMano";
            public const string MovimientosComponentesUnidad = "MovimientosComponentesUnidad";
            public const string MovimientosComponentesCosto = "MovimientosComponentesCosto";
            public const string MovimientosComponentesCostoMedio = "MovimientosComponentesCostoMedio";
            public const string MovimientosComponentesCantidadActual = "MovimientosComponentesCantidadActual";
            public const string MovimientosComponentesCantidadPresup = "MovimientosComponentesCantidadPresup";
            public const string MovimientosComponentesCantidadRectificada = "MovimientosComponentesCantidadRectificada";
            public const string MovimientosComponentesRectificada = "MovimientosComponentesRectificada";
            public const string MovimientosComponentesReferenciaPresto = "MovimientosComponentesReferenciaPresto";
            public const string MovimientosComponentesDepartGasto = "MovimientosComponentesDepartGasto";
            public const string MovimientosComponentesOrden = "MovimientosComponentesOrden";
		}
		#endregion	
	
	#region Properties
		/// <summary>
		/// Looks up the delegate registered for mapName and runs it, which returns the cached
		/// esProviderSpecificMetadata. The Dictionary indexer throws KeyNotFoundException for a
		/// name that was never registered. The null branch is therefore reached only if a null
		/// delegate was stored under that name. With the registration shown, "esDefault" is the
		/// only name that succeeds.
		/// </summary>
		public EntitySpaces.Interfaces.esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
	#endregion
	
	#region MAP esDefault
	
	/// <summary>
	/// Maps to ERP_MOVIMIENTOS_COMPONENTES.
	/// </summary>
	private static int RegisterDelegateesDefault() {
		// This is only executed once per the life of the application
		lock (typeof(ErpMovimientosComponentesMetadata))
		{
            // Both static fields are created only if still null, under a lock on the type object,
            // so concurrent callers cannot create two dictionaries or two instances.
            if(ErpMovimientosComponentesMetadata.mapDelegates == null)
            {
                ErpMovimientosComponentesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
            }

            if (ErpMovimientosComponentesMetadata.meta == null)
            {
                ErpMovimientosComponentesMetadata.meta = new ErpMovimientosComponentesMetadata();
            }

            // The delegate is bound to the singleton's esDefault, so invoking it later fills and
            // reads that instance's _providerMetadataMaps. Dictionary.Add throws ArgumentException
            // if "esDefault" is already present, so this only succeeds on its first run.
            MapToMeta mapMethod = new MapToMeta(meta.esDefault);
            mapDelegates.Add("esDefault", mapMethod);
            // Invoking the delegate right away builds the provider metadata during type
            // initialization, so the first GetProviderMetadata call finds it already cached.
            mapMethod("esDefault");
		}
		// The return value only gives _esDefault something to hold; the work is the side effect
		// above.
		return 0;
	}			
	
	/// <summary>
	/// Builds the provider metadata once and caches it. The check tests mapName, but the result is
	/// always stored and returned under "esDefault". So when mapName is "esDefault", a second call
	/// skips the block and returns the cached object.
	/// </summary>
	private esProviderSpecificMetadata esDefault(string mapName)
	{
		if(!_providerMetadataMaps.ContainsKey(mapName))
		{
			esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

			// Each entry maps a database column name to its native type name and CLR type. The
			// pairs mirror the constructor's column types: int to Int32, nvarchar to String,
			// decimal to Decimal, bit to Boolean.
			meta.AddTypeMap("movimientos_componentes_idLinea", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("movimientos_componentes_linea_alb", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("movimientos_componentes_id_mov", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("movimientos_componentes_tipo", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("movimientos_componentes_codarticulo", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("movimientos_componentes_descripcion", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("movimientos_componentes_cantidad", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("movimientos_componentes_precio", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("movimientos_componentes_tarifa", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("movimientos_componentes_id_hijo", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("movimientos_componentes_id_doc", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("movimientos_componentes_almacen", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("movimientos_componentes_codemp", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("movimientos_componentes_tipo_mano", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("movimientos_componentes_unidad", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("movimientos_componentes_costo", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("movimientos_componentes_costo_medio", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("movimientos_componentes_cantidad_actual", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("movimientos_componentes_cantidad_presup", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("movimientos_componentes_cantidad_rectificada", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("movimientos_componentes_rectificada", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("movimientos_componentes_referencia_presto", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("movimientos_componentes_depart_gasto", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("movimientos_componentes_orden", new esTypeMap("int", "System.Int32"));			

			
			
			// Source is the table read from and Destination the table written to; both name the
			// same table here.
			meta.Source = "ERP_MOVIMIENTOS_COMPONENTES";
			meta.Destination = "ERP_MOVIMIENTOS_COMPONENTES";
			
			// Stored procedure names for insert, update, delete, load-all and load-by-key. Each is
			// the table name with a proc_ prefix and an operation suffix. They are used when the
			// connection runs stored procedures instead of dynamic SQL.
			meta.spInsert = "proc_ERP_MOVIMIENTOS_COMPONENTESInsert";				
			meta.spUpdate = "proc_ERP_MOVIMIENTOS_COMPONENTESUpdate";		
			meta.spDelete = "proc_ERP_MOVIMIENTOS_COMPONENTESDelete";
			meta.spLoadAll = "proc_ERP_MOVIMIENTOS_COMPONENTESLoadAll";
			meta.spLoadByPrimaryKey = "proc_ERP_MOVIMIENTOS_COMPONENTESLoadByPrimaryKey";
				
			this._providerMetadataMaps["esDefault"] = meta;
		}

		return this._providerMetadataMaps["esDefault"];
	}
	#endregion
	
	/// <summary>
	/// This static field initializer triggers RegisterDelegateesDefault when the type is
	/// initialized. It is the only caller shown, which keeps the Add call above from meeting a
	/// duplicate key.
	/// </summary>
	static private int _esDefault = RegisterDelegateesDefault();
}
}
