/*
 * Typed entity for one detail rule row. It adds a navigation property to its parent
 * ErpMaestroReglas through IdCabecera, plus save hooks that keep that key in step with the parent
 * object. The query field is created lazily and shared by the base load logic and the public Query
 * property; QueryReset clears it.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;
using EntitySpaces.Core;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDetalleReglas : esErpDetalleReglas
	{
		
		#region UpToErpMaestroReglasByIdCabecera - FK_ERP_DETALLE_REGLAS_maestro_Reglas_0
		/// <summary>
		/// Many to One
		/// </summary>
		[XmlIgnore]
		public ErpMaestroReglas UpToErpMaestroReglasByIdCabecera
		{
			// Loads the parent on first access, and only when IdCabecera has a value. It uses this
			// entity's connection name and a query on Id equal to IdCabecera. If no row matches,
			// the getter still returns the new, empty object.
			get
			{
				if(this._UpToErpMaestroReglasByIdCabecera == null
					&& IdCabecera != null					)
				{
					this._UpToErpMaestroReglasByIdCabecera = new ErpMaestroReglas();
					this._UpToErpMaestroReglasByIdCabecera.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpMaestroReglasByIdCabecera", this._UpToErpMaestroReglasByIdCabecera);
					this._UpToErpMaestroReglasByIdCabecera.Query.Where(this._UpToErpMaestroReglasByIdCabecera.Query.Id == this.IdCabecera);
					this._UpToErpMaestroReglasByIdCabecera.Query.Load();
				}

				return this._UpToErpMaestroReglasByIdCabecera;
			}
			
			// Null clears both the key and the cache. Otherwise the key is set before the cache,
			// because the IdCabecera setter drops the cached parent when its value changes;
			// swapping the two lines would lose the object just assigned.
			set
			{
				this.RemovePreSave("UpToErpMaestroReglasByIdCabecera");
				

				if(value == null)
				{
					this.IdCabecera = null;
					this._UpToErpMaestroReglasByIdCabecera = null;
				}
				else
				{
					this.IdCabecera = value.Id;
					this._UpToErpMaestroReglasByIdCabecera = value;
					this.SetPreSave("UpToErpMaestroReglasByIdCabecera", this._UpToErpMaestroReglasByIdCabecera);
				}
				
			}
		}
		#endregion

		
		/// <summary>
		/// No child collections are exposed, so the list is empty.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		/// <summary>
		/// Before saving, copies the parent's current Id into IdCabecera unless this row is being
		/// deleted. This way an Id the parent receives after being assigned still reaches the key.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpMaestroReglasByIdCabecera != null)
			{
				this.IdCabecera = this._UpToErpMaestroReglasByIdCabecera.Id;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
	
		protected override void ApplyPostOneSaveKeys()
		{
		}

		#region Constructors
		
		public ErpDetalleReglas()
		{
		}
		
		public ErpDetalleReglas(DataRow row) : base(row)
		{
		}
		#endregion
		
		#region Meta Properties
		
		protected override IMetadata Meta
		{
			get { return ErpDetalleReglasMetadata.Meta(); }
		}

		#endregion
	
	#region Dynamic Query
		
		// This is used to execute Query's against this
		// object. It is also used by the QueryReset method
		private ErpDetalleReglasQuery query;

		/// <summary>
		/// Overrides the base stub that returns null, which gives LoadByPrimaryKey's dynamic path a
		/// usable query.
		/// </summary>
		protected override esErpDetalleReglasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDetalleReglasQuery(); 
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpDetalleReglasQuery Query
		{
			get
			{
			    if (this.query == null)
				{
					this.query = new ErpDetalleReglasQuery();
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
		/// Replaces the stored query with the caller's, binds it to this entity, and loads through
		/// Query, which returns that same object.
		/// </summary>
		public bool Load(ErpDetalleReglasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	#endregion
		
	}
}
