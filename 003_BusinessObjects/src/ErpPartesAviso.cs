/*
 * Adds navigation to related rows on top of the esErpPartesAviso entity. There are twelve child
 * collections, each filtered by this row's ParteId, and fourteen parent references, each looked up
 * by one of this row's foreign-key columns; both kinds are loaded on first access and cached in
 * private fields. Each cached object is registered with the base under its property name: children
 * through SetPostSave, parents through SetPreSave. ApplyPreSaveKeys copies every cached parent's
 * key back into its column, and ApplyPostSaveKeys stamps ParteId onto newly added children, so
 * ParteId must hold its final value before the post-save step runs. A single shared query object
 * drives Load, Query and QueryReset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	
	/// <summary>
	/// Marked serializable; every navigation property below also carries XmlIgnore, so
	/// XmlSerializer skips them and serializing to XML neither includes related rows nor fires
	/// their lazy queries.
	/// </summary>
	[Serializable]
	public class ErpPartesAviso : esErpPartesAviso
	{
		/// <summary>
		/// Backing query shared by GetDynamicQuery, Query, QueryReset and Load. Whichever of them
		/// runs first creates and initialises it, and the others then reuse that same instance
		/// until QueryReset clears it.
		/// </summary>
		private ErpPartesAvisoQuery query;
	
		/// <summary>
		/// Children whose AlbaranclienteParteAvisoFk column equals this row's ParteId. The whole
		/// pattern here (lazy load, post-save registration, null-only setter) is repeated for each
		/// child collection that follows.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranClienteCollection ErpAlbaranClienteCollectionByAlbaranclienteParteAvisoFk
		{
			// Runs the database query at most once per cached instance. Later reads return the
			// same collection even if rows change in the database, until the setter is given null.
			get
			{
				// A null field means either never loaded or cleared by the setter. In both cases a
				// fresh collection is built and, when ParteId is known, queried again.
				if(_ErpAlbaranClienteCollectionByAlbaranclienteParteAvisoFk == null)
				{
					_ErpAlbaranClienteCollectionByAlbaranclienteParteAvisoFk = new ErpAlbaranClienteCollection();
					// Copies the connection name so the child query runs against the same named
					// connection as this entity rather than the default one.
					_ErpAlbaranClienteCollectionByAlbaranclienteParteAvisoFk.es.Connection.Name = this.es.Connection.Name;
					// Registers the collection under the property name. The setter passes the
					// identical string to RemovePostSave, so the two literals must be changed
					// together or the registration can never be removed.
					this.SetPostSave("ErpAlbaranClienteCollectionByAlbaranclienteParteAvisoFk", _ErpAlbaranClienteCollectionByAlbaranclienteParteAvisoFk);
					
					// With ParteId still null no query runs, and the getter returns an empty
					// collection that is nonetheless registered for post-save. Children added to
					// it get ParteId later in ApplyPostSaveKeys.
					if(this.ParteId != null)
					{
						// Example: with ParteId 7 the query selects only rows whose
						// AlbaranclienteParteAvisoFk is 7.
						_ErpAlbaranClienteCollectionByAlbaranclienteParteAvisoFk.Query.Where(_ErpAlbaranClienteCollectionByAlbaranclienteParteAvisoFk.Query.AlbaranclienteParteAvisoFk == this.ParteId);
						// If no rows match, the collection simply stays empty; the getter does not
						// return null once this line is reached.
						_ErpAlbaranClienteCollectionByAlbaranclienteParteAvisoFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpAlbaranClienteCollectionByAlbaranclienteParteAvisoFk.fks.Add("albarancliente_parteAviso_fk", this.ParteId);
					}
				}

				// Always non-null here, because the field was either already set or assigned
				// above.
				return _ErpAlbaranClienteCollectionByAlbaranclienteParteAvisoFk;
			}
			
			// Only null is accepted, and any other value throws a plain Exception. Assigning null
			// drops the cached collection and its post-save registration, so pending changes in it
			// are no longer handled by this entity, and the next read queries again.
			set
			{
				if(value != null)
					throw new Exception("'value' Must be null");

				// When nothing was ever loaded there is nothing to unregister, so setting null is
				// a no-op.
				if (_ErpAlbaranClienteCollectionByAlbaranclienteParteAvisoFk != null)
				{
					this.RemovePostSave("ErpAlbaranClienteCollectionByAlbaranclienteParteAvisoFk");
					_ErpAlbaranClienteCollectionByAlbaranclienteParteAvisoFk = null;
					
				}
			} 
		}

		/// <summary>
		/// Cache for the property above; null until the first read and again after the setter
		/// receives null.
		/// </summary>
		private ErpAlbaranClienteCollection _ErpAlbaranClienteCollectionByAlbaranclienteParteAvisoFk;

		/// <summary>
		/// Lines whose AlbcliLineaParteId matches ParteId. Its foreign-key entry is registered
		/// under the name "AlbcliLinea_parte_id".
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranClienteLineasCollection ErpAlbaranClienteLineasCollectionByAlbcliLineaParteId
		{
			get
			{
				if(_ErpAlbaranClienteLineasCollectionByAlbcliLineaParteId == null)
				{
					_ErpAlbaranClienteLineasCollectionByAlbcliLineaParteId = new ErpAlbaranClienteLineasCollection();
					_ErpAlbaranClienteLineasCollectionByAlbcliLineaParteId.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpAlbaranClienteLineasCollectionByAlbcliLineaParteId", _ErpAlbaranClienteLineasCollectionByAlbcliLineaParteId);
					
					// Same guard as the other collections: an entity without ParteId gets an
					// empty, unqueried collection.
					if(this.ParteId != null)
					{
						_ErpAlbaranClienteLineasCollectionByAlbcliLineaParteId.Query.Where(_ErpAlbaranClienteLineasCollectionByAlbcliLineaParteId.Query.AlbcliLineaParteId == this.ParteId);
						_ErpAlbaranClienteLineasCollectionByAlbcliLineaParteId.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpAlbaranClienteLineasCollectionByAlbcliLineaParteId.fks.Add("AlbcliLinea_parte_id", this.ParteId);
					}
				}

				return _ErpAlbaranClienteLineasCollectionByAlbcliLineaParteId;
			}
			
			// Null-only setter; it unregisters under
			// "ErpAlbaranClienteLineasCollectionByAlbcliLineaParteId", the key used in the getter.
			set
			{
				if(value != null)
					throw new Exception("'value' Must be null");

				if (_ErpAlbaranClienteLineasCollectionByAlbcliLineaParteId != null)
				{
					this.RemovePostSave("ErpAlbaranClienteLineasCollectionByAlbcliLineaParteId");
					_ErpAlbaranClienteLineasCollectionByAlbcliLineaParteId = null;
					
				}
			} 
		}

		private ErpAlbaranClienteLineasCollection _ErpAlbaranClienteLineasCollectionByAlbcliLineaParteId;

		/// <summary>
		/// Rows whose ParteFk equals ParteId. ErpParteAlbaranCollectionByParteFk further down
		/// filters on a column of the same name in its own table.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpBonoServiciosCollection ErpBonoServiciosCollectionByParteFk
		{
			get
			{
				if(_ErpBonoServiciosCollectionByParteFk == null)
				{
					_ErpBonoServiciosCollectionByParteFk = new ErpBonoServiciosCollection();
					_ErpBonoServiciosCollectionByParteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpBonoServiciosCollectionByParteFk", _ErpBonoServiciosCollectionByParteFk);
					
					if(this.ParteId != null)
					{
						// Example: ParteId 12 loads only the rows whose ParteFk is 12.
						_ErpBonoServiciosCollectionByParteFk.Query.Where(_ErpBonoServiciosCollectionByParteFk.Query.ParteFk == this.ParteId);
						_ErpBonoServiciosCollectionByParteFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpBonoServiciosCollectionByParteFk.fks.Add("parte_fk", this.ParteId);
					}
				}

				return _ErpBonoServiciosCollectionByParteFk;
			}
			
			// Passing a non-null collection throws; to force a reload, assign null and then read
			// the property again.
			set
			{
				if(value != null)
					throw new Exception("'value' Must be null");

				if (_ErpBonoServiciosCollectionByParteFk != null)
				{
					this.RemovePostSave("ErpBonoServiciosCollectionByParteFk");
					_ErpBonoServiciosCollectionByParteFk = null;
					
				}
			} 
		}

		private ErpBonoServiciosCollection _ErpBonoServiciosCollectionByParteFk;

		/// <summary>
		/// Rows whose LineareglaParteParteFk equals ParteId; the foreign-key entry is registered as
		/// "linearegla_parte_parte_fk".
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDetalleReglaParteCollection ErpDetalleReglaParteCollectionByLineareglaParteParteFk
		{
			get
			{
				if(_ErpDetalleReglaParteCollectionByLineareglaParteParteFk == null)
				{
					_ErpDetalleReglaParteCollectionByLineareglaParteParteFk = new ErpDetalleReglaParteCollection();
					_ErpDetalleReglaParteCollectionByLineareglaParteParteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpDetalleReglaParteCollectionByLineareglaParteParteFk", _ErpDetalleReglaParteCollectionByLineareglaParteParteFk);
					
					// With ParteId unset, no query runs and no foreign-key entry is added.
					if(this.ParteId != null)
					{
						_ErpDetalleReglaParteCollectionByLineareglaParteParteFk.Query.Where(_ErpDetalleReglaParteCollectionByLineareglaParteParteFk.Query.LineareglaParteParteFk == this.ParteId);
						_ErpDetalleReglaParteCollectionByLineareglaParteParteFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpDetalleReglaParteCollectionByLineareglaParteParteFk.fks.Add("linearegla_parte_parte_fk", this.ParteId);
					}
				}

				return _ErpDetalleReglaParteCollectionByLineareglaParteParteFk;
			}
			
			// Clears the cache and its post-save registration, but only if a collection was
			// created earlier.
			set
			{
				if(value != null)
					throw new Exception("'value' Must be null");

				if (_ErpDetalleReglaParteCollectionByLineareglaParteParteFk != null)
				{
					this.RemovePostSave("ErpDetalleReglaParteCollectionByLineareglaParteParteFk");
					_ErpDetalleReglaParteCollectionByLineareglaParteParteFk = null;
					
				}
			} 
		}

		private ErpDetalleReglaParteCollection _ErpDetalleReglaParteCollectionByLineareglaParteParteFk;

		/// <summary>
		/// Rows whose ImagenPartefk equals ParteId; note the lower-case "fk" in both the column and
		/// the registered key "imagen_partefk".
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpIncidenciasImagenCollection ErpIncidenciasImagenCollectionByImagenPartefk
		{
			get
			{
				if(_ErpIncidenciasImagenCollectionByImagenPartefk == null)
				{
					_ErpIncidenciasImagenCollectionByImagenPartefk = new ErpIncidenciasImagenCollection();
					_ErpIncidenciasImagenCollectionByImagenPartefk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpIncidenciasImagenCollectionByImagenPartefk", _ErpIncidenciasImagenCollectionByImagenPartefk);
					
					if(this.ParteId != null)
					{
						_ErpIncidenciasImagenCollectionByImagenPartefk.Query.Where(_ErpIncidenciasImagenCollectionByImagenPartefk.Query.ImagenPartefk == this.ParteId);
						_ErpIncidenciasImagenCollectionByImagenPartefk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpIncidenciasImagenCollectionByImagenPartefk.fks.Add("imagen_partefk", this.ParteId);
					}
				}

				return _ErpIncidenciasImagenCollectionByImagenPartefk;
			}
			
			// Only null is allowed; after clearing, the next read reloads from the database.
			set
			{
				if(value != null)
					throw new Exception("'value' Must be null");

				if (_ErpIncidenciasImagenCollectionByImagenPartefk != null)
				{
					this.RemovePostSave("ErpIncidenciasImagenCollectionByImagenPartefk");
					_ErpIncidenciasImagenCollectionByImagenPartefk = null;
					
				}
			} 
		}

		private ErpIncidenciasImagenCollection _ErpIncidenciasImagenCollectionByImagenPartefk;

		/// <summary>
		/// First of four collections filtered on a child column that is itself called ParteId. All
		/// four register the same foreign-key name "parte_id", each on its own collection.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosGastosCollection ErpObrCargosGastosCollectionByParteId
		{
			get
			{
				if(_ErpObrCargosGastosCollectionByParteId == null)
				{
					_ErpObrCargosGastosCollectionByParteId = new ErpObrCargosGastosCollection();
					_ErpObrCargosGastosCollectionByParteId.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpObrCargosGastosCollectionByParteId", _ErpObrCargosGastosCollectionByParteId);
					
					if(this.ParteId != null)
					{
						// The left-hand ParteId is the child table's column and the right-hand one
						// is this entity's key.
						_ErpObrCargosGastosCollectionByParteId.Query.Where(_ErpObrCargosGastosCollectionByParteId.Query.ParteId == this.ParteId);
						_ErpObrCargosGastosCollectionByParteId.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpObrCargosGastosCollectionByParteId.fks.Add("parte_id", this.ParteId);
					}
				}

				return _ErpObrCargosGastosCollectionByParteId;
			}
			
			set
			{
				if(value != null)
					throw new Exception("'value' Must be null");

				if (_ErpObrCargosGastosCollectionByParteId != null)
				{
					this.RemovePostSave("ErpObrCargosGastosCollectionByParteId");
					_ErpObrCargosGastosCollectionByParteId = null;
					
				}
			} 
		}

		private ErpObrCargosGastosCollection _ErpObrCargosGastosCollectionByParteId;

		/// <summary>
		/// Second "parte_id" child collection; its loading and clearing rules match the one above.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosManoObraCollection ErpObrCargosManoObraCollectionByParteId
		{
			get
			{
				if(_ErpObrCargosManoObraCollectionByParteId == null)
				{
					_ErpObrCargosManoObraCollectionByParteId = new ErpObrCargosManoObraCollection();
					_ErpObrCargosManoObraCollectionByParteId.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpObrCargosManoObraCollectionByParteId", _ErpObrCargosManoObraCollectionByParteId);
					
					if(this.ParteId != null)
					{
						_ErpObrCargosManoObraCollectionByParteId.Query.Where(_ErpObrCargosManoObraCollectionByParteId.Query.ParteId == this.ParteId);
						_ErpObrCargosManoObraCollectionByParteId.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpObrCargosManoObraCollectionByParteId.fks.Add("parte_id", this.ParteId);
					}
				}

				return _ErpObrCargosManoObraCollectionByParteId;
			}
			
			set
			{
				if(value != null)
					throw new Exception("'value' Must be null");

				if (_ErpObrCargosManoObraCollectionByParteId != null)
				{
					this.RemovePostSave("ErpObrCargosManoObraCollectionByParteId");
					_ErpObrCargosManoObraCollectionByParteId = null;
					
				}
			} 
		}

		private ErpObrCargosManoObraCollection _ErpObrCargosManoObraCollectionByParteId;

		/// <summary>
		/// Third "parte_id" child collection, filtered on the child's ParteId column.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosMaquinariaCollection ErpObrCargosMaquinariaCollectionByParteId
		{
			get
			{
				if(_ErpObrCargosMaquinariaCollectionByParteId == null)
				{
					_ErpObrCargosMaquinariaCollectionByParteId = new ErpObrCargosMaquinariaCollection();
					_ErpObrCargosMaquinariaCollectionByParteId.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpObrCargosMaquinariaCollectionByParteId", _ErpObrCargosMaquinariaCollectionByParteId);
					
					if(this.ParteId != null)
					{
						_ErpObrCargosMaquinariaCollectionByParteId.Query.Where(_ErpObrCargosMaquinariaCollectionByParteId.Query.ParteId == this.ParteId);
						_ErpObrCargosMaquinariaCollectionByParteId.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpObrCargosMaquinariaCollectionByParteId.fks.Add("parte_id", this.ParteId);
					}
				}

				return _ErpObrCargosMaquinariaCollectionByParteId;
			}
			
			set
			{
				if(value != null)
					throw new Exception("'value' Must be null");

				if (_ErpObrCargosMaquinariaCollectionByParteId != null)
				{
					this.RemovePostSave("ErpObrCargosMaquinariaCollectionByParteId");
					_ErpObrCargosMaquinariaCollectionByParteId = null;
					
				}
			} 
		}

		private ErpObrCargosMaquinariaCollection _ErpObrCargosMaquinariaCollectionByParteId;

		/// <summary>
		/// Fourth child collection keyed on the child's own ParteId column.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosMaterialesCollection ErpObrCargosMaterialesCollectionByParteId
		{
			get
			{
				if(_ErpObrCargosMaterialesCollectionByParteId == null)
				{
					_ErpObrCargosMaterialesCollectionByParteId = new ErpObrCargosMaterialesCollection();
					_ErpObrCargosMaterialesCollectionByParteId.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpObrCargosMaterialesCollectionByParteId", _ErpObrCargosMaterialesCollectionByParteId);
					
					if(this.ParteId != null)
					{
						_ErpObrCargosMaterialesCollectionByParteId.Query.Where(_ErpObrCargosMaterialesCollectionByParteId.Query.ParteId == this.ParteId);
						_ErpObrCargosMaterialesCollectionByParteId.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpObrCargosMaterialesCollectionByParteId.fks.Add("parte_id", this.ParteId);
					}
				}

				return _ErpObrCargosMaterialesCollectionByParteId;
			}
			
			set
			{
				if(value != null)
					throw new Exception("'value' Must be null");

				if (_ErpObrCargosMaterialesCollectionByParteId != null)
				{
					this.RemovePostSave("ErpObrCargosMaterialesCollectionByParteId");
					_ErpObrCargosMaterialesCollectionByParteId = null;
					
				}
			} 
		}

		private ErpObrCargosMaterialesCollection _ErpObrCargosMaterialesCollectionByParteId;

		/// <summary>
		/// Fifth collection on a child ParteId column, following the same lazy-load and
		/// null-only-setter rules.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosTerceroCollection ErpObrCargosTerceroCollectionByParteId
		{
			get
			{
				if(_ErpObrCargosTerceroCollectionByParteId == null)
				{
					_ErpObrCargosTerceroCollectionByParteId = new ErpObrCargosTerceroCollection();
					_ErpObrCargosTerceroCollectionByParteId.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpObrCargosTerceroCollectionByParteId", _ErpObrCargosTerceroCollectionByParteId);
					
					if(this.ParteId != null)
					{
						_ErpObrCargosTerceroCollectionByParteId.Query.Where(_ErpObrCargosTerceroCollectionByParteId.Query.ParteId == this.ParteId);
						_ErpObrCargosTerceroCollectionByParteId.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpObrCargosTerceroCollectionByParteId.fks.Add("parte_id", this.ParteId);
					}
				}

				return _ErpObrCargosTerceroCollectionByParteId;
			}
			
			set
			{
				if(value != null)
					throw new Exception("'value' Must be null");

				if (_ErpObrCargosTerceroCollectionByParteId != null)
				{
					this.RemovePostSave("ErpObrCargosTerceroCollectionByParteId");
					_ErpObrCargosTerceroCollectionByParteId = null;
					
				}
			} 
		}

		private ErpObrCargosTerceroCollection _ErpObrCargosTerceroCollectionByParteId;

		/// <summary>
		/// Rows whose ParteFk equals ParteId, registered with the foreign-key name "parte_fk".
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpParteAlbaranCollection ErpParteAlbaranCollectionByParteFk
		{
			get
			{
				if(_ErpParteAlbaranCollectionByParteFk == null)
				{
					_ErpParteAlbaranCollectionByParteFk = new ErpParteAlbaranCollection();
					_ErpParteAlbaranCollectionByParteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpParteAlbaranCollectionByParteFk", _ErpParteAlbaranCollectionByParteFk);
					
					if(this.ParteId != null)
					{
						_ErpParteAlbaranCollectionByParteFk.Query.Where(_ErpParteAlbaranCollectionByParteFk.Query.ParteFk == this.ParteId);
						_ErpParteAlbaranCollectionByParteFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpParteAlbaranCollectionByParteFk.fks.Add("parte_fk", this.ParteId);
					}
				}

				return _ErpParteAlbaranCollectionByParteFk;
			}
			
			set
			{
				if(value != null)
					throw new Exception("'value' Must be null");

				if (_ErpParteAlbaranCollectionByParteFk != null)
				{
					this.RemovePostSave("ErpParteAlbaranCollectionByParteFk");
					_ErpParteAlbaranCollectionByParteFk = null;
					
				}
			} 
		}

		private ErpParteAlbaranCollection _ErpParteAlbaranCollectionByParteFk;

		/// <summary>
		/// Rows whose IdParteFk equals ParteId, registered under "IdParte_fk".
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPartesAvisoSesionesCollection ErpPartesAvisoSesionesCollectionByIdParteFk
		{
			get
			{
				if(_ErpPartesAvisoSesionesCollectionByIdParteFk == null)
				{
					_ErpPartesAvisoSesionesCollectionByIdParteFk = new ErpPartesAvisoSesionesCollection();
					_ErpPartesAvisoSesionesCollectionByIdParteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPartesAvisoSesionesCollectionByIdParteFk", _ErpPartesAvisoSesionesCollectionByIdParteFk);
					
					if(this.ParteId != null)
					{
						// Example: ParteId 3 loads only the rows whose IdParteFk is 3; a null
						// ParteId skips this block entirely.
						_ErpPartesAvisoSesionesCollectionByIdParteFk.Query.Where(_ErpPartesAvisoSesionesCollectionByIdParteFk.Query.IdParteFk == this.ParteId);
						_ErpPartesAvisoSesionesCollectionByIdParteFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpPartesAvisoSesionesCollectionByIdParteFk.fks.Add("IdParte_fk", this.ParteId);
					}
				}

				return _ErpPartesAvisoSesionesCollectionByIdParteFk;
			}
			
			// Setting null clears the cache and unregisters it from post-save; any other value
			// throws.
			set
			{
				if(value != null)
					throw new Exception("'value' Must be null");

				if (_ErpPartesAvisoSesionesCollectionByIdParteFk != null)
				{
					this.RemovePostSave("ErpPartesAvisoSesionesCollectionByIdParteFk");
					_ErpPartesAvisoSesionesCollectionByIdParteFk = null;
					
				}
			} 
		}

		private ErpPartesAvisoSesionesCollection _ErpPartesAvisoSesionesCollectionByIdParteFk;

		/// <summary>
		/// Parent looked up by ParteCanalEntrada against its Id. The pattern here (lazy load,
		/// pre-save registration, setter that also writes the column) is repeated for every parent
		/// reference that follows.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public CrmComoConocio UpToCrmComoConocioByParteCanalEntrada
		{
			// Queries only when nothing is cached and the column has a value, so a null
			// ParteCanalEntrada returns null without touching the database. Once cached, later
			// direct changes to ParteCanalEntrada do not reload this object.
			get
			{
				if(_UpToCrmComoConocioByParteCanalEntrada == null && ParteCanalEntrada != null)
				{
					_UpToCrmComoConocioByParteCanalEntrada = new CrmComoConocio();
					_UpToCrmComoConocioByParteCanalEntrada.es.Connection.Name = this.es.Connection.Name;
					// Registered for pre-save before loading, so ApplyPreSaveKeys will copy this
					// object's Id back into ParteCanalEntrada at save time.
					this.SetPreSave("UpToCrmComoConocioByParteCanalEntrada", _UpToCrmComoConocioByParteCanalEntrada);
					_UpToCrmComoConocioByParteCanalEntrada.Query.Where(_UpToCrmComoConocioByParteCanalEntrada.Query.Id == this.ParteCanalEntrada);
					// The object is cached and returned even when no row matches, so a non-null
					// result does not prove that the parent row exists.
					_UpToCrmComoConocioByParteCanalEntrada.Query.Load();
				}
				return _UpToCrmComoConocioByParteCanalEntrada;
			}
			
			// Unregisters first, so a previous parent's registration never survives a
			// reassignment; only the new value, if any, is registered again.
			set
			{
				this.RemovePreSave("UpToCrmComoConocioByParteCanalEntrada");
				

				// Assigning null clears both the column and the cache. The next read returns null
				// because the column is now null.
				if(value == null)
				{
					this.ParteCanalEntrada = null;
					this._UpToCrmComoConocioByParteCanalEntrada = null;
				}
				else
				{
					// The key is copied immediately. ApplyPreSaveKeys copies it again at save
					// time, so a key the parent receives later still reaches this row.
					this.ParteCanalEntrada = value.Id;
					this._UpToCrmComoConocioByParteCanalEntrada = value;
					this.SetPreSave("UpToCrmComoConocioByParteCanalEntrada", _UpToCrmComoConocioByParteCanalEntrada);
				}
				
			}
		}
		/// <summary>
		/// Parent client looked up by ParteClienteGrupo against ClienteId.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpCliente UpToErpClienteByParteClienteGrupo
		{
			get
			{
				// No query while ParteClienteGrupo is null; otherwise the first read loads and
				// caches the client.
				if(_UpToErpClienteByParteClienteGrupo == null && ParteClienteGrupo != null)
				{
					_UpToErpClienteByParteClienteGrupo = new ErpCliente();
					_UpToErpClienteByParteClienteGrupo.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpClienteByParteClienteGrupo", _UpToErpClienteByParteClienteGrupo);
					_UpToErpClienteByParteClienteGrupo.Query.Where(_UpToErpClienteByParteClienteGrupo.Query.ClienteId == this.ParteClienteGrupo);
					_UpToErpClienteByParteClienteGrupo.Query.Load();
				}
				return _UpToErpClienteByParteClienteGrupo;
			}
			
			// Example: assigning a client whose ClienteId is 15 sets ParteClienteGrupo to 15 and
			// caches that client for pre-save.
			set
			{
				this.RemovePreSave("UpToErpClienteByParteClienteGrupo");
				

				if(value == null)
				{
					this.ParteClienteGrupo = null;
					this._UpToErpClienteByParteClienteGrupo = null;
				}
				else
				{
					this.ParteClienteGrupo = value.ClienteId;
					this._UpToErpClienteByParteClienteGrupo = value;
					this.SetPreSave("UpToErpClienteByParteClienteGrupo", _UpToErpClienteByParteClienteGrupo);
				}
				
			}
		}
		/// <summary>
		/// Parent delegation looked up by ParteDelegaFk against its Id.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDelegaciones UpToErpDelegacionesByParteDelegaFk
		{
			get
			{
				if(_UpToErpDelegacionesByParteDelegaFk == null && ParteDelegaFk != null)
				{
					_UpToErpDelegacionesByParteDelegaFk = new ErpDelegaciones();
					_UpToErpDelegacionesByParteDelegaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDelegacionesByParteDelegaFk", _UpToErpDelegacionesByParteDelegaFk);
					_UpToErpDelegacionesByParteDelegaFk.Query.Where(_UpToErpDelegacionesByParteDelegaFk.Query.Id == this.ParteDelegaFk);
					_UpToErpDelegacionesByParteDelegaFk.Query.Load();
				}
				return _UpToErpDelegacionesByParteDelegaFk;
			}
			
			// Null clears ParteDelegaFk; any other value copies its Id and registers it for
			// pre-save.
			set
			{
				this.RemovePreSave("UpToErpDelegacionesByParteDelegaFk");
				

				if(value == null)
				{
					this.ParteDelegaFk = null;
					this._UpToErpDelegacionesByParteDelegaFk = null;
				}
				else
				{
					this.ParteDelegaFk = value.Id;
					this._UpToErpDelegacionesByParteDelegaFk = value;
					this.SetPreSave("UpToErpDelegacionesByParteDelegaFk", _UpToErpDelegacionesByParteDelegaFk);
				}
				
			}
		}
		/// <summary>
		/// One of two properties returning the same entity type, this one keyed by
		/// ParteUsuarioRealizaId. Each has its own cache field and pre-save key, so the two can
		/// point at different rows.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByParteUsuarioRealizaId
		{
			get
			{
				if(_UpToErpObrMaestroEmpleadosByParteUsuarioRealizaId == null && ParteUsuarioRealizaId != null)
				{
					_UpToErpObrMaestroEmpleadosByParteUsuarioRealizaId = new ErpObrMaestroEmpleados();
					_UpToErpObrMaestroEmpleadosByParteUsuarioRealizaId.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByParteUsuarioRealizaId", _UpToErpObrMaestroEmpleadosByParteUsuarioRealizaId);
					_UpToErpObrMaestroEmpleadosByParteUsuarioRealizaId.Query.Where(_UpToErpObrMaestroEmpleadosByParteUsuarioRealizaId.Query.Id == this.ParteUsuarioRealizaId);
					_UpToErpObrMaestroEmpleadosByParteUsuarioRealizaId.Query.Load();
				}
				return _UpToErpObrMaestroEmpleadosByParteUsuarioRealizaId;
			}
			
			// Changes only ParteUsuarioRealizaId; the reference keyed by ParteUsuarioCreaId is
			// untouched.
			set
			{
				this.RemovePreSave("UpToErpObrMaestroEmpleadosByParteUsuarioRealizaId");
				

				if(value == null)
				{
					this.ParteUsuarioRealizaId = null;
					this._UpToErpObrMaestroEmpleadosByParteUsuarioRealizaId = null;
				}
				else
				{
					this.ParteUsuarioRealizaId = value.Id;
					this._UpToErpObrMaestroEmpleadosByParteUsuarioRealizaId = value;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByParteUsuarioRealizaId", _UpToErpObrMaestroEmpleadosByParteUsuarioRealizaId);
				}
				
			}
		}
		/// <summary>
		/// Second employee reference, keyed by ParteUsuarioCreaId against Id.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByParteUsuarioCreaId
		{
			get
			{
				if(_UpToErpObrMaestroEmpleadosByParteUsuarioCreaId == null && ParteUsuarioCreaId != null)
				{
					_UpToErpObrMaestroEmpleadosByParteUsuarioCreaId = new ErpObrMaestroEmpleados();
					_UpToErpObrMaestroEmpleadosByParteUsuarioCreaId.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByParteUsuarioCreaId", _UpToErpObrMaestroEmpleadosByParteUsuarioCreaId);
					_UpToErpObrMaestroEmpleadosByParteUsuarioCreaId.Query.Where(_UpToErpObrMaestroEmpleadosByParteUsuarioCreaId.Query.Id == this.ParteUsuarioCreaId);
					_UpToErpObrMaestroEmpleadosByParteUsuarioCreaId.Query.Load();
				}
				return _UpToErpObrMaestroEmpleadosByParteUsuarioCreaId;
			}
			
			// Example: assigning an employee whose Id is 9 sets ParteUsuarioCreaId to 9 while
			// leaving ParteUsuarioRealizaId as it was.
			set
			{
				this.RemovePreSave("UpToErpObrMaestroEmpleadosByParteUsuarioCreaId");
				

				if(value == null)
				{
					this.ParteUsuarioCreaId = null;
					this._UpToErpObrMaestroEmpleadosByParteUsuarioCreaId = null;
				}
				else
				{
					this.ParteUsuarioCreaId = value.Id;
					this._UpToErpObrMaestroEmpleadosByParteUsuarioCreaId = value;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByParteUsuarioCreaId", _UpToErpObrMaestroEmpleadosByParteUsuarioCreaId);
				}
				
			}
		}
		/// <summary>
		/// Parent looked up by ParteObraId against ObraId.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObras UpToErpObrasByParteObraId
		{
			get
			{
				// Reads with ParteObraId null always return null and never cache anything.
				if(_UpToErpObrasByParteObraId == null && ParteObraId != null)
				{
					_UpToErpObrasByParteObraId = new ErpObras();
					_UpToErpObrasByParteObraId.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrasByParteObraId", _UpToErpObrasByParteObraId);
					_UpToErpObrasByParteObraId.Query.Where(_UpToErpObrasByParteObraId.Query.ObraId == this.ParteObraId);
					_UpToErpObrasByParteObraId.Query.Load();
				}
				return _UpToErpObrasByParteObraId;
			}
			
			// Null clears ParteObraId; otherwise its ObraId is written and the object is cached
			// and registered.
			set
			{
				this.RemovePreSave("UpToErpObrasByParteObraId");
				

				if(value == null)
				{
					this.ParteObraId = null;
					this._UpToErpObrasByParteObraId = null;
				}
				else
				{
					this.ParteObraId = value.ObraId;
					this._UpToErpObrasByParteObraId = value;
					this.SetPreSave("UpToErpObrasByParteObraId", _UpToErpObrasByParteObraId);
				}
				
			}
		}
		/// <summary>
		/// Parent looked up by ParteApartado against ObraFaseId. Nothing in this code checks that
		/// it belongs to the row referenced by ParteObraId.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrasFase UpToErpObrasFaseByParteApartado
		{
			get
			{
				if(_UpToErpObrasFaseByParteApartado == null && ParteApartado != null)
				{
					_UpToErpObrasFaseByParteApartado = new ErpObrasFase();
					_UpToErpObrasFaseByParteApartado.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrasFaseByParteApartado", _UpToErpObrasFaseByParteApartado);
					_UpToErpObrasFaseByParteApartado.Query.Where(_UpToErpObrasFaseByParteApartado.Query.ObraFaseId == this.ParteApartado);
					_UpToErpObrasFaseByParteApartado.Query.Load();
				}
				return _UpToErpObrasFaseByParteApartado;
			}
			
			// Writes ParteApartado from ObraFaseId or clears it when given null.
			set
			{
				this.RemovePreSave("UpToErpObrasFaseByParteApartado");
				

				if(value == null)
				{
					this.ParteApartado = null;
					this._UpToErpObrasFaseByParteApartado = null;
				}
				else
				{
					this.ParteApartado = value.ObraFaseId;
					this._UpToErpObrasFaseByParteApartado = value;
					this.SetPreSave("UpToErpObrasFaseByParteApartado", _UpToErpObrasFaseByParteApartado);
				}
				
			}
		}
		/// <summary>
		/// Parent looked up by PartePresupFk against PresupuestoId.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPresupuesto UpToErpPresupuestoByPartePresupFk
		{
			get
			{
				if(_UpToErpPresupuestoByPartePresupFk == null && PartePresupFk != null)
				{
					_UpToErpPresupuestoByPartePresupFk = new ErpPresupuesto();
					_UpToErpPresupuestoByPartePresupFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPresupuestoByPartePresupFk", _UpToErpPresupuestoByPartePresupFk);
					_UpToErpPresupuestoByPartePresupFk.Query.Where(_UpToErpPresupuestoByPartePresupFk.Query.PresupuestoId == this.PartePresupFk);
					_UpToErpPresupuestoByPartePresupFk.Query.Load();
				}
				return _UpToErpPresupuestoByPartePresupFk;
			}
			
			// Example: assigning null sets PartePresupFk to null, so the getter will not query
			// until the column is set again.
			set
			{
				this.RemovePreSave("UpToErpPresupuestoByPartePresupFk");
				

				if(value == null)
				{
					this.PartePresupFk = null;
					this._UpToErpPresupuestoByPartePresupFk = null;
				}
				else
				{
					this.PartePresupFk = value.PresupuestoId;
					this._UpToErpPresupuestoByPartePresupFk = value;
					this.SetPreSave("UpToErpPresupuestoByPartePresupFk", _UpToErpPresupuestoByPartePresupFk);
				}
				
			}
		}
		/// <summary>
		/// Parent looked up by PartePrioridadFk against PrioridadId.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPrioridadParte UpToErpPrioridadParteByPartePrioridadFk
		{
			get
			{
				if(_UpToErpPrioridadParteByPartePrioridadFk == null && PartePrioridadFk != null)
				{
					_UpToErpPrioridadParteByPartePrioridadFk = new ErpPrioridadParte();
					_UpToErpPrioridadParteByPartePrioridadFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPrioridadParteByPartePrioridadFk", _UpToErpPrioridadParteByPartePrioridadFk);
					_UpToErpPrioridadParteByPartePrioridadFk.Query.Where(_UpToErpPrioridadParteByPartePrioridadFk.Query.PrioridadId == this.PartePrioridadFk);
					_UpToErpPrioridadParteByPartePrioridadFk.Query.Load();
				}
				return _UpToErpPrioridadParteByPartePrioridadFk;
			}
			
			// Writes PartePrioridadFk from PrioridadId, or clears it when given null.
			set
			{
				this.RemovePreSave("UpToErpPrioridadParteByPartePrioridadFk");
				

				if(value == null)
				{
					this.PartePrioridadFk = null;
					this._UpToErpPrioridadParteByPartePrioridadFk = null;
				}
				else
				{
					this.PartePrioridadFk = value.PrioridadId;
					this._UpToErpPrioridadParteByPartePrioridadFk = value;
					this.SetPreSave("UpToErpPrioridadParteByPartePrioridadFk", _UpToErpPrioridadParteByPartePrioridadFk);
				}
				
			}
		}
		/// <summary>
		/// Parent looked up by ContratoFk against Id. Unlike the others, the column name does not
		/// start with "Parte".
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpServicios UpToErpServiciosByContratoFk
		{
			get
			{
				if(_UpToErpServiciosByContratoFk == null && ContratoFk != null)
				{
					_UpToErpServiciosByContratoFk = new ErpServicios();
					_UpToErpServiciosByContratoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpServiciosByContratoFk", _UpToErpServiciosByContratoFk);
					_UpToErpServiciosByContratoFk.Query.Where(_UpToErpServiciosByContratoFk.Query.Id == this.ContratoFk);
					_UpToErpServiciosByContratoFk.Query.Load();
				}
				return _UpToErpServiciosByContratoFk;
			}
			
			// Setting a value writes its Id into ContratoFk and keeps that object for the pre-save
			// copy.
			set
			{
				this.RemovePreSave("UpToErpServiciosByContratoFk");
				

				if(value == null)
				{
					this.ContratoFk = null;
					this._UpToErpServiciosByContratoFk = null;
				}
				else
				{
					this.ContratoFk = value.Id;
					this._UpToErpServiciosByContratoFk = value;
					this.SetPreSave("UpToErpServiciosByContratoFk", _UpToErpServiciosByContratoFk);
				}
				
			}
		}
		/// <summary>
		/// Parent looked up by ParteCalidad against Id.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpTicketCalidad UpToErpTicketCalidadByParteCalidad
		{
			get
			{
				if(_UpToErpTicketCalidadByParteCalidad == null && ParteCalidad != null)
				{
					_UpToErpTicketCalidadByParteCalidad = new ErpTicketCalidad();
					_UpToErpTicketCalidadByParteCalidad.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTicketCalidadByParteCalidad", _UpToErpTicketCalidadByParteCalidad);
					_UpToErpTicketCalidadByParteCalidad.Query.Where(_UpToErpTicketCalidadByParteCalidad.Query.Id == this.ParteCalidad);
					_UpToErpTicketCalidadByParteCalidad.Query.Load();
				}
				return _UpToErpTicketCalidadByParteCalidad;
			}
			
			// Null clears ParteCalidad; otherwise Id is copied and the object registered for
			// pre-save.
			set
			{
				this.RemovePreSave("UpToErpTicketCalidadByParteCalidad");
				

				if(value == null)
				{
					this.ParteCalidad = null;
					this._UpToErpTicketCalidadByParteCalidad = null;
				}
				else
				{
					this.ParteCalidad = value.Id;
					this._UpToErpTicketCalidadByParteCalidad = value;
					this.SetPreSave("UpToErpTicketCalidadByParteCalidad", _UpToErpTicketCalidadByParteCalidad);
				}
				
			}
		}
		/// <summary>
		/// Parent looked up by ParteEncuestaPer against Id.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpTicketEncPer UpToErpTicketEncPerByParteEncuestaPer
		{
			get
			{
				if(_UpToErpTicketEncPerByParteEncuestaPer == null && ParteEncuestaPer != null)
				{
					_UpToErpTicketEncPerByParteEncuestaPer = new ErpTicketEncPer();
					_UpToErpTicketEncPerByParteEncuestaPer.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTicketEncPerByParteEncuestaPer", _UpToErpTicketEncPerByParteEncuestaPer);
					_UpToErpTicketEncPerByParteEncuestaPer.Query.Where(_UpToErpTicketEncPerByParteEncuestaPer.Query.Id == this.ParteEncuestaPer);
					_UpToErpTicketEncPerByParteEncuestaPer.Query.Load();
				}
				return _UpToErpTicketEncPerByParteEncuestaPer;
			}
			
			// Writes or clears ParteEncuestaPer, mirroring the other parent setters.
			set
			{
				this.RemovePreSave("UpToErpTicketEncPerByParteEncuestaPer");
				

				if(value == null)
				{
					this.ParteEncuestaPer = null;
					this._UpToErpTicketEncPerByParteEncuestaPer = null;
				}
				else
				{
					this.ParteEncuestaPer = value.Id;
					this._UpToErpTicketEncPerByParteEncuestaPer = value;
					this.SetPreSave("UpToErpTicketEncPerByParteEncuestaPer", _UpToErpTicketEncPerByParteEncuestaPer);
				}
				
			}
		}
		/// <summary>
		/// Parent looked up by ParteEncuesta against Id; it is separate from the ParteEncuestaPer
		/// reference above.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpTicketEncTec UpToErpTicketEncTecByParteEncuesta
		{
			get
			{
				if(_UpToErpTicketEncTecByParteEncuesta == null && ParteEncuesta != null)
				{
					_UpToErpTicketEncTecByParteEncuesta = new ErpTicketEncTec();
					_UpToErpTicketEncTecByParteEncuesta.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTicketEncTecByParteEncuesta", _UpToErpTicketEncTecByParteEncuesta);
					_UpToErpTicketEncTecByParteEncuesta.Query.Where(_UpToErpTicketEncTecByParteEncuesta.Query.Id == this.ParteEncuesta);
					_UpToErpTicketEncTecByParteEncuesta.Query.Load();
				}
				return _UpToErpTicketEncTecByParteEncuesta;
			}
			
			// Affects only ParteEncuesta and its cached object.
			set
			{
				this.RemovePreSave("UpToErpTicketEncTecByParteEncuesta");
				

				if(value == null)
				{
					this.ParteEncuesta = null;
					this._UpToErpTicketEncTecByParteEncuesta = null;
				}
				else
				{
					this.ParteEncuesta = value.Id;
					this._UpToErpTicketEncTecByParteEncuesta = value;
					this.SetPreSave("UpToErpTicketEncTecByParteEncuesta", _UpToErpTicketEncTecByParteEncuesta);
				}
				
			}
		}
		/// <summary>
		/// Parent looked up by ParteTipoFk against TipoParteId.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpTipoParte UpToErpTipoParteByParteTipoFk
		{
			get
			{
				if(_UpToErpTipoParteByParteTipoFk == null && ParteTipoFk != null)
				{
					_UpToErpTipoParteByParteTipoFk = new ErpTipoParte();
					_UpToErpTipoParteByParteTipoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTipoParteByParteTipoFk", _UpToErpTipoParteByParteTipoFk);
					_UpToErpTipoParteByParteTipoFk.Query.Where(_UpToErpTipoParteByParteTipoFk.Query.TipoParteId == this.ParteTipoFk);
					_UpToErpTipoParteByParteTipoFk.Query.Load();
				}
				return _UpToErpTipoParteByParteTipoFk;
			}
			
			// Example: assigning a type whose TipoParteId is 4 sets ParteTipoFk to 4.
			set
			{
				this.RemovePreSave("UpToErpTipoParteByParteTipoFk");
				

				if(value == null)
				{
					this.ParteTipoFk = null;
					this._UpToErpTipoParteByParteTipoFk = null;
				}
				else
				{
					this.ParteTipoFk = value.TipoParteId;
					this._UpToErpTipoParteByParteTipoFk = value;
					this.SetPreSave("UpToErpTipoParteByParteTipoFk", _UpToErpTipoParteByParteTipoFk);
				}
				
			}
		}

		/// <summary>
		/// Returns one descriptor for each of the twelve child collections, passing the property
		/// name, the collection type and a new blank element instance. Parent references are not
		/// listed. The name strings must match the property names above.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			props.Add(new esPropertyDescriptor(this, "ErpAlbaranClienteCollectionByAlbaranclienteParteAvisoFk", typeof(ErpAlbaranClienteCollection), new ErpAlbaranCliente()));
			props.Add(new esPropertyDescriptor(this, "ErpAlbaranClienteLineasCollectionByAlbcliLineaParteId", typeof(ErpAlbaranClienteLineasCollection), new ErpAlbaranClienteLineas()));
			props.Add(new esPropertyDescriptor(this, "ErpBonoServiciosCollectionByParteFk", typeof(ErpBonoServiciosCollection), new ErpBonoServicios()));
			props.Add(new esPropertyDescriptor(this, "ErpDetalleReglaParteCollectionByLineareglaParteParteFk", typeof(ErpDetalleReglaParteCollection), new ErpDetalleReglaParte()));
			props.Add(new esPropertyDescriptor(this, "ErpIncidenciasImagenCollectionByImagenPartefk", typeof(ErpIncidenciasImagenCollection), new ErpIncidenciasImagen()));
			props.Add(new esPropertyDescriptor(this, "ErpObrCargosGastosCollectionByParteId", typeof(ErpObrCargosGastosCollection), new ErpObrCargosGastos()));
			props.Add(new esPropertyDescriptor(this, "ErpObrCargosManoObraCollectionByParteId", typeof(ErpObrCargosManoObraCollection), new ErpObrCargosManoObra()));
			props.Add(new esPropertyDescriptor(this, "ErpObrCargosMaquinariaCollectionByParteId", typeof(ErpObrCargosMaquinariaCollection), new ErpObrCargosMaquinaria()));
			props.Add(new esPropertyDescriptor(this, "ErpObrCargosMaterialesCollectionByParteId", typeof(ErpObrCargosMaterialesCollection), new ErpObrCargosMateriales()));
			props.Add(new esPropertyDescriptor(this, "ErpObrCargosTerceroCollectionByParteId", typeof(ErpObrCargosTerceroCollection), new ErpObrCargosTercero()));
			props.Add(new esPropertyDescriptor(this, "ErpParteAlbaranCollectionByParteFk", typeof(ErpParteAlbaranCollection), new ErpParteAlbaran()));
			props.Add(new esPropertyDescriptor(this, "ErpPartesAvisoSesionesCollectionByIdParteFk", typeof(ErpPartesAvisoSesionesCollection), new ErpPartesAvisoSesiones()));
			return props;
		}
		

		#region ForeignKey Property Loading

		/// <summary>
		/// Copies each cached parent's key into its column unless this entity is marked deleted.
		/// Only cached fields are read, so parents never accessed are left alone and trigger no
		/// query. Example: after a read caches an ErpObras with ObraId 42, setting ParteObraId to
		/// 50 directly is overwritten back to 42 here, so change a link through the property rather
		/// than the column.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// A row marked deleted keeps the column values it already has; the same check guards
			// every block in this method.
			if(!this.es.IsDeleted && this._UpToCrmComoConocioByParteCanalEntrada != null)
			{
				this.ParteCanalEntrada = this._UpToCrmComoConocioByParteCanalEntrada.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpClienteByParteClienteGrupo != null)
			{
				this.ParteClienteGrupo = this._UpToErpClienteByParteClienteGrupo.ClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpDelegacionesByParteDelegaFk != null)
			{
				this.ParteDelegaFk = this._UpToErpDelegacionesByParteDelegaFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByParteUsuarioRealizaId != null)
			{
				this.ParteUsuarioRealizaId = this._UpToErpObrMaestroEmpleadosByParteUsuarioRealizaId.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByParteUsuarioCreaId != null)
			{
				this.ParteUsuarioCreaId = this._UpToErpObrMaestroEmpleadosByParteUsuarioCreaId.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpObrasByParteObraId != null)
			{
				this.ParteObraId = this._UpToErpObrasByParteObraId.ObraId;
			}
			if(!this.es.IsDeleted && this._UpToErpObrasFaseByParteApartado != null)
			{
				this.ParteApartado = this._UpToErpObrasFaseByParteApartado.ObraFaseId;
			}
			if(!this.es.IsDeleted && this._UpToErpPresupuestoByPartePresupFk != null)
			{
				this.PartePresupFk = this._UpToErpPresupuestoByPartePresupFk.PresupuestoId;
			}
			if(!this.es.IsDeleted && this._UpToErpPrioridadParteByPartePrioridadFk != null)
			{
				this.PartePrioridadFk = this._UpToErpPrioridadParteByPartePrioridadFk.PrioridadId;
			}
			if(!this.es.IsDeleted && this._UpToErpServiciosByContratoFk != null)
			{
				this.ContratoFk = this._UpToErpServiciosByContratoFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpTicketCalidadByParteCalidad != null)
			{
				this.ParteCalidad = this._UpToErpTicketCalidadByParteCalidad.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpTicketEncPerByParteEncuestaPer != null)
			{
				this.ParteEncuestaPer = this._UpToErpTicketEncPerByParteEncuestaPer.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpTicketEncTecByParteEncuesta != null)
			{
				this.ParteEncuesta = this._UpToErpTicketEncTecByParteEncuesta.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpTipoParteByParteTipoFk != null)
			{
				this.ParteTipoFk = this._UpToErpTipoParteByParteTipoFk.TipoParteId;
			}
		}
		
		/// <summary>
		/// Stamps this entity's ParteId onto each child that is newly added in every cached
		/// collection. Children that were already stored keep their existing foreign key. Reading
		/// the private fields means untouched collections are skipped without a query. ParteId must
		/// already be final when this runs, or added children receive a null or stale key.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpAlbaranClienteCollectionByAlbaranclienteParteAvisoFk != null)
			{
				foreach(ErpAlbaranCliente obj in this._ErpAlbaranClienteCollectionByAlbaranclienteParteAvisoFk)
				{
					// Only added rows are changed, so moving an existing child to this entity
					// requires setting its foreign key explicitly.
					if(obj.es.IsAdded)
					{
						obj.AlbaranclienteParteAvisoFk = this.ParteId;
					}
				}
			}
			if(this._ErpAlbaranClienteLineasCollectionByAlbcliLineaParteId != null)
			{
				foreach(ErpAlbaranClienteLineas obj in this._ErpAlbaranClienteLineasCollectionByAlbcliLineaParteId)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbcliLineaParteId = this.ParteId;
					}
				}
			}
			if(this._ErpBonoServiciosCollectionByParteFk != null)
			{
				foreach(ErpBonoServicios obj in this._ErpBonoServiciosCollectionByParteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ParteFk = this.ParteId;
					}
				}
			}
			if(this._ErpDetalleReglaParteCollectionByLineareglaParteParteFk != null)
			{
				foreach(ErpDetalleReglaParte obj in this._ErpDetalleReglaParteCollectionByLineareglaParteParteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.LineareglaParteParteFk = this.ParteId;
					}
				}
			}
			if(this._ErpIncidenciasImagenCollectionByImagenPartefk != null)
			{
				foreach(ErpIncidenciasImagen obj in this._ErpIncidenciasImagenCollectionByImagenPartefk)
				{
					if(obj.es.IsAdded)
					{
						obj.ImagenPartefk = this.ParteId;
					}
				}
			}
			if(this._ErpObrCargosGastosCollectionByParteId != null)
			{
				foreach(ErpObrCargosGastos obj in this._ErpObrCargosGastosCollectionByParteId)
				{
					if(obj.es.IsAdded)
					{
						// The child's own ParteId column receives this entity's ParteId; the same
						// name on both sides refers to different tables.
						obj.ParteId = this.ParteId;
					}
				}
			}
			if(this._ErpObrCargosManoObraCollectionByParteId != null)
			{
				foreach(ErpObrCargosManoObra obj in this._ErpObrCargosManoObraCollectionByParteId)
				{
					if(obj.es.IsAdded)
					{
						obj.ParteId = this.ParteId;
					}
				}
			}
			if(this._ErpObrCargosMaquinariaCollectionByParteId != null)
			{
				foreach(ErpObrCargosMaquinaria obj in this._ErpObrCargosMaquinariaCollectionByParteId)
				{
					if(obj.es.IsAdded)
					{
						obj.ParteId = this.ParteId;
					}
				}
			}
			if(this._ErpObrCargosMaterialesCollectionByParteId != null)
			{
				foreach(ErpObrCargosMateriales obj in this._ErpObrCargosMaterialesCollectionByParteId)
				{
					if(obj.es.IsAdded)
					{
						obj.ParteId = this.ParteId;
					}
				}
			}
			if(this._ErpObrCargosTerceroCollectionByParteId != null)
			{
				foreach(ErpObrCargosTercero obj in this._ErpObrCargosTerceroCollectionByParteId)
				{
					if(obj.es.IsAdded)
					{
						obj.ParteId = this.ParteId;
					}
				}
			}
			if(this._ErpParteAlbaranCollectionByParteFk != null)
			{
				foreach(ErpParteAlbaran obj in this._ErpParteAlbaranCollectionByParteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ParteFk = this.ParteId;
					}
				}
			}
			// The last collection handled; newly added children here get ParteId written into
			// IdParteFk.
			if(this._ErpPartesAvisoSesionesCollectionByIdParteFk != null)
			{
				foreach(ErpPartesAvisoSesiones obj in this._ErpPartesAvisoSesionesCollectionByIdParteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.IdParteFk = this.ParteId;
					}
				}
			}
		}
		
		/// <summary>
		/// Left empty, so this entity does nothing at this stage.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion
		

		
		#region Static Quick Access Methods
		#endregion

		#region Constructors

		/// <summary>
		/// Creates an empty entity; every navigation cache and the query start null.
		/// </summary>
		public ErpPartesAviso() : base()
		{
		}

		/// <summary>
		/// Builds the entity from an existing DataRow passed to the base; navigation caches still
		/// start empty and load on first read.
		/// </summary>
		public ErpPartesAviso(DataRow row) : base(row)
		{
		}

		#endregion
	
		#region Metadata
		
		/// <summary>
		/// Fetched from ErpPartesAvisoMetadata.Meta() on every access rather than stored in this
		/// instance.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpPartesAvisoMetadata.Meta(); }
		}
		#endregion

		
				
		#region Query Logic
		
		/// <summary>
		/// Shares the query field with Query, so both return the same object once it has been
		/// created.
		/// </summary>
		protected override esErpPartesAvisoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query =  new ErpPartesAvisoQuery();
				// Initialised once at creation; later calls reuse it without calling InitQuery
				// again.
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion	

		/// <summary>
		/// Hidden from property grids by Browsable(false). Conditions added to this object persist
		/// across calls until QueryReset or Load replaces it.
		/// </summary>
		[Browsable(false)]
		public ErpPartesAvisoQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpPartesAvisoQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		#region Reset Query 
		
		/// <summary>
		/// Drops the query, so the next access to Query or GetDynamicQuery builds a fresh one
		/// without earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		#endregion
		

		/// <summary>
		/// Replaces the stored query with the caller's, initialises it for this entity, then loads
		/// through Query, which now returns that same object. The result is the bool from that
		/// load, and the query stays stored for later calls.
		/// </summary>
		public bool Load(ErpPartesAvisoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();	
		}
		#region ISerializable Members
		#endregion
	}
}
