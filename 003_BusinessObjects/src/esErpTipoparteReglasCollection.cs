/*
 * Base collection of ErpTipoparteReglas entities. Queries attached through HookupQuery fill it via
 * OnQueryLoaded, and typed wrappers cast the base collection's results to ErpTipoparteReglas.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTipoparteReglasCollection : esEntityCollection
	{
		public esErpTipoparteReglasCollection()
		{
  
		}

		protected override string GetCollectionName()
		{
			return "ErpTipoparteReglasCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpTipoparteReglasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result table gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Because of the as cast, a query of any other type arrives as null, and InitQuery
			// then fails on its first member access.
			this.InitQuery(query as esErpTipoparteReglasQuery);
		}
		#endregion
		
		virtual public ErpTipoparteReglas DetachEntity(ErpTipoparteReglas entity)
		{
			return base.DetachEntity(entity) as ErpTipoparteReglas;
		}
		
		virtual public ErpTipoparteReglas AttachEntity(ErpTipoparteReglas entity)
		{
			return base.AttachEntity(entity) as ErpTipoparteReglas;
		}

		virtual public void Combine(ErpTipoparteReglasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpTipoparteReglas this[int index]
		{
			get
			{
				// An element that is not an ErpTipoparteReglas comes back as null rather than
				// throwing.
				return base[index] as ErpTipoparteReglas;
			}
		}

		override public Type GetEntityType()
		{
			return typeof(ErpTipoparteReglas);
		}
	}
}
