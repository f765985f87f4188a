/*
 * Describes the APUNTES_INGLES table to EntitySpaces. The constructor lists its eleven columns
 * with types, keys and limits, and esDefault builds the provider map that ties those columns to
 * SQL types, the table name and five stored procedures. When the type is first used, the
 * _esDefault field initializer calls RegisterDelegateesDefault once. That call creates the single
 * instance, registers esDefault under the name "esDefault" and runs it at once, so Meta() and
 * GetProviderMetadata find everything ready. The ColumnNames and PropertyNames constants pair each
 * database column with its entity property.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ApuntesInglesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single shared instance that Meta() returns; it is assigned only inside
		/// RegisterDelegateesDefault.
		/// </summary>
		private static ApuntesInglesMetadata meta;

		/// <summary>
		/// Maps a provider map name to the delegate that builds it; the shown code adds one entry,
		/// "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so other code reaches the instance through Meta() instead of constructing its
		/// own. Columns are added with ordinals 0 to 10 in table order.
		/// </summary>
		protected ApuntesInglesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Id is the only column flagged both primary key and auto-increment, and the only one
			// not marked nullable.
			c = new esColumnMetadata(ApuntesInglesMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ApuntesInglesMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// Precision 10 is the digit count of the largest Int32, 2147483647. From here on every
			// column is nullable.
			c = new esColumnMetadata(ApuntesInglesMetadata.ColumnNames.Number, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ApuntesInglesMetadata.PropertyNames.Number;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ApuntesInglesMetadata.ColumnNames.Name, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ApuntesInglesMetadata.PropertyNames.Name;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Description allows 1073741823 characters, against 250 for Name; both map to nvarchar
			// in esDefault.
			c = new esColumnMetadata(ApuntesInglesMetadata.ColumnNames.Description, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ApuntesInglesMetadata.PropertyNames.Description;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ApuntesInglesMetadata.ColumnNames.OperationType, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ApuntesInglesMetadata.PropertyNames.OperationType;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// The three Boolean flags map to bit columns and, being nullable, can be empty as well
			// as true or false.
			c = new esColumnMetadata(ApuntesInglesMetadata.ColumnNames.ManageTaxes, 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ApuntesInglesMetadata.PropertyNames.ManageTaxes;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ApuntesInglesMetadata.ColumnNames.TaxDeductible, 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ApuntesInglesMetadata.PropertyNames.TaxDeductible;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ApuntesInglesMetadata.ColumnNames.ThirdPartiesOperations, 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ApuntesInglesMetadata.PropertyNames.ThirdPartiesOperations;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// CreatedAt, UpdatedAt and DeletedAt are plain nullable DateTime columns; nothing in
			// this metadata sets their values.
			c = new esColumnMetadata(ApuntesInglesMetadata.ColumnNames.CreatedAt, 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ApuntesInglesMetadata.PropertyNames.CreatedAt;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ApuntesInglesMetadata.ColumnNames.UpdatedAt, 9, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ApuntesInglesMetadata.PropertyNames.UpdatedAt;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ApuntesInglesMetadata.ColumnNames.DeletedAt, 10, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ApuntesInglesMetadata.PropertyNames.DeletedAt;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}

		/// <summary>
		/// Reading the static field runs the type's static initializers first, so the instance is
		/// already built and mapped when this returns.
		/// </summary>
		public static ApuntesInglesMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed at false; the class registers only the esDefault map.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// The list the constructor built; each column's place in it matches the ordinal given to
		/// esColumnMetadata.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names, with mixed casing as stored (ID, number, CreatedAt). esDefault
		/// repeats these strings as literals, so renaming a column means changing both places.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "ID";
			public const string Number = "number";
			public const string Name = "name";
			public const string Description = "description";
			public const string OperationType = "operation_type";
			public const string ManageTaxes = "manage_taxes";
			public const string TaxDeductible = "tax_deductible";
			public const string ThirdPartiesOperations = "third_parties_operations";
			public const string CreatedAt = "CreatedAt";
			public const string UpdatedAt = "UpdatedAt";
			public const string DeletedAt = "DeletedAt";
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Entity property names, paired one to one with ColumnNames; for example, column
		/// operation_type becomes property OperationType.
		/// </summary>
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Number = "Number";
			public const string Name = "Name";
			public const string Description = "Description";
			public const string OperationType = "OperationType";
			public const string ManageTaxes = "ManageTaxes";
			public const string TaxDeductible = "TaxDeductible";
			public const string ThirdPartiesOperations = "ThirdPartiesOperations";
			public const string CreatedAt = "CreatedAt";
			public const string UpdatedAt = "UpdatedAt";
			public const string DeletedAt = "DeletedAt";
		}
		#endregion

		/// <summary>
		/// Looks up the delegate by name and runs it. For an unknown name, the Dictionary indexer
		/// throws KeyNotFoundException before the null check runs, so the null branch is reached
		/// only for a delegate stored as null.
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
		/// Runs from the _esDefault initializer. The lock on the Type object serialises it, and
		/// mapDelegates and meta are created only if still null. Dictionary.Add throws
		/// ArgumentException if "esDefault" is already a key, so this can succeed only once per
		/// type. Calling map at the end builds the provider map immediately instead of on the first
		/// lookup.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ApuntesInglesMetadata))
			{
				if (ApuntesInglesMetadata.mapDelegates == null)
				{
					ApuntesInglesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ApuntesInglesMetadata.meta == null)
				{
					ApuntesInglesMetadata.meta = new ApuntesInglesMetadata();
				}

				// The delegate is bound to the singleton, so every lookup reads and fills that
				// instance's _providerMetadataMaps.
				MapToMeta map = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", map);
				map("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and returns the cached one after that. Inside
		/// this method, the local named meta hides the static field of the same name. The cache
		/// check uses mapName, but the entry is stored and read under "esDefault", which is the
		/// only name registered here.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each key is a database column name from ColumnNames, paired with its SQL type
				// and its .NET type.
				meta.AddTypeMap("ID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("number", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("name", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("description", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("operation_type", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("manage_taxes", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("tax_deductible", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("third_parties_operations", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CreatedAt", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("UpdatedAt", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("DeletedAt", new esTypeMap("datetime", "System.DateTime"));

				// Loads and saves both use the same table.
				meta.Source = "APUNTES_INGLES";
				meta.Destination = "APUNTES_INGLES";

				// Procedure names follow the pattern proc_ + table name + operation.
				meta.spInsert = "proc_APUNTES_INGLESInsert";
				meta.spUpdate = "proc_APUNTES_INGLESUpdate";
				meta.spDelete = "proc_APUNTES_INGLESDelete";
				meta.spLoadAll = "proc_APUNTES_INGLESLoadAll";
				meta.spLoadByPrimaryKey = "proc_APUNTES_INGLESLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// The assignment runs RegisterDelegateesDefault during type initialization; the stored 0
		/// carries no information.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
