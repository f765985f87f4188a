/*
 * Typed collection of the departmental economic-data entities. It wraps each loaded DataRow in a
 * concrete entity and keeps one lazily built query wired to itself. It also exposes typed
 * creation, lookup and enumeration over the base collection. Loading flows from Query or
 * Load(query) into the load callback set by the base InitQuery, and from there into
 * PopulateCollection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	#pragma warning disable 1591    
	
	[Serializable]
	[XmlType("ErpDatosEconomicosDepartamentalesCollection")]
	public class ErpDatosEconomicosDepartamentalesCollection : esErpDatosEconomicosDepartamentalesCollection, IEnumerable<ErpDatosEconomicosDepartamentales>
	{
		/// <summary>
		/// Cached query shared by GetDynamicQuery, Query and Load; null until first use or after
		/// QueryReset.
		/// </summary>
		private ErpDatosEconomicosDepartamentalesQuery query;

		public ErpDatosEconomicosDepartamentalesCollection()
		{
		}

		/// <summary>
		/// Copies the entities into a new List in enumeration order. Adding to or removing from the
		/// list afterwards does not change the collection's membership.
		/// </summary>
		public static implicit operator List<ErpDatosEconomicosDepartamentales>(ErpDatosEconomicosDepartamentalesCollection coll)
		{
			List<ErpDatosEconomicosDepartamentales> list = new List<ErpDatosEconomicosDepartamentales>();

			foreach (ErpDatosEconomicosDepartamentales entity in (IEnumerable<ErpDatosEconomicosDepartamentales>)coll)
			{
				list.Add(entity);
			}

			return list;
		}

		#region Data Properties
		protected override IMetadata Meta
		{
			get { return ErpDatosEconomicosDepartamentalesMetadata.Meta(); }
		}
		#endregion

		#region Query Logic
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDatosEconomicosDepartamentalesQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		/// <summary>
		/// Wraps one loaded row in the concrete entity type, so indexing and enumeration can cast
		/// items back to it.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDatosEconomicosDepartamentales(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpDatosEconomicosDepartamentales();
		}

		[BrowsableAttribute(false)]
		public ErpDatosEconomicosDepartamentalesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDatosEconomicosDepartamentalesQuery();
					base.InitQuery(this.query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// Drops the cached query so the next access to Query builds a fresh, unfiltered one wired
		/// to this collection.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpDatosEconomicosDepartamentalesQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		public ErpDatosEconomicosDepartamentales AddNew()
		{
			// The as cast yields null if the base returns anything other than this entity type.
			ErpDatosEconomicosDepartamentales entity = base.AddNewEntity() as ErpDatosEconomicosDepartamentales;
			return entity;
		}

		/// <summary>
		/// The as cast returns null whenever the base result is not this entity type, including
		/// when the base returns null.
		/// </summary>
		public ErpDatosEconomicosDepartamentales FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpDatosEconomicosDepartamentales;
		}

		#region IEnumerable<ErpDatosEconomicosDepartamentales> Members
		/// <summary>
		/// Adapts the non-generic enumerator. Each item is cast with as, so an item of another type
		/// comes through as null instead of throwing.
		/// </summary>
		IEnumerator<ErpDatosEconomicosDepartamentales> IEnumerable<ErpDatosEconomicosDepartamentales>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpDatosEconomicosDepartamentales;
			}
		}
		#endregion
	}
	#pragma warning restore 1591
}
