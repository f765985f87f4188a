/*
 * Typed collection of ErpExpedientesPlataformas entities, layered over the abstract base in
 * esErpExpedientesPlataformasCollection. A single query field is created lazily and wired through
 * the base InitQuery, so loading it fills this collection through OnQueryLoaded. The typed members
 * wrap base calls and cast their results with "as", so an item of another type comes back as null.
 * Generic enumeration walks the non-generic enumerator and casts each item.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpExpedientesPlataformasCollection")]
	public class ErpExpedientesPlataformasCollection : esErpExpedientesPlataformasCollection, IEnumerable<ErpExpedientesPlataformas>
	{
		public ErpExpedientesPlataformasCollection()
		{

		}
		
		/// <summary>
		/// Copies each entity reference into a new list, in enumeration order; passing a null
		/// collection throws NullReferenceException at the foreach.
		/// </summary>
		public static implicit operator List<ErpExpedientesPlataformas>(ErpExpedientesPlataformasCollection coll)
		{
			List<ErpExpedientesPlataformas> list = new List<ErpExpedientesPlataformas>();
			
			foreach (ErpExpedientesPlataformas obj in coll)
			{
				list.Add(obj);
			}
			return list;
		}
		
		protected override IMetadata Meta
		{
			get { return ErpExpedientesPlataformasMetadata.Meta(); }
		}

		#region Dynamic Query

		/// <summary>
		/// Shared by GetDynamicQuery, Query, QueryReset and Load, so every path reads and loads the
		/// same query until it is reset or replaced.
		/// </summary>
		private ErpExpedientesPlataformasQuery query;

		protected override esDynamicQuery GetDynamicQuery()
		{
			if ( this.query == null )
			{
				this.query = new ErpExpedientesPlataformasQuery();
				// Wiring sets OnLoadDelegate to this collection's OnQueryLoaded; without it a load
				// would not populate this collection.
				this.InitQuery(this.query);
			}
			return this.query;
		}

		#endregion
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpExpedientesPlataformas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpExpedientesPlataformas();
		}

		#region Dynamic Query
        
		/// <summary>
		/// Gets the query of the collection, creating it if needed.
		/// </summary>
		[Browsable(false)]
		public ErpExpedientesPlataformasQuery Query
		{
			get
			{
				if ( this.query == null )
				{
					this.query = new ErpExpedientesPlataformasQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Discards the query.
		/// </summary>
		public void QueryReset()
		{
			if ( this.query != null )
			{
				// After a reset, the next Query or GetDynamicQuery access builds a fresh, newly
				// wired query.
				this.query = null;
			}
		}

		/// <summary>
		/// Loads the collection using the given query.
		/// </summary>
		/// <returns>Returns true if the Load succeeds, otherwise false.</returns>
		public bool Load(ErpExpedientesPlataformasQuery query)
		{
			this.query = query;
			// The caller's query is re-wired to this collection, so its results fill this
			// collection, and Load returns true only when at least one row arrived; a null query
			// throws NullReferenceException inside InitQuery.
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion

		
		/// <summary>
		/// Adds a new entity to the collection.
		/// </summary>
		/// <returns></returns>
		public BusinessObjects.ErpExpedientesPlataformas AddNew()
		{
			// The "as" cast returns null rather than throwing if the base creates an entity of
			// another type.
			ErpExpedientesPlataformas entity = base.AddNewEntity() as ErpExpedientesPlataformas;
			
			return entity;
		}

		public ErpExpedientesPlataformas FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpExpedientesPlataformas;
		}
		

		#region IEnumerable< ErpExpedientesPlataformas> Members

		IEnumerator<ErpExpedientesPlataformas> IEnumerable<ErpExpedientesPlataformas>.GetEnumerator()
		{
			// Delegates to the non-generic enumerator; items that are not
			// ErpExpedientesPlataformas are yielded as null.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpExpedientesPlataformas;
            }
		}

		#endregion
	}
}
