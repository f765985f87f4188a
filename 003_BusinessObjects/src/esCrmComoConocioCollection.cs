/*
 * Typed entity collection for CrmComoConocio on top of esEntityCollection. When the base hooks up
 * a query, InitQuery points the query's load callback at OnQueryLoaded and hands it the
 * collection's connection, so running the query fills this collection. The other members cast base
 * results to CrmComoConocio.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;
using System.Data.Common;			

		
namespace BusinessObjects
{
	[Serializable]
	abstract public class esCrmComoConocioCollection : esEntityCollection
	{
		public esCrmComoConocioCollection()
		{

		}	

		protected override string GetCollectionName()
		{
			return "CrmComoConocioCollection";
		}

        #region Query Logic
		protected void InitQuery(esCrmComoConocioQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when the populated collection holds at least one row. An empty
			// table gives false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esCrmComoConocioQuery);
		}
		#endregion
			
		public virtual CrmComoConocio DetachEntity(CrmComoConocio entity)
		{
			return base.DetachEntity(entity) as CrmComoConocio;
		}
		
		public virtual CrmComoConocio AttachEntity(CrmComoConocio entity)
		{
			return base.AttachEntity(entity) as CrmComoConocio;
		}
		
		public virtual void Combine(CrmComoConocioCollection collection)
		{
			base.Combine(collection);
		}
		
		new public CrmComoConocio this[int index]
		{
			get	{ return base[index] as CrmComoConocio; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(CrmComoConocio);
		}
	}
}
