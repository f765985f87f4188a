/*
 * ErpAux1Collection is the concrete collection of ErpAux1 entities. It supplies the metadata,
 * creates ErpAux1 instances both for new items and for loaded DataRows, and exposes a lazily
 * created ErpAux1Query whose load fills the collection. It also adds typed enumeration and an
 * implicit conversion to List<ErpAux1>.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpAux1Collection")]
	public class ErpAux1Collection : esErpAux1Collection, IEnumerable<ErpAux1>
	{
		ErpAux1Query query;

		public ErpAux1Collection()
		{
		}
				
		/// <summary>
		/// Creates a strongly typed List from an ErpAux1Collection
		/// </summary>
		public static implicit operator List<ErpAux1>(ErpAux1Collection coll)
		{
			// Builds a new list that holds the same entity instances; a null collection makes the
			// foreach throw NullReferenceException.
			var list = new List<ErpAux1>();
			foreach (ErpAux1 entity in coll)
				list.Add(entity);
			return list;
		}
		protected override IMetadata Meta
		{        
	        get
			{
		        return ErpAux1Metadata.Meta();
			}	
		}

		/// <summary>
		/// Shares the query field with the Query property; QueryReset nulls it, so the next access
		/// builds and wires a fresh query.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				 query = new ErpAux1Query();
				 InitQuery(query);
			}	
			return query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpAux1(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpAux1();
		}


		#region Query Logic		
		[BrowsableAttribute(false)]
		public ErpAux1Query Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpAux1Query();
					InitQuery(query);
				}
				return query;
			}
		}
		
		
		public void QueryReset()
		{
			query = null;
		}
	
		public bool Load(ErpAux1Query query)
		{
			// The passed query replaces the current one and is wired to this collection's load
			// callback and connection before it runs.
			this.query = query;	
			InitQuery(this.query);
			return Query.Load();
		}
		
		#endregion
		
		#region Array Members
	
		public ErpAux1 AddNew()
		{
			ErpAux1 entity = base.AddNewEntity() as ErpAux1;
			
			return entity;
		}
			
		public ErpAux1 FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpAux1;
		}
		#endregion
		
		#region IEnumerable<ErpAux1> Members

		IEnumerator<ErpAux1> IEnumerable<ErpAux1>.GetEnumerator()
		{
		    // Goes through the non-generic enumerator so that this method is not called again
		    // recursively; an item that is not an ErpAux1 comes out as null.
		    System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
		    System.Collections.IEnumerator iterator = enumer.GetEnumerator();
		    
		    while (iterator.MoveNext()) 
		    {
		       yield return iterator.Current as ErpAux1;
		    }
		}

		#endregion
	}
}
