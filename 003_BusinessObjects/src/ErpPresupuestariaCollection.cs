/*
 * Holds a set of ErpPresupuestaria entities. It builds and caches an ErpPresupuestariaQuery, hooks
 * it so loaded rows become ErpPresupuestaria objects through CreateEntityForCollection, and offers
 * typed access through AddNew, FindByPrimaryKey, typed enumeration and an implicit conversion to
 * List.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPresupuestariaCollection")]
	public class ErpPresupuestariaCollection : esErpPresupuestariaCollection, IEnumerable< ErpPresupuestaria>
	{
		private ErpPresupuestariaQuery query;

		/// <summary>
		/// Copies the entity references into a new list through the typed enumerator, so later adds
		/// or removes in the collection do not show in the list.
		/// </summary>
		public static implicit operator List<ErpPresupuestaria>(ErpPresupuestariaCollection coll)
		{
			List<ErpPresupuestaria> list = new List<ErpPresupuestaria>();

			foreach (ErpPresupuestaria entity in (IEnumerable<ErpPresupuestaria>)coll)
			{
				list.Add(entity);
			}

			return list;
		}

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ErpPresupuestariaMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpPresupuestariaQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}

		/// <summary>
		/// Turns one loaded DataRow into an entity of this collection's type.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPresupuestaria(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpPresupuestaria();
		}

		[System.ComponentModel.Browsable(false)]
		public ErpPresupuestariaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpPresupuestariaQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query, hooks it to this collection, and loads; a later Query read
		/// returns this same query.
		/// </summary>
		public bool Load(ErpPresupuestariaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		public ErpPresupuestaria AddNew()
		{
			ErpPresupuestaria entity = base.AddNewEntity() as ErpPresupuestaria;
			return entity;
		}

		public ErpPresupuestaria FindByPrimaryKey(int idPresupuestaria)
		{
			// The key is the auto-increment id_presupuestaria. The as cast gives null when the
			// base lookup yields no ErpPresupuestaria.
			return base.FindByPrimaryKey(idPresupuestaria) as ErpPresupuestaria;
		}

		#endregion

		#region IEnumerable< ErpPresupuestaria> Members

		IEnumerator< ErpPresupuestaria> IEnumerable< ErpPresupuestaria>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as  ErpPresupuestaria;
			}
		}

		#endregion
	}
}
