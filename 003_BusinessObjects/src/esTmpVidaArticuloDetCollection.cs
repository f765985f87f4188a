using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Base collection for detail rows; it wires each query's load callback and connection back to
	/// this collection.
	/// </summary>
	[Serializable]
	abstract public class esTmpVidaArticuloDetCollection : esEntityCollection
	{	
		#region Convenience Methods
		#endregion
				
		public esTmpVidaArticuloDetCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "TmpVidaArticuloDetCollection";
		}
		
		/// <summary>
		/// Loading fills this collection only because OnLoadDelegate points here; the query also
		/// takes the collection's connection.
		/// </summary>
		protected void InitQuery(esTmpVidaArticuloDetQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Reports true only when the loaded table gave at least one row, so an empty result
		/// returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// If the query is not an esTmpVidaArticuloDetQuery, the cast yields null and InitQuery
		/// throws NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esTmpVidaArticuloDetQuery);
		}	
			
		#region Housekeeping methods
		
		/// <summary>
		/// Detaches esTmpVidaArticuloDet from the esTmpVidaArticuloDetCollection. After performing this
		/// action, this TmpVidaArticuloDetCollection will be unsynchronized from the database.
		/// </summary>
		/// <param name="entity">The unsynchronized esTmpVidaArticuloDet to detach from this TmpVidaArticuloDetCollection.</param>
		/// <returns>Returns the unsynchronized esTmpVidaArticuloDet (or null if not found)</returns>
		public virtual TmpVidaArticuloDet DetachEntity(TmpVidaArticuloDet entity)
		{
			return base.DetachEntity(entity) as TmpVidaArticuloDet;
		}
		
		/// <summary>
		/// Attaches esTmpVidaArticuloDet to the esTmpVidaArticuloDetCollection.
		/// </summary>
		/// <param name="entity">The esTmpVidaArticuloDet to attach to this TmpVidaArticuloDetCollection.</param>
		/// <returns>Returns the attached esTmpVidaArticuloDet</returns>
		public virtual TmpVidaArticuloDet AttachEntity(TmpVidaArticuloDet entity)
		{
			return base.AttachEntity(entity) as TmpVidaArticuloDet;
		}
		
		/// <summary>
		/// Combines data from a esTmpVidaArticuloDetCollection into this one. 
		/// If a esTmpVidaArticuloDet already exist in this TmpVidaArticuloDetCollection then nothing happens, otherwise
		/// the esTmpVidaArticuloDet will be brought into this collection. This TmpVidaArticuloDetCollection will then be
		/// synchronized with the database if not already synchronized.
		/// </summary>
		/// <param name="collection">TmpVidaArticuloDetCollection to combine with this one.</param>
		public virtual void Combine(TmpVidaArticuloDetCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; items of another type come back as
		/// null.
		/// </summary>
		new public TmpVidaArticuloDet this[int index]
		{
			get
			{
				return base[index] as TmpVidaArticuloDet;
			}
		}

        public override Type GetEntityType()
        {
            return typeof(TmpVidaArticuloDet);
        }

		#endregion
	}
}
