/*
 * Typed collection of EstadisticasVentasSemana entities. During a load each row goes through
 * CreateEntityForCollection, and AddNew gets its entities from CreateEntity. The query is created
 * on first use and hooked by InitQuery so that loading fills this collection. A generic enumerator
 * over the base enumerator gives typed iteration.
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
	[XmlType("EstadisticasVentasSemanaCollection")]
	public class EstadisticasVentasSemanaCollection : esEstadisticasVentasSemanaCollection, IEnumerable<EstadisticasVentasSemana>
	{
		/// <summary>
		/// Query shared by GetDynamicQuery, Query and Load; QueryReset sets it back to null.
		/// </summary>
		EstadisticasVentasSemanaQuery query;

		public EstadisticasVentasSemanaCollection()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return EstadisticasVentasSemanaMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new EstadisticasVentasSemanaQuery();
				InitQuery(query);
			}
			return query;
		}

		/// <summary>
		/// Called for each row returned by a load to wrap it as a typed entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new EstadisticasVentasSemana(row);
		}

		protected override esEntity CreateEntity()
		{
			return new EstadisticasVentasSemana();
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public EstadisticasVentasSemanaQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new EstadisticasVentasSemanaQuery();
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
		/// Makes the given query the cached one, hooks it to this collection, and fills the
		/// collection from its results.
		/// </summary>
		public bool Load(EstadisticasVentasSemanaQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		#region Array Members
		/// <summary>
		/// The entity is created via CreateEntity inside AddNewEntity and cast to the typed class.
		/// </summary>
		public EstadisticasVentasSemana AddNew()
		{
			EstadisticasVentasSemana entity = base.AddNewEntity() as EstadisticasVentasSemana;
			return entity;
		}

		/// <summary>
		/// Entities of this type are keyed by a Guid; the result is null when no entity has that
		/// key.
		/// </summary>
		public EstadisticasVentasSemana FindByPrimaryKey(System.Guid id)
		{
			return base.FindByPrimaryKey(id) as EstadisticasVentasSemana;
		}
		#endregion

		#region IEnumerable<EstadisticasVentasSemana> Members
		/// <summary>
		/// Adapts the non-generic enumerator, casting each item; an item of another type comes out
		/// as null.
		/// </summary>
		IEnumerator<EstadisticasVentasSemana> IEnumerable<EstadisticasVentasSemana>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as EstadisticasVentasSemana;
			}
		}
		#endregion
	}
}
