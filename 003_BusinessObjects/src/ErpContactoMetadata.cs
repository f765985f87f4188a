/*
 * Describes the ERP_CONTACTO table to EntitySpaces. The constructor builds 32 column descriptors,
 * and the nested ColumnNames and PropertyNames classes supply the database and property names
 * those descriptors use. One shared instance is created by the static field initializer of
 * _esDefault. That initializer also registers the "esDefault" map delegate and calls it once, so
 * the provider metadata is built and cached before any use. Callers reach the instance through
 * Meta() and ask GetProviderMetadata for a map name. The delegate returns the provider type maps,
 * the source and destination table, and the stored procedure names.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Implements IMetadata over the esMetadata base, whose inherited _columns, _dataID and
	/// _providerMetadataMaps fields this class fills and exposes.
	/// </summary>
	[Serializable]
	public class ErpContactoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single shared instance. It stays null until RegisterDelegateesDefault runs during
		/// static initialization, and Meta() returns it.
		/// </summary>
		private static ErpContactoMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds that map's provider metadata. Being static,
		/// it is shared by every instance, and the shown code fills it only with "esDefault".
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected, so outside code goes through Meta() instead of building extra copies, each of
		/// which would rebuild the whole column list. The number passed as the second argument runs
		/// from 0 to 31 in the order of the Add calls. A new column should take the next number and
		/// get matching ColumnNames and PropertyNames constants.
		/// </summary>
		protected ErpContactoMetadata()
		{
			_columns = new esColumnMetadataCollection();
			// One variable is reused, but each block assigns a fresh esColumnMetadata before
			// setting fields and adding it, so no two entries share an object.
			esColumnMetadata c;

			// The key column is marked both primary key and auto-increment, and it is the only
			// column that does not set IsNullable to true.
			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoNombre, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoNombre;
			// This column and ContactoDescripcion get a far larger CharacterMaxLength than the 50
			// given to every other text column.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoTlfno, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoTlfno;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoTfnoPart, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoTfnoPart;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoMvl, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoMvl;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoFax, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoFax;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoEmail, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoEmail;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoTitulo, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoTitulo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoDpto, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoDpto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoAydteNombre, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoAydteNombre;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoAydteTfno, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoAydteTfno;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoDescripcion, 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoDescripcion;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Integer columns set NumericPrecision to 10 and leave CharacterMaxLength unset.
			// Nothing in this class links the _fk columns to other tables.
			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoTipoCalle1Fk, 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoTipoCalle1Fk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoTipoCalle2Fk, 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoTipoCalle2Fk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoCalle1, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoCalle1;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoCalle2, 15, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoCalle2;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoPais1, 16, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoPais1;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoPais2, 17, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoPais2;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoProv1, 18, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoProv1;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoProv2, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoProv2;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoLoc1, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoLoc1;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoLoc2, 21, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoLoc2;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoOloc1, 22, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoOloc1;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoOloc2, 23, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoOloc2;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoCp1, 24, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoCp1;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoCp2, 25, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoCp2;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoUserAlta, 26, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoUserAlta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoUserMod, 27, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoUserMod;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Date columns set only precision 0 and nullability, and no length applies to them.
			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoFechaAlta, 28, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoFechaAlta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoFechaMod, 29, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoFechaMod;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The last two descriptors, numbered 30 and 31, bring the total to the 32 entries that
			// esDefault also maps by column name.
			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoClienteFk, 30, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoClienteFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContactoMetadata.ColumnNames.ContactoProveedorFk, 31, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpContactoMetadata.PropertyNames.ContactoProveedorFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		/// <summary>
		/// A plain read of the static field. Accessing it makes the runtime run the static
		/// initializers first, so the instance and its "esDefault" registration exist before the
		/// value is returned.
		/// </summary>
		public static ErpContactoMetadata Meta()
		{
			return meta;
		}
		
		/// <summary>
		/// Exposes the base class identifier unchanged.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Fixed at false, and the shown code registers only the "esDefault" map.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns the list the constructor filled, held in the base class field.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
    #region Protected Const Strings
		/// <summary>
		/// Database column names, spelled exactly as the descriptors and the esDefault type maps
		/// use them. The type map keys repeat these strings literally, including mixed casing such
		/// as contacto_Mvl and contacto_tfnoPart, so a rename has to change both places.
		/// </summary>
		public class ColumnNames
		{
            public const string ContactoId = "contacto_id";
            public const string ContactoNombre = "contacto_nombre";
            public const string ContactoTlfno = "contacto_tlfno";
            public const string ContactoTfnoPart = "contacto_tfnoPart";
            public const string ContactoMvl = "contacto_Mvl";
            public const string ContactoFax = "contacto_Fax";
            public const string ContactoEmail = "contacto_email";
            public const string ContactoTitulo = "contacto_titulo";
            public const string ContactoDpto = "contacto_dpto";
            public const string ContactoAydteNombre = "contacto_aydte_nombre";
            public const string ContactoAydteTfno = "contacto_aydteTfno";
            public const string ContactoDescripcion = "contacto_descripcion";
            public const string ContactoTipoCalle1Fk = "contacto_tipoCalle1_fk";
            public const string ContactoTipoCalle2Fk = "contacto_tipoCalle2_fk";
            public const string ContactoCalle1 = "contacto_calle1";
            public const string ContactoCalle2 = "contacto_calle2";
            public const string ContactoPais1 = "contacto_pais1";
            public const string ContactoPais2 = "contacto_pais2";
            public const string ContactoProv1 = "contacto_prov1";
            public const string ContactoProv2 = "contacto_prov2";
            public const string ContactoLoc1 = "contacto_loc1";
            public const string ContactoLoc2 = "contacto_loc2";
            public const string ContactoOloc1 = "contacto_oloc1";
            public const string ContactoOloc2 = "contacto_oloc2";
            public const string ContactoCp1 = "contacto_cp1";
            public const string ContactoCp2 = "contacto_cp2";
            public const string ContactoUserAlta = "contacto_userAlta";
            public const string ContactoUserMod = "contacto_userMod";
            public const string ContactoFechaAlta = "contacto_fechaAlta";
            public const string ContactoFechaMod = "contacto_fechaMod";
            public const string ContactoClienteFk = "contacto_cliente_fk";
            public const string ContactoProveedorFk = "contacto_proveedor_fk";
		}
		#endregion	
		
		#region Properties	
		/// <summary>
		/// Names assigned to each descriptor's PropertyName, the Pascal-case forms of the column
		/// names.
		/// </summary>
		public class PropertyNames
		{
            public const string ContactoId = "ContactoId";
            public const string ContactoNombre = "ContactoNombre";
            public const string ContactoTlfno = "ContactoTlfno";
            public const string ContactoTfnoPart = "ContactoTfnoPart";
            public const string ContactoMvl = "ContactoMvl";
            public const string ContactoFax = "ContactoFax";
            public const string ContactoEmail = "ContactoEmail";
            public const string ContactoTitulo = "ContactoTitulo";
            public const string ContactoDpto = "ContactoDpto";
            public const string ContactoAydteNombre = "ContactoAydteNombre";
            public const string ContactoAydteTfno = "ContactoAydteTfno";
            public const string ContactoDescripcion = "ContactoDescripcion";
            public const string ContactoTipoCalle1Fk = "ContactoTipoCalle1Fk";
            public const string ContactoTipoCalle2Fk = "ContactoTipoCalle2Fk";
            public const string ContactoCalle1 = "ContactoCalle1";
            public const string ContactoCalle2 = "ContactoCalle2";
            public const string ContactoPais1 = "ContactoPais1";
            public const string ContactoPais2 = "ContactoPais2";
            public const string ContactoProv1 = "ContactoProv1";
            public const string ContactoProv2 = "ContactoProv2";
            public const string ContactoLoc1 = "ContactoLoc1";
            public const string ContactoLoc2 = "ContactoLoc2";
            public const string ContactoOloc1 = "ContactoOloc1";
            public const string ContactoOloc2 = "ContactoOloc2";
            public const string ContactoCp1 = "ContactoCp1";
            public const string ContactoCp2 = "ContactoCp2";
            public const string ContactoUserAlta = "ContactoUserAlta";
            public const string ContactoUserMod = "ContactoUserMod";
            public const string ContactoFechaAlta = "ContactoFechaAlta";
            public const string ContactoFechaMod = "ContactoFechaMod";
            public const string ContactoClienteFk = "ContactoClienteFk";
            public const string ContactoProveedorFk = "ContactoProveedorFk";
		}
		#endregion
		
		/// <summary>
		/// Looks the delegate up by name in the shared dictionary and invokes it with the same
		/// name. An unregistered mapName makes the Dictionary indexer throw KeyNotFoundException
		/// before the null check is reached. The null branch is taken only when a key holds a null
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
		
		/// <summary>
		/// A static field initializer that exists to run the registration once per application
		/// domain during type initialization. The stored value 0 is not read anywhere in this
		/// class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		/// <summary>
		/// Creates the dictionary and the singleton if they are null, then registers and calls the
		/// esDefault delegate, all under a lock on the type object. The null checks make the
		/// creation steps repeatable, but Dictionary.Add throws ArgumentException on a second
		/// "esDefault". The method therefore depends on being called only from the initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpContactoMetadata))
			{
                if(ErpContactoMetadata.mapDelegates == null)
                {
                    ErpContactoMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }
                
                if (ErpContactoMetadata.meta == null)
                {
                    ErpContactoMetadata.meta = new ErpContactoMetadata();
                }
                
                // The delegate is bound to the singleton, so every lookup through it fills that
                // one object's _providerMetadataMaps.
                MapToMeta mapDelegate = new MapToMeta(ErpContactoMetadata.meta.esDefault);
                mapDelegates.Add("esDefault", mapDelegate);
                // Calling it here builds and caches the provider metadata during initialization,
                // and the returned value is discarded.
                mapDelegate("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the provider metadata on the first call and caches it in the inherited
		/// _providerMetadataMaps, and later calls return the cached object. The presence test uses
		/// mapName, while the store and the return use the literal "esDefault". These agree because
		/// the only registration passes "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each entry pairs a column name with a database type name and a .NET type, and
				// the types agree with the constructor's descriptors. For example, contacto_pais1
				// is int/System.Int32 here and Int32 in its descriptor, while contacto_prov1 is
				// nvarchar/System.String and String there.
				meta.AddTypeMap("contacto_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contacto_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_tlfno", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_tfnoPart", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_Mvl", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_Fax", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_email", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_titulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_dpto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_aydte_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_aydteTfno", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_tipoCalle1_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contacto_tipoCalle2_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contacto_calle1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_calle2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_pais1", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contacto_pais2", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contacto_prov1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_prov2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_loc1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_loc2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_oloc1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_oloc2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_cp1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_cp2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_userAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_userMod", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto_fechaAlta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("contacto_fechaMod", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("contacto_cliente_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contacto_proveedor_fk", new esTypeMap("int", "System.Int32"));			
				
				
				
				// The same table name serves both reading and writing.
				meta.Source = "ERP_CONTACTO";
				meta.Destination = "ERP_CONTACTO";
				
				// Stored procedure names for insert, update, delete, load all and load by primary
				// key. Each follows the pattern proc_, then the table name, then the operation.
				meta.spInsert = "proc_ERP_CONTACTOInsert";				
				meta.spUpdate = "proc_ERP_CONTACTOUpdate";		
				meta.spDelete = "proc_ERP_CONTACTODelete";
				meta.spLoadAll = "proc_ERP_CONTACTOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CONTACTOLoadByPrimaryKey";
				
				// Stored under the fixed key that the return below reads.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
    }
}
