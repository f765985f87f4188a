/*
 * Gives the EntitySpaces base collection a typed face for PRAGeneraPedidos: typed entities, a
 * typed query, and typed enumeration. GetDynamicQuery and the Query property hand out one shared
 * query object, created on first access and passed through InitQuery then. QueryReset drops it, so
 * the next access starts a fresh query. Load adopts the caller's query in its place, runs
 * InitQuery on it and executes it.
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
	[XmlType("PRAGeneraPedidosCollection")]
	public class PRAGeneraPedidosCollection : esPRAGeneraPedidosCollection, IEnumerable<PRAGeneraPedidos>
	{
		/// <summary>
		/// Null until first use or after QueryReset, so conditions added through Query sit on the
		/// same object GetDynamicQuery returns.
		/// </summary>
		PRAGeneraPedidosQuery query;

		public PRAGeneraPedidosCollection()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return PRAGeneraPedidosMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new PRAGeneraPedidosQuery();
				InitQuery(query);
			}
			return query;
		}

		/// <summary>
		/// Wraps an existing DataRow; CreateEntity below makes an entity with no row yet.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new PRAGeneraPedidos(row);
		}

		protected override esEntity CreateEntity()
		{
			return new PRAGeneraPedidos();
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public PRAGeneraPedidosQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new PRAGeneraPedidosQuery();
					InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		public bool Load(PRAGeneraPedidosQuery query)
		{
			// Replaces the held query, so later reads of Query return the caller's object with its
			// conditions.
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		#region Array Members
		public PRAGeneraPedidos AddNew()
		{
			PRAGeneraPedidos entity = base.AddNewEntity() as PRAGeneraPedidos;
			return entity;
		}
		#endregion

		#region IEnumerable<PRAGeneraPedidos> Members
		/// <summary>
		/// Walks the non-generic enumerator and casts with as, so any item that is not a
		/// PRAGeneraPedidos is yielded as null instead of throwing.
		/// </summary>
		IEnumerator<PRAGeneraPedidos> IEnumerable<PRAGeneraPedidos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as PRAGeneraPedidos;
			}
		}
		#endregion
	}
}
