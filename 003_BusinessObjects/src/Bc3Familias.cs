/*
 * A Bc3Familias entity that owns one query object and creates it lazily. GetDynamicQuery and Query
 * share that field, so both always return the same instance until QueryReset clears it. The entity
 * has no child collections, so its key-propagation hooks do nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class Bc3Familias : esBc3Familias
	{
		private Bc3FamiliasQuery query;
		/// <summary>
		/// Returns an empty list, so no child collections are exposed.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
	
		protected override void ApplyPreSaveKeys()
		{
		
		}
		
		protected override void ApplyPostSaveKeys()
		{
			
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		
		}
		
		/// <summary>
		/// 	Used internally by the entity's hierarchical properties.
		/// </summary>
		public Bc3Familias()
		{

		}
	
		/// <summary>
		/// 	Used internally by the entity's hierarchical properties.
		/// </summary>
		public Bc3Familias(DataRow row)
			: base(row)
		{

		}
		
		protected override IMetadata Meta
		{
			get { return Bc3FamiliasMetadata.Meta(); }
		}

			
		protected override esBc3FamiliasQuery GetDynamicQuery()
		{
			// Both this method and the Query getter build and InitQuery the query only on first
			// use, so filters set through either one apply to later loads.
			if (this.query == null)
			{
				this.query = new Bc3FamiliasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
				
		#region Query Logic
		[BrowsableAttribute(false)]
		public Bc3FamiliasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new Bc3FamiliasQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Clearing the field makes the next access build a fresh, unfiltered query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The caller's query replaces the cached one and is initialised before loading, so the
		/// Query getter returns this same instance and loads it.
		/// </summary>
		public bool Load(Bc3FamiliasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
	}
}
