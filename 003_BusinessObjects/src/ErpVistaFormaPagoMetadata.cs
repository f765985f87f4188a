/*
 * Describes the ERP_VISTA_FORMA_PAGO source for the entity layer: fifteen columns with ordinals,
 * CLR types, property names and sizes, plus one provider map with database type names, source and
 * destination names and stored procedure names. A single instance lives in the static meta field.
 * The static initializer of _esDefault calls RegisterDelegateesDefault, which creates that
 * instance, registers the esDefault map delegate and builds the map once, so Meta() returns a
 * populated object. GetProviderMetadata looks the delegate up by name, and esDefault caches what
 * it builds in _providerMetadataMaps.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaFormaPagoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Singleton returned by Meta(); it is assigned only inside RegisterDelegateesDefault,
		/// under the type lock.
		/// </summary>
		static private ErpVistaFormaPagoMetadata meta;
		/// <summary>
		/// Maps a map name to its builder delegate; only esDefault is added here.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Class Methods

		/// <summary>
		/// Protected, so outside code reaches the instance through Meta(). Columns are added in
		/// ordinal order 0 to 14, so each ordinal equals its position in the list.
		/// </summary>
		protected ErpVistaFormaPagoMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	

			// fpago_id and Clave are the only two columns not marked nullable. String columns
			// carry CharacterMaxLength 150 or 50, and NumericPrecision is 10 for the Int32 columns
			// and 0 for the rest.
			c = new esColumnMetadata("fpago_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "FpagoId";
			c.NumericPrecision = 10;
			_columns.Add(c);				
				
			c = new esColumnMetadata("fpago_descripcion", 1, typeof(string), esSystemType.String);
			c.PropertyName = "FpagoDescripcion";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("recibo", 2, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Recibo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Column names mix case (recibo, Efectivo, Vale), and the same exact strings are
			// repeated in ColumnNames and as the type map keys in esDefault.
			c = new esColumnMetadata("Efectivo", 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Efectivo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("Vale", 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Vale";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("Tranferencia", 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Tranferencia";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("aplica_caja", 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AplicaCaja";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("id_fpago_doc_caja", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdFpagoDocCaja";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("Cod_FPago", 8, typeof(string), esSystemType.String);
			c.PropertyName = "CodFPago";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("Nom_FPago", 9, typeof(string), esSystemType.String);
			c.PropertyName = "NomFPago";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("Clave", 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Clave";
			c.NumericPrecision = 10;
			_columns.Add(c);				
				
			c = new esColumnMetadata("devolucion", 11, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Devolucion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("bizum", 12, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Bizum";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("pagare", 13, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Pagare";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("empresa_fk", 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EmpresaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance. The _esDefault initializer runs before any static field of
		/// the type is read, so meta is already set when this reads it.
		/// </summary>
		static public ErpVistaFormaPagoMetadata Meta()
		{
			return meta;
		}
		

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Reports false, declaring a single provider map for this metadata.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names as constants, identical to the first argument of each
		/// esColumnMetadata in the constructor.
		/// </summary>
		public class ColumnNames
		{ 
			public const string FpagoId = "fpago_id";
			public const string FpagoDescripcion = "fpago_descripcion";
			public const string Recibo = "recibo";
			public const string Efectivo = "Efectivo";
			public const string Vale = "Vale";
			public const string Tranferencia = "Tranferencia";
			public const string AplicaCaja = "aplica_caja";
			public const string IdFpagoDocCaja = "id_fpago_doc_caja";
			public const string CodFPago = "Cod_FPago";
			public const string NomFPago = "Nom_FPago";
			public const string Clave = "Clave";
			public const string Devolucion = "devolucion";
			public const string Bizum = "bizum";
			public const string Pagare = "pagare";
			public const string EmpresaFk = "empresa_fk";		
		}
		#endregion	

		#region PropertyNames
		/// <summary>
		/// Property names as constants, matching the PropertyName given to each column in the
		/// constructor.
		/// </summary>
		public class PropertyNames
		{ 
			public const string FpagoId = "FpagoId";
			public const string FpagoDescripcion = "FpagoDescripcion";
			public const string Recibo = "Recibo";
			public const string Efectivo = "Efectivo";
			public const string Vale = "Vale";
			public const string Tranferencia = "Tranferencia";
			public const string AplicaCaja = "AplicaCaja";
			public const string IdFpagoDocCaja = "IdFpagoDocCaja";
			public const string CodFPago = "CodFPago";
			public const string NomFPago = "NomFPago";
			public const string Clave = "Clave";
			public const string Devolucion = "Devolucion";
			public const string Bizum = "Bizum";
			public const string Pagare = "Pagare";
			public const string EmpresaFk = "EmpresaFk";	
		}
		#endregion		
		
		/// <summary>
		/// Resolves a map name to its builder and runs it; for esDefault this returns the cached
		/// provider metadata. A name never registered makes the dictionary indexer throw
		/// KeyNotFoundException, so the null branch is reached only for a key stored with a null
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
		/// Runs from the _esDefault static initializer. Under the type lock it creates the
		/// dictionary and singleton if absent, registers esDefault, and calls it at once so the
		/// provider map exists before any caller asks. Dictionary.Add throws ArgumentException when
		/// esDefault is already present, so the registration cannot be repeated.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaFormaPagoMetadata))
			{				
                if (ErpVistaFormaPagoMetadata.mapDelegates == null)
                {
                    ErpVistaFormaPagoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
				if (ErpVistaFormaPagoMetadata.meta == null)
				{
					ErpVistaFormaPagoMetadata.meta = new ErpVistaFormaPagoMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			// The return value exists only to feed the _esDefault field initializer.
			return 0;
		}

		/// <summary>
		/// Builds the provider metadata on the first call and stores it under esDefault in
		/// _providerMetadataMaps; later calls return that stored object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
            if(!_providerMetadataMaps.ContainsKey(mapName))
            {
			    esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			 
			
			
			// Each type map pairs a column name with its database type name and CLR type name.
			meta.AddTypeMap("fpago_id", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("fpago_descripcion", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("recibo", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("Efectivo", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("Vale", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("Tranferencia", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("aplica_caja", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("id_fpago_doc_caja", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("Cod_FPago", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("Nom_FPago", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("Clave", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("devolucion", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("bizum", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("pagare", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("empresa_fk", new esTypeMap("int", "System.Int32"));			
			
			
			
			// Reads and writes both target the same view name.
			meta.Source = "ERP_VISTA_FORMA_PAGO";
			meta.Destination = "ERP_VISTA_FORMA_PAGO";
			
			// Stored procedure names for each operation are recorded for the provider; nothing
			// here checks that they exist.
			meta.spInsert = "proc_ERP_VISTA_FORMA_PAGOInsert";				
			meta.spUpdate = "proc_ERP_VISTA_FORMA_PAGOUpdate";		
			meta.spDelete = "proc_ERP_VISTA_FORMA_PAGODelete";
			meta.spLoadAll = "proc_ERP_VISTA_FORMA_PAGOLoadAll";
			meta.spLoadByPrimaryKey = "proc_ERP_VISTA_FORMA_PAGOLoadByPrimaryKey";
				
			this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

        /// <summary>
        /// Its initializer triggers the registration; the field itself is not read anywhere in this
        /// class.
        /// </summary>
        static int _esDefault = RegisterDelegateesDefault();
	}
}
