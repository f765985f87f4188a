/*
 * Strongly typed collection of ErpMaterialEpi entities on top of the EntitySpaces collection base.
 * The base calls CreateEntityForCollection for each loaded DataRow and CreateEntity for new
 * entries. Query, GetDynamicQuery and Load share one cached query field, and enumeration, AddNew
 * and FindByPrimaryKey cast the base results to ErpMaterialEpi.
 */
using System;
using System.Data;
using System.Collections;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpMaterialEpiCollection")]
	public class ErpMaterialEpiCollection : esErpMaterialEpiCollection, IEnumerable<ErpMaterialEpi>
	{
		public ErpMaterialEpiCollection()
		{

		}
		
		/// <summary>
		/// The list is new, but it holds the same entity objects rather than copies. Adding to or
		/// removing from the list leaves the collection unchanged.
		/// </summary>
		public static implicit operator List<ErpMaterialEpi>(ErpMaterialEpiCollection coll)
		{
			List<ErpMaterialEpi> list = new List<ErpMaterialEpi>();
			
			foreach (ErpMaterialEpi emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
			
		protected override IMetadata Meta
		{
			get
			{
				return ErpMaterialEpiMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null) 
			{
                this.query = new ErpMaterialEpiQuery();
				InitQuery(this.query);
			}
			return this.query;
		} 
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpMaterialEpi(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpMaterialEpi();
		}
		
		
		#region Query Logic
		
		[System.ComponentModel.Browsable(false)]  
		public ErpMaterialEpiQuery Query
		{
			get
			{
				if (this.query == null) 
				{
					this.query = new ErpMaterialEpiQuery();
					base.InitQuery(this.query);
				}
				return this.query;
			}
		} 
		  
		public void QueryReset()
		{
			this.query = null;
		}  
		
		/// <summary>
		/// Any previously cached query, with its conditions, is replaced by the caller's query
		/// before it is hooked to this collection and run.
		/// </summary>
		public bool Load(ErpMaterialEpiQuery query)
		{
			this.query = query;
			InitQuery(this.query);
		    return this.Query.Load();
		}  
				
		private ErpMaterialEpiQuery query = null;
		#endregion
			
		#region IEnumerable<ErpMaterialEpi> Members

		IEnumerator<ErpMaterialEpi> IEnumerable<ErpMaterialEpi>.GetEnumerator()
		{
			// This goes through the base's non-generic enumerator. Because of the as cast, an item
			// that is not an ErpMaterialEpi comes back as null.
			IEnumerable items = this;
			IEnumerator iterator = items.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpMaterialEpi;
			}
		}
		
		/// <summary>
		/// A strong-typed version of <see cref="esEntityCollection.AddNew()"/>
		/// </summary>
		/// <returns>Returns a strong-typed ErpMaterialEpi instance.</returns>
		new public ErpMaterialEpi AddNew()
		{
		    // Returns null if the base creates an entity of another type, because of the as cast.
		    ErpMaterialEpi entity = base.AddNewEntity() as ErpMaterialEpi;
			    
			return entity;
		}

		/// <summary>
		/// A strong-typed version of <see cref="esEntityCollection.FindByPrimaryKey(System.Object)"/>
		/// </summary>
		/// <param name="id">id</param>
		/// <returns>Returns a strong-typed ErpMaterialEpi instance, or null if no match was found.</returns>
		new public ErpMaterialEpi FindByPrimaryKey(System.Int32 id)
		{
			// Gives null when no loaded entity has that Id.
			return base.FindByPrimaryKey(id) as ErpMaterialEpi;
		}

		#endregion
	}
}
