/*
 * Typed collection of ErpExpedientesIpsPlataformas entities. It gives the base class metadata, a
 * row-wrapping factory and a blank-entity factory. One lazily created query is shared by Query,
 * GetDynamicQuery and Load and wired by the base InitQuery. Through that wiring a load passes the
 * result table to OnQueryLoaded, which fills the collection and reports success only when at least
 * one row arrived. The collection can be enumerated as typed entities or converted into a List.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpExpedientesIpsPlataformasCollection")]	
	public class ErpExpedientesIpsPlataformasCollection : esErpExpedientesIpsPlataformasCollection, IEnumerable<ErpExpedientesIpsPlataformas>
	{
		public ErpExpedientesIpsPlataformasCollection()
		{
		}
		
		/// <summary>
		/// Conversion operator to List&lt;ErpExpedientesIpsPlataformas&gt;
		/// </summary>		
		public static implicit operator List<ErpExpedientesIpsPlataformas>( ErpExpedientesIpsPlataformasCollection coll )
		{
			// Builds a new list holding the same entity references; an empty collection yields an
			// empty list.
			List<ErpExpedientesIpsPlataformas> list = new List<ErpExpedientesIpsPlataformas>();
			
			foreach( ErpExpedientesIpsPlataformas emp in coll )
				list.Add( emp );
					
			return list;
		}
		
		#region esDynamicQuery
		override protected IMetadata Meta
		{
			get
			{
				return ErpExpedientesIpsPlataformasMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Returns the same cached query as Query, so conditions added through one are seen by the
		/// other until QueryReset.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpExpedientesIpsPlataformasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// Factory the base collection uses to wrap a DataRow as a typed entity.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpExpedientesIpsPlataformas(row);
		}
		
		override protected esEntity CreateEntity()
		{
			// Factory for a blank entity, as used when a new element is added.
			return new ErpExpedientesIpsPlataformas();
		}
		#endregion
		
		#region DynamicQuery
		[BrowsableAttribute( false )]
		public ErpExpedientesIpsPlataformasQuery Query
		{
			get
			{		
				if (this.query == null)
				{
					this.query = new ErpExpedientesIpsPlataformasQuery();
					InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The return value comes from OnQueryLoaded in the base: true only when the populated
		/// collection has at least one row.
		/// </summary>
		public bool Load(ErpExpedientesIpsPlataformasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}		
		#endregion
		
		#region esQuery
		private ErpExpedientesIpsPlataformasQuery query;
		#endregion
		
		#region Entity Factories
		/// <summary>
		/// Creates a new ErpExpedientesIpsPlataformas object and adds it to the end of the Collection
		/// </summary>
		/// <returns>The new Entity.</returns>			
		public ErpExpedientesIpsPlataformas AddNew()
		{
			ErpExpedientesIpsPlataformas entity = base.AddNewEntity() as ErpExpedientesIpsPlataformas;
			
			return entity;
		}
		#endregion
		
		#region Find
		/// <summary>
		/// Finds a ErpExpedientesIpsPlataformas object based upon PK field(s).
		/// </summary>
		/// <returns>The ErpExpedientesIpsPlataformas object matching the specified primary key field value(s).</returns>
		public new ErpExpedientesIpsPlataformas FindByPrimaryKey(int id)
		{
			// A null result from the base lookup stays null through the as cast.
			return base.FindByPrimaryKey( id ) as ErpExpedientesIpsPlataformas;
		}
		#endregion
		

		#region IEnumerable<ErpExpedientesIpsPlataformas> Members

		/// <summary>
		/// Lazily walks the non-generic enumerator and casts each item with as; an item of another
		/// type comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpExpedientesIpsPlataformas> IEnumerable<ErpExpedientesIpsPlataformas>.GetEnumerator()
		{	    
			IEnumerable enumer = (IEnumerable)this; 
		    IEnumerator iterator = enumer.GetEnumerator(); 
			   
			while (iterator.MoveNext()) 
				yield return iterator.Current as ErpExpedientesIpsPlataformas;
		}

		#endregion

	}
}
