/*
 * Typed collection of ErpAux3 entities. The base collection creates each entity from a DataRow
 * through CreateEntityForCollection, or empty through CreateEntity. One query, built lazily, is
 * shared by GetDynamicQuery and Query. Load installs a caller's query, and the typed members cast
 * base results to ErpAux3 with as.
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
	[XmlType("ErpAux3Collection")]
	public class ErpAux3Collection : esErpAux3Collection, IEnumerable<ErpAux3>
	{
		ErpAux3Query query;

		public ErpAux3Collection()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpAux3Metadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpAux3Query();
				InitQuery(query);
			}
			return query;
		}

		/// <summary>
		/// Used for each loaded DataRow, so every element of the collection is an ErpAux3.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpAux3(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpAux3();
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpAux3Query Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpAux3Query();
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
		/// After loading, the caller's query remains the collection's query. The result is the
		/// query's Load outcome.
		/// </summary>
		public bool Load(ErpAux3Query query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		#region Array Members
		public ErpAux3 AddNew()
		{
			ErpAux3 entity = base.AddNewEntity() as ErpAux3;
			return entity;
		}

		/// <summary>
		/// Returns null when nothing is found or the base returns another type, because the as cast
		/// never throws.
		/// </summary>
		public ErpAux3 FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpAux3;
		}
		#endregion

		#region IEnumerable<ErpAux3> Members
		/// <summary>
		/// Lazily wraps this collection's non-generic enumerator, yielding each element cast to
		/// ErpAux3. Elements of another type become null.
		/// </summary>
		IEnumerator<ErpAux3> IEnumerable<ErpAux3>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpAux3;
			}
		}
		#endregion
	}
}
