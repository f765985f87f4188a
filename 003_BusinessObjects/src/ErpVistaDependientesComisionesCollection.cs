/*
 * Typed collection of ErpVistaDependientesComisiones entities. When results are loaded the
 * framework calls CreateEntityForCollection for each row, and it calls CreateEntity when a new
 * entity is added. The query is built on first use and hooked with InitQuery so its results fill
 * this collection. The generic enumerator wraps the non-generic one so that foreach yields typed
 * entities.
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
	[XmlType("ErpVistaDependientesComisionesCollection")]
	public class ErpVistaDependientesComisionesCollection : esErpVistaDependientesComisionesCollection, IEnumerable<ErpVistaDependientesComisiones>
	{
		/// <summary>
		/// Cached query shared by GetDynamicQuery, Query and Load; it is null until first use or
		/// after QueryReset.
		/// </summary>
		ErpVistaDependientesComisionesQuery query;

		public ErpVistaDependientesComisionesCollection()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaDependientesComisionesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpVistaDependientesComisionesQuery();
				InitQuery(query);
			}
			return query;
		}

		/// <summary>
		/// Wraps one loaded DataRow in a typed entity as the collection is populated.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaDependientesComisiones(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpVistaDependientesComisiones();
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpVistaDependientesComisionesQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpVistaDependientesComisionesQuery();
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
		/// Stores the caller's query, hooks it to this collection, and runs it, so the rows it
		/// returns become the collection's contents.
		/// </summary>
		public bool Load(ErpVistaDependientesComisionesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		#region Array Members
		/// <summary>
		/// AddNewEntity obtains the entity through CreateEntity; the as cast returns null only if
		/// another type comes back.
		/// </summary>
		public ErpVistaDependientesComisiones AddNew()
		{
			ErpVistaDependientesComisiones entity = base.AddNewEntity() as ErpVistaDependientesComisiones;
			return entity;
		}
		#endregion

		#region IEnumerable<ErpVistaDependientesComisiones> Members
		/// <summary>
		/// Casts to the non-generic IEnumerable to use the base enumerator; any item of another
		/// type is yielded as null.
		/// </summary>
		IEnumerator<ErpVistaDependientesComisiones> IEnumerable<ErpVistaDependientesComisiones>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaDependientesComisiones;
			}
		}
		#endregion
	}
}
