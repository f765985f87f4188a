/*
 * Wraps the base collection type so callers get CrmComoConocio items directly. It also manages one
 * cached CrmComoConocioQuery. Query, GetDynamicQuery and Load all share the private query field,
 * and each path runs InitQuery before handing the query out. Once loaded, items can be read by
 * enumeration, by FindByPrimaryKey, or by converting to a List.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("CrmComoConocioCollection")]
	public class CrmComoConocioCollection : esCrmComoConocioCollection, IEnumerable<CrmComoConocio>
	{
		public CrmComoConocioCollection()
		{

		}
		
		/// <summary>
		/// Builds a new List on every conversion, so adding or removing list items never changes
		/// the collection itself.
		/// </summary>
		public static implicit operator List<CrmComoConocio>(CrmComoConocioCollection coll)
		{
			List<CrmComoConocio> list = new List<CrmComoConocio>();
			
			foreach (CrmComoConocio emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Object Model Logic
		
		protected override IMetadata Meta
		{
			get
			{
				return CrmComoConocioMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			// Creates the query lazily and shares it with the Query property, so both return the
			// same object until QueryReset clears it.
			if(this.query == null)
			{
				this.query = new CrmComoConocioQuery();
				base.InitQuery(this.query);
			}
				
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new CrmComoConocio(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new CrmComoConocio();
		}
		
		[BrowsableAttribute( false )]
		public CrmComoConocioQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmComoConocioQuery();
					base.InitQuery(this.query);
				}	
				
				return this.query;			
			}	
		}
		
		/// <summary>
		/// Clearing the field makes the next Query access build and hook a fresh query with no
		/// earlier Where criteria.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(CrmComoConocioQuery query)
		{
			// The caller's query replaces any cached one and is hooked here, so the later
			// this.Query call returns this same object.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public CrmComoConocio AddNew()
		{
			// The as cast yields null if the base hands back an entity of another type.
			CrmComoConocio entity = base.AddNewEntity() as CrmComoConocio;
			
			return entity;
		}
		
		private CrmComoConocioQuery query;
		#endregion
		

		#region IEnumerable<CrmComoConocio> Members
#pragma warning disable 1591 // warning CS1591: Missing XML comment
		IEnumerator<CrmComoConocio> IEnumerable<CrmComoConocio>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
	
			while(iterator.MoveNext())
			{
				// Items that are not CrmComoConocio come out as null rather than throwing.
				yield return iterator.Current as CrmComoConocio;
			}
		}
#pragma warning restore 1591
		#endregion

		#region FindByPrimaryKey
		
		/// <summary>
		/// 	Finds an entity in the collection by a primary key.
		/// </summary>
		/// <remarks>
		/// 	Returns null if the entity is not found.
		/// </remarks>
		/// <param name="id"></param>
		/// <returns>Returns an instance of CrmComoConocio</returns>
		public CrmComoConocio FindByPrimaryKey(System.Int32 id)
		{
			// Casts the base result, so a missing key or an item of another type both give null.
			return base.FindByPrimaryKey(id) as CrmComoConocio;
		}
		#endregion
		
	}
}
