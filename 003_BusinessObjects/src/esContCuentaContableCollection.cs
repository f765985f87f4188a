/*
 * Abstract typed collection base for ContCuentaContable. InitQuery routes a query's loaded table
 * to OnQueryLoaded and gives it this collection's connection. OnQueryLoaded then fills the whole
 * collection, and HookupQuery wires framework-supplied queries the same way. The typed
 * DetachEntity, AttachEntity, Combine and indexer call the base versions and narrow with as.
 * GetCollectionName and GetEntityType tell the framework the name and element type.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esContCuentaContableCollection : esEntityCollection
	{
		public esContCuentaContableCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ContCuentaContableCollection";
		}

		#region Query Logic
		protected void InitQuery(esContCuentaContableQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one entity was loaded, false for an empty table.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Narrows the framework's query to esContCuentaContableQuery and applies InitQuery's
			// wiring.
			this.InitQuery(query as esContCuentaContableQuery);
		}
		#endregion

		public virtual ContCuentaContable DetachEntity(ContCuentaContable entity)
		{
			return base.DetachEntity(entity) as ContCuentaContable;
		}

		public virtual ContCuentaContable AttachEntity(ContCuentaContable entity)
		{
			return base.AttachEntity(entity) as ContCuentaContable;
		}

		public virtual void Combine(ContCuentaContableCollection collection)
		{
			base.Combine(collection);
		}

		public ContCuentaContable this[int index]
		{
			// A non-ContCuentaContable entity at that index comes back as null.
			get { return base[index] as ContCuentaContable; }
		}

		public override Type GetEntityType()
		{
			return typeof(ContCuentaContable);
		}
	}
}
