/*
 * Serves as the abstract base for CrmEstados collections. It hooks dynamic queries so that loaded
 * tables fill the collection through PopulateCollection. It also wraps base methods to take and
 * return CrmEstados. Unlike the single-row entity, it accepts any number of rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esCrmEstadosCollection : esEntityCollection
	{
		public esCrmEstadosCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "CrmEstadosCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esCrmEstadosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns false for an empty result and true for one or more rows.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type becomes null through the as cast before it reaches
			// InitQuery.
			this.InitQuery(query as esCrmEstadosQuery);
		}
		#endregion
		
		virtual public CrmEstados DetachEntity(CrmEstados entity)
		{
			return base.DetachEntity(entity) as CrmEstados;
		}
		
		virtual public CrmEstados AttachEntity(CrmEstados entity)
		{
			return base.AttachEntity(entity) as CrmEstados;
		}
		
		virtual public void Combine(CrmEstadosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// new hides the base indexer; an element that is not CrmEstados is returned as null.
		/// </summary>
		new public CrmEstados this[int index]
		{
			get
			{
				return base[index] as CrmEstados;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(CrmEstados);
		}
	}
}
