/*
 * Concrete single-row entity for ErpCodigoEntidad, which takes its metadata from
 * ErpCodigoEntidadMetadata.Meta(). It keeps one ErpCodigoEntidadQuery in a private field, created
 * and wired by InitQuery on first use. GetDynamicQuery and the Query property return that same
 * object, so filters added through either one apply to the next load until QueryReset drops the
 * query.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Collections.Generic;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCodigoEntidad : esErpCodigoEntidad
	{
		/// <summary>
		/// No related-entity properties: the list is always empty.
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
		
		public ErpCodigoEntidad()
		{

		}
	
		public ErpCodigoEntidad(DataRow row)
			: base(row)
		{

		}
		
		#region IMetadata
        
		protected override IMetadata Meta
		{
			get { return ErpCodigoEntidadMetadata.Meta(); }
		}
		
		#endregion
		
		#region Dynamic Query Engine Support
		
		override protected esErpCodigoEntidadQuery GetDynamicQuery()
		{			
			if (this.query == null)
			{	
				this.query = new ErpCodigoEntidadQuery();
				this.InitQuery(query);
			}	
			return this.query;					
		}
		
		[BrowsableAttribute(false)]
		public ErpCodigoEntidadQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCodigoEntidadQuery();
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
		/// Replaces the cached query with the caller's and wires it to this entity, so the rows it
		/// returns fill this entity and later reads of Query return it.
		/// </summary>
		public bool Load(ErpCodigoEntidadQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		#region Private Fields

		private ErpCodigoEntidadQuery query;		
		#endregion

	}
}
