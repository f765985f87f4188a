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
	/// Typed collection of ErpInventarioLineas; it supplies the concrete query, metadata and entity
	/// factories that the base collection calls.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpInventarioLineasCollection")]
	public class ErpInventarioLineasCollection : esErpInventarioLineasCollection, IEnumerable<ErpInventarioLineas>
	{
        private ErpInventarioLineasQuery query;

		public ErpInventarioLineasCollection()
		{

		}

        /// <summary>
        /// Copies into a new list, so adding to or removing from the list leaves the collection
        /// unchanged; an empty collection gives an empty list.
        /// </summary>
        public static implicit operator List<ErpInventarioLineas>(ErpInventarioLineasCollection coll)
        {
            List<ErpInventarioLineas> list = new List<ErpInventarioLineas>();

            foreach (ErpInventarioLineas emp in coll)
                list.Add(emp);

            return list;
        }

        protected override IMetadata Meta
        {
            get
            {
                return ErpInventarioLineasMetadata.Meta();
            }
        }

        protected override esDynamicQuery GetDynamicQuery()
        {
        	// The query is built once and reused, so filters set earlier stay on it until
        	// QueryReset clears the field.
        	if (query == null)
        	{
	        	query = new ErpInventarioLineasQuery();
	        	this.InitQuery(query);
        	}
	        return query;
        }

		#region ConvenienceMethods
		/// <summary>
		/// Called for each loaded row, so every member is the concrete ErpInventarioLineas type
		/// rather than the base type.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpInventarioLineas(row);
        }

		override protected esEntity CreateEntity()
        {
            return new ErpInventarioLineas();
        }

		[System.ComponentModel.Browsable(false)]
		public ErpInventarioLineasQuery Query
		{
			get
			{
			    if (this.query == null)
			    {
	        	    this.query = new ErpInventarioLineasQuery();
	        	    this.InitQuery(query);
                }
                
                return this.query;
			}
		}		

        /// <summary>
        /// This method is used to make sure the next call to the ErpInventarioLineasQuery
        /// property will get a new instance, this avoids dirty query objects.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }
		
        /// <summary>
		/// Load ErpInventarioLineasCollection from the database using a ErpInventarioLineasQuery object.
		/// </summary>
		/// <param name="query">Must be an instance or descendant of the <see cref="ErpInventarioLineasQuery"/> class.</param>
		public bool Load(ErpInventarioLineasQuery query)
        {
			// The passed query replaces the cached one and is bound to this collection before
			// loading, so later Query calls return this same object.
			this.query = query;
			this.InitQuery(this.query);
            return this.Query.Load();
        }		

        /// <summary>
        /// Adds a new entity to the ErpInventarioLineasCollection.
        /// </summary>
		/// <remarks>Use AttachEntity and DetachEntity to move EntitySpaces objects between collections</remarks>
        public ErpInventarioLineas AddNew() 
        { 
            // The "as" casts yield null rather than throwing if the base ever returns another
            // type.
            esErpInventarioLineas entity = base.AddNewEntity() as esErpInventarioLineas;
            
            return entity as ErpInventarioLineas;
        }
		#endregion
		
		#region Find Methods
		
        /// <summary>
        /// Finds the specified <see cref="ErpInventarioLineas"/> object by primary key.
        /// </summary>
        public ErpInventarioLineas FindByPrimaryKey(System.Int32 inventarioLineasId)
        {
            // Returns null when no loaded member has this key; only rows already in the collection
            // are searched.
            return base.FindByPrimaryKey(inventarioLineasId) as ErpInventarioLineas;
        }
		
		
		#endregion
		
		#region IEnumerable<ErpInventarioLineas> Members

		/// <summary>
		/// Wraps the non-generic enumerator so foreach over IEnumerable&lt;ErpInventarioLineas&gt;
		/// gets typed items.
		/// </summary>
		IEnumerator<ErpInventarioLineas> IEnumerable<ErpInventarioLineas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
	        while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpInventarioLineas;
			}
		}	
		#endregion
	}
}
