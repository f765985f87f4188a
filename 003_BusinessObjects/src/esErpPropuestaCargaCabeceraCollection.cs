/*
 * Abstract base for a collection of ErpPropuestaCargaCabecera entities. Queries are wired through
 * InitQuery, directly or via HookupQuery, so a loaded table fills the collection over its
 * connection. The casting members return typed forms of the base operations.
 */
using System;
using System.Data;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPropuestaCargaCabeceraCollection : esEntityCollection
	{
		public esErpPropuestaCargaCabeceraCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpPropuestaCargaCabeceraCollection";
		}
		
		protected void InitQuery(esErpPropuestaCargaCabeceraQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;		
		}

        protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
            // Reports success only when at least one row was loaded, so an empty result returns
            // false.
            return (this.RowCount > 0);
        }

        protected override void HookupQuery(esDynamicQuery query)
        {
            // Expects an esErpPropuestaCargaCabeceraQuery. The as-cast gives null for any other
            // type, and InitQuery then dereferences it.
            this.InitQuery(query as esErpPropuestaCargaCabeceraQuery);
        }

		#region Casting Methods
		public virtual ErpPropuestaCargaCabecera DetachEntity(ErpPropuestaCargaCabecera entity)
		{
			return base.DetachEntity(entity) as ErpPropuestaCargaCabecera;
		}
		
		public virtual ErpPropuestaCargaCabecera AttachEntity(ErpPropuestaCargaCabecera entity)
		{
			return base.AttachEntity(entity) as ErpPropuestaCargaCabecera;
		}
		
		public virtual void Combine(ErpPropuestaCargaCabeceraCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpPropuestaCargaCabecera this[int index]
		{
			get
			{
				return base[index] as ErpPropuestaCargaCabecera;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpPropuestaCargaCabecera);
		}
		#endregion
	}
}
