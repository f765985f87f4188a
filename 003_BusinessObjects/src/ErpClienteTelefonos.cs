/*
 * Holds one telephone row on top of esErpClienteTelefonos, which does the column access and
 * loading. It keeps a single typed query in the query field. GetDynamicQuery and the Query
 * property both create that query on first use and wire it through InitQuery, and Load swaps in a
 * query from the caller. The row has no related collections, so the hierarchy and key hooks stay
 * empty.
 */
using System;
using BusinessObjects;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpClienteTelefonos : esErpClienteTelefonos
	{
		#region TunnelingProperties

		/// <summary>
		/// No child collections hang off this row, so the property list for hierarchical binding is
		/// empty.
		/// </summary>
		override protected System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> val = new System.Collections.Generic.List<esPropertyDescriptor>();
			return val;
		}
		#endregion

		#region IPrimaryKey Members		
		protected override void ApplyPreSaveKeys()
		{
		
		}

		protected override void ApplyPostSaveKeys()
		{

		}

		protected override void ApplyPostOneSaveKeys()
		{

		}
		#endregion

		//---------------------------------------------------

		#region Constructors
		public ErpClienteTelefonos()
		{

		}
		
		public ErpClienteTelefonos(System.Data.DataRow row)
			: base(row)
		{

		}
		#endregion

		//---------------------------------------------------

		#region Overrides
		protected override IMetadata Meta
		{
			get	{ return ErpClienteTelefonosMetadata.Meta(); }	
		}	

		override protected esErpClienteTelefonosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpClienteTelefonosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion

		#region Query Logic
		/// <summary>
		/// GetDynamicQuery, Query and Load all use this field. QueryReset sets it back to null, so
		/// the next access builds and wires a fresh query.
		/// </summary>
		ErpClienteTelefonosQuery query = null;

		/// <summary>
		/// The entity's query, created on first use. It holds the same
		/// reference as the query passed to Load(ErpClienteTelefonosQuery).
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpClienteTelefonosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpClienteTelefonosQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Used internally by the query mechanism.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Loads the entity with the given query.
		/// </summary>
		public bool Load(ErpClienteTelefonosQuery query)
		{
			this.query = query;
			// Rewiring the caller's query sends its loaded rows into this entity and runs it on
			// this entity's connection.
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	}
}
