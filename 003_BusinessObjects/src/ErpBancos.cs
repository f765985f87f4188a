/*
 * Represents one bank record and adds five child collections, loaded on demand, on top of the
 * column properties and loading logic inherited from esErpBancos. On first access, each collection
 * getter creates the collection, gives it this entity's connection name, registers it as a
 * post-save item and, when Id is set, loads only the child rows whose foreign key equals Id. After
 * a save, ApplyPostSaveKeys writes the Id into every newly added child of each collection that was
 * already created. Query, GetDynamicQuery and Load(query) all share the single cached query field,
 * which InitQuery links back to this entity.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	
	/// <summary>
	/// Concrete entity that is instantiated and saved. The abstract base holds the columns, and
	/// this class adds relationships and the query object.
	/// </summary>
	[Serializable]
	public class ErpBancos : esErpBancos
	{
		#region Collection Properties
		/// <summary>
		/// Child invoices whose BancoEmpresaFk points at this bank. XmlIgnore keeps XML
		/// serialization from triggering the database load in the getter.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpFacturasProveedorCollection ErpFacturasProveedorCollectionByBancoEmpresaFk
		{
		    get
		    {
				// The collection is built only once. Later gets return the same instance, with its
				// unsaved changes, until the setter is called with null.
				if(_ErpFacturasProveedorCollectionByBancoEmpresaFk == null)
				{
					_ErpFacturasProveedorCollectionByBancoEmpresaFk = new ErpFacturasProveedorCollection();
					// Copies the connection name so the children load and save through the same
					// named connection as this entity.
					_ErpFacturasProveedorCollectionByBancoEmpresaFk.es.Connection.Name = base.es.Connection.Name;
					// The string key must match the one passed to RemovePostSave in the setter, or
					// the setter cannot unregister the collection.
					this.SetPostSave("ErpFacturasProveedorCollectionByBancoEmpresaFk", _ErpFacturasProveedorCollectionByBancoEmpresaFk);
					
				
					// For an entity with no Id yet, the collection stays empty and no key is
					// recorded. Children added to it get the key later, in ApplyPostSaveKeys.
					if(this.Id != null)
					{
						// Loads only matching rows. For example, with Id 7 only invoices whose
						// BancoEmpresaFk is 7 are read.
						_ErpFacturasProveedorCollectionByBancoEmpresaFk.Query.Where(_ErpFacturasProveedorCollectionByBancoEmpresaFk.Query.BancoEmpresaFk == this.Id);
						_ErpFacturasProveedorCollectionByBancoEmpresaFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpFacturasProveedorCollectionByBancoEmpresaFk.fks.Add("banco_empresa_fk", this.Id);
					}
				}

				return _ErpFacturasProveedorCollectionByBancoEmpresaFk;
			}
			
			set
			{
			    // Null is the only accepted value. Any other value throws. Assigning null drops
			    // the cached collection and its post-save registration, so the next get rebuilds
			    // it and reloads it from the database.
			    if (value != null) throw new Exception("'value' Must be null");
						
				if(_ErpFacturasProveedorCollectionByBancoEmpresaFk != null)
				{
					this.RemovePostSave("ErpFacturasProveedorCollectionByBancoEmpresaFk");
					_ErpFacturasProveedorCollectionByBancoEmpresaFk = null;
				}
				
			} 
		}
		
		/// <summary>
		/// Same on-demand pattern as the invoices collection, filtered on the payroll rows'
		/// BancoEmpFk column and recorded under the key "banco_emp_fk".
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpNominaCollection ErpNominaCollectionByBancoEmpFk
		{
		    get
		    {
				if(_ErpNominaCollectionByBancoEmpFk == null)
				{
					_ErpNominaCollectionByBancoEmpFk = new ErpNominaCollection();
					_ErpNominaCollectionByBancoEmpFk.es.Connection.Name = base.es.Connection.Name;
					this.SetPostSave("ErpNominaCollectionByBancoEmpFk", _ErpNominaCollectionByBancoEmpFk);
					
				
					if(this.Id != null)
					{
						_ErpNominaCollectionByBancoEmpFk.Query.Where(_ErpNominaCollectionByBancoEmpFk.Query.BancoEmpFk == this.Id);
						_ErpNominaCollectionByBancoEmpFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpNominaCollectionByBancoEmpFk.fks.Add("banco_emp_fk", this.Id);
					}
				}

				return _ErpNominaCollectionByBancoEmpFk;
			}
			
			set
			{
			    if (value != null) throw new Exception("'value' Must be null");
						
				if(_ErpNominaCollectionByBancoEmpFk != null)
				{
					this.RemovePostSave("ErpNominaCollectionByBancoEmpFk");
					_ErpNominaCollectionByBancoEmpFk = null;
				}
				
			} 
		}
		
		/// <summary>
		/// Suppliers linked through ProveedorBancoEmpresaFk. Unlike the other collections, its
		/// recorded key string is "proveedorBancoEmpresaFk".
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpProveedorCollection ErpProveedorCollectionByProveedorBancoEmpresaFk
		{
		    get
		    {
				if(_ErpProveedorCollectionByProveedorBancoEmpresaFk == null)
				{
					_ErpProveedorCollectionByProveedorBancoEmpresaFk = new ErpProveedorCollection();
					_ErpProveedorCollectionByProveedorBancoEmpresaFk.es.Connection.Name = base.es.Connection.Name;
					this.SetPostSave("ErpProveedorCollectionByProveedorBancoEmpresaFk", _ErpProveedorCollectionByProveedorBancoEmpresaFk);
					
				
					if(this.Id != null)
					{
						_ErpProveedorCollectionByProveedorBancoEmpresaFk.Query.Where(_ErpProveedorCollectionByProveedorBancoEmpresaFk.Query.ProveedorBancoEmpresaFk == this.Id);
						_ErpProveedorCollectionByProveedorBancoEmpresaFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpProveedorCollectionByProveedorBancoEmpresaFk.fks.Add("proveedorBancoEmpresaFk", this.Id);
					}
				}

				return _ErpProveedorCollectionByProveedorBancoEmpresaFk;
			}
			
			set
			{
			    if (value != null) throw new Exception("'value' Must be null");
						
				if(_ErpProveedorCollectionByProveedorBancoEmpresaFk != null)
				{
					this.RemovePostSave("ErpProveedorCollectionByProveedorBancoEmpresaFk");
					_ErpProveedorCollectionByProveedorBancoEmpresaFk = null;
				}
				
			} 
		}
		
		/// <summary>
		/// Payroll remittances linked through BancoEmpresaFk, built with the same getter and setter
		/// pattern as the invoices collection.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpRemesaNominaCollection ErpRemesaNominaCollectionByBancoEmpresaFk
		{
		    get
		    {
				if(_ErpRemesaNominaCollectionByBancoEmpresaFk == null)
				{
					_ErpRemesaNominaCollectionByBancoEmpresaFk = new ErpRemesaNominaCollection();
					_ErpRemesaNominaCollectionByBancoEmpresaFk.es.Connection.Name = base.es.Connection.Name;
					this.SetPostSave("ErpRemesaNominaCollectionByBancoEmpresaFk", _ErpRemesaNominaCollectionByBancoEmpresaFk);
					
				
					if(this.Id != null)
					{
						_ErpRemesaNominaCollectionByBancoEmpresaFk.Query.Where(_ErpRemesaNominaCollectionByBancoEmpresaFk.Query.BancoEmpresaFk == this.Id);
						_ErpRemesaNominaCollectionByBancoEmpresaFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpRemesaNominaCollectionByBancoEmpresaFk.fks.Add("banco_empresa_fk", this.Id);
					}
				}

				return _ErpRemesaNominaCollectionByBancoEmpresaFk;
			}
			
			set
			{
			    if (value != null) throw new Exception("'value' Must be null");
						
				if(_ErpRemesaNominaCollectionByBancoEmpresaFk != null)
				{
					this.RemovePostSave("ErpRemesaNominaCollectionByBancoEmpresaFk");
					_ErpRemesaNominaCollectionByBancoEmpresaFk = null;
				}
				
			} 
		}
		
		/// <summary>
		/// Received due items linked through BancoEmpresaFk, using the same on-demand load and
		/// null-only setter.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public VencimientoRecibidasCollection VencimientoRecibidasCollectionByBancoEmpresaFk
		{
		    get
		    {
				if(_VencimientoRecibidasCollectionByBancoEmpresaFk == null)
				{
					_VencimientoRecibidasCollectionByBancoEmpresaFk = new VencimientoRecibidasCollection();
					_VencimientoRecibidasCollectionByBancoEmpresaFk.es.Connection.Name = base.es.Connection.Name;
					this.SetPostSave("VencimientoRecibidasCollectionByBancoEmpresaFk", _VencimientoRecibidasCollectionByBancoEmpresaFk);
					
				
					if(this.Id != null)
					{
						_VencimientoRecibidasCollectionByBancoEmpresaFk.Query.Where(_VencimientoRecibidasCollectionByBancoEmpresaFk.Query.BancoEmpresaFk == this.Id);
						_VencimientoRecibidasCollectionByBancoEmpresaFk.Query.Load();

						// Auto-hookup Foreign Keys
						_VencimientoRecibidasCollectionByBancoEmpresaFk.fks.Add("banco_empresa_fk", this.Id);
					}
				}

				return _VencimientoRecibidasCollectionByBancoEmpresaFk;
			}
			
			set
			{
			    if (value != null) throw new Exception("'value' Must be null");
						
				if(_VencimientoRecibidasCollectionByBancoEmpresaFk != null)
				{
					this.RemovePostSave("VencimientoRecibidasCollectionByBancoEmpresaFk");
					_VencimientoRecibidasCollectionByBancoEmpresaFk = null;
				}
				
			} 
		}
		
		/// <summary>
		/// Backing fields. Null means the property has not been read since creation or since its
		/// last reset, and ApplyPostSaveKeys skips such collections.
		/// </summary>
		private ErpFacturasProveedorCollection _ErpFacturasProveedorCollectionByBancoEmpresaFk;
		private ErpNominaCollection _ErpNominaCollectionByBancoEmpFk;
		private ErpProveedorCollection _ErpProveedorCollectionByProveedorBancoEmpresaFk;
		private ErpRemesaNominaCollection _ErpRemesaNominaCollectionByBancoEmpresaFk;
		private VencimientoRecibidasCollection _VencimientoRecibidasCollectionByBancoEmpresaFk;
		#endregion

        /// <summary>
        /// Describes the five child collections for hierarchical binding. Each descriptor takes a
        /// sample instance of the element type, and each name string must equal the property name.
        /// </summary>
        override protected List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpFacturasProveedorCollectionByBancoEmpresaFk", typeof(ErpFacturasProveedorCollection), new ErpFacturasProveedor()));
			props.Add(new esPropertyDescriptor(this, "ErpNominaCollectionByBancoEmpFk", typeof(ErpNominaCollection), new ErpNomina()));
			props.Add(new esPropertyDescriptor(this, "ErpProveedorCollectionByProveedorBancoEmpresaFk", typeof(ErpProveedorCollection), new ErpProveedor()));
			props.Add(new esPropertyDescriptor(this, "ErpRemesaNominaCollectionByBancoEmpresaFk", typeof(ErpRemesaNominaCollection), new ErpRemesaNomina()));
			props.Add(new esPropertyDescriptor(this, "VencimientoRecibidasCollectionByBancoEmpresaFk", typeof(VencimientoRecibidasCollection), new VencimientoRecibidas()));
			return props;
        }

		/// <summary>
		/// Creates the query on first use and runs InitQuery, so loading through it fills this
		/// entity over its connection.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpBancosQuery Query
		{
		    get
		    {
				if(query == null)
				{
					query = new ErpBancosQuery();
					base.InitQuery(query);
				}
				return query;
			}
		}
		
		#region Dynamic Query Methods
		
		/// <summary>
		/// Called by the GetDynamicQuery() from the base class esErpBancos.
		/// </summary>
		protected override esErpBancosQuery GetDynamicQuery()
		{
		    // Returns the same field that Query uses, so conditions already placed through Query
		    // are still on the object when LoadByPrimaryKey adds its Where on Id.
		    if(this.query == null)
		    {
				this.query = new ErpBancosQuery();
				this.InitQuery((ErpBancosQuery)this.query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// When using DynamicSQL, this method resets the ErpBancosQuery object so a new query can be loaded into the object.
		/// You should call this method if you have already called Query.Load and you want to
		/// use the object to query the database again. 
		/// </summary>
		public void QueryReset()
		{
			// Only drops the reference. The next call to Query or GetDynamicQuery builds and
			// initializes a new query.
			this.query = null;
		}
		
		/// <summary>
		/// When using DynamicSQL, this method Loads data based upon the parameter.
		/// You would pass in a ErpBancosQuery object, with query parameters built from LINQ syntax.
		/// </summary>
        public bool Load(ErpBancosQuery query)
        {
            // Replaces any cached query with the caller's one and initializes it. The Query getter
            // then returns that same object because the field is no longer null, and its Load
            // result is returned.
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();            
        }
        
		#endregion
		
		#region Overridden OnApply{SINGLE|MULTI}Keys
        
		/// <summary>
		/// Nothing to prepare before the save.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
    	}
    
		/// <summary>
		/// Runs after this entity is saved, when Id is known. Only rows flagged as added receive
		/// the key, and rows loaded from the database keep their existing value. Example: a new
		/// bank saved with Id 12 whose payroll collection holds two added rows sets BancoEmpFk to
		/// 12 on both.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		    if(_ErpFacturasProveedorCollectionByBancoEmpresaFk != null)
			{
				foreach(ErpFacturasProveedor obj in _ErpFacturasProveedorCollectionByBancoEmpresaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.BancoEmpresaFk = this.Id;
					}
				}
			}
		    if(_ErpNominaCollectionByBancoEmpFk != null)
			{
				foreach(ErpNomina obj in _ErpNominaCollectionByBancoEmpFk)
				{
					if(obj.es.IsAdded)
					{
						obj.BancoEmpFk = this.Id;
					}
				}
			}
		    if(_ErpProveedorCollectionByProveedorBancoEmpresaFk != null)
			{
				foreach(ErpProveedor obj in _ErpProveedorCollectionByProveedorBancoEmpresaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ProveedorBancoEmpresaFk = this.Id;
					}
				}
			}
		    if(_ErpRemesaNominaCollectionByBancoEmpresaFk != null)
			{
				foreach(ErpRemesaNomina obj in _ErpRemesaNominaCollectionByBancoEmpresaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.BancoEmpresaFk = this.Id;
					}
				}
			}
		    if(_VencimientoRecibidasCollectionByBancoEmpresaFk != null)
			{
				foreach(VencimientoRecibidas obj in _VencimientoRecibidasCollectionByBancoEmpresaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.BancoEmpresaFk = this.Id;
					}
				}
			}
		}
		
		/// <summary>
		/// Nothing to do here.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion		
		
		#region Constructors
        public ErpBancos()
		{
        }
        
        /// <summary>
        /// Builds the entity over an existing DataRow by passing it to the base constructor.
        /// </summary>
        public ErpBancos(DataRow row) : base(row)
        {
        }
		#endregion
		
		#region Meta
		/// <summary>
		/// Column and table metadata comes from ErpBancosMetadata. SetProperty uses it to look up
		/// property names.
		/// </summary>
		protected override IMetadata Meta
		{
		    get
		    {
				return ErpBancosMetadata.Meta();
			}
		}
		#endregion

		/// <summary>
		/// Single query instance shared by Query, GetDynamicQuery, Load and QueryReset.
		/// </summary>
		private ErpBancosQuery query;
	}
}
