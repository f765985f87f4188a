/*
 * Base collection for ErpObrCargosMaquinaria entities. When a query is hooked up, InitQuery gives
 * it this collection's connection and a load callback. OnQueryLoaded then fills the collection
 * from the returned table.
 */
using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects 
{
	[Serializable]
	abstract public class esErpObrCargosMaquinariaCollection : esEntityCollection
	{
		public esErpObrCargosMaquinariaCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpObrCargosMaquinariaCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esErpObrCargosMaquinariaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}	
		
		/// <summary>
		/// Returns true only when the loaded table yielded at least one row.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The query must be an esErpObrCargosMaquinariaQuery; the as cast yields null for any
		/// other type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpObrCargosMaquinariaQuery);
		}
		#endregion
		
		virtual public ErpObrCargosMaquinaria DetachEntity(ErpObrCargosMaquinaria entity)
		{
			return base.DetachEntity(entity) as ErpObrCargosMaquinaria;
		}
		
		virtual public ErpObrCargosMaquinaria AttachEntity(ErpObrCargosMaquinaria entity)
		{
			return base.AttachEntity(entity) as ErpObrCargosMaquinaria;
		}
		
		virtual public void Combine(ErpObrCargosMaquinariaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer so it returns the typed entity.
		/// </summary>
		new public ErpObrCargosMaquinaria this[int index]
		{
			get { return base[index] as ErpObrCargosMaquinaria; }
		}
		
		
		
		public override Type GetEntityType()
		{
			return typeof(ErpObrCargosMaquinaria);
		}
	}
}
