/*
 * Typed collection of ErpUnidadMedida entities over the inherited collection base. The base calls
 * CreateEntityForCollection for each loaded DataRow and CreateEntity for new items, so the members
 * it builds are this type. GetDynamicQuery and Query share one lazily created query until
 * QueryReset or Load replaces it, and AddNew, FindByPrimaryKey and the enumerator cast base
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
	[XmlType("ErpUnidadMedidaCollection")]
	public class ErpUnidadMedidaCollection : esErpUnidadMedidaCollection, IEnumerable<ErpUnidadMedida>
	{
		ErpUnidadMedidaQuery query;

		public ErpUnidadMedidaCollection()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpUnidadMedidaMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpUnidadMedidaQuery();
				InitQuery(query);
			}
			return query;
		}

		/// <summary>
		/// Called by the base for each row it loads; the row goes to the entity constructor.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpUnidadMedida(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpUnidadMedida();
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpUnidadMedidaQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpUnidadMedidaQuery();
					InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		public bool Load(ErpUnidadMedidaQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		#region Array Members
		/// <summary>
		/// The as cast yields null for any other type; CreateEntity here makes this type.
		/// </summary>
		public ErpUnidadMedida AddNew()
		{
			ErpUnidadMedida entity = base.AddNewEntity() as ErpUnidadMedida;
			return entity;
		}

		/// <summary>
		/// The key is the int medidaId; a null or foreign result from the base becomes null.
		/// </summary>
		public ErpUnidadMedida FindByPrimaryKey(System.Int32 medidaId)
		{
			return base.FindByPrimaryKey(medidaId) as ErpUnidadMedida;
		}
		#endregion

		#region IEnumerable<ErpUnidadMedida> Members
		/// <summary>
		/// Lazily wraps the non-generic enumerator, casting each item during iteration; an item of
		/// another type is yielded as null.
		/// </summary>
		IEnumerator<ErpUnidadMedida> IEnumerable<ErpUnidadMedida>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpUnidadMedida;
			}
		}
		#endregion
	}
}
