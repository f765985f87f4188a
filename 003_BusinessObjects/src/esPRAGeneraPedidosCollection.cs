/*
 * Abstract base for a typed collection of PRAGeneraPedidos entities. It casts the base
 * collection's results to that entity type. It also wires each query so that its loaded rows fill
 * this collection, using the collection's own connection.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esPRAGeneraPedidosCollection : esEntityCollection
	{
		public esPRAGeneraPedidosCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "PRAGeneraPedidosCollection";
		}

        #region Query Logic
		protected void InitQuery(esPRAGeneraPedidosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and returns true only if at least one row
		/// arrived.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
        protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esPRAGeneraPedidosQuery);
		}
		#endregion
		
		
		public virtual PRAGeneraPedidos DetachEntity(PRAGeneraPedidos entity)
		{
			return base.DetachEntity(entity) as PRAGeneraPedidos;
		}
		
		public virtual PRAGeneraPedidos AttachEntity(PRAGeneraPedidos entity)
		{
			return base.AttachEntity(entity) as PRAGeneraPedidos;
		}
		
		public virtual void Combine(PRAGeneraPedidosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// The as cast yields null for an entry that is not a PRAGeneraPedidos.
		/// </summary>
		new public PRAGeneraPedidos this[int index]
		{
			get
			{
				return base[index] as PRAGeneraPedidos;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(PRAGeneraPedidos);
		}
	}
	
}
