/*
 * Collection of ErpCestaPeticion entities following the EntitySpaces collection pattern. One query
 * object, created on first use, is shared by Query, GetDynamicQuery and Load, so conditions set on
 * Query affect the next load. Each loaded DataRow becomes an ErpCestaPeticion through the factory
 * override, and the items can be enumerated as typed entities or copied into a List.
 */
using System;
			using System.Data;
			using System.Collections;
			using System.Collections.Generic;
			using System.Xml;				
			using System.Xml.Serialization;
			using System.ComponentModel;
			using EntitySpaces.Interfaces;
			using EntitySpaces.Core;
			using BusinessObjects;
			using EntitySpaces.DynamicQuery;
		
namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpCestaPeticionCollection")]
	public class ErpCestaPeticionCollection : esErpCestaPeticionCollection, IEnumerable<ErpCestaPeticion>
	{
		/// <summary>
		/// Lazily created query; QueryReset clears it and Load(query) replaces it.
		/// </summary>
		ErpCestaPeticionQuery query = null;
		
				/// <summary>
				/// Builds a standalone List of the items in enumeration order.
				/// </summary>
				public static implicit operator List<ErpCestaPeticion>(ErpCestaPeticionCollection coll)
		{
			List<ErpCestaPeticion> list = new List<ErpCestaPeticion>();
		    foreach (ErpCestaPeticion emp in coll)
		    {
				list.Add(emp);
		    }
			return list;
		}
		
		#region IEnumerable<ErpCestaPeticion> Members
		
		/// <summary>
		/// Yields each item cast with as, so an item of another type appears as null.
		/// </summary>
		IEnumerator<ErpCestaPeticion> IEnumerable<ErpCestaPeticion>.GetEnumerator()
		{
			IEnumerator iterator = ((IEnumerable)this).GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpCestaPeticion;
		}

		#endregion
		
		protected override IMetadata Meta 
		{
			get
			{
				return ErpCestaPeticionMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == query) 
			{
				query = new ErpCestaPeticionQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		/// <summary>
		/// Per-row factory used while loading, wrapping the DataRow in an entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{ 
			return new ErpCestaPeticion(row);
		}
					
		protected override esEntity CreateEntity()
		{
			return new ErpCestaPeticion();
		}
			
			
		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpCestaPeticionQuery Query
		{
			get
			{
				if (null == query) 
				{
					query = new ErpCestaPeticionQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		
		
		/// <summary>
		/// After this call, the next Query access starts from a freshly initialised query with no
		/// earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		
		
		/// <summary>
		/// Stores and initialises the supplied query before loading, so Query afterwards returns
		/// this same object.
		/// </summary>
		public bool Load(ErpCestaPeticionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		public ErpCestaPeticion AddNew()
		{
			ErpCestaPeticion entity = base.AddNewEntity() as ErpCestaPeticion;	
			return entity;
		}

		/// <summary>
		/// Looks up by the integer basket request id; null if the base yields no ErpCestaPeticion.
		/// </summary>
		public ErpCestaPeticion FindByPrimaryKey(Int32 cestaPeticionId)
		{
			return base.FindByPrimaryKey(cestaPeticionId) as ErpCestaPeticion;
		}
		
		
	}
}
