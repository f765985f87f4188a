/*
 * Typed base collection for ErpRecibo: it casts the base attach, detach, index and combine results
 * to ErpRecibo, and wires dynamic queries so that loaded tables fill this collection.
 */
using System;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpReciboCollection : esEntityCollection
	{
		public esErpReciboCollection()
		{}
		protected override string GetCollectionName()
		{
			return "ErpReciboCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpReciboQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded; an empty result returns false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Cast with as, so a query of another type reaches InitQuery as null.
			this.InitQuery(query as esErpReciboQuery);
		}
		#endregion
		
		virtual public ErpRecibo DetachEntity(ErpRecibo entity)
		{
			return base.DetachEntity(entity) as ErpRecibo;
		}
		
		virtual public ErpRecibo AttachEntity(ErpRecibo entity)
		{
			return base.AttachEntity(entity) as ErpRecibo;
		}
		
		virtual public void Combine(ErpReciboCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpRecibo this[int index]
		{
			get { return base[index] as ErpRecibo; }
		}
	
		public override Type GetEntityType()
		{
			return typeof(ErpRecibo);
		}
	}
}
