/*
 * Abstract base collection for CrmNegocios. InitQuery sends a query's results to OnQueryLoaded and
 * gives the query this collection's connection. OnQueryLoaded fills the collection and reports
 * whether any rows arrived. The typed wrappers cast base results to CrmNegocios.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loaders;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esCrmNegociosCollection : esEntityCollection
	{
		public esCrmNegociosCollection()
		{

		}
		
		#region Query Logic
		protected override string GetCollectionName()
		{
			return "CrmNegociosCollection";
		}				

		protected void InitQuery(esCrmNegociosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
            // Unlike the single entity, any number of rows is accepted here. Zero rows returns
            // false.
            this.PopulateCollection(table); return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Expects an esCrmNegociosQuery. The as cast gives null for any other query type.
			this.InitQuery(query as esCrmNegociosQuery);
		}
		
		#endregion
		
		virtual public CrmNegocios DetachEntity(CrmNegocios entity)
		{
			return base.DetachEntity(entity) as CrmNegocios;
		}
		
		virtual public CrmNegocios AttachEntity(CrmNegocios entity)
		{
			return base.AttachEntity(entity) as CrmNegocios;
		}
		
		virtual public void Combine(CrmNegociosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed one. An element that is not a CrmNegocios comes back
		/// as null.
		/// </summary>
		new public CrmNegocios this[int index]
		{
			get
			{
				return base[index] as CrmNegocios;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(CrmNegocios);
		}

	}
}
