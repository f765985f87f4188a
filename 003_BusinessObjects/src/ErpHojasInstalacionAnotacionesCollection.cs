/*
 * Typed collection of ErpHojasInstalacionAnotaciones entities. The base collection creates
 * entities through CreateEntityForCollection for each loaded DataRow and through CreateEntity for
 * new items. A single query, built on first access, is shared by GetDynamicQuery and Query, and
 * QueryReset clears it. Load swaps in a caller's query. AddNew, FindByPrimaryKey and the generic
 * enumerator convert base results with as casts, so mismatched objects surface as null rather than
 * exceptions.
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
	[XmlType("ErpHojasInstalacionAnotacionesCollection")]
	public class ErpHojasInstalacionAnotacionesCollection : esErpHojasInstalacionAnotacionesCollection, IEnumerable<ErpHojasInstalacionAnotaciones>
	{
		ErpHojasInstalacionAnotacionesQuery query;

		public ErpHojasInstalacionAnotacionesCollection()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpHojasInstalacionAnotacionesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpHojasInstalacionAnotacionesQuery();
				InitQuery(query);
			}
			return query;
		}

		/// <summary>
		/// Each loaded DataRow becomes one typed entity here, so the collection's contents share
		/// one type.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpHojasInstalacionAnotaciones(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpHojasInstalacionAnotaciones();
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpHojasInstalacionAnotacionesQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpHojasInstalacionAnotacionesQuery();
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
		/// Keeps the caller's query as the collection's query after loading, so later Query reads
		/// return it. The result is that query's Load outcome.
		/// </summary>
		public bool Load(ErpHojasInstalacionAnotacionesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		#region Array Members
		/// <summary>
		/// Null only if the base creates something that is not this entity type. Otherwise the new
		/// item is already part of the collection the base manages.
		/// </summary>
		public ErpHojasInstalacionAnotaciones AddNew()
		{
			ErpHojasInstalacionAnotaciones entity = base.AddNewEntity() as ErpHojasInstalacionAnotaciones;
			return entity;
		}

		/// <summary>
		/// Key lookup by the Int32 id. Returns null when the base finds nothing or returns another
		/// type.
		/// </summary>
		public ErpHojasInstalacionAnotaciones FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpHojasInstalacionAnotaciones;
		}
		#endregion

		#region IEnumerable<ErpHojasInstalacionAnotaciones> Members
		/// <summary>
		/// Explicit generic enumerator that lazily walks the non-generic enumerator of this
		/// collection, one MoveNext per yielded item. Each element is cast with as, so foreign
		/// types come out as null.
		/// </summary>
		IEnumerator<ErpHojasInstalacionAnotaciones> IEnumerable<ErpHojasInstalacionAnotaciones>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpHojasInstalacionAnotaciones;
			}
		}
		#endregion
	}
}
