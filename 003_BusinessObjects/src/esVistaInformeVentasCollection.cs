/*
 * Abstract collection base for VistaInformeVentas rows. InitQuery sets the query's load callback
 * and this collection's connection, so a loaded DataTable fills the collection through
 * OnQueryLoaded. HookupQuery applies the same wiring to queries handed in by the base. Typed
 * wrappers cast base results to VistaInformeVentas.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esVistaInformeVentasCollection : esEntityCollection
	{
		public esVistaInformeVentasCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "VistaInformeVentasCollection";
		}

    
		#region Query Logic
		protected void InitQuery(esVistaInformeVentasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and reports success only when it holds at
		/// least one row.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type reaches InitQuery as null because of the as cast.
			this.InitQuery(query as esVistaInformeVentasQuery);
		}
		
		#endregion
		
		
        
		public virtual VistaInformeVentas DetachEntity(VistaInformeVentas entity)
		{
			return base.DetachEntity(entity) as VistaInformeVentas;
		}
		
		public virtual VistaInformeVentas AttachEntity(VistaInformeVentas entity)
		{
			return base.AttachEntity(entity) as VistaInformeVentas;
		}
		
        public virtual void Combine(VistaInformeVentasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return typed items; the as cast yields null for any other
		/// type.
		/// </summary>
		new public VistaInformeVentas this[int index]
		{
			get
			{
				return base[index] as VistaInformeVentas;
			}
		}

        public override Type GetEntityType()
        {
            return typeof(VistaInformeVentas);
        }
	}
}
