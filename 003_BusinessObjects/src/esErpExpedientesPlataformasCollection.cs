using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpExpedientesPlataformasCollection : esEntityCollection
	{
		public esErpExpedientesPlataformasCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpExpedientesPlataformasCollection";
		}

        #region Query Logic
		
		/// <summary>
		/// Every query hooked to this collection fills the collection through OnQueryLoaded and
		/// shares its connection.
		/// </summary>
		protected void InitQuery(esErpExpedientesPlataformasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			// Returns true only when at least one row came back, so an empty result reads as a
			// failed load.
			this.PopulateCollection(table);
			
			return (this.RowCount > 0) ? true : false;			
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The cast yields null for a query of another type, and InitQuery would then throw.
			this.InitQuery(query as esErpExpedientesPlataformasQuery);
		}
		
		#endregion		


		
		/// <summary>
		/// Detaches the entity from the collection.
		/// </summary>
		/// <param name="entity">ErpExpedientesPlataformas - The entity to detach from the collection.</param>
		/// <returns>Returns the entity detached form the collection.</returns>
		public virtual ErpExpedientesPlataformas DetachEntity(ErpExpedientesPlataformas entity)
		{
			return base.DetachEntity(entity) as ErpExpedientesPlataformas;
		}

		/// <summary>
		/// Attaches a ErpExpedientesPlataformas to the current collection.
		/// </summary>
		/// <param name="entity">the existing instance of ErpExpedientesPlataformas to attach to the collection.</param>
		public virtual ErpExpedientesPlataformas AttachEntity(ErpExpedientesPlataformas entity)
		{
			return base.AttachEntity(entity) as ErpExpedientesPlataformas;
		}

        public virtual void Combine(ErpExpedientesPlataformasCollection collection)
        {
            // Merges another collection's entities into this one.
            base.Combine(collection);
        }
		
		/// <summary>
		/// Gets a ErpExpedientesPlataformas object by index.
		/// </summary>
		/// <param name="index">The index of the ErpExpedientesPlataformas object.</param>
		public new ErpExpedientesPlataformas this[int index]
		{
			get { return base[index] as ErpExpedientesPlataformas; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpExpedientesPlataformas);
		}
	}
}
