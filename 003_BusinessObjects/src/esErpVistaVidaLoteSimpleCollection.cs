/*
 * Typed base collection for ErpVistaVidaLoteSimple entities. It binds queries so that loaded
 * tables populate this collection, and it narrows the base accessors to the entity type.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaVidaLoteSimpleCollection : esEntityCollection
	{
		public esErpVistaVidaLoteSimpleCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpVistaVidaLoteSimpleCollection";
		}
		
		#region Query Logic
		/// <summary>
		/// HookupQuery passes an "as" cast, so a query of another type arrives as null and the
		/// first assignment throws NullReferenceException.
		/// </summary>
		protected void InitQuery(esErpVistaVidaLoteSimpleQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table. It returns false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaVidaLoteSimpleQuery);
		}
		#endregion
			
		virtual public ErpVistaVidaLoteSimple DetachEntity(ErpVistaVidaLoteSimple entity)
		{
			return base.DetachEntity(entity) as ErpVistaVidaLoteSimple;
		}
		
		virtual public ErpVistaVidaLoteSimple AttachEntity(ErpVistaVidaLoteSimple entity)
		{
			return base.AttachEntity(entity) as ErpVistaVidaLoteSimple;
		}
		
		virtual public void Combine(ErpVistaVidaLoteSimpleCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaVidaLoteSimple this[int index]
		{
			get { return base[index] as ErpVistaVidaLoteSimple; }
		}
		
		public override Type GetEntityType()
		{
		    return typeof(ErpVistaVidaLoteSimple);
		}
	}
}
