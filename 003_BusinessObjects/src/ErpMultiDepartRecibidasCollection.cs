/*
 * Holds a strongly typed set of ErpMultiDepartRecibidas entities. When loading, the base class
 * calls CreateEntityForCollection once per DataRow. New blank entities come from CreateEntity
 * through AddNew. Like the entity, the collection keeps one lazily built query, bound by
 * InitQuery, so a load fills this collection. Both enumeration and the implicit List conversion
 * walk the non-generic enumerator and cast each item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;	
	
	
namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpMultiDepartRecibidasCollection")]
	public class ErpMultiDepartRecibidasCollection : esErpMultiDepartRecibidasCollection, IEnumerable<ErpMultiDepartRecibidas>
	{
		#region Implicit cast operator
		
		/// <summary>
		/// Copies the current entities into a new List in enumeration order. The entity objects are
		/// shared, but adding to or removing from the list does not change the collection.
		/// </summary>
		public static implicit operator List<ErpMultiDepartRecibidas>(ErpMultiDepartRecibidasCollection coll)
		{
			List<ErpMultiDepartRecibidas> list = new List<ErpMultiDepartRecibidas>();

			foreach (ErpMultiDepartRecibidas rec in (IEnumerable<ErpMultiDepartRecibidas>)coll)
			{
				list.Add(rec);
			}

			return list;
		}
		#endregion

		
	    #region Generic Methods
		
		public ErpMultiDepartRecibidasCollection()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpMultiDepartRecibidasMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpMultiDepartRecibidasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpMultiDepartRecibidas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpMultiDepartRecibidas();
		}
		
		#endregion
		
		
        #region Query Logic		
		[BrowsableAttribute(false)]
		public ErpMultiDepartRecibidasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpMultiDepartRecibidasQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The supplied query replaces any cached one. Load returns what OnQueryLoaded reports,
		/// which is true when at least one row arrived.
		/// </summary>
		public bool Load(ErpMultiDepartRecibidasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		#endregion
		
		#region Custom Methods
		
		public ErpMultiDepartRecibidas AddNew()
		{
			// The base creates the entity through CreateEntity. The as cast turns any other type
			// into null.
			ErpMultiDepartRecibidas entity = base.AddNewEntity() as ErpMultiDepartRecibidas;
			return entity;
		}	
		
		/// <summary>
		/// The key lookup is delegated to the base class, and the as cast turns a null or
		/// differently typed result into null.
		/// </summary>
		public ErpMultiDepartRecibidas FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpMultiDepartRecibidas;
		}		
		#endregion
		

		#region IEnumerable<ErpMultiDepartRecibidas> Members

		IEnumerator<ErpMultiDepartRecibidas> IEnumerable<ErpMultiDepartRecibidas>.GetEnumerator()
		{
			// The as cast yields null for any element that is not an ErpMultiDepartRecibidas.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpMultiDepartRecibidas;
		}

		#endregion
		
		private ErpMultiDepartRecibidasQuery query;
	}
}
