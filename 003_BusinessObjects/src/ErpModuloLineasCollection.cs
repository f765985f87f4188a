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
	/// Typed collection of ErpModuloLineas that supplies the concrete query, metadata and entity
	/// factories.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpModuloLineasCollection")]
	public class ErpModuloLineasCollection : esErpModuloLineasCollection, IEnumerable<ErpModuloLineas>
	{
        private ErpModuloLineasQuery query;

		public ErpModuloLineasCollection()
		{

		}

        /// <summary>
        /// Builds a separate list; changes to it do not reach the collection.
        /// </summary>
        public static implicit operator List<ErpModuloLineas>(ErpModuloLineasCollection coll)
        {
            List<ErpModuloLineas> list = new List<ErpModuloLineas>();

            foreach (ErpModuloLineas emp in coll)
                list.Add(emp);

            return list;
        }

        protected override IMetadata Meta
        {
            get
            {
                return ErpModuloLineasMetadata.Meta();
            }
        }

        protected override esDynamicQuery GetDynamicQuery()
        {
        	// Built once; filters accumulate until QueryReset, which matters when a parent module
        	// loads lines through this query.
        	if (query == null)
        	{
	        	query = new ErpModuloLineasQuery();
	        	this.InitQuery(query);
        	}
	        return query;
        }

		#region ConvenienceMethods
		/// <summary>
		/// Makes each loaded row an ErpModuloLineas.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpModuloLineas(row);
        }

		override protected esEntity CreateEntity()
        {
            return new ErpModuloLineas();
        }

		[System.ComponentModel.Browsable(false)]
		public ErpModuloLineasQuery Query
		{
			get
			{
			    if (this.query == null)
			    {
	        	    this.query = new ErpModuloLineasQuery();
	        	    this.InitQuery(query);
                }
                
                return this.query;
			}
		}		

        /// <summary>
        /// This method is used to make sure the next call to the ErpModuloLineasQuery
        /// property will get a new instance, this avoids dirty query objects.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }
		
        /// <summary>
		/// Load ErpModuloLineasCollection from the database using a ErpModuloLineasQuery object.
		/// </summary>
		/// <param name="query">Must be an instance or descendant of the <see cref="ErpModuloLineasQuery"/> class.</param>
		public bool Load(ErpModuloLineasQuery query)
        {
			// The given query becomes the cached one.
			this.query = query;
			this.InitQuery(this.query);
            return this.Query.Load();
        }		

        /// <summary>
        /// Adds a new entity to the ErpModuloLineasCollection.
        /// </summary>
		/// <remarks>Use AttachEntity and DetachEntity to move EntitySpaces objects between collections</remarks>
        public ErpModuloLineas AddNew() 
        { 
            // The new line joins this collection and is saved with it.
            esErpModuloLineas entity = base.AddNewEntity() as esErpModuloLineas;
            
            return entity as ErpModuloLineas;
        }
		#endregion
		
		#region Find Methods
		
        /// <summary>
        /// Finds the specified <see cref="ErpModuloLineas"/> object by primary key.
        /// </summary>
        public ErpModuloLineas FindByPrimaryKey(System.Int32 modLineaId)
        {
            // Returns null when no loaded member has this key.
            return base.FindByPrimaryKey(modLineaId) as ErpModuloLineas;
        }
		
		
		#endregion
		
		#region IEnumerable<ErpModuloLineas> Members

		/// <summary>
		/// Adapts the non-generic enumerator to typed ErpModuloLineas items.
		/// </summary>
		IEnumerator<ErpModuloLineas> IEnumerable<ErpModuloLineas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
	        while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpModuloLineas;
			}
		}	
		#endregion
	}
}
