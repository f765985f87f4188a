/*
 * Typed collection of ErpZonas entities. It creates an ErpZonas for each loaded or new row and
 * keeps one lazily created ErpZonasQuery. It offers typed AddNew, FindByPrimaryKey, enumeration
 * and a List conversion; Load adopts a caller's query and runs it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using System.Xml.Serialization;
using System.ComponentModel;

using BusinessObjects;
namespace BusinessObjects
{
	[System.Serializable]
	[XmlType("ErpZonasCollection")]
	public class ErpZonasCollection : esErpZonasCollection, IEnumerable<ErpZonas>
	{
		#region Query Logic

		protected override IMetadata Meta { get { return ErpZonasMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpZonasQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpZonas(row);
		}
		protected override esEntity CreateEntity()        	
		{        
			return new ErpZonas();
        }   	
		#endregion
		
		#region	Static Quick Access Methods

		#endregion
			
		#region Private Methods
		
		#endregion
		#region Constructors
		public ErpZonasCollection()	{}
	
	    /// <summary>
	    /// Copies the entity references into a new List; membership changes afterwards on either
	    /// side stay separate.
	    /// </summary>
	    public static implicit operator List<ErpZonas>(ErpZonasCollection coll)
		{
			List<ErpZonas> list = new List<ErpZonas>();
			
			foreach (ErpZonas emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
	
		#endregion
		
	
		#region Query Properties

		[BrowsableAttribute(false)]
		public ErpZonasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpZonasQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// The caller's query is kept as this collection's query until QueryReset or another Load.
		/// </summary>
		public bool Load(ErpZonasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
			
		#region Non-'Many To Many' Related Methods


		public ErpZonas AddNew()
		{
			ErpZonas entity = base.AddNewEntity() as ErpZonas;
			
			return entity;
		}

		/// <summary>
		/// Returns null if the base lookup yields nothing or a non-ErpZonas object, because of the
		/// as-cast.
		/// </summary>
		public ErpZonas FindByPrimaryKey(System.Int32 zonaId)
		{
			return base.FindByPrimaryKey(zonaId) as ErpZonas;
		}
		#endregion
		
		#region IEnumerable<ErpZonas> Members
		
		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item of another type
		/// comes through as null.
		/// </summary>
		IEnumerator<ErpZonas> IEnumerable<ErpZonas>.GetEnumerator()
		{
		    System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
		    System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
		    while (iterator.MoveNext())
		    {
				yield return iterator.Current as ErpZonas;
			}
		}
		
		#endregion
		
		private ErpZonasQuery query;
	}
}
