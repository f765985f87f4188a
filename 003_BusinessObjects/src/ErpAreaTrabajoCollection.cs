/*
 * Typed collection of ErpAreaTrabajo entities. The base collection calls CreateEntityForCollection
 * for each loaded DataRow and CreateEntity for new items. GetDynamicQuery and Query share one
 * query field, which is built and run through InitQuery on first use. Load installs a caller's
 * query, and the typed members wrap the base results with as casts.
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
	[XmlType("ErpAreaTrabajoCollection")]
	public class ErpAreaTrabajoCollection : esErpAreaTrabajoCollection, IEnumerable<ErpAreaTrabajo>
	{
		ErpAreaTrabajoQuery query;

		public ErpAreaTrabajoCollection()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpAreaTrabajoMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpAreaTrabajoQuery();
				InitQuery(query);
			}
			return query;
		}

		/// <summary>
		/// Wraps one loaded DataRow in a typed entity, so every row read into the collection comes
		/// out as ErpAreaTrabajo.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpAreaTrabajo(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpAreaTrabajo();
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpAreaTrabajoQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpAreaTrabajoQuery();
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
		/// Keeps the caller's query as the collection's query after loading, so a later Query read
		/// returns that same object.
		/// </summary>
		public bool Load(ErpAreaTrabajoQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		#region Array Members
		public ErpAreaTrabajo AddNew()
		{
			ErpAreaTrabajo entity = base.AddNewEntity() as ErpAreaTrabajo;
			return entity;
		}

		/// <summary>
		/// Returns null when the base lookup yields nothing or an object that is not an
		/// ErpAreaTrabajo, because the as cast does not throw.
		/// </summary>
		public ErpAreaTrabajo FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpAreaTrabajo;
		}
		#endregion

		#region IEnumerable<ErpAreaTrabajo> Members
		/// <summary>
		/// Explicit generic enumerator that walks this collection's non-generic enumerator lazily,
		/// one MoveNext for each yielded item. Any element that is not an ErpAreaTrabajo comes out
		/// as null.
		/// </summary>
		IEnumerator<ErpAreaTrabajo> IEnumerable<ErpAreaTrabajo>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpAreaTrabajo;
			}
		}
		#endregion
	}
}
