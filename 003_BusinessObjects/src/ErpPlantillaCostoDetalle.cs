/*
 * Represents one row of the ERP_PLANTILLA_COSTO_DETALLE table and adds a lazily loaded link to its
 * parent ErpPlantillaCostoLineas row through PcostoDetalleIdlineaFk. The navigation property loads
 * the parent on first read and registers it with SetPreSave. Before a save, ApplyPreSaveKeys
 * copies the parent's PcostoDetId back into the foreign key, so a key the parent only gets on its
 * own save still ends up here. Query, GetDynamicQuery and Load all share one private query field,
 * and each passes it through InitQuery so that loaded rows populate this entity.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPlantillaCostoDetalle : esErpPlantillaCostoDetalle
	{
		#region UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk
		
		/// <summary>
		/// Loads the parent only when nothing is cached and the foreign key is set, so a null key
		/// returns null without a database call. For example, with a key of 7 it runs a query where
		/// PcostoDetId == 7.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPlantillaCostoLineas UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk
		{
			get
			{
				if(this._UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk == null && PcostoDetalleIdlineaFk != null)
				{
					this._UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk = new ErpPlantillaCostoLineas();
					// Copies the connection name so the parent is read from the same database as
					// this entity.
					this._UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk", this._UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk);
					this._UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk.Query.Where(this._UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk.Query.PcostoDetId == this.PcostoDetalleIdlineaFk);
					this._UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk.Query.Load();
				}

				return this._UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk;
			}
			
			set
			{
				// Unregisters any earlier parent first, so that assigning null leaves no stale
				// parent to be saved.
				this.RemovePreSave("UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk");
				

				if(value == null)
				{
					this.PcostoDetalleIdlineaFk = null;
					this._UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk = null;
				}
				else
				{
					// The key must be set before the cache is filled: the foreign-key setter
					// clears the cached parent when it reports a change, which would wipe a parent
					// cached earlier.
					this.PcostoDetalleIdlineaFk = value.PcostoDetId;
					this._UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk = value;
					this.SetPreSave("UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk", this._UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk);
				}
				
			}
		}
		#endregion

		/// <summary>
		/// Returns an empty list, so this entity reports no hierarchical child properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		/// <summary>
		/// Deleted rows are skipped. Otherwise the parent's current key overwrites the foreign key,
		/// picking up a value the parent received when it was saved.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk != null)
			{
				this.PcostoDetalleIdlineaFk = this._UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk.PcostoDetId;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
			
		}

        protected override void ApplyPostOneSaveKeys()
		{
			
		}		
		
		public ErpPlantillaCostoDetalle()
		{

		}
	
		/// <summary>
		/// Used by the collection's CreateEntityForCollection to wrap rows that have already been
		/// loaded.
		/// </summary>
		public ErpPlantillaCostoDetalle(DataRow row)
			: base(row)
		{

		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpPlantillaCostoDetalleMetadata.Meta();
			}
		}	

		/// <summary>
		/// Builds the query the same way as the Query property and stores it in the same field. The
		/// base class's dynamic primary-key load depends on this override.
		/// </summary>
		override protected esErpPlantillaCostoDetalleQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPlantillaCostoDetalleQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpPlantillaCostoDetalleQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPlantillaCostoDetalleQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// The next read of Query builds a fresh query, which drops any Where clauses added before.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query and connects it to this entity before loading. It returns
		/// whatever the query's Load reports.
		/// </summary>
		public bool Load(ErpPlantillaCostoDetalleQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpPlantillaCostoDetalleQuery query;
		#endregion
		
		
	}
}
