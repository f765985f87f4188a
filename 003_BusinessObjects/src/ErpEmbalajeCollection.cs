/*
 * Typed EntitySpaces collection of ErpEmbalaje entities. Rows loaded through a shared
 * ErpEmbalajeQuery are wrapped by CreateEntityForCollection, new items come from AddNew, and
 * lookups by embalajeCodigo go through FindByPrimaryKey. Query, GetDynamicQuery and Load all read
 * or replace the one query field, which QueryReset clears so the next access builds a fresh query.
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
	[XmlType("ErpEmbalajeCollection")]
	public partial class ErpEmbalajeCollection : esErpEmbalajeCollection, IEnumerable<ErpEmbalaje>
	{
        private ErpEmbalajeQuery query;
		public ErpEmbalajeCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new list in enumeration order; a null collection
		/// throws when enumerated.
		/// </summary>
		static public implicit operator List<ErpEmbalaje>(ErpEmbalajeCollection coll)
		{
			List<ErpEmbalaje> list = new List<ErpEmbalaje>();
			
			foreach (ErpEmbalaje emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Dynamic Query
		protected override IMetadata Meta
		{
			get
			{
				return ErpEmbalajeMetadata.Meta();
			}
		}

		/// <summary>
		/// Creates and initialises the query on first request, so the framework and the Query
		/// property share one instance.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{  
			if (null == this.query)
			{
				this.query = new ErpEmbalajeQuery();
				InitQuery(this.query);
			}
							
			return this.query;
		}

		#endregion
		
		/// <summary>
		/// Hides the base Query to return the typed query, built the same lazy way as
		/// GetDynamicQuery.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public new ErpEmbalajeQuery Query
		{
			get
			{
				if (null == this.query)
				{
					this.query = new ErpEmbalajeQuery();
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
            return new ErpEmbalaje(row);
        }

		/// <summary>
		/// Replaces the shared query with the caller's and initialises it; Query then returns that
		/// instance for the load.
		/// </summary>
		public bool Load(ErpEmbalajeQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
		    return Query.Load();
		}
		
		#region IEnumerable<ErpEmbalaje> Members

		IEnumerator<ErpEmbalaje> IEnumerable<ErpEmbalaje>.GetEnumerator()
		{
		    // The base enumerator is reached through the non-generic interface, and the as cast
		    // below yields null for any non-ErpEmbalaje item.
		    IEnumerable enumer = (IEnumerable)this;
			
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpEmbalaje;
			}
		}

		#endregion
		
		#region BusinessObjects.ErpEmbalaje Only Methods
        protected override esEntity CreateEntity()
        {
            return new ErpEmbalaje();
        }
		
		public ErpEmbalaje AddNew()
		{
			// The as cast gives null if the base returns an entity of another type.
			ErpEmbalaje entity = base.AddNewEntity() as ErpEmbalaje;
			
			return entity;
		}

		public ErpEmbalaje FindByPrimaryKey(System.Int32 embalajeCodigo)
		{
			// Returns null when the base finds nothing or returns another type.
			return base.FindByPrimaryKey(embalajeCodigo) as ErpEmbalaje;
		}

		#endregion
	}
}
