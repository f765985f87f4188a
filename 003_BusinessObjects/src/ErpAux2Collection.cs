/*
 * Typed collection of ErpAux2 entities. The base collection builds each entity from a DataRow
 * through CreateEntityForCollection, or empty through CreateEntity. GetDynamicQuery and Query
 * share one query built on first use. Load swaps in a caller's query, and AddNew, FindByPrimaryKey
 * and the enumerator turn base results into ErpAux2 with as casts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpAux2Collection")]
	public class ErpAux2Collection : esErpAux2Collection, IEnumerable<ErpAux2>
	{
		ErpAux2Query query;

		public ErpAux2Collection()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpAux2Metadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpAux2Query();
				InitQuery(query);
			}
			return query;
		}

		/// <summary>
		/// Called for each loaded DataRow, so every row in the collection is an ErpAux2.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpAux2(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpAux2();
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpAux2Query Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpAux2Query();
					InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		/// <summary>
		/// The caller's query stays as the collection's query after loading, and the result is that
		/// query's Load outcome.
		/// </summary>
		public bool Load(ErpAux2Query query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		#region Array Members
		public ErpAux2 AddNew()
		{
			ErpAux2 entity = base.AddNewEntity() as ErpAux2;
			return entity;
		}

		/// <summary>
		/// Gives null when the base lookup finds nothing or returns another type, since as does not
		/// throw.
		/// </summary>
		public ErpAux2 FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpAux2;
		}
		#endregion

		#region IEnumerable<ErpAux2> Members
		/// <summary>
		/// Lazily re-yields the non-generic enumeration of this collection, casting each element.
		/// Elements of another type come out as null.
		/// </summary>
		IEnumerator<ErpAux2> IEnumerable<ErpAux2>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpAux2;
			}
		}
		#endregion
	}
}
