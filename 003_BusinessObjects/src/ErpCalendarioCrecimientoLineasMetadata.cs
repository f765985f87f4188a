/*
 * Describes the ERP_CALENDARIO_CRECIMIENTO_LINEAS table to EntitySpaces as five typed columns,
 * with their names, precisions and nullability, plus its provider mapping of database types and
 * stored procedure names. A single instance is built the first time the type is initialized and is
 * handed out by Meta(). That same setup registers the esDefault mapping delegate and calls it
 * once, so the provider metadata already exists before any caller asks for it. GetProviderMetadata
 * looks a mapping delegate up by name and returns what it builds. ColumnNames and PropertyNames
 * give the table's column names and the matching entity property names as constants.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_CALENDARIO_CRECIMIENTO_LINEAS' table
	/// </summary>

	[Serializable]
	public class ErpCalendarioCrecimientoLineasMetadata : esMetadata, IMetadata
	{
		#region Static Methods
		/// <summary>
		/// Singleton returned by Meta(); it is assigned inside RegisterDelegateesDefault while the
		/// lock is held.
		/// </summary>
		private static ErpCalendarioCrecimientoLineasMetadata meta;
		/// <summary>
		/// Returns the shared instance; it is never null once the static initializer below has run.
		/// </summary>
		public static ErpCalendarioCrecimientoLineasMetadata Meta()
		{
			return meta;
		}

		/// <summary>
		/// A static field initializer, so RegisterDelegateesDefault runs during type
		/// initialization, before Meta() or any static member can be used.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		#endregion

		#region Properties
		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			// Every provider reads the same single esDefault mapping.
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		/// <summary>
		/// Looks up the mapping delegate registered under mapName and calls it with that name, so
		/// "esDefault" returns the cached table mapping.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Creates the shared delegate dictionary and the singleton if they are absent, then
		/// registers esDefault and calls it at once to build the mapping eagerly. The return value
		/// exists only so the static field initializer can call this method.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpCalendarioCrecimientoLineasMetadata))
			{
                if (ErpCalendarioCrecimientoLineasMetadata.mapDelegates == null)
                {
                    ErpCalendarioCrecimientoLineasMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }

				if (ErpCalendarioCrecimientoLineasMetadata.meta == null)
				{
					ErpCalendarioCrecimientoLineasMetadata.meta = new ErpCalendarioCrecimientoLineasMetadata();
				}

				// The delegate is bound to the singleton's instance method, so the mapping it
				// builds is stored in that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so "esDefault" can be registered only
				// once for the dictionary's lifetime.
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");

			}

			return 0;

		}

		/// <summary>
		/// Builds the type map, source and destination table and CRUD procedure names on the first
		/// call and caches the result under "esDefault". Later calls skip the build and return the
		/// cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

                // Each entry pairs a database type with the .NET type the column is read into, for
                // example decimal maps to System.Decimal.
                meta.AddTypeMap("calendariocrecimientolinea_id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("calendariocrecimientolinea_calendario_fk", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("calendariocrecimientolinea_semana", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("calendariocrecimientolinea_dias", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("calendariocrecimientolinea_semanarecogida", new esTypeMap("int", "System.Int32"));
				meta.Source = "ERP_CALENDARIO_CRECIMIENTO_LINEAS";
				meta.Destination = "ERP_CALENDARIO_CRECIMIENTO_LINEAS";
				
				// These procedure names are used when the connection works through stored
				// procedures rather than dynamic SQL.
				meta.spInsert = "proc_ERP_CALENDARIO_CRECIMIENTO_LINEASInsert";				
				meta.spUpdate = "proc_ERP_CALENDARIO_CRECIMIENTO_LINEASUpdate";		
				meta.spDelete = "proc_ERP_CALENDARIO_CRECIMIENTO_LINEASDelete";
				meta.spLoadAll = "proc_ERP_CALENDARIO_CRECIMIENTO_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CALENDARIO_CRECIMIENTO_LINEASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Shared by every instance of this class and filled once by RegisterDelegateesDefault.
		/// </summary>
		static protected Dictionary<string, esMetadata.MapToMeta> mapDelegates;

        /// <summary>
        /// Protected, so instances come only from RegisterDelegateesDefault. The second argument to
        /// each esColumnMetadata is the column's ordinal, and the columns are added in ordinal
        /// order 0 to 4.
        /// </summary>
        protected ErpCalendarioCrecimientoLineasMetadata()
		{
			_columns = new esColumnMetadataCollection();
		    esColumnMetadata c;

            // The key is an auto-increment int, so a new row gets its value from the database.
            c = new esColumnMetadata("calendariocrecimientolinea_id", 0, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = PropertyNames.CalendariocrecimientolineaId;
                        c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
            // Up to 50 characters and not nullable. NumericPrecision 0 marks the column as
            // non-numeric.
            c = new esColumnMetadata("calendariocrecimientolinea_calendario_fk", 1, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.CalendariocrecimientolineaCalendarioFk;
            
            c.CharacterMaxLength = 50;
			
			
			c.NumericPrecision = 0;
						_columns.Add(c);
            c = new esColumnMetadata("calendariocrecimientolinea_semana", 2, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = PropertyNames.CalendariocrecimientolineaSemana;
            
			
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
            // Precision 18 with scale 2 allows 16 digits before the point and 2 after, so 12.5 is
            // stored as 12.50.
            c = new esColumnMetadata("calendariocrecimientolinea_dias", 3, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = PropertyNames.CalendariocrecimientolineaDias;
            
			
			c.NumericPrecision = 18;
            c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
            c = new esColumnMetadata("calendariocrecimientolinea_semanarecogida", 4, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = PropertyNames.CalendariocrecimientolineaSemanarecogida;
            
			
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}

        #region ColumnNames
        /// <summary>
        /// Database column names, used where raw column access is needed.
        /// </summary>
        public class ColumnNames
        {
            public const string CalendariocrecimientolineaId = "calendariocrecimientolinea_id";
            public const string CalendariocrecimientolineaCalendarioFk = "calendariocrecimientolinea_calendario_fk";
            public const string CalendariocrecimientolineaSemana = "calendariocrecimientolinea_semana";
            public const string CalendariocrecimientolineaDias = "calendariocrecimientolinea_dias";
            public const string CalendariocrecimientolineaSemanarecogida = "calendariocrecimientolinea_semanarecogida";
        }
        #endregion

        #region PropertyNames
        /// <summary>
        /// Property names as seen on the entity; the constructor sets them on each column through
        /// esColumnMetadata.PropertyName.
        /// </summary>
        public class PropertyNames
        {
            public const string CalendariocrecimientolineaId = "CalendariocrecimientolineaId";
            public const string CalendariocrecimientolineaCalendarioFk = "CalendariocrecimientolineaCalendarioFk";
            public const string CalendariocrecimientolineaSemana = "CalendariocrecimientolineaSemana";
            public const string CalendariocrecimientolineaDias = "CalendariocrecimientolineaDias";
            public const string CalendariocrecimientolineaSemanarecogida = "CalendariocrecimientolineaSemanarecogida";
        }
        #endregion

    }
}
