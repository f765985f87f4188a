using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.Xml.Serialization;



namespace BusinessObjects
{
	/// <summary>
	/// Concrete collection of line items, enumerable both as the base collection and as typed
	/// entities.
	/// </summary>
	[Serializable]
	[XmlType("ErpObrasDetalleCollection")]
	public class ErpObrasDetalleCollection : esErpObrasDetalleCollection, System.Collections.Generic.IEnumerable<ErpObrasDetalle>
	{
		/// <summary>
		/// Cached query shared by GetDynamicQuery and the Query property until reset or replaced by
		/// Load.
		/// </summary>
		private ErpObrasDetalleQuery query;
		
		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ErpObrasDetalleCollection"/> class.
		/// </summary>
		public ErpObrasDetalleCollection()
		{
		}
		#endregion
		
		#region Cast
		/// <summary>
		/// Casts using the collection's assigned row data to an Array of ErpObrasDetalle types.
		/// </summary>
		public static implicit operator System.Collections.Generic.List<ErpObrasDetalle>(ErpObrasDetalleCollection coll)
		{
			// Builds a new list each time, so adding to or removing from the list leaves the
			// collection unchanged.
			System.Collections.Generic.List<ErpObrasDetalle> list = new System.Collections.Generic.List<ErpObrasDetalle>();
			
			foreach (ErpObrasDetalle emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		#endregion

        #region IEnumerable<ErpObrasDetalle> Members
        /// <summary>
        /// Used by the C# foreach statement, creates and returns an IEnumerator.
        /// </summary>
        System.Collections.Generic.IEnumerator<ErpObrasDetalle> System.Collections.Generic.IEnumerable<ErpObrasDetalle>.GetEnumerator()
        {
            // Goes through the non-generic enumerator of the base collection and casts each item.
            System.Collections.IEnumerable enumer = this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                // The as cast yields null for any item that is not an ErpObrasDetalle instead of
                // throwing.
                yield return iterator.Current as ErpObrasDetalle;
            }
        }
        #endregion
		
		#region IMetadata
		protected override IMetadata Meta
		{
			get { return ErpObrasDetalleMetadata.Meta(); }
		}
		#endregion
		
		#region Query Logic		
		/// <summary>
		/// Same lazy creation as the Query property, so both always return the one cached instance.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpObrasDetalleQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Creates an ErpObrasDetalle entity for the given row.  Internal use.
		/// </summary>
		/// <param name="row">The current DataRow, which will be passed along to the entity.  On AddNew, this will be null/nothing.</param>
		/// <returns>A new ErpObrasDetalle instance.</returns>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Row-backed constructor is used when filling the collection from loaded data.
			return new ErpObrasDetalle(row);
		}
		
		/// <summary>
		/// Creates an ErpObrasDetalle entity.  Internal use.
		/// </summary>
		/// <returns>A new ErpObrasDetalle instance.</returns>
		protected override esEntity CreateEntity()
		{
			return new ErpObrasDetalle();
		}		
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Used internally for retrieving ErpObrasDetalleQuery objects.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpObrasDetalleQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpObrasDetalleQuery();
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
		/// 	Used internally. Loads a collection of ErpObrasDetalle objects from a dynamic generated query according to a passed in ErpObrasDetalleQuery instance.
		/// </summary>
		/// <param name="query">ErpObrasDetalleQuery accessed via the 'Query' property.</param>
		public bool Load(ErpObrasDetalleQuery query)
		{
			// Replacing the cached query discards filters built earlier through the Query
			// property.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Strongly Typed Methods
		/// <summary>
		/// Adds a new entity to the collection.
		/// </summary>
		/// <returns>An instance of ErpObrasDetalle.</returns>
		public new ErpObrasDetalle AddNew()
		{
			// Returns null if the base creates an entity of another type, since the cast uses as.
			ErpObrasDetalle entity = base.AddNewEntity() as ErpObrasDetalle;
			
			return entity;
		}	
		
		/// <summary>
		/// Finds the specified primary key in the query.
		/// 	<para>Use dot syntax to check for the entity's existence in the returned collection instead of doing an if != null check.</para> 
		/// </summary>
		/// <param name="obraDetId"></param>
		/// <returns>An instance of ErpObrasDetalle.</returns>
		public ErpObrasDetalle FindByPrimaryKey(int obraDetId)
		{
			// Result is null when no entity with this key is in the collection.
			return base.FindByPrimaryKey(obraDetId) as ErpObrasDetalle;
		}		
		#endregion
	}
}
