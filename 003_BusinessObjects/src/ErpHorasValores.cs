/*
 * Concrete entity for a single ERP_HORAS_VALORES row, built on esErpHorasValores. It supplies the
 * one query instance that the base class's dynamic primary-key load and the public Query property
 * both use. That query is created on first need and wired through InitQuery. Metadata comes from
 * ErpHorasValoresMetadata. The hierarchical property list is empty and the three save-key hooks do
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpHorasValores : esErpHorasValores
	{
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}
		
		#region Apply Keys methods.. To save hierarchical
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
		
		public ErpHorasValores()
		{
	
		}
	
		public ErpHorasValores(DataRow row)
			: base(row)
		{
	
		}
		
		#region Dynamic Query Get Delegate
		
		/// <summary>
		/// GetDynamicQuery and Query share the cached query field, so conditions added through one
		/// are seen by the other until QueryReset clears it.
		/// </summary>
		protected override esErpHorasValoresQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpHorasValoresQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		#region Metadata
		
		protected override IMetadata Meta
		{
			get { return ErpHorasValoresMetadata.Meta(); }
		}
		#endregion
		
		#region Query Logic
		[BrowsableAttribute( false )]	
		public ErpHorasValoresQuery Query
		{	
			get
			{
				if (this.query == null)
				{
					this.query = new ErpHorasValoresQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// After this, the next access builds and wires a fresh query with no earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
				
		/// <summary>
		/// The supplied query replaces the cached one and is wired to this entity first. Query then
		/// returns that same instance to load it.
		/// </summary>
		public bool Load(ErpHorasValoresQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpHorasValoresQuery query;
		#endregion
	}
}
