/*
 * Single ErpPropuestaCargaDetalleRuta entity over the EntitySpaces base
 * esErpPropuestaCargaDetalleRuta, built either empty or around a DataRow supplied by a collection.
 * It reports no hierarchical properties and leaves the three save-key hooks empty, so this class
 * copies no keys between related objects when saving. Its query is created lazily and shared by
 * GetDynamicQuery, Query and Load until QueryReset clears it.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPropuestaCargaDetalleRuta : esErpPropuestaCargaDetalleRuta
	{
		/// <summary>
		/// Returns a fresh empty list on each call, so no child properties are exposed.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			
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
		
		public ErpPropuestaCargaDetalleRuta()
		{
		}
	
		/// <summary>
		/// Wraps an existing row; this is the constructor the collection's
		/// CreateEntityForCollection uses.
		/// </summary>
		public ErpPropuestaCargaDetalleRuta(DataRow row) : base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpPropuestaCargaDetalleRutaMetadata.Meta();
			}
		}
		
		override protected esErpPropuestaCargaDetalleRutaQuery GetDynamicQuery()
		{
			if (query == null) {
				query = new ErpPropuestaCargaDetalleRutaQuery();
				this.InitQuery(query);
			}
			return query;
		}

		#region Query Logic		
		[Browsable(false)]		
		public ErpPropuestaCargaDetalleRutaQuery Query
		{
			get
			{
				if (query == null) {
					query = new ErpPropuestaCargaDetalleRutaQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}		
		
		/// <summary>
		/// Adopts the caller's query as the shared one and initialises it, so the Query getter
		/// loads that same object.
		/// </summary>
		public bool Load(ErpPropuestaCargaDetalleRutaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
		/// <summary>
		/// Backing field for the lazily built query; it is declared after the members that use it
		/// but shared by all of them.
		/// </summary>
		private ErpPropuestaCargaDetalleRutaQuery query;
		#endregion
		
	}
}
