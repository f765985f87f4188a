/*
 * Holds many ErpInterventoresTarea rows. It supplies the factories the base collection calls to
 * turn each DataRow into a typed entity, and it shares one lazily created query between
 * GetDynamicQuery and Query. Its typed enumerator, its List conversion and its AddNew and
 * FindByPrimaryKey wrappers cast base results to ErpInterventoresTarea.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpInterventoresTareaCollection")]
	public class ErpInterventoresTareaCollection : esErpInterventoresTareaCollection, System.Collections.Generic.IEnumerable<ErpInterventoresTarea>, System.Collections.IEnumerable
	{
		private ErpInterventoresTareaQuery query;
		#region Constructors
		public ErpInterventoresTareaCollection() : base() { }
		#endregion
		
		#region Dynamic Query Getter
		override protected esDynamicQuery GetDynamicQuery()
		{
			// The query is created on first use and wired by InitQuery, so its results fill this
			// collection.
			if(this.query == null)
			{
				this.query = new ErpInterventoresTareaQuery();
				base.InitQuery(this.query);
			}
			return this.query;
		}
		
		override protected IMetadata Meta
		{
			get { return ErpInterventoresTareaMetadata.Meta(); }
		}
		#endregion	
		

		
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpInterventoresTareaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpInterventoresTareaQuery();
					base.InitQuery(this.query);
				}
				
				return this.query;
			}
		}

		/// <summary>
		/// Clearing the query makes the next access to Query start from an unfiltered query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpInterventoresTareaQuery query)
		{
			// The caller's query is adopted and wired to this collection before it loads.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
			
        #region IEnumerable<ErpInterventoresTarea> Members

        System.Collections.Generic.IEnumerator<ErpInterventoresTarea> System.Collections.Generic.IEnumerable<ErpInterventoresTarea>.GetEnumerator()
        {
            // The generic enumerator wraps the non-generic one and converts each item with 'as'.
            // An item of another type comes out as null instead of throwing.
            System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpInterventoresTarea;
            }
        }

        #endregion
        
		#region CreateEntity and CreateEntityForCollection Factory
		/// <summary>
		/// The base collection calls this once for each loaded DataRow to build its entity.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpInterventoresTarea(row);
		}
		override protected esEntity CreateEntity()
		{
			return new ErpInterventoresTarea();
		}
		#endregion		
				
        #region User Defined Casts

        /// <summary>
        /// The conversion copies the entity references into a new List, so adding to or removing
        /// from the list leaves the collection unchanged.
        /// </summary>
        static public implicit operator System.Collections.Generic.List<ErpInterventoresTarea>(ErpInterventoresTareaCollection coll)
        {
            System.Collections.Generic.List<ErpInterventoresTarea> list = new System.Collections.Generic.List<ErpInterventoresTarea>();
            
            foreach (ErpInterventoresTarea emp in coll)
            {
				list.Add(emp);            	
            }
            
            return list;
        }

        #endregion
		
		#region Create Methods
		public ErpInterventoresTarea AddNew()
		{
			ErpInterventoresTarea entity = base.AddNewEntity() as ErpInterventoresTarea;
			
			return entity;
		}

		#endregion
		
		#region Find
		public ErpInterventoresTarea FindByPrimaryKey(int id)
		{
			// The id is passed to the base lookup, and the 'as' cast returns null when the result
			// is not an ErpInterventoresTarea.
			return base.FindByPrimaryKey(id) as ErpInterventoresTarea;
		}
		#endregion
	}
}
