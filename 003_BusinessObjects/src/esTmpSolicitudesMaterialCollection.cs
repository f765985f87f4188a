/*
 * Abstract base for collections of TmpSolicitudesMaterial entities. InitQuery points a query's
 * load callback at OnQueryLoaded and gives the query this collection's connection, and HookupQuery
 * lets the base class wire queries the same way. The remaining members cast base results to the
 * concrete entity type.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esTmpSolicitudesMaterialCollection : esEntityCollection
	{
		public esTmpSolicitudesMaterialCollection() 
		{}
		
		protected override string GetCollectionName()
		{
			return "TmpSolicitudesMaterialCollection";
		}

		#region Query Logic
		
		protected void InitQuery(esTmpSolicitudesMaterialQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
				
		protected bool OnQueryLoaded(DataTable table)
		{
			base.PopulateCollection(table);
			// True when the loaded table produced at least one row, false for an empty result.
			return this.RowCount > 0 ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{					
			// The as cast yields null for any other query type, and InitQuery then fails with a
			// NullReferenceException.
			this.InitQuery(query as esTmpSolicitudesMaterialQuery);
		}
		
		#endregion
		
		#region SqlMethods
									
		#endregion	
		
		#region Detach Entity by Connection
		public virtual TmpSolicitudesMaterial DetachEntity(TmpSolicitudesMaterial entity)
		{
			return base.DetachEntity(entity) as TmpSolicitudesMaterial;
		}	
		#endregion
		
		#region Attach Entity by Connection
		public virtual TmpSolicitudesMaterial AttachEntity(TmpSolicitudesMaterial entity)
		{
			return base.AttachEntity(entity) as TmpSolicitudesMaterial;
		}	
		#endregion
		
		#region Combine Collection
		public virtual void Combine(TmpSolicitudesMaterialCollection collection)
		{
			base.Combine(collection);
		}
		#endregion
		
		public new TmpSolicitudesMaterial this[int index]
		{
			get
			{
				// Index checks are left to the base indexer; an item of another type comes back as
				// null.
				return base[index] as TmpSolicitudesMaterial;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(TmpSolicitudesMaterial);
		}
		
		#region Static Quick Access Methods
							
		#endregion		
	}
}
