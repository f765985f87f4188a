using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Typed collection of ErpMarketing that supplies the concrete query, metadata and entity
	/// factories.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpMarketingCollection")]
	public class ErpMarketingCollection : esErpMarketingCollection, IEnumerable<ErpMarketing>
	{
		public ErpMarketingCollection()
		{

		}

		/// <summary>
		/// Builds a separate list; changes to it do not reach the collection.
		/// </summary>
		public static implicit operator List<ErpMarketing>(ErpMarketingCollection coll)
        {
            List<ErpMarketing> list = new List<ErpMarketing>();
            
            foreach (ErpMarketing emp in coll)
				list.Add(emp);
					
            return list;
        }
 
		#region IEnumerable<ErpMarketing> Members

		/// <summary>
		/// Adapts the non-generic enumerator to typed ErpMarketing items.
		/// </summary>
		IEnumerator<ErpMarketing> IEnumerable<ErpMarketing>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
	        while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpMarketing;
			}
		}	
		#endregion
		
		override protected IMetadata Meta
		{
			get 
			{
                return ErpMarketingMetadata.Meta();
			}
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			// The query is created once; later filters accumulate on it until QueryReset.
			if (this.query == null)
			{
				this.query = new ErpMarketingQuery();
				base.InitQuery(this.query);
			}
			return this.query;
		}

		/// <summary>
		/// Makes each loaded row an ErpMarketing so the typed casts elsewhere succeed.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpMarketing(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpMarketing();
		}

		#region Object Query
		
		private ErpMarketingQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpMarketingQuery Query
		{
			get
			{
				if(this.query == null)
	        	{
	        	    this.query = new ErpMarketingQuery();
	        	    this.InitQuery(query);
	        	}
	            return this.query;		
			}
		}
		
        /// <summary>
        /// This method is used to make sure the next call to the ErpMarketingQuery
        /// property will get a new instance, this avoids dirty query objects.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }		

		/// <summary>
		/// Load ErpMarketingCollection from the database using a ErpMarketingQuery object.
		/// </summary>
		/// <param name="query">Must be an instance or descendant of the <see cref="ErpMarketingQuery"/> class.</param>
		public bool Load(ErpMarketingQuery query)
		{
			// The given query becomes the cached one, so Query afterwards returns it.
			this.query = query;
			base.InitQuery(this.query);
            return this.Query.Load();
		}
		
        /// <summary>
        /// Adds a new entity to the ErpMarketingCollection.
        /// </summary>
		/// <remarks>Use AttachEntity and DetachEntity to move EntitySpaces objects between collections</remarks>
        public ErpMarketing AddNew() 
        { 
            esErpMarketing entity = base.AddNewEntity() as esErpMarketing;
            
            return entity as ErpMarketing;
        }

        #endregion
		
		#region Find Methods
		
        /// <summary>
        /// Finds the specified <see cref="ErpMarketing"/> object by primary key.
        /// </summary>
        public ErpMarketing FindByPrimaryKey(System.Int32 marketingId)
        {
            // Returns null when no loaded member has this key.
            return base.FindByPrimaryKey(marketingId) as ErpMarketing;
        }
		
		#endregion
	}
}
