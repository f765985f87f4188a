/*
 * Concrete entity for one ERP_INCIDENCIAS_IMAGEN row, which links an image to an incidence part
 * and to a notice part through two foreign keys. Each UpTo property lazily loads its parent by
 * matching the key column, caches it in a field declared by the base class, and registers it with
 * SetPreSave. ApplyPreSaveKeys then copies each parent's current key onto this row before saving.
 * The base class's foreign-key setters drop the cached parent when the key changes, so the next
 * get reloads it.
 */
using System;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public class ErpIncidenciasImagen : esErpIncidenciasImagen
	{
		public ErpIncidenciasImagen()
		{
		}

		public ErpIncidenciasImagen(DataRow row)
			: base(row)
		{
		}

		#region UpToErpIncidenciasParteByImagenIncidenciafk - n:1 UpTo
		
		/// <summary>
		/// Maps to ERP_INCIDENCIAS_PARTE.incidencia_id
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpIncidenciasParte UpToErpIncidenciasParteByImagenIncidenciafk
		{
			get
			{
				// Loads only when nothing is cached and the foreign key is set; a null key returns
				// null. The new parent is returned even when its load finds no matching row.
				if(this._UpToErpIncidenciasParteByImagenIncidenciafk == null
					&& ImagenIncidenciafk != null					)
				{
					this._UpToErpIncidenciasParteByImagenIncidenciafk = new ErpIncidenciasParte();
					// The parent uses the same named connection as this entity.
					this._UpToErpIncidenciasParteByImagenIncidenciafk.es.Connection.Name = this.es.Connection.Name;
					// Registered under this property's name, the same key the setter removes.
					this.SetPreSave("UpToErpIncidenciasParteByImagenIncidenciafk", this._UpToErpIncidenciasParteByImagenIncidenciafk);
					// Matches ERP_INCIDENCIAS_PARTE rows whose IncidenciaId equals this row's
					// foreign key. For example, ImagenIncidenciafk 42 loads the part with
					// IncidenciaId 42.
					this._UpToErpIncidenciasParteByImagenIncidenciafk.Query.Where(this._UpToErpIncidenciasParteByImagenIncidenciafk.Query.IncidenciaId == this.ImagenIncidenciafk);
					this._UpToErpIncidenciasParteByImagenIncidenciafk.Query.Load();
				}
				
				return this._UpToErpIncidenciasParteByImagenIncidenciafk;
			}
			
			set
			{
				// Removes any earlier registration before the new value is handled, so a null
				// value leaves nothing registered.
				this.RemovePreSave("UpToErpIncidenciasParteByImagenIncidenciafk");
				

				if(value == null)
				{
					// Null clears both the foreign key and the cached parent.
					this.ImagenIncidenciafk = null;
					this._UpToErpIncidenciasParteByImagenIncidenciafk = null;
				}
				else
				{
					// The key is written before the cache because the ImagenIncidenciafk setter
					// drops the cached parent whenever the value changes. In the reverse order the
					// value just stored would be discarded.
					this.ImagenIncidenciafk = value.IncidenciaId;
					this._UpToErpIncidenciasParteByImagenIncidenciafk = value;
					this.SetPreSave("UpToErpIncidenciasParteByImagenIncidenciafk", this._UpToErpIncidenciasParteByImagenIncidenciafk);
				}
				
			}
		}
		#endregion
		
		#region UpToErpPartesAvisoByImagenPartefk - n:1 UpTo
		
		/// <summary>
		/// Maps to ERP_PARTES_AVISO.parte_id
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPartesAviso UpToErpPartesAvisoByImagenPartefk
		{
			get
			{
				// Same lazy load as above for the notice part, matching ParteId against
				// ImagenPartefk. The setter below follows the same key-then-cache order.
				if(this._UpToErpPartesAvisoByImagenPartefk == null
					&& ImagenPartefk != null					)
				{
					this._UpToErpPartesAvisoByImagenPartefk = new ErpPartesAviso();
					this._UpToErpPartesAvisoByImagenPartefk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPartesAvisoByImagenPartefk", this._UpToErpPartesAvisoByImagenPartefk);
					this._UpToErpPartesAvisoByImagenPartefk.Query.Where(this._UpToErpPartesAvisoByImagenPartefk.Query.ParteId == this.ImagenPartefk);
					this._UpToErpPartesAvisoByImagenPartefk.Query.Load();
				}
				
				return this._UpToErpPartesAvisoByImagenPartefk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPartesAvisoByImagenPartefk");
				

				if(value == null)
				{
					this.ImagenPartefk = null;
					this._UpToErpPartesAvisoByImagenPartefk = null;
				}
				else
				{
					this.ImagenPartefk = value.ParteId;
					this._UpToErpPartesAvisoByImagenPartefk = value;
					this.SetPreSave("UpToErpPartesAvisoByImagenPartefk", this._UpToErpPartesAvisoByImagenPartefk);
				}
				
			}
		}
		#endregion

		#region Housekeeping methods

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		/// <summary>
		/// Copies the keys of the parent records onto this entity before it is saved.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Skipped when this row is deleted. Reading the key from the cached parent at save
			// time uses the parent's key as it is then, not as it was when the property was set.
			if (!this.es.IsDeleted && this._UpToErpIncidenciasParteByImagenIncidenciafk != null)
			{
				this.ImagenIncidenciafk = this._UpToErpIncidenciasParteByImagenIncidenciafk.IncidenciaId;
			}
			if (!this.es.IsDeleted && this._UpToErpPartesAvisoByImagenPartefk != null)
			{
				this.ImagenPartefk = this._UpToErpPartesAvisoByImagenPartefk.ParteId;
			}
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		override protected IMetadata Meta
		{
			get
			{
				return ErpIncidenciasImagenMetadata.Meta();
			}
		}

		/// <summary>
		/// Shares the query field with Query, so both hand out the same initialized object.
		/// </summary>
		protected override esErpIncidenciasImagenQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpIncidenciasImagenQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		#endregion

		#region Query Logic

		[BrowsableAttribute( false )]
		public ErpIncidenciasImagenQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpIncidenciasImagenQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// InitQuery sends the results through OnQueryLoaded, which throws when more than one row
		/// comes back.
		/// </summary>
		public bool Load(ErpIncidenciasImagenQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpIncidenciasImagenQuery query;

		#endregion
	}
}
