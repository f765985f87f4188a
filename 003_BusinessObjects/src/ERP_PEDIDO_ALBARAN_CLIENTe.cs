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
using Newtonsoft.Json;


namespace BusinessObjects
{
	/// <summary>
	/// Entity for one row that links a customer order to one of its delivery notes. The key is the
	/// pair of order and delivery-note foreign keys, as FindByPrimaryKey on the collection shows.
	/// </summary>
	[Serializable]
	public class ERPPEDIDOALBARANCLIENTe : esERPPEDIDOALBARANCLIENTe
	{
		ERPPEDIDOALBARANCLIENTeQuery query;
		
		
		#region UpTo...FK
		[XmlIgnore]
		public ErpAlbaranCliente UpToErpAlbaranClienteByAlbClienteFk
		{
			get
			{
				// Loads the delivery note lazily, once, and only when the foreign key is set. A
				// null key returns null without touching the database.
				if(_UpToErpAlbaranClienteByAlbClienteFk == null && AlbClienteFk != null)
				{
					_UpToErpAlbaranClienteByAlbClienteFk = new ErpAlbaranCliente();
					// The related entity uses the same named connection as this row, so the lookup
					// runs against the same database.
					_UpToErpAlbaranClienteByAlbClienteFk.es.Connection.Name = this.es.Connection.Name;
					// Registering the parent before the load lets ApplyPreSaveKeys copy its id
					// back into AlbClienteFk when this row is saved.
					this.SetPreSave("UpToErpAlbaranClienteByAlbClienteFk", _UpToErpAlbaranClienteByAlbClienteFk);
					_UpToErpAlbaranClienteByAlbClienteFk.Query.Where(_UpToErpAlbaranClienteByAlbClienteFk.Query.AlbaranClienteId == this.AlbClienteFk);
					_UpToErpAlbaranClienteByAlbClienteFk.Query.Load();
				}
				
				return _UpToErpAlbaranClienteByAlbClienteFk;
			}
			
			set
			{
				// Any earlier registration is dropped first, so the old parent can no longer
				// overwrite the key on save.
				this.RemovePreSave("UpToErpAlbaranClienteByAlbClienteFk");
				

				// Assigning null clears both the cached parent and the foreign key, which leaves
				// the row without a delivery note.
				if(value == null)
				{
					this.AlbClienteFk = null;
					this._UpToErpAlbaranClienteByAlbClienteFk = null;
				}
				else
				{
					// The key is copied at once, and it is copied again before saving in case the
					// parent's id changes before then, for example when a new parent is inserted.
					this.AlbClienteFk = value.AlbaranClienteId;
					this._UpToErpAlbaranClienteByAlbClienteFk = value;
					this.SetPreSave("UpToErpAlbaranClienteByAlbClienteFk", _UpToErpAlbaranClienteByAlbClienteFk);
				}
				
			}
		}
		#endregion
		

		#region UpTo...FK
		[XmlIgnore]
		public ErpPedidoCliente UpToErpPedidoClienteByPedClienteFk
		{
			get
			{
				// Same lazy load as the delivery-note property, here for the customer order
				// through PedClienteFk.
				if(_UpToErpPedidoClienteByPedClienteFk == null && PedClienteFk != null)
				{
					_UpToErpPedidoClienteByPedClienteFk = new ErpPedidoCliente();
					_UpToErpPedidoClienteByPedClienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPedidoClienteByPedClienteFk", _UpToErpPedidoClienteByPedClienteFk);
					_UpToErpPedidoClienteByPedClienteFk.Query.Where(_UpToErpPedidoClienteByPedClienteFk.Query.PedidoClienteId == this.PedClienteFk);
					_UpToErpPedidoClienteByPedClienteFk.Query.Load();
				}
				
				return _UpToErpPedidoClienteByPedClienteFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPedidoClienteByPedClienteFk");
				

				if(value == null)
				{
					this.PedClienteFk = null;
					this._UpToErpPedidoClienteByPedClienteFk = null;
				}
				else
				{
					this.PedClienteFk = value.PedidoClienteId;
					this._UpToErpPedidoClienteByPedClienteFk = value;
					this.SetPreSave("UpToErpPedidoClienteByPedClienteFk", _UpToErpPedidoClienteByPedClienteFk);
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
			// Deleted rows keep their keys as they are. Only cached parents are copied, so a
			// parent that was never loaded or assigned leaves the key unchanged.
			if(!this.es.IsDeleted && _UpToErpAlbaranClienteByAlbClienteFk != null)
			{
				this.AlbClienteFk = _UpToErpAlbaranClienteByAlbClienteFk.AlbaranClienteId;
			}
			if(!this.es.IsDeleted && _UpToErpPedidoClienteByPedClienteFk != null)
			{
				this.PedClienteFk = _UpToErpPedidoClienteByPedClienteFk.PedidoClienteId;
			}
		}

		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}

        public ERPPEDIDOALBARANCLIENTe()
		{
		}
	
        public ERPPEDIDOALBARANCLIENTe(DataRow row)
			: base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ERPPEDIDOALBARANCLIENTeMetadata.Meta();
			}
		}
		
		
		
		/// <summary>
		/// The query is created once and reused until QueryReset is called, so conditions added
		/// through Query build up across calls.
		/// </summary>
		override protected esERPPEDIDOALBARANCLIENTeQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ERPPEDIDOALBARANCLIENTeQuery();
				InitQuery(this.query);
			}
			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public ERPPEDIDOALBARANCLIENTeQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ERPPEDIDOALBARANCLIENTeQuery();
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
		public bool Load(ERPPEDIDOALBARANCLIENTeQuery query)
		{
			// The given query replaces the cached one and is initialised against this entity
			// before it loads.
			this.query = query;
			this.InitQuery(query);		
			return this.Query.Load();
		}
	}
	
	[Serializable]
	[XmlType("ERPPEDIDOALBARANCLIENTeCollection")]
	public class ERPPEDIDOALBARANCLIENTeCollection : esERPPEDIDOALBARANCLIENTeCollection, IEnumerable<ERPPEDIDOALBARANCLIENTe>
	{	
		
		/// <summary>
		/// Loads the delivery notes linked to order id. Each row holds albCliente_fk and a
		/// Documento string built as series-number-year, for example A-15-2023. The id is an int,
		/// so its text can only be digits and a sign.
		/// </summary>
		public bool CustomCargarAlbaranesDePedido(int id)
		{
			
			string query = "";
			query += "select albCliente_fk,";
			// If any of series, number or year is NULL, the concatenation gives a NULL Documento
			// under default SQL Server settings.
			query	+= "(albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10))) as Documento";
			query	+= " from ERP_PEDIDO_ALBARAN_CLIENTe";
			// The inner join drops link rows whose delivery note no longer exists.
			query	+=" inner join erp_albaran_cliente on erp_albaran_cliente.albaranCliente_Id=ERP_PEDIDO_ALBARAN_CLIENTe.albCliente_fk";
			query	+=" where pedCliente_fk=" + id;
			return base.Load(esQueryType.Text, query);
		}

		/// <summary>
		/// Loads the advance delivery note recorded on the order itself, not through the link
		/// table. The id is aliased to albCliente_fk so the result fills the same column as
		/// CustomCargarAlbaranesDePedido.
		/// </summary>
		public bool CustomCargarAlbaranAnticipado(int id)
		{
		
			string query = "select albaranCliente_Id AS albCliente_fk,";
			query += "(albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10))) as Documento from ERP_ALBARAN_CLIENTE";
			// The join gives zero rows when the order has no advance delivery note or the id does
			// not exist, and at most one row per order.
			query += " inner join ERP_PEDIDO_CLIENTE on erp_albaran_cliente.albaranCliente_Id=pedidocliente_alb_anticipo";
			query += " where pedidoCliente_Id=" + id;
			return base.Load(esQueryType.Text, query);
		}

		
	
	public ERPPEDIDOALBARANCLIENTeCollection()
	{
	}
	
	/// <summary>
	/// Makes a new list with the same entities. Later changes to the list do not change the
	/// collection.
	/// </summary>
	static public implicit operator List<ERPPEDIDOALBARANCLIENTe>(ERPPEDIDOALBARANCLIENTeCollection coll)
	{
		List<ERPPEDIDOALBARANCLIENTe> list = new List<ERPPEDIDOALBARANCLIENTe>();
		
		foreach (ERPPEDIDOALBARANCLIENTe emp in coll)
		{
			list.Add(emp);
		}
		
		return list;
	}
	
	override protected IMetadata Meta
	{
		get
		{
			return ERPPEDIDOALBARANCLIENTeMetadata.Meta();
		}
	}
		

	override protected esDynamicQuery GetDynamicQuery()
	{
		if (this.query == null)
		{
			this.query = new ERPPEDIDOALBARANCLIENTeQuery();
			InitQuery(this.query);
		}
		return this.query;
	}
		
		
	private ERPPEDIDOALBARANCLIENTeQuery query;
	
	override protected esEntity CreateEntityForCollection(DataRow row)
	{
		return new ERPPEDIDOALBARANCLIENTe(row);
	}
	
	override protected esEntity CreateEntity()
	{
		return new ERPPEDIDOALBARANCLIENTe();
	}
	
	[BrowsableAttribute(false)]
	public ERPPEDIDOALBARANCLIENTeQuery Query
	{
		get
		{
			if (this.query == null)
			{
				this.query = new ERPPEDIDOALBARANCLIENTeQuery();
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
	public bool Load(ERPPEDIDOALBARANCLIENTeQuery query)
	{
		this.query = query;
		this.InitQuery(query);		
		return this.Query.Load();
	}

	/// <summary>
	/// Adds a new entity to the collection.
	/// </summary>
	public  ERPPEDIDOALBARANCLIENTe AddNew()
	{
		ERPPEDIDOALBARANCLIENTe entity = base.AddNewEntity() as ERPPEDIDOALBARANCLIENTe;
		return entity;		
	}
	/// <summary>
	/// Finds the current entity in the collection by primary key
	/// </summary>
	public  ERPPEDIDOALBARANCLIENTe FindByPrimaryKey(System.Int32 pedClienteFk, System.Int32 albClienteFk)
	{
		return base.FindByPrimaryKey(pedClienteFk, albClienteFk) as ERPPEDIDOALBARANCLIENTe;
	}
	
		
	#region IEnumerable< ERPPEDIDOALBARANCLIENTe> Members

	/// <summary>
	/// Wraps the non-generic enumerator. Any item that is not an ERPPEDIDOALBARANCLIENTe comes out
	/// as null instead of raising an error.
	/// </summary>
	IEnumerator<ERPPEDIDOALBARANCLIENTe> IEnumerable<ERPPEDIDOALBARANCLIENTe>.GetEnumerator()
	{
		System.Collections.IEnumerable enumer = ((System.Collections.IEnumerable)(this));
					IEnumerator iterator = enumer.GetEnumerator();
					while (iterator.MoveNext())
						yield return iterator.Current as ERPPEDIDOALBARANCLIENTe;
	}

	#endregion
	}
	
	
	[Serializable]
	public class ERPPEDIDOALBARANCLIENTeQuery : esERPPEDIDOALBARANCLIENTeQuery
	{
		public ERPPEDIDOALBARANCLIENTeQuery()
		{
		}

		/// <summary>
		/// The join alias names this table when the query is joined into another query.
		/// </summary>
		public ERPPEDIDOALBARANCLIENTeQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
