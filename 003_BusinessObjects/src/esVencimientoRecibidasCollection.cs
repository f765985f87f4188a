/*
 * Typed base collection of VencimientoRecibidas entities on EntitySpaces' esEntityCollection. When
 * a query is hooked up, it takes the collection's connection and sends its loaded rows back
 * through OnQueryLoaded into PopulateCollection. The other members narrow base-class results to
 * VencimientoRecibidas.
 */
using System;
using System.Data;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVencimientoRecibidasCollection : esEntityCollection
	{
		public esVencimientoRecibidasCollection()
		{
	
		}
	
		protected override string GetCollectionName()
		{
			return "VencimientoRecibidasCollection";
		}

		#region Query Logic		

		protected void InitQuery(esVencimientoRecibidasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
            // Gives the query the collection's own connection, so both use the same connection
            // settings.
            query.es.Connection = ((IEntityCollection)this).Connection;
		}

        protected bool OnQueryLoaded(DataTable table)
		{
            this.PopulateCollection(table);
		    // The load counts as successful only when at least one row arrived, so an empty table
		    // returns false.
		    return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esVencimientoRecibidasQuery);
		}

		#endregion		
		
		#region Collection Method Overrides and Maps down to IEntityCollection
		
		virtual public  VencimientoRecibidas DetachEntity(VencimientoRecibidas entity)
		{
			return base.DetachEntity(entity) as VencimientoRecibidas;
		}
		
		virtual public  VencimientoRecibidas AttachEntity(VencimientoRecibidas entity)
		{
			return base.AttachEntity(entity) as VencimientoRecibidas;
		}
		
		virtual public  void Combine(VencimientoRecibidasCollection collection)
		{
			base.Combine(collection);
		}
		
		public new VencimientoRecibidas this[int index] 
		{
			get
			{
				// The as cast returns null rather than throwing when the stored item is not a
				// VencimientoRecibidas.
				return base[index] as VencimientoRecibidas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(VencimientoRecibidas);
		}
		
		#endregion
	}
}
