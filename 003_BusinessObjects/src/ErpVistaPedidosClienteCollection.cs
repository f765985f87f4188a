/*
 * Typed collection of ErpVistaPedidosCliente entities. It owns a lazily created query that is
 * hooked to fill this collection when it loads. It creates entities of the concrete type for new
 * and loaded rows. Callers can enumerate it as IEnumerable of ErpVistaPedidosCliente or convert it
 * to a List.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaPedidosClienteCollection")]
	public class ErpVistaPedidosClienteCollection : esErpVistaPedidosClienteCollection, IEnumerable<ErpVistaPedidosCliente>
	{
	    public ErpVistaPedidosClienteCollection() 
		{
		}
		
		/// <summary>
		/// Copies each entity reference into a new List in enumeration order. Later adds to the
		/// list do not change the collection.
		/// </summary>
		public static implicit operator List<ErpVistaPedidosCliente>(ErpVistaPedidosClienteCollection coll)
		{
			List<ErpVistaPedidosCliente> list = new List<ErpVistaPedidosCliente>();
			
			foreach (ErpVistaPedidosCliente emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		override protected IMetadata Meta
		{
			get { return ErpVistaPedidosClienteMetadata.Meta(); }
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaPedidosClienteQuery();
				InitQuery(this.query);
			}			
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaPedidosCliente(row);
		}	
		
		override protected esEntity CreateEntity()
		{
			return new ErpVistaPedidosCliente();
		}
			
		/// <summary>
		/// Forces the dynamic SQL path, so no stored procedure is used for a plain LoadAll.
		/// </summary>
		public override bool LoadAll()
		{
			return LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		#region ObjectQuery
		[System.ComponentModel.Browsable(false)]
		public ErpVistaPedidosClienteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaPedidosClienteQuery();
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
		/// Replaces any stored query with the one passed in and hooks it to this collection before
		/// loading. Its filters are kept and used.
		/// </summary>
		public bool Load(ErpVistaPedidosClienteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		public ErpVistaPedidosCliente AddNew()
		{
			ErpVistaPedidosCliente entity = base.AddNewEntity() as ErpVistaPedidosCliente;
			return entity;
		}
		
		#region IEnumerable<ErpVistaPedidosCliente> Members

		/// <summary>
		/// Wraps the non-generic enumerator. The as cast yields null for any item that is not an
		/// ErpVistaPedidosCliente.
		/// </summary>
		IEnumerator<ErpVistaPedidosCliente> IEnumerable<ErpVistaPedidosCliente>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
						
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaPedidosCliente;
			}
		}

		#endregion
		
		private ErpVistaPedidosClienteQuery query;
	}
}
