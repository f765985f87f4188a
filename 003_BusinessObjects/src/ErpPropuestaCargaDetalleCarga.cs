/*
 * Defines the concrete ErpPropuestaCargaDetalleCarga entity. It supplies the metadata and a lazily
 * created query. InitQuery in the base class links that query back to this entity, so loading the
 * query fills this object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPropuestaCargaDetalleCarga : esErpPropuestaCargaDetalleCarga
	{
		private ErpPropuestaCargaDetalleCargaQuery query;
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		/// <summary>
		/// These key hooks do nothing, so saving this entity copies no keys to or from related
		/// entities. GetHierarchicalProperties likewise exposes no child properties.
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

	
		public ErpPropuestaCargaDetalleCarga()
		{
			
		}
	
		public ErpPropuestaCargaDetalleCarga(DataRow row)
			: base(row)
		{
		
		}
	
		
		
		#region ErpPropuestaCargaDetalleCargaMetadata
		
		/// <summary>
		/// Represents the Metadata collections supporting the ErpPropuestaCargaDetalleCarga entity
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpPropuestaCargaDetalleCargaMetadata.Meta();
			}
		}
		#endregion
		
		#region DynamicQuery Accessor
		
		
		
		override protected esErpPropuestaCargaDetalleCargaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPropuestaCargaDetalleCargaQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#endregion		
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpPropuestaCargaDetalleCargaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPropuestaCargaDetalleCargaQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Stores the given query, hooks it to this entity through InitQuery, then loads it. The
		/// Query getter returns that same stored instance. The result is true when a row was found,
		/// and the load throws if more than one row matches.
		/// </summary>
		public bool Load(ErpPropuestaCargaDetalleCargaQuery query)
		{				
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}		
		#endregion		
	}
	
}
