/*
 * Typed collection of ErpPeriodo entities. It owns one lazily created ErpPeriodoQuery, which both
 * Query and GetDynamicQuery return, and every query it holds is first passed to InitQuery so that
 * the loaded rows flow back into this collection. Each loaded row becomes an entity through
 * CreateEntityForCollection. The collection can be enumerated as ErpPeriodo or turned into a List.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes; 
using System.CodeDom.Compiler;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpPeriodoCollection")]
	public class ErpPeriodoCollection : esErpPeriodoCollection, IEnumerable<ErpPeriodo>
	{
		/// <summary>
		/// Builds a new List holding the same entity objects in collection order; an empty
		/// collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpPeriodo>(ErpPeriodoCollection coll)
		{
			List<ErpPeriodo> list = new List<ErpPeriodo>();
			
			foreach (ErpPeriodo emp in coll)
				list.Add(emp);
				 
			return list;
		}
		
		#region Housekeeping methods
	
		protected override IMetadata Meta
		{
			get
			{
				return ErpPeriodoMetadata.Meta();	// Singleton method
			}
		}	

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPeriodoQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}		
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPeriodo(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpPeriodo();
		}	
		#endregion
		
		[BrowsableAttribute( false )]
		public ErpPeriodoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPeriodoQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the underlying query object.  To be used with methods that take a
		/// query as an argument. 
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces any stored query with the caller's, hooks it to this collection, then loads;
		/// because the field is now set, Query returns that same object rather than creating a new
		/// one.
		/// </summary>
		public bool Load(ErpPeriodoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Adds a new blank ErpPeriodo instance to the current collection.
		/// </summary>
		public ErpPeriodo AddNew()
		{
			ErpPeriodo entity = base.AddNewEntity() as ErpPeriodo;
			
			return entity;
		}

		public ErpPeriodo FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpPeriodo;
		}
			
		#region IEnumerable<ErpPeriodo> Members

		/// <summary>
		/// Wraps the non-generic enumerator; because of the as cast, any item that is not an
		/// ErpPeriodo comes out as null.
		/// </summary>
		IEnumerator<ErpPeriodo> IEnumerable<ErpPeriodo>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
					  
			while (iterator.MoveNext())			
				yield return iterator.Current as ErpPeriodo;
		}

		#endregion
				
		private ErpPeriodoQuery query;
	}
}
