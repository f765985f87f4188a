/*
 * Typed collection of ErpTicketDetalle entities. It builds an ErpTicketDetalle for each loaded
 * DataRow and for each new row, and keeps one lazily created ErpTicketDetalleQuery. It offers
 * typed AddNew, FindByPrimaryKey, enumeration and a List conversion; Load swaps in a caller's
 * query and runs it.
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
	[XmlType("ErpTicketDetalleCollection")]
	public class ErpTicketDetalleCollection : esErpTicketDetalleCollection, IEnumerable<ErpTicketDetalle>
	{
		#region Query Logic

		protected override IMetadata Meta { get { return ErpTicketDetalleMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpTicketDetalleQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTicketDetalle(row);
		}
		protected override esEntity CreateEntity()        	
		{        
			return new ErpTicketDetalle();
        }   	
		#endregion
		
		#region	Static Quick Access Methods

		#endregion
			
		#region Private Methods
		
		#endregion
		#region Constructors
		public ErpTicketDetalleCollection()	{}
	
	    /// <summary>
	    /// Copies each element reference into a fresh List; the detail entities are shared, but
	    /// later membership changes on either side stay separate.
	    /// </summary>
	    public static implicit operator List<ErpTicketDetalle>(ErpTicketDetalleCollection coll)
		{
			List<ErpTicketDetalle> list = new List<ErpTicketDetalle>();
			
			foreach (ErpTicketDetalle emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
	
		#endregion
		
	
		#region Query Properties

		[BrowsableAttribute(false)]
		public ErpTicketDetalleQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTicketDetalleQuery();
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
		/// The caller's query becomes the one Query returns from now on, until QueryReset or
		/// another Load.
		/// </summary>
		public bool Load(ErpTicketDetalleQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
			
		#region Non-'Many To Many' Related Methods


		public ErpTicketDetalle AddNew()
		{
			ErpTicketDetalle entity = base.AddNewEntity() as ErpTicketDetalle;
			
			return entity;
		}

		/// <summary>
		/// Returns null if the base lookup yields nothing or a non-ErpTicketDetalle object, because
		/// of the as-cast.
		/// </summary>
		public ErpTicketDetalle FindByPrimaryKey(System.Int32 detalleTicketId)
		{
			return base.FindByPrimaryKey(detalleTicketId) as ErpTicketDetalle;
		}
		#endregion
		
		#region IEnumerable<ErpTicketDetalle> Members
		
		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item of another type
		/// is yielded as null instead of throwing.
		/// </summary>
		IEnumerator<ErpTicketDetalle> IEnumerable<ErpTicketDetalle>.GetEnumerator()
		{
		    System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
		    System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
		    while (iterator.MoveNext())
		    {
				yield return iterator.Current as ErpTicketDetalle;
			}
		}
		
		#endregion
		
		private ErpTicketDetalleQuery query;
	}
}
