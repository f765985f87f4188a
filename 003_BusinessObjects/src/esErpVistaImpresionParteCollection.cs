/*
 * Base collection for ErpVistaImpresionParte rows, built like the ErpVistaImpresion collection.
 * InitQuery attaches a query's load callback and this collection's connection, and HookupQuery
 * applies that to queries the base creates. OnQueryLoaded fills the collection and returns true
 * only when at least one row was loaded. DetachEntity, AttachEntity, Combine and the indexer hide
 * base members with versions typed to ErpVistaImpresionParte.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;




namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaImpresionParteCollection : esEntityCollection
	{
		public esErpVistaImpresionParteCollection()
		{
		}

		override protected string GetCollectionName()
		{
			return "ErpVistaImpresionParteCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaImpresionParteQuery query)
		{
			query.OnLoadDelegate     = OnQueryLoaded;
			query.es.Connection      = ((IEntityCollection)this).Connection;
		}		
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			
			// Zero rows returns false even though PopulateCollection still ran.
			return (this.RowCount > 0) ? true : false;
		}

		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaImpresionParteQuery);
		}
		#endregion
			
		virtual public new ErpVistaImpresionParte DetachEntity(ErpVistaImpresionParte entity)
		{
			return base.DetachEntity(entity) as ErpVistaImpresionParte;
		}
		
		virtual public new ErpVistaImpresionParte AttachEntity(ErpVistaImpresionParte entity)
		{
			return base.AttachEntity(entity) as ErpVistaImpresionParte;
		}
		
		virtual public new void Combine(ErpVistaImpresionParteCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaImpresionParte this[int index]
		{
			get
			{
				return base[index] as ErpVistaImpresionParte;
			}
		}
	
		override public Type GetEntityType()
		{
			return typeof(ErpVistaImpresionParte);
		}
	}
}
