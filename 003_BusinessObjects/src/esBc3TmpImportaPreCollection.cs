/*
 * Defines the abstract collection base for Bc3TmpImportaPre rows. Queries are wired through
 * HookupQuery and InitQuery so their results come back through OnQueryLoaded. The typed members
 * cast the base collection's results to Bc3TmpImportaPre.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	// <summary>
	/// Encapsulates the 'BC3_TMPIMPORTAPRE' table
	/// </summary>

	[Serializable]
	public abstract class esBc3TmpImportaPreCollection : esEntityCollection
	{
		public esBc3TmpImportaPreCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
	        return "Bc3TmpImportaPreCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esBc3TmpImportaPreQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded. For example, an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The `as` cast means a query of another type arrives in InitQuery as null.
			this.InitQuery(query as esBc3TmpImportaPreQuery);
		}
		#endregion
			
		virtual public Bc3TmpImportaPre DetachEntity(Bc3TmpImportaPre entity)
		{
			return base.DetachEntity(entity) as Bc3TmpImportaPre;
		}
		
		virtual public Bc3TmpImportaPre AttachEntity(Bc3TmpImportaPre entity)
		{
			return base.AttachEntity(entity) as Bc3TmpImportaPre;
		}
		
		virtual public void Combine(Bc3TmpImportaPreCollection collection)
		{
			base.Combine(collection);
		}
		#region Iterators
		
		public new Bc3TmpImportaPre this[int index]
		{
			get
			{
				// An element that is not a Bc3TmpImportaPre comes back as null rather than
				// throwing.
				return base[index] as Bc3TmpImportaPre;
			}
		}
		#endregion
		
		
		public override Type GetEntityType() 
		{ 
			// Tells the base collection which entity type to create for each row.
			return typeof(Bc3TmpImportaPre); 
		}
	}
}
