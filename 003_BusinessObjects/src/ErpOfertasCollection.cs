using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.Xml.Serialization;



namespace BusinessObjects
{
	/// <summary>
	/// Collection of offers, enumerable as typed ErpOfertas items.
	/// </summary>
	[Serializable]
	[XmlType("ErpOfertasCollection")]
	public class ErpOfertasCollection : esErpOfertasCollection, System.Collections.Generic.IEnumerable<ErpOfertas>
	{
		private ErpOfertasQuery query;
		
		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ErpOfertasCollection"/> class.
		/// </summary>
		public ErpOfertasCollection()
		{
		}
		#endregion
		
		#region Cast
		/// <summary>
		/// Casts using the collection's assigned row data to an Array of ErpOfertas types.
		/// </summary>
		public static implicit operator System.Collections.Generic.List<ErpOfertas>(ErpOfertasCollection coll)
		{
			// Returns a new list per call; the collection is not changed through it.
			System.Collections.Generic.List<ErpOfertas> list = new System.Collections.Generic.List<ErpOfertas>();
			
			foreach (ErpOfertas emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		#endregion

        #region IEnumerable<ErpOfertas> Members
        /// <summary>
        /// Used by the C# foreach statement, creates and returns an IEnumerator.
        /// </summary>
        System.Collections.Generic.IEnumerator<ErpOfertas> System.Collections.Generic.IEnumerable<ErpOfertas>.GetEnumerator()
        {
            // Enumerates the base collection and casts each item with as.
            System.Collections.IEnumerable enumer = this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                // Non-ErpOfertas items become null rather than throwing.
                yield return iterator.Current as ErpOfertas;
            }
        }
        #endregion
		
		#region IMetadata
		protected override IMetadata Meta
		{
			get { return ErpOfertasMetadata.Meta(); }
		}
		#endregion
		
		#region Query Logic		
		/// <summary>
		/// Lazily creates and caches the query shared with Query.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpOfertasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Creates an ErpOfertas entity for the given row.  Internal use.
		/// </summary>
		/// <param name="row">The current DataRow, which will be passed along to the entity.  On AddNew, this will be null/nothing.</param>
		/// <returns>A new ErpOfertas instance.</returns>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Loaded rows are wrapped through the row-backed constructor.
			return new ErpOfertas(row);
		}
		
		/// <summary>
		/// Creates an ErpOfertas entity.  Internal use.
		/// </summary>
		/// <returns>A new ErpOfertas instance.</returns>
		protected override esEntity CreateEntity()
		{
			return new ErpOfertas();
		}		
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Used internally for retrieving ErpOfertasQuery objects.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpOfertasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpOfertasQuery();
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
		/// 	Used internally. Loads a collection of ErpOfertas objects from a dynamic generated query according to a passed in ErpOfertasQuery instance.
		/// </summary>
		/// <param name="query">ErpOfertasQuery accessed via the 'Query' property.</param>
		public bool Load(ErpOfertasQuery query)
		{
			// The given query replaces the cached one, discarding its earlier filters.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Strongly Typed Methods
		/// <summary>
		/// Adds a new entity to the collection.
		/// </summary>
		/// <returns>An instance of ErpOfertas.</returns>
		public new ErpOfertas AddNew()
		{
			// Null if the base returns an entity of another type.
			ErpOfertas entity = base.AddNewEntity() as ErpOfertas;
			
			return entity;
		}	
		
		/// <summary>
		/// Finds the specified primary key in the query.
		/// 	<para>Use dot syntax to check for the entity's existence in the returned collection instead of doing an if != null check.</para> 
		/// </summary>
		/// <param name="ofertaId"></param>
		/// <returns>An instance of ErpOfertas.</returns>
		public ErpOfertas FindByPrimaryKey(int ofertaId)
		{
			// Returns null when the offer with this key is not in the collection.
			return base.FindByPrimaryKey(ofertaId) as ErpOfertas;
		}		
		#endregion
	}
}
