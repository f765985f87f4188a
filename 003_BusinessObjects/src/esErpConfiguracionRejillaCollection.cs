/*
 * Abstract typed collection of ErpConfiguracionRejilla entities built on the EntitySpaces base
 * collection. HookupQuery and InitQuery bind each query to the collection's connection and send
 * its result table to OnQueryLoaded, which fills the collection. The indexer and the attach/detach
 * methods wrap the base members with casts to the entity type.
 */
using System; 
using System.Data; 
using System.Data.Common; 
using System.Data.SqlTypes; 
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpConfiguracionRejillaCollection : esEntityCollection
	{
		public esErpConfiguracionRejillaCollection()
		{

		}
	
		#region Protected Property
		
		protected override string GetCollectionName()
		{
			return "ErpConfiguracionRejillaCollection";
		}
		#endregion
		
		#region Protected Methods
		
		protected void InitQuery(esErpConfiguracionRejillaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when at least one row was loaded and false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The "as" cast yields null for a query of any other type, and null is then passed to
			// InitQuery.
			this.InitQuery(query as esErpConfiguracionRejillaQuery);
		}		
		#endregion

        #region Detach/Attach
        public virtual ErpConfiguracionRejilla DetachEntity(ErpConfiguracionRejilla entity)
        {
            return base.DetachEntity(entity) as ErpConfiguracionRejilla;
        }

        public virtual ErpConfiguracionRejilla AttachEntity(ErpConfiguracionRejilla entity)
        {
            return base.AttachEntity(entity) as ErpConfiguracionRejilla;
        }

        public virtual void Combine(ErpConfiguracionRejillaCollection collection)
        {
            base.Combine(collection);
        }
        #endregion

        #region Array/Index Accessors
        public ErpConfiguracionRejilla this[int index]
		{
			// The "as" cast returns null instead of throwing if the stored item is not an
			// ErpConfiguracionRejilla.
			get { return base[index] as ErpConfiguracionRejilla; }
		}
		#endregion
			
		#region Public Methods
		
		public override Type GetEntityType()
		{
			return typeof(ErpConfiguracionRejilla);
		}	
		#endregion
	}
}
