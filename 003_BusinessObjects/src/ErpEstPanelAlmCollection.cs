/*
 * Typed collection of ErpEstPanelAlm entities over the EntitySpaces collection base. The base
 * calls CreateEntityForCollection for each loaded DataRow and CreateEntity for AddNew.
 * GetDynamicQuery, Query and Load share one cached query, which InitQuery wires to this collection
 * before it loads. Typed members cast base results with as, and the implicit List conversion and
 * the generic enumerator let callers work with ordinary foreach and generic list code.
 */
using System;
using System.Data;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpEstPanelAlmCollection")]
	public class ErpEstPanelAlmCollection : esErpEstPanelAlmCollection, IEnumerable<ErpEstPanelAlm>
    {
		/// <summary>
		/// Copies the entity references into a new List in enumeration order, so later changes to
		/// the list do not alter the collection. A null collection throws at the foreach.
		/// </summary>
		public static implicit operator List<ErpEstPanelAlm>(ErpEstPanelAlmCollection coll)
        {
        	List<ErpEstPanelAlm> list = new List<ErpEstPanelAlm>();

            foreach (ErpEstPanelAlm emp in coll)
            {
            	list.Add(emp);
            }
            return list;
        }

		#region Protected

		protected override IMetadata Meta 
		{ 
			get { return ErpEstPanelAlmMetadata.Meta(); } 
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEstPanelAlmQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpEstPanelAlm(row);
		}

        protected override esEntity CreateEntity()
        {
			return new ErpEstPanelAlm();
        }
		#endregion
		
		#region Query Logic

        [System.ComponentModel.Browsable(false)]
        public ErpEstPanelAlmQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEstPanelAlmQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces any cached query with the caller's and loads it. The result is true when at
		/// least one row was loaded, as decided by OnQueryLoaded in the base.
		/// </summary>
		public bool Load(ErpEstPanelAlmQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		public ErpEstPanelAlm AddNew()
		{
			ErpEstPanelAlm entity = base.AddNewEntity() as ErpEstPanelAlm;
			return entity;
		}

		public ErpEstPanelAlm FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpEstPanelAlm;
		}
		
		#region IEnumerable<ErpEstPanelAlm> Members
		
		/// <summary>
		/// Adapts the non-generic enumerator. The as-cast yields null, rather than throwing, for
		/// any element that is not an ErpEstPanelAlm.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpEstPanelAlm> System.Collections.Generic.IEnumerable<ErpEstPanelAlm>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpEstPanelAlm;
			}
		}
		
		#endregion

		private ErpEstPanelAlmQuery query;
	}
}
