/*
 * Abstract base for a typed collection of ErpClavesCuentaCobro entities. It connects an
 * esErpClavesCuentaCobroQuery to the collection so that loaded rows fill it, and it wraps the base
 * attach, detach, combine and index operations with typed versions.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpClavesCuentaCobroCollection : esEntityCollection
	{
		public esErpClavesCuentaCobroCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpClavesCuentaCobroCollection";
		}

		#region Query Logic
		/// <summary>
		/// Gives the query the collection's connection, and a callback through which loaded results
		/// fill this collection.
		/// </summary>
		protected void InitQuery(esErpClavesCuentaCobroQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table. It returns true when at least one row is
		/// present and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The as cast yields null for a query of any other type, and that null is then passed to
		/// InitQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query) 
		{
			this.InitQuery(query as esErpClavesCuentaCobroQuery);
		}
		#endregion		
		
		virtual public ErpClavesCuentaCobro DetachEntity(ErpClavesCuentaCobro entity)
		{
			return base.DetachEntity(entity) as ErpClavesCuentaCobro;
		}
		
		virtual public ErpClavesCuentaCobro AttachEntity(ErpClavesCuentaCobro entity)
		{
			return base.AttachEntity(entity) as ErpClavesCuentaCobro;
		}
		
		virtual public void Combine(ErpClavesCuentaCobroCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Hides the base indexer with a typed one. The as cast returns null for an element that is
		/// not an ErpClavesCuentaCobro.
		/// </summary>
		new public ErpClavesCuentaCobro this[int index]
		{
			get
			{
				return base[index] as ErpClavesCuentaCobro;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpClavesCuentaCobro);
		}
	}
}
