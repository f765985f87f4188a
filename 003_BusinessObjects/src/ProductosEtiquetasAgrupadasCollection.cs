/*
 * Collection of ProductosEtiquetasAgrupadas entities. The abstract base wires queries so their
 * loaded DataTable fills the collection, and casts base-class results to the entity type. The
 * concrete class supplies the metadata, the entity factories, a lazily cached query, generic
 * enumeration and an implicit conversion to List. A load reports true only when at least one row
 * arrived.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esProductosEtiquetasAgrupadasCollection : esEntityCollection
	{
		public esProductosEtiquetasAgrupadasCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ProductosEtiquetasAgrupadasCollection";
		}

		#region Query Logic
		protected void InitQuery(esProductosEtiquetasAgrupadasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Returns true for any non-empty result and false for zero rows.
		/// </summary>
		protected bool OnQueryLoaded(DataTable Table)
		{
			this.PopulateCollection(Table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Casts with as, so a query of any other type arrives at InitQuery as null.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esProductosEtiquetasAgrupadasQuery);
		}
		#endregion

		virtual public ProductosEtiquetasAgrupadas DetachEntity(ProductosEtiquetasAgrupadas entity)
		{
			return base.DetachEntity(entity) as ProductosEtiquetasAgrupadas;
		}

		virtual public ProductosEtiquetasAgrupadas AttachEntity(ProductosEtiquetasAgrupadas entity)
		{
			return base.AttachEntity(entity) as ProductosEtiquetasAgrupadas;
		}

		virtual public void Combine(ProductosEtiquetasAgrupadasCollection collection)
		{
			base.Combine(collection);
		}

		#region Array Accessor

		/// <summary>
		/// Casts with as, so an element of another type comes back as null.
		/// </summary>
		public ProductosEtiquetasAgrupadas this[int index]
		{
			get
			{
				return base[index] as ProductosEtiquetasAgrupadas;
			}
		}
		#endregion

		public override Type GetEntityType()
		{
			return typeof(ProductosEtiquetasAgrupadas);
		}
	}

	[Serializable]
	[XmlType("ProductosEtiquetasAgrupadasCollection")]
	public class ProductosEtiquetasAgrupadasCollection : esProductosEtiquetasAgrupadasCollection, IEnumerable<ProductosEtiquetasAgrupadas>
	{
        public ProductosEtiquetasAgrupadasCollection()
		{

		}

		/// <summary>
		/// Builds a new list holding the same entity objects; rows added to or removed from the
		/// collection later do not change the list.
		/// </summary>
		public static implicit operator List<ProductosEtiquetasAgrupadas>(ProductosEtiquetasAgrupadasCollection coll)
		{
			List<ProductosEtiquetasAgrupadas> list = new List<ProductosEtiquetasAgrupadas>();
			
			foreach (ProductosEtiquetasAgrupadas emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
			
		#region IEnumerable<ProductosEtiquetasAgrupadas> Members

		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with as.
		/// </summary>
		IEnumerator<ProductosEtiquetasAgrupadas> IEnumerable<ProductosEtiquetasAgrupadas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext()) 
			{
				yield return iterator.Current as ProductosEtiquetasAgrupadas;
			}
		}

		#endregion

		private ProductosEtiquetasAgrupadasQuery query;
		
		protected override IMetadata Meta
		{
			get { return ProductosEtiquetasAgrupadasMetadata.Meta();}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ProductosEtiquetasAgrupadasQuery();
				base .InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Wraps an existing row when the base fills the collection from a DataTable, whereas
		/// CreateEntity makes an empty entity for AddNew.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ProductosEtiquetasAgrupadas(row);
		}
					
        protected override esEntity CreateEntity()
		{
            return new ProductosEtiquetasAgrupadas();
		}

        /// <summary>
        /// Loads everything with stored-procedure access; the metadata names
        /// proc_productos_etiquetas_agrupadasLoadAll as spLoadAll.
        /// </summary>
        public override bool LoadAll()
        {
            return base.LoadAll(esSqlAccessType.StoredProcedure);
        }
		
		#region Query Logic		
		[System.ComponentModel.Browsable(false)]
		public ProductosEtiquetasAgrupadasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ProductosEtiquetasAgrupadasQuery();
					base.InitQuery(this.query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Swaps in the caller's query, wires it to this collection, then loads it through Query.
		/// </summary>
		public bool Load(ProductosEtiquetasAgrupadasQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}


        #endregion

        /// <summary>
        /// Adds a new entity through the base and returns it typed.
        /// </summary>
        public ProductosEtiquetasAgrupadas AddNew()
		{
			ProductosEtiquetasAgrupadas entity = base.AddNewEntity() as ProductosEtiquetasAgrupadas;
			
			return entity;
		}
		
	}
}
