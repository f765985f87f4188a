/*
 * Base for the ERP_PIEZAS_PETICION_LINEAS collection. InitQuery must wire a query before it loads,
 * so that OnQueryLoaded fills this collection from the returned DataTable. The typed members cast
 * framework results to ErpPiezasPeticionLineas.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_PIEZAS_PETICION_LINEAS' table
	/// </summary>

	[Serializable]
	abstract public class esErpPiezasPeticionLineasCollection : esEntityCollection
	{
		public esErpPiezasPeticionLineasCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpPiezasPeticionLineasCollection";
		}

		#region Query Logic
		/// <summary>
		/// Sets the load callback and shares this collection's connection with the query.
		/// </summary>
		protected void InitQuery(esErpPiezasPeticionLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when at least one row loaded; an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Framework hook that routes a query it was given through InitQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPiezasPeticionLineasQuery);
		}
		#endregion
			
		public virtual ErpPiezasPeticionLineas DetachEntity(ErpPiezasPeticionLineas entity)
		{
			return base.DetachEntity(entity) as ErpPiezasPeticionLineas;
		}
		
		public virtual ErpPiezasPeticionLineas AttachEntity(ErpPiezasPeticionLineas entity)
		{
			return base.AttachEntity(entity) as ErpPiezasPeticionLineas;
		}
		
		public virtual void Combine(ErpPiezasPeticionLineasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer; the as cast returns null for an entry of another type.
		/// </summary>
		new public ErpPiezasPeticionLineas this[int index]
		{
			get
			{
				return base[index] as ErpPiezasPeticionLineas;
			}
		}
		
		/// <summary>
		/// Entity type the framework creates for this collection.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpPiezasPeticionLineas);
		}
	}
	
}
