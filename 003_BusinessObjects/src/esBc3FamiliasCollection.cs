/*
 * Typed base for a collection of Bc3Familias. It hooks each esBc3FamiliasQuery so that loading
 * fills this collection over the collection's connection, and it wraps inherited members to take
 * and return Bc3Familias.
 */
using System; 
using System.Data; 
using System.Data.Common; 
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates a collection of Bc3Familias objects.
	/// </summary>
	[Serializable]
	abstract public class esBc3FamiliasCollection : esEntityCollection
	{
		public esBc3FamiliasCollection()
        {

		}
	
		protected override string GetCollectionName()
		{
			return "Bc3FamiliasCollection";
		}

		/// <summary>
		/// Routes query results into OnQueryLoaded and gives the query this collection's
		/// connection.
		/// </summary>
		protected void InitQuery(esBc3FamiliasQuery query)
        {
            query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(this.OnQueryLoaded);
            query.es.Connection = ((IEntityCollection)this).Connection;
        }
        
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when at least one row loaded and false for an empty result; unlike the
			// single entity, many rows are allowed.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
        {
            // The as cast gives null for any query that is not an esBc3FamiliasQuery.
            this.InitQuery(query as esBc3FamiliasQuery);
        }

		public virtual Bc3Familias DetachEntity(Bc3Familias entity)
		{		
			return base.DetachEntity(entity) as Bc3Familias;
		}
		
		public virtual Bc3Familias AttachEntity(Bc3Familias entity)
		{
			return base.AttachEntity(entity) as Bc3Familias;
		}	

		public virtual void Combine(Bc3FamiliasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public Bc3Familias this[int index]
		{
			get
			{
				// Yields null if the element is not a Bc3Familias.
				return base[index] as Bc3Familias;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(Bc3Familias);
		}
	}
}
