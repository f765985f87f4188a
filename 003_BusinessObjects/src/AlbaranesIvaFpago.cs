/*
 * Binds the AlbaranesIvaFpago entity, its collection and its query type to the EntitySpaces base
 * classes they extend. The entity and the collection each cache one query object in a private
 * field. It is built on first use and shared by GetDynamicQuery and the public Query property, so
 * conditions set through Query are the ones the base class runs. QueryReset discards the cached
 * query and Load swaps in a caller's query. The collection also creates its entities from data
 * rows and exposes them as a typed enumeration and list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public partial class AlbaranesIvaFpago : esAlbaranesIvaFpago
	{
		/// <summary>
		/// Shared by GetDynamicQuery, Query, QueryReset and Load; null until first use or after
		/// QueryReset.
		/// </summary>
		private AlbaranesIvaFpagoQuery query;
		
		#region Housekeeping methods		
		public AlbaranesIvaFpago()
		{
		}
	
		public AlbaranesIvaFpago(DataRow row) : base(row)
		{
		}	
		#endregion

		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return AlbaranesIvaFpagoMetadata.Meta();
			}
		}
		
		protected override esAlbaranesIvaFpagoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new AlbaranesIvaFpagoQuery();
				// InitQuery ties the new query to this entity before it is handed out;
				// GetDynamicQuery and Query build and cache the same way, so whichever runs first
				// creates the single instance the other returns.
				this.InitQuery(this.query);
			}
			return this.query;
		}
	
	
		[BrowsableAttribute(false)]
		public AlbaranesIvaFpagoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new AlbaranesIvaFpagoQuery();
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
		/// The passed query replaces any cached one and is bound with InitQuery, so the Load call
		/// through Query runs the caller's query, which then stays cached until QueryReset.
		/// </summary>
		public bool Load(AlbaranesIvaFpagoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
				
	}
	
	[Serializable]
	[XmlType("AlbaranesIvaFpagoCollection")]
	public partial class AlbaranesIvaFpagoCollection : esAlbaranesIvaFpagoCollection, IEnumerable<AlbaranesIvaFpago>
	{
		public AlbaranesIvaFpagoCollection()
		{
		}
		/// <summary>
		/// Copies each entity reference from the collection into a new list; an empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<AlbaranesIvaFpago>(AlbaranesIvaFpagoCollection coll)
		{
			List<AlbaranesIvaFpago> malla = new List<AlbaranesIvaFpago>();

            foreach (AlbaranesIvaFpago emp in coll)
			{
				malla.Add(emp);
			}
			
		    return malla;
		}
		
	
		#region Housekeeping methods		

		protected override IMetadata Meta
		{
		    get {return AlbaranesIvaFpagoMetadata.Meta();}
		}
		
	    protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new AlbaranesIvaFpagoQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		private AlbaranesIvaFpagoQuery query;
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new AlbaranesIvaFpago(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new AlbaranesIvaFpago();
		}
		#endregion
		
		[BrowsableAttribute(false)]
		public AlbaranesIvaFpagoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new AlbaranesIvaFpagoQuery();
					this.InitQuery(this.query);
				}	
				return this.query;
			}
		}

		public override bool LoadAll()
		{
			// Loads every row with the stored-procedure access type passed explicitly to the base
			// LoadAll.
			return base.LoadAll(esSqlAccessType.StoredProcedure);
		}
		

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(AlbaranesIvaFpagoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public AlbaranesIvaFpago AddNew()
		{
			AlbaranesIvaFpago entity = base.AddNewEntity() as AlbaranesIvaFpago;
			
			return entity;
		}	
		
		#region IEnumerable<AlbaranesIvaFpago> Members

		/// <summary>
		/// Walks the base non-generic enumerator and casts each item with as, so an item that is
		/// not an AlbaranesIvaFpago is yielded as null instead of throwing.
		/// </summary>
		IEnumerator<AlbaranesIvaFpago> IEnumerable<AlbaranesIvaFpago>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while(iterator.MoveNext())
				yield return iterator.Current as AlbaranesIvaFpago;
		}

		#endregion
	}


	[Serializable]
	public partial class AlbaranesIvaFpagoQuery : esAlbaranesIvaFpagoQuery
	{
		public AlbaranesIvaFpagoQuery()
		{

		}		
		
		public AlbaranesIvaFpagoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
}
