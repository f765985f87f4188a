/*
 * Typed EntitySpaces collection of ErpEscandalloFases entities. Rows loaded through the shared
 * ErpEscandalloFasesQuery are wrapped by CreateEntityForCollection, and AddNew creates new items.
 * Lookups go through FindByPrimaryKey with the phase's string code. Query, GetDynamicQuery and
 * Load all read or replace the one query field, and QueryReset clears it.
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
	[XmlType("ErpEscandalloFasesCollection")]
	public partial class ErpEscandalloFasesCollection : esErpEscandalloFasesCollection, IEnumerable<ErpEscandalloFases>
	{
        private ErpEscandalloFasesQuery query;
		public ErpEscandalloFasesCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new list in enumeration order; a null collection
		/// throws when enumerated.
		/// </summary>
		static public implicit operator List<ErpEscandalloFases>(ErpEscandalloFasesCollection coll)
		{
			List<ErpEscandalloFases> list = new List<ErpEscandalloFases>();
			
			foreach (ErpEscandalloFases emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Dynamic Query
		protected override IMetadata Meta
		{
			get
			{
				return ErpEscandalloFasesMetadata.Meta();
			}
		}

		/// <summary>
		/// Creates and initialises the query on first request so the framework and Query share it.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{  
			if (null == this.query)
			{
				this.query = new ErpEscandalloFasesQuery();
				InitQuery(this.query);
			}
							
			return this.query;
		}

		#endregion
		
		/// <summary>
		/// Hides the base Query to return the typed query, built lazily in the same way.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public new ErpEscandalloFasesQuery Query
		{
			get
			{
				if (null == this.query)
				{
					this.query = new ErpEscandalloFasesQuery();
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
            return new ErpEscandalloFases(row);
        }

		/// <summary>
		/// Swaps in the caller's query, initialises it, and loads through Query, which now returns
		/// it.
		/// </summary>
		public bool Load(ErpEscandalloFasesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
		    return Query.Load();
		}
		
		#region IEnumerable<ErpEscandalloFases> Members

		IEnumerator<ErpEscandalloFases> IEnumerable<ErpEscandalloFases>.GetEnumerator()
		{
		    // Uses the non-generic enumerator; the as cast turns any item that is not an
		    // ErpEscandalloFases into null.
		    IEnumerable enumer = (IEnumerable)this;
			
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpEscandalloFases;
			}
		}

		#endregion
		
		#region BusinessObjects.ErpEscandalloFases Only Methods
        protected override esEntity CreateEntity()
        {
            return new ErpEscandalloFases();
        }
		
		public ErpEscandalloFases AddNew()
		{
			// Null if the base returns an entity of another type.
			ErpEscandalloFases entity = base.AddNewEntity() as ErpEscandalloFases;
			
			return entity;
		}

		/// <summary>
		/// The key is the string phase code; the result is null when the base finds nothing or
		/// returns another type.
		/// </summary>
		public ErpEscandalloFases FindByPrimaryKey(System.String escandallofaseCodigo)
		{
			return base.FindByPrimaryKey(escandallofaseCodigo) as ErpEscandalloFases;
		}

		#endregion
	}
}
