/*
 * Base of the TmpVidaArticuloCab collection; it connects queries to the EntitySpaces collection
 * machinery and offers typed wrappers over its members. InitQuery and HookupQuery wire a query's
 * load callback and connection to this collection. When the query loads, OnQueryLoaded fills the
 * collection from the DataTable and reports true only if at least one row arrived. GetEntityType
 * tells the base which entity class to create, and the detach, attach, combine and indexer members
 * cast the base's results back.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esTmpVidaArticuloCabCollection : esEntityCollection
	{
        #region Constructor
        
		public esTmpVidaArticuloCabCollection()
		{

		}

        #endregion
        
		#region Query Logic
		
		protected override string GetCollectionName()
		{
			return "TmpVidaArticuloCabCollection";
		}
	
		// This is called in the derived class and it has the type info
		protected void InitQuery(esTmpVidaArticuloCabQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			
			this.PopulateCollection(table);
			return this.RowCount > 0 ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esTmpVidaArticuloCabQuery);
		}
		#endregion
		
		#region IEnumerable<TmpVidaArticuloCab> Members

		#endregion
		
		#region Main Collection Methods
					
		virtual public TmpVidaArticuloCab DetachEntity(TmpVidaArticuloCab entity)
		{
			return base.DetachEntity(entity) as TmpVidaArticuloCab;
		}
		
		virtual public TmpVidaArticuloCab AttachEntity(TmpVidaArticuloCab entity)
		{
			return base.AttachEntity(entity) as TmpVidaArticuloCab;
		}
		
		virtual public void Combine(TmpVidaArticuloCabCollection collection)
		{
			base.Combine(collection);
		}
		
		new public TmpVidaArticuloCab this[int index]
		{
			get
			{
				// Hides the base indexer; the as cast returns null if the item at that index is
				// not a TmpVidaArticuloCab.
				return base[index] as TmpVidaArticuloCab;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(TmpVidaArticuloCab);
		}
		
		#endregion
	}
}
