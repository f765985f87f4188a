using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.Xml.Serialization;



namespace BusinessObjects
{
	/// <summary>
	/// Collection of phases, enumerable as typed ErpObrasFase items.
	/// </summary>
	[Serializable]
	[XmlType("ErpObrasFaseCollection")]
	public class ErpObrasFaseCollection : esErpObrasFaseCollection, System.Collections.Generic.IEnumerable<ErpObrasFase>
	{
		private ErpObrasFaseQuery query;
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ErpObrasFaseCollection"/> class.
		/// </summary>
		public ErpObrasFaseCollection()
		{
		}
		
		/// <summary>
		/// Casts using the collection's assigned row data to an Array of ErpObrasFase types.
		/// </summary>
		public static implicit operator System.Collections.Generic.List<ErpObrasFase>(ErpObrasFaseCollection coll)
		{
			// Copies references into a new list; changes to the list do not affect the collection.
			System.Collections.Generic.List<ErpObrasFase> list = new System.Collections.Generic.List<ErpObrasFase>();
			
			foreach (ErpObrasFase emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

        #region IEnumerable<ErpObrasFase> Members
        /// <summary>
        /// Used by the C# foreach statement, creates and returns an IEnumerator.
        /// </summary>
        System.Collections.Generic.IEnumerator<ErpObrasFase> System.Collections.Generic.IEnumerable<ErpObrasFase>.GetEnumerator()
        {
            // Wraps the base non-generic enumerator, casting each element with as.
            System.Collections.IEnumerable enumer = this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                // Items not of type ErpObrasFase come through as null.
                yield return iterator.Current as ErpObrasFase;
            }
        }
        #endregion
		
		#region IMetadata
		protected override IMetadata Meta
		{
			get { return ErpObrasFaseMetadata.Meta(); }
		}
		#endregion
		
		#region Query Logic		
		/// <summary>
		/// Lazily creates the cached query used by both this method and Query.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpObrasFaseQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Creates an ErpObrasFase entity for the given row.  Internal use.
		/// </summary>
		/// <param name="row">The current DataRow, which will be passed along to the entity.  On AddNew, this will be null/nothing.</param>
		/// <returns>A new ErpObrasFase instance.</returns>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Entities built from loaded rows use the row-backed constructor.
			return new ErpObrasFase(row);
		}
		
		/// <summary>
		/// Creates an ErpObrasFase entity.  Internal use.
		/// </summary>
		/// <returns>A new ErpObrasFase instance.</returns>
		protected override esEntity CreateEntity()
		{
			return new ErpObrasFase();
		}		
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Used internally for retrieving ErpObrasFaseQuery objects.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpObrasFaseQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpObrasFaseQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// 	Resets the DynamicQuery cache.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}		
		
		/// <summary>
		/// 	Used internally. Loads a collection of ErpObrasFase objects from a dynamic generated query according to a passed in ErpObrasFaseQuery instance.
		/// </summary>
		/// <param name="query">ErpObrasFaseQuery accessed via the 'Query' property.</param>
		public bool Load(ErpObrasFaseQuery query)
		{
			// Any earlier filters on the cached query are lost once this replaces it.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Strongly Typed Methods
		/// <summary>
		/// Adds a new entity to the collection.
		/// </summary>
		/// <returns>An instance of ErpObrasFase.</returns>
		public new ErpObrasFase AddNew()
		{
			// The as cast returns null if the base produces a different entity type.
			ErpObrasFase entity = base.AddNewEntity() as ErpObrasFase;
			
			return entity;
		}	
		
		/// <summary>
		/// Finds the specified primary key in the query.
		/// 	<para>Use dot syntax to check for the entity's existence in the returned collection instead of doing an if != null check.</para> 
		/// </summary>
		/// <param name="obraFaseId"></param>
		/// <returns>An instance of ErpObrasFase.</returns>
		public ErpObrasFase FindByPrimaryKey(int obraFaseId)
		{
			// Returns null when the key is not present among the loaded entities.
			return base.FindByPrimaryKey(obraFaseId) as ErpObrasFase;
		}		
		#endregion
	}
}
