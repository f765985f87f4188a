/*
 * Concrete collection of ErpProductoFamilias entities. It creates the entities that the base
 * collection fills from data rows, and it keeps a lazily built query that the base InitQuery wires
 * to this collection. It also adds typed wrappers for adding, finding and enumerating entities.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;

using EntitySpaces.Core; 
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpProductoFamiliasCollection")]
	public class ErpProductoFamiliasCollection : esErpProductoFamiliasCollection, IEnumerable<ErpProductoFamilias>
	{
		public ErpProductoFamiliasCollection()
        {
		}
		
		/// <summary>
		/// Copies each entity reference into a new list, so later adds or removes on either side do
		/// not affect the other. A null collection throws NullReferenceException in the foreach.
		/// </summary>
		public static implicit operator List<ErpProductoFamilias>(ErpProductoFamiliasCollection coll)
		{
			List<ErpProductoFamilias> list = new List<ErpProductoFamilias>();
			
			foreach (ErpProductoFamilias emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
        override protected IMetadata Meta
        {
			get { return ErpProductoFamiliasMetadata.Meta(); }
		}

		
		
		override protected esDynamicQuery GetDynamicQuery()
        {
			if (this.query == null)
			{
				this.query = new ErpProductoFamiliasQuery();
				base.InitQuery(this.query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Called for loaded rows so that the elements are ErpProductoFamilias, which lets the as
		/// casts in AddNew, FindByPrimaryKey, the indexer and the enumerator succeed.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpProductoFamilias(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpProductoFamilias();
		}
		
		
		#region Query Logic		
		[BrowsableAttribute( false )]
		public ErpProductoFamiliasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpProductoFamiliasQuery();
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
		/// Replaces the cached query, wires it to this collection and loads it. The result comes
		/// from OnQueryLoaded in the base class, so it is true only when at least one row was
		/// loaded.
		/// </summary>
		public bool Load(ErpProductoFamiliasQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
					
		
		public ErpProductoFamilias AddNew()
		{
			// The as cast yields null rather than throwing if the base returns some other entity
			// type.
			ErpProductoFamilias entity = base.AddNewEntity() as ErpProductoFamilias;
			
			return entity;
		}

		/// <summary>
		/// Looks up by the prod_familia_id key. The result is null when the base lookup yields
		/// nothing or an object of another type.
		/// </summary>
		public ErpProductoFamilias FindByPrimaryKey(System.Int32 prodFamiliaId)
		{
			return base.FindByPrimaryKey(prodFamiliaId) as ErpProductoFamilias;
		}

        IEnumerator<ErpProductoFamilias> IEnumerable<ErpProductoFamilias>.GetEnumerator()
        {
            // Casts to the non-generic interface to walk the base collection's items, then casts
            // each item with as. An item of another type would be yielded as null.
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpProductoFamilias;
            }
        }

		private ErpProductoFamiliasQuery query;
	}
}
