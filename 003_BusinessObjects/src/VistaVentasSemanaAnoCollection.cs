/*
 * Typed collection for VistaVentasSemanaAno rows. GetDynamicQuery and the Query property return
 * the same query, created on first access and passed through InitQuery. QueryReset drops it, so
 * the next access starts again. Load puts the caller's query in its place, wires it with InitQuery
 * and runs it. Entities come from a DataRow or are created empty; AddNew and enumeration narrow
 * the base's items to VistaVentasSemanaAno.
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
	[XmlType("VistaVentasSemanaAnoCollection")]
	public class VistaVentasSemanaAnoCollection : esVistaVentasSemanaAnoCollection, IEnumerable<VistaVentasSemanaAno>
	{
		/// <summary>
		/// Null until first use or after QueryReset; Load replaces it with the caller's query.
		/// </summary>
		VistaVentasSemanaAnoQuery query;

		public VistaVentasSemanaAnoCollection()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return VistaVentasSemanaAnoMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new VistaVentasSemanaAnoQuery();
				InitQuery(query);
			}
			return query;
		}

		/// <summary>
		/// Wraps a given DataRow; CreateEntity makes an entity with no row.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new VistaVentasSemanaAno(row);
		}

		protected override esEntity CreateEntity()
		{
			return new VistaVentasSemanaAno();
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public VistaVentasSemanaAnoQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new VistaVentasSemanaAnoQuery();
					InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		public bool Load(VistaVentasSemanaAnoQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		#region Array Members
		/// <summary>
		/// Narrows the base's new entity with as, returning null if it is of another type.
		/// </summary>
		public VistaVentasSemanaAno AddNew()
		{
			VistaVentasSemanaAno entity = base.AddNewEntity() as VistaVentasSemanaAno;
			return entity;
		}
		#endregion

		#region IEnumerable<VistaVentasSemanaAno> Members
		/// <summary>
		/// Walks the non-generic enumerator and casts with as, so an item of another type comes out
		/// as null.
		/// </summary>
		IEnumerator<VistaVentasSemanaAno> IEnumerable<VistaVentasSemanaAno>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as VistaVentasSemanaAno;
			}
		}
		#endregion
	}
}
