/*
 * Gives EntitySpaces the layout of the CONT_CUENTA_CONTRAPARTIDA table: three text columns
 * (porcentaje, numero_cuenta and nombre_cuenta), their nvarchar types, and the table's stored
 * procedures. The _esDefault field initializer runs RegisterDelegateesDefault when the type is
 * first used. It creates the single instance, stores the esDefault builder under "esDefault" and
 * calls it, so Meta() and GetProviderMetadata return metadata that is already complete.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ContCuentaContrapartidaMetadata : esMetadata, IMetadata
	{
		private static ContCuentaContrapartidaMetadata meta;

		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		protected ContCuentaContrapartidaMetadata()
		{
			// None of the three columns sets IsInPrimaryKey, and all three are nullable.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Porcentaje is held as a string of up to 50 characters, not as a number, so
			// arithmetic on it needs a parse first.
			c = new esColumnMetadata(ContCuentaContrapartidaMetadata.ColumnNames.Porcentaje, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContrapartidaMetadata.PropertyNames.Porcentaje;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Because the account number is text, leading zeros survive; "0043" stays "0043".
			c = new esColumnMetadata(ContCuentaContrapartidaMetadata.ColumnNames.NumeroCuenta, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContrapartidaMetadata.PropertyNames.NumeroCuenta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ContCuentaContrapartidaMetadata.ColumnNames.NombreCuenta, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContrapartidaMetadata.PropertyNames.NombreCuenta;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}

		public static ContCuentaContrapartidaMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		#region ColumnNames
		public class ColumnNames
		{
			/// <summary>
			/// Lowercase snake-case column names; esDefault repeats them as literal keys, so a
			/// rename touches both places.
			/// </summary>
			public const string Porcentaje = "porcentaje";
			public const string NumeroCuenta = "numero_cuenta";
			public const string NombreCuenta = "nombre_cuenta";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string Porcentaje = "Porcentaje";
			public const string NumeroCuenta = "NumeroCuenta";
			public const string NombreCuenta = "NombreCuenta";
		}
		#endregion

		/// <summary>
		/// Throws KeyNotFoundException for a name that was never registered; returns null only when
		/// the stored delegate is null.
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
		/// Invoked once by the _esDefault initializer, under a lock on the type. If it ran again,
		/// Dictionary.Add would throw because "esDefault" already exists.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ContCuentaContrapartidaMetadata))
			{
				if (ContCuentaContrapartidaMetadata.mapDelegates == null)
				{
					ContCuentaContrapartidaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ContCuentaContrapartidaMetadata.meta == null)
				{
					ContCuentaContrapartidaMetadata.meta = new ContCuentaContrapartidaMetadata();
				}

				MapToMeta map = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", map);
				map("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and caches it on the singleton. The local meta
		/// hides the static field with the same name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("porcentaje", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("numero_cuenta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("nombre_cuenta", new esTypeMap("nvarchar", "System.String"));

				// The same table is used for reading and writing.
				meta.Source = "CONT_CUENTA_CONTRAPARTIDA";
				meta.Destination = "CONT_CUENTA_CONTRAPARTIDA";

				meta.spInsert = "proc_CONT_CUENTA_CONTRAPARTIDAInsert";
				meta.spUpdate = "proc_CONT_CUENTA_CONTRAPARTIDAUpdate";
				meta.spDelete = "proc_CONT_CUENTA_CONTRAPARTIDADelete";
				meta.spLoadAll = "proc_CONT_CUENTA_CONTRAPARTIDALoadAll";
				meta.spLoadByPrimaryKey = "proc_CONT_CUENTA_CONTRAPARTIDALoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// This field's initializer is what runs the registration during type initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
