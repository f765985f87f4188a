/*
 * Collection of ERP_VISTA_VIDA_SERIE entities that shares its metadata singleton with the entity
 * class. The collection creates a new ErpVistaVidaSerie for each loaded DataRow, or an empty one
 * for AddNew. Its query is created lazily and cached, is reused by GetDynamicQuery and Query, and
 * is cleared by QueryReset. Typed enumeration and an implicit List conversion let callers treat
 * the collection as a plain sequence of entities.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaVidaSerieCollection")]
	public partial class ErpVistaVidaSerieCollection : esErpVistaVidaSerieCollection, IEnumerable<ErpVistaVidaSerie>
	{
		public ErpVistaVidaSerieCollection()
		{
	
		}
		
		/// <summary>
		/// Copies the entity references into a new List in enumeration order; an empty collection
		/// yields an empty list, not null.
		/// </summary>
		public static implicit operator List<BusinessObjects.ErpVistaVidaSerie>(ErpVistaVidaSerieCollection coll)
		{
			List<BusinessObjects.ErpVistaVidaSerie> list = new List<BusinessObjects.ErpVistaVidaSerie>();
			
			foreach (BusinessObjects.ErpVistaVidaSerie emp in coll)
				list.Add(emp);
				
			return list;
		}
		override protected IMetadata Meta
		{
			get { return BusinessObjects.ErpVistaVidaSerieMetadata.Meta();}
		}		
		
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaVidaSerieQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}		
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaVidaSerie(row);
		}		
		
		override protected esEntity CreateEntity()
		{
			return new ErpVistaVidaSerie();
		}		
		
		#region IEnumerable<ErpVistaVidaSerie> Members
		
		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with "as", so an element that is
		/// not an ErpVistaVidaSerie comes out as null instead of throwing.
		/// </summary>
		IEnumerator<BusinessObjects.ErpVistaVidaSerie> IEnumerable<ErpVistaVidaSerie>.GetEnumerator()
		{
			IEnumerable enumer = this;			
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as BusinessObjects.ErpVistaVidaSerie;			
		}
		
		#endregion
		
		[BrowsableAttribute( false )]
		public ErpVistaVidaSerieQuery Query
		{
			get 
			{
				if (this.query == null)
				{
					this.query = new ErpVistaVidaSerieQuery();
					this.InitQuery(query);
				}
					
				return this.query;
			}
		}	
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		public bool Load(ErpVistaVidaSerieQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpVistaVidaSerie AddNew()
		{
			ErpVistaVidaSerie entity = base.AddNewEntity() as ErpVistaVidaSerie;
			
			return entity;
		}
		
		/// <summary>
		/// Always loads through dynamic SQL, whatever access type the connection is configured
		/// with.
		/// </summary>
		override public bool LoadAll() 
		{
			return base.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);
		}
		
		private ErpVistaVidaSerieQuery query;			
	}
}
