/*
 * Describes the ERP_OPCIONES_BOTONES table: an auto-increment Id key, a nullable Int32 IdUsuario,
 * two nullable strings of up to 250 characters and a nullable Boolean Habilitado. When the type
 * initializes, RegisterDelegateesDefault creates the single instance, registers the esDefault map
 * builder and calls it once. That caches the SQL types, table name and stored procedure names.
 * Meta() returns the shared instance, and GetProviderMetadata resolves a map name to its delegate
 * and calls it.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOpcionesBotonesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance, assigned only during registration.
		/// </summary>
		private static ErpOpcionesBotonesMetadata meta;

		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Five columns are added in order with index arguments 0 to 4. Reordering the Add calls
		/// without changing the indexes would leave them out of step.
		/// </summary>
		protected ErpOpcionesBotonesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpOpcionesBotonesMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOpcionesBotonesMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			// Precision 10 covers any Int32, since 2147483647 has ten digits.
			c.NumericPrecision = 10;
			_columns.Add(c);

			// Nullable Int32 with no key flags, so this metadata treats it as an ordinary column.
			c = new esColumnMetadata(ErpOpcionesBotonesMetadata.ColumnNames.IdUsuario, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOpcionesBotonesMetadata.PropertyNames.IdUsuario;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpOpcionesBotonesMetadata.ColumnNames.Formulario, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOpcionesBotonesMetadata.PropertyNames.Formulario;
			// formulario and nombre_boton each allow up to 250 characters and may be null. Both
			// map to nvarchar below.
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpOpcionesBotonesMetadata.ColumnNames.NombreBoton, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOpcionesBotonesMetadata.PropertyNames.NombreBoton;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Boolean stored as SQL bit, so a row can hold true, false or no value.
			c = new esColumnMetadata(ErpOpcionesBotonesMetadata.ColumnNames.Habilitado, 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpOpcionesBotonesMetadata.PropertyNames.Habilitado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}

		/// <summary>
		/// Reading this static field runs the static initializer first, so the instance is built
		/// before it is returned.
		/// </summary>
		public static ErpOpcionesBotonesMetadata Meta()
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
		/// <summary>
		/// Database names in snake case. Properties use Pascal case, for example nombre_boton
		/// becomes NombreBoton and id_usuario becomes IdUsuario.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "id";
			public const string IdUsuario = "id_usuario";
			public const string Formulario = "formulario";
			public const string NombreBoton = "nombre_boton";
			public const string Habilitado = "habilitado";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string IdUsuario = "IdUsuario";
			public const string Formulario = "Formulario";
			public const string NombreBoton = "NombreBoton";
			public const string Habilitado = "Habilitado";
		}
		#endregion

		/// <summary>
		/// A name other than esDefault throws KeyNotFoundException from the dictionary indexer.
		/// Null is returned only when a registered delegate is null.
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

		static private int RegisterDelegateesDefault()
		{
			// Lock on the type object covering creation of the static dictionary and instance and
			// registration of the delegate.
			lock (typeof(ErpOpcionesBotonesMetadata))
			{
				if (ErpOpcionesBotonesMetadata.mapDelegates == null)
				{
					ErpOpcionesBotonesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpOpcionesBotonesMetadata.meta == null)
				{
					ErpOpcionesBotonesMetadata.meta = new ErpOpcionesBotonesMetadata();
				}

				// Binds the builder to the shared instance and runs it once so the esDefault map
				// is cached at type setup. A duplicate Add would throw.
				MapToMeta map = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", map);
				map("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on first use and stores it under esDefault. Every later call
		/// returns that stored object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Type pairs: id and id_usuario are int to Int32, the two text columns are
				// nvarchar to String, and habilitado is bit to Boolean.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_usuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("formulario", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("nombre_boton", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("habilitado", new esTypeMap("bit", "System.Boolean"));

				// Reads and writes both go to ERP_OPCIONES_BOTONES.
				meta.Source = "ERP_OPCIONES_BOTONES";
				meta.Destination = "ERP_OPCIONES_BOTONES";

				// Stored procedure names for insert, update, delete, load-all and load-by-key.
				meta.spInsert = "proc_ERP_OPCIONES_BOTONESInsert";
				meta.spUpdate = "proc_ERP_OPCIONES_BOTONESUpdate";
				meta.spDelete = "proc_ERP_OPCIONES_BOTONESDelete";
				meta.spLoadAll = "proc_ERP_OPCIONES_BOTONESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_OPCIONES_BOTONESLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Static initializer that performs the registration. The stored 0 has no other use in this
		/// class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
