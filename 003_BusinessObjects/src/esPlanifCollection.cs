/*
 * Abstract typed collection of Planif entities, built on the EntitySpaces esEntityCollection.
 * HookupQuery wires a query so its loaded rows populate this collection and share its connection.
 * The remaining members narrow base methods to the Planif type.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects {
	[Serializable]
	abstract public class esPlanifCollection : EntitySpaces.Core.esEntityCollection
	{
		public esPlanifCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "PlanifCollection";
		}
		
		#region Many To Many
		protected void InitQuery(esPlanifQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			// The return value is true only when the collection holds at least one row after
			// population.
			this.PopulateCollection(table);
			return (this.RowCount > 0);
		}
		
		protected override void HookupQuery(esDynamicQuery query) 
		{
			// The as cast yields null for any query that is not an esPlanifQuery, and InitQuery
			// then fails on its first member access.
			this.InitQuery(query as esPlanifQuery);
		}		
		#endregion		
		
		
        virtual public Planif DetachEntity(Planif entity)
        {
            return base.DetachEntity(entity) as Planif;
        }
        
        virtual public Planif AttachEntity(Planif entity)
        {
            return base.AttachEntity(entity) as Planif;
        }
		
		virtual public void Combine(PlanifCollection collection)
        {
            base.Combine(collection);
        }

        new public Planif this[int index]
        {
            get
            {
                // The as cast returns null if the stored element is not a Planif.
                return base[index] as Planif;
            }
        }

        public override Type GetEntityType()
        {
            return typeof(Planif);
        }
	}
}
