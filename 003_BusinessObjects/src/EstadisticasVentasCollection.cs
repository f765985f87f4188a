/*
 * Typed collection of EstadisticasVentas entities. The framework builds an entity per loaded row
 * through CreateEntityForCollection, and builds new ones through CreateEntity. Its query is
 * created lazily and hooked with InitQuery so loads fill this collection. The generic enumerator
 * adapts the base enumerator for typed foreach.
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
	[XmlType("EstadisticasVentasCollection")]
	public class EstadisticasVentasCollection : esEstadisticasVentasCollection, IEnumerable<EstadisticasVentas>
	{
		/// <summary>
		/// Cached query; null until Query or GetDynamicQuery creates it, or after QueryReset.
		/// </summary>
		EstadisticasVentasQuery query;

		public EstadisticasVentasCollection()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return EstadisticasVentasMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new EstadisticasVentasQuery();
				InitQuery(query);
			}
			return query;
		}

		/// <summary>
		/// Turns one DataRow of a loaded result into a typed entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new EstadisticasVentas(row);
		}

		protected override esEntity CreateEntity()
		{
			return new EstadisticasVentas();
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public EstadisticasVentasQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new EstadisticasVentasQuery();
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
		/// The caller's query replaces the cached one and its rows become the collection's
		/// contents.
		/// </summary>
		public bool Load(EstadisticasVentasQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		#region Array Members
		public EstadisticasVentas AddNew()
		{
			EstadisticasVentas entity = base.AddNewEntity() as EstadisticasVentas;
			return entity;
		}

		/// <summary>
		/// The key of this entity is a Guid; the base lookup result is cast, giving null when
		/// nothing matches.
		/// </summary>
		public EstadisticasVentas FindByPrimaryKey(System.Guid id)
		{
			return base.FindByPrimaryKey(id) as EstadisticasVentas;
		}
		#endregion

		#region IEnumerable<EstadisticasVentas> Members
		/// <summary>
		/// Casts this to the non-generic IEnumerable and casts each item on the way out.
		/// </summary>
		IEnumerator<EstadisticasVentas> IEnumerable<EstadisticasVentas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as EstadisticasVentas;
			}
		}
		#endregion
	}
}
