/*
 * Abstract base collection for ErpEtiquetas entities that names the collection and wires queries
 * so their loaded rows fill it. It also casts base results such as detached, attached and indexed
 * entities to ErpEtiquetas.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEtiquetasCollection : esEntityCollection
	{
		public esErpEtiquetasCollection()
		{

		}

		#region Protected - ORM Plumbing
		override protected string GetCollectionName()
		{
			return "ErpEtiquetasCollection";
		}

		protected void InitQuery(esErpEtiquetasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Populates from the loaded table and returns true only when the collection then holds at
		/// least one row.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Receives the general query type from the base class and casts it with as before hooking
		/// it up.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpEtiquetasQuery);
		}
		#endregion
		
		virtual public ErpEtiquetas DetachEntity(ErpEtiquetas entity)
		{
			return base.DetachEntity(entity) as ErpEtiquetas;
		}
		
		virtual public ErpEtiquetas AttachEntity(ErpEtiquetas entity)
		{
			return base.AttachEntity(entity) as ErpEtiquetas;
		}
		
		virtual public void Combine(ErpEtiquetasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Typed indexer hiding the base one; the as cast yields null for an item that is not an
		/// ErpEtiquetas.
		/// </summary>
		new public ErpEtiquetas this[int index]
		{
			get
			{
				return base[index] as ErpEtiquetas;
			}
		}

		/// <summary>
		/// Tells the base class which entity type this collection holds.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpEtiquetas);
		}
	}
}
