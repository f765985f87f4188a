/*
 * Typed ProductoPRA collection. It shares one query between GetDynamicQuery and Query, created on
 * first access and passed through InitQuery. CustomCargarPra loads every row for a product code
 * through that shared query, ordered by Almacen. QueryReset drops the query, and Load swaps in a
 * caller's query before running it. AddNew, FindByPrimaryKey and enumeration narrow base results
 * to ProductoPRA.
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
	[XmlType("ProductoPRACollection")]
	public class ProductoPRACollection : esProductoPRACollection, IEnumerable<ProductoPRA>
	{
		/// <summary>
		/// Held across calls: CustomCargarPra and Load both work on this object until QueryReset
		/// clears it.
		/// </summary>
		ProductoPRAQuery query;

		public ProductoPRACollection()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ProductoPRAMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ProductoPRAQuery();
				InitQuery(query);
			}
			return query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ProductoPRA(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ProductoPRA();
		}

		/// <summary>The product's supply settings, one row per warehouse, by warehouse (the product card's PRA tab).</summary>
		public bool CustomCargarPra(string codigo)
		{
			// The condition goes onto the shared Query, so anything added to it earlier and not
			// cleared by QueryReset is still on it when this runs.
			this.Query.Where(this.Query.Codigo == codigo);
			// Ascending Almacen order gives one row per warehouse in a stable sequence, for
			// example warehouses "01", "02", "10" in that order as strings.
			this.Query.OrderBy(this.Query.Almacen.Ascending);
			// Returns whatever Query.Load reports for this collection.
			return this.Query.Load();
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public ProductoPRAQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ProductoPRAQuery();
					InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		public bool Load(ProductoPRAQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		#region Array Members
		public ProductoPRA AddNew()
		{
			ProductoPRA entity = base.AddNewEntity() as ProductoPRA;
			return entity;
		}

		/// <summary>
		/// Narrows the base lookup by integer key with as; a result of another type comes back as
		/// null.
		/// </summary>
		public ProductoPRA FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ProductoPRA;
		}
		#endregion

		#region IEnumerable<ProductoPRA> Members
		/// <summary>
		/// Each item is cast with as, so one that is not a ProductoPRA is yielded as null.
		/// </summary>
		IEnumerator<ProductoPRA> IEnumerable<ProductoPRA>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ProductoPRA;
			}
		}
		#endregion
	}
}
