/*
 * Typed collection and query for ErpProductoBloquehtml rows. The collection creates its
 * ErpProductoBloquehtmlQuery lazily and wires it through InitQuery, so tables loaded by the query
 * populate this collection. The base class asks it to create one typed entity per row. Load(query)
 * swaps in a query built by the caller.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpProductoBloquehtmlCollection")]
	public class ErpProductoBloquehtmlCollection : esErpProductoBloquehtmlCollection, IEnumerable<ErpProductoBloquehtml>
	{	
		public ErpProductoBloquehtmlCollection()
		{

		}
		
		/// <summary>
		/// Copies the entities into a new List, so adding to or removing from the collection later
		/// leaves the list unchanged.
		/// </summary>
		public static implicit operator List<ErpProductoBloquehtml>(ErpProductoBloquehtmlCollection coll)
		{
			List<ErpProductoBloquehtml> list = new List<ErpProductoBloquehtml>();
			
			foreach (ErpProductoBloquehtml emp in (IEnumerable<ErpProductoBloquehtml>)coll)
				list.Add(emp);
				
			return list;
		}
		#region Housekeeping methods
	
		override protected IMetadata Meta
		{
			get { return ErpProductoBloquehtmlMetadata.Meta(); }
		}
			
		#endregion

		/// <summary>
		/// Same lazy creation as Query, used by the base class. InitQuery must run before loading,
		/// or the loaded rows would not reach this collection.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery() 
		{
			if (this.query == null) 
			{
				this.query = new ErpProductoBloquehtmlQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

      override protected esEntity CreateEntityForCollection(DataRow row) 
      { 
      	return new ErpProductoBloquehtml(row); 
      }

		override protected esEntity CreateEntity() 
		{ 
			return new ErpProductoBloquehtml(); 
		}
	
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpProductoBloquehtmlQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpProductoBloquehtmlQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the current query, so the next access to Query starts with a fresh, unfiltered
		/// one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Takes the caller's query, binds it to this collection's load callback and connection,
		/// and returns what its Load returns.
		/// </summary>
		public bool Load(ErpProductoBloquehtmlQuery query)
		{
			this.query = query;

			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion		

		public ErpProductoBloquehtml AddNew()
		{
			ErpProductoBloquehtml entity = base.AddNewEntity() as ErpProductoBloquehtml;
			return entity;
		}

		public ErpProductoBloquehtml FindByPrimaryKey(int bloqueId)
		{
			return base.FindByPrimaryKey(bloqueId) as ErpProductoBloquehtml;
		}
		
		private ErpProductoBloquehtmlQuery query;

		/// <summary>
		/// Walks the base class's non-generic enumerator and casts each item. An item of any other
		/// type comes back as null.
		/// </summary>
		IEnumerator<ErpProductoBloquehtml> IEnumerable<ErpProductoBloquehtml>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpProductoBloquehtml;
			}
		}
		
	}



	[Serializable]
	public class ErpProductoBloquehtmlQuery : esErpProductoBloquehtmlQuery
	{
		public ErpProductoBloquehtmlQuery()
		{

		}		
		
		/// <summary>
		/// Sets the alias this query is known by when joined with others.
		/// </summary>
		public ErpProductoBloquehtmlQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
