/*
 * Typed collection of ErpVistaGestionpagos entities on the EntitySpaces collection base. It adds
 * typed indexer, attach, detach and combine wrappers, plus query wiring that fills the collection
 * from a loaded table.
 */
using System;
using System.Data;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;



namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaGestionpagosCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpVistaGestionpagosCollection()
		{	
		}
		
		protected override string GetCollectionName()
		{
			return "ErpVistaGestionpagosCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaGestionpagosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the table and returns true only when at least one row was
		/// loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaGestionpagosQuery);
		}
		#endregion
		
		virtual public ErpVistaGestionpagos DetachEntity(ErpVistaGestionpagos entity)
		{
			return base.DetachEntity(entity) as ErpVistaGestionpagos;
		}
		
		virtual public ErpVistaGestionpagos AttachEntity(ErpVistaGestionpagos entity)
		{
			return base.AttachEntity(entity) as ErpVistaGestionpagos;
		}

		virtual public void Combine(ErpVistaGestionpagosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer; returns null if the item is not an ErpVistaGestionpagos.
		/// </summary>
		new public ErpVistaGestionpagos this[int index]
		{
			get
			{
				return base[index] as ErpVistaGestionpagos;
			}
		}
		
		/// <summary>
		/// Tells the base collection which entity type to create for each row.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpVistaGestionpagos);
		}
	}
}
