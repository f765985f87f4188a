/*
 * Abstract base collection for ERP_DEPENDIENTES_FAMILIAS rows. Queries are wired by InitQuery,
 * which the base collection reaches through HookupQuery, so loaded tables go to OnQueryLoaded,
 * which fills the collection. The other members narrow the base collection's results to
 * ErpDependientesFamilias.
 */
using System;
using System.Data;
using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
	
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDependientesFamiliasCollection : esEntityCollection
	{
		public esErpDependientesFamiliasCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpDependientesFamiliasCollection";
		}
		
		#region Query Logic
		
		protected void InitQuery(esErpDependientesFamiliasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}		
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only when at least one row was loaded; a query matching 0 rows gives
			// false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpDependientesFamiliasQuery);
		}
		
		#endregion

		#region entity
		public virtual ErpDependientesFamilias DetachEntity(ErpDependientesFamilias entity)
		{
			return base.DetachEntity(entity) as ErpDependientesFamilias;
		}
		
		public virtual ErpDependientesFamilias AttachEntity(ErpDependientesFamilias entity)	
		{
			return base.AttachEntity(entity) as ErpDependientesFamilias;
		}
		
		public virtual void Combine(ErpDependientesFamiliasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpDependientesFamilias this[int index]
		{
			get
			{
				// The cast uses as, so an item of another type comes back as null instead of
				// throwing.
				return base[index] as ErpDependientesFamilias;
			}
		}
		#endregion

		public override Type GetEntityType()
		{
			return typeof(ErpDependientesFamilias);
		}
	}
}
