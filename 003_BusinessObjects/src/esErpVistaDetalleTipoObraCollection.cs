/*
 * Abstract base collection for ErpVistaDetalleTipoObra entities. It wires queries to the
 * collection so that loading fills it through PopulateCollection. It also wraps the base attach,
 * detach, combine and indexer members with typed versions.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDetalleTipoObraCollection : esEntityCollection
	{		
		public esErpVistaDetalleTipoObraCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpVistaDetalleTipoObraCollection";
		}
		
		
		#region Query Logic
		/// <summary>
		/// Links the query's load callback and connection to this collection; HookupQuery calls it
		/// for queries handed over by the base class.
		/// </summary>
		protected void InitQuery(esErpVistaDetalleTipoObraQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}		

		/// <summary>
		/// Returns true when at least one row was loaded and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Expects an esErpVistaDetalleTipoObraQuery; the as cast turns any other query type into
		/// null before InitQuery uses it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaDetalleTipoObraQuery);
		}
		#endregion
				
		virtual public ErpVistaDetalleTipoObra DetachEntity(ErpVistaDetalleTipoObra entity)
		{
			return base.DetachEntity(entity) as ErpVistaDetalleTipoObra;
		}
		
		virtual public ErpVistaDetalleTipoObra AttachEntity(ErpVistaDetalleTipoObra entity)
		{
			return base.AttachEntity(entity) as ErpVistaDetalleTipoObra;
		}
		
		virtual public void Combine(ErpVistaDetalleTipoObraCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed one; an entry of another type reads as null.
		/// </summary>
		new public ErpVistaDetalleTipoObra this[int index]
		{
			get { return base[index] as ErpVistaDetalleTipoObra; }
		}

		override public Type GetEntityType()
		{
			return typeof(ErpVistaDetalleTipoObra);
		}
 	}
}
