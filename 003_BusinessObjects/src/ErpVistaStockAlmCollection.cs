/*
 * Typed collection of ErpVistaStockAlm rows. It creates one entity per loaded DataRow and keeps a
 * single lazily built query. It offers typed AddNew, enumeration and a List conversion, and
 * overrides LoadAll to always use the DynamicSQL access type.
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
	[XmlType("ErpVistaStockAlmCollection")]
	public class ErpVistaStockAlmCollection : esErpVistaStockAlmCollection, IEnumerable<ErpVistaStockAlm>
	{
		#region Query Logic

		protected override IMetadata Meta { get { return ErpVistaStockAlmMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpVistaStockAlmQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaStockAlm(row);
		}
		protected override esEntity CreateEntity()        	
		{        
			return new ErpVistaStockAlm();
        }
        
		#endregion
		
		#region	Static Quick Access Methods

		#endregion
			
		#region Private Methods
		
		#endregion
		#region Constructors
		public ErpVistaStockAlmCollection()	{}
	
	    /// <summary>
	    /// Builds a new List of the same entity references; later membership changes on either side
	    /// stay separate.
	    /// </summary>
	    public static implicit operator List<ErpVistaStockAlm>(ErpVistaStockAlmCollection coll)
		{
			List<ErpVistaStockAlm> list = new List<ErpVistaStockAlm>();
			
			foreach (ErpVistaStockAlm emp in coll)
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

		[BrowsableAttribute(false)]
		public ErpVistaStockAlmQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaStockAlmQuery();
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
		/// The caller's query replaces the stored one and stays until QueryReset or another Load.
		/// </summary>
		public bool Load(ErpVistaStockAlmQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
			
		#region Non-'Many To Many' Related Methods


		public ErpVistaStockAlm AddNew()
		{
			// The as-cast gives null if the base hands back another type; CreateEntity here
			// returns an ErpVistaStockAlm.
			ErpVistaStockAlm entity = base.AddNewEntity() as ErpVistaStockAlm;
			
			return entity;
		}

		#endregion
		
		#region IEnumerable<ErpVistaStockAlm> Members
		
		/// <summary>
		/// Casts each non-generic item with as; an item of another type is yielded as null rather
		/// than throwing.
		/// </summary>
		IEnumerator<ErpVistaStockAlm> IEnumerable<ErpVistaStockAlm>.GetEnumerator()
		{
		    System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
		    System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
		    while (iterator.MoveNext())
		    {
				yield return iterator.Current as ErpVistaStockAlm;
			}
		}
		
		#endregion
		
		private ErpVistaStockAlmQuery query;
	}
}
