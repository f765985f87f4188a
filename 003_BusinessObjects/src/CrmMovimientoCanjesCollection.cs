/*
 * Typed collection of CrmMovimientoCanjes entities on the EntitySpaces base. One
 * CrmMovimientoCanjesQuery in the query field is created lazily by GetDynamicQuery or Query and
 * reused by both. Load(query) replaces it, and QueryReset clears it so the next access starts from
 * a fresh query. The factory overrides let the base build typed entities, which the generic
 * enumerator and List conversion hand out.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("CrmMovimientoCanjesCollection")]
	public class CrmMovimientoCanjesCollection : esCrmMovimientoCanjesCollection, System.Collections.Generic.IEnumerable<CrmMovimientoCanjes>
	{
		public CrmMovimientoCanjesCollection()
		{
		}

		/// <summary>
		/// Copies each entity into a new list by enumeration; later changes to the collection do
		/// not affect the list, and a null collection throws NullReferenceException.
		/// </summary>
		public static implicit operator List<CrmMovimientoCanjes>(CrmMovimientoCanjesCollection coll)
		{
			List<CrmMovimientoCanjes> list = new List<CrmMovimientoCanjes>();
			
			foreach (CrmMovimientoCanjes emp in coll)	
				list.Add(emp);
				
			return list;
		}
		
		protected override IMetadata Meta
		{
			get { return CrmMovimientoCanjesMetadata.Meta(); }
		}			

		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new CrmMovimientoCanjesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}			

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new CrmMovimientoCanjes(row);
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new CrmMovimientoCanjes();
		}
				
		[Browsable(false)]
		public CrmMovimientoCanjesQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new CrmMovimientoCanjesQuery();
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
		/// Setting the field before InitQuery makes Query on the return line run the caller's
		/// query.
		/// </summary>
		public bool Load(CrmMovimientoCanjesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);			
			return Query.Load();
		}
		
		public CrmMovimientoCanjes AddNew()
		{
			CrmMovimientoCanjes entity = base.AddNewEntity() as CrmMovimientoCanjes;
			
			return entity;		
		}
		
		/// <summary>
		/// Single int key; the as cast gives null when the base returns nothing of this type.
		/// </summary>
		public CrmMovimientoCanjes FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as CrmMovimientoCanjes;
		}
		

		#region IEnumerable<CrmMovimientoCanjes> Members

		System.Collections.Generic.IEnumerator<CrmMovimientoCanjes> System.Collections.Generic.IEnumerable<CrmMovimientoCanjes>.GetEnumerator()
		{
			// Uses the non-generic enumerator to reach the base rows rather than this method, and
			// yields null for any element that is not a CrmMovimientoCanjes.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as CrmMovimientoCanjes;
		}

		#endregion
		
		private CrmMovimientoCanjesQuery query;
	}
}
