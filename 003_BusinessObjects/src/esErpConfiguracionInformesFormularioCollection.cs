/*
 * Base for collections of the informes-formulario entity. A load goes through a query whose
 * delegate is OnQueryLoaded, which fills the collection from the returned DataTable. The indexer
 * and the attach, detach and Combine methods wrap the base versions and cast their results to
 * ErpConfiguracionInformesFormulario.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpConfiguracionInformesFormularioCollection : esEntityCollection
	{
		public esErpConfiguracionInformesFormularioCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpConfiguracionInformesFormularioCollection";
		}
		
		protected void InitQuery(esErpConfiguracionInformesFormularioQuery query)
		{
			// The query uses the collection's connection, and HookupQuery below wires queries
			// handed in by the base in the same way.
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			base.PopulateCollection(table);
			// Returns true only when at least one row was loaded; an empty result returns false.
			return (RowCount > 0?true:false);
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast expects a query of this entity's query type.
			this.InitQuery(query as esErpConfiguracionInformesFormularioQuery);
		}

		virtual public ErpConfiguracionInformesFormulario DetachEntity(ErpConfiguracionInformesFormulario entity)
		{
			return base.DetachEntity(entity) as ErpConfiguracionInformesFormulario;
		}
		
		virtual public ErpConfiguracionInformesFormulario AttachEntity(ErpConfiguracionInformesFormulario entity)
		{
			return base.AttachEntity(entity) as ErpConfiguracionInformesFormulario;
		}

		public virtual void Combine(ErpConfiguracionInformesFormularioCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Hides the base indexer; an item of another type comes back as null.
		/// </summary>
		new public ErpConfiguracionInformesFormulario this[int index]
		{
			get
			{
				return base[index] as ErpConfiguracionInformesFormulario;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpConfiguracionInformesFormulario);
		}
	}
}
