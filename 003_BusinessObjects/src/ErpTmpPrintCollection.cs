using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Concrete collection of print-queue rows, with strongly typed enumeration, add and key
	/// lookup.
	/// </summary>
	[Serializable]
	[XmlType("ErpTmpPrintCollection")]
	public class ErpTmpPrintCollection : esErpTmpPrintCollection, IEnumerable<ErpTmpPrint>
	{
		public ErpTmpPrintCollection()
		{
		}
		
		/// <summary>
		/// The conversion makes a copy, so adding to or removing from the list does not change the
		/// collection.
		/// </summary>
		public static implicit operator List<ErpTmpPrint>(ErpTmpPrintCollection coll)
        {
            List<ErpTmpPrint> list = new List<ErpTmpPrint>();
            
            foreach (ErpTmpPrint emp in coll)
                list.Add(emp);
                
            return list;
        }	
		
 		#region Query Logic
		protected override IMetadata Meta
		{
			get { return ErpTmpPrintMetadata.Meta(); }
		}
		
		/// <summary>
		/// Lazily creates a single query per collection and shares it with the Query property, so
		/// its criteria persist until QueryReset.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTmpPrintQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
        public ErpTmpPrintQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTmpPrintQuery();
					InitQuery(this.query);
				}
			
				return this.query;
			}
		}
		
		/// <summary>
		/// Discards the current query so that a new one is created on next use.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Loads a collection of ErpTmpPrint objects from the database using the given query.
		/// </summary>
		/// <param name="query">Specifies the criteria to query on.</param>
		/// <returns>True if data was found, otherwise false.</returns>
		public bool Load(ErpTmpPrintQuery query)
		{
			// The caller's query takes the place of the cached one and is bound to this
			// collection, so later Query access returns it.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
    	private ErpTmpPrintQuery query;
    	
		#region IEnumerable<ErpTmpPrint> Members

		IEnumerator<ErpTmpPrint> IEnumerable<ErpTmpPrint>.GetEnumerator()
		{
		    // Enumerates through the base non-generic enumerator; an item that is not an
		    // ErpTmpPrint comes back as null.
		    System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
		    System.Collections.IEnumerator iterator = enumer.GetEnumerator();
		    
		    while (iterator.MoveNext())
		    {
				yield return iterator.Current as ErpTmpPrint;
		    }
		}
		#endregion
		
		/// <summary>
		/// Creates an instance of the containing entity type bound to a DataRow within this collection.
		/// This method should only be used internally by the system.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTmpPrint(row);
		}

		/// <summary>
		/// Creates an instance of the containing entity type.
		/// This method should only be used internally by the system.
		/// </summary>
		protected override esEntity CreateEntity()
		{
			return new ErpTmpPrint();
		}
		
		
		#region AttachEntityToCollection
		
		public ErpTmpPrint AddNew()
		{
			ErpTmpPrint entity = base.AddNewEntity() as ErpTmpPrint;
			
			return entity;
		}
		
		/// <summary>
		/// Searches only the rows already loaded into the collection and does not query the
		/// database.
		/// </summary>
		public ErpTmpPrint FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpTmpPrint;
		}
		#endregion
	}
}
