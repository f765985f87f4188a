/*
 * Abstract base collection for works-charge rows. InitQuery wires a query so its DataTable reaches
 * OnQueryLoaded, which fills the collection. HookupQuery lets the base class wire any dynamic
 * query the same way. The typed members cast the base results to ErpVistaCargosObra.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.Data.SqlTypes;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaCargosObraCollection : esEntityCollection
	{
		public esErpVistaCargosObraCollection()
		{
		}
		
		#region Query Logic		
		protected override string GetCollectionName()
		{
			return "ErpVistaCargosObraCollection";
		}		
	
		protected void InitQuery(esErpVistaCargosObraQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{	
			this.PopulateCollection(table);
			// Returns true only when at least one row was loaded.
			return (this.RowCount > 0) ? true : false;
		}		
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// If the query is not an esErpVistaCargosObraQuery, as gives null and InitQuery throws
			// NullReferenceException.
			this.InitQuery(query as esErpVistaCargosObraQuery);
		}
		#endregion

		virtual public ErpVistaCargosObra DetachEntity(ErpVistaCargosObra entity)
		{
			return base.DetachEntity(entity) as ErpVistaCargosObra;
		}
			
		virtual public ErpVistaCargosObra AttachEntity(ErpVistaCargosObra entity)
		{
			return base.AttachEntity(entity) as ErpVistaCargosObra;
		}
		
		virtual public void Combine(ErpVistaCargosObraCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer. An item of another type comes out as null.
		/// </summary>
		new public ErpVistaCargosObra this[int index]
		{
			get
			{
				return base[index] as ErpVistaCargosObra;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaCargosObra);
		}
	}
}
