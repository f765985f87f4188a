/*
 * Collection of ErpAgenda entities. CreateEntityForCollection builds one from a DataRow,
 * CreateEntity backs AddNew, and the typed enumerator casts each base item to ErpAgenda. The query
 * handling matches the entity's lazily created, resettable field.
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
	[XmlType("ErpAgendaCollection")]
	public class ErpAgendaCollection : esErpAgendaCollection, IEnumerable<ErpAgenda>
	{
		ErpAgendaQuery query;

		public ErpAgendaCollection()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpAgendaMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpAgendaQuery();
				InitQuery(query);
			}
			return query;
		}

		/// <summary>
		/// Builds the entity for a given DataRow through the ErpAgenda row constructor.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpAgenda(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpAgenda();
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpAgendaQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpAgendaQuery();
					InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		public bool Load(ErpAgendaQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		#region Array Members
		/// <summary>
		/// The as-cast returns null instead of throwing if the base hands back a different entity
		/// type.
		/// </summary>
		public ErpAgenda AddNew()
		{
			ErpAgenda entity = base.AddNewEntity() as ErpAgenda;
			return entity;
		}

		public ErpAgenda FindByPrimaryKey(System.Int32 agendaID)
		{
			return base.FindByPrimaryKey(agendaID) as ErpAgenda;
		}
		#endregion

		#region IEnumerable<ErpAgenda> Members
		/// <summary>
		/// Walks the non-generic enumerator lazily through yield. Any item that is not an ErpAgenda
		/// comes out as null instead of raising InvalidCastException.
		/// </summary>
		IEnumerator<ErpAgenda> IEnumerable<ErpAgenda>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpAgenda;
			}
		}
		#endregion
	}
}
