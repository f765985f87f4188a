using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;

namespace BusinessObjects
{
	/// <summary>
	/// Base for the collection of VAT tables; each row it holds is surfaced as a ContTablaIva
	/// through the indexer and the casting methods.
	/// </summary>
	[Serializable]
	abstract public class esContTablaIvaCollection : esEntityCollection
	{
		public esContTablaIvaCollection()
		{
            
		}

		protected override string GetCollectionName()
		{
			return "ContTablaIvaCollection";
		}

        #region Query Logic
		/// <summary>
		/// Routes the query's results back into this collection and makes the query run on the
		/// collection's own connection.
		/// </summary>
		protected void InitQuery(esContTablaIvaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when at least one row came back, so an empty result reads as "nothing
			// loaded" rather than as an error.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The "as" cast yields null for any other query type, so only an esContTablaIvaQuery
			// can be hooked up here.
			this.InitQuery(query as esContTablaIvaQuery);
		}
		#endregion
		
		#region Casting Methods
        #region CastDownFrom
		/// <summary>
		/// Detaches the entity and if it was of a more derrived type
		/// then this will return it as that type.
		/// </summary>
		///  Tables that have many/many relationships will use this
		///  to gain access to API methods present in the derrived type.
		/// <returns>ContTablaIva</returns>
		public virtual BusinessObjects.ContTablaIva DetachEntity(BusinessObjects.ContTablaIva entity)
		{
			return base.DetachEntity(entity) as BusinessObjects.ContTablaIva;
		}
        #endregion
		
		#region CastUpTo
		/// <summary>
		/// Casts or wraps the entity in the "parent" class.  The entity is then able to participate
		/// in the parents Management methods.  For more information about this please read the documentation  on How To Use Casting Methods.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns><see cref="BusinessObjects.ContTablaIva"/></returns>
		public virtual BusinessObjects.ContTablaIva AttachEntity(BusinessObjects.ContTablaIva entity)
		{
			return base.AttachEntity(entity) as BusinessObjects.ContTablaIva;
		}
		#endregion

		#region CastCollectionDown
		/// <summary>
		/// Combines the collection you pass to it for easy inline use of the Management methods.
		/// </summary>
		/// <param name="collection"></param>
		/// <returns></returns>
		public virtual void Combine(BusinessObjects.ContTablaIvaCollection collection)
		{
			 base.Combine(collection);
		}
		#endregion
		
		#region Indexers
		
		public BusinessObjects.ContTablaIva this[int index] 
		{
			// Returns null instead of throwing when the stored entity is not a ContTablaIva.
			get { return base[index] as BusinessObjects.ContTablaIva; }
		}
		#endregion
		
		#endregion

		#region GetEntityType
		public override Type GetEntityType()
		{
			return typeof(ContTablaIva);
		}
		#endregion
		
	}
}
