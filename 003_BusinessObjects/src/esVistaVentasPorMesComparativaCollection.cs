/*
 * Abstract base for a typed collection of VistaVentasPorMesComparativa entities on EntitySpaces'
 * esEntityCollection. When a query is hooked up, InitQuery sets its load callback to OnQueryLoaded
 * and gives it this collection's connection, so loading that query fills this collection from the
 * returned DataTable. The remaining members wrap base calls and cast results to the entity type.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaVentasPorMesComparativaCollection : esEntityCollection
	{
		public esVistaVentasPorMesComparativaCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "VistaVentasPorMesComparativaCollection";
		}
	
		#region Query Logic
		protected void InitQuery(esVistaVentasPorMesComparativaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when at least one row was loaded, e.g. an empty table gives false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esVistaVentasPorMesComparativaQuery);
		}
		#endregion
				
		virtual public VistaVentasPorMesComparativa DetachEntity(VistaVentasPorMesComparativa entity)
		{
			return base.DetachEntity(entity) as VistaVentasPorMesComparativa;
		}
		
		virtual public VistaVentasPorMesComparativa AttachEntity(VistaVentasPorMesComparativa entity)
		{
			return base.AttachEntity(entity) as VistaVentasPorMesComparativa;
		}
		
		virtual public void Combine(VistaVentasPorMesComparativaCollection collection)
		{
			base.Combine(collection);
		}
		
		new public VistaVentasPorMesComparativa this[int index]
		{
			get
			{
				// The as-cast yields null instead of throwing when the stored item is not a
				// VistaVentasPorMesComparativa.
				return base[index] as VistaVentasPorMesComparativa;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(VistaVentasPorMesComparativa);
		}
	}
}
