/*
 * Typed collection of ErpPreguntasFrecuentes entities over the inherited collection base. The base
 * calls CreateEntityForCollection for each loaded DataRow and CreateEntity for new items, so the
 * members it builds are this entity type. GetDynamicQuery and Query share one lazily created query
 * until QueryReset or Load replaces it; AddNew, FindByPrimaryKey and the enumerator cast base
 * results to the entity type.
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
	[XmlType("ErpPreguntasFrecuentesCollection")]
	public class ErpPreguntasFrecuentesCollection : esErpPreguntasFrecuentesCollection, IEnumerable<ErpPreguntasFrecuentes>
	{
		ErpPreguntasFrecuentesQuery query;

		public ErpPreguntasFrecuentesCollection()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpPreguntasFrecuentesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpPreguntasFrecuentesQuery();
				InitQuery(query);
			}
			return query;
		}

		/// <summary>
		/// Called by the base for each row it loads; the row goes to the entity constructor.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPreguntasFrecuentes(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpPreguntasFrecuentes();
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpPreguntasFrecuentesQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpPreguntasFrecuentesQuery();
					InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		public bool Load(ErpPreguntasFrecuentesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		#region Array Members
		/// <summary>
		/// The as cast yields null for any other type; CreateEntity here makes this type, so a new
		/// entity comes back.
		/// </summary>
		public ErpPreguntasFrecuentes AddNew()
		{
			ErpPreguntasFrecuentes entity = base.AddNewEntity() as ErpPreguntasFrecuentes;
			return entity;
		}

		/// <summary>
		/// Looks up by the int id key; a null or foreign result from the base becomes null.
		/// </summary>
		public ErpPreguntasFrecuentes FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpPreguntasFrecuentes;
		}
		#endregion

		#region IEnumerable<ErpPreguntasFrecuentes> Members
		/// <summary>
		/// Lazily wraps the non-generic enumerator, casting each item as iteration proceeds; an
		/// item of another type is yielded as null.
		/// </summary>
		IEnumerator<ErpPreguntasFrecuentes> IEnumerable<ErpPreguntasFrecuentes>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpPreguntasFrecuentes;
			}
		}
		#endregion
	}
}
