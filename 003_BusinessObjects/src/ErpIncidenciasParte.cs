/*
 * Extends the ERP_INCIDENCIAS_PARTE entity with its child images, linked through
 * imagen_incidenciafk, and with the query plumbing for loading one parte. The child collection is
 * created on first access, given this entity's connection name and registered as a post-save
 * collection. When the parte already has an IncidenciaId, the collection loads only that parte's
 * images. ApplyPostSaveKeys copies the parte's IncidenciaId into newly added images so they carry
 * the key. The query object is created lazily and shared by GetDynamicQuery, Query and Load.
 */
using System;
using System.Collections.Generic;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpIncidenciasParte : esErpIncidenciasParte
	{
		#region ErpIncidenciasImagenCollectionByImagenIncidenciafk - Zero To Many
		
		///<summary>
		/// Zero to Many
		/// Foreign Key Name - FK_ERP_INCIDENCIAS_IMAGEN_ERP_INCIDENCIAS
		///</summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpIncidenciasImagenCollection ErpIncidenciasImagenCollectionByImagenIncidenciafk
		{
			get
			{
				if(_ErpIncidenciasImagenCollectionByImagenIncidenciafk == null)
				{
					_ErpIncidenciasImagenCollectionByImagenIncidenciafk = new ErpIncidenciasImagenCollection();
					// Uses the parent's named connection, so child loads and saves go to the same
					// database.
					_ErpIncidenciasImagenCollectionByImagenIncidenciafk.es.Connection.Name = this.es.Connection.Name;
					// Registering under this name hands the children to the save pipeline; the
					// setter removes them under the same name, so the two strings must match.
					this.SetPostSave("ErpIncidenciasImagenCollectionByImagenIncidenciafk", _ErpIncidenciasImagenCollectionByImagenIncidenciafk);
				
					// A parte with no IncidenciaId yet, such as a new unsaved one, gets an empty
					// collection; its added images receive the key later in ApplyPostSaveKeys.
					if(this.IncidenciaId != null)
					{
						// For example, IncidenciaId 7 loads only the images whose
						// imagen_incidenciafk equals 7.
						_ErpIncidenciasImagenCollectionByImagenIncidenciafk.Query.Where(_ErpIncidenciasImagenCollectionByImagenIncidenciafk.Query.ImagenIncidenciafk == this.IncidenciaId);
						_ErpIncidenciasImagenCollectionByImagenIncidenciafk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpIncidenciasImagenCollectionByImagenIncidenciafk.fks.Add(ErpIncidenciasImagenMetadata.ColumnNames.ImagenIncidenciafk, this.IncidenciaId);
					}
				}

				return _ErpIncidenciasImagenCollectionByImagenIncidenciafk;
			}
			
			set
			{
				// Only null is accepted; it discards the cached collection so the next get builds
				// and loads it again.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpIncidenciasImagenCollectionByImagenIncidenciafk != null)
				{
					this.RemovePostSave("ErpIncidenciasImagenCollectionByImagenIncidenciafk");
					_ErpIncidenciasImagenCollectionByImagenIncidenciafk = null;
				}
			}
		}
		
		#endregion

		#region esErpIncidenciasParte Foreign Key Collection Save Hookup
		
		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpIncidenciasImagenCollectionByImagenIncidenciafk != null)
			{
				foreach(ErpIncidenciasImagen obj in this._ErpIncidenciasImagenCollectionByImagenIncidenciafk)
				{
					// Only added images get the key, and loaded images keep their own; a parte
					// with IncidenciaId 15 sets 15 on each newly added image.
					if(obj.es.IsAdded)
					{
						obj.ImagenIncidenciafk = this.IncidenciaId;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		#region Custom Functions


		#region Hierarchical Properties

		/// <summary>
		/// Exposes the child collection as a hierarchical property, passing an empty
		/// ErpIncidenciasImagen as a sample of the child type.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			props.Add(new esPropertyDescriptor(this, "ErpIncidenciasImagenCollectionByImagenIncidenciafk", typeof(ErpIncidenciasImagenCollection), new ErpIncidenciasImagen()));
		
			return props;
		}

		#endregion


		#endregion

		#region Public Properties

		public ErpIncidenciasParte()
		{
			
		}

		/// <summary>
		/// Builds the entity over an existing DataRow, as collections do when they populate.
		/// </summary>
		public ErpIncidenciasParte(DataRow row)
			: base(row)
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpIncidenciasParteMetadata.Meta();
			}
		}

		/// <summary>
		/// Overrides the base method, which returns null, so LoadByPrimaryKeyDynamic gets a real
		/// query; it shares the query field with Query.
		/// </summary>
		override protected esErpIncidenciasParteQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpIncidenciasParteQuery();
			    this.InitQuery(query);
			}
			return this.query;
		}

		
		[System.ComponentModel.Browsable(false)]
		public ErpIncidenciasParteQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpIncidenciasParteQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the current query so the next access to Query starts without earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Replaces the current query, wires its load callback and connection through InitQuery,
		/// then runs it; OnQueryLoaded throws if more than one row comes back.
		/// </summary>
		public bool Load(ErpIncidenciasParteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		#region Private Fields

		private ErpIncidenciasParteQuery query;

		/// <summary>
		/// Cached child collection; null until its first read and again after the setter clears it.
		/// </summary>
		private ErpIncidenciasImagenCollection _ErpIncidenciasImagenCollectionByImagenIncidenciafk;

		#endregion		
	}
}
