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
	/// Typed collection of ErpModulo that supplies the concrete query, metadata and entity
	/// factories.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpModuloCollection")]
	public class ErpModuloCollection : esErpModuloCollection, IEnumerable<ErpModulo>
	{
		public ErpModuloCollection()
		{

		}

		/// <summary>
		/// Builds a separate list; changes to it do not reach the collection.
		/// </summary>
		public static implicit operator List<ErpModulo>(ErpModuloCollection coll)
        {
            List<ErpModulo> list = new List<ErpModulo>();
            
            foreach (ErpModulo emp in coll)
				list.Add(emp);
					
            return list;
        }
 
		#region IEnumerable<ErpModulo> Members

		/// <summary>
		/// Adapts the non-generic enumerator to typed ErpModulo items.
		/// </summary>
		IEnumerator<ErpModulo> IEnumerable<ErpModulo>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
	        while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpModulo;
			}
		}	
		#endregion
		
		override protected IMetadata Meta
		{
			get 
			{
                return ErpModuloMetadata.Meta();
			}
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			// Built once; filters accumulate until QueryReset.
			if (this.query == null)
			{
				this.query = new ErpModuloQuery();
				base.InitQuery(this.query);
			}
			return this.query;
		}

		/// <summary>
		/// Makes each loaded row an ErpModulo.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpModulo(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpModulo();
		}

		#region Object Query
		
		private ErpModuloQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpModuloQuery Query
		{
			get
			{
				if(this.query == null)
	        	{
	        	    this.query = new ErpModuloQuery();
	        	    this.InitQuery(query);
	        	}
	            return this.query;		
			}
		}
		
        /// <summary>
        /// This method is used to make sure the next call to the ErpModuloQuery
        /// property will get a new instance, this avoids dirty query objects.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }		

		/// <summary>
		/// Load ErpModuloCollection from the database using a ErpModuloQuery object.
		/// </summary>
		/// <param name="query">Must be an instance or descendant of the <see cref="ErpModuloQuery"/> class.</param>
		public bool Load(ErpModuloQuery query)
		{
			// The given query becomes the cached one.
			this.query = query;
			base.InitQuery(this.query);
            return this.Query.Load();
		}
		
        /// <summary>
        /// Adds a new entity to the ErpModuloCollection.
        /// </summary>
		/// <remarks>Use AttachEntity and DetachEntity to move EntitySpaces objects between collections</remarks>
        public ErpModulo AddNew() 
        { 
            esErpModulo entity = base.AddNewEntity() as esErpModulo;
            
            return entity as ErpModulo;
        }

        #endregion
		
		#region Find Methods
		
        /// <summary>
        /// Finds the specified <see cref="ErpModulo"/> object by primary key.
        /// </summary>
        public ErpModulo FindByPrimaryKey(System.Int32 moduloId)
        {
            // Returns null when no loaded member has this key.
            return base.FindByPrimaryKey(moduloId) as ErpModulo;
        }
		
		#endregion
	}
}
