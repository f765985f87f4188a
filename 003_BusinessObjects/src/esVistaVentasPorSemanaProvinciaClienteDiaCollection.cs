/*
 * Base collection of VistaVentasPorSemanaProvinciaClienteDia entities. HookupQuery hands a query
 * to InitQuery, which wires OnQueryLoaded as the load callback and shares the collection's
 * connection. OnQueryLoaded then fills the collection from the loaded table. The remaining members
 * narrow base-class operations to the concrete entity type.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaVentasPorSemanaProvinciaClienteDiaCollection : esEntityCollection
	{
		public esVistaVentasPorSemanaProvinciaClienteDiaCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "VistaVentasPorSemanaProvinciaClienteDiaCollection";
		}

		#region Query Logic
		protected void InitQuery(esVistaVentasPorSemanaProvinciaClienteDiaQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded, false on an empty result.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for a query of any other type, and InitQuery then throws on
			// its first assignment.
			this.InitQuery(query as esVistaVentasPorSemanaProvinciaClienteDiaQuery);
		}
		#endregion
		
		virtual public VistaVentasPorSemanaProvinciaClienteDia DetachEntity(VistaVentasPorSemanaProvinciaClienteDia entity)
		{
			return base.DetachEntity(entity) as VistaVentasPorSemanaProvinciaClienteDia;
		}
		
		virtual public VistaVentasPorSemanaProvinciaClienteDia AttachEntity(VistaVentasPorSemanaProvinciaClienteDia entity)
		{
			return base.AttachEntity(entity) as VistaVentasPorSemanaProvinciaClienteDia;
		}

		virtual public void Combine(VistaVentasPorSemanaProvinciaClienteDiaCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Hides the base indexer with a typed one; the as cast returns null if the item is not of
		/// the concrete entity type.
		/// </summary>
		new public VistaVentasPorSemanaProvinciaClienteDia this[int index]
		{
			get
			{
				return base[index] as VistaVentasPorSemanaProvinciaClienteDia;
			}
		}
		
		override public Type GetEntityType()
		{
			return typeof(VistaVentasPorSemanaProvinciaClienteDia);
		}
		
	}
}
