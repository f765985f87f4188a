/*
 * Describes the ERP_MULTI_DEPART_RECIBIDAS table as one shared metadata object: six columns
 * linking an invoice key to a department code, a department name and an amount. The protected
 * constructor builds the column list. The static initializer `_esDefault` runs
 * RegisterDelegateesDefault once, which creates the instance and registers and immediately runs
 * the esDefault delegate that builds the provider map. The entity, collection and query classes
 * all reach this instance through Meta(). They use ColumnNames to address database columns, while
 * the PropertyNames entries tie each column to its .NET property.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMultiDepartRecibidasMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		protected ErpMultiDepartRecibidasMetadata()
		{
			// The second constructor argument is the ordinal, and it matches the Add order from 0
			// (id) to 5 (importe).
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The primary key is an identity int, filled in by the store on insert.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
            c.NumericPrecision = 10;
			_columns.Add(c);

			// This column is a nullable int holding the parent invoice key. The entity matches it
			// against ErpFacturasProveedor.IdFactura.
			c = new esColumnMetadata("id_factura_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdFacturaFk;
            c.NumericPrecision = 10;
            c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("id_departamento", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdDepartamento;
            c.NumericPrecision = 10;
            c.IsNullable = true;
			_columns.Add(c);

			// The code is limited to 50 characters and the name to 100 below. Both may be null.
			c = new esColumnMetadata("cod_depart", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodDepart;
			c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("nom_depart", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.NomDepart;
			c.CharacterMaxLength = 100;
            c.NumericPrecision = 0;
            c.IsNullable = true;
			_columns.Add(c);

			// Precision 18 and scale 6 allow 12 digits before the decimal point and 6 after, so
			// 123456789012.123456 is the widest value.
			c = new esColumnMetadata("importe", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Importe;
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
			_columns.Add(c);

		}		
		
		#endregion

        /// <summary>
        /// Returns the Singleton instance of this class 
        /// </summary>
		public static ErpMultiDepartRecibidasMetadata Meta()
		{
			return meta;
		}

		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpMultiDepartRecibidasMetadata))
			{
                if (ErpMultiDepartRecibidasMetadata.mapDelegates == null)
                {
                    ErpMultiDepartRecibidasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpMultiDepartRecibidasMetadata.meta == null)
                {
                    ErpMultiDepartRecibidasMetadata.meta = new ErpMultiDepartRecibidasMetadata();
                }

                #region selectEsDefault
			        // The delegate is run at once so the esDefault map exists before any
			        // GetProviderMetadata call. Dictionary.Add would throw on a second esDefault
			        // registration.
			        MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
                    mapDelegates.Add("esDefault", mapDelegate);
                    mapDelegate("esDefault");
                #endregion
			}

			return 0;			
		}			

        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                // This local named meta hides the static singleton field inside this block.
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

		        // Each AddTypeMap pairs a column with its database type and .NET type. importe
		        // maps to numeric, matching the precision and scale set in the constructor.
		        meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
		        meta.AddTypeMap("id_factura_fk", new esTypeMap("int", "System.Int32"));
		        meta.AddTypeMap("id_departamento", new esTypeMap("int", "System.Int32"));
		        meta.AddTypeMap("cod_depart", new esTypeMap("nvarchar", "System.String"));
		        meta.AddTypeMap("nom_depart", new esTypeMap("nvarchar", "System.String"));
		        meta.AddTypeMap("importe", new esTypeMap("numeric", "System.Decimal"));			
				
                // Reads and writes both target the same table. The procedure names are used when
                // the connection works through stored procedures rather than dynamic SQL.
                meta.Source = "ERP_MULTI_DEPART_RECIBIDAS";
                meta.Destination = "ERP_MULTI_DEPART_RECIBIDAS";
                
                meta.spInsert = "proc_ERP_MULTI_DEPART_RECIBIDASInsert";                
                meta.spUpdate = "proc_ERP_MULTI_DEPART_RECIBIDASUpdate";        
                meta.spDelete = "proc_ERP_MULTI_DEPART_RECIBIDASDelete";
                meta.spLoadAll = "proc_ERP_MULTI_DEPART_RECIBIDASLoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_MULTI_DEPART_RECIBIDASLoadByPrimaryKey";
                
                // The map is stored under the fixed key esDefault, the only name registered in
                // mapDelegates.
                this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
        }
		
		public System.Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// This is always false, because only the esDefault map is registered.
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
        public class ColumnNames
        { 
            public const string Id = "id";
            public const string IdFacturaFk = "id_factura_fk";
            public const string IdDepartamento = "id_departamento";
            public const string CodDepart = "cod_depart";
            public const string NomDepart = "nom_depart";
            public const string Importe = "importe";
        }
        #endregion
	
        #region PropertyNames
        public class PropertyNames
        { 
            public const string Id = "Id";
            public const string IdFacturaFk = "IdFacturaFk";
            public const string IdDepartamento = "IdDepartamento";
            public const string CodDepart = "CodDepart";
            public const string NomDepart = "NomDepart";
            public const string Importe = "Importe";
        }
        #endregion		
        
		/// <summary>
		/// An unknown map name throws KeyNotFoundException from the dictionary indexer.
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
		/// Static initializers run in textual order. meta and mapDelegates below have no
		/// initializers, so the values this call sets stay in place. Adding an initializer to
		/// either would overwrite them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	    #endregion
        
		static private ErpMultiDepartRecibidasMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
	}
}
