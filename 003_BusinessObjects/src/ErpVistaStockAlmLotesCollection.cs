/*
 * Typed collection of ErpVistaStockAlmLotes rows. It creates an entity per loaded DataRow and
 * holds a single lazily built query. It offers typed AddNew, enumeration and a List conversion,
 * and overrides LoadAll to force the DynamicSQL access type.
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
	[XmlType("ErpVistaStockAlmLotesCollection")]
	public class ErpVistaStockAlmLotesCollection : esErpVistaStockAlmLotesCollection, IEnumerable<ErpVistaStockAlmLotes>
	{
		#region Query Logic

		protected override IMetadata Meta { get { return ErpVistaStockAlmLotesMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpVistaStockAlmLotesQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaStockAlmLotes(row);
		}
		protected override esEntity CreateEntity()        	
		{        
			return new ErpVistaStockAlmLotes();
        }
        
		#endregion
		
		#region	Static Quick Access Methods

		#endregion
			
		#region Private Methods
		
		#endregion
		#region Constructors
		public ErpVistaStockAlmLotesCollection()	{}
	
	    /// <summary>
	    /// Fills a new List with the same entity references; adding or removing on either side
	    /// afterwards doesn't change the other.
	    /// </summary>
	    public static implicit operator List<ErpVistaStockAlmLotes>(ErpVistaStockAlmLotesCollection coll)
		{
			List<ErpVistaStockAlmLotes> list = new List<ErpVistaStockAlmLotes>();
			
			foreach (ErpVistaStockAlmLotes emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
	    /// <summary>
	    /// Parameterless LoadAll always delegates to LoadAll with esSqlAccessType.DynamicSQL.
	    /// </summary>
	    public override bool LoadAll()
		{
			return this.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);
		}
		#endregion
		
	
		#region Query Properties

		/// <summary>
		/// Built and wired on first read; the same instance serves conditions and loading until
		/// QueryReset or Load replaces it.
		/// </summary>
		[BrowsableAttribute(false)]
		public ErpVistaStockAlmLotesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaStockAlmLotesQuery();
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
		/// The caller's query becomes the stored one until QueryReset or another Load.
		/// </summary>
		public bool Load(ErpVistaStockAlmLotesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
			
		#region Non-'Many To Many' Related Methods


		public ErpVistaStockAlmLotes AddNew()
		{
			// The as-cast gives null if the base returns another type; CreateEntity in this class
			// yields an ErpVistaStockAlmLotes.
			ErpVistaStockAlmLotes entity = base.AddNewEntity() as ErpVistaStockAlmLotes;
			
			return entity;
		}

		#endregion
		
		#region IEnumerable<ErpVistaStockAlmLotes> Members
		
		/// <summary>
		/// Casts each non-generic item with as, so an item of another type is yielded as null.
		/// </summary>
		IEnumerator<ErpVistaStockAlmLotes> IEnumerable<ErpVistaStockAlmLotes>.GetEnumerator()
		{
		    System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
		    System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
		    while (iterator.MoveNext())
		    {
				yield return iterator.Current as ErpVistaStockAlmLotes;
			}
		}
		
		#endregion
		
		private ErpVistaStockAlmLotesQuery query;
	}
}
