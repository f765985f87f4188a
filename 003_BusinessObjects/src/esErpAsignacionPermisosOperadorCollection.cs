using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAsignacionPermisosOperadorCollection : esEntityCollection
	{
		public esErpAsignacionPermisosOperadorCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpAsignacionPermisosOperadorCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpAsignacionPermisosOperadorQuery query)
		{
			// Rows returned by the query are put into this collection through OnQueryLoaded.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query uses the collection's own connection.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}


		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when at least one row was loaded; an empty result returns false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The 'as' cast yields null for any other query type, and InitQuery then fails when it
			// assigns through that null.
			this.InitQuery(query as esErpAsignacionPermisosOperadorQuery);
		}

		#endregion

		#region DetachEntity (virtual)

		/// <summary>
		/// Detaches an entity from the collection.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		virtual public  ErpAsignacionPermisosOperador DetachEntity(ErpAsignacionPermisosOperador entity)
		{
			return base.DetachEntity(entity) as  ErpAsignacionPermisosOperador;
		}

		#endregion

		#region AttachEntity (virtual)

		/// <summary>
		/// Attaches an entity that is not part of the collection to this
		/// collection and returns it strongly typed.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		virtual public  ErpAsignacionPermisosOperador AttachEntity(ErpAsignacionPermisosOperador entity)
		{
			return base.AttachEntity(entity) as  ErpAsignacionPermisosOperador;
		}

		#endregion

		#region Combine (virtual)

		/// <summary>
		/// Combines the items from another Collection with this Collection.
		/// </summary>
		/// <param name="collection"></param>
		virtual public void Combine(ErpAsignacionPermisosOperadorCollection collection)
		{
			base.Combine(collection);
		}

		#endregion

		#region Indexers

		public new ErpAsignacionPermisosOperador this[int index]
		{
			 get 
			 { 
				return base[index] as ErpAsignacionPermisosOperador;
			 }
		}

		#endregion

		#region Misc Utility Functions

		/// <summary>
		/// Gets the type of the Entity.
		/// </summary>
		/// <returns></returns>
		public override Type GetEntityType()
		{
			return typeof(ErpAsignacionPermisosOperador);
		}

		#endregion
	}
}
