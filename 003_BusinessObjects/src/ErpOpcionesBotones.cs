/*
 * Represents one ERP options-buttons row. It shares one lazily built query among GetDynamicQuery,
 * Query and Load. InitQuery routes loaded data into this entity through OnQueryLoaded, which
 * throws if more than one row arrives. QueryReset clears the cached query so the next access
 * rebuilds it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOpcionesBotones : esErpOpcionesBotones
	{
		/// <summary>
		/// Null until first use or after QueryReset; shared by every query path in this class.
		/// </summary>
		private ErpOpcionesBotonesQuery query;

		#region Predefined Methods

		/// <summary>
		/// Returns an empty list, so no hierarchical properties are reported.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}

		/// <summary>
		/// The save-key hooks are empty overrides; nothing is applied around saves.
		/// </summary>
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
		
	
		public ErpOpcionesBotones()
		{
		}


		public ErpOpcionesBotones(DataRow row) : base(row)
		{
		}
		
		#region Static Quick Access Methods
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Used by LoadByPrimaryKeyDynamic. The same cached query is returned on every call.
		/// </summary>
		protected override esErpOpcionesBotonesQuery GetDynamicQuery()
		{
			if(null == this.query)
			{
				this.query = new ErpOpcionesBotonesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion Query Logic
		
		#region Linq Load Methods
		protected override IMetadata Meta
		{
			get { return ErpOpcionesBotonesMetadata.Meta(); }
		}
		#endregion Linq Load Methods
		#region Properties
		[System.ComponentModel.Browsable(false)]
		public ErpOpcionesBotonesQuery Query
		{
			get
			{	
				if(null == this.query)
				{
					this.query = new ErpOpcionesBotonesQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Adopts the caller's query and wires it to this entity and its connection. The load then
		/// fills this entity, and it fails if the result has more than one row.
		/// </summary>
		public bool Load(ErpOpcionesBotonesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion Properties
	}
}
