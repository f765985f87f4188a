/*
 * Typed EntitySpaces collection of ErpPlantillaCostoLineas rows. It gives the base collection its
 * metadata, a query object, and factories that build entities either empty or from a DataRow, and
 * it exposes the items as a typed sequence. The query is created lazily and kept in one field.
 * Query, GetDynamicQuery, QueryReset and Load all share that field, so a query passed to Load is
 * the one that later accesses see.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPlantillaCostoLineasCollection")]
	public class ErpPlantillaCostoLineasCollection : esErpPlantillaCostoLineasCollection, System.Collections.Generic.IEnumerable<ErpPlantillaCostoLineas>
	{
		/// <summary>
		/// Null means the next access to Query or GetDynamicQuery builds a new query and
		/// initializes it; QueryReset puts it back to null.
		/// </summary>
		private ErpPlantillaCostoLineasQuery query;

		#region Implicit Castings

		/// <summary>
		/// Copies each entity reference into a new List in enumeration order. The entities
		/// themselves stay shared with the collection, and an empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpPlantillaCostoLineas>(ErpPlantillaCostoLineasCollection coll)
		{
			List<ErpPlantillaCostoLineas> list = new List<ErpPlantillaCostoLineas>();

			foreach (ErpPlantillaCostoLineas entity in coll)
				list.Add(entity);

			return list;
		}

		#endregion

		protected override IMetadata Meta
		{
			get { return ErpPlantillaCostoLineasMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPlantillaCostoLineasQuery();
				this.InitQuery(query);
			}
			return query;
		}

		#region IEnumerable<ErpPlantillaCostoLineas> Members
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPlantillaCostoLineas(row);
		}
	
		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item of another type
		/// comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpPlantillaCostoLineas> IEnumerable<ErpPlantillaCostoLineas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpPlantillaCostoLineas;
		}
		#endregion
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpPlantillaCostoLineas();
		}

		#region MyRegion
		[BrowsableAttribute(false)]
		public ErpPlantillaCostoLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPlantillaCostoLineasQuery();
					base.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Stores the caller's query before initializing it, so Query returns that same object and
		/// its Load is the one that runs.
		/// </summary>
		public bool Load(ErpPlantillaCostoLineasQuery query)
		{
			this.query = query;
			base.InitQuery(query);
			return this.Query.Load();
		}
		#endregion
				
		/// <summary>
		/// The as cast gives null if the entity returned by AddNewEntity is not an
		/// ErpPlantillaCostoLineas.
		/// </summary>
		public ErpPlantillaCostoLineas AddNew()
		{
			ErpPlantillaCostoLineas entity = base.AddNewEntity() as ErpPlantillaCostoLineas;
			
			return entity;
		}

		/// <summary>
		/// Delegates the lookup by pcostoDetId to the base collection and returns null when the
		/// result is not an ErpPlantillaCostoLineas.
		/// </summary>
		public ErpPlantillaCostoLineas FindByPrimaryKey(int pcostoDetId)
		{
			return base.FindByPrimaryKey(pcostoDetId) as ErpPlantillaCostoLineas;
		}
	}
}
