/*
 * Typed collection of ErpVistaEstadisticasVentasAlbaranes rows. It creates one entity per loaded
 * DataRow, holds one lazily built query, and offers typed AddNew, enumeration and a List
 * conversion. Unlike ErpTicketCollection, it overrides LoadAll to pass the DynamicSQL access type.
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
	[XmlType("ErpVistaEstadisticasVentasAlbaranesCollection")]
	public class ErpVistaEstadisticasVentasAlbaranesCollection : esErpVistaEstadisticasVentasAlbaranesCollection, IEnumerable<ErpVistaEstadisticasVentasAlbaranes>
	{
		#region Query Logic

		protected override IMetadata Meta { get { return ErpVistaEstadisticasVentasAlbaranesMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpVistaEstadisticasVentasAlbaranesQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaEstadisticasVentasAlbaranes(row);
		}
		protected override esEntity CreateEntity()        	
		{        
			return new ErpVistaEstadisticasVentasAlbaranes();
        }
        
		#endregion
		
		#region	Static Quick Access Methods

		#endregion
			
		#region Private Methods
		
		#endregion
		#region Constructors
		public ErpVistaEstadisticasVentasAlbaranesCollection()	{}
	
	    /// <summary>
	    /// The new list holds the same entity references; later adds or removes on either side
	    /// don't affect the other.
	    /// </summary>
	    public static implicit operator List<ErpVistaEstadisticasVentasAlbaranes>(ErpVistaEstadisticasVentasAlbaranesCollection coll)
		{
			List<ErpVistaEstadisticasVentasAlbaranes> list = new List<ErpVistaEstadisticasVentasAlbaranes>();
			
			foreach (ErpVistaEstadisticasVentasAlbaranes emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
	    /// <summary>
	    /// Every parameterless LoadAll call from callers is routed through LoadAll with
	    /// esSqlAccessType.DynamicSQL.
	    /// </summary>
	    public override bool LoadAll()
		{
			return this.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);
		}
		#endregion
		
	
		#region Query Properties

		/// <summary>
		/// Created and wired on first read; the same instance is reused for building conditions and
		/// loading until QueryReset or Load replaces it.
		/// </summary>
		[BrowsableAttribute(false)]
		public ErpVistaEstadisticasVentasAlbaranesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaEstadisticasVentasAlbaranesQuery();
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
		/// The caller's query becomes the one Query returns afterwards.
		/// </summary>
		public bool Load(ErpVistaEstadisticasVentasAlbaranesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
			
		#region Non-'Many To Many' Related Methods


		/// <summary>
		/// The as-cast yields null if the base creates another type; CreateEntity in this class
		/// returns an ErpVistaEstadisticasVentasAlbaranes.
		/// </summary>
		public ErpVistaEstadisticasVentasAlbaranes AddNew()
		{
			ErpVistaEstadisticasVentasAlbaranes entity = base.AddNewEntity() as ErpVistaEstadisticasVentasAlbaranes;
			
			return entity;
		}

		#endregion
		
		#region IEnumerable<ErpVistaEstadisticasVentasAlbaranes> Members
		
		/// <summary>
		/// Casts each item from the non-generic enumerator with as, so items of another type appear
		/// as null instead of raising an error.
		/// </summary>
		IEnumerator<ErpVistaEstadisticasVentasAlbaranes> IEnumerable<ErpVistaEstadisticasVentasAlbaranes>.GetEnumerator()
		{
		    System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
		    System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
		    while (iterator.MoveNext())
		    {
				yield return iterator.Current as ErpVistaEstadisticasVentasAlbaranes;
			}
		}
		
		#endregion
		
		private ErpVistaEstadisticasVentasAlbaranesQuery query;
	}
}
