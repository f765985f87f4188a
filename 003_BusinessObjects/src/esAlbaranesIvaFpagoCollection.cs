using System;
using System.Linq;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace BusinessObjects
{
	/// <summary>
	/// Untyped base for the AlbaranesIvaFpago collection. It supplies typed Attach, Detach and an
	/// indexer.
	/// </summary>
	[Serializable]
	abstract public class esAlbaranesIvaFpagoCollection : esEntityCollection
	{
		public esAlbaranesIvaFpagoCollection()
		{
		}

		#region Protected Methods			
	
		protected override string GetCollectionName() 
		{
			return "AlbaranesIvaFpagoCollection";
		}

		protected void InitQuery(esAlbaranesIvaFpagoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table. It returns true only if rows were present.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}	
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query that is not an esAlbaranesIvaFpagoQuery becomes null here, and InitQuery
			// would then throw.
			this.InitQuery(query as esAlbaranesIvaFpagoQuery);
		}
		#endregion
		
		#region Public Methods

		
		/// <summary>
		/// Detach the entity and remove from our ArrayList
		/// </summary>
		public virtual new AlbaranesIvaFpago DetachEntity(AlbaranesIvaFpago entity)
		{
			return base.DetachEntity(entity) as AlbaranesIvaFpago;
		}
		
		/// <summary>
		/// Attaches an independent entity to the this collection. Equivlalent to an
		/// Add/Append operation to this collection object.
		/// </summary>
		public virtual new AlbaranesIvaFpago AttachEntity(AlbaranesIvaFpago entity)
		{
			return base.AttachEntity(entity) as AlbaranesIvaFpago;
		}
		
		/// <summary>
		/// Combines this collection with another collection. 
		/// </summary>
		public virtual void Combine(AlbaranesIvaFpagoCollection collection)
		{
			base.Combine(collection);
		}

		public new AlbaranesIvaFpago this[int index]
		{
			get
			{
				return base[index] as AlbaranesIvaFpago;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(AlbaranesIvaFpago);
		}
		#endregion
	}
}
