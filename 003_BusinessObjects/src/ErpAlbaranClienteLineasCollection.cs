/*
 * Generated collection side of the delivery-note line entity. It supplies metadata, creates typed
 * entities from data rows and owns one lazily built query object that Query, GetDynamicQuery and
 * Load share. Load(query) swaps in a caller's query, and QueryReset drops it so the next access
 * builds a fresh one. Typed enumeration and the List conversion both wrap the framework's untyped
 * enumerator.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpAlbaranClienteLineasCollection")]
	public partial class ErpAlbaranClienteLineasCollection : esErpAlbaranClienteLineasCollection
	{
		private ErpAlbaranClienteLineasQuery query;

		public ErpAlbaranClienteLineasCollection()
		{

		}

		/// <summary>
		/// Copies the entity references into a new list in enumeration order; an empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<ErpAlbaranClienteLineas>(ErpAlbaranClienteLineasCollection coll)
		{
			List<ErpAlbaranClienteLineas> list = new List<ErpAlbaranClienteLineas>();

			foreach (ErpAlbaranClienteLineas entity in (IEnumerable<ErpAlbaranClienteLineas>)coll)
			{
				list.Add(entity);
			}

			return list;
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpAlbaranClienteLineasMetadata.Meta();
			}
		}

		/// <summary>
		/// This method and Query create and initialise the query once and then reuse it, so
		/// conditions added earlier remain until QueryReset.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAlbaranClienteLineasQuery();
				InitQuery(this.query);
			}

			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpAlbaranClienteLineas(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpAlbaranClienteLineas();
		}

		[Browsable(false)]
		public ErpAlbaranClienteLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAlbaranClienteLineasQuery();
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
		/// InitQuery runs before the load so the caller-built query is tied to this collection
		/// first.
		/// </summary>
		public Boolean Load(ErpAlbaranClienteLineasQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}

		public ErpAlbaranClienteLineas AddNew()
		{
			ErpAlbaranClienteLineas entity = base.AddNewEntity() as ErpAlbaranClienteLineas;

			return entity;
		}

		/// <summary>
		/// The as cast turns any result that is not a line entity into null.
		/// </summary>
		public ErpAlbaranClienteLineas FindByPrimaryKey(int albCliLineaId)
		{
			return base.FindByPrimaryKey(albCliLineaId) as ErpAlbaranClienteLineas;
		}

		/// <summary>
		/// Items that are not ErpAlbaranClienteLineas are yielded as null rather than skipped.
		/// </summary>
		IEnumerator<ErpAlbaranClienteLineas> IEnumerable<ErpAlbaranClienteLineas>.GetEnumerator()
		{
			IEnumerable enumer = this;
			IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpAlbaranClienteLineas;
			}
		}
	}



	[Serializable]
	public class ErpAlbaranClienteLineasQuery : esErpAlbaranClienteLineasQuery
	{

		public ErpAlbaranClienteLineasQuery()
		{

		}		
		
		/// <summary>
		/// The alias names this query's table when it is joined with other queries.
		/// </summary>
		public ErpAlbaranClienteLineasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
