/*
 * Typed collection of ErpVistaPresupuestoDesglose entities. Loaded rows pass through
 * CreateEntityForCollection, and CreateEntity supplies entities for AddNew. A query built on
 * demand, and hooked by InitQuery, fills the collection when it loads. The explicit generic
 * enumerator wraps the base enumerator to yield typed items for foreach.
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
	[XmlType("ErpVistaPresupuestoDesgloseCollection")]
	public class ErpVistaPresupuestoDesgloseCollection : esErpVistaPresupuestoDesgloseCollection, IEnumerable<ErpVistaPresupuestoDesglose>
	{
		/// <summary>
		/// Holds the query between calls; Query and GetDynamicQuery create it when it is null.
		/// </summary>
		ErpVistaPresupuestoDesgloseQuery query;

		public ErpVistaPresupuestoDesgloseCollection()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaPresupuestoDesgloseMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpVistaPresupuestoDesgloseQuery();
				InitQuery(query);
			}
			return query;
		}

		/// <summary>
		/// Called for each DataRow in a loaded result to produce a typed entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaPresupuestoDesglose(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpVistaPresupuestoDesglose();
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpVistaPresupuestoDesgloseQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpVistaPresupuestoDesgloseQuery();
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
		/// Replaces the cached query with the caller's, hooks it to this collection, and loads its
		/// rows here.
		/// </summary>
		public bool Load(ErpVistaPresupuestoDesgloseQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		#region Array Members
		/// <summary>
		/// The new entity comes from CreateEntity through AddNewEntity; the cast is null only for
		/// another type.
		/// </summary>
		public ErpVistaPresupuestoDesglose AddNew()
		{
			ErpVistaPresupuestoDesglose entity = base.AddNewEntity() as ErpVistaPresupuestoDesglose;
			return entity;
		}
		#endregion

		#region IEnumerable<ErpVistaPresupuestoDesglose> Members
		/// <summary>
		/// Walks the non-generic enumerator and casts each item, so an item of another type is
		/// yielded as null.
		/// </summary>
		IEnumerator<ErpVistaPresupuestoDesglose> IEnumerable<ErpVistaPresupuestoDesglose>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaPresupuestoDesglose;
			}
		}
		#endregion
	}
}
