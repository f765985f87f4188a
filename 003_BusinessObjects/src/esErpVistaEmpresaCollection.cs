/*
 * Base for the ErpVistaEmpresa collection that wires dynamic queries to the collection and adds
 * typed wrappers over esEntityCollection members. Each query gets OnQueryLoaded as its load
 * callback and shares the collection's connection, so loaded rows flow back into this collection.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpVistaEmpresaCollection : esEntityCollection
	{	
		public esErpVistaEmpresaCollection() 
		{
		}

		#region IEmpresa Container

		protected override string GetCollectionName()
		{
			return "ErpVistaEmpresaCollection";
		}

		protected void InitQuery(esErpVistaEmpresaQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
				
			// Load reports false when the query returned no rows, even though the load itself
			// succeeded.
			return (this.RowCount > 0);
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Expects an esErpVistaEmpresaQuery; any other query type reaches InitQuery as null.
			this.InitQuery(query as esErpVistaEmpresaQuery);
		}

		#endregion
		
		#region Housekeeping methods

		public virtual ErpVistaEmpresa DetachEntity(ErpVistaEmpresa entity)
		{
			return base.DetachEntity(entity) as ErpVistaEmpresa;
		}
		
		public virtual ErpVistaEmpresa AttachEntity(ErpVistaEmpresa entity)
		{
			return base.AttachEntity(entity) as ErpVistaEmpresa;
		}
		
		public virtual void Combine(ErpVistaEmpresaCollection collection)
		{
			base.Combine(collection);
		}

		new public ErpVistaEmpresa this[int index]
		{
			get
			{
				return base[index] as ErpVistaEmpresa;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaEmpresa);
		}

		#endregion
	}
}
