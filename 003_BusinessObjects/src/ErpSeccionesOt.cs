/*
 * Entity side of one ErpSeccionesOt row. It lazily loads two related things: the ErpOrdenTrabajo
 * rows whose SeccionFk equals this Id, and the ErpObrMaestroEmpleados row named by Operario. Both
 * are registered for hierarchical saving. The employee object is saved before this row (pre-save),
 * and ApplyPreSaveKeys copies its Id into Operario. The child collection is saved after this row
 * (post-save), and ApplyPostSaveKeys stamps the new Id onto added children. A single cached query
 * object serves Query, GetDynamicQuery and Load.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpSeccionesOt : esErpSeccionesOt
	{		
		private ErpOrdenTrabajoCollection _ErpOrdenTrabajoCollectionBySeccionFk;

		// ===========================================================
		//	esErpSeccionesOt.ErpOrdenTrabajoCollectionBySeccionFk Property
		// ===========================================================
		/// <summary>
		/// One To Many
		/// Foreign Key Name - seccion_fk
		/// </summary>
		[XmlIgnore]
		public ErpOrdenTrabajoCollection ErpOrdenTrabajoCollectionBySeccionFk
		{
		    get
		    {
		        if(this._ErpOrdenTrabajoCollectionBySeccionFk == null)
		        {
		            this._ErpOrdenTrabajoCollectionBySeccionFk = new ErpOrdenTrabajoCollection();
				    this._ErpOrdenTrabajoCollectionBySeccionFk.es.Connection.Name = this.es.Connection.Name;
				    // Registered as post-save because the children need this row's Id, and an
				    // auto-increment key exists only after this row is inserted.
				    this.SetPostSave("ErpOrdenTrabajoCollectionBySeccionFk", this._ErpOrdenTrabajoCollectionBySeccionFk);
				    
					// A new row without an Id gets an empty collection and no database query runs.
					// Children added to it receive their SeccionFk later, in ApplyPostSaveKeys.
					if (this.Id != null)
					{
						this._ErpOrdenTrabajoCollectionBySeccionFk.Query.Where(this._ErpOrdenTrabajoCollectionBySeccionFk.Query.SeccionFk == this.Id);
						this._ErpOrdenTrabajoCollectionBySeccionFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpOrdenTrabajoCollectionBySeccionFk.fks.Add(ErpOrdenTrabajoMetadata.ColumnNames.SeccionFk, this.Id);
					}
		        }

            	return this._ErpOrdenTrabajoCollectionBySeccionFk;
			}
			
			set
			{
			    // Only null is accepted. It drops the cache and its post-save registration, so the
			    // next get reloads from the database.
			    if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpOrdenTrabajoCollectionBySeccionFk != null) 
 				{ 
					this.RemovePostSave("ErpOrdenTrabajoCollectionBySeccionFk"); 
					this._ErpOrdenTrabajoCollectionBySeccionFk = null;
					
				} 
			} 			
		}

		// ===========================================================
		//	esErpSeccionesOt.UpToErpObrMaestroEmpleadosByOperario - FK to ErpObrMaestroEmpleados.Id
		/// <summary>
		/// Many To One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByOperario
		{
			get
			{
				// While Operario is null nothing is loaded and the getter returns null. The
				// Operario setter clears this cache when the value changes, which forces a reload.
				if (this._UpToErpObrMaestroEmpleadosByOperario == null && Operario != null)
				{
					this._UpToErpObrMaestroEmpleadosByOperario = new ErpObrMaestroEmpleados();
					this._UpToErpObrMaestroEmpleadosByOperario.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByOperario", this._UpToErpObrMaestroEmpleadosByOperario);
					this._UpToErpObrMaestroEmpleadosByOperario.Query.Where(this._UpToErpObrMaestroEmpleadosByOperario.Query.Id == this.Operario);
					this._UpToErpObrMaestroEmpleadosByOperario.Query.Load();
				}
				return this._UpToErpObrMaestroEmpleadosByOperario;
			}
			
			set
			{
				this.RemovePreSave("UpToErpObrMaestroEmpleadosByOperario");
				

				if (value == null)
				{
					this.Operario = null;
					this._UpToErpObrMaestroEmpleadosByOperario = null;
				}
				else
				{
					// Order matters here: assigning Operario can clear the cached object through
					// its setter, so the cache is filled only afterwards. If value is unsaved, its
					// Id may be null at this point; ApplyPreSaveKeys copies it again after the
					// pre-save.
					this.Operario = value.Id;
					this._UpToErpObrMaestroEmpleadosByOperario = value;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByOperario", this._UpToErpObrMaestroEmpleadosByOperario);
				}
				
			}
		}
		#region Many To Many
		
		#endregion

		/// <summary>
		/// Used internally for retrieving 
		/// relationships in hierarchical Saving's
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Only the one-to-many collection is listed; the many-to-one link is handled through
			// pre-save keys instead.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpOrdenTrabajoCollectionBySeccionFk", typeof(ErpOrdenTrabajoCollection), new ErpOrdenTrabajo()));
			return props;
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted rows. Otherwise this copies the key the referenced employee
			// received when it was saved first; for example, a new employee given Id 7 makes
			// Operario 7.
			if(!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByOperario != null)
			{
				this.Operario = this._UpToErpObrMaestroEmpleadosByOperario.Id;
			}
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpOrdenTrabajoCollectionBySeccionFk != null)
			{
				foreach(ErpOrdenTrabajo obj in this._ErpOrdenTrabajoCollectionBySeccionFk)
				{
					// Only added children are stamped; existing children already hold a SeccionFk.
					if(obj.es.IsAdded)
					{
						obj.SeccionFk = this.Id;
					}
				}
			}
		}

		#region Constructors

		public ErpSeccionesOt()
		{
		}

		public ErpSeccionesOt(DataRow row) : base(row)
		{
		}

		#endregion

		#region Housekeeping methods

		override protected IMetadata Meta
		{
			get { return ErpSeccionesOtMetadata.Meta(); }
		}

		#endregion Housekeeping methods
		
		#region Dynamic Query Engine
		
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load. Conditions added through Where stay on it
		/// until QueryReset.
		/// </summary>
		private ErpSeccionesOtQuery query;

		/// <summary>
		///	Used internally by the entity's hierarchical properties.
		/// </summary>
		override protected esErpSeccionesOtQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpSeccionesOtQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		[Browsable(false)]
		public ErpSeccionesOtQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpSeccionesOtQuery();
					this.InitQuery(query);
				}

				return this.query; 
			}
		}

        /// <summary>
        /// Call this method to unload any pending query
        /// associated with the entity.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

		/// <summary>
		/// Loads the entity using EntitySpaces.DynamicQuery, which allows you to access all the features
		/// of EntitySpaces via its Dynamic Query API. 
		/// </summary>
		public bool Load(ErpSeccionesOtQuery query)
		{
		    // The caller's query replaces the cached one, and InitQuery wires it so its results
		    // populate this entity. Query then returns that same object.
		    this.query = query;
		    this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		#region Custom Provider System

		protected override void ApplyPostOneSaveKeys() { }
		
		#endregion Custom Provider System
	}
}
