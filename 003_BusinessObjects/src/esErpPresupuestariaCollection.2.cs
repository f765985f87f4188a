using System;
using System.Linq;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPresupuestariaCollection : esEntityCollection
	{
		#region Protected Methods			
	
		protected override string GetCollectionName() 
		{
			return "ErpPresupuestariaCollection";
		}

		/// <summary>
		/// The query shares this collection's connection, and its load results are fed back into
		/// this collection.
		/// </summary>
		protected void InitQuery(esErpPresupuestariaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Adds the loaded rows to the collection. It returns false when the collection is empty
		/// afterwards.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}	
		
		/// <summary>
		/// The cast yields null if the query is of another type, and InitQuery would then throw.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPresupuestariaQuery);
		}
		#endregion
		
		#region Public Methods
			
		/// <summary>
		/// Detach the entity and remove from our ArrayList
		/// </summary>
		public virtual new ErpPresupuestaria DetachEntity(ErpPresupuestaria entity)
		{
			return base.DetachEntity(entity) as ErpPresupuestaria;
		}
		
		/// <summary>
		/// Attaches an independent entity to the this collection. Equivlalent to an
		/// Add/Append operation to this collection object.
		/// </summary>
		public virtual new ErpPresupuestaria AttachEntity(ErpPresupuestaria entity)
		{
			return base.AttachEntity(entity) as ErpPresupuestaria;
		}
		
		/// <summary>
		/// Combines this collection with another collection. 
		/// </summary>
		public virtual void Combine(ErpPresupuestariaCollection collection)
		{
			base.Combine(collection);
		}
	
		/// <summary>
		/// Read-only typed indexer that hides the base indexer.
		/// </summary>
		public new ErpPresupuestaria this[int index]
		{
			get
			{
				return base[index] as ErpPresupuestaria;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpPresupuestaria);
		}
		#endregion
	}
}
