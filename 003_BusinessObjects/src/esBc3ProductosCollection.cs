/*
 * Typed base for a collection of Bc3Productos, built the same way as the Bc3Familias collection.
 * Loads from esBc3ProductosQuery are routed into this collection, and inherited members are
 * wrapped to take and return Bc3Productos.
 */
using System; 
using System.Data; 
using System.Data.Common; 
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates a collection of Bc3Productos objects.
	/// </summary>
	[Serializable]
	abstract public class esBc3ProductosCollection : esEntityCollection
	{
		public esBc3ProductosCollection()
        {

		}
	
		protected override string GetCollectionName()
		{
			return "Bc3ProductosCollection";
		}

		protected void InitQuery(esBc3ProductosQuery query)
        {
            // The delegate sends loaded rows to OnQueryLoaded, and the query reuses this
            // collection's connection.
            query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(this.OnQueryLoaded);
            query.es.Connection = ((IEntityCollection)this).Connection;
        }
        
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result gives false; any number of rows is accepted.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
        {
            // Any query that is not an esBc3ProductosQuery arrives as null.
            this.InitQuery(query as esBc3ProductosQuery);
        }

		public virtual Bc3Productos DetachEntity(Bc3Productos entity)
		{		
			return base.DetachEntity(entity) as Bc3Productos;
		}
		
		public virtual Bc3Productos AttachEntity(Bc3Productos entity)
		{
			return base.AttachEntity(entity) as Bc3Productos;
		}	

		public virtual void Combine(Bc3ProductosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public Bc3Productos this[int index]
		{
			get
			{
				// Null when the stored element is not a Bc3Productos.
				return base[index] as Bc3Productos;
			}
		}
		
		public override Type GetEntityType()
		{
			// Tells the base class which entity type the collection holds.
			return typeof(Bc3Productos);
		}
	}
}
