/*
 * Base collection for ErpAcumulado entities. HookupQuery hands a query to InitQuery, which wires
 * it to load into this collection through OnQueryLoaded, and typed wrappers cast the base members'
 * results to ErpAcumulado.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common; 
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAcumuladoCollection : esEntityCollection
	{
		public esErpAcumuladoCollection()
		{
		}
		
		
		#region Query Logic
		protected override string GetCollectionName()
		{
			return "ErpAcumuladoCollection";		
		}
		
		protected void InitQuery(esErpAcumuladoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			
			// Returns true when at least one row was loaded, and false for an empty table.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Expects an esErpAcumuladoQuery; any other query type becomes null through the as
			// cast before it reaches InitQuery.
			this.InitQuery(query as esErpAcumuladoQuery);
		}
	
		#endregion
		
		#region Public Methods
		public virtual ErpAcumulado DetachEntity(ErpAcumulado entity)
		{
			return base.DetachEntity(entity) as ErpAcumulado;
		}
		
		public virtual ErpAcumulado AttachEntity(ErpAcumulado entity)
		{
			return base.AttachEntity(entity) as ErpAcumulado;
		}
		
		public virtual void Combine(ErpAcumuladoCollection collection)
		{
			base.Combine(collection);
		}
	
		#endregion
		
		#region Public Properties
		public ErpAcumulado this[int index]
		{
			// The as cast yields null when the item at that index is not an ErpAcumulado.
			get { return base[index] as ErpAcumulado; }
		}
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpAcumulado);
		}
	}
}
