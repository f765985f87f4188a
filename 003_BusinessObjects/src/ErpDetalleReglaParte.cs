/*
 * Concrete entity for one ErpDetalleReglaParte row, which links to three parent entities through
 * its foreign-key columns. On first read, each UpTo property loads its parent with a query on the
 * parent's key, using this entity's connection name, and registers the parent with SetPreSave.
 * Assigning a parent copies its key into the foreign-key column. Before a save, ApplyPreSaveKeys
 * copies each attached parent's current key again. Loading goes through a lazily created
 * ErpDetalleReglaParteQuery that InitQuery wires to this entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpDetalleReglaParte : esErpDetalleReglaParte
	{
		private ErpDetalleReglaParteQuery query;

		#region UpToErpDetalleReglaCalidadByLineareglaParteLineaFk - FK_DETALLE_REGLA_PARTE_DETALLE_REGLA_CALIDAD
		
		/// <summary>
		/// Maps to DETALLE_REGLA_CALIDAD.detalleregla_id
		/// </summary>
		[XmlIgnore]
		public ErpDetalleReglaCalidad UpToErpDetalleReglaCalidadByLineareglaParteLineaFk
		{
			get
			{
				// Loads only when nothing is cached and the foreign key has a value; with a null
				// key the getter returns null. The Load result is not checked, so the created
				// parent is returned and cached even if no row matches.
				if(this._UpToErpDetalleReglaCalidadByLineareglaParteLineaFk == null && LineareglaParteLineaFk != null)
				{
					this._UpToErpDetalleReglaCalidadByLineareglaParteLineaFk = new ErpDetalleReglaCalidad();
					// The parent uses the same named connection as this entity, and it is set
					// before the parent's query loads.
					this._UpToErpDetalleReglaCalidadByLineareglaParteLineaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDetalleReglaCalidadByLineareglaParteLineaFk", this._UpToErpDetalleReglaCalidadByLineareglaParteLineaFk);				
					this._UpToErpDetalleReglaCalidadByLineareglaParteLineaFk.Query.Where(this._UpToErpDetalleReglaCalidadByLineareglaParteLineaFk.Query.DetallereglaId == this.LineareglaParteLineaFk);
					this._UpToErpDetalleReglaCalidadByLineareglaParteLineaFk.Query.Load();
				}
				
				return this._UpToErpDetalleReglaCalidadByLineareglaParteLineaFk;
			}
			
			set
			{
				// Drops any earlier pre-save registration, so a replaced parent is no longer
				// registered under this name.
				this.RemovePreSave("UpToErpDetalleReglaCalidadByLineareglaParteLineaFk");
				

				if(value == null)
				{
					this.LineareglaParteLineaFk = null;
					this._UpToErpDetalleReglaCalidadByLineareglaParteLineaFk = null;
				}
				else
				{
					// The key is written before the cache field. The LineareglaParteLineaFk setter
					// clears that field when SetSystemInt32 returns true, so the reverse order
					// could wipe out the new parent.
					this.LineareglaParteLineaFk = value.DetallereglaId;
					this._UpToErpDetalleReglaCalidadByLineareglaParteLineaFk = value;
					this.SetPreSave("UpToErpDetalleReglaCalidadByLineareglaParteLineaFk", this._UpToErpDetalleReglaCalidadByLineareglaParteLineaFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpPartesAvisoByLineareglaParteParteFk - FK_DETALLE_REGLA_PARTE_PARTES_AVISO
		
		/// <summary>
		/// Maps to PARTES_AVISO.parte_id
		/// </summary>
		[XmlIgnore]
		public ErpPartesAviso UpToErpPartesAvisoByLineareglaParteParteFk
		{
			get
			{
				if(this._UpToErpPartesAvisoByLineareglaParteParteFk == null && LineareglaParteParteFk != null)
				{
					this._UpToErpPartesAvisoByLineareglaParteParteFk = new ErpPartesAviso();
					this._UpToErpPartesAvisoByLineareglaParteParteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPartesAvisoByLineareglaParteParteFk", this._UpToErpPartesAvisoByLineareglaParteParteFk);				
					this._UpToErpPartesAvisoByLineareglaParteParteFk.Query.Where(this._UpToErpPartesAvisoByLineareglaParteParteFk.Query.ParteId == this.LineareglaParteParteFk);
					this._UpToErpPartesAvisoByLineareglaParteParteFk.Query.Load();
				}
				
				return this._UpToErpPartesAvisoByLineareglaParteParteFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPartesAvisoByLineareglaParteParteFk");
				

				if(value == null)
				{
					this.LineareglaParteParteFk = null;
					this._UpToErpPartesAvisoByLineareglaParteParteFk = null;
				}
				else
				{
					this.LineareglaParteParteFk = value.ParteId;
					this._UpToErpPartesAvisoByLineareglaParteParteFk = value;
					this.SetPreSave("UpToErpPartesAvisoByLineareglaParteParteFk", this._UpToErpPartesAvisoByLineareglaParteParteFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpReglasCalidadByLineareglaParteReglaFk - FK_DETALLE_REGLA_PARTE_REGLAS_CALIDAD
		
		/// <summary>
		/// Maps to REGLAS_CALIDAD.reglacalidad_id
		/// </summary>
		[XmlIgnore]
		public ErpReglasCalidad UpToErpReglasCalidadByLineareglaParteReglaFk
		{
			get
			{
				if(this._UpToErpReglasCalidadByLineareglaParteReglaFk == null && LineareglaParteReglaFk != null)
				{
					this._UpToErpReglasCalidadByLineareglaParteReglaFk = new ErpReglasCalidad();
					this._UpToErpReglasCalidadByLineareglaParteReglaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpReglasCalidadByLineareglaParteReglaFk", this._UpToErpReglasCalidadByLineareglaParteReglaFk);				
					this._UpToErpReglasCalidadByLineareglaParteReglaFk.Query.Where(this._UpToErpReglasCalidadByLineareglaParteReglaFk.Query.ReglacalidadId == this.LineareglaParteReglaFk);
					this._UpToErpReglasCalidadByLineareglaParteReglaFk.Query.Load();
				}
				
				return this._UpToErpReglasCalidadByLineareglaParteReglaFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpReglasCalidadByLineareglaParteReglaFk");
				

				if(value == null)
				{
					this.LineareglaParteReglaFk = null;
					this._UpToErpReglasCalidadByLineareglaParteReglaFk = null;
				}
				else
				{
					this.LineareglaParteReglaFk = value.ReglacalidadId;
					this._UpToErpReglasCalidadByLineareglaParteReglaFk = value;
					this.SetPreSave("UpToErpReglasCalidadByLineareglaParteReglaFk", this._UpToErpReglasCalidadByLineareglaParteReglaFk);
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
		
		protected override void ApplyPreSaveKeys()
		{
			// Unless this row is marked deleted, copies each attached parent's current key into
			// its foreign-key column. This picks up a key that changed after the parent was
			// assigned, such as DetallereglaId, which its metadata marks as auto-increment.
			if(!this.es.IsDeleted && this._UpToErpDetalleReglaCalidadByLineareglaParteLineaFk != null)
			{
				this.LineareglaParteLineaFk = this._UpToErpDetalleReglaCalidadByLineareglaParteLineaFk.DetallereglaId;
			}
			if(!this.es.IsDeleted && this._UpToErpPartesAvisoByLineareglaParteParteFk != null)
			{
				this.LineareglaParteParteFk = this._UpToErpPartesAvisoByLineareglaParteParteFk.ParteId;
			}
			if(!this.es.IsDeleted && this._UpToErpReglasCalidadByLineareglaParteReglaFk != null)
			{
				this.LineareglaParteReglaFk = this._UpToErpReglasCalidadByLineareglaParteReglaFk.ReglacalidadId;
			}
		}
		
		/// <summary>
		/// Empty, because this class keeps no child references that would need this row's key after
		/// a save.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		public ErpDetalleReglaParte()
		{

		}
	
		/// <summary>
		/// Wraps an existing DataRow instead of starting empty.
		/// </summary>
		public ErpDetalleReglaParte(System.Data.DataRow row)
			: base(row)
		{

		}

		#region Query Logic
		protected override IMetadata Meta
		{
			get { return ErpDetalleReglaParteMetadata.Meta(); }
		}		
		
		protected override esErpDetalleReglaParteQuery GetDynamicQuery()
        {
			// GetDynamicQuery and Query share one lazily created field, so both return the same
			// query object, wired by InitQuery to this entity's load callback and connection.
			if(this.query == null)
			{
				this.query = new ErpDetalleReglaParteQuery();
				base.InitQuery(query);
			}
			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpDetalleReglaParteQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpDetalleReglaParteQuery();
					base.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		#endregion
		/// <summary>
		///  Resets the underlying query.  Useful only in rare circumstances.
		/// </summary>
		///
		public void QueryReset()
		{
			// The next access to Query or GetDynamicQuery then creates a fresh query that carries
			// none of the conditions added to the old one.
			this.query = null; 
		}
		
		/// <summary>
		///  Loads this entire entity
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public bool Load(ErpDetalleReglaParteQuery query)
		{
			// The passed query replaces the cached one and is wired by InitQuery, so Query returns
			// it unchanged and Load runs it. A null argument fails inside InitQuery.
			this.query = query;
			base.InitQuery(this.query);

			return this.Query.Load();
		}
		
	}
}
