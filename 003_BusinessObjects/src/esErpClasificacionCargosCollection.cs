/*
 * Typed collection for the same table. Queries hooked up by the base class are routed through
 * InitQuery, so loaded rows fill this collection on its connection. The indexer, AttachEntity,
 * DetachEntity and GetEntityType work in ErpClasificacionCargos.
 */
namespace BusinessObjects 
{
    using System;
    using System.Data;

    using EntitySpaces.Interfaces;
    using EntitySpaces.Core;
	
	[Serializable]
	abstract public class esErpClasificacionCargosCollection : esEntityCollection {
		public esErpClasificacionCargosCollection() {}
		
		protected override string GetCollectionName() {
			return "ErpClasificacionCargosCollection";
		}
		
		protected void InitQuery(esErpClasificacionCargosQuery query) {
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when at least one row was loaded; an empty result is not an error.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table) {
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query) {
			InitQuery(query as esErpClasificacionCargosQuery);
		}
		
		public virtual ErpClasificacionCargos DetachEntity(ErpClasificacionCargos entity) {
			return base.DetachEntity(entity) as ErpClasificacionCargos;
		}
		
		public virtual ErpClasificacionCargos AttachEntity(ErpClasificacionCargos entity) {
			return base.AttachEntity(entity) as ErpClasificacionCargos;
		}
		
		public virtual void Combine(ErpClasificacionCargosCollection collection) {
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; the as cast gives null for an item of
		/// any other type.
		/// </summary>
		new public ErpClasificacionCargos this[int index] {
			get { 
				return base[index] as ErpClasificacionCargos;
			}
		}
		
		public override Type GetEntityType() {
			return typeof(ErpClasificacionCargos);
		}
	}
}
