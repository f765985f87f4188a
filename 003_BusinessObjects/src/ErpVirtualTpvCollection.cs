/*
 * Holds a loaded set of ErpVirtualTpv entities, creating one entity per DataRow and keeping a
 * single lazily built ErpVirtualTpvQuery for loading. It offers typed enumeration, lookup by the
 * Id key and conversion to a plain list.
 */
using System; 
using System.Data; 
using System.Data.SqlClient; 
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVirtualTpvCollection")]
	public class ErpVirtualTpvCollection : esErpVirtualTpvCollection, IEnumerable<ErpVirtualTpv>
	{	
		public ErpVirtualTpvCollection()
		{
		}
		
		/// <summary>
		/// Copies references into a new List on each call, so later adds or removals on the
		/// collection don't appear in it; an empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpVirtualTpv>(ErpVirtualTpvCollection coll)
		{
			List<ErpVirtualTpv> list = new List<ErpVirtualTpv>();
			
			foreach (ErpVirtualTpv emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

		private ErpVirtualTpvQuery query;

		override protected IMetadata Meta
		{
			get { return ErpVirtualTpvMetadata.Meta();  }
		}

		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVirtualTpvQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		/// <summary>
		/// Factory overrides that make the base build ErpVirtualTpv instances, either from a loaded
		/// row or empty.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVirtualTpv(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpVirtualTpv();
		}		

		[System.ComponentModel.Browsable(false)]		
		public ErpVirtualTpvQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVirtualTpvQuery();
					this.InitQuery(query);
				}				

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpVirtualTpvQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);			
			return this.Query.Load();
		}			
		
		public ErpVirtualTpv AddNew()
		{
			ErpVirtualTpv entity = base.AddNewEntity() as ErpVirtualTpv;
			
			return entity;
		}		

		/// <summary>
		/// Id is the only primary-key column in the metadata; the as cast yields null if the base
		/// returns null or another type.
		/// </summary>
		public ErpVirtualTpv FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpVirtualTpv;
		}

        #region IEnumerable<ErpVirtualTpv> Members

        /// <summary>
        /// Adapts the base non-generic enumerator; each item is cast with as, so anything that
        /// isn't an ErpVirtualTpv comes through as null.
        /// </summary>
        IEnumerator<ErpVirtualTpv> IEnumerable<ErpVirtualTpv>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this; ;

            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
                yield return iterator.Current as ErpVirtualTpv;
        }

        #endregion
	}
}
