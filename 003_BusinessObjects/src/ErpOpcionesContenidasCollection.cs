/*
 * Typed collection of ErpOpcionesContenidas entities on top of the inherited collection base. The
 * base calls CreateEntityForCollection for each loaded DataRow and CreateEntity for new items, so
 * every member it builds is an ErpOpcionesContenidas. As in the entity class, GetDynamicQuery and
 * Query share one lazily created query until QueryReset or Load replaces it. The typed AddNew,
 * FindByPrimaryKey and enumerator cast the base results to the entity type.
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
	[XmlType("ErpOpcionesContenidasCollection")]
	public class ErpOpcionesContenidasCollection : esErpOpcionesContenidasCollection, IEnumerable<ErpOpcionesContenidas>
	{
		ErpOpcionesContenidasQuery query;

		public ErpOpcionesContenidasCollection()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpOpcionesContenidasMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpOpcionesContenidasQuery();
				InitQuery(query);
			}
			return query;
		}

		/// <summary>
		/// Called by the base for each row it loads; the row is handed to the entity constructor.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpOpcionesContenidas(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpOpcionesContenidas();
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpOpcionesContenidasQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpOpcionesContenidasQuery();
					InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		public bool Load(ErpOpcionesContenidasQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		#region Array Members
		/// <summary>
		/// The as cast gives null if the base returns anything other than an ErpOpcionesContenidas;
		/// CreateEntity here makes that type, so a new entity is returned.
		/// </summary>
		public ErpOpcionesContenidas AddNew()
		{
			ErpOpcionesContenidas entity = base.AddNewEntity() as ErpOpcionesContenidas;
			return entity;
		}

		/// <summary>
		/// The key is the int id column; the as cast turns a null or foreign result from the base
		/// into null.
		/// </summary>
		public ErpOpcionesContenidas FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpOpcionesContenidas;
		}
		#endregion

		#region IEnumerable<ErpOpcionesContenidas> Members
		/// <summary>
		/// Wraps the non-generic enumerator lazily, so items are cast one at a time as the caller
		/// iterates; an item of another type comes out as null.
		/// </summary>
		IEnumerator<ErpOpcionesContenidas> IEnumerable<ErpOpcionesContenidas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpOpcionesContenidas;
			}
		}
		#endregion
	}
}
