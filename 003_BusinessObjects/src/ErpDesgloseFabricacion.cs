/*
 * Represents one ERP_DESGLOSE_FABRICACION row as a concrete entity and attaches a lazily loaded
 * collection of ErpFabricacionDesgloseDetalle rows whose FabricacionDetalleFabricaFk equals this
 * FabricacionId. The child collection is registered through SetPostSave when first built.
 * ApplyPostSaveKeys copies FabricacionId into each child flagged by es.IsAdded, so children added
 * in memory take the parent's key when it runs. The query members share one cached query field: it
 * is created on first use, wired through InitQuery, dropped by QueryReset, or replaced by Load.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable] 
	public class ErpDesgloseFabricacion : esErpDesgloseFabricacion
	{
        /// <summary>
        /// Cache for the child collection; null until the getter first runs, and null again after
        /// the setter is given null.
        /// </summary>
        private ErpFabricacionDesgloseDetalleCollection _ErpFabricacionDesgloseDetalleCollectionByFabricacionDetalleFabricaFk;

		[XmlIgnore]
		public ErpFabricacionDesgloseDetalleCollection ErpFabricacionDesgloseDetalleCollectionByFabricacionDetalleFabricaFk
		{
			get
			{
                // Built once and then reused: a later change to FabricacionId does not reload it
                // unless the property is first set to null.
                if(_ErpFabricacionDesgloseDetalleCollectionByFabricacionDetalleFabricaFk == null)
                {
                    _ErpFabricacionDesgloseDetalleCollectionByFabricacionDetalleFabricaFk = new ErpFabricacionDesgloseDetalleCollection();
                    _ErpFabricacionDesgloseDetalleCollectionByFabricacionDetalleFabricaFk.es.Connection.Name = this.es.Connection.Name;
	                this.SetPostSave("ErpFabricacionDesgloseDetalleCollectionByFabricacionDetalleFabricaFk", _ErpFabricacionDesgloseDetalleCollectionByFabricacionDetalleFabricaFk);
				
					// With no FabricacionId, for example on a new parent, nothing is queried and
					// an empty collection is returned; ApplyPostSaveKeys later fills in the key on
					// its added children.
					if(this.FabricacionId != null)
					{
						_ErpFabricacionDesgloseDetalleCollectionByFabricacionDetalleFabricaFk.Query.Where(_ErpFabricacionDesgloseDetalleCollectionByFabricacionDetalleFabricaFk.Query.FabricacionDetalleFabricaFk == this.FabricacionId);
						_ErpFabricacionDesgloseDetalleCollectionByFabricacionDetalleFabricaFk.Query.Load();
            			_ErpFabricacionDesgloseDetalleCollectionByFabricacionDetalleFabricaFk.fks.Add("fabricacion_detalle_fabrica_fk", this.FabricacionId);
					}
				}

				return _ErpFabricacionDesgloseDetalleCollectionByFabricacionDetalleFabricaFk;
			}
			
			set
			{
				// Only null is accepted, and it clears the cached collection so the next get
				// builds and loads a fresh one; any other value throws.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpFabricacionDesgloseDetalleCollectionByFabricacionDetalleFabricaFk != null) 
				{ 
					// Undoes the SetPostSave registration made when the collection was built, so
					// the dropped collection is no longer registered with this entity.
					this.RemovePostSave("ErpFabricacionDesgloseDetalleCollectionByFabricacionDetalleFabricaFk"); 
					_ErpFabricacionDesgloseDetalleCollectionByFabricacionDetalleFabricaFk = null;
					
				} 
			} 			
		}

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// The single descriptor names the child collection property and passes a blank
			// ErpFabricacionDesgloseDetalle as its item prototype.
			props.Add(new esPropertyDescriptor(this, "ErpFabricacionDesgloseDetalleCollectionByFabricacionDetalleFabricaFk", typeof(ErpFabricacionDesgloseDetalleCollection), new ErpFabricacionDesgloseDetalle()));
			return props;
		}
	
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
			// Reads the field rather than the property, so a collection that was never accessed is
			// not built or loaded here.
			if(this._ErpFabricacionDesgloseDetalleCollectionByFabricacionDetalleFabricaFk != null)
			{
				foreach(ErpFabricacionDesgloseDetalle obj in this._ErpFabricacionDesgloseDetalleCollectionByFabricacionDetalleFabricaFk)
				{
					// Only children flagged by es.IsAdded get the key; loaded children keep their
					// existing FabricacionDetalleFabricaFk.
					if(obj.es.IsAdded)
					{
						obj.FabricacionDetalleFabricaFk = this.FabricacionId;
					}
				}
			}
		}	

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave.
		/// </summary>
		override protected void ApplyPostOneSaveKeys()
		{
		}

		public ErpDesgloseFabricacion()
		{
		}

		public ErpDesgloseFabricacion(DataRow row)
			: base(row)
		{
		}

		#region Query Logic
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpDesgloseFabricacionMetadata.Meta();
			}
		}	
			
		protected override esErpDesgloseFabricacionQuery GetDynamicQuery()
		{
			// Same lazy creation as the Query property, so both return the same instance until
			// QueryReset.
			if (this.query == null)
			{
				this.query = new ErpDesgloseFabricacionQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[BrowsableAttribute( false )]		
		public ErpDesgloseFabricacionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDesgloseFabricacionQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			// The next access to Query or GetDynamicQuery builds and wires a new query.
			this.query = null;
		}
			

		public bool Load(ErpDesgloseFabricacionQuery query)
		{
			// Adopts the caller's query and wires it to this entity, then loads through Query,
			// which now returns that same instance.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion

		private ErpDesgloseFabricacionQuery query;		
	}
}
