/*
 * Typed base for ErpTiposTercerosCollection: it wires each query so that its results fill this
 * collection, and it casts the inherited members to ErpTiposTerceros.
 */
using System;
using System.Data;
using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[Serializable]
	public abstract partial class esErpTiposTercerosCollection : esEntityCollection
	{
		public esErpTiposTercerosCollection()
		{

		}

		protected override string GetCollectionName() 
		{
			return "ErpTiposTercerosCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpTiposTercerosQuery query)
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
			this.InitQuery(query as esErpTiposTercerosQuery);
		}		
		#endregion
			
		
		public virtual ErpTiposTerceros DetachEntity(ErpTiposTerceros entity)
		{
			return base.DetachEntity(entity) as ErpTiposTerceros;
		}
		
		public virtual ErpTiposTerceros AttachEntity(ErpTiposTerceros entity)
		{
			return base.AttachEntity(entity) as ErpTiposTerceros;
		}
		
		public virtual void Combine(ErpTiposTercerosCollection collection)
		{
			base.Combine(collection);
		}
		
		#region Array Like Access
		public new ErpTiposTerceros this[int index]
		{
			get
			{
				// Returns null when the element at the index is not an ErpTiposTerceros.
				return base[index] as ErpTiposTerceros;
			}
		}
		#endregion
	
		public override Type GetEntityType()
		{
			return typeof(ErpTiposTerceros);
		}
	}
}
