/*
 * Typed EntitySpaces collection of ErpPresupPedidoCliente rows. It supplies metadata, a lazily
 * created query, and factories for new and DataRow-backed entities. It adds typed enumeration, a
 * List conversion, AddNew, and a lookup by the two-part key made of PresupuestoFk and PedidoFk.
 * One query field is shared by Query, GetDynamicQuery, QueryReset and Load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPresupPedidoClienteCollection")]
	public class ErpPresupPedidoClienteCollection : esErpPresupPedidoClienteCollection, System.Collections.Generic.IEnumerable<ErpPresupPedidoCliente>
	{
		/// <summary>
		/// Null until used and again after QueryReset, which makes the next access build and
		/// initialize a new query.
		/// </summary>
		private ErpPresupPedidoClienteQuery query;

		#region Implicit Castings

		/// <summary>
		/// Copies references into a new List in enumeration order; the entities are shared, and an
		/// empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpPresupPedidoCliente>(ErpPresupPedidoClienteCollection coll)
		{
			List<ErpPresupPedidoCliente> list = new List<ErpPresupPedidoCliente>();

			foreach (ErpPresupPedidoCliente entity in coll)
				list.Add(entity);

			return list;
		}

		#endregion

		protected override IMetadata Meta
		{
			get { return ErpPresupPedidoClienteMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPresupPedidoClienteQuery();
				this.InitQuery(query);
			}
			return query;
		}

		#region IEnumerable<ErpPresupPedidoCliente> Members
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPresupPedidoCliente(row);
		}
	
		/// <summary>
		/// Adapts the non-generic enumerator; as turns any item that is not an
		/// ErpPresupPedidoCliente into null.
		/// </summary>
		IEnumerator<ErpPresupPedidoCliente> IEnumerable<ErpPresupPedidoCliente>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpPresupPedidoCliente;
		}
		#endregion
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpPresupPedidoCliente();
		}

		#region MyRegion
		[BrowsableAttribute(false)]
		public ErpPresupPedidoClienteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPresupPedidoClienteQuery();
					base.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// The passed query becomes current and is initialized, and this.Query.Load() then runs it.
		/// </summary>
		public bool Load(ErpPresupPedidoClienteQuery query)
		{
			this.query = query;
			base.InitQuery(query);
			return this.Query.Load();
		}
		#endregion
				
		/// <summary>
		/// Null if the entity returned by AddNewEntity is not an ErpPresupPedidoCliente.
		/// </summary>
		public ErpPresupPedidoCliente AddNew()
		{
			ErpPresupPedidoCliente entity = base.AddNewEntity() as ErpPresupPedidoCliente;
			
			return entity;
		}

		/// <summary>
		/// Passes presupuestoFk, then pedidoFk, to the base lookup in that order; swapping the
		/// arguments changes which row is matched, and a result of another type gives null.
		/// </summary>
		public ErpPresupPedidoCliente FindByPrimaryKey(int presupuestoFk, int pedidoFk)
		{
			return base.FindByPrimaryKey(presupuestoFk, pedidoFk) as ErpPresupPedidoCliente;
		}
	}
}
