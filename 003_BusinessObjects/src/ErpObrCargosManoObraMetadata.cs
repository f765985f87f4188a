/*
 * Describes the ERP_OBR_CARGOS_MANO_OBRA table to EntitySpaces: its 31 columns with ordinal, CLR
 * type, size, nullability and key flags, plus each column's SQL type, the source and destination
 * table and the stored procedure names. One instance is built during static initialization, when
 * the _esDefault initializer runs RegisterDelegateesDefault. That call creates the instance,
 * registers its esDefault map under "esDefault" and runs it once, so the provider metadata is
 * cached before first use. Meta() hands out that shared instance, and GetProviderMetadata finds
 * the registered delegate by map name. A new column needs entries in the constructor, both name
 * classes, esDefault and the query class.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects				
{
	[Serializable]	
	public class ErpObrCargosManoObraMetadata : esMetadata, IMetadata
	{	
		#region Constructor
		/// <summary>
		/// Runs at type initialization, before any other use of the class. Static field
		/// initializers run in textual order, so meta and mapDelegates below must stay without
		/// initializers. An initializer such as = null there would wipe out the instance and
		/// dictionary this call has just set. The stored 0 exists only to force the call.
		/// </summary>
		private static readonly int _esDefault = RegisterDelegateesDefault();
		
		/// <summary>
		/// Protected so that the instance is made only through RegisterDelegateesDefault. It fills
		/// the inherited _columns in ordinal order. The second argument of each esColumnMetadata is
		/// that ordinal, running from 0 to 30 with no gaps.
		/// </summary>
		protected ErpObrCargosManoObraMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// Id is the primary key and auto-incremented, so its value comes from the database on
			// insert. Id and Cliente are the only columns not marked IsNullable.
			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("Cliente", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Cliente;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("Obra", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Obra;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Fase", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Fase;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Where the database name has an underscore, the property name drops it. Column
			// Cod_Emp maps to property CodEmp, and Tipo_Doc, Tipo_Cargo and parte_id follow the
			// same pattern through PropertyNames.
			c = new esColumnMetadata("Cod_Emp", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.CodEmp;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// CharacterMaxLength is the nvarchar length: 500 here and for Comentario, 1 for Estado
			// and Tipo_Doc, 20 for Cento and 15 for cod_departamento.
			c = new esColumnMetadata("Nombre", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Comentario", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Comentario;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Fecha", 7, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Decimal columns use precision 18 and scale 6, which leaves 18 - 6 = 12 digits before
			// the point. A value such as 123456789012.123456 fits, while 1234567890123 has one
			// integer digit too many. Precio and Costo share this shape.
			c = new esColumnMetadata("Cantidad", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Cantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Precio", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Precio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Unidad", 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Unidad;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Estado", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Estado;
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Aviso", 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Aviso;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Costo", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Costo;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Tipo_Doc", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.TipoDoc;
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Cento", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Cento;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Numero", 16, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Numero;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Ejercicio", 17, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Ejercicio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Facturar", 18, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Facturar;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Kms", 19, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Kms;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Tipo_Cargo", 20, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.TipoCargo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Facturado", 21, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Facturado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_id", 22, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.ParteId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// cuadre_virtual is the only column with a database default. HasDefault and the
			// Default expression text are kept as declared, and the column stays nullable.
			c = new esColumnMetadata("cuadre_virtual", 23, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.CuadreVirtual;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("departamento_fk", 24, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.DepartamentoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("cod_departamento", 25, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.CodDepartamento;
			c.CharacterMaxLength = 15;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("ClasificaCargofk", 26, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.ClasificaCargofk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("nomina_fk", 27, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.NominaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("valores_horas_fk", 28, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.ValoresHorasFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("empleado_fk", 29, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.EmpleadoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Linea", 30, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpObrCargosManoObraMetadata.PropertyNames.Linea;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		#endregion
		
		/// <summary>
		/// Returns the instance built during static initialization. It is non-null once the type is
		/// initialized, because the _esDefault initializer creates it first.
		/// </summary>
		static public ErpObrCargosManoObraMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Exposes the identifier inherited from esMetadata; this class never sets it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false: only the "esDefault" map is registered, so every provider gets the same
		/// table and procedure names.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns the inherited list filled by the constructor directly, so callers see the single
		/// shared instance's collection.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names, matching the first arguments to esColumnMetadata in the
		/// constructor. They are used as keys by the esDefault type maps and by the query class.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string Cliente = "Cliente";
			public const string Obra = "Obra";
			public const string Fase = "Fase";
			public const string CodEmp = "Cod_Emp";
			public const string Nombre = "Nombre";
			public const string Comentario = "Comentario";
			public const string Fecha = "Fecha";
			public const string Cantidad = "Cantidad";
			public const string Precio = "Precio";
			public const string Unidad = "Unidad";
			public const string Estado = "Estado";
			public const string Aviso = "Aviso";
			public const string Costo = "Costo";
			public const string TipoDoc = "Tipo_Doc";
			public const string Cento = "Cento";
			public const string Numero = "Numero";
			public const string Ejercicio = "Ejercicio";
			public const string Facturar = "Facturar";
			public const string Kms = "Kms";
			public const string TipoCargo = "Tipo_Cargo";
			public const string Facturado = "Facturado";
			public const string ParteId = "parte_id";
			public const string CuadreVirtual = "cuadre_virtual";
			public const string DepartamentoFk = "departamento_fk";
			public const string CodDepartamento = "cod_departamento";
			public const string ClasificaCargofk = "ClasificaCargofk";
			public const string NominaFk = "nomina_fk";
			public const string ValoresHorasFk = "valores_horas_fk";
			public const string EmpleadoFk = "empleado_fk";
			public const string Linea = "Linea";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Entity property names assigned to each column's PropertyName. They differ from
		/// ColumnNames only where the database name has underscores or lowercase words; for
		/// example, nomina_fk becomes NominaFk.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Cliente = "Cliente";
			public const string Obra = "Obra";
			public const string Fase = "Fase";
			public const string CodEmp = "CodEmp";
			public const string Nombre = "Nombre";
			public const string Comentario = "Comentario";
			public const string Fecha = "Fecha";
			public const string Cantidad = "Cantidad";
			public const string Precio = "Precio";
			public const string Unidad = "Unidad";
			public const string Estado = "Estado";
			public const string Aviso = "Aviso";
			public const string Costo = "Costo";
			public const string TipoDoc = "TipoDoc";
			public const string Cento = "Cento";
			public const string Numero = "Numero";
			public const string Ejercicio = "Ejercicio";
			public const string Facturar = "Facturar";
			public const string Kms = "Kms";
			public const string TipoCargo = "TipoCargo";
			public const string Facturado = "Facturado";
			public const string ParteId = "ParteId";
			public const string CuadreVirtual = "CuadreVirtual";
			public const string DepartamentoFk = "DepartamentoFk";
			public const string CodDepartamento = "CodDepartamento";
			public const string ClasificaCargofk = "ClasificaCargofk";
			public const string NominaFk = "NominaFk";
			public const string ValoresHorasFk = "ValoresHorasFk";
			public const string EmpleadoFk = "EmpleadoFk";
			public const string Linea = "Linea";
		}
		#endregion	
		
		#region MAP esDefault
		
		/// <summary>
		/// Looks the delegate up by name and runs it, which builds or returns the cached provider
		/// metadata. Only "esDefault" is registered. For any other name the dictionary indexer
		/// throws KeyNotFoundException before the null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		/// <summary>
		/// Called once, from the _esDefault initializer. The lock guards creation of the dictionary
		/// and the instance, and the null checks keep any existing one. Dictionary.Add throws on a
		/// duplicate key, so a second call would fail on "esDefault". Invoking the delegate at once
		/// fills _providerMetadataMaps, so later lookups take the cached path.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ErpObrCargosManoObraMetadata))
			{
				if (ErpObrCargosManoObraMetadata.mapDelegates == null)
				{
					ErpObrCargosManoObraMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpObrCargosManoObraMetadata.meta == null)
				{
					ErpObrCargosManoObraMetadata.meta = new ErpObrCargosManoObraMetadata();
				}
				
				// Binds the delegate to esDefault on the shared meta instance, so every lookup
				// uses that one instance's cache.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the provider metadata on the first call and caches it in the inherited
		/// _providerMetadataMaps; later calls go straight to the return. The check uses mapName,
		/// but the entry is always written and read under "esDefault". The two agree because that
		/// is the only name registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				// Type maps are keyed by database column name and pair the SQL type with the CLR
				// type. They must agree with the constructor; for example, Cantidad is
				// System.Decimal in both places and decimal here.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Cliente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Obra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Fase", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Cod_Emp", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Comentario", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Unidad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Estado", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Aviso", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Costo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Tipo_Doc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cento", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Numero", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Ejercicio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Facturar", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Kms", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Tipo_Cargo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Facturado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("parte_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cuadre_virtual", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("departamento_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_departamento", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ClasificaCargofk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nomina_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("valores_horas_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("empleado_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Linea", new esTypeMap("int", "System.Int32"));
				
				// Reads and writes both go to the same table.
				meta.Source = "ERP_OBR_CARGOS_MANO_OBRA";
				meta.Destination = "ERP_OBR_CARGOS_MANO_OBRA";
				
				// Stored procedure names for each operation, each formed from a fixed prefix, the
				// table name and an operation suffix.
				meta.spInsert = "proc_ERP_OBR_CARGOS_MANO_OBRAInsert";
				meta.spUpdate = "proc_ERP_OBR_CARGOS_MANO_OBRAUpdate";
				meta.spDelete = "proc_ERP_OBR_CARGOS_MANO_OBRADelete";
				meta.spLoadAll = "proc_ERP_OBR_CARGOS_MANO_OBRALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_OBR_CARGOS_MANO_OBRALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// The shared instance, set only in RegisterDelegateesDefault.
		/// </summary>
		static private ErpObrCargosManoObraMetadata meta;
		/// <summary>
		/// Maps names to delegates; it holds the single "esDefault" entry from type initialization
		/// onward.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
	}
}
