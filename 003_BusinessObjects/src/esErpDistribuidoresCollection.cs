using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Base collection of ErpDistribuidores rows; loaded rows are appended through OnQueryLoaded.
	/// </summary>
	[Serializable]
	abstract public class esErpDistribuidoresCollection : esEntityCollection
	{
		public esErpDistribuidoresCollection()
		{
		}	
		
		protected override string GetCollectionName()
		{
			return "ErpDistribuidoresCollection";
		}


		#region Query Logic
		protected void InitQuery(esErpDistribuidoresQuery  query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection  = this.Connection;
		}
		
		/// <summary>
		/// Returns true only when the loaded table had at least one row.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The 'as' cast yields null for a query of another type, and InitQuery then throws
		/// NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpDistribuidoresQuery);
		} 
		#endregion
		
			
		/// <summary>
		/// Detaches the <c>ErpDistribuidores</c>, if found, from the collection's internal ArrayList.
		/// Calls <see cref="EntityCollection.DetachEntity"/>
		/// </summary>
		public virtual ErpDistribuidores DetachEntity(ErpDistribuidores entity)
		{
			return base.DetachEntity(entity) as ErpDistribuidores;
		}
		
		/// <summary>
		/// Attaches the <c>ErpDistribuidores</c>, to the collection's internal ArrayList.
		/// Calls <see cref="EntityCollection.AttachEntity"/>
		/// </summary>
		public virtual ErpDistribuidores AttachEntity(ErpDistribuidores entity)
		{
			return base.AttachEntity(entity) as ErpDistribuidores;
		}
		
		/// <summary>
		/// Combines the <c>ErpDistribuidoresCollection</c> object with <c>collection</c>.
		/// Calls <see cref="EntityCollection.Combine"/>
		/// </summary>
		public virtual void Combine(ErpDistribuidoresCollection collection)
		{
			base.Combine(collection);
		}

	    /// <summary>
	    /// Hides the base indexer with a typed result; an element of another type comes back as
	    /// null.
	    /// </summary>
	    new public ErpDistribuidores this[int index]
		{
			get
			{
				return base[index] as ErpDistribuidores;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpDistribuidores);
		}
	}
}
