/*
 * Base for the TmpArbolFamilias collection. It wires each query back to this collection and fills
 * the collection from the loaded table. It also exposes typed indexer, attach, detach and combine
 * members that cast the base results to TmpArbolFamilias.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esTmpArbolFamiliasCollection : esEntityCollection
	{
		public esTmpArbolFamiliasCollection()
		{	
		}

		protected override string GetCollectionName()
		{
			return "TmpArbolFamiliasCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esTmpArbolFamiliasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Unlike the single entity, this accepts any number of rows. The result is true when at
		/// least one row was loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Expects an esTmpArbolFamiliasQuery; the as cast gives null for a query of any other
		/// type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esTmpArbolFamiliasQuery);
		}
		#endregion

		
		virtual public TmpArbolFamilias DetachEntity(TmpArbolFamilias entity)
		{
			return base.DetachEntity(entity) as TmpArbolFamilias;
		}
		
		virtual public TmpArbolFamilias AttachEntity(TmpArbolFamilias entity)
		{
			return base.AttachEntity(entity) as TmpArbolFamilias;
		}
		
		virtual public void Combine(TmpArbolFamiliasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public TmpArbolFamilias this[int index]
		{
			get
			{
				return base[index] as TmpArbolFamilias;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(TmpArbolFamilias);
		}
	}
}
