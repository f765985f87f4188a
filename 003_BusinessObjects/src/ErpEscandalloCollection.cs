/*
 * Typed EntitySpaces collection of ErpEscandallo entities. Rows loaded through the shared
 * ErpEscandalloQuery are wrapped by CreateEntityForCollection, AddNew creates new items, and
 * FindByPrimaryKey looks one up by escandalloId. Query, GetDynamicQuery and Load all use the one
 * query field, which QueryReset clears.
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
	[XmlType("ErpEscandalloCollection")]
	public partial class ErpEscandalloCollection : esErpEscandalloCollection, IEnumerable<ErpEscandallo>
	{
        private ErpEscandalloQuery query;
		public ErpEscandalloCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new list in enumeration order; a null collection
		/// throws when enumerated.
		/// </summary>
		static public implicit operator List<ErpEscandallo>(ErpEscandalloCollection coll)
		{
			List<ErpEscandallo> list = new List<ErpEscandallo>();
			
			foreach (ErpEscandallo emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Dynamic Query
		protected override IMetadata Meta
		{
			get
			{
				return ErpEscandalloMetadata.Meta();
			}
		}

		/// <summary>
		/// Creates and initialises the query on first request so both the framework and Query see
		/// the same instance.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{  
			if (null == this.query)
			{
				this.query = new ErpEscandalloQuery();
				InitQuery(this.query);
			}
							
			return this.query;
		}

		#endregion
		
		/// <summary>
		/// Hides the base Query to give the typed query, built lazily like GetDynamicQuery.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public new ErpEscandalloQuery Query
		{
			get
			{
				if (null == this.query)
				{
					this.query = new ErpEscandalloQuery();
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
            return new ErpEscandallo(row);
        }

		/// <summary>
		/// Swaps in the caller's query, initialises it for this collection, then loads through
		/// Query, which returns that same instance.
		/// </summary>
		public bool Load(ErpEscandalloQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
		    return Query.Load();
		}
		
		#region IEnumerable<ErpEscandallo> Members

		IEnumerator<ErpEscandallo> IEnumerable<ErpEscandallo>.GetEnumerator()
		{
		    // Goes through the non-generic enumerator; the as cast yields null for any item that
		    // is not an ErpEscandallo.
		    IEnumerable enumer = (IEnumerable)this;
			
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpEscandallo;
			}
		}

		#endregion
		
		#region BusinessObjects.ErpEscandallo Only Methods
        protected override esEntity CreateEntity()
        {
            return new ErpEscandallo();
        }
		
		public ErpEscandallo AddNew()
		{
			// Null if the base hands back an entity of another type.
			ErpEscandallo entity = base.AddNewEntity() as ErpEscandallo;
			
			return entity;
		}

		public ErpEscandallo FindByPrimaryKey(System.Int32 escandalloId)
		{
			// Null when the base finds nothing or returns another type.
			return base.FindByPrimaryKey(escandalloId) as ErpEscandallo;
		}

		#endregion
	}
}
