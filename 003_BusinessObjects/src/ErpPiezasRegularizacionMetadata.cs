/*
 * Describes the ERP_PIEZAS_REGULARIZACION table to the EntitySpaces framework: its 24 columns,
 * their CLR and SQL types, the table name and the stored procedures for each operation. A single
 * instance is built during static initialization, when the _esDefault field initializer calls
 * RegisterDelegateesDefault. That method creates the instance, registers its esDefault method
 * under the map name "esDefault" and calls it once, so the provider metadata is cached before
 * first use. Meta() hands out that shared instance, and GetProviderMetadata finds the registered
 * delegate by map name and returns the cached provider metadata.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPiezasRegularizacionMetadata : esMetadata, IMetadata
	{
		#region Constructors
		
		/// <summary>
		/// Returns the shared instance created in RegisterDelegateesDefault; because it reads a
		/// static field, the static field initializers, including _esDefault, have run before the
		/// value is returned.
		/// </summary>
		static public ErpPiezasRegularizacionMetadata Meta()
		{
			return meta;
		}

		/// <summary>
		/// Protected so instances come from RegisterDelegateesDefault; each instance builds its own
		/// column list in table order.
		/// </summary>
		protected ErpPiezasRegularizacionMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata col;

			// Each column gets its database name, zero-based ordinal, CLR type and framework type;
			// id_regula is the only primary-key column, the only one not marked nullable, and is
			// flagged auto-increment so its value is produced by the database on insert.
			col = new esColumnMetadata("id_regula", 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.IdRegula;
			col.IsInPrimaryKey = true;
			col.IsAutoIncrement = true;
			// Precision 10 is the number of decimal digits in the largest Int32 value, 2147483647.
			col.NumericPrecision = 10;
			_columns.Add(col);

			// Every column after id_regula sets IsNullable, so these columns accept null values.
			col = new esColumnMetadata("linea_doc_fk", 1, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.LineaDocFk;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			
			_columns.Add(col);

			col = new esColumnMetadata("tipoc_doc", 2, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.TipocDoc;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			
			_columns.Add(col);

			col = new esColumnMetadata("compras_fk", 3, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.ComprasFk;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			
			_columns.Add(col);

			col = new esColumnMetadata("medida", 4, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.Medida;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			
			_columns.Add(col);

			col = new esColumnMetadata("piezas", 5, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.Piezas;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			
			_columns.Add(col);

			// String columns carry CharacterMaxLength limits of 50, 150 or 250 characters and map
			// to nvarchar in esDefault; NumericPrecision is 0 because it does not apply to text.
			col = new esColumnMetadata("cod_art", 6, typeof(System.String), esSystemType.String);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.CodArt;
			col.CharacterMaxLength = 50;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			
			_columns.Add(col);

			col = new esColumnMetadata("cod_alm", 7, typeof(System.String), esSystemType.String);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.CodAlm;
			col.CharacterMaxLength = 50;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			
			_columns.Add(col);

			col = new esColumnMetadata("nombre_art", 8, typeof(System.String), esSystemType.String);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.NombreArt;
			col.CharacterMaxLength = 250;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			
			_columns.Add(col);

			// The Boolean columns regulada, seleccionado and descartada map to the SQL bit type in
			// esDefault.
			col = new esColumnMetadata("regulada", 9, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.Regulada;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			
			_columns.Add(col);

			// fecha is the only DateTime column and maps to the SQL datetime type.
			col = new esColumnMetadata("fecha", 10, typeof(System.DateTime), esSystemType.DateTime);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.Fecha;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			
			_columns.Add(col);

			col = new esColumnMetadata("usuario", 11, typeof(System.String), esSystemType.String);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.Usuario;
			col.CharacterMaxLength = 50;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			
			_columns.Add(col);

			col = new esColumnMetadata("nombre_usuario", 12, typeof(System.String), esSystemType.String);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.NombreUsuario;
			col.CharacterMaxLength = 250;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			
			_columns.Add(col);

			col = new esColumnMetadata("peticion_fk", 13, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.PeticionFk;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			
			_columns.Add(col);

			col = new esColumnMetadata("albprov_fk", 14, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.AlbprovFk;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			
			_columns.Add(col);

			col = new esColumnMetadata("linea_alb_prov_fk", 15, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.LineaAlbProvFk;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			
			_columns.Add(col);

			col = new esColumnMetadata("peticion_prov_fk", 16, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.PeticionProvFk;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			
			_columns.Add(col);

			col = new esColumnMetadata("usuario_regula", 17, typeof(System.String), esSystemType.String);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.UsuarioRegula;
			col.CharacterMaxLength = 50;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			
			_columns.Add(col);

			col = new esColumnMetadata("nombre_usuario_regula", 18, typeof(System.String), esSystemType.String);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.NombreUsuarioRegula;
			col.CharacterMaxLength = 250;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			
			_columns.Add(col);

			col = new esColumnMetadata("seleccionado", 19, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.Seleccionado;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			
			_columns.Add(col);

			col = new esColumnMetadata("descartada", 20, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.Descartada;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			
			_columns.Add(col);

			col = new esColumnMetadata("observa_descarte", 21, typeof(System.String), esSystemType.String);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.ObservaDescarte;
			col.CharacterMaxLength = 150;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			
			_columns.Add(col);

			col = new esColumnMetadata("peticion_entrada_regularizacion", 22, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.PeticionEntradaRegularizacion;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			
			_columns.Add(col);

			col = new esColumnMetadata("peticion_regularizacion_fk", 23, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpPiezasRegularizacionMetadata.PropertyNames.PeticionRegularizacionFk;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			
			_columns.Add(col);

			
			
		}
		#endregion
		
		/// <summary>
		/// Singleton set once inside the lock in RegisterDelegateesDefault; null until that method
		/// runs.
		/// </summary>
		static private ErpPiezasRegularizacionMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds its metadata; the only entry added is
		/// "esDefault".
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region
		
		/// <summary>
		/// Identifier held by the esMetadata base, exposed for the IMetadata interface.
		/// </summary>
		public System.Guid DataID 
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Constant false; "esDefault" is the only map registered for this metadata.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// The collection filled by the constructor, in ordinal order 0 to 23.
		/// </summary>
		public esColumnMetadataCollection Columns 
		{
			get { return	base._columns; }
		}
		
		#endregion
		
		/// <summary>
		/// Database column names, identical to the first argument of each esColumnMetadata in the
		/// constructor; the two must stay in step when a column is renamed.
		/// </summary>
		public class ColumnNames
		{
            public const string IdRegula = "id_regula";
            public const string LineaDocFk = "linea_doc_fk";
            public const string TipocDoc = "tipoc_doc";
            public const string ComprasFk = "compras_fk";
            public const string Medida = "medida";
            public const string Piezas = "piezas";
            public const string CodArt = "cod_art";
            public const string CodAlm = "cod_alm";
            public const string NombreArt = "nombre_art";
            public const string Regulada = "regulada";
            public const string Fecha = "fecha";
            public const string Usuario = "usuario";
            public const string NombreUsuario = "nombre_usuario";
            public const string PeticionFk = "peticion_fk";
            public const string AlbprovFk = "albprov_fk";
            public const string LineaAlbProvFk = "linea_alb_prov_fk";
            public const string PeticionProvFk = "peticion_prov_fk";
            public const string UsuarioRegula = "usuario_regula";
            public const string NombreUsuarioRegula = "nombre_usuario_regula";
            public const string Seleccionado = "seleccionado";
            public const string Descartada = "descartada";
            public const string ObservaDescarte = "observa_descarte";
            public const string PeticionEntradaRegularizacion = "peticion_entrada_regularizacion";
            public const string PeticionRegularizacionFk = "peticion_regularizacion_fk";
		}
		
		/// <summary>
		/// CLR property names that the constructor assigns to each column's PropertyName, pairing
		/// for example the column "id_regula" with the property "IdRegula".
		/// </summary>
		public class PropertyNames
		{
            public const string IdRegula = "IdRegula";
            public const string LineaDocFk = "LineaDocFk";
            public const string TipocDoc = "TipocDoc";
            public const string ComprasFk = "ComprasFk";
            public const string Medida = "Medida";
            public const string Piezas = "Piezas";
            public const string CodArt = "CodArt";
            public const string CodAlm = "CodAlm";
            public const string NombreArt = "NombreArt";
            public const string Regulada = "Regulada";
            public const string Fecha = "Fecha";
            public const string Usuario = "Usuario";
            public const string NombreUsuario = "NombreUsuario";
            public const string PeticionFk = "PeticionFk";
            public const string AlbprovFk = "AlbprovFk";
            public const string LineaAlbProvFk = "LineaAlbProvFk";
            public const string PeticionProvFk = "PeticionProvFk";
            public const string UsuarioRegula = "UsuarioRegula";
            public const string NombreUsuarioRegula = "NombreUsuarioRegula";
            public const string Seleccionado = "Seleccionado";
            public const string Descartada = "Descartada";
            public const string ObservaDescarte = "ObservaDescarte";
            public const string PeticionEntradaRegularizacion = "PeticionEntradaRegularizacion";
            public const string PeticionRegularizacionFk = "PeticionRegularizacionFk";
		}
		
		#region
		
		/// <summary>
		/// Looks up the builder for mapName and runs it; for "esDefault" this returns the provider
		/// metadata cached during static initialization. The Dictionary indexer throws
		/// KeyNotFoundException for a name never registered, so the null branch is reached only if
		/// a null delegate had been stored.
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
		/// Field initializer whose purpose is to run RegisterDelegateesDefault during static
		/// initialization; the stored 0 is not read anywhere in this class.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPiezasRegularizacionMetadata))
			{
                // The null checks let the method run even if either field was already set, but the
                // Add below would throw ArgumentException if "esDefault" were registered a second
                // time.
                if (ErpPiezasRegularizacionMetadata.mapDelegates == null)
				{
					ErpPiezasRegularizacionMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (meta == null)
				{
					meta = new ErpPiezasRegularizacionMetadata();
				}
				
				// Binding the delegate to the singleton means esDefault runs against that
				// instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the builder immediately fills the cache, so later GetProviderMetadata
				// calls only read it.
				mapMethod("esDefault");
			}
			return 0;
		}

		#region esDefault

        /// <summary>
        /// Builds the provider metadata on the first call and caches it; later calls skip the block
        /// and return the same object.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            // The lookup uses mapName while the store uses the fixed key "esDefault"; with the
            // only registered name, "esDefault", the two coincide.
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


                // Each type map pairs a column with its SQL Server type and CLR type name; the CLR
                // names must agree with the types given to the same columns in the constructor.
                meta.AddTypeMap("id_regula", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("linea_doc_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("tipoc_doc", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("compras_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("medida", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("piezas", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("cod_art", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("cod_alm", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("nombre_art", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("regulada", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("usuario", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("nombre_usuario", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("peticion_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("albprov_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("linea_alb_prov_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("peticion_prov_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("usuario_regula", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("nombre_usuario_regula", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("seleccionado", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("descartada", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("observa_descarte", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("peticion_entrada_regularizacion", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("peticion_regularizacion_fk", new esTypeMap("int", "System.Int32"));			



				// Source is the table read from and Destination the table written to; here both
				// are the same table.
				meta.Source = "ERP_PIEZAS_REGULARIZACION";
				meta.Destination = "ERP_PIEZAS_REGULARIZACION";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key;
				// entity classes read them through es, as LoadByPrimaryKeyStoredProcedure does
				// with spLoadByPrimaryKey when the access type is not DynamicSQL.
				meta.spInsert = "proc_ERP_PIEZAS_REGULARIZACIONInsert";				
				meta.spUpdate = "proc_ERP_PIEZAS_REGULARIZACIONUpdate";		
				meta.spDelete = "proc_ERP_PIEZAS_REGULARIZACIONDelete";
				meta.spLoadAll = "proc_ERP_PIEZAS_REGULARIZACIONLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PIEZAS_REGULARIZACIONLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Always read back from the cache, so every caller receives the same object.
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

		#endregion
		
	}
}
