/*
 * Typed EntitySpaces collection of ErpEscandalloLineas entities. Rows loaded through the shared
 * ErpEscandalloLineasQuery are wrapped by CreateEntityForCollection, AddNew creates new lines, and
 * FindByPrimaryKey looks one up by escandallolineaId. Query, GetDynamicQuery and Load all use one
 * query field, and QueryReset clears it so the next access builds a fresh query.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpEscandalloLineasCollection")]
	public partial class ErpEscandalloLineasCollection : esErpEscandalloLineasCollection, IEnumerable<ErpEscandalloLineas>
	{
        private ErpEscandalloLineasQuery query;
		public ErpEscandalloLineasCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new list in enumeration order; a null collection
		/// throws when enumerated.
		/// </summary>
		static public implicit operator List<ErpEscandalloLineas>(ErpEscandalloLineasCollection coll)
		{
			List<ErpEscandalloLineas> list = new List<ErpEscandalloLineas>();
			
			foreach (ErpEscandalloLineas emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Dynamic Query
		protected override IMetadata Meta
		{
			get
			{
				return ErpEscandalloLineasMetadata.Meta();
			}
		}

		/// <summary>
		/// Creates and initialises the query on first request so the framework and Query share one
		/// instance.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{  
			if (null == this.query)
			{
				this.query = new ErpEscandalloLineasQuery();
				InitQuery(this.query);
			}
							
			return this.query;
		}

		#endregion
		
		/// <summary>
		/// Hides the base Query to return the typed query, built lazily like GetDynamicQuery.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public new ErpEscandalloLineasQuery Query
		{
			get
			{
				if (null == this.query)
				{
					this.query = new ErpEscandalloLineasQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpEscandalloLineas(row);
        }

		/// <summary>
		/// Swaps in the caller's query, initialises it for this collection, then loads through
		/// Query, which returns that same instance.
		/// </summary>
		public bool Load(ErpEscandalloLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
		    return Query.Load();
		}
		
		#region IEnumerable<ErpEscandalloLineas> Members

		IEnumerator<ErpEscandalloLineas> IEnumerable<ErpEscandalloLineas>.GetEnumerator()
		{
		    // Uses the non-generic enumerator; the as cast turns any item that is not an
		    // ErpEscandalloLineas into null rather than throwing.
		    IEnumerable enumer = (IEnumerable)this;
			
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpEscandalloLineas;
			}
		}

		#endregion
		
		#region BusinessObjects.ErpEscandalloLineas Only Methods
        protected override esEntity CreateEntity()
        {
            return new ErpEscandalloLineas();
        }
		
		public ErpEscandalloLineas AddNew()
		{
			// Null if the base returns an entity of another type.
			ErpEscandalloLineas entity = base.AddNewEntity() as ErpEscandalloLineas;
			
			return entity;
		}

		public ErpEscandalloLineas FindByPrimaryKey(System.Int32 escandallolineaId)
		{
			// Null when the base finds nothing or returns another type.
			return base.FindByPrimaryKey(escandallolineaId) as ErpEscandalloLineas;
		}

		#endregion
	}
}
