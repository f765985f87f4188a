/*
 * Base collection for ErpPiezasCompras entities. Queries hooked up through HookupQuery or
 * InitQuery deliver their rows to OnQueryLoaded, which fills the collection, and the typed members
 * cast base results to ErpPiezasCompras.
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
	abstract public class esErpPiezasComprasCollection : esEntityCollection
	{
		public esErpPiezasComprasCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpPiezasComprasCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpPiezasComprasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
	
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when at least one row was loaded and false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPiezasComprasQuery);
		}
		#endregion
		
		virtual public ErpPiezasCompras DetachEntity(ErpPiezasCompras entity)
		{
			return base.DetachEntity(entity) as ErpPiezasCompras;
		}
		
		virtual public ErpPiezasCompras AttachEntity(ErpPiezasCompras entity)
		{
			return base.AttachEntity(entity) as ErpPiezasCompras;
		}
		
		virtual public void Combine(ErpPiezasComprasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Read-only typed indexer that hides the base one; an item of another type comes back as
		/// null because of the as cast.
		/// </summary>
		new public ErpPiezasCompras this[int index]
		{
			get
			{
				return base[index] as ErpPiezasCompras;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpPiezasCompras);
		}
	}
}
