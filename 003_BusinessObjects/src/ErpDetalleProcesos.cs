using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Diagnostics;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Collection counterpart of esErpDetalleProcesos. Loads fill this collection with every
	/// returned row.
	/// </summary>
	[Serializable]
	abstract public class esErpDetalleProcesosCollection : esEntityCollection
	{
		public esErpDetalleProcesosCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpDetalleProcesosCollection";
		}

		protected void InitQuery(esErpDetalleProcesosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// No rows returns false rather than throwing.
			return (this.RowCount > 0) ? true : false;			
		}		
	
		protected override void HookupQuery(esDynamicQuery query)
		{
			InitQuery(query as esErpDetalleProcesosQuery);
		}
			
		#region Static Quick Access Methods

		#region DetachEntity Methods
		
		/// <summary>
		///	Sometimes the specific type cannot be derived at runtime so you
		///	can use this method to help with that. For example (From the testdb)

		///  EmployeesCollection coll = new EmployeesCollection();
		///  coll.DetachEntity(DataRepository.EmployeesProvider.GetByEmployeeID(2));
		/// </summary>
		/// <param name="entity"></param>
		public virtual ErpDetalleProcesos DetachEntity(ErpDetalleProcesos entity)
		{
			return base.DetachEntity(entity) as ErpDetalleProcesos;
		}
		#endregion
		
		#region AttachEntity Methods

		/// <summary>
		/// Use AttachEntity to attach a EmployeesEntity object to 
		/// a EmployeesCollection object. It works exactly like
		/// .Add(...) but it also returns the instance of the EmployeesEntity.

		/// For example:
		/// EmployeesCollection coll = new EmployeesCollection();
		/// coll.AttachEntity(new Employees());
		/// </summary>
		/// <param name="entity"></param>
		public virtual ErpDetalleProcesos AttachEntity(ErpDetalleProcesos entity)
		{		
			return base.AttachEntity(entity) as ErpDetalleProcesos;
		}

		#endregion	
		
		#region Combine Methods

		/// <summary>
		/// Use Combine(...) to merge the contents of another collection with 
		/// this one. The collections must be of the same type. All of the entities
		/// in the collection referenced by 'collection' will be moved to this collection.
		/// If a Load from Database was done on this collection then this will guarantee there
		/// are no duplicates added. The 'collection' variable will have all rows removed,
		/// but its entities will still be in memory with their state.
		/// 
		/// For Example:
		/// 
		/// EmployeesCollection coll = new EmployeesCollection(); // This one has records in it
		/// EmployeesCollection coll1 = new EmployeesCollection(); // This one has others in it
		///	DataRepository.EmployeesProvider.Combine(coll1,coll); // coll1 is now part of coll but no dups
		/// coll1.CollectionIsDirty == true... // When you save coll1 it will hit the database!
		/// 
		/// Calling Combine does not affect the _es.IsAdded, or _es.IsDeleted flags
		/// </summary>
		public virtual void Combine(ErpDetalleProcesosCollection collection)
		{
			base.Combine(collection);	
		}
		#endregion
		#endregion
		
		#region ICollectable Members		
		
		public new ErpDetalleProcesos this[int index]
		{
			get
			{
				return base[index] as ErpDetalleProcesos;
			}
		}
		
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpDetalleProcesos);
		}
		
	}



	/// <summary>
	/// Abstract single-row entity for ErpDetalleProcesos. Three foreign keys each cache one related
	/// parent object.
	/// </summary>
	[Serializable]
	abstract public class esErpDetalleProcesos : esEntity
	{
	
	#region ErpObrMaestroEmpleadosByOperario - Zero To One
	[System.CLSCompliant(false)]
		protected internal ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByOperario;
	#endregion
		
	#region ErpOrdenTrabajoByOrdenFk - Zero To One
	[System.CLSCompliant(false)]
		protected internal ErpOrdenTrabajo _UpToErpOrdenTrabajoByOrdenFk;
	#endregion
		
	#region ErpProcesosOtByProcesoFk - Zero To One
	[System.CLSCompliant(false)]
		protected internal ErpProcesosOt _UpToErpProcesosOtByProcesoFk;
	#endregion
		
	/// <summary>
	/// Subclasses must override this to return a query, or the dynamic key load fails.
	/// </summary>
	protected virtual esErpDetalleProcesosQuery GetDynamicQuery()
	{
		return null;
	}

		public esErpDetalleProcesos()
		{
		}

		public esErpDetalleProcesos(DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <returns>True if the entity is successfully loaded from the database.</returns>
		public virtual bool LoadByPrimaryKey(int idDetalle)
		{
			// Uses the connection's access type. The overload below lets the caller force a
			// specific type.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idDetalle);
			else 
				return LoadByPrimaryKeyStoredProcedure(idDetalle);
		}
			
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <param name="sqlAccessType">An overriding sqlAccessType to tell the Entity how explicity construct the sql.</param>
		/// <returns>True if the entity is successfully loaded from the database.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idDetalle)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idDetalle);
			else 
				return LoadByPrimaryKeyStoredProcedure(idDetalle);
		}
		
		/// <summary>
		/// Loads an entity by primary key using dynamic SQL.
		/// </summary>
		/// <returns>True if the entity is successfully loaded from the database.</returns>
		private bool LoadByPrimaryKeyDynamic(int idDetalle)
		{
			esErpDetalleProcesosQuery query = this.GetDynamicQuery();
			query.Where(query.IdDetalle == idDetalle);
			return query.Load();
		}

		/// <summary>
		/// Loads an entity by primary key using a stored procedure.
		/// </summary>
		/// <returns>True if the entity is successfully loaded from the database.</returns>
		private bool LoadByPrimaryKeyStoredProcedure(int idDetalle)
		{
			esParameters parms = new esParameters();
			// The name must match the procedure's parameter, id_detalle.
			parms.Add("id_detalle",idDetalle);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		

		#region SetParameters
		
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys) 
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}


		/// <summary>
		/// Text and null go through str and are parsed. Typed values are applied only when they are
		/// exactly Int32.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
		
			if (col != null)
			{
				// Descripcion is handled only in this branch. A non-string value for it matches no
				// case in the typed switch and is ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "IdDetalle": this.str.IdDetalle = (string) value; break;							
						case "ProcesoFk": this.str.ProcesoFk = (string) value; break;							
						case "OrdenFk": this.str.OrdenFk = (string) value; break;							
						case "Descripcion": this.str.Descripcion = (string) value; break;							
						case "Operario": this.str.Operario = (string) value; break;							
						case "Estado": this.str.Estado = (string) value; break;
					}
				}
				else
				{
					switch (name)
					{					
						case "IdDetalle":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDetalle = (System.Int32?)value;
							break;
						
						case "ProcesoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProcesoFk = (System.Int32?)value;
							break;
						
						case "OrdenFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenFk = (System.Int32?)value;
							break;
						
						
						case "Operario":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Operario = (System.Int32?)value;
							break;
						
						case "Estado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Estado = (System.Int32?)value;
							break;
						default:
							break;
					}
				}			
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
				
		#endregion
		
		#region Properties

		virtual public System.Int32? IdDetalle
		{
			get
			{
				return base.GetSystemInt32("id_detalle");
			}
			
			set
			{
				base.SetSystemInt32("id_detalle", value);
			}
		}

		virtual public System.Int32? ProcesoFk
		{
			get
			{
				return base.GetSystemInt32("proceso_fk");
			}
			
			set
			{
				// SetSystemInt32 returns true only when the value changes, and only then is the
				// cached ProcesosOt parent dropped. This keeps a stale parent from lingering after
				// the key is edited.
				if (base.SetSystemInt32("proceso_fk", value))
				{
					this._UpToErpProcesosOtByProcesoFk = null;
				}
			}
		}

		virtual public System.Int32? OrdenFk
		{
			get
			{
				return base.GetSystemInt32("orden_fk");
			}
			
			set
			{
				// A changed OrdenFk invalidates the cached ErpOrdenTrabajo parent.
				if (base.SetSystemInt32("orden_fk", value))
				{
					this._UpToErpOrdenTrabajoByOrdenFk = null;
				}
			}
		}

		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString("descripcion");
			}
			
			set
			{
				base.SetSystemString("descripcion", value);
			}
		}

		virtual public System.Int32? Operario
		{
			get
			{
				return base.GetSystemInt32("operario");
			}
			
			set
			{
				// A changed Operario invalidates the cached ErpObrMaestroEmpleados parent.
				if (base.SetSystemInt32("operario", value))
				{
					this._UpToErpObrMaestroEmpleadosByOperario = null;
				}
			}
		}

		virtual public System.Int32? Estado
		{
			get
			{
				return base.GetSystemInt32("estado");
			}
			
			set
			{
				base.SetSystemInt32("estado", value);
			}
		}

		#endregion
		
		#region String Properties

		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}

				return esstrings;
			}
		}		
		
		[SerializableAttribute]
		public sealed class esStrings
		{		
			public esStrings(esErpDetalleProcesos entity)
			{
				this.entity = entity;
			}		
			
	
			public System.String IdDetalle
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdDetalle;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
					if (value == null || value == String.Empty)
						entity.IdDetalle = null;
					else
						entity.IdDetalle = Convert.ToInt32(value);
				}
			}
				
			public System.String ProcesoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ProcesoFk;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
					if (value == null || value == String.Empty)
						entity.ProcesoFk = null;
					else
						entity.ProcesoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.OrdenFk;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
					if (value == null || value == String.Empty)
						entity.OrdenFk = null;
					else
						entity.OrdenFk = Convert.ToInt32(value);
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null) ? String.Empty : data;
				}
			
				set
				{
					// An empty description is stored as null, so "" cannot be saved as a value.
					if (value == null || value == String.Empty)
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
				
			public System.String Operario
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Operario;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
					if (value == null || value == String.Empty)
						entity.Operario = null;
					else
						entity.Operario = Convert.ToInt32(value);
				}
			}
				
			public System.String Estado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Estado;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
					if (value == null || value == String.Empty)
						entity.Estado = null;
					else
						entity.Estado = Convert.ToInt32(value);
				}
			}
			

			private esErpDetalleProcesos entity;
		}
		#endregion
		
		#region Query Logic			
		protected void InitQuery(esErpDetalleProcesosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}	
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = base.PopulateEntity(table);
			
            // The entity holds a single row. More than one loaded row throws after the data is
            // already populated.
            if (this.RowCount > 1)
            {
                throw new Exception("esErpDetalleProcesos can only hold one record of data");
            }
	
			return retVal;
		}		
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
