/*
 * Concrete collection of ErpAgrupaCobrosPagos entities. It supplies the metadata, the entity
 * factories and a lazily built query whose load populates the collection. It adds typed access
 * through AddNew, FindByPrimaryKey, a generic enumerator and an implicit conversion to List.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpAgrupaCobrosPagosCollection")]
	public class ErpAgrupaCobrosPagosCollection : esErpAgrupaCobrosPagosCollection, IEnumerable<ErpAgrupaCobrosPagos> 
	{
		public ErpAgrupaCobrosPagosCollection()
		{

		}
		
		/// <summary>
		/// Builds a new list holding the same entity objects. Adding or removing items in the
		/// collection later does not change the list, but edits to the entities show through both.
		/// Items pass through the generic enumerator, so any element of another type becomes null.
		/// </summary>
		public static implicit operator List<ErpAgrupaCobrosPagos>(ErpAgrupaCobrosPagosCollection coll)
		{
			List<ErpAgrupaCobrosPagos> list = new List<ErpAgrupaCobrosPagos>();
			
			foreach (ErpAgrupaCobrosPagos emp in (IEnumerable<ErpAgrupaCobrosPagos>)coll)
			{
				list.Add(emp);
			}
			
			return list; 
		}
		
        #region Housekeeping methods

		protected override IMetadata Meta
		{
			get { return ErpAgrupaCobrosPagosMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAgrupaCobrosPagosQuery();
                this.InitQuery(query);
			}
				
			return this.query; 
		}

		/// <summary>
		/// Overridden so entities built by the base class, from a DataRow or empty, are the
		/// concrete ErpAgrupaCobrosPagos type.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
        {
			return new ErpAgrupaCobrosPagos(row);
        }
        
        protected override EntitySpaces.Core.esEntity CreateEntity()
        {
            return new ErpAgrupaCobrosPagos();
        }		
		
		[BrowsableAttribute( false )]
		public ErpAgrupaCobrosPagosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAgrupaCobrosPagosQuery();
					base.InitQuery(query);
				}

				return this.query;
			}
		}	

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// The caller's query replaces the cached one and is hooked through InitQuery, so the rows
		/// it loads populate this collection rather than some other object.
		/// </summary>
		public bool Load(ErpAgrupaCobrosPagosQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpAgrupaCobrosPagos AddNew()
		{
			ErpAgrupaCobrosPagos entity = base.AddNewEntity() as ErpAgrupaCobrosPagos;
			
			return entity;
		}

		/// <summary>
		/// The as cast yields null when the base result is null or of another type.
		/// </summary>
		public ErpAgrupaCobrosPagos FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpAgrupaCobrosPagos;
		}

        #endregion
        
    	private ErpAgrupaCobrosPagosQuery query;	

		#region IEnumerable<ErpAgrupaCobrosPagos> Members

		/// <summary>
		/// Wraps the base non-generic enumerator; the as cast turns an item of another type into
		/// null instead of throwing.
		/// </summary>
		IEnumerator<ErpAgrupaCobrosPagos> IEnumerable<ErpAgrupaCobrosPagos>.GetEnumerator()
		{
		    System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
		    System.Collections.IEnumerator iter = enumer.GetEnumerator();
		    while (iter.MoveNext())
		    {
		        yield return iter.Current as ErpAgrupaCobrosPagos;
		    }
		}
		
		#endregion
	}
}
