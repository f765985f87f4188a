using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Base collection of ErpDetalleRuta rows; loaded rows are appended through OnQueryLoaded.
	/// </summary>
	[Serializable]
	abstract public class esErpDetalleRutaCollection : esEntityCollection
	{
		public esErpDetalleRutaCollection()
		{
		}	
		
		protected override string GetCollectionName()
		{
			return "ErpDetalleRutaCollection";
		}


		#region Query Logic
		protected void InitQuery(esErpDetalleRutaQuery  query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection  = this.Connection;
		}
		
		/// <summary>
		/// Returns true only when at least one row was loaded, so an empty result reports false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// A query of any other type becomes null here and InitQuery would then fail on it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpDetalleRutaQuery);
		} 
		#endregion
		
			
		/// <summary>
		/// Detaches the <c>ErpDetalleRuta</c>, if found, from the collection's internal ArrayList.
		/// Calls <see cref="EntityCollection.DetachEntity"/>
		/// </summary>
		public virtual ErpDetalleRuta DetachEntity(ErpDetalleRuta entity)
		{
			return base.DetachEntity(entity) as ErpDetalleRuta;
		}
		
		/// <summary>
		/// Attaches the <c>ErpDetalleRuta</c>, to the collection's internal ArrayList.
		/// Calls <see cref="EntityCollection.AttachEntity"/>
		/// </summary>
		public virtual ErpDetalleRuta AttachEntity(ErpDetalleRuta entity)
		{
			return base.AttachEntity(entity) as ErpDetalleRuta;
		}
		
		/// <summary>
		/// Combines the <c>ErpDetalleRutaCollection</c> object with <c>collection</c>.
		/// Calls <see cref="EntityCollection.Combine"/>
		/// </summary>
		public virtual void Combine(ErpDetalleRutaCollection collection)
		{
			base.Combine(collection);
		}

	    /// <summary>
	    /// Hides the base indexer to return the typed entity; an element of another type yields
	    /// null.
	    /// </summary>
	    new public ErpDetalleRuta this[int index]
		{
			get
			{
				return base[index] as ErpDetalleRuta;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpDetalleRuta);
		}
	}
}
