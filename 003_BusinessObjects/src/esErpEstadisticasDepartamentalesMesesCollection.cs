/*
 * Typed base for a collection of ErpEstadisticasDepartamentalesMeses entities on the EntitySpaces
 * collection class. A hooked-up query gets the collection's connection and a load callback that
 * fills the collection from the returned DataTable, while the indexer and the attach and detach
 * methods cast base results to the entity type.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstadisticasDepartamentalesMesesCollection : esEntityCollection
	{
		public esErpEstadisticasDepartamentalesMesesCollection()
		{
						
		}

		protected override string GetCollectionName()
		{
			return "ErpEstadisticasDepartamentalesMesesCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpEstadisticasDepartamentalesMesesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true when the table produced at least one row; an empty DataTable gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
            this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpEstadisticasDepartamentalesMesesQuery);
		}
		#endregion
		

		public virtual ErpEstadisticasDepartamentalesMeses DetachEntity(ErpEstadisticasDepartamentalesMeses entity)
		{
			return base.DetachEntity(entity) as ErpEstadisticasDepartamentalesMeses;
		}

		public virtual ErpEstadisticasDepartamentalesMeses AttachEntity(ErpEstadisticasDepartamentalesMeses entity)
		{
			return base.AttachEntity(entity) as ErpEstadisticasDepartamentalesMeses;
		}

		public virtual void Combine(ErpEstadisticasDepartamentalesMesesCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpEstadisticasDepartamentalesMeses this[int index]
		{
			get
			{
				// Cast with as, so an element of another type comes back null rather than
				// throwing.
				return base[index] as ErpEstadisticasDepartamentalesMeses;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpEstadisticasDepartamentalesMeses);
		}
	}
}
