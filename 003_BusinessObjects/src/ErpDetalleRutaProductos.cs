/*
 * Represents one row of the ERP_DETALLE_RUTA_PRODUCTOS table as an EntitySpaces entity and links
 * it to its parent ErpDetalleRuta row through the IdDetalleRutaFk foreign key. The parent is
 * loaded on first read and cached. It is also registered for pre-save, so it is saved before this
 * row, and ApplyPreSaveKeys then copies its key back into the foreign key. Query, GetDynamicQuery
 * and Load share one query object, so conditions built on it persist until QueryReset.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_DETALLE_RUTA_PRODUCTOS' table
	/// </summary>
	[Serializable]
	public partial class ErpDetalleRutaProductos : esErpDetalleRutaProductos
	{
		/// <summary>
		/// Shared by Query, GetDynamicQuery and Load, and created on first use.
		/// </summary>
		private ErpDetalleRutaProductosQuery query;


		#region TableMappings		
		#region ParentAssociations
		[System.Xml.Serialization.XmlIgnore]
		public ErpDetalleRuta UpToErpDetalleRutaByIdDetalleRutaFk
		{
			get
			{
				// Loads only once, and only when a foreign key is set; later reads return the
				// cached parent.
				if(this._UpToErpDetalleRutaByIdDetalleRutaFk == null && IdDetalleRutaFk != null)					
				{
					this._UpToErpDetalleRutaByIdDetalleRutaFk = new ErpDetalleRuta();
					// The parent uses the same named connection as this row.
					this._UpToErpDetalleRutaByIdDetalleRutaFk.es.Connection.Name = this.es.Connection.Name;
					// Registering for pre-save lets the parent be saved, and its key assigned,
					// before this row.
					this.SetPreSave("UpToErpDetalleRutaByIdDetalleRutaFk", this._UpToErpDetalleRutaByIdDetalleRutaFk);
					this._UpToErpDetalleRutaByIdDetalleRutaFk.Query.Where(this._UpToErpDetalleRutaByIdDetalleRutaFk.Query.RutadetalleId == this.IdDetalleRutaFk);
					// The parent is cached and returned whether or not Load found a row.
					this._UpToErpDetalleRutaByIdDetalleRutaFk.Query.Load();
				}

				return this._UpToErpDetalleRutaByIdDetalleRutaFk;
			}
			
			set
			{
				// Drops the previous parent from pre-save before any new one is registered.
				this.RemovePreSave("UpToErpDetalleRutaByIdDetalleRutaFk");
				

				if(value == null)
				{
					this.IdDetalleRutaFk = null;
					this._UpToErpDetalleRutaByIdDetalleRutaFk = null;
				}
				else
				{
					// Copies the key now; if the parent is new and gets its key on save,
					// ApplyPreSaveKeys copies it again.
					this.IdDetalleRutaFk = value.RutadetalleId;
					this._UpToErpDetalleRutaByIdDetalleRutaFk = value;
					this.SetPreSave("UpToErpDetalleRutaByIdDetalleRutaFk", this._UpToErpDetalleRutaByIdDetalleRutaFk);
				}
				
			}
		}
		#endregion
		
		#endregion
		
		/// <summary>
		/// No child collections are exposed for hierarchical use.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows keep their key. For other rows, a parent whose RutadetalleId was null
			// when it was assigned and became 42 on its save gives IdDetalleRutaFk the value 42
			// here.
			if(!this.es.IsDeleted && this._UpToErpDetalleRutaByIdDetalleRutaFk != null)
			{
				this.IdDetalleRutaFk = this._UpToErpDetalleRutaByIdDetalleRutaFk.RutadetalleId;
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}

		#region Constructors
		public ErpDetalleRutaProductos() { }

		public ErpDetalleRutaProductos(DataRow row) : base(row) { }
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Every instance uses the shared metadata instance.
		/// </summary>
		protected override IMetadata Meta
		{
			get {  return BusinessObjects.ErpDetalleRutaProductosMetadata.Meta(); }
		}

		protected override esErpDetalleRutaProductosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDetalleRutaProductosQuery();
				InitQuery(query);
			}
			
			return this.query;
		}

		/// <summary>
		/// Returns the same cached object as GetDynamicQuery, so conditions added here stay until
		/// QueryReset.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpDetalleRutaProductosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDetalleRutaProductosQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// The next Query access builds a fresh query without earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the stored query, attaches it to this entity and runs it; the result is
		/// whatever the query's Load returns.
		/// </summary>
		public bool Load(ErpDetalleRutaProductosQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		
		#endregion
		
	}
}
