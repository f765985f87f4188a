/*
 * Base for the Bc3Escandallo collection. It wires queries so their loaded tables fill the
 * collection, and it wraps the base attach, detach, combine and indexer members with typed
 * versions. HookupQuery lets the base class wire a query it holds through the same InitQuery.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esBc3EscandalloCollection : esEntityCollection
	{
		public esBc3EscandalloCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "Bc3EscandalloCollection";
		}
		
		#region Protected Query Methods
		
		protected void InitQuery(esBc3EscandalloQuery query)
		{
			// Loaded tables come back through OnQueryLoaded, and the query shares this
			// collection's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}	
		
		/// <summary>
		/// Returns true when the load produced at least one row and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esBc3EscandalloQuery);
		}
		
		#endregion
			
		virtual public Bc3Escandallo DetachEntity(Bc3Escandallo entity)
		{
			return base.DetachEntity(entity) as Bc3Escandallo;
		}
		
		virtual public Bc3Escandallo AttachEntity(Bc3Escandallo entity)
		{
			return base.AttachEntity(entity) as Bc3Escandallo;
		}
		
		virtual public void Combine(Bc3EscandalloCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; the as cast yields null for an item
		/// of another type.
		/// </summary>
		public new Bc3Escandallo this[int index]
		{
			get
			{
				return base[index] as Bc3Escandallo;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(Bc3Escandallo);
		}
	}
}
