/*
 * Supplies the concrete ERP_LOGERROR collection and its query class. The collection keeps one
 * query, created on first need and wired so its results fill the collection. It creates
 * ErpLogerror entities both for new items and for rows loaded from the database. It also
 * enumerates its items typed as ErpLogerror and converts implicitly to a List<ErpLogerror>.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_LOGERROR' table
	/// </summary>

	[Serializable]
	[XmlType( "ErpLogerrorCollection" )]
	public partial class ErpLogerrorCollection : esErpLogerrorCollection, IEnumerable<ErpLogerror>
	{
		private ErpLogerrorQuery query;

		/// <summary>
		/// Copies the entity references into a new list in enumeration order. An empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<ErpLogerror>( ErpLogerrorCollection coll)
		{
			var list = new List<ErpLogerror>();
		
			foreach (ErpLogerror emp in (IEnumerable<ErpLogerror>)coll)
			{
				list.Add(emp);
			}
		
			return list;
		}

		#region IEnumerable<ErpLogerrorCollection> Members
		
		/// <summary>
		/// Walks the non-generic enumerator. Any item that is not an ErpLogerror is yielded as null
		/// by the as cast.
		/// </summary>
		IEnumerator<ErpLogerror> IEnumerable<ErpLogerror>.GetEnumerator()
		{ 
			IEnumerable enumer = (IEnumerable)this;  
			IEnumerator iterator = enumer.GetEnumerator( );
              
			while (iterator.MoveNext( ) )
				yield return iterator.Current as ErpLogerror;
		}
		
		#endregion
		
		#region Parameters
		protected override IMetadata Meta
		{
			get
			{
				return ErpLogerrorMetadata.Meta();
			}
		}
		#endregion

		#region Query Logic
		protected override esDynamicQuery GetDynamicQuery()
		{
			if( query == null )
			{
				query = new ErpLogerrorQuery();
				this.InitQuery(query);
			}
			
			return query;
		}
		
		/// <summary>
		/// Returns the dynamic query object used to query the database
		/// </summary>
		[Browsable(false)]
		public ErpLogerrorQuery Query
		{
			get
			{
				if( query == null )
				{
					query = new ErpLogerrorQuery();
					this.InitQuery(query);
				}
				
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's and wires it to this collection. Returns
		/// true if any row was loaded.
		/// </summary>
		public bool Load(ErpLogerrorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		/// <summary>
		/// Wraps each loaded row in an ErpLogerror, so items read from the database use the
		/// concrete entity type.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpLogerror(row);
		}	

		protected override esEntity CreateEntity()
		{
			return new ErpLogerror();
		}
		
		
		#region Methods		
		public ErpLogerror AddNew()
		{
			ErpLogerror entity = this.AddNewEntity() as ErpLogerror;
			
			return entity;
		}
		
			
		/// <summary>
		/// Boxes the key so the base object-keyed lookup is called instead of this overload.
		/// </summary>
		public ErpLogerror FindByPrimaryKey(int id)
		{
			return this.FindByPrimaryKey(id as object) as ErpLogerror;
		}

		#endregion
		
	}



	[Serializable]
	public partial class ErpLogerrorQuery : esErpLogerrorQuery
	{
		public ErpLogerrorQuery() : base()
		{
		}
		
		/// <summary>
		/// The alias names this query when it is joined with another query.
		/// </summary>
		public ErpLogerrorQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
