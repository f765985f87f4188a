/*
 * Collection of VencimientoEmitidas entities. Queries attached through HookupQuery share the
 * collection's connection, and their loaded tables populate the collection through OnQueryLoaded.
 * The class also offers typed wrappers for indexing, attaching, detaching and combining entities.
 */
using System;
using System.Data;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVencimientoEmitidasCollection : esEntityCollection
	{		
		public esVencimientoEmitidasCollection()
		{}
	
		/// <summary>
		/// The name the collection reports for itself, supplied to the base class.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "VencimientoEmitidasCollection";
		}
		
		#region Query Logic
		/// <summary>
		/// Sets up a query so its results fill this collection and it runs on the collection's
		/// connection.
		/// </summary>
		protected void InitQuery(esVencimientoEmitidasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
        #region ---- Old Query Logic Connection Interface Support & OnLoad ----

		/// <summary>
		/// Loads all rows with no row limit. Returns true only when at least one row arrived, so an
		/// empty result reports false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);

			return (this.RowCount > 0);
		}
		#endregion
		
		#endregion
		
		/// <summary>
		/// The base query is cast with as, so only an esVencimientoEmitidasQuery reaches InitQuery
		/// as a non-null query.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esVencimientoEmitidasQuery);
		}
		
		#region Utility Functions
		
		/// <summary>
		/// Typed wrapper; the as-cast yields null if the base returns another type.
		/// </summary>
		virtual public VencimientoEmitidas DetachEntity(VencimientoEmitidas entity)
		{
			return base.DetachEntity(entity) as VencimientoEmitidas;
		}
			
		virtual public VencimientoEmitidas AttachEntity(VencimientoEmitidas entity)
		{
			return base.AttachEntity(entity) as VencimientoEmitidas;
		}
		
		#endregion
		
		#region Array Access and Language Integration Methods
		
		/// <summary>
		/// Read-only typed access by position; a non-VencimientoEmitidas element comes back as
		/// null.
		/// </summary>
		public VencimientoEmitidas this[int index] 
		{ 
			get { return base[index] as VencimientoEmitidas; } 
		}
					
		/// <summary>
		/// Tells the base collection which concrete entity type its rows represent.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(VencimientoEmitidas);
		}
		#endregion
		
		#region Misc Utility Functions
		
		/// <summary>
		/// Merges another collection's entities into this one through the base Combine.
		/// </summary>
		public virtual void Combine(VencimientoEmitidasCollection collection)
		{
			base.Combine(collection);
		}	
		
		#endregion
	}
}
