/*
 * Maps rows of the ERP_PLANNING_PAGOS table to ErpPlanningPagos entities through EntitySpaces,
 * using a collection type, a query type and a metadata type. The collection builds one
 * ErpPlanningPagosQuery on first use, shares it between its Query property and GetDynamicQuery,
 * and loads rows through it. The metadata class keeps one static instance, built once when the
 * class initializes, that describes the four columns and the stored procedures of the default
 * provider map. The collection and the query both reach that instance through
 * ErpPlanningPagosMetadata.Meta().
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Xml;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpPlanningPagosCollection")]
	public class ErpPlanningPagosCollection : esErpPlanningPagosCollection, IEnumerable<ErpPlanningPagos>
	{
		#region Implicit Type Conversion Methods
		/// <summary>
		/// Copies each entity of the collection into a new list, so adding or removing items in one
		/// later does not change the other; a null collection throws NullReferenceException in the
		/// foreach.
		/// </summary>
		public static implicit operator List<ErpPlanningPagos>(ErpPlanningPagosCollection coll)
		{
			List<ErpPlanningPagos> list = new List<ErpPlanningPagos>();

			foreach (ErpPlanningPagos emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}
		#endregion
		
		#region Convenience Methods
		protected override IMetadata Meta
		{
			get { return ErpPlanningPagosMetadata.Meta(); }
		}		
		#endregion
				
		#region Query Logic
		/// <summary>
		/// Uses the same lazily created query field as the Query property, so both return one
		/// instance and conditions set through one are seen by the other.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPlanningPagosQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		#endregion
        
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpPlanningPagos(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpPlanningPagos();
        }

        #region Query Logic
		[BrowsableAttribute( false )]
		public ErpPlanningPagosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpPlanningPagosQuery();
					this.InitQuery(query);
				}
			
				return this.query;
			}
		}	
		
		/// <summary>
		/// Dropping the stored query discards any Where conditions set on it; the next access to
		/// Query or GetDynamicQuery builds and initializes a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}		
		
		/// <summary>
		/// The supplied query replaces the stored one before InitQuery prepares it, so the Query
		/// getter on the next line returns that same instance instead of building a new one.
		/// </summary>
		public bool Load(ErpPlanningPagosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion

		public ErpPlanningPagos AddNew()
		{
			ErpPlanningPagos entity = base.AddNewEntity() as ErpPlanningPagos;
			
			return entity;
		}

		public ErpPlanningPagos FindByPrimaryKey(int planingPagoId)
		{
			return base.FindByPrimaryKey(planingPagoId) as ErpPlanningPagos;
		}

		#region IEnumerable<ErpPlanningPagos> Members
		/// <summary>
		/// Walks the base non-generic enumerator and casts each item with as, so an item that is
		/// not an ErpPlanningPagos comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpPlanningPagos> IEnumerable<ErpPlanningPagos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				ErpPlanningPagos obj = iterator.Current as ErpPlanningPagos;
				yield return obj;
			}
		}
		#endregion

		#region Private Members
		private ErpPlanningPagosQuery query;
		#endregion
	}
	
	[Serializable]
	public class ErpPlanningPagosQuery : esErpPlanningPagosQuery
	{		
		#region Constructors
		public ErpPlanningPagosQuery() : base()
		{
		}
		public ErpPlanningPagosQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
		#endregion
		
		#region Private Methods
		#endregion
	}
	
	[Serializable]
	public class ErpPlanningPagosMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance returned by Meta(); it is assigned inside RegisterDelegateesDefault
		/// during static initialization.
		/// </summary>
		static ErpPlanningPagosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Private Constructors
		/// <summary>
		/// Column ordinals 0 to 3 follow the order of the Add calls. planing_pago_id is the
		/// auto-increment primary key and the other three accept nulls; importe has precision 18
		/// and scale 6, which leaves 12 digits before the decimal point.
		/// </summary>
		protected ErpPlanningPagosMetadata()
		{
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("planing_pago_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPlanningPagosMetadata.PropertyNames.PlaningPagoId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);

			c = new esColumnMetadata("planing_pago_fecha", 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpPlanningPagosMetadata.PropertyNames.PlaningPagoFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata("planing_pago_obra", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPlanningPagosMetadata.PropertyNames.PlaningPagoObra;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata("planing_pago_importe", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlanningPagosMetadata.PropertyNames.PlaningPagoImporte;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
		}
		#endregion
		
		static public ErpPlanningPagosMetadata Meta()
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
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		public class ColumnNames
		{
			public const string PlaningPagoId = "planing_pago_id";
			public const string PlaningPagoFecha = "planing_pago_fecha";
			public const string PlaningPagoObra = "planing_pago_obra";
			public const string PlaningPagoImporte = "planing_pago_importe";
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{
			public const string PlaningPagoId = "PlaningPagoId";
			public const string PlaningPagoFecha = "PlaningPagoFecha";
			public const string PlaningPagoObra = "PlaningPagoObra";
			public const string PlaningPagoImporte = "PlaningPagoImporte";
		}
		#endregion

		/// <summary>
		/// A map name that was never registered makes the dictionary indexer throw
		/// KeyNotFoundException; the null branch is reached only when a registered entry holds a
		/// null delegate.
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
		/// Runs under a lock on the type so the dictionary and the singleton are created once. It
		/// then registers esDefault and calls it at once, so the provider map exists before any
		/// query asks for it.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPlanningPagosMetadata))
			{
				if(ErpPlanningPagosMetadata.mapDelegates == null)
				{
					ErpPlanningPagosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(ErpPlanningPagosMetadata.meta == null)
				{
					ErpPlanningPagosMetadata.meta = new ErpPlanningPagosMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps under
		/// "esDefault"; later calls return the cached map. It names the table as both source and
		/// destination and sets the five stored procedures for insert, update, delete, load-all and
		/// load by key.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{		
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("planing_pago_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("planing_pago_fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("planing_pago_obra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("planing_pago_importe", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				meta.Source = "ERP_PLANNING_PAGOS";
				meta.Destination = "ERP_PLANNING_PAGOS";
				
				meta.spInsert = "proc_ERP_PLANNING_PAGOSInsert";				
				meta.spUpdate = "proc_ERP_PLANNING_PAGOSUpdate";		
				meta.spDelete = "proc_ERP_PLANNING_PAGOSDelete";
				meta.spLoadAll = "proc_ERP_PLANNING_PAGOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PLANNING_PAGOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion		
		
		/// <summary>
		/// Field initializer that runs the one-time registration when the type initializes; its
		/// value of 0 is not read here.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
