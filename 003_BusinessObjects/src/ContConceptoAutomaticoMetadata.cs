/*
 * Gives EntitySpaces the layout of the CONT_CONCEPTO_AUTOMATICO table: the id, concept and number
 * columns, their SQL types, and the table's insert, update, delete and load procedures. During
 * type initialization the _esDefault field calls RegisterDelegateesDefault. That call creates the
 * one instance, registers its esDefault builder and runs it, so both Meta() and
 * GetProviderMetadata return finished metadata.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ContConceptoAutomaticoMetadata : esMetadata, IMetadata
	{
		private static ContConceptoAutomaticoMetadata meta;

		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		protected ContConceptoAutomaticoMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Id is the primary key without the IsAutoIncrement flag, and it is the only
			// non-nullable column.
			c = new esColumnMetadata(ContConceptoAutomaticoMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ContConceptoAutomaticoMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// Concepto is limited to 250 characters; Numero, the next column, is a nullable Int32.
			c = new esColumnMetadata(ContConceptoAutomaticoMetadata.ColumnNames.Concepto, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ContConceptoAutomaticoMetadata.PropertyNames.Concepto;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ContConceptoAutomaticoMetadata.ColumnNames.Numero, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ContConceptoAutomaticoMetadata.PropertyNames.Numero;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

		}

		public static ContConceptoAutomaticoMetadata Meta()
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
			/// Property Concepto reads column concept, and Numero reads number; the same strings
			/// reappear as literals in esDefault.
			/// </summary>
			public const string Id = "id";
			public const string Concepto = "concept";
			public const string Numero = "number";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Concepto = "Concepto";
			public const string Numero = "Numero";
		}
		#endregion

		/// <summary>
		/// The lookup throws KeyNotFoundException for any name not registered; the null branch
		/// covers only a delegate stored as null.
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
		/// Runs once from the _esDefault initializer, while holding a lock on the type object.
		/// Because Dictionary.Add rejects a duplicate key, repeating it would throw
		/// ArgumentException.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ContConceptoAutomaticoMetadata))
			{
				if (ContConceptoAutomaticoMetadata.mapDelegates == null)
				{
					ContConceptoAutomaticoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ContConceptoAutomaticoMetadata.meta == null)
				{
					ContConceptoAutomaticoMetadata.meta = new ContConceptoAutomaticoMetadata();
				}

				// The delegate is bound to the singleton, so the map it caches lives on that one
				// instance.
				MapToMeta map = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", map);
				map("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Fills _providerMetadataMaps on the first call and returns the cached entry on later
		/// ones. The local meta here is the provider map, not the static field.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("concept", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("number", new esTypeMap("int", "System.Int32"));

				meta.Source = "CONT_CONCEPTO_AUTOMATICO";
				meta.Destination = "CONT_CONCEPTO_AUTOMATICO";

				meta.spInsert = "proc_CONT_CONCEPTO_AUTOMATICOInsert";
				meta.spUpdate = "proc_CONT_CONCEPTO_AUTOMATICOUpdate";
				meta.spDelete = "proc_CONT_CONCEPTO_AUTOMATICODelete";
				meta.spLoadAll = "proc_CONT_CONCEPTO_AUTOMATICOLoadAll";
				meta.spLoadByPrimaryKey = "proc_CONT_CONCEPTO_AUTOMATICOLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Initializing this field triggers the registration above; the value 0 itself is never
		/// read in this class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
