/*
 * Base collection for ErpVacionesTipos entities. It hooks dynamic queries up to itself and wraps
 * the base collection's untyped members with versions typed to ErpVacionesTipos.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
[Serializable]
	abstract public class esErpVacionesTiposCollection : esEntityCollection
	{
		public esErpVacionesTiposCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpVacionesTiposCollection";
		}
		
		#region Query Logic		
		protected void InitQuery(esErpVacionesTiposQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and reports success only when at least one
		/// row arrived; an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Casts with as, so the base hookup binds the query's load callback and connection to this
		/// collection.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVacionesTiposQuery);
		}
		#endregion
		
				
		virtual public ErpVacionesTipos DetachEntity(ErpVacionesTipos entity)
		{
			return base.DetachEntity(entity) as ErpVacionesTipos;
		}
		
		virtual public ErpVacionesTipos AttachEntity(ErpVacionesTipos entity)
		{
			return base.AttachEntity(entity) as ErpVacionesTipos;
		}
		
		virtual public void Combine(ErpVacionesTiposCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVacionesTipos this[int index]
		{
			get
			{
				return base[index] as ErpVacionesTipos;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVacionesTipos);
		}
	}
}
