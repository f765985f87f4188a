/*
 * Describes the ERP_OBR_CARGOS_MATERIALES table to EntitySpaces: its 42 columns with their types,
 * sizes and nullability, plus a default provider map with SQL type names, the source and
 * destination table, and stored procedure names. Referencing the class first runs the static
 * initializer of _esDefault, which calls RegisterDelegateesDefault. That method builds the single
 * instance, stores its esDefault method in mapDelegates and calls it once, so the provider map is
 * cached before anyone asks for it. After that, Meta() hands out the instance, Columns exposes the
 * column list, and GetProviderMetadata looks up a map by name. ColumnNames and PropertyNames hold
 * string constants for database column names and entity property names.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	public class ErpObrCargosMaterialesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The one shared instance, created only inside RegisterDelegateesDefault and returned by
		/// Meta().
		/// </summary>
		private static ErpObrCargosMaterialesMetadata meta;
		/// <summary>
		/// Map name to the delegate that builds that map's provider metadata; shared by every
		/// instance and created lazily under the lock in RegisterDelegateesDefault.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected so that outside code obtains the instance through Meta() rather than
		/// constructing its own. The ordinal passed to each esColumnMetadata (0 to 41) follows the
		/// order in which the columns are added, and PropertyName is the entity-side name for the
		/// database column, e.g. "Codigo_Art" becomes "CodigoArt".
		/// </summary>
		protected ErpObrCargosMaterialesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			// Id is the only column marked as primary key and as auto-increment, so its value
			// comes from the database on insert rather than from the entity.
			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;

			_columns.Add(c);


			// Id and Cliente are the only two columns that do not set IsNullable to true.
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


			// CharacterMaxLength bounds the string length (50 characters here); NumericPrecision
			// is set to 0 for every non-numeric column.
			c = new esColumnMetadata("Codigo_Art", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodigoArt";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Descripcion", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Descripcion";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Comentario", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Comentario";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			// Precision 18 with scale 6 leaves 12 digits before the decimal point and 6 after,
			// e.g. 123456789012.123456; Precio, Precio_Costo and precio_costo_medio use the same
			// settings.
			c = new esColumnMetadata("Cantidad", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Precio", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Precio";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Fecha", 9, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Fecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Almacen", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "Almacen";
			c.CharacterMaxLength = 15;
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			// Length 1 allows a single character; Tipo_Documento, Tipo_Pedido, Centro_Pedido,
			// C_Stock and Tipo_Car are sized the same way.
			c = new esColumnMetadata("Estado", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = "Estado";
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Parte_Aviso", 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteAviso";
			c.NumericPrecision = 10;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Precio_Costo", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PrecioCosto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Tipo_Documento", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = "TipoDocumento";
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Serie_Doc", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = "SerieDoc";
			c.CharacterMaxLength = 15;
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Num_Doc", 16, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "NumDoc";
			c.NumericPrecision = 10;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Ejer_Doc", 17, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EjerDoc";
			c.NumericPrecision = 10;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Cod_Proveedor", 18, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CodProveedor";
			c.NumericPrecision = 10;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Facturar", 19, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Facturar";
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Tipo_Pedido", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = "TipoPedido";
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Centro_Pedido", 21, typeof(System.String), esSystemType.String);
			c.PropertyName = "CentroPedido";
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Numero_Pedido", 22, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "NumeroPedido";
			c.NumericPrecision = 10;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Ejercicio_Pedido", 23, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EjercicioPedido";
			c.NumericPrecision = 10;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("C_Stock", 24, typeof(System.String), esSystemType.String);
			c.PropertyName = "CStock";
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Tipo_Car", 25, typeof(System.String), esSystemType.String);
			c.PropertyName = "TipoCar";
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			// The database name keeps its lowercase first letter ("idMov") while the property is
			// "IdMov"; the column name must match the key used in esDefault's type map and in
			// ColumnNames.
			c = new esColumnMetadata("idMov", 26, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdMov";
			c.NumericPrecision = 10;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Facturado", 27, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Facturado";
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("parte_id", 28, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteId";
			c.NumericPrecision = 10;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("es_desglose", 29, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "EsDesglose";
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("departamento_fk", 30, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DepartamentoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("cod_departamento", 31, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodDepartamento";
			c.CharacterMaxLength = 15;
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("id_alb_prov", 32, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdAlbProv";
			c.NumericPrecision = 10;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("documento_alb", 33, typeof(System.String), esSystemType.String);
			c.PropertyName = "DocumentoAlb";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("id_padre_tasa", 34, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdPadreTasa";
			c.NumericPrecision = 10;
			c.IsNullable = true;

			_columns.Add(c);


			// Here the property name keeps exactly the same spelling as the column, unlike the
			// underscored columns.
			c = new esColumnMetadata("ClasificaCargofk", 35, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClasificaCargofk";
			c.NumericPrecision = 10;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("precio_costo_medio", 36, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PrecioCostoMedio";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("fabricado", 37, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Fabricado";
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("presup_linea_fk", 38, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PresupLineaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("departamento_desglose", 39, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DepartamentoDesglose";
			c.NumericPrecision = 10;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("empleado_fk", 40, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EmpleadoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;

			_columns.Add(c);


			// Last column, ordinal 41. Any column added later needs the next ordinal, plus
			// matching entries in ColumnNames, PropertyNames and the esDefault type map.
			c = new esColumnMetadata("Linea_Doc", 41, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "LineaDoc";
			c.NumericPrecision = 10;
			c.IsNullable = true;

			_columns.Add(c);
		}
		
		/// <summary>
		/// The static initializer has already run by the time this executes, so it returns the
		/// instance that RegisterDelegateesDefault created.
		/// </summary>
		static public ErpObrCargosMaterialesMetadata Meta()
		{
			return meta;
		}	
		
		
		/// <summary>
		/// Passes through the identifier held by the base class in _dataID.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false; esDefault is the only map registered for this class.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// The collection filled by the constructor, in ordinal order.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names exactly as spelled in the table, underscores and casing included,
		/// e.g. IdMov maps to "idMov".
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Id = "Id";
			 public const string Cliente = "Cliente";
			 public const string Obra = "Obra";
			 public const string Fase = "Fase";
			 public const string CodigoArt = "Codigo_Art";
			 public const string Descripcion = "Descripcion";
			 public const string Comentario = "Comentario";
			 public const string Cantidad = "Cantidad";
			 public const string Precio = "Precio";
			 public const string Fecha = "Fecha";
			 public const string Almacen = "Almacen";
			 public const string Estado = "Estado";
			 public const string ParteAviso = "Parte_Aviso";
			 public const string PrecioCosto = "Precio_Costo";
			 public const string TipoDocumento = "Tipo_Documento";
			 public const string SerieDoc = "Serie_Doc";
			 public const string NumDoc = "Num_Doc";
			 public const string EjerDoc = "Ejer_Doc";
			 public const string CodProveedor = "Cod_Proveedor";
			 public const string Facturar = "Facturar";
			 public const string TipoPedido = "Tipo_Pedido";
			 public const string CentroPedido = "Centro_Pedido";
			 public const string NumeroPedido = "Numero_Pedido";
			 public const string EjercicioPedido = "Ejercicio_Pedido";
			 public const string CStock = "C_Stock";
			 public const string TipoCar = "Tipo_Car";
			 public const string IdMov = "idMov";
			 public const string Facturado = "Facturado";
			 public const string ParteId = "parte_id";
			 public const string EsDesglose = "es_desglose";
			 public const string DepartamentoFk = "departamento_fk";
			 public const string CodDepartamento = "cod_departamento";
			 public const string IdAlbProv = "id_alb_prov";
			 public const string DocumentoAlb = "documento_alb";
			 public const string IdPadreTasa = "id_padre_tasa";
			 public const string ClasificaCargofk = "ClasificaCargofk";
			 public const string PrecioCostoMedio = "precio_costo_medio";
			 public const string Fabricado = "fabricado";
			 public const string PresupLineaFk = "presup_linea_fk";
			 public const string DepartamentoDesglose = "departamento_desglose";
			 public const string EmpleadoFk = "empleado_fk";
			 public const string LineaDoc = "Linea_Doc";
		}
		#endregion
	
		#region PropertyNames
		/// <summary>
		/// Entity property names; each value matches the PropertyName given to the corresponding
		/// column in the constructor.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string Cliente = "Cliente";
			 public const string Obra = "Obra";
			 public const string Fase = "Fase";
			 public const string CodigoArt = "CodigoArt";
			 public const string Descripcion = "Descripcion";
			 public const string Comentario = "Comentario";
			 public const string Cantidad = "Cantidad";
			 public const string Precio = "Precio";
			 public const string Fecha = "Fecha";
			 public const string Almacen = "Almacen";
			 public const string Estado = "Estado";
			 public const string ParteAviso = "ParteAviso";
			 public const string PrecioCosto = "PrecioCosto";
			 public const string TipoDocumento = "TipoDocumento";
			 public const string SerieDoc = "SerieDoc";
			 public const string NumDoc = "NumDoc";
			 public const string EjerDoc = "EjerDoc";
			 public const string CodProveedor = "CodProveedor";
			 public const string Facturar = "Facturar";
			 public const string TipoPedido = "TipoPedido";
			 public const string CentroPedido = "CentroPedido";
			 public const string NumeroPedido = "NumeroPedido";
			 public const string EjercicioPedido = "EjercicioPedido";
			 public const string CStock = "CStock";
			 public const string TipoCar = "TipoCar";
			 public const string IdMov = "IdMov";
			 public const string Facturado = "Facturado";
			 public const string ParteId = "ParteId";
			 public const string EsDesglose = "EsDesglose";
			 public const string DepartamentoFk = "DepartamentoFk";
			 public const string CodDepartamento = "CodDepartamento";
			 public const string IdAlbProv = "IdAlbProv";
			 public const string DocumentoAlb = "DocumentoAlb";
			 public const string IdPadreTasa = "IdPadreTasa";
			 public const string ClasificaCargofk = "ClasificaCargofk";
			 public const string PrecioCostoMedio = "PrecioCostoMedio";
			 public const string Fabricado = "Fabricado";
			 public const string PresupLineaFk = "PresupLineaFk";
			 public const string DepartamentoDesglose = "DepartamentoDesglose";
			 public const string EmpleadoFk = "EmpleadoFk";
			 public const string LineaDoc = "LineaDoc";
		}
		#endregion
	
		/// <summary>
		/// Finds the delegate registered under mapName and runs it, which returns the cached
		/// provider metadata. The only registered key is "esDefault".
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for an unregistered name, so the
			// null branch below is reached only if a null delegate was stored.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault

        /// <summary>
		/// Called only once, from the static field initializer.
        /// Do not call this method!!
        /// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpObrCargosMaterialesMetadata))
			{
                // Creating the dictionary inside the lock keeps concurrent callers from each
                // making their own.
                if (mapDelegates == null)
                {
                    mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				// The instance must exist before the next line, which binds the delegate to that
				// instance's esDefault method.
				if (ErpObrCargosMaterialesMetadata.meta == null)
				{
					ErpObrCargosMaterialesMetadata.meta = new ErpObrCargosMaterialesMetadata();
				}
				
				// Dictionary.Add throws ArgumentException if "esDefault" is already present, so
				// this registration relies on running exactly once, from the static initializer.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate right away builds the provider map and caches it in
				// _providerMetadataMaps; later calls only read that cache.
				mapMethod("esDefault");
			}
			// The return value exists only so the method can serve as the initializer of
			// _esDefault.
			return 0;
		}

        /// <summary>
		/// Called by mapDelegates only.
        /// Do not call this method!!
        /// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The cache is checked under the requested name, but the result is stored and read
			// under "esDefault"; since "esDefault" is the only name registered, both refer to the
			// same entry.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static field of the same name inside this block.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

											// Each entry pairs a database column name with its SQL
											// type name and CLR type; the keys must be spelled
											// exactly as the column names in the constructor, for
											// example "idMov" and "ClasificaCargofk".
											meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));											
											meta.AddTypeMap("Cliente", new esTypeMap("int", "System.Int32"));											
											meta.AddTypeMap("Obra", new esTypeMap("int", "System.Int32"));											
											meta.AddTypeMap("Fase", new esTypeMap("int", "System.Int32"));											
											meta.AddTypeMap("Codigo_Art", new esTypeMap("nvarchar", "System.String"));											
											meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));											
											meta.AddTypeMap("Comentario", new esTypeMap("nvarchar", "System.String"));											
											meta.AddTypeMap("Cantidad", new esTypeMap("decimal", "System.Decimal"));											
											meta.AddTypeMap("Precio", new esTypeMap("decimal", "System.Decimal"));											
											meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));											
											meta.AddTypeMap("Almacen", new esTypeMap("nvarchar", "System.String"));											
											meta.AddTypeMap("Estado", new esTypeMap("nvarchar", "System.String"));											
											meta.AddTypeMap("Parte_Aviso", new esTypeMap("int", "System.Int32"));											
											meta.AddTypeMap("Precio_Costo", new esTypeMap("decimal", "System.Decimal"));											
											meta.AddTypeMap("Tipo_Documento", new esTypeMap("nvarchar", "System.String"));											
											meta.AddTypeMap("Serie_Doc", new esTypeMap("nvarchar", "System.String"));											
											meta.AddTypeMap("Num_Doc", new esTypeMap("int", "System.Int32"));											
											meta.AddTypeMap("Ejer_Doc", new esTypeMap("int", "System.Int32"));											
											meta.AddTypeMap("Cod_Proveedor", new esTypeMap("int", "System.Int32"));											
											meta.AddTypeMap("Facturar", new esTypeMap("bit", "System.Boolean"));											
											meta.AddTypeMap("Tipo_Pedido", new esTypeMap("nvarchar", "System.String"));											
											meta.AddTypeMap("Centro_Pedido", new esTypeMap("nvarchar", "System.String"));											
											meta.AddTypeMap("Numero_Pedido", new esTypeMap("int", "System.Int32"));											
											meta.AddTypeMap("Ejercicio_Pedido", new esTypeMap("int", "System.Int32"));											
											meta.AddTypeMap("C_Stock", new esTypeMap("nvarchar", "System.String"));											
											meta.AddTypeMap("Tipo_Car", new esTypeMap("nvarchar", "System.String"));											
											meta.AddTypeMap("idMov", new esTypeMap("int", "System.Int32"));											
											meta.AddTypeMap("Facturado", new esTypeMap("bit", "System.Boolean"));											
											meta.AddTypeMap("parte_id", new esTypeMap("int", "System.Int32"));											
											meta.AddTypeMap("es_desglose", new esTypeMap("bit", "System.Boolean"));											
											meta.AddTypeMap("departamento_fk", new esTypeMap("int", "System.Int32"));											
											meta.AddTypeMap("cod_departamento", new esTypeMap("nvarchar", "System.String"));											
											meta.AddTypeMap("id_alb_prov", new esTypeMap("int", "System.Int32"));											
											meta.AddTypeMap("documento_alb", new esTypeMap("nvarchar", "System.String"));											
											meta.AddTypeMap("id_padre_tasa", new esTypeMap("int", "System.Int32"));											
											meta.AddTypeMap("ClasificaCargofk", new esTypeMap("int", "System.Int32"));											
											meta.AddTypeMap("precio_costo_medio", new esTypeMap("decimal", "System.Decimal"));											
											meta.AddTypeMap("fabricado", new esTypeMap("bit", "System.Boolean"));											
											meta.AddTypeMap("presup_linea_fk", new esTypeMap("int", "System.Int32"));											
											meta.AddTypeMap("departamento_desglose", new esTypeMap("int", "System.Int32"));											
											meta.AddTypeMap("empleado_fk", new esTypeMap("int", "System.Int32"));											
											meta.AddTypeMap("Linea_Doc", new esTypeMap("int", "System.Int32"));			
				// Source and Destination are the same table, so reads and writes both go to
				// ERP_OBR_CARGOS_MATERIALES.
				meta.Source = "ERP_OBR_CARGOS_MATERIALES";
				meta.Destination = "ERP_OBR_CARGOS_MATERIALES";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key, each built from the table name.
				meta.spInsert = "proc_ERP_OBR_CARGOS_MATERIALESInsert";				
				meta.spUpdate = "proc_ERP_OBR_CARGOS_MATERIALESUpdate";		
				meta.spDelete = "proc_ERP_OBR_CARGOS_MATERIALESDelete";
				meta.spLoadAll = "proc_ERP_OBR_CARGOS_MATERIALESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_OBR_CARGOS_MATERIALESLoadByPrimaryKey";
				
				// Stored under the fixed key "esDefault", which the return statement below reads.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// A static field initializer runs once, when the type is initialized. Its only job is to
		/// trigger registration; the value 0 is never used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
