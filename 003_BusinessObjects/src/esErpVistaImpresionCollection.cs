/*
 * Base collection for ErpVistaImpresion rows. InitQuery ties a query's load callback and
 * connection to the collection, and HookupQuery lets the EntitySpaces base wire queries it creates
 * itself. OnQueryLoaded fills the collection from the returned DataTable and reports true only
 * when at least one row arrived. The remaining members hide base methods with versions typed to
 * ErpVistaImpresion.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;




namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaImpresionCollection : esEntityCollection
	{
		public esErpVistaImpresionCollection()
		{
		}

		override protected string GetCollectionName()
		{
			return "ErpVistaImpresionCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaImpresionQuery query)
		{
			query.OnLoadDelegate     = OnQueryLoaded;
			query.es.Connection      = ((IEntityCollection)this).Connection;
		}		
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			
			return (this.RowCount > 0) ? true : false;
		}

		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaImpresionQuery);
		}
		#endregion
			
		virtual public new ErpVistaImpresion DetachEntity(ErpVistaImpresion entity)
		{
			return base.DetachEntity(entity) as ErpVistaImpresion;
		}
		
		virtual public new ErpVistaImpresion AttachEntity(ErpVistaImpresion entity)
		{
			return base.AttachEntity(entity) as ErpVistaImpresion;
		}
		
		virtual public new void Combine(ErpVistaImpresionCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaImpresion this[int index]
		{
			get
			{
				// The as cast yields null for an item that is not an ErpVistaImpresion rather than
				// throwing.
				return base[index] as ErpVistaImpresion;
			}
		}
	
		override public Type GetEntityType()
		{
			return typeof(ErpVistaImpresion);
		}
	}
}
