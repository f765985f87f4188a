/*
 * Collection of growth calendar lines with the standard EntitySpaces plumbing. A lazily built
 * query is shared by Query, GetDynamicQuery and Load. Factory overrides turn each loaded DataRow
 * into an ErpCalendarioCrecimientoLineas. The rows can then be enumerated as typed items or copied
 * into a List.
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
	[System.Xml.Serialization.XmlType("ErpCalendarioCrecimientoLineasCollection")]
	public class ErpCalendarioCrecimientoLineasCollection : esErpCalendarioCrecimientoLineasCollection, IEnumerable<ErpCalendarioCrecimientoLineas>
	{
		/// <summary>
		/// Null until Query or GetDynamicQuery first runs, and again after QueryReset.
		/// </summary>
		ErpCalendarioCrecimientoLineasQuery query = null;
		
				/// <summary>
				/// Builds a new List holding the same items in enumeration order.
				/// </summary>
				public static implicit operator List<ErpCalendarioCrecimientoLineas>(ErpCalendarioCrecimientoLineasCollection coll)
		{
			List<ErpCalendarioCrecimientoLineas> list = new List<ErpCalendarioCrecimientoLineas>();
		    foreach (ErpCalendarioCrecimientoLineas emp in coll)
		    {
				list.Add(emp);
		    }
			return list;
		}
		
		#region IEnumerable<ErpCalendarioCrecimientoLineas> Members
		
		/// <summary>
		/// Wraps the non-generic enumerator. Items of another type become null through the as cast.
		/// </summary>
		IEnumerator<ErpCalendarioCrecimientoLineas> IEnumerable<ErpCalendarioCrecimientoLineas>.GetEnumerator()
		{
			IEnumerator iterator = ((IEnumerable)this).GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpCalendarioCrecimientoLineas;
		}

		#endregion
		
		protected override IMetadata Meta 
		{
			get
			{
				return ErpCalendarioCrecimientoLineasMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == query) 
			{
				query = new ErpCalendarioCrecimientoLineasQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		/// <summary>
		/// Called for each loaded row to wrap that DataRow in a line entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{ 
			return new ErpCalendarioCrecimientoLineas(row);
		}
					
		protected override esEntity CreateEntity()
		{
			return new ErpCalendarioCrecimientoLineas();
		}
			
			
		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpCalendarioCrecimientoLineasQuery Query
		{
			get
			{
				if (null == query) 
				{
					query = new ErpCalendarioCrecimientoLineasQuery();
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
		/// Replaces the stored query with the caller's, initialises it for this collection and
		/// loads it.
		/// </summary>
		public bool Load(ErpCalendarioCrecimientoLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		public ErpCalendarioCrecimientoLineas AddNew()
		{
			ErpCalendarioCrecimientoLineas entity = base.AddNewEntity() as ErpCalendarioCrecimientoLineas;	
			return entity;
		}

		/// <summary>
		/// The key is the integer line id. The result is null when the base returns nothing of the
		/// line type.
		/// </summary>
		public ErpCalendarioCrecimientoLineas FindByPrimaryKey(Int32 calendariocrecimientolineaId)
		{
			return base.FindByPrimaryKey(calendariocrecimientolineaId) as ErpCalendarioCrecimientoLineas;
		}
		
		
	}
}
