using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	/// <summary>
	/// Entity for one row that links a supplier order to one of its delivery notes. The key is the
	/// pair of order and delivery-note foreign keys.
	/// </summary>
	[Serializable]
	public class ErpPedidoAlbaranProveedor : esErpPedidoAlbaranProveedor
	{
		ErpPedidoAlbaranProveedorQuery query;
		
		
		#region UpTo...FK
		[XmlIgnore]
		public ErpAlbaranProveedor UpToErpAlbaranProveedorByAlbproveedorFk
		{
			get
			{
				// Loads the supplier delivery note lazily, once, and only when AlbproveedorFk is
				// set. A null key returns null.
				if(_UpToErpAlbaranProveedorByAlbproveedorFk == null && AlbproveedorFk != null)
				{
					_UpToErpAlbaranProveedorByAlbproveedorFk = new ErpAlbaranProveedor();
					_UpToErpAlbaranProveedorByAlbproveedorFk.es.Connection.Name = this.es.Connection.Name;
					// Registering the parent before the load lets ApplyPreSaveKeys write its id
					// back into AlbproveedorFk on save.
					this.SetPreSave("UpToErpAlbaranProveedorByAlbproveedorFk", _UpToErpAlbaranProveedorByAlbproveedorFk);
					_UpToErpAlbaranProveedorByAlbproveedorFk.Query.Where(_UpToErpAlbaranProveedorByAlbproveedorFk.Query.AlbProveedorId == this.AlbproveedorFk);
					_UpToErpAlbaranProveedorByAlbproveedorFk.Query.Load();
				}
				
				return _UpToErpAlbaranProveedorByAlbproveedorFk;
			}
			
			set
			{
				// The old registration is removed so a replaced parent cannot overwrite the key.
				this.RemovePreSave("UpToErpAlbaranProveedorByAlbproveedorFk");
				

				// Assigning null clears both the key and the cached parent.
				if(value == null)
				{
					this.AlbproveedorFk = null;
					this._UpToErpAlbaranProveedorByAlbproveedorFk = null;
				}
				else
				{
					this.AlbproveedorFk = value.AlbProveedorId;
					this._UpToErpAlbaranProveedorByAlbproveedorFk = value;
					this.SetPreSave("UpToErpAlbaranProveedorByAlbproveedorFk", _UpToErpAlbaranProveedorByAlbproveedorFk);
				}
				
			}
		}
		#endregion
		

		#region UpTo...FK
		[XmlIgnore]
		public ErpPedidoProveedor UpToErpPedidoProveedorByPedproveedorFk
		{
			get
			{
				// Same lazy load, here for the supplier order through PedproveedorFk.
				if(_UpToErpPedidoProveedorByPedproveedorFk == null && PedproveedorFk != null)
				{
					_UpToErpPedidoProveedorByPedproveedorFk = new ErpPedidoProveedor();
					_UpToErpPedidoProveedorByPedproveedorFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPedidoProveedorByPedproveedorFk", _UpToErpPedidoProveedorByPedproveedorFk);
					_UpToErpPedidoProveedorByPedproveedorFk.Query.Where(_UpToErpPedidoProveedorByPedproveedorFk.Query.PedProveedorId == this.PedproveedorFk);
					_UpToErpPedidoProveedorByPedproveedorFk.Query.Load();
				}
				
				return _UpToErpPedidoProveedorByPedproveedorFk;
			}
			
			set
			{
				// The old registration is removed first, so only the newly assigned order sets
				// PedproveedorFk on save.
				this.RemovePreSave("UpToErpPedidoProveedorByPedproveedorFk");
				

				if(value == null)
				{
					this.PedproveedorFk = null;
					this._UpToErpPedidoProveedorByPedproveedorFk = null;
				}
				else
				{
					this.PedproveedorFk = value.PedProveedorId;
					this._UpToErpPedidoProveedorByPedproveedorFk = value;
					this.SetPreSave("UpToErpPedidoProveedorByPedproveedorFk", _UpToErpPedidoProveedorByPedproveedorFk);
				}
				
			}
		}
		#endregion
		
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			

			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
			// Keys are refreshed from cached parents just before saving, so parent ids set after
			// assignment still reach this row. Deleted rows are left as they are.
			if(!this.es.IsDeleted && _UpToErpAlbaranProveedorByAlbproveedorFk != null)
			{
				this.AlbproveedorFk = _UpToErpAlbaranProveedorByAlbproveedorFk.AlbProveedorId;
			}
			if(!this.es.IsDeleted && _UpToErpPedidoProveedorByPedproveedorFk != null)
			{
				this.PedproveedorFk = _UpToErpPedidoProveedorByPedproveedorFk.PedProveedorId;
			}
		}

		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}

        public ErpPedidoAlbaranProveedor()
		{
		}
	
        public ErpPedidoAlbaranProveedor(DataRow row)
			: base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpPedidoAlbaranProveedorMetadata.Meta();
			}
		}
		
		
		
		/// <summary>
		/// The query is created once and reused until QueryReset is called, so conditions build up
		/// across calls.
		/// </summary>
		override protected esErpPedidoAlbaranProveedorQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPedidoAlbaranProveedorQuery();
				InitQuery(this.query);
			}
			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public ErpPedidoAlbaranProveedorQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPedidoAlbaranProveedorQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			 this.query = null;
		}

		/// <summary>
		/// Load by a query or queries you are creating on the fly.
		/// </summary>
		/// <remarks>
		/// Call 'Query.AddResultColumn()' for each column to include in your query result set.<br/> 
		/// Call 'Query.AddOrderBy()' for each sort you want to appear in your query.<br/> 
		/// Call 'Query.AddTable()' for each table you want to join during your query.<br/> 
		/// Call 'Query.SetAdHocQueryText() to create any query you wish! [Not Supported]
		/// </remarks>
		/// <param name="query">The query with the AddResultColumn(), AddOrderBy() and AddTable()/AddInnerJoin()/AddLeftJoin() battery of methods already called.</param>
		public bool Load(ErpPedidoAlbaranProveedorQuery query)
		{
			// The given query replaces the cached one and is initialised for this entity before
			// loading.
			this.query = query;
			this.InitQuery(query);		
			return this.Query.Load();
		}
	}
	
	[Serializable]
	[XmlType("ErpPedidoAlbaranProveedorCollection")]
	public class ErpPedidoAlbaranProveedorCollection : esErpPedidoAlbaranProveedorCollection, IEnumerable<ErpPedidoAlbaranProveedor>
	{
	public ErpPedidoAlbaranProveedorCollection()
	{
	}
	
	/// <summary>
	/// Makes a new list with the same entities. Changes to the list do not change the collection.
	/// </summary>
	static public implicit operator List<ErpPedidoAlbaranProveedor>(ErpPedidoAlbaranProveedorCollection coll)
	{
		List<ErpPedidoAlbaranProveedor> list = new List<ErpPedidoAlbaranProveedor>();
		
		foreach (ErpPedidoAlbaranProveedor emp in coll)
		{
			list.Add(emp);
		}
		
		return list;
	}
	
	override protected IMetadata Meta
	{
		get
		{
			return ErpPedidoAlbaranProveedorMetadata.Meta();
		}
	}
		

	override protected esDynamicQuery GetDynamicQuery()
	{
		if (this.query == null)
		{
			this.query = new ErpPedidoAlbaranProveedorQuery();
			InitQuery(this.query);
		}
		return this.query;
	}
		
		
	private ErpPedidoAlbaranProveedorQuery query;
	
	override protected esEntity CreateEntityForCollection(DataRow row)
	{
		return new ErpPedidoAlbaranProveedor(row);
	}
	
	override protected esEntity CreateEntity()
	{
		return new ErpPedidoAlbaranProveedor();
	}
	
	[BrowsableAttribute(false)]
	public ErpPedidoAlbaranProveedorQuery Query
	{
		get
		{
			if (this.query == null)
			{
				this.query = new ErpPedidoAlbaranProveedorQuery();
				InitQuery(this.query);
			}
			
			return this.query;
		}
	}
	
	public void QueryReset()
	{
		 this.query = null;
	}

	/// <summary>
	/// Load by a query or queries you are creating on the fly.
	/// </summary>
	/// <remarks>
	/// Call 'Query.AddResultColumn()' for each column to include in your query result set.<br/> 
	/// Call 'Query.AddOrderBy()' for each sort you want to appear in your query.<br/> 
	/// Call 'Query.AddTable()' for each table you want to join during your query.<br/> 
	/// Call 'Query.SetAdHocQueryText() to create any query you wish! [Not Supported]
	/// </remarks>
	/// <param name="query">The query with the AddResultColumn(), AddOrderBy() and AddTable()/AddInnerJoin()/AddLeftJoin() battery of methods already called.</param>
	public bool Load(ErpPedidoAlbaranProveedorQuery query)
	{
		this.query = query;
		this.InitQuery(query);		
		return this.Query.Load();
	}

	/// <summary>
	/// Adds a new entity to the collection.
	/// </summary>
	public  ErpPedidoAlbaranProveedor AddNew()
	{
		ErpPedidoAlbaranProveedor entity = base.AddNewEntity() as ErpPedidoAlbaranProveedor;
		return entity;		
	}
	/// <summary>
	/// Finds the current entity in the collection by primary key
	/// </summary>
	public  ErpPedidoAlbaranProveedor FindByPrimaryKey(System.Int32 pedproveedorFk, System.Int32 albproveedorFk)
	{
		return base.FindByPrimaryKey(pedproveedorFk, albproveedorFk) as ErpPedidoAlbaranProveedor;
	}
	
		
	#region IEnumerable< ErpPedidoAlbaranProveedor> Members

	/// <summary>
	/// Items of any other type come out as null rather than raising an error.
	/// </summary>
	IEnumerator<ErpPedidoAlbaranProveedor> IEnumerable<ErpPedidoAlbaranProveedor>.GetEnumerator()
	{
		System.Collections.IEnumerable enumer = ((System.Collections.IEnumerable)(this));
					IEnumerator iterator = enumer.GetEnumerator();
					while (iterator.MoveNext())
						yield return iterator.Current as ErpPedidoAlbaranProveedor;
	}

	#endregion
	}
	
	
	[Serializable]
	public class ErpPedidoAlbaranProveedorQuery : esErpPedidoAlbaranProveedorQuery
	{
		public ErpPedidoAlbaranProveedorQuery()
		{
		}

		/// <summary>
		/// The join alias identifies this table when the query is used in a join.
		/// </summary>
		public ErpPedidoAlbaranProveedorQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
