/*
 * Holds a loadable set of production-order phases. It follows the same pattern as the order
 * collection: a lazily created, resettable query shared by the framework hook and the public Query
 * property; factory overrides that turn rows into ErpOrdenProduccionFase objects; and typed
 * wrappers for adding, finding and enumerating.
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
	[XmlType("ErpOrdenProduccionFaseCollection")]
	public class ErpOrdenProduccionFaseCollection : esErpOrdenProduccionFaseCollection, IEnumerable<ErpOrdenProduccionFase>
	{
		/// <summary>
		/// Null until first requested or after QueryReset; any later access creates and initializes
		/// a new query.
		/// </summary>
		private ErpOrdenProduccionFaseQuery query;

		public ErpOrdenProduccionFaseCollection()
		{
		}

		/// <summary>
		/// Produces a new list holding the same phase references in enumeration order; a null
		/// collection makes the foreach throw.
		/// </summary>
		public static implicit operator List<ErpOrdenProduccionFase>(ErpOrdenProduccionFaseCollection coll)
		{
			List<ErpOrdenProduccionFase> list = new List<ErpOrdenProduccionFase>();
			
			foreach (ErpOrdenProduccionFase emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}
		protected override IMetadata Meta {
			get { return ErpOrdenProduccionFaseMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpOrdenProduccionFaseQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpOrdenProduccionFase(row);
		}
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpOrdenProduccionFase();
		}

		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpOrdenProduccionFaseQuery Query {
			get	{
				if(this.query == null)
				{
					this.query = new ErpOrdenProduccionFaseQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()	{
			this.query = null;
		}

		/// <summary>
		/// Swaps in the caller's query and initializes it; the load then goes through Query, which
		/// returns that query because the field is set.
		/// </summary>
		public bool Load(ErpOrdenProduccionFaseQuery query)	{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
			
		/// <summary>
		/// Returns null if the base call produces something other than a phase.
		/// </summary>
		public ErpOrdenProduccionFase AddNew()
		{
			ErpOrdenProduccionFase entity = base.AddNewEntity() as ErpOrdenProduccionFase;
			
			return entity;
		}

		/// <summary>
		/// Null results from the base lookup, or objects of another type, come back as null.
		/// </summary>
		public ErpOrdenProduccionFase FindByPrimaryKey(int ordenfaseId)
		{
			return base.FindByPrimaryKey(ordenfaseId) as ErpOrdenProduccionFase;
		}

		#region IEnumerable<ErpOrdenProduccionFase> Members

		/// <summary>
		/// Items of any other type are yielded as null rather than causing a cast exception.
		/// </summary>
		IEnumerator<ErpOrdenProduccionFase> IEnumerable<ErpOrdenProduccionFase>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpOrdenProduccionFase;
			}
		}

		#endregion
	}
}
