/*
 * Defines the query columns, the typed collection, the concrete query and the column metadata for
 * the ERP_CONFIG_ALQUILER table on top of EntitySpaces. The query and the collection get their
 * metadata from ErpConfigAlquilerMetadata.Meta(). That is one shared instance, built during static
 * initialization, which supplies column types, the table name and the stored procedure names. A
 * collection creates its query lazily, wires it through InitQuery and loads it.
 * CreateEntityForCollection turns the rows it receives into ErpConfigAlquiler entities.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	/// <summary>
	/// Each property returns a new esQueryItem bound to this query, with a column name from
	/// ColumnNames and its system type, for building conditions such as query.Where(query.Id ==
	/// value).
	/// </summary>
	[Serializable]
	abstract public class esErpConfigAlquilerQuery : esDynamicQuery
	{
	
		override protected IMetadata Meta
		{
			get { return ErpConfigAlquilerMetadata.Meta(); }
		}
		
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpConfigAlquilerMetadata.ColumnNames.Id, esSystemType.Int32); }
		}
		
		public esQueryItem ExcluyeSabado
		{
			get { return new esQueryItem(this, ErpConfigAlquilerMetadata.ColumnNames.ExcluyeSabado, esSystemType.Boolean); }
		}
		
		public esQueryItem ExcluyeDomingo
		{
			get { return new esQueryItem(this, ErpConfigAlquilerMetadata.ColumnNames.ExcluyeDomingo, esSystemType.Boolean); }
		}
		
		public esQueryItem ExcluyeDiaFinal
		{
			get { return new esQueryItem(this, ErpConfigAlquilerMetadata.ColumnNames.ExcluyeDiaFinal, esSystemType.Boolean); }
		}
		
		public esQueryItem ExcluyeFestivo
		{
			get { return new esQueryItem(this, ErpConfigAlquilerMetadata.ColumnNames.ExcluyeFestivo, esSystemType.Boolean); }
		}
		
		public esQueryItem ExcluyeProdFk
		{
			get { return new esQueryItem(this, ErpConfigAlquilerMetadata.ColumnNames.ExcluyeProdFk, esSystemType.Int32); }
		}
	}



	[Serializable]
	[XmlType("ErpConfigAlquilerCollection")]
	public partial class ErpConfigAlquilerCollection : esErpConfigAlquilerCollection, IEnumerable<ErpConfigAlquiler>
	{
		public ErpConfigAlquilerCollection()
		{

		}

		/// <summary>
		/// Builds a new list by enumerating the collection, so a later change to the collection
		/// does not change the list; a null collection makes the foreach throw
		/// NullReferenceException.
		/// </summary>
		public static implicit operator List<ErpConfigAlquiler>(ErpConfigAlquilerCollection coll)
		{
			List<ErpConfigAlquiler> list = new List<ErpConfigAlquiler>();
			
			foreach (ErpConfigAlquiler emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

		override protected IMetadata Meta
		{
			get { return ErpConfigAlquilerMetadata.Meta(); }
		}
		
		/// <summary>
		/// Shares the query field with the Query property, so the base class and callers always
		/// work on the same query object once it exists.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpConfigAlquilerQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Factory for entities wrapping rows the collection receives, as opposed to CreateEntity
		/// below, which makes an empty entity for new records.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpConfigAlquiler(row);
		}
	
		override protected esEntity CreateEntity()
		{
			return new ErpConfigAlquiler();
		}
		
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpConfigAlquilerQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpConfigAlquilerQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		
		/// <summary>
		/// Drops the cached query; the next use of Query or GetDynamicQuery builds a fresh one, so
		/// conditions added earlier no longer apply.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Replaces the cached query with the caller's and wires it to this collection before
		/// loading, so the results fill this collection; returns whatever the query's Load reports.
		/// </summary>
		public bool Load(ErpConfigAlquilerQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		

		public ErpConfigAlquiler AddNew()
		{
			// The as cast yields null if the base returns null or an entity of another type.
			ErpConfigAlquiler entity = base.AddNewEntity() as ErpConfigAlquiler;
			return entity;
		}

		public ErpConfigAlquiler FindByPrimaryKey(int id)
		{
			// The as cast gives null both when no entity has this id and when the base returns
			// another type.
			return base.FindByPrimaryKey(id) as ErpConfigAlquiler;
		}

		#region IEnumerable<ErpConfigAlquiler> Members

		/// <summary>
		/// Adapts the non-generic enumerator; the as cast turns any element that is not an
		/// ErpConfigAlquiler into null instead of throwing.
		/// </summary>
		IEnumerator<ErpConfigAlquiler> IEnumerable<ErpConfigAlquiler>.GetEnumerator()
		{
			IEnumerable enumer = this;
			IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpConfigAlquiler;
			}
		}

		#endregion
		
		private ErpConfigAlquilerQuery query;
	}


	[Serializable]
	public partial class ErpConfigAlquilerQuery : esErpConfigAlquilerQuery
	{
		public ErpConfigAlquilerQuery()
		{

		}
		
		/// <summary>
		/// Sets the alias under which this query's table is referenced when it is combined with
		/// other queries in a join.
		/// </summary>
		public ErpConfigAlquilerQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}


	[Serializable]
	public partial class ErpConfigAlquilerMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Registers the six columns with ordinals 0 to 5 in table order. id is the auto-increment
		/// primary key and the only column not marked nullable. NumericPrecision is 10 for the int
		/// columns and 0 for the bit columns.
		/// </summary>
		protected ErpConfigAlquilerMetadata()
		{
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata(ErpConfigAlquilerMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpConfigAlquilerMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpConfigAlquilerMetadata.ColumnNames.ExcluyeSabado, 1, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpConfigAlquilerMetadata.PropertyNames.ExcluyeSabado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpConfigAlquilerMetadata.ColumnNames.ExcluyeDomingo, 2, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpConfigAlquilerMetadata.PropertyNames.ExcluyeDomingo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpConfigAlquilerMetadata.ColumnNames.ExcluyeDiaFinal, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpConfigAlquilerMetadata.PropertyNames.ExcluyeDiaFinal;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpConfigAlquilerMetadata.ColumnNames.ExcluyeFestivo, 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpConfigAlquilerMetadata.PropertyNames.ExcluyeFestivo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpConfigAlquilerMetadata.ColumnNames.ExcluyeProdFk, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpConfigAlquilerMetadata.PropertyNames.ExcluyeProdFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
		}		
		#endregion
		
		/// <summary>
		/// Reads the instance created by RegisterDelegateesDefault; the static initializer has run
		/// before this static field is read.
		/// </summary>
		static public ErpConfigAlquilerMetadata Meta()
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
		/// <summary>
		/// Database column names, used by the query items, the column metadata and the type maps.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string ExcluyeSabado = "Excluye_sabado";
			public const string ExcluyeDomingo = "Excluye_domingo";
			public const string ExcluyeDiaFinal = "Excluye_dia_Final";
			public const string ExcluyeFestivo = "Excluye_festivo";
			public const string ExcluyeProdFk = "Excluye_prod_fk";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names; column lookups by property name, such as FindByPropertyName,
		/// match against these.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string ExcluyeSabado = "ExcluyeSabado";
			public const string ExcluyeDomingo = "ExcluyeDomingo";
			public const string ExcluyeDiaFinal = "ExcluyeDiaFinal";
			public const string ExcluyeFestivo = "ExcluyeFestivo";
			public const string ExcluyeProdFk = "ExcluyeProdFk";
		}
		#endregion	
		
		/// <summary>
		/// Only "esDefault" is registered, so that is the only name that returns a map; any other
		/// name throws KeyNotFoundException from the dictionary indexer before the null check is
		/// reached.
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
		/// Runs as the initializer of _esDefault. It creates the delegate table and the shared
		/// instance if absent, registers esDefault, and calls it once so the provider map exists
		/// before first use. The returned 0 only gives the static field a value.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpConfigAlquilerMetadata))
			{
                if(ErpConfigAlquilerMetadata.mapDelegates == null)
                {
					ErpConfigAlquilerMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpConfigAlquilerMetadata.meta == null)
				{
					ErpConfigAlquilerMetadata.meta = new ErpConfigAlquilerMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	
	
		/// <summary>
		/// Builds the provider map on the first call and stores it under "esDefault", so later
		/// calls return the same object. The map holds the SQL type (int or bit) of each column,
		/// the table for reads and writes, and the stored procedures used for stored-procedure
		/// access.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Excluye_sabado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Excluye_domingo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Excluye_dia_Final", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Excluye_festivo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Excluye_prod_fk", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_CONFIG_ALQUILER";
				meta.Destination = "ERP_CONFIG_ALQUILER";
				
				meta.spInsert = "proc_ERP_CONFIG_ALQUILERInsert";				
				meta.spUpdate = "proc_ERP_CONFIG_ALQUILERUpdate";		
				meta.spDelete = "proc_ERP_CONFIG_ALQUILERDelete";
				meta.spLoadAll = "proc_ERP_CONFIG_ALQUILERLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CONFIG_ALQUILERLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private ErpConfigAlquilerMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static field initializers run in textual order, and meta and mapDelegates have none, so
		/// this call is what sets both.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
