/*
 * Typed collection of ErpSubOrdenTrabajo entities, built element by element from DataRows through
 * CreateEntityForCollection. It exposes a lazily created query that shares the collection's
 * connection. Loading goes through the private query field, which Query, GetDynamicQuery and Load
 * all set up with InitQuery. The collection also converts to a List and enumerates as the typed
 * entity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	/// <summary>
	/// Encapsulates a collection of ErpSubOrdenTrabajo objects.
	/// </summary>
	[Serializable]
	[XmlType("ErpSubOrdenTrabajoCollection")]
	public class ErpSubOrdenTrabajoCollection : esErpSubOrdenTrabajoCollection, IEnumerable<ErpSubOrdenTrabajo>
	{	
	
		#region Static Conversion Methods - Collection to List
	
		/// <summary>
		/// Builds a new list holding the same entity references in enumeration order; an empty
		/// collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpSubOrdenTrabajo>(ErpSubOrdenTrabajoCollection coll)
		{
			List<ErpSubOrdenTrabajo> list = new List<ErpSubOrdenTrabajo>();
			
			foreach (ErpSubOrdenTrabajo emp in coll)
			{
				list.Add(emp);
			}
			return list; 
		}
		#endregion
		
		#region Protected Properties
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpSubOrdenTrabajoMetadata.Meta();
			}
		}	
		#endregion
		
		#region Dynamic Query Methods
			
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(query == null) 
			{
				query = new ErpSubOrdenTrabajoQuery();
				InitQuery(query);
			}
				return query;
		}
		#endregion
		
		#region Overridden Protected Methods
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpSubOrdenTrabajo(row);
		}
	
		protected override esEntity CreateEntity()
		{
			return new ErpSubOrdenTrabajo();
		}	

		#endregion

		[BrowsableAttribute(false)]
		public ErpSubOrdenTrabajoQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new ErpSubOrdenTrabajoQuery();
					InitQuery(query);
				}
				
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		public bool Load(ErpSubOrdenTrabajoQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		
		public ErpSubOrdenTrabajo AddNew()
		{
			ErpSubOrdenTrabajo entity = base.AddNewEntity() as ErpSubOrdenTrabajo;
			
			return entity;
		}

		/// <summary>
		/// Looks the key up through the base collection and casts with as, so a result that is not
		/// an ErpSubOrdenTrabajo comes back as null.
		/// </summary>
		public ErpSubOrdenTrabajo FindByPrimaryKey(Int32 idSuborden)
		{
			return base.FindByPrimaryKey(idSuborden) as ErpSubOrdenTrabajo;
		}


		#region IEnumerable<ErpSubOrdenTrabajo> Members

		IEnumerator<ErpSubOrdenTrabajo> IEnumerable<ErpSubOrdenTrabajo>.GetEnumerator()
		{
			// Walks the non-generic enumerator and casts each item with as, so the typed loop sees
			// the same items in the same order.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while(iterator.MoveNext())
			{
				yield return iterator.Current as ErpSubOrdenTrabajo;
			}
		}

		#endregion
		
		private ErpSubOrdenTrabajoQuery query;
	}
}
