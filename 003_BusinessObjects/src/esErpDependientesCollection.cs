/*
 * Abstract EntitySpaces collection base for ErpDependientes rows, typing the indexer, attach,
 * detach and combine operations to ErpDependientes. HookupQuery ties each dynamic query to this
 * collection's connection and load callback.
 */
using System;

using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDependientesCollection : esEntityCollection
	{
		public esErpDependientesCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpDependientesCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpDependientesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only when at least one row was loaded; an empty result returns
			// false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for a query of any other type.
			this.InitQuery(query as esErpDependientesQuery);
		}
		#endregion
			
		public virtual ErpDependientes DetachEntity(ErpDependientes entity)
		{
			return base.DetachEntity(entity) as ErpDependientes;
		}
		
		public virtual ErpDependientes AttachEntity(ErpDependientes entity)
		{
			return base.AttachEntity(entity) as ErpDependientes;
		}
		
		public virtual void Combine(ErpDependientesCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpDependientes this[int index]
		{
			get
			{
				return base[index] as ErpDependientes;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpDependientes);
		}
	}
}
