/*
 * Describes the ERP_ACUENTAS_PRESUPUESTO table to the EntitySpaces runtime: typed query columns,
 * column metadata and the default provider mapping. esErpAcuentasPresupuestoQuery exposes each
 * column as an esQueryItem for building where clauses, and its Meta points at the shared metadata
 * singleton. ErpAcuentasPresupuestoMetadata builds its column list in the constructor. A static
 * field initializer registers the esDefault mapping once, when the type is initialized, and in
 * doing so creates the singleton that Meta() returns. The esDefault map ties columns to SQL types
 * and names the source and destination table plus the insert, update, delete, load-all and
 * load-by-key stored procedures.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using Newtonsoft.Json;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAcuentasPresupuestoQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpAcuentasPresupuestoMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Each getter builds a new esQueryItem bound to this query, carrying the column name and
		/// its system type. Comparing it with a value, as in Query.AcuentaId == 7, produces a where
		/// condition.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem AcuentaId
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaId, EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AcuentaFecha
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaFecha, EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AcuentaPresupuestoFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaPresupuestoFk, EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AcuentaFacturaFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaFacturaFk, EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AcuentaLineaAlbAsig
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaLineaAlbAsig, EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AcuentaDependiente
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaDependiente, EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AcuentaImporte
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaImporte, EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AcuentaIva
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaIva, EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AcuentaComentario
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaComentario, EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AcuentaAlbaranFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaAlbaranFk, EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
	}
	
	
	[Serializable]
	public class ErpAcuentasPresupuestoQuery : esErpAcuentasPresupuestoQuery
	{
		public ErpAcuentasPresupuestoQuery()
		{

		}
		
		/// <summary>
		/// Sets the alias under which this query is referenced when it is joined with other
		/// queries.
		/// </summary>
		public ErpAcuentasPresupuestoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

	[Serializable]
	public class ErpAcuentasPresupuestoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Singleton created inside RegisterDelegateesDefault and returned by Meta().
		/// </summary>
		static private ErpAcuentasPresupuestoMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds its metadata; registration adds only
		/// esDefault.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor

		/// <summary>
		/// Protected, so instances come from the static registration. Columns are added in table
		/// order with ordinals 0 to 9, using the same names that esDefault maps to SQL types.
		/// </summary>
		protected ErpAcuentasPresupuestoMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAcuentasPresupuestoMetadata.PropertyNames.AcuentaId;
			// acuenta_id is the only key column and is generated by the database, so new rows
			// receive it on insert. It is also the only column not marked nullable.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;	
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaFecha, 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpAcuentasPresupuestoMetadata.PropertyNames.AcuentaFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaPresupuestoFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAcuentasPresupuestoMetadata.PropertyNames.AcuentaPresupuestoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaFacturaFk, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAcuentasPresupuestoMetadata.PropertyNames.AcuentaFacturaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaLineaAlbAsig, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAcuentasPresupuestoMetadata.PropertyNames.AcuentaLineaAlbAsig;
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaDependiente, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpAcuentasPresupuestoMetadata.PropertyNames.AcuentaDependiente;
			// Length limit of 50 characters here, and 250 for acuenta_comentario below.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaImporte, 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpAcuentasPresupuestoMetadata.PropertyNames.AcuentaImporte;
			// Precision 18 with scale 2 allows up to 16 digits before the decimal point and 2
			// after, as in 1234.56; acuenta_iva uses the same limits.
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaIva, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpAcuentasPresupuestoMetadata.PropertyNames.AcuentaIva;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaComentario, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpAcuentasPresupuestoMetadata.PropertyNames.AcuentaComentario;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaAlbaranFk, 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAcuentasPresupuestoMetadata.PropertyNames.AcuentaAlbaranFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the instance created during type initialization, so it is already set by the
		/// time any caller can reach this method.
		/// </summary>
		static public ErpAcuentasPresupuestoMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get 
			{ 
				return base._dataID;
			}
		}

		public bool MultiProviderMode
		{
			get
			{
				// Returns false unconditionally, so callers treat this metadata as serving a
				// single provider setup.
				return false;
			}
		}

		public esColumnMetadataCollection Columns
		{
			get	
			{ 
				return base._columns;
			}
		}
		
		/// <summary>
		/// Looks up the builder registered for mapName and runs it. The dictionary indexer throws
		/// KeyNotFoundException for a name that was never registered, so only esDefault resolves.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region ColumnNames
		
		/// <summary>
		/// Database column names, used by esColumnMetadata, the query items and the type map.
		/// </summary>
		public class ColumnNames
		{ 
			public const string AcuentaId = "acuenta_id"; 
			public const string AcuentaFecha = "acuenta_fecha";
			public const string AcuentaPresupuestoFk = "acuenta_presupuesto_fk";
			public const string AcuentaFacturaFk = "acuenta_factura_fk";
			public const string AcuentaLineaAlbAsig = "acuenta_linea_alb_asig";
			public const string AcuentaDependiente = "acuenta_dependiente";
			public const string AcuentaImporte = "acuenta_importe";
			public const string AcuentaIva = "acuenta_iva";
			public const string AcuentaComentario = "acuenta_comentario";
			public const string AcuentaAlbaranFk = "acuenta_albaran_fk";
		}
		#endregion	
	
		#region PropertyNames
		
		/// <summary>
		/// Matching .NET property names; the constructor pairs each one with its column.
		/// </summary>
		public class PropertyNames
		{ 
			public const string AcuentaId = "AcuentaId";
			public const string AcuentaFecha = "AcuentaFecha";
			public const string AcuentaPresupuestoFk = "AcuentaPresupuestoFk";
			public const string AcuentaFacturaFk = "AcuentaFacturaFk";
			public const string AcuentaLineaAlbAsig = "AcuentaLineaAlbAsig";
			public const string AcuentaDependiente = "AcuentaDependiente";
			public const string AcuentaImporte = "AcuentaImporte";
			public const string AcuentaIva = "AcuentaIva";
			public const string AcuentaComentario = "AcuentaComentario";
			public const string AcuentaAlbaranFk = "AcuentaAlbaranFk";
		}
		#endregion
		
		#region Global Delegates

		/// <summary>
		/// Called from the _esDefault static initializer. It creates the dictionary and the
		/// singleton if they are missing, registers the esDefault builder, and calls it once so the
		/// provider map is cached up front. Dictionary.Add would throw if the same name were
		/// registered a second time.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpAcuentasPresupuestoMetadata))
			{
                if (ErpAcuentasPresupuestoMetadata.mapDelegates == null)
				{
					ErpAcuentasPresupuestoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

                if (ErpAcuentasPresupuestoMetadata.meta == null)
				{
					ErpAcuentasPresupuestoMetadata.meta = new ErpAcuentasPresupuestoMetadata();
				}

				// The delegate is bound to the singleton, so the map it builds is stored in that
				// instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(ErpAcuentasPresupuestoMetadata.meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the provider map on first use and stores it under esDefault; later calls return
		/// that cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("acuenta_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("acuenta_fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("acuenta_presupuesto_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("acuenta_factura_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("acuenta_linea_alb_asig", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("acuenta_dependiente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acuenta_importe", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acuenta_iva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acuenta_comentario", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acuenta_albaran_fk", new esTypeMap("int", "System.Int32"));			
				// Reads and writes target the same table.
				meta.Source = "ERP_ACUENTAS_PRESUPUESTO";
				meta.Destination = "ERP_ACUENTAS_PRESUPUESTO";
				
				// Stored procedure names the provider can use for each operation.
				meta.spInsert = "proc_ERP_ACUENTAS_PRESUPUESTOInsert";				
				meta.spUpdate = "proc_ERP_ACUENTAS_PRESUPUESTOUpdate";		
				meta.spDelete = "proc_ERP_ACUENTAS_PRESUPUESTODelete";
				meta.spLoadAll = "proc_ERP_ACUENTAS_PRESUPUESTOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ACUENTAS_PRESUPUESTOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

		/// <summary>
		/// Assigning this field runs the registration during type initialization, before Meta() can
		/// be called.
		/// </summary>
		static private int _esDefault = ErpAcuentasPresupuestoMetadata.RegisterDelegateesDefault();
	}
}
