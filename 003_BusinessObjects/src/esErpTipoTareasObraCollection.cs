/*
 * Typed base for the ErpTipoTareasObra collection: it wires each query so that its results fill
 * this collection, and it casts the inherited members to ErpTipoTareasObra.
 */
using System;
using System.Data;
using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[Serializable]
	public abstract partial class esErpTipoTareasObraCollection : esEntityCollection
	{
		public esErpTipoTareasObraCollection()
		{

		}

		protected override string GetCollectionName() 
		{
			return "ErpTipoTareasObraCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpTipoTareasObraQuery query)
		{
			// Query results go to OnQueryLoaded, over the collection's own connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}	
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when at least one row was loaded.
			return (this.RowCount > 0) ? true : false;
		}	
		
		override protected void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type becomes null through "as", and InitQuery then throws.
			this.InitQuery(query as esErpTipoTareasObraQuery);
		}		
		#endregion
			
		
		public virtual ErpTipoTareasObra DetachEntity(ErpTipoTareasObra entity)
		{
			return base.DetachEntity(entity) as ErpTipoTareasObra;
		}
		
		public virtual ErpTipoTareasObra AttachEntity(ErpTipoTareasObra entity)
		{
			return base.AttachEntity(entity) as ErpTipoTareasObra;
		}
		
		public virtual void Combine(ErpTipoTareasObraCollection collection)
		{
			base.Combine(collection);
		}
		
		#region Array Like Access
		public new ErpTipoTareasObra this[int index]
		{
			get
			{
				// Returns null when the element at the index is not an ErpTipoTareasObra.
				return base[index] as ErpTipoTareasObra;
			}
		}
		#endregion
	
		public override Type GetEntityType()
		{
			return typeof(ErpTipoTareasObra);
		}
	}
}
