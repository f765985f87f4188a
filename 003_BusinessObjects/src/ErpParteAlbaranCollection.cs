/*
 * Concrete collection of ErpParteAlbaran entities. It gives the framework factories that build an
 * entity either from a DataRow or empty, and a lazily created query hooked to the collection. It
 * adds typed wrappers for adding, finding and enumerating entries.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpParteAlbaranCollection")]
	public class ErpParteAlbaranCollection : esErpParteAlbaranCollection, IEnumerable<ErpParteAlbaran>
	{
	
        public ErpParteAlbaranCollection()
        {
        }


		/// <summary>
		/// Copies the entity references into a new list. Later adds or removals in the collection
		/// do not affect the list, but both hold the same entity objects.
		/// </summary>
		public static implicit operator List<ErpParteAlbaran>(ErpParteAlbaranCollection coll)
		{
		    List<ErpParteAlbaran> list = new List<ErpParteAlbaran>();
		    foreach (ErpParteAlbaran emp in (IEnumerable<ErpParteAlbaran>)coll)
		    {
		        list.Add(emp);
		    }
		    return list;
		}

		override protected IMetadata Meta
		{
			get
			{
				return ErpParteAlbaranMetadata.Meta();
			}
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{	
			if(this.query == null)
			{
				this.query = new ErpParteAlbaranQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		

        #region Collection Members
        
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpParteAlbaran(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpParteAlbaran();
		}
		
 
		[System.ComponentModel.Browsable(false)]
		public ErpParteAlbaranQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpParteAlbaranQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		} 
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the stored query with the caller's and hooks it to this collection before
		/// loading.
		/// </summary>
		public bool Load(ErpParteAlbaranQuery query)
		{
            this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpParteAlbaran AddNew()
		{
			ErpParteAlbaran entity = base.AddNewEntity() as ErpParteAlbaran;
			return entity;
		}


		/// <summary>
		/// Typed wrapper over the base lookup. The as cast returns null when the base result is
		/// null.
		/// </summary>
		public ErpParteAlbaran FindByPrimaryKey(System.Int32 idParteAlb)
		{
			return base.FindByPrimaryKey(idParteAlb) as ErpParteAlbaran;
		}
		
		#endregion
		
		#region IEnumerable< ErpParteAlbaran> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item of another type
		/// would be yielded as null.
		/// </summary>
		IEnumerator<ErpParteAlbaran> IEnumerable<ErpParteAlbaran>.GetEnumerator()
		{
			IEnumerable enumer = this;
			IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpParteAlbaran;
		}

		#endregion

		private ErpParteAlbaranQuery query;
	}
}
