/*
 * Abstract base for a collection of ErpTmpInformeControlHorario entities. HookupQuery and
 * InitQuery wire a query to this collection, so loaded rows fill it through OnQueryLoaded, which
 * reports whether any row arrived. Typed DetachEntity, AttachEntity, indexer and GetEntityType
 * members cast base results to the concrete entity type.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTmpInformeControlHorarioCollection : esEntityCollection
	{
		public esErpTmpInformeControlHorarioCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpTmpInformeControlHorarioCollection";
		}
			
		#region Query Logic
		protected void InitQuery(esErpTmpInformeControlHorarioQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = (this as IEntityCollection).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded; an empty result returns false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast gives null for any other query type, and InitQuery would then fail on
			// the null query.
			this.InitQuery(query as esErpTmpInformeControlHorarioQuery);
		}
		#endregion
				
		virtual public ErpTmpInformeControlHorario DetachEntity(ErpTmpInformeControlHorario entity)
		{
			return base.DetachEntity(entity) as ErpTmpInformeControlHorario;
		}
		
		virtual public ErpTmpInformeControlHorario AttachEntity(ErpTmpInformeControlHorario entity)
		{
			return base.AttachEntity(entity) as ErpTmpInformeControlHorario;
		}
		
		virtual public void Combine(ErpTmpInformeControlHorarioCollection collection)
		{
			base.Combine(collection);
		}
		
        new public ErpTmpInformeControlHorario this[int index]
        {
            get
            {
                // Returns null if the stored element is not an ErpTmpInformeControlHorario.
                return base[index] as ErpTmpInformeControlHorario;
            }
        }
		
		public override Type GetEntityType()
		{
			return typeof(ErpTmpInformeControlHorario);
		}
	}
}
