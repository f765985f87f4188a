/*
 * Abstract typed base for collections of CvetVacunaciones. HookupQuery passes each dynamic query
 * to InitQuery, which gives the query the collection's connection and routes the loaded DataTable
 * to OnQueryLoaded to fill the collection. The indexer, attach and detach members cast base
 * results to CvetVacunaciones.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esCvetVacunacionesCollection : esEntityCollection
	{
		public esCvetVacunacionesCollection()
		{

		}

		#region Protected DynamicQuery methods

		protected override string GetCollectionName()
		{
			return "CvetVacunacionesCollection";
		}

		protected void InitQuery(esCvetVacunacionesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports whether the load produced any rows; an empty DataTable gives false.
			return this.RowCount > 0 ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esCvetVacunacionesQuery);
		}

		#endregion
		
		public virtual CvetVacunaciones DetachEntity(CvetVacunaciones entity)
		{
			return base.DetachEntity(entity) as CvetVacunaciones;
		}
		
		public virtual CvetVacunaciones AttachEntity(CvetVacunaciones entity)
		{
			return base.AttachEntity(entity) as CvetVacunaciones;
		}
		
		public virtual void Combine(CvetVacunacionesCollection collection)
		{
			base.Combine(collection);
		}
		
		new public CvetVacunaciones this[int index]
		{
			get
			{
				return base[index] as CvetVacunaciones;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(CvetVacunaciones);
		}
	}
}
