/*
 * Represents one operator row as an EntitySpaces entity and gives it three child collections, each
 * filtered by OperadorCodigo and loaded on first read. Each child property creates its collection
 * once, gives it this entity's connection name and registers it for post-save under the property's
 * own name. When OperadorCodigo has a value, the property also loads the matching rows and records
 * the key in the collection's fks. Assigning null drops the cached collection and its
 * registration, so the next read queries again. One cached query object backs Query,
 * GetDynamicQuery and Load, and QueryReset clears it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOperador : esErpOperador
	{
		
		/// <summary>
		/// Cached child collection, null until the property is first read and again after the
		/// property is set to null; the other two fields follow the same rule.
		/// </summary>
		private CvetVisitasCollection _CvetVisitasCollectionByIdOperador;
		private ErpAsignacionPermisosOperadorCollection _ErpAsignacionPermisosOperadorCollectionByCodigoOperador;
		private ErpOrdenProduccionPicadoCollection _ErpOrdenProduccionPicadoCollectionByOrdenpicadoCodigooperador;

		
		#region CvetVisitasCollectionByIdOperador - Zero To Many
		/// <summary>
		/// Zero to Many
		/// </summary>
		
		[XmlIgnore]
		public CvetVisitasCollection CvetVisitasCollectionByIdOperador
		{
			get
			{
				// The collection is built only once, so a change to OperadorCodigo after the first
				// read does not reload it; set the property to null to force a new query.
				if(_CvetVisitasCollectionByIdOperador == null)
				{
					_CvetVisitasCollectionByIdOperador = new CvetVisitasCollection();
					// The child collection uses the same named connection as this entity, so its
					// load and any later save go to the same database.
					_CvetVisitasCollectionByIdOperador.es.Connection.Name = this.es.Connection.Name;
					// The registration key is the property name; the setter removes it with the
					// same string, so the two must stay identical.
					this.SetPostSave("CvetVisitasCollectionByIdOperador", _CvetVisitasCollectionByIdOperador);				
					// With a null OperadorCodigo, for example on an entity not yet saved, no query
					// runs, no fk is recorded and an empty collection is returned.
					if(this.OperadorCodigo != null)
					{
						_CvetVisitasCollectionByIdOperador.Query.Where(_CvetVisitasCollectionByIdOperador.Query.IdOperador == this.OperadorCodigo);
						_CvetVisitasCollectionByIdOperador.Query.Load();

						// Auto-hookup Foreign Keys
						_CvetVisitasCollectionByIdOperador.fks.Add("IdOperador", this.OperadorCodigo);
					}
				}

				return _CvetVisitasCollectionByIdOperador;
			}

			set
			{
				// Only null is accepted, so the collection can be reset but never replaced with
				// another instance.
				if(value != null)
					throw new Exception("'value' Must be null");
					
				// Resetting a property that was never read does nothing.
				if (_CvetVisitasCollectionByIdOperador != null)
				{
					this.RemovePostSave("CvetVisitasCollectionByIdOperador");
					_CvetVisitasCollectionByIdOperador = null;
				}
			} 
		} 
		#endregion
		#region ErpAsignacionPermisosOperadorCollectionByCodigoOperador - Zero To Many
		/// <summary>
		/// Zero to Many
		/// </summary>
		
		[XmlIgnore]
		public ErpAsignacionPermisosOperadorCollection ErpAsignacionPermisosOperadorCollectionByCodigoOperador
		{
			get
			{
				if(_ErpAsignacionPermisosOperadorCollectionByCodigoOperador == null)
				{
					_ErpAsignacionPermisosOperadorCollectionByCodigoOperador = new ErpAsignacionPermisosOperadorCollection();
					_ErpAsignacionPermisosOperadorCollectionByCodigoOperador.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpAsignacionPermisosOperadorCollectionByCodigoOperador", _ErpAsignacionPermisosOperadorCollectionByCodigoOperador);				
					if(this.OperadorCodigo != null)
					{
						_ErpAsignacionPermisosOperadorCollectionByCodigoOperador.Query.Where(_ErpAsignacionPermisosOperadorCollectionByCodigoOperador.Query.CodigoOperador == this.OperadorCodigo);
						_ErpAsignacionPermisosOperadorCollectionByCodigoOperador.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpAsignacionPermisosOperadorCollectionByCodigoOperador.fks.Add("codigo_operador", this.OperadorCodigo);
					}
				}

				return _ErpAsignacionPermisosOperadorCollectionByCodigoOperador;
			}

			set
			{
				if(value != null)
					throw new Exception("'value' Must be null");
					
				if (_ErpAsignacionPermisosOperadorCollectionByCodigoOperador != null)
				{
					this.RemovePostSave("ErpAsignacionPermisosOperadorCollectionByCodigoOperador");
					_ErpAsignacionPermisosOperadorCollectionByCodigoOperador = null;
				}
			} 
		} 
		#endregion
		#region ErpOrdenProduccionPicadoCollectionByOrdenpicadoCodigooperador - Zero To Many
		/// <summary>
		/// Zero to Many
		/// </summary>
		
		[XmlIgnore]
		public ErpOrdenProduccionPicadoCollection ErpOrdenProduccionPicadoCollectionByOrdenpicadoCodigooperador
		{
			get
			{
				if(_ErpOrdenProduccionPicadoCollectionByOrdenpicadoCodigooperador == null)
				{
					_ErpOrdenProduccionPicadoCollectionByOrdenpicadoCodigooperador = new ErpOrdenProduccionPicadoCollection();
					_ErpOrdenProduccionPicadoCollectionByOrdenpicadoCodigooperador.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpOrdenProduccionPicadoCollectionByOrdenpicadoCodigooperador", _ErpOrdenProduccionPicadoCollectionByOrdenpicadoCodigooperador);				
					if(this.OperadorCodigo != null)
					{
						_ErpOrdenProduccionPicadoCollectionByOrdenpicadoCodigooperador.Query.Where(_ErpOrdenProduccionPicadoCollectionByOrdenpicadoCodigooperador.Query.OrdenpicadoCodigooperador == this.OperadorCodigo);
						_ErpOrdenProduccionPicadoCollectionByOrdenpicadoCodigooperador.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpOrdenProduccionPicadoCollectionByOrdenpicadoCodigooperador.fks.Add("ordenpicado_codigooperador", this.OperadorCodigo);
					}
				}

				return _ErpOrdenProduccionPicadoCollectionByOrdenpicadoCodigooperador;
			}

			set
			{
				if(value != null)
					throw new Exception("'value' Must be null");
					
				if (_ErpOrdenProduccionPicadoCollectionByOrdenpicadoCodigooperador != null)
				{
					this.RemovePostSave("ErpOrdenProduccionPicadoCollectionByOrdenpicadoCodigooperador");
					_ErpOrdenProduccionPicadoCollectionByOrdenpicadoCodigooperador = null;
				}
			} 
		} 
		#endregion
		
		/// <summary>
		/// Lists the three child collections with a blank element of each type; each name passed
		/// here must match its property name for the descriptor to resolve.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "CvetVisitasCollectionByIdOperador", typeof(CvetVisitasCollection), new CvetVisitas()));
			props.Add(new esPropertyDescriptor(this, "ErpAsignacionPermisosOperadorCollectionByCodigoOperador", typeof(ErpAsignacionPermisosOperadorCollection), new ErpAsignacionPermisosOperador()));
			props.Add(new esPropertyDescriptor(this, "ErpOrdenProduccionPicadoCollectionByOrdenpicadoCodigooperador", typeof(ErpOrdenProduccionPicadoCollection), new ErpOrdenProduccionPicado()));
			return props;
		}
		
		/// <summary>
		/// This entity has no many-to-one reference properties, so there is no parent key to copy
		/// before save.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// Left empty here: no key is copied into added children after this entity saves, unlike
		/// ErpOportunidad.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#region Query Logic
		public ErpOperador()
		{
		}

		/// <summary>
		/// Used by ErpOperadorCollection.CreateEntityForCollection to wrap each loaded row.
		/// </summary>
		public ErpOperador(DataRow row) : base(row) 
		{   
		}

		protected override IMetadata Meta
		{
			get { return ErpOperadorMetadata.Meta(); }
		}
		
		/// <summary>
		/// Shares the query field with Query, so conditions built through Query are the ones the
		/// base class runs.
		/// </summary>
		protected override esErpOperadorQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpOperadorQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpOperadorQuery Query 
		{
			get 
			{
				if (this.query == null) 
				{
					this.query = new ErpOperadorQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		/// <summary>
		/// The next read of Query creates a new, uninitialized-by-caller query, discarding any
		/// Where conditions added earlier.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// The caller's query replaces the cached one and is initialized for this entity before
		/// loading, so afterwards Query returns that same object; the result is whatever its Load
		/// reports.
		/// </summary>
		public bool Load(ErpOperadorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Backing field shared by Query, GetDynamicQuery, Load and QueryReset.
		/// </summary>
		private ErpOperadorQuery query;
		#endregion
	}
}
