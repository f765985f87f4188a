using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpChatBandejaSalidaCollection : esEntityCollection
	{
		public esErpChatBandejaSalidaCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpChatBandejaSalidaCollection";
		}

		#region Query Logic
		/// <summary>
		/// Every query this collection runs must go through here so its results fill this
		/// collection and use its connection.
		/// </summary>
		protected void InitQuery(esErpChatBandejaSalidaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;				
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result returns false rather than throwing.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type becomes null here and the call fails with a null reference.
			this.InitQuery(query as esErpChatBandejaSalidaQuery);
		}
		#endregion
		
		#region Casting Helper Methods
		
		/// <summary>
		/// Calling this method will DETACH the Entity from the Collection whose concrete type is
		/// ErpChatBandejaSalidaCollection. (See also AttachEntity)
		/// </summary>
		/// <returns>An instance of ErpChatBandejaSalida.</returns>
		public virtual ErpChatBandejaSalida DetachEntity(ErpChatBandejaSalida entity)
		{
			return base.DetachEntity(entity) as ErpChatBandejaSalida;
		}
		
		/// <summary>
		/// Calling this method will ATTACH the Entity to the Collection whose concrete type is
		/// ErpChatBandejaSalidaCollection. (See also DetachEntity)
		/// </summary>
		/// <param name="entity">An instance of ErpChatBandejaSalida</param>
		/// <returns>An instance of ErpChatBandejaSalida.</returns>
		public virtual ErpChatBandejaSalida AttachEntity(ErpChatBandejaSalida entity)
		{
			return base.AttachEntity(entity) as ErpChatBandejaSalida;
		}
		
		/// <summary>
		/// Combines data from the given collection into this concrete-typed Collection, ErpChatBandejaSalidaCollection.
		/// </summary>
		/// <param name="collection">The ErpChatBandejaSalidaCollection whose data is combined into this one.</param>
		public virtual void Combine(ErpChatBandejaSalidaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; an item of another type comes back
		/// null.
		/// </summary>
		new public ErpChatBandejaSalida this[int index]
		{
			get
			{
				return base[index] as ErpChatBandejaSalida;
			}					
		}
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpChatBandejaSalida);
		}
	}
}
