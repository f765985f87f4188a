/*
 * Typed EntitySpaces collection of TmpArbolFamilias rows. Its single query object is created
 * lazily by either GetDynamicQuery or the Query property and wired through InitQuery, so loading
 * it fills this collection. Load swaps in a caller's query and QueryReset drops the stored one.
 * Typed enumeration, the List conversion and FindByPrimaryKey all sit on the base collection's
 * untyped members and cast with as.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("TmpArbolFamiliasCollection")]
	public class TmpArbolFamiliasCollection : esTmpArbolFamiliasCollection, IEnumerable<TmpArbolFamilias>
	{
		public TmpArbolFamiliasCollection()
		{
		}
		
		/// <summary>
		/// Copies the entity references into a new list in enumeration order; an empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<BusinessObjects.TmpArbolFamilias>(TmpArbolFamiliasCollection coll)
		{
			List<BusinessObjects.TmpArbolFamilias> list = new List<BusinessObjects.TmpArbolFamilias>();
			
			foreach (TmpArbolFamilias emp in (IEnumerable<TmpArbolFamilias>)coll)
			{
				list.Add(emp);
			}
			return list;
		}
		
		override protected IMetadata Meta
		{
			get { return TmpArbolFamiliasMetadata.Meta(); }
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			// GetDynamicQuery and Query share the query field, so whichever runs first creates and
			// wires the query and the other reuses it.
			if (this.query == null)
			{
				this.query = new TmpArbolFamiliasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new TmpArbolFamilias(row);
		}
		override protected esEntity CreateEntity()
		{
			return new TmpArbolFamilias();
		}
		
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public TmpArbolFamiliasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new TmpArbolFamiliasQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		/// <summary>
		/// The caller's query replaces the stored one and is wired before loading, so its results
		/// land in this collection; the return value is whatever the query's Load reports.
		/// </summary>
		public bool Load(TmpArbolFamiliasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region QueryItem
			
		#endregion
		
		
		#region IEnumerable<TmpArbolFamilias> Members
		
		IEnumerator<TmpArbolFamilias> IEnumerable<TmpArbolFamilias>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
			
			while(iter.MoveNext())
			{
				yield return iter.Current as TmpArbolFamilias;
			}
		}

		#endregion
		
		public TmpArbolFamilias AddNew()
		{
			TmpArbolFamilias entity = base.AddNewEntity() as TmpArbolFamilias;
			
			return entity;
		}

		public TmpArbolFamilias FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as TmpArbolFamilias;
		}

		private TmpArbolFamiliasQuery query;
	}
}
