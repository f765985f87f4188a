using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.Xml.Serialization;



namespace BusinessObjects
{
	// ErpObrasFase
	[Serializable]
	public class ErpObrasFase : esErpObrasFase
	{
		public class ColumnNames : ErpObrasFaseMetadata.PropertyNames
		{
		}

		/// <summary>
		/// Child collections are null until first read; the getters create and load them on demand.
		/// </summary>
		private ErpPartesAvisoCollection _ErpPartesAvisoCollectionByParteApartado;
		private ErpServiciosCollection _ErpServiciosCollectionByFaseFk;
		private ErpVencimientosServiciosCollection _ErpVencimientosServiciosCollectionByFaseFk;
		private ErpObrasFaseQuery query;
		
		#region ErpPartesAvisoCollectionByParteApartado - Zero To Many
		[XmlIgnore]
		public ErpPartesAvisoCollection ErpPartesAvisoCollectionByParteApartado
		{
			get
			{
				// If the collection is null, then create it and try to auto-load
				if(_ErpPartesAvisoCollectionByParteApartado == null)
				{
					// Create the collection and query
					this._ErpPartesAvisoCollectionByParteApartado = new ErpPartesAvisoCollection();
					// The child uses the same named connection as this phase, so it loads from the
					// same database.
					this._ErpPartesAvisoCollectionByParteApartado.es.Connection.Name = this.es.Connection.Name;
					
					// Set the collection's SavePostOneAll property to that of this instance's
					this.SetPostSave("ErpPartesAvisoCollectionByParteApartado", this._ErpPartesAvisoCollectionByParteApartado);

					// A phase that has no id yet gets an empty collection; nothing is loaded and
					// no key is recorded.
					if(this.ObraFaseId != null)
					{
						// Setup the specific filter
						this._ErpPartesAvisoCollectionByParteApartado.Query.Where(this._ErpPartesAvisoCollectionByParteApartado.Query.ParteApartado == this.ObraFaseId);
						this._ErpPartesAvisoCollectionByParteApartado.Query.Load();
						
						// Add query results to the forignkeys dictionary so if the parent 
						// is saved again the same query results won't be pulled again
						this._ErpPartesAvisoCollectionByParteApartado.fks.Add("parte_apartado", this.ObraFaseId);
					}
				}			
				
				return _ErpPartesAvisoCollectionByParteApartado;
			}
			
			set 
			{ 
				// Only null is accepted; assigning null drops the cached collection so the next
				// read reloads it.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpPartesAvisoCollectionByParteApartado != null)
				{
					// Unregistered from post-save so a dropped collection is not saved with this
					// phase.
					this.RemovePostSave("ErpPartesAvisoCollectionByParteApartado");
					_ErpPartesAvisoCollectionByParteApartado = null;
				}
				
			} 
		}
		#endregion	
		
		#region ErpServiciosCollectionByFaseFk - Zero To Many
		[XmlIgnore]
		public ErpServiciosCollection ErpServiciosCollectionByFaseFk
		{
			get
			{
				// If the collection is null, then create it and try to auto-load
				if(_ErpServiciosCollectionByFaseFk == null)
				{
					// Create the collection and query
					this._ErpServiciosCollectionByFaseFk = new ErpServiciosCollection();
					this._ErpServiciosCollectionByFaseFk.es.Connection.Name = this.es.Connection.Name;
					
					// Set the collection's SavePostOneAll property to that of this instance's
					this.SetPostSave("ErpServiciosCollectionByFaseFk", this._ErpServiciosCollectionByFaseFk);

					// Without an id there is nothing to filter by, so the services collection
					// stays empty.
					if(this.ObraFaseId != null)
					{
						// Setup the specific filter
						this._ErpServiciosCollectionByFaseFk.Query.Where(this._ErpServiciosCollectionByFaseFk.Query.FaseFk == this.ObraFaseId);
						this._ErpServiciosCollectionByFaseFk.Query.Load();
						
						// Add query results to the forignkeys dictionary so if the parent 
						// is saved again the same query results won't be pulled again
						this._ErpServiciosCollectionByFaseFk.fks.Add("fase_fk", this.ObraFaseId);
					}
				}			
				
				return _ErpServiciosCollectionByFaseFk;
			}
			
			set 
			{ 
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpServiciosCollectionByFaseFk != null)
				{
					this.RemovePostSave("ErpServiciosCollectionByFaseFk");
					_ErpServiciosCollectionByFaseFk = null;
				}
				
			} 
		}
		#endregion	
		
		#region ErpVencimientosServiciosCollectionByFaseFk - Zero To Many
		[XmlIgnore]
		public ErpVencimientosServiciosCollection ErpVencimientosServiciosCollectionByFaseFk
		{
			get
			{
				// If the collection is null, then create it and try to auto-load
				if(_ErpVencimientosServiciosCollectionByFaseFk == null)
				{
					// Create the collection and query
					this._ErpVencimientosServiciosCollectionByFaseFk = new ErpVencimientosServiciosCollection();
					this._ErpVencimientosServiciosCollectionByFaseFk.es.Connection.Name = this.es.Connection.Name;
					
					// Set the collection's SavePostOneAll property to that of this instance's
					this.SetPostSave("ErpVencimientosServiciosCollectionByFaseFk", this._ErpVencimientosServiciosCollectionByFaseFk);

					// Same rule as the other collections: load only once the phase has an id.
					if(this.ObraFaseId != null)
					{
						// Setup the specific filter
						this._ErpVencimientosServiciosCollectionByFaseFk.Query.Where(this._ErpVencimientosServiciosCollectionByFaseFk.Query.FaseFk == this.ObraFaseId);
						this._ErpVencimientosServiciosCollectionByFaseFk.Query.Load();
						
						// Add query results to the forignkeys dictionary so if the parent 
						// is saved again the same query results won't be pulled again
						this._ErpVencimientosServiciosCollectionByFaseFk.fks.Add("fase_fk", this.ObraFaseId);
					}
				}			
				
				return _ErpVencimientosServiciosCollectionByFaseFk;
			}
			
			set 
			{ 
				// Non-null assignment throws; use the getter and modify the returned collection
				// instead.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpVencimientosServiciosCollectionByFaseFk != null)
				{
					this.RemovePostSave("ErpVencimientosServiciosCollectionByFaseFk");
					_ErpVencimientosServiciosCollectionByFaseFk = null;
				}
				
			} 
		}
		#endregion	
		
		#region ErpDepartamentos - Many To One
		/// <summary>
		/// Many to One
		/// One to Zero, One or Many
		/// </summary>
		[XmlIgnore]
		public ErpDepartamentos UpToErpDepartamentosByObraFaseDepartamento
		{
			get
			{
				// Loaded only when the key is set; with a null key this returns null every time.
				if(_UpToErpDepartamentosByObraFaseDepartamento == null && ObraFaseDepartamento != null)
				{
					_UpToErpDepartamentosByObraFaseDepartamento = new ErpDepartamentos();
					_UpToErpDepartamentosByObraFaseDepartamento.es.Connection.Name = this.es.Connection.Name;
					
					// Update the pre-save "hook" so no loading takes place when it's called
					this.SetPreSave("UpToErpDepartamentosByObraFaseDepartamento", _UpToErpDepartamentosByObraFaseDepartamento);
					
					// Filters the department by this phase's key, so at most the matching row is
					// loaded.
					_UpToErpDepartamentosByObraFaseDepartamento.Query.Where(_UpToErpDepartamentosByObraFaseDepartamento.Query.IdDepart == this.ObraFaseDepartamento);
					_UpToErpDepartamentosByObraFaseDepartamento.Query.Load();
				}

				return _UpToErpDepartamentosByObraFaseDepartamento;
			}
			set
			{
				// The old pre-save hook is removed first so a replaced department is not saved
				// with this phase.
				this.RemovePreSave("UpToErpDepartamentosByObraFaseDepartamento");
				
				if(value == null)
				{
					// Clearing the reference also clears the key column.
					this.ObraFaseDepartamento = null;
					_UpToErpDepartamentosByObraFaseDepartamento = null;
				}
				else
				{					
					// The key is copied now and again in ApplyPreSaveKeys, so a department saved
					// first still passes its generated id.
					this.ObraFaseDepartamento = value.IdDepart;
					_UpToErpDepartamentosByObraFaseDepartamento = value;
					this.SetPreSave("UpToErpDepartamentosByObraFaseDepartamento", _UpToErpDepartamentosByObraFaseDepartamento);
				}
				
			}
		}
		#endregion
		
		#region ErpDependientes - Many To One
		/// <summary>
		/// Many to One
		/// One to Zero, One or Many
		/// </summary>
		[XmlIgnore]
		public ErpDependientes UpToErpDependientesByObraFaseDependienteFk
		{
			get
			{
				// A null ObraFaseDependienteFk leaves this null and skips any database query.
				if(_UpToErpDependientesByObraFaseDependienteFk == null && ObraFaseDependienteFk != null)
				{
					_UpToErpDependientesByObraFaseDependienteFk = new ErpDependientes();
					_UpToErpDependientesByObraFaseDependienteFk.es.Connection.Name = this.es.Connection.Name;
					
					// Update the pre-save "hook" so no loading takes place when it's called
					this.SetPreSave("UpToErpDependientesByObraFaseDependienteFk", _UpToErpDependientesByObraFaseDependienteFk);
					
					_UpToErpDependientesByObraFaseDependienteFk.Query.Where(_UpToErpDependientesByObraFaseDependienteFk.Query.IdDependiente == this.ObraFaseDependienteFk);
					_UpToErpDependientesByObraFaseDependienteFk.Query.Load();
				}

				return _UpToErpDependientesByObraFaseDependienteFk;
			}
			set
			{
				this.RemovePreSave("UpToErpDependientesByObraFaseDependienteFk");
				
				if(value == null)
				{
					this.ObraFaseDependienteFk = null;
					_UpToErpDependientesByObraFaseDependienteFk = null;
				}
				else
				{					
					// Key set immediately; ApplyPreSaveKeys refreshes it at save time from the
					// referenced staff member.
					this.ObraFaseDependienteFk = value.IdDependiente;
					_UpToErpDependientesByObraFaseDependienteFk = value;
					this.SetPreSave("UpToErpDependientesByObraFaseDependienteFk", _UpToErpDependientesByObraFaseDependienteFk);
				}
				
			}
		}
		#endregion
		
		#region ErpObras - Many To One
		/// <summary>
		/// Many to One
		/// One to Zero, One or Many
		/// </summary>
		[XmlIgnore]
		public ErpObras UpToErpObrasByObraFaseObraFk
		{
			get
			{
				// Project is loaded lazily and only when ObraFaseObraFk has a value.
				if(_UpToErpObrasByObraFaseObraFk == null && ObraFaseObraFk != null)
				{
					_UpToErpObrasByObraFaseObraFk = new ErpObras();
					_UpToErpObrasByObraFaseObraFk.es.Connection.Name = this.es.Connection.Name;
					
					// Update the pre-save "hook" so no loading takes place when it's called
					this.SetPreSave("UpToErpObrasByObraFaseObraFk", _UpToErpObrasByObraFaseObraFk);
					
					_UpToErpObrasByObraFaseObraFk.Query.Where(_UpToErpObrasByObraFaseObraFk.Query.ObraId == this.ObraFaseObraFk);
					_UpToErpObrasByObraFaseObraFk.Query.Load();
				}

				return _UpToErpObrasByObraFaseObraFk;
			}
			set
			{
				this.RemovePreSave("UpToErpObrasByObraFaseObraFk");
				
				if(value == null)
				{
					this.ObraFaseObraFk = null;
					_UpToErpObrasByObraFaseObraFk = null;
				}
				else
				{					
					// Assigning a project overwrites ObraFaseObraFk with that project's ObraId.
					this.ObraFaseObraFk = value.ObraId;
					_UpToErpObrasByObraFaseObraFk = value;
					this.SetPreSave("UpToErpObrasByObraFaseObraFk", _UpToErpObrasByObraFaseObraFk);
				}
				
			}
		}
		#endregion
		
		/// <summary>
		/// Lists the three child collections so the hierarchy can discover and save them.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor>	GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpPartesAvisoCollectionByParteApartado", typeof(ErpPartesAvisoCollection), new ErpPartesAviso()));
			props.Add(new esPropertyDescriptor(this, "ErpServiciosCollectionByFaseFk", typeof(ErpServiciosCollection), new ErpServicios()));
			props.Add(new esPropertyDescriptor(this, "ErpVencimientosServiciosCollectionByFaseFk", typeof(ErpVencimientosServiciosCollection), new ErpVencimientosServicios()));
			return props;
		}
		

		/// <summary>
		/// 	Used internally by the entity's hierarchical properties.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Runs before this phase is saved; deleted phases keep their keys unchanged.
			if(!this.es.IsDeleted && this._UpToErpDepartamentosByObraFaseDepartamento != null)
			{
				// Copies the parent's key after the parent itself has been saved, picking up any
				// newly generated id.
				this.ObraFaseDepartamento = this._UpToErpDepartamentosByObraFaseDepartamento.IdDepart;
			}
			
			if(!this.es.IsDeleted && this._UpToErpDependientesByObraFaseDependienteFk != null)
			{
				this.ObraFaseDependienteFk = this._UpToErpDependientesByObraFaseDependienteFk.IdDependiente;
			}
			
			if(!this.es.IsDeleted && this._UpToErpObrasByObraFaseObraFk != null)
			{
				this.ObraFaseObraFk = this._UpToErpObrasByObraFaseObraFk.ObraId;
			}
			
		}

		/// <summary>
		/// 	Used internally by the entity's hierarchical properties.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Runs after this phase is saved so new children receive its id as their foreign key.
			if(this._ErpPartesAvisoCollectionByParteApartado != null)
			{
				foreach(ErpPartesAviso obj in this._ErpPartesAvisoCollectionByParteApartado)
				{
					// Only newly added children are updated; existing children keep their current
					// key.
					if(obj.es.IsAdded)
					{
						obj.ParteApartado = this.ObraFaseId;
					}
				}
			}
			
			if(this._ErpServiciosCollectionByFaseFk != null)
			{
				foreach(ErpServicios obj in this._ErpServiciosCollectionByFaseFk)
				{
					if(obj.es.IsAdded)
					{
						obj.FaseFk = this.ObraFaseId;
					}
				}
			}
			
			if(this._ErpVencimientosServiciosCollectionByFaseFk != null)
			{
				foreach(ErpVencimientosServicios obj in this._ErpVencimientosServiciosCollectionByFaseFk)
				{
					if(obj.es.IsAdded)
					{
						obj.FaseFk = this.ObraFaseId;
					}
				}
			}
			
		}

		
		/// <summary>
		/// 	Used internally by the entity's hierarchical properties.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		/// <summary>
		/// 	Used internally by the entity's hierarchical properties.
		/// </summary>
		public ErpObrasFase()
		{		
		}
	
		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PreSave.
		/// </summary>
		/// <param name="row">DataRow used to persist the entity properties.</param>
		public ErpObrasFase(DataRow row) : base(row)
		{
		}
		
		
		#region IMetadata
		override protected IMetadata Meta
		{
			get { return ErpObrasFaseMetadata.Meta(); }
		}	
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Shares the cached query with the Query property.
		/// </summary>
		override protected esErpObrasFaseQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpObrasFaseQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Used internally for retrieving ErpObrasFaseQuery objects.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpObrasFaseQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpObrasFaseQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// 	Resets the DynamicQuery cache.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}		
		
		/// <summary>
		/// 	Used internally. Loads a single row into the entity from a dynamic generated query according to a passed in ErpObrasFaseQuery instance.
		/// </summary>
		/// <param name="query">ErpObrasFaseQuery accessed via the 'Query' property.</param>
		public bool Load(ErpObrasFaseQuery query)
		{
			// A passed-in query replaces the cached one and its filters.
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}		
		#endregion
	}
}
