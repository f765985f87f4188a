/*
 * Typed collection of ErpDetalleReglas entities, together with its query class. It reuses one
 * query object held in a field, built lazily or passed to Load. It converts to
 * List<ErpDetalleReglas> by copying its elements.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using EntitySpaces.Core;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpDetalleReglasCollection")]
	public class ErpDetalleReglasCollection : esErpDetalleReglasCollection, IEnumerable<ErpDetalleReglas>
	{
	#region ErpDetalleReglas Collection implicit cast to List<T>
		/// <summary>
		/// The foreach casts each element. The new list holds the same entities but does not change
		/// when the collection later gains or loses entries; a null collection throws.
		/// </summary>
		public static implicit operator List<ErpDetalleReglas>(ErpDetalleReglasCollection coll)
		{
			List<ErpDetalleReglas> list = new List<ErpDetalleReglas>();
			
			foreach (ErpDetalleReglas emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		#endregion
        
		private  ErpDetalleReglasQuery query = null;
					
		///<summary>
		/// Initializes a new instance of the ErpDetalleReglasCollection class.
		///</summary> 
		public ErpDetalleReglasCollection()
		{
		}
		
		#region IEnumerable<ErpDetalleReglas>
		/// <summary>
		/// Calling through IEnumerable reaches the base non-generic enumerator instead of this
		/// method. Elements of another type come out as null.
		/// </summary>
		IEnumerator<ErpDetalleReglas> IEnumerable<ErpDetalleReglas>.GetEnumerator()
		{
			IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
		    
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpDetalleReglas;
			}
		}
		#endregion
		
		#region Protected Overrides
		
		protected override IMetadata Meta
		{
			get { return ErpDetalleReglasMetadata.Meta(); }
		}
		
		/// <summary>
		/// Shares the query field with Query, so the base class and callers build on the same
		/// object until QueryReset.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpDetalleReglasQuery(); 
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDetalleReglas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpDetalleReglas();
		}
		
		[BrowsableAttribute( false )]
		public ErpDetalleReglasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDetalleReglasQuery();
					base.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		
		/// <summary>
		/// The next Query access builds a new query, so earlier conditions are dropped.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Stores the given query, binds its load callback and connection to this collection
		/// through InitQuery, then loads it through Query.
		/// </summary>
		public bool Load(ErpDetalleReglasQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
				
		
		
		#region IEnumerable< ErpDetalleReglas> Members

		#endregion
		
		#region Array Properties

		#endregion
		
		#region Public Methods
		
		//===================================================
		/// <summary>
		/// 'AddNew()' Adds a new ErpDetalleReglas object to the collection.
		/// </summary>
		//===================================================
		public ErpDetalleReglas AddNew()
		{
			// Null if the base returns an entity of another type; CreateEntity makes an
			// ErpDetalleReglas.
			ErpDetalleReglas entity = base.AddNewEntity() as ErpDetalleReglas;
			
			return entity;
		}
		
		//===================================================
		/// <summary>
		/// 'FindByPrimaryKey()' 
		/// </summary>
		//===================================================
		public ErpDetalleReglas FindByPrimaryKey(Int32 id)
		{
			// The as cast gives null when the base result is not an ErpDetalleReglas.
			return base.FindByPrimaryKey(id) as ErpDetalleReglas;
		}
		
		
		#endregion
	}
	
	[Serializable]
	public class ErpDetalleReglasQuery : esErpDetalleReglasQuery
	{
		public ErpDetalleReglasQuery() : base()
		{
		}
		
		/// <summary>
		/// The alias identifies this query when it is used in a join.
		/// </summary>
		public ErpDetalleReglasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
