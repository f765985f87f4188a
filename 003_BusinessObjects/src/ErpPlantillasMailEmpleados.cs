/*
 * Maps rows of ERP_PLANTILLAS_MAIL_EMPLEADOS to entity, collection and query types through
 * EntitySpaces; each row holds its own key plus two nullable foreign keys, EmpFk and PlantillaFk.
 * The abstract es classes hold the column-backed properties, the string view and primary-key
 * loading, and they wire a query's load callback to the collection or entity that owns it. The
 * concrete classes add the lazily built query and two many-to-one navigation properties. A
 * navigation getter loads its parent on first read when the key is set, ApplyPreSaveKeys copies
 * the parent's key back before saving, and changing a foreign key drops the cached parent so it is
 * reloaded.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Xml;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpPlantillasMailEmpleadosCollection")]
	public class ErpPlantillasMailEmpleadosCollection : esErpPlantillasMailEmpleadosCollection, IEnumerable<ErpPlantillasMailEmpleados>
	{
		#region Implicit Type Conversion Methods
		/// <summary>
		/// Builds a separate list that holds each entity of the collection; later changes to the
		/// membership of one do not affect the other.
		/// </summary>
		public static implicit operator List<ErpPlantillasMailEmpleados>(ErpPlantillasMailEmpleadosCollection coll)
		{
			List<ErpPlantillasMailEmpleados> list = new List<ErpPlantillasMailEmpleados>();

			foreach (ErpPlantillasMailEmpleados emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}
		#endregion
		
		#region Convenience Methods
		protected override IMetadata Meta
		{
			get { return ErpPlantillasMailEmpleadosMetadata.Meta(); }
		}		
		#endregion
				
		#region Query Logic
		/// <summary>
		/// Returns the same lazily built query as the Query property; InitQuery in the abstract
		/// base hooks its load callback and connection to this collection.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPlantillasMailEmpleadosQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		#endregion
        
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpPlantillasMailEmpleados(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpPlantillasMailEmpleados();
        }

        #region Query Logic
		[BrowsableAttribute( false )]
		public ErpPlantillasMailEmpleadosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpPlantillasMailEmpleadosQuery();
					this.InitQuery(query);
				}
			
				return this.query;
			}
		}	
		
		public void QueryReset()
		{
			this.query = null;
		}		
		
		/// <summary>
		/// Replaces the stored query and hooks it to this collection before loading, so the rows it
		/// returns fill this collection; through OnQueryLoaded the result is true only when at
		/// least one row arrived.
		/// </summary>
		public bool Load(ErpPlantillasMailEmpleadosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion

		public ErpPlantillasMailEmpleados AddNew()
		{
			ErpPlantillasMailEmpleados entity = base.AddNewEntity() as ErpPlantillasMailEmpleados;
			
			return entity;
		}

		public ErpPlantillasMailEmpleados FindByPrimaryKey(int idPlantillaEmp)
		{
			return base.FindByPrimaryKey(idPlantillaEmp) as ErpPlantillasMailEmpleados;
		}

		#region IEnumerable<ErpPlantillasMailEmpleados> Members
		/// <summary>
		/// Casts each item of the base enumerator with as, so an item of another type is yielded as
		/// null.
		/// </summary>
		IEnumerator<ErpPlantillasMailEmpleados> IEnumerable<ErpPlantillasMailEmpleados>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				ErpPlantillasMailEmpleados obj = iterator.Current as ErpPlantillasMailEmpleados;
				yield return obj;
			}
		}
		#endregion

		#region Private Members
		private ErpPlantillasMailEmpleadosQuery query;
		#endregion
	}
	
	[Serializable]
	public class ErpPlantillasMailEmpleados : esErpPlantillasMailEmpleados
	{
		#region UpTo ErpObrMaestroEmpleadosByEmpFk - FK_EMP_PLANTILLAS_EMP_EMP_PLANTILLA_EMPLEADOS
		/// <summary>
		/// Many-To-One
		/// </summary>
		[XmlIgnore]
		public ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByEmpFk
		{
			// Loads the parent only when nothing is cached and EmpFk has a value, so a null key
			// returns null. The parent gets this entity's connection name, is registered for
			// pre-save so ApplyPreSaveKeys can copy its key later, and is filtered by Id equal to
			// EmpFk. The new object is cached and returned even when the load finds no row.
			get
			{
				if(this._UpToErpObrMaestroEmpleadosByEmpFk == null && EmpFk.HasValue == true)
				{
					this._UpToErpObrMaestroEmpleadosByEmpFk = new ErpObrMaestroEmpleados();
					this._UpToErpObrMaestroEmpleadosByEmpFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpFk", this._UpToErpObrMaestroEmpleadosByEmpFk);
					this._UpToErpObrMaestroEmpleadosByEmpFk.Query.Where(this._UpToErpObrMaestroEmpleadosByEmpFk.Query.Id == this.EmpFk);
					this._UpToErpObrMaestroEmpleadosByEmpFk.Query.Load();
				}

				return this._UpToErpObrMaestroEmpleadosByEmpFk;
			}
			
			// EmpFk is assigned first because that setter can clear the cached parent, so the
			// cache is set afterwards. Setting a parent whose Id is 7 stores EmpFk = 7 and keeps
			// that parent cached and registered. Assigning null clears both the key and the cache
			// and leaves nothing registered.
			set
			{
				this.RemovePreSave("UpToErpObrMaestroEmpleadosByEmpFk");
				

				if(value == null)
				{
					this.EmpFk = null;
					this._UpToErpObrMaestroEmpleadosByEmpFk = null;
				}
				else
				{
					this.EmpFk = value.Id;
					this._UpToErpObrMaestroEmpleadosByEmpFk = value;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpFk", this._UpToErpObrMaestroEmpleadosByEmpFk);
				}
				
			}
		}
		#endregion
		
		#region UpTo ErpPlantillasMailByPlantillaFk - FK_EMP_PLANTILLAS_PLANTILLA_EMPLEADOS
		/// <summary>
		/// Many-To-One
		/// </summary>
		[XmlIgnore]
		public ErpPlantillasMail UpToErpPlantillasMailByPlantillaFk
		{
			// Works like the employee navigation, but filters ErpPlantillasMail by IdPlantilla
			// equal to PlantillaFk.
			get
			{
				if(this._UpToErpPlantillasMailByPlantillaFk == null && PlantillaFk.HasValue == true)
				{
					this._UpToErpPlantillasMailByPlantillaFk = new ErpPlantillasMail();
					this._UpToErpPlantillasMailByPlantillaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPlantillasMailByPlantillaFk", this._UpToErpPlantillasMailByPlantillaFk);
					this._UpToErpPlantillasMailByPlantillaFk.Query.Where(this._UpToErpPlantillasMailByPlantillaFk.Query.IdPlantilla == this.PlantillaFk);
					this._UpToErpPlantillasMailByPlantillaFk.Query.Load();
				}

				return this._UpToErpPlantillasMailByPlantillaFk;
			}
			
			// Follows the same order as the EmpFk navigation setter: key first, then cache, then
			// pre-save registration.
			set
			{
				this.RemovePreSave("UpToErpPlantillasMailByPlantillaFk");
				

				if(value == null)
				{
					this.PlantillaFk = null;
					this._UpToErpPlantillasMailByPlantillaFk = null;
				}
				else
				{
					this.PlantillaFk = value.IdPlantilla;
					this._UpToErpPlantillasMailByPlantillaFk = value;
					this.SetPreSave("UpToErpPlantillasMailByPlantillaFk", this._UpToErpPlantillasMailByPlantillaFk);
				}
				
			}
		}
		#endregion
		
		/// <summary>
		/// Returns an empty list, so this entity exposes no child collections as hierarchical
		/// properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		/// <summary>
		/// Just before saving, copies each cached parent's current key into its foreign key unless
		/// this row is marked deleted, so a key the parent received after it was assigned is still
		/// written. A parent that was never read or set is not cached and leaves its key unchanged.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByEmpFk != null)
			{
				this.EmpFk = this._UpToErpObrMaestroEmpleadosByEmpFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpPlantillasMailByPlantillaFk != null)
			{
				this.PlantillaFk = this._UpToErpPlantillasMailByPlantillaFk.IdPlantilla;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}

		#region Constructors
		public ErpPlantillasMailEmpleados() : base()
		{
		}
		
		public ErpPlantillasMailEmpleados(DataRow row) : base(row)
		{
		}
		#endregion
		#region Convenience Methods
		protected override IMetadata Meta
		{
			get { return ErpPlantillasMailEmpleadosMetadata.Meta(); }
		}		
		#endregion
				
		#region Query Logic
		/// <summary>
		/// Overrides the base version, which returns null; LoadByPrimaryKeyDynamic needs this
		/// override to get a query to filter.
		/// </summary>
		protected override esErpPlantillasMailEmpleadosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPlantillasMailEmpleadosQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		#endregion
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpPlantillasMailEmpleadosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpPlantillasMailEmpleadosQuery();
					this.InitQuery(query);
				}
			
				return this.query;
			}
		}	
		
		public void QueryReset()
		{
			this.query = null;
		}		
		
		/// <summary>
		/// Hooks the supplied query to this entity before loading; OnQueryLoaded then throws if the
		/// query returns more than one row.
		/// </summary>
		public bool Load(ErpPlantillasMailEmpleadosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		
		
		#region Private Members
		private ErpPlantillasMailEmpleadosQuery query;
		#endregion
	}
	
	[Serializable]
	public class ErpPlantillasMailEmpleadosQuery : esErpPlantillasMailEmpleadosQuery
	{		
		#region Constructors
		public ErpPlantillasMailEmpleadosQuery() : base()
		{
		}
		/// <summary>
		/// Sets the alias this query is known by when it is joined with other queries.
		/// </summary>
		public ErpPlantillasMailEmpleadosQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
		#endregion
		
		#region Private Methods
		#endregion
	}
}

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpPlantillasMailEmpleadosCollection : esEntityCollection
	{
		#region Protected members
		protected override string GetCollectionName()
		{
			return "ErpPlantillasMailEmpleadosCollection";
		}
		#endregion
		#region Query Logic
		/// <summary>
		/// Sends the query's loaded DataTable to OnQueryLoaded and gives the query this
		/// collection's connection; it has to run before the query loads.
		/// </summary>
		protected void InitQuery(esErpPlantillasMailEmpleadosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and returns true only when the collection
		/// then holds at least one row; an empty result returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0);
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPlantillasMailEmpleadosQuery);
		}
		#endregion

		#region Updated / Deleted / Added Rows
		public virtual ErpPlantillasMailEmpleados DetachEntity(ErpPlantillasMailEmpleados entity)
		{
			return base.DetachEntity(entity) as ErpPlantillasMailEmpleados;
		}

		public virtual ErpPlantillasMailEmpleados AttachEntity(ErpPlantillasMailEmpleados entity)
		{
			return base.AttachEntity(entity) as ErpPlantillasMailEmpleados;
		}

		public virtual void Combine(ErpPlantillasMailEmpleadosCollection collection)
		{
			base.Combine(collection);
		}

		#endregion
		#region	Indexer
	
		/// <summary>
		/// Read-only typed indexer that casts the base item with as.
		/// </summary>
		public ErpPlantillasMailEmpleados this[int index]
		{
			get
			{
				return base[index] as ErpPlantillasMailEmpleados;
			}
		}
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpPlantillasMailEmpleados);
		}
	}
}




namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpPlantillasMailEmpleados : esEntity
	{
		#region UpTo ErpObrMaestroEmpleadosByEmpFk - FK_EMP_PLANTILLAS_EMP_EMP_PLANTILLA_EMPLEADOS
		
		/// <summary>
		/// Cached employee parent for EmpFk; the navigation getter or setter fills it and the EmpFk
		/// setter clears it on change.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByEmpFk;
		#endregion
		
		#region UpTo ErpPlantillasMailByPlantillaFk - FK_EMP_PLANTILLAS_PLANTILLA_EMPLEADOS
		
		[CLSCompliant(false)]
		internal protected ErpPlantillasMail _UpToErpPlantillasMailByPlantillaFk;
		#endregion
		
		#region Query Logic
		protected virtual esErpPlantillasMailEmpleadosQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpPlantillasMailEmpleados()
		{
		}
		
		public esErpPlantillasMailEmpleados(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Chooses dynamic SQL or the load-by-key stored procedure from the connection's
		/// SqlAccessType; any value other than DynamicSQL uses the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int idPlantillaEmp)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(idPlantillaEmp);
			else
				return this.LoadByPrimaryKeyStoredProcedure(idPlantillaEmp);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idPlantillaEmp)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(idPlantillaEmp);
			else
				return this.LoadByPrimaryKeyStoredProcedure(idPlantillaEmp);
		}

        /// <summary>
        /// Filters the query from GetDynamicQuery by IdPlantillaEmp; this abstract class's own
        /// GetDynamicQuery returns null, so this path depends on the concrete override.
        /// </summary>
        private bool LoadByPrimaryKeyDynamic(int idPlantillaEmp)
		{
            esErpPlantillasMailEmpleadosQuery query = this.GetDynamicQuery();
            query.Where(query.IdPlantillaEmp == idPlantillaEmp);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as parameter id_plantilla_emp to the procedure named by
		/// es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int idPlantillaEmp)
		{
			esParameters parms = new esParameters();
			parms.Add("id_plantilla_emp",idPlantillaEmp);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);		
		}
		#endregion

		#region SetProperties/SetProperty Methods
		/// <summary>
		/// Each dictionary key has to be a string because the foreach casts keys to string; each
		/// value goes through SetProperty one at a time.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);	
			}
		}
		
		/// <summary>
		/// Adds a row first when none exists. A mapped property takes null or a string through the
		/// str view, or a boxed Int32 directly, and any other value type is ignored: "42" for EmpFk
		/// becomes 42, while 42L leaves EmpFk unchanged. A name that is not a mapped property but
		/// is a column of the row's table is assigned raw, and any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdPlantillaEmp": this.str.IdPlantillaEmp = (string)value; break;
						case "EmpFk": this.str.EmpFk = (string)value; break;
						case "PlantillaFk": this.str.PlantillaFk = (string)value; break;
						default: break;
                    }
				}
				else
				{
					switch (name)
					{
						case "IdPlantillaEmp": if (value == null || value.GetType().ToString() == "System.Int32") this.IdPlantillaEmp = (System.Nullable<int>)value; break;
						case "EmpFk": if (value == null || value.GetType().ToString() == "System.Int32") this.EmpFk = (System.Nullable<int>)value; break;
						case "PlantillaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.PlantillaFk = (System.Nullable<int>)value; break;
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

		/// <summary>
		/// Maps to 'ERP_PLANTILLAS_MAIL_EMPLEADOS'.id_plantilla_emp
		/// </summary>
		virtual public System.Nullable<int> IdPlantillaEmp
		{
		   get
		   {
		       return base.GetSystemInt32(ErpPlantillasMailEmpleadosMetadata.ColumnNames.IdPlantillaEmp);
		   }
		   
		   set
		   {
		       base.SetSystemInt32(ErpPlantillasMailEmpleadosMetadata.ColumnNames.IdPlantillaEmp, value);
		   }
		}
		
		/// <summary>
		/// Maps to 'ERP_PLANTILLAS_MAIL_EMPLEADOS'.emp_fk
		/// </summary>
		virtual public System.Nullable<int> EmpFk
		{
		   get
		   {
		       return base.GetSystemInt32(ErpPlantillasMailEmpleadosMetadata.ColumnNames.EmpFk);
		   }
		   
		   set
		   {
		   		// When the base setter returns true the cached employee parent is discarded, so
		   		// the next read of UpToErpObrMaestroEmpleadosByEmpFk reloads it by the new key.
		   		if(base.SetSystemInt32(ErpPlantillasMailEmpleadosMetadata.ColumnNames.EmpFk, value))
		   		{
		   			this._UpToErpObrMaestroEmpleadosByEmpFk = null;
		   		}
		   }
		}
		
		/// <summary>
		/// Maps to 'ERP_PLANTILLAS_MAIL_EMPLEADOS'.plantilla_fk
		/// </summary>
		virtual public System.Nullable<int> PlantillaFk
		{
		   get
		   {
		       return base.GetSystemInt32(ErpPlantillasMailEmpleadosMetadata.ColumnNames.PlantillaFk);
		   }
		   
		   set
		   {
		   		// When the base setter returns true the cached template parent is discarded, so
		   		// the next read reloads it by the new key.
		   		if(base.SetSystemInt32(ErpPlantillasMailEmpleadosMetadata.ColumnNames.PlantillaFk, value))
		   		{
		   			this._UpToErpPlantillasMailByPlantillaFk = null;
		   		}
		   }
		}

		/// <summary>
		/// Created on first use; its backing field is not serialized, so a deserialized entity
		/// builds a new view when asked.
		/// </summary>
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

		#region esStrings
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Wraps the entity so its integer properties can be read and written as text.
			/// </summary>
			public esStrings(esErpPlantillasMailEmpleados entity)
			{
				this.entity = entity;
			}
			public System.String IdPlantillaEmp
			{
				// A null value reads as an empty string, and the setter turns an empty string back
				// into null, so null round-trips.
				get
				{
					System.Nullable<int> data = entity.IdPlantillaEmp;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				// A null or empty string clears the value; anything else goes through
				// Convert.ToInt32, which throws FormatException on text such as "abc" and
				// OverflowException beyond the Int32 range, such as "3000000000".
				set
				{
					if(value == null || value.Length == 0)
						entity.IdPlantillaEmp = null;
					else
						entity.IdPlantillaEmp = Convert.ToInt32(value);
				}
			}
			public System.String EmpFk
			{
				get
				{
					System.Nullable<int> data = entity.EmpFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.EmpFk = null;
					else
						entity.EmpFk = Convert.ToInt32(value);
				}
			}
			public System.String PlantillaFk
			{
				get
				{
					System.Nullable<int> data = entity.PlantillaFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.PlantillaFk = null;
					else
						entity.PlantillaFk = Convert.ToInt32(value);
				}
			}
			private esErpPlantillasMailEmpleados entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
		#region Query Logic
		/// <summary>
		/// Sends loaded data to OnQueryLoaded and gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpPlantillasMailEmpleadosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Fills this entity from the loaded table and throws when more than one row arrived, since
		/// one entity holds one record; otherwise it returns the result of PopulateEntity.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPlantillasMailEmpleados can only hold one record of data");
			}
			return val;
		}
		#endregion

	}
}




namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpPlantillasMailEmpleadosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpPlantillasMailEmpleadosMetadata.Meta(); }
		}
		
		#region IdPlantillaEmp
		
		/// <summary>
		/// esQueryItem representing the member's IdPlantillaEmp
		/// </summary>
		public esQueryItem IdPlantillaEmp
		{
			// Each read creates a new esQueryItem bound to this query and the IdPlantillaEmp
			// column name, typed Int32; comparing it with a value, as in query.IdPlantillaEmp ==
			// id, builds a Where condition.
			get { return new esQueryItem(this, ErpPlantillasMailEmpleadosMetadata.ColumnNames.IdPlantillaEmp, esSystemType.Int32); }
		} 
		
		#endregion
		
		#region EmpFk
		
		/// <summary>
		/// esQueryItem representing the member's EmpFk
		/// </summary>
		public esQueryItem EmpFk
		{
			get { return new esQueryItem(this, ErpPlantillasMailEmpleadosMetadata.ColumnNames.EmpFk, esSystemType.Int32); }
		} 
		
		#endregion
		
		#region PlantillaFk
		
		/// <summary>
		/// esQueryItem representing the member's PlantillaFk
		/// </summary>
		public esQueryItem PlantillaFk
		{
			get { return new esQueryItem(this, ErpPlantillasMailEmpleadosMetadata.ColumnNames.PlantillaFk, esSystemType.Int32); }
		} 
		
		#endregion
	}
}
