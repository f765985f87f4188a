/*
 * Generated base for the Bc3Conf collection. It wires queries so that loaded tables fill the
 * collection, and it offers typed wrappers around the base housekeeping methods.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
	
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esBc3ConfCollection : esEntityCollection
	{
		public esBc3ConfCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "Bc3ConfCollection";
		}

		#region Query Logic
		protected void InitQuery(esBc3ConfQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded; 
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when at least one row was loaded, so an empty result reports false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
           	this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Lets the base class wire a query it received as esDynamicQuery through the same
		/// InitQuery path.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esBc3ConfQuery);
		}
		#endregion
		
		
		#region Housekeeping methods
		
		virtual public Bc3Conf DetachEntity(Bc3Conf entity)
		{
           return base.DetachEntity(entity) as Bc3Conf;
		}
		
		virtual public Bc3Conf AttachEntity(Bc3Conf entity)
		{
			return base.AttachEntity(entity) as Bc3Conf;
		}

		virtual public void Combine(Bc3ConfCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the untyped base indexer; the as cast gives null for an item that is not a
		/// Bc3Conf.
		/// </summary>
		new public Bc3Conf this[int index]
		{
			get
			{
				return base[index] as Bc3Conf;
			}
		}
		
		override public Type GetEntityType()
		{
			return typeof(Bc3Conf);
		}
		#endregion
		
	}
}
