/*
 * Typed collection of MovimientosFecha entities. Loaded rows become entities through
 * CreateEntityForCollection, and new ones come from CreateEntity. The query is built when first
 * needed and hooked by InitQuery so its results fill this collection. Typed enumeration wraps the
 * base enumerator.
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
	[XmlType("MovimientosFechaCollection")]
	public class MovimientosFechaCollection : esMovimientosFechaCollection, IEnumerable<MovimientosFecha>
	{
		/// <summary>
		/// Cached query; Query and GetDynamicQuery create it when null.
		/// </summary>
		MovimientosFechaQuery query;

		public MovimientosFechaCollection()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return MovimientosFechaMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new MovimientosFechaQuery();
				InitQuery(query);
			}
			return query;
		}

		/// <summary>
		/// Wraps each DataRow of a loaded result in a typed entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new MovimientosFecha(row);
		}

		protected override esEntity CreateEntity()
		{
			return new MovimientosFecha();
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public MovimientosFechaQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new MovimientosFechaQuery();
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
		/// Installs the caller's query as the cached one and loads its rows into this collection.
		/// </summary>
		public bool Load(MovimientosFechaQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		#region Array Members
		public MovimientosFecha AddNew()
		{
			MovimientosFecha entity = base.AddNewEntity() as MovimientosFecha;
			return entity;
		}
		#endregion

		#region IEnumerable<MovimientosFecha> Members
		/// <summary>
		/// Casts each item of the base enumerator; an item of another type is yielded as null.
		/// </summary>
		IEnumerator<MovimientosFecha> IEnumerable<MovimientosFecha>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as MovimientosFecha;
			}
		}
		#endregion
	}
}
