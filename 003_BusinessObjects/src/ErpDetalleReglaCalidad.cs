/*
 * Entity for one detail line of a quality rule, with two lazily loaded navigations. One is the
 * child ErpDetalleReglaParte rows whose LineareglaParteLineaFk equals DetallereglaId. The other is
 * the parent ErpReglasCalidad whose ReglacalidadId equals DetallereglaReglaFk. Both navigations
 * register the related object for saving. ApplyPreSaveKeys copies the parent's id into
 * DetallereglaReglaFk, and ApplyPostSaveKeys copies this entity's DetallereglaId into newly added
 * children.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[System.Serializable]
	public class ErpDetalleReglaCalidad : esErpDetalleReglaCalidad
	{
		private ErpDetalleReglaParteCollection _ErpDetalleReglaParteCollectionByLineareglaParteLineaFk;

		[System.Xml.Serialization.XmlIgnore]
		public ErpDetalleReglaParteCollection ErpDetalleReglaParteCollectionByLineareglaParteLineaFk
		{
			get
			{
				// Built once and cached, using this entity's connection name. When DetallereglaId
				// is still null, the collection stays empty, isn't loaded and gets no foreign key
				// hookup.
				if(_ErpDetalleReglaParteCollectionByLineareglaParteLineaFk == null)
				{
					_ErpDetalleReglaParteCollectionByLineareglaParteLineaFk = new ErpDetalleReglaParteCollection();
					_ErpDetalleReglaParteCollectionByLineareglaParteLineaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpDetalleReglaParteCollectionByLineareglaParteLineaFk", _ErpDetalleReglaParteCollectionByLineareglaParteLineaFk);
					
					if(this.DetallereglaId != null)
					{
						_ErpDetalleReglaParteCollectionByLineareglaParteLineaFk.Query.Where(_ErpDetalleReglaParteCollectionByLineareglaParteLineaFk.Query.LineareglaParteLineaFk == this.DetallereglaId);
						_ErpDetalleReglaParteCollectionByLineareglaParteLineaFk.Query.Load();
						
						// Auto-hookup Foreign Keys
						_ErpDetalleReglaParteCollectionByLineareglaParteLineaFk.fks.Add("linearegla_parte_linea_fk", this.DetallereglaId);
					}
				}

				return _ErpDetalleReglaParteCollectionByLineareglaParteLineaFk;
			}
			
			set
			{
				// Only null is accepted. Clearing unregisters the post-save and drops the cache,
				// so the next get reloads from the database.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpDetalleReglaParteCollectionByLineareglaParteLineaFk != null)
				{
					this.RemovePostSave("ErpDetalleReglaParteCollectionByLineareglaParteLineaFk");
					_ErpDetalleReglaParteCollectionByLineareglaParteLineaFk = null;
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpReglasCalidad UpToErpReglasCalidadByDetallereglaReglaFk
		{
			get
			{
				// Loaded only when DetallereglaReglaFk has a value; otherwise the getter returns
				// null. The cache lasts until the foreign key setter reports a change and clears
				// it.
				if(_UpToErpReglasCalidadByDetallereglaReglaFk == null && DetallereglaReglaFk != null)
				{
					_UpToErpReglasCalidadByDetallereglaReglaFk = new ErpReglasCalidad();
					_UpToErpReglasCalidadByDetallereglaReglaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpReglasCalidadByDetallereglaReglaFk", _UpToErpReglasCalidadByDetallereglaReglaFk);
					_UpToErpReglasCalidadByDetallereglaReglaFk.Query.Where(_UpToErpReglasCalidadByDetallereglaReglaFk.Query.ReglacalidadId == this.DetallereglaReglaFk);
					_UpToErpReglasCalidadByDetallereglaReglaFk.Query.Load();
				}

				return _UpToErpReglasCalidadByDetallereglaReglaFk;
			}
			
			set
			{
				// Any earlier pre-save registration is removed first, so at most one parent stays
				// registered.
				this.RemovePreSave("UpToErpReglasCalidadByDetallereglaReglaFk");
				

				if(value == null)
				{
					this.DetallereglaReglaFk = null;
					this._UpToErpReglasCalidadByDetallereglaReglaFk = null;
				}
				else
				{
					// The foreign key is set before the field because the DetallereglaReglaFk
					// setter can null the cached parent. Reversing the two lines would lose the
					// assigned value.
					this.DetallereglaReglaFk = value.ReglacalidadId;
					this._UpToErpReglasCalidadByDetallereglaReglaFk = value;
					this.SetPreSave("UpToErpReglasCalidadByDetallereglaReglaFk", _UpToErpReglasCalidadByDetallereglaReglaFk);
				}
				
			}
		}

		#region Hierarchical Load / Save Code
		protected override List<esPropertyDescriptor> GetHierarchicalProperties() 
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			// Exposes the child collection as the one hierarchical property for hierarchical load
			// and save.
			props.Add(new esPropertyDescriptor(this, "ErpDetalleReglaParteCollectionByLineareglaParteLineaFk", typeof(ErpDetalleReglaParteCollection), new ErpDetalleReglaParte()));

			return props;
		}
		#endregion

		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted entities. The parent's id is read at save time, so an id that
			// was only assigned when the parent was saved still reaches the foreign key.
			if(!this.es.IsDeleted && this._UpToErpReglasCalidadByDetallereglaReglaFk != null)
			{
				this.DetallereglaReglaFk = this._UpToErpReglasCalidadByDetallereglaReglaFk.ReglacalidadId;
			}
		}
	
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpDetalleReglaParteCollectionByLineareglaParteLineaFk != null)
			{
				foreach(ErpDetalleReglaParte obj in this._ErpDetalleReglaParteCollectionByLineareglaParteLineaFk)
				{
					// Only children in the added state receive the key; existing children keep
					// their stored foreign key.
					if(obj.es.IsAdded)
					{
						obj.LineareglaParteLineaFk = this.DetallereglaId;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys() 
		{
		}

		public ErpDetalleReglaCalidad()
		{
		}

		public ErpDetalleReglaCalidad(DataRow row)
			: base(row)
		{
		}

		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get
			{
				return ErpDetalleReglaCalidadMetadata.Meta();
			}
		}

		/// <summary>
		/// Same lazy, shared query field as Query; whichever runs first creates and initializes it.
		/// </summary>
		override protected esErpDetalleReglaCalidadQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDetalleReglaCalidadQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		#endregion

		[BrowsableAttribute( false )]
		public ErpDetalleReglaCalidadQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDetalleReglaCalidadQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query and initializes it, so loaded rows reach this entity through
		/// OnQueryLoaded.
		/// </summary>
		public bool Load(ErpDetalleReglaCalidadQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpDetalleReglaCalidadQuery query;
	}
}
