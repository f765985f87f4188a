/*
 * Adds five navigation properties to the ErpPiezasRegularizacion entity. Each one lazily loads a
 * parent row through its own EntitySpaces query, keyed on one foreign-key column; when a parent is
 * assigned instead, the property writes that parent's key into the column. Each parent is cached
 * in a backing field and registered with SetPreSave under the property's name. ApplyPreSaveKeys
 * later copies the key of every cached parent into its column again, unless the row is deleted.
 * Column information comes from ErpPiezasRegularizacionMetadata, and the DataRow constructor lets
 * a collection wrap rows it has loaded.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpPiezasRegularizacion : esErpPiezasRegularizacion
	{
		/// <summary>
		/// Lazily created query object for this entity, shared by the Query property,
		/// GetDynamicQuery, QueryReset and Load; it stays null until first use and again after
		/// QueryReset.
		/// </summary>
		private ErpPiezasRegularizacionQuery query;
	
		/// <summary>
		/// Represents the parent ErpAlbProvLineas object by it's _UpToErpAlbProvLineasByLineaAlbProvFk  key
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbProvLineas UpToErpAlbProvLineasByLineaAlbProvFk
		{
			get
			{
				// Loads only when nothing is cached and LineaAlbProvFk has a value, so a null key
				// makes the getter return null. Once cached, the same object is returned even if
				// LineaAlbProvFk is changed later without going through the setter.
				if(this._UpToErpAlbProvLineasByLineaAlbProvFk == null && LineaAlbProvFk != null)
				{
					this._UpToErpAlbProvLineasByLineaAlbProvFk = new ErpAlbProvLineas();
					// The parent uses the same named connection as this row, so its query runs
					// against the same database configuration.
					this._UpToErpAlbProvLineasByLineaAlbProvFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAlbProvLineasByLineaAlbProvFk", this._UpToErpAlbProvLineasByLineaAlbProvFk);
					this._UpToErpAlbProvLineasByLineaAlbProvFk.Query.Where(this._UpToErpAlbProvLineasByLineaAlbProvFk.Query.APLineaId == this.LineaAlbProvFk);
					// The result of Load is not checked, so if no line matches APLineaId the
					// getter still returns the new, empty ErpAlbProvLineas object rather than
					// null.
					this._UpToErpAlbProvLineasByLineaAlbProvFk.Query.Load();
				}

				return this._UpToErpAlbProvLineasByLineaAlbProvFk;
			}
			
			set
			{
				// Unregisters any parent registered earlier under this property's name before the
				// new value is handled.
				this.RemovePreSave("UpToErpAlbProvLineasByLineaAlbProvFk");
				

				if(value == null)
				{
					// Assigning null detaches the parent and also clears the foreign key, so the
					// row no longer points at any line.
					this.LineaAlbProvFk = null;
					this._UpToErpAlbProvLineasByLineaAlbProvFk = null;
				}
				else
				{
					// The key is copied now; if the parent has no key yet, ApplyPreSaveKeys copies
					// it again from the cached parent.
					this.LineaAlbProvFk = value.APLineaId;
					this._UpToErpAlbProvLineasByLineaAlbProvFk = value;
					this.SetPreSave("UpToErpAlbProvLineasByLineaAlbProvFk", this._UpToErpAlbProvLineasByLineaAlbProvFk);
				}
				
			}
		}
		
		/// <summary>
		/// Represents the parent ErpAlbaranProveedor object by it's _UpToErpAlbaranProveedorByAlbprovFk  key
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranProveedor UpToErpAlbaranProveedorByAlbprovFk
		{
			get
			{
				// Same lazy rule as the line parent, keyed on AlbprovFk and matched against
				// AlbProveedorId.
				if(this._UpToErpAlbaranProveedorByAlbprovFk == null && AlbprovFk != null)
				{
					this._UpToErpAlbaranProveedorByAlbprovFk = new ErpAlbaranProveedor();
					this._UpToErpAlbaranProveedorByAlbprovFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAlbaranProveedorByAlbprovFk", this._UpToErpAlbaranProveedorByAlbprovFk);
					this._UpToErpAlbaranProveedorByAlbprovFk.Query.Where(this._UpToErpAlbaranProveedorByAlbprovFk.Query.AlbProveedorId == this.AlbprovFk);
					this._UpToErpAlbaranProveedorByAlbprovFk.Query.Load();
				}

				return this._UpToErpAlbaranProveedorByAlbprovFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpAlbaranProveedorByAlbprovFk");
				

				if(value == null)
				{
					this.AlbprovFk = null;
					this._UpToErpAlbaranProveedorByAlbprovFk = null;
				}
				else
				{
					this.AlbprovFk = value.AlbProveedorId;
					this._UpToErpAlbaranProveedorByAlbprovFk = value;
					this.SetPreSave("UpToErpAlbaranProveedorByAlbprovFk", this._UpToErpAlbaranProveedorByAlbprovFk);
				}
				
			}
		}
		
		/// <summary>
		/// Represents the parent ErpPeticionAlmacen object by it's _UpToErpPeticionAlmacenByPeticionFk  key
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPeticionAlmacen UpToErpPeticionAlmacenByPeticionFk
		{
			get
			{
				// Keyed on PeticionFk. This property and UpToErpPeticionAlmacenByPeticionProvFk
				// load the same entity type through separate keys and caches, so the two can point
				// at different ErpPeticionAlmacen rows.
				if(this._UpToErpPeticionAlmacenByPeticionFk == null && PeticionFk != null)
				{
					this._UpToErpPeticionAlmacenByPeticionFk = new ErpPeticionAlmacen();
					this._UpToErpPeticionAlmacenByPeticionFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPeticionAlmacenByPeticionFk", this._UpToErpPeticionAlmacenByPeticionFk);
					this._UpToErpPeticionAlmacenByPeticionFk.Query.Where(this._UpToErpPeticionAlmacenByPeticionFk.Query.PeticionId == this.PeticionFk);
					this._UpToErpPeticionAlmacenByPeticionFk.Query.Load();
				}

				return this._UpToErpPeticionAlmacenByPeticionFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPeticionAlmacenByPeticionFk");
				

				if(value == null)
				{
					this.PeticionFk = null;
					this._UpToErpPeticionAlmacenByPeticionFk = null;
				}
				else
				{
					this.PeticionFk = value.PeticionId;
					this._UpToErpPeticionAlmacenByPeticionFk = value;
					this.SetPreSave("UpToErpPeticionAlmacenByPeticionFk", this._UpToErpPeticionAlmacenByPeticionFk);
				}
				
			}
		}
		
		/// <summary>
		/// Represents the parent ErpPeticionAlmacen object by it's _UpToErpPeticionAlmacenByPeticionProvFk  key
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPeticionAlmacen UpToErpPeticionAlmacenByPeticionProvFk
		{
			get
			{
				if(this._UpToErpPeticionAlmacenByPeticionProvFk == null && PeticionProvFk != null)
				{
					this._UpToErpPeticionAlmacenByPeticionProvFk = new ErpPeticionAlmacen();
					this._UpToErpPeticionAlmacenByPeticionProvFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPeticionAlmacenByPeticionProvFk", this._UpToErpPeticionAlmacenByPeticionProvFk);
					this._UpToErpPeticionAlmacenByPeticionProvFk.Query.Where(this._UpToErpPeticionAlmacenByPeticionProvFk.Query.PeticionId == this.PeticionProvFk);
					this._UpToErpPeticionAlmacenByPeticionProvFk.Query.Load();
				}

				return this._UpToErpPeticionAlmacenByPeticionProvFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPeticionAlmacenByPeticionProvFk");
				

				if(value == null)
				{
					this.PeticionProvFk = null;
					this._UpToErpPeticionAlmacenByPeticionProvFk = null;
				}
				else
				{
					this.PeticionProvFk = value.PeticionId;
					this._UpToErpPeticionAlmacenByPeticionProvFk = value;
					this.SetPreSave("UpToErpPeticionAlmacenByPeticionProvFk", this._UpToErpPeticionAlmacenByPeticionProvFk);
				}
				
			}
		}
		
		/// <summary>
		/// Represents the parent ErpPiezasCompras object by it's _UpToErpPiezasComprasByComprasFk  key
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPiezasCompras UpToErpPiezasComprasByComprasFk
		{
			get
			{
				// Keyed on ComprasFk, matched against IdEntrada of ErpPiezasCompras.
				if(this._UpToErpPiezasComprasByComprasFk == null && ComprasFk != null)
				{
					this._UpToErpPiezasComprasByComprasFk = new ErpPiezasCompras();
					this._UpToErpPiezasComprasByComprasFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPiezasComprasByComprasFk", this._UpToErpPiezasComprasByComprasFk);
					this._UpToErpPiezasComprasByComprasFk.Query.Where(this._UpToErpPiezasComprasByComprasFk.Query.IdEntrada == this.ComprasFk);
					this._UpToErpPiezasComprasByComprasFk.Query.Load();
				}

				return this._UpToErpPiezasComprasByComprasFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPiezasComprasByComprasFk");
				

				if(value == null)
				{
					this.ComprasFk = null;
					this._UpToErpPiezasComprasByComprasFk = null;
				}
				else
				{
					this.ComprasFk = value.IdEntrada;
					this._UpToErpPiezasComprasByComprasFk = value;
					this.SetPreSave("UpToErpPiezasComprasByComprasFk", this._UpToErpPiezasComprasByComprasFk);
				}
				
			}
		}
		
		/// <summary>
		/// Non Hierarchical Properties
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Returns a new empty list on every call, so no property of this entity is reported as
			// hierarchical.
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
		
			return props;
		}
		
		/// <summary>
		/// Used internally for retrieving AutoKeys 
		/// after the save is complete.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// A parent is applied only if it is cached and the row is not marked deleted; a parent
			// never read or assigned leaves its column untouched. Example: if
			// UpToErpPiezasComprasByComprasFk holds a parent whose IdEntrada is 42, ComprasFk is
			// set to 42 here.
			if(!this.es.IsDeleted && this._UpToErpAlbProvLineasByLineaAlbProvFk != null)
			{
				this.LineaAlbProvFk = this._UpToErpAlbProvLineasByLineaAlbProvFk.APLineaId;
			}
			if(!this.es.IsDeleted && this._UpToErpAlbaranProveedorByAlbprovFk != null)
			{
				this.AlbprovFk = this._UpToErpAlbaranProveedorByAlbprovFk.AlbProveedorId;
			}
			if(!this.es.IsDeleted && this._UpToErpPeticionAlmacenByPeticionFk != null)
			{
				this.PeticionFk = this._UpToErpPeticionAlmacenByPeticionFk.PeticionId;
			}
			if(!this.es.IsDeleted && this._UpToErpPeticionAlmacenByPeticionProvFk != null)
			{
				this.PeticionProvFk = this._UpToErpPeticionAlmacenByPeticionProvFk.PeticionId;
			}
			if(!this.es.IsDeleted && this._UpToErpPiezasComprasByComprasFk != null)
			{
				this.ComprasFk = this._UpToErpPiezasComprasByComprasFk.IdEntrada;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		public ErpPiezasRegularizacion()
		{
		}
		
		/// <summary>
		/// Wraps an existing DataRow; the collection's CreateEntityForCollection builds each loaded
		/// entity this way.
		/// </summary>
		public ErpPiezasRegularizacion(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
		/// Column and type information comes from ErpPiezasRegularizacionMetadata.Meta(), the same
		/// call the collection and query classes use.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpPiezasRegularizacionMetadata.Meta();
			}
		}
		
	}
}
