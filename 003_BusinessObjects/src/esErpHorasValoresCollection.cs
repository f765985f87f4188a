/*
 * Typed base for the ErpHorasValores collection: it casts the runtime's entity results to
 * ErpHorasValores. It also wires each esErpHorasValoresQuery to this collection, so the query's
 * loaded DataTable populates the collection.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpHorasValoresCollection : esEntityCollection
	{
		public esErpHorasValoresCollection() {}

		protected override string GetCollectionName()
		{
			return "ErpHorasValoresCollection";
		}

		#region Query Logic
		/// <summary>
		/// Must run before the query loads; it gives the query this collection's callback and
		/// connection.
		/// </summary>
		protected void InitQuery(esErpHorasValoresQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from all rows; returns false when the table is empty.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Receives a general query from the base and casts it to this table's query type before
		/// wiring.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpHorasValoresQuery);
		}
		#endregion
		
		#region Casting Methods
		
		/// <summary>
		/// 	Detaches the <see cref="ErpHorasValores"/> object from its parent collection.
		/// </summary>
		/// <returns>ErpHorasValores</returns>
		public virtual ErpHorasValores DetachEntity(ErpHorasValores entity)
		{
			return base.DetachEntity(entity) as ErpHorasValores;
		}
		
		/// <summary>
		/// 	Attaches an <see cref="ErpHorasValores"/> object to the current collection.
		/// </summary>
		/// <returns>ErpHorasValores</returns>
		public virtual ErpHorasValores AttachEntity(ErpHorasValores entity)
		{
			return base.AttachEntity(entity) as ErpHorasValores;
		}

		public virtual void Combine(ErpHorasValoresCollection collection)
		{
			base.Combine(collection);
		}
				
		/// <summary>
		/// Typed indexer hiding the base one; items of another type come back as null.
		/// </summary>
		new public ErpHorasValores this[int index]
		{
			get { return base[index] as ErpHorasValores; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpHorasValores);
		}
		
		#endregion
	}
}
