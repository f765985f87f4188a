/*
 * Base for TmpVidaArticuloLotCollection: it types the base collection's members to
 * TmpVidaArticuloLot and wires each query's load callback and connection to the collection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esTmpVidaArticuloLotCollection : esEntityCollection
	{
		public esTmpVidaArticuloLotCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "TmpVidaArticuloLotCollection";
		}

		#region Query Logic
		protected void InitQuery(esTmpVidaArticuloLotQuery query)
		{
			// Sends the query's loaded table into PopulateCollection through OnQueryLoaded.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);			
			// True when at least one row was loaded; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast passes null for a query of another type, and InitQuery then throws
			// NullReferenceException on its first line.
			this.InitQuery(query as esTmpVidaArticuloLotQuery);
		}
		#endregion
				
		virtual public TmpVidaArticuloLot DetachEntity(TmpVidaArticuloLot entity)
		{
			return base.DetachEntity(entity) as TmpVidaArticuloLot;
		}
		
		virtual public TmpVidaArticuloLot AttachEntity(TmpVidaArticuloLot entity)
		{
			return base.AttachEntity(entity) as TmpVidaArticuloLot;
		}
		
		virtual public void Combine(TmpVidaArticuloLotCollection collection)
		{
			base.Combine(collection);
		}

		public TmpVidaArticuloLot this[int index] 
		{
			// Returns null if the element at index is not a TmpVidaArticuloLot.
			get { return base[index] as TmpVidaArticuloLot; }
		}
		

		override public Type GetEntityType()
		{
			return typeof(TmpVidaArticuloLot);
		}
	}
}
