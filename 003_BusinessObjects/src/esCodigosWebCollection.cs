/*
 * Abstract collection base for CodigosWeb entities that wires its queries to itself and exposes
 * typed accessors over the untyped base collection.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esCodigosWebCollection : esEntityCollection
	{
		public esCodigosWebCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "CodigosWebCollection";
		}		
		
		protected void InitQuery(esCodigosWebQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and reports success only when at least one
		/// row arrived, so an empty result returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0);
		}

		/// <summary>
		/// Lets the base class hook up queries it creates by routing them through the typed
		/// InitQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esCodigosWebQuery);
		}

		#region Indexers

		virtual public CodigosWeb DetachEntity(CodigosWeb entity)
		{
			return base.DetachEntity(entity) as CodigosWeb;
		}
		
		virtual public CodigosWeb AttachEntity(CodigosWeb entity)
		{
			return base.AttachEntity(entity) as CodigosWeb;
		}
		
		virtual public void Combine(CodigosWebCollection collection)
		{
			base.Combine(collection);
		}
		
		public new CodigosWeb this[int index]
		{
			get
			{
				return base[index] as CodigosWeb;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(CodigosWeb);
		}

		#endregion
	}
}
