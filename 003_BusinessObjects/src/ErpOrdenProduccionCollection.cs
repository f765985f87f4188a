/*
 * Wraps a loadable, enumerable set of production-order entities on top of the EntitySpaces base
 * collection. One lazily built query object is shared by the framework hook GetDynamicQuery, the
 * public Query property, QueryReset and Load. Load swaps in a caller's query before running it.
 * Rows coming back from the base class are turned into ErpOrdenProduccion objects through the two
 * factory overrides.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpOrdenProduccionCollection")]
	public class ErpOrdenProduccionCollection : esErpOrdenProduccionCollection, IEnumerable<ErpOrdenProduccion>
	{
		/// <summary>
		/// Single query instance for this collection; stays null until first requested and returns
		/// to null after QueryReset, so the next access builds and initializes a fresh one.
		/// </summary>
		private ErpOrdenProduccionQuery query;

		public ErpOrdenProduccionCollection()
		{
		}

		/// <summary>
		/// Copies the entity references into a new list in enumeration order; the entities
		/// themselves are shared, not cloned, and a null collection makes the foreach throw
		/// NullReferenceException.
		/// </summary>
		public static implicit operator List<ErpOrdenProduccion>(ErpOrdenProduccionCollection coll)
		{
			List<ErpOrdenProduccion> list = new List<ErpOrdenProduccion>();
			
			foreach (ErpOrdenProduccion emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}
		protected override IMetadata Meta {
			get { return ErpOrdenProduccionMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpOrdenProduccionQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpOrdenProduccion(row);
		}
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpOrdenProduccion();
		}

		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpOrdenProduccionQuery Query {
			get	{
				if(this.query == null)
				{
					this.query = new ErpOrdenProduccionQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()	{
			this.query = null;
		}

		/// <summary>
		/// Replaces any existing query, initializes it against this collection, then loads through
		/// Query, which now returns that same object because the field is no longer null.
		/// </summary>
		public bool Load(ErpOrdenProduccionQuery query)	{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
			
		public ErpOrdenProduccion AddNew()
		{
			ErpOrdenProduccion entity = base.AddNewEntity() as ErpOrdenProduccion;
			
			return entity;
		}

		/// <summary>
		/// The as cast yields null when the base lookup returns null or an object of another type.
		/// </summary>
		public ErpOrdenProduccion FindByPrimaryKey(int ordenId)
		{
			return base.FindByPrimaryKey(ordenId) as ErpOrdenProduccion;
		}

		#region IEnumerable<ErpOrdenProduccion> Members

		/// <summary>
		/// Walks the base non-generic enumerator; items that are not ErpOrdenProduccion come out as
		/// null instead of throwing.
		/// </summary>
		IEnumerator<ErpOrdenProduccion> IEnumerable<ErpOrdenProduccion>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpOrdenProduccion;
			}
		}

		#endregion
	}
}
