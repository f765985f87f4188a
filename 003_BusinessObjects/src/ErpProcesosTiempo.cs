/*
 * Implements data access for one table whose rows hold an id, two foreign keys, two dates and a
 * minute count. Abstract entity and collection classes hold the column accessors and query wiring,
 * and the concrete ErpProcesosTiempo and ErpProcesosTiempoCollection add cached queries, parent
 * lookups and factories. esErpProcesosTiempoQuery exposes each column for building filters. A
 * query is created lazily, and InitQuery gives it this object's OnQueryLoaded callback and
 * connection. On Load the resulting DataTable flows back into PopulateEntity or
 * PopulateCollection. The foreign keys DetalleProcesoFk and Operario are kept in step with lazily
 * loaded parent objects that are registered for pre-save processing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;

using System.Diagnostics;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Data.Common;
using System.Security.Permissions;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Base collection whose typed wrappers cast the esEntityCollection results to
	/// ErpProcesosTiempo with as, so an item of another type comes back as null.
	/// </summary>
	[Serializable]
	abstract public class esErpProcesosTiempoCollection : esEntityCollection
	{
		public esErpProcesosTiempoCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpProcesosTiempoCollection";
		}

		#region Query Logic
		/// <summary>
		/// Must run before a query loads: it points the query's load callback at this collection
		/// and shares this collection's connection, so the query's Load fills this collection.
		/// </summary>
		protected void InitQuery(esErpProcesosTiempoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the loaded table, then reports true when at least one row
		/// arrived and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpProcesosTiempoQuery);
		}
		#endregion
			
		virtual public ErpProcesosTiempo DetachEntity(ErpProcesosTiempo entity)
		{
			return base.DetachEntity(entity) as ErpProcesosTiempo;
		}
		
		virtual public ErpProcesosTiempo AttachEntity(ErpProcesosTiempo entity)
		{
			return base.AttachEntity(entity) as ErpProcesosTiempo;
		}
		
		virtual public void Combine(ErpProcesosTiempoCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpProcesosTiempo this[int index]
		{
			get
			{
				return base[index] as ErpProcesosTiempo;
			}
		}
		
		override public Type GetEntityType()
		{
			return typeof(ErpProcesosTiempo);
		}
	}
	
	
	[Serializable]
	abstract public class esErpProcesosTiempo : esEntity
	{
		/// <summary>
		/// Excluded from serialization, so after deserialization the str getter recreates the
		/// wrapper on demand.
		/// </summary>
		[NonSerialized]
		private esErpProcesosTiempo.esStrings esstrings;

		public esErpProcesosTiempo()
		{

		}

		/// <summary>
		/// Wraps an existing DataRow; the collection's CreateEntityForCollection reaches this
		/// through the ErpProcesosTiempo row constructor.
		/// </summary>
		public esErpProcesosTiempo(DataRow row)
			: base(row)
		{

		}
	
	#region Database Fields

		/// <summary>
		/// Each column property reads and writes the current row through the base typed accessors,
		/// and null stands for a column with no value.
		/// </summary>
		public virtual Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpProcesosTiempoMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpProcesosTiempoMetadata.ColumnNames.Id, value);
			}
		}

		/// <summary>
		/// Cached parent for DetalleProcesoFk, filled lazily by
		/// UpToErpDetalleProcesosByDetalleProcesoFk and cleared when the key changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDetalleProcesos _UpToErpDetalleProcesosByDetalleProcesoFk;
		public virtual Nullable<System.Int32> DetalleProcesoFk
		{
			get
			{
				return base.GetSystemInt32(ErpProcesosTiempoMetadata.ColumnNames.DetalleProcesoFk);
			}
			
			set
			{
				// The cached parent is dropped only when the base setter reports true, so the next
				// parent access reloads it for the new key.
				if(base.SetSystemInt32(ErpProcesosTiempoMetadata.ColumnNames.DetalleProcesoFk, value))
				{
					this._UpToErpDetalleProcesosByDetalleProcesoFk = null;

				}
			}
		}
		
		public virtual Nullable<System.DateTime> FechaIni
		{
			get
			{
				return base.GetSystemDateTime(ErpProcesosTiempoMetadata.ColumnNames.FechaIni);
			}
			
			set
			{
				base.SetSystemDateTime(ErpProcesosTiempoMetadata.ColumnNames.FechaIni, value);
			}
		}
		
		public virtual Nullable<System.DateTime> FechaFin
		{
			get
			{
				return base.GetSystemDateTime(ErpProcesosTiempoMetadata.ColumnNames.FechaFin);
			}
			
			set
			{
				base.SetSystemDateTime(ErpProcesosTiempoMetadata.ColumnNames.FechaFin, value);
			}
		}
		
		public virtual Nullable<System.Int32> Minutos
		{
			get
			{
				return base.GetSystemInt32(ErpProcesosTiempoMetadata.ColumnNames.Minutos);
			}
			
			set
			{
				base.SetSystemInt32(ErpProcesosTiempoMetadata.ColumnNames.Minutos, value);
			}
		}
		
		/// <summary>
		/// Cached parent for Operario, handled the same way as the DetalleProcesoFk parent.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByOperario;
		public virtual Nullable<System.Int32> Operario
		{
			get
			{
				return base.GetSystemInt32(ErpProcesosTiempoMetadata.ColumnNames.Operario);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpProcesosTiempoMetadata.ColumnNames.Operario, value))
				{
					this._UpToErpObrMaestroEmpleadosByOperario = null;

				}
			}
		}
		
		#endregion

		#region Dynamic Query Accessor
		/// <summary>
		/// Returns null here; ErpProcesosTiempo overrides it with a cached query, which
		/// LoadByPrimaryKeyDynamic depends on.
		/// </summary>
		protected virtual esErpProcesosTiempoQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity by primary key
		///  using EntitySpaces.DynamicQuery
		/// </summary>
		/// <param name="id"></param>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// Chooses the path from the connection's SqlAccessType: DynamicSQL builds a query
			// filtered on Id, and any other value calls the load-by-key stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Loads an entity by primary key
		///  using EntitySpaces.DynamicQuery
		/// </summary>
		/// <param name="sqlAccessType">An override to the global/connection SqlAccessType on whether to use Stored Procedures or Dynamic SQL</param>
		/// <param name="id"></param>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Adds an Id filter to the cached dynamic query and loads it; the rows arrive through
		/// OnQueryLoaded, whose result says whether a record was found.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpProcesosTiempoQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// The key goes in under the parameter name "id", and the procedure name comes from
			// this entity's provider metadata.
			esParameters parms = new esParameters();
			parms.Add("id", id);
		
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region IDynamicFIleProperties

		/// <summary>
		/// Applies each key as a property name through SetProperty, so an unknown name stops the
		/// loop with an exception after the earlier entries have already been applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a new row first so there is always a row to write into.
			if (this.Row == null) this.AddNew();
			
			// Names are looked up as property names such as "FechaIni", not as database column
			// names.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the esStrings converters: null or "" clears
				// the column, and "15" for Minutos is parsed to 15.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "DetalleProcesoFk": this.str.DetalleProcesoFk = (string)value; break;							
						case "FechaIni": this.str.FechaIni = (string)value; break;							
						case "FechaFin": this.str.FechaFin = (string)value; break;							
						case "Minutos": this.str.Minutos = (string)value; break;							
						case "Operario": this.str.Operario = (string)value; break;						
						default: break;
					}
				}
				else
				{
					// Other values are assigned only when their runtime type matches exactly; a
					// long 15 for Minutos fails the System.Int32 test and is silently ignored.
					switch (name)
					{
						case "Id": if (value == null || value.GetType().ToString() == "System.Int32") this.Id = (System.Nullable<System.Int32>)value; break; 							
						case "DetalleProcesoFk": if (value == null || value.GetType().ToString() == "System.Int32") this.DetalleProcesoFk = (System.Nullable<System.Int32>)value; break; 							
						case "FechaIni": if (value == null || value.GetType().ToString() == "System.DateTime") this.FechaIni = (System.Nullable<System.DateTime>)value; break; 							
						case "FechaFin": if (value == null || value.GetType().ToString() == "System.DateTime") this.FechaFin = (System.Nullable<System.DateTime>)value; break; 							
						case "Minutos": if (value == null || value.GetType().ToString() == "System.Int32") this.Minutos = (System.Nullable<System.Int32>)value; break; 							
						case "Operario": if (value == null || value.GetType().ToString() == "System.Int32") this.Operario = (System.Nullable<System.Int32>)value; break; 						
						default: break;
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
		
		#region String Properties
		
		/// <summary>
		/// The wrapper is created on first use and then reused; the Browsable attribute hides it
		/// from designers.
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
		
		/// <summary>
		/// String view of the entity. Getters return an empty string for null and otherwise format
		/// with Convert.ToString under the current culture. Setters turn null or empty text into
		/// null and parse anything else with Convert, which throws FormatException for text that is
		/// not a number or date.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpProcesosTiempo entity)
			{
				this.entity = entity;
			}

			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}

			public System.String DetalleProcesoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.DetalleProcesoFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleProcesoFk = null;
					else
						entity.DetalleProcesoFk = Convert.ToInt32(value);
				}
			}

			public System.String FechaIni
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaIni;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture, so the same text can
					// yield different dates under different culture settings.
					if (value == null || value.Length == 0)
						entity.FechaIni = null;
					else
						entity.FechaIni = Convert.ToDateTime(value);
				}
			}

			public System.String FechaFin
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaFin;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FechaFin = null;
					else
						entity.FechaFin = Convert.ToDateTime(value);
				}
			}

			public System.String Minutos
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Minutos;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Minutos = null;
					else
						entity.Minutos = Convert.ToInt32(value);
				}
			}

			public System.String Operario
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Operario;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Operario = null;
					else
						entity.Operario = Convert.ToInt32(value);
				}
			}
			private esErpProcesosTiempo entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Entity counterpart of the collection's InitQuery: loads are routed to this entity's
		/// OnQueryLoaded and run on its connection.
		/// </summary>
		protected void InitQuery(esErpProcesosTiempoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills this entity from the table first, and a result of more than one
			// row is then rejected, because the entity holds a single record.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpProcesosTiempo can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
		
	}

	[Serializable]
	public class ErpProcesosTiempo : esErpProcesosTiempo
	{
		#region Dynamic Query Accessor
		
		/// <summary>
		/// Backing field shared by GetDynamicQuery, Query and Load; the same object is returned
		/// until QueryReset clears it or Load replaces it.
		/// </summary>
		private ErpProcesosTiempoQuery query;

		protected override esErpProcesosTiempoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpProcesosTiempoQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}

		#endregion
		#region Parent Properties
			
		[XmlIgnore]
		public ErpDetalleProcesos UpToErpDetalleProcesosByDetalleProcesoFk
		{
			get
			{
				// Loads the parent only when none is cached and the foreign key has a value, so a
				// null key yields null. The parent gets the same connection name and is registered
				// with SetPreSave before its query runs. If no row matches, the empty parent
				// object is still cached and returned.
				if(this._UpToErpDetalleProcesosByDetalleProcesoFk == null && DetalleProcesoFk != null)
				{
					this._UpToErpDetalleProcesosByDetalleProcesoFk = new ErpDetalleProcesos();
					this._UpToErpDetalleProcesosByDetalleProcesoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDetalleProcesosByDetalleProcesoFk", this._UpToErpDetalleProcesosByDetalleProcesoFk);
					this._UpToErpDetalleProcesosByDetalleProcesoFk.Query.Where(this._UpToErpDetalleProcesosByDetalleProcesoFk.Query.IdDetalle == this.DetalleProcesoFk);
					this._UpToErpDetalleProcesosByDetalleProcesoFk.Query.Load();
				}

				return this._UpToErpDetalleProcesosByDetalleProcesoFk;
			}
			
			set
			{
				// The old pre-save registration is removed first. The foreign key is written
				// before the cache field because the DetalleProcesoFk setter can clear that field,
				// and assigning the cache afterwards keeps the new parent.
				this.RemovePreSave("UpToErpDetalleProcesosByDetalleProcesoFk");
				

				if(value == null)
				{
					this.DetalleProcesoFk = null;
					this._UpToErpDetalleProcesosByDetalleProcesoFk = null;
				}
				else
				{
					this.DetalleProcesoFk = value.IdDetalle;
					this._UpToErpDetalleProcesosByDetalleProcesoFk = value;
					this.SetPreSave("UpToErpDetalleProcesosByDetalleProcesoFk", this._UpToErpDetalleProcesosByDetalleProcesoFk);
				}
				
			}
		}
		#endregion
		
		#region Parent Properties
			
		[XmlIgnore]
		public ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByOperario
		{
			get
			{
				// Same lazy pattern as the DetalleProcesoFk parent, matching Operario against the
				// parent's Id.
				if(this._UpToErpObrMaestroEmpleadosByOperario == null && Operario != null)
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
				// Same order as the other parent setter: Operario is written first so its setter
				// cannot wipe the newly assigned cache.
				this.RemovePreSave("UpToErpObrMaestroEmpleadosByOperario");
				

				if(value == null)
				{
					this.Operario = null;
					this._UpToErpObrMaestroEmpleadosByOperario = null;
				}
				else
				{
					this.Operario = value.Id;
					this._UpToErpObrMaestroEmpleadosByOperario = value;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByOperario", this._UpToErpObrMaestroEmpleadosByOperario);
				}
				
			}
		}
		#endregion
		

		#region Properties List
		
		/// <summary>
		/// No child collections are exposed, so the list is empty.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		#endregion
		
		#region Save, Delete PreProcessing
	
		/// <summary>
		/// Before a save, copies each cached parent's current key into the matching foreign key
		/// unless this row is marked deleted; a parent that was never loaded or set leaves its
		/// foreign key unchanged.
		/// </summary>
		protected override void ApplyPreSaveKeys() 
		{
			if(!this.es.IsDeleted && this._UpToErpDetalleProcesosByDetalleProcesoFk != null)
			{
				this.DetalleProcesoFk = this._UpToErpDetalleProcesosByDetalleProcesoFk.IdDetalle;
			}
			if(!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByOperario != null)
			{
				this.Operario = this._UpToErpObrMaestroEmpleadosByOperario.Id;
			}
		}

		protected override void ApplyPostSaveKeys() 
		{
		}

		protected override void ApplyPostOneSaveKeys()  
		{
		}
		#endregion
			
		
		#region Constructors
		public ErpProcesosTiempo()
		{
		}
	
		/// <summary>
		/// Called from several areas of the runtime engine, do not use.
		/// </summary>		
		public ErpProcesosTiempo(DataRow row) : base(row)
		{
		}
		#endregion
		
		#region Meta Data
		/// <summary>
		/// Every instance shares the single metadata object returned by
		/// ErpProcesosTiempoMetadata.Meta().
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpProcesosTiempoMetadata.Meta(); }
		}
		#endregion
		
		#region Query Logic
		
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[Browsable(false)]
		public ErpProcesosTiempoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpProcesosTiempoQuery();
					base.InitQuery(this.query);
				}
			
				return this.query;
			}
		}

		/// <summary>
		/// The next access to Query or GetDynamicQuery builds and wires a fresh query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's, wires it to this entity and loads it; the
		/// result tells whether a row was found.
		/// </summary>
		public bool Load(ErpProcesosTiempoQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		

		
	}
	



	/// <summary>
	/// Each column property returns a new esQueryItem bound to this query, used in conditions such
	/// as query.Id == id in LoadByPrimaryKeyDynamic.
	/// </summary>
	[Serializable]
	abstract public class esErpProcesosTiempoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpProcesosTiempoMetadata.Meta(); }
		}
		
		#region Columns
		
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpProcesosTiempoMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}
		
		public esQueryItem DetalleProcesoFk
		{
			get
			{
				return new esQueryItem(this, ErpProcesosTiempoMetadata.ColumnNames.DetalleProcesoFk, esSystemType.Int32);
			}
		}
		
		public esQueryItem FechaIni
		{
			get
			{
				return new esQueryItem(this, ErpProcesosTiempoMetadata.ColumnNames.FechaIni, esSystemType.DateTime);
			}
		}
		
		public esQueryItem FechaFin
		{
			get
			{
				return new esQueryItem(this, ErpProcesosTiempoMetadata.ColumnNames.FechaFin, esSystemType.DateTime);
			}
		}
		
		public esQueryItem Minutos
		{
			get
			{
				return new esQueryItem(this, ErpProcesosTiempoMetadata.ColumnNames.Minutos, esSystemType.Int32);
			}
		}
		
		public esQueryItem Operario
		{
			get
			{
				return new esQueryItem(this, ErpProcesosTiempoMetadata.ColumnNames.Operario, esSystemType.Int32);
			}
		}
		
		#endregion
	}
	
	[Serializable]
	[XmlType("ErpProcesosTiempoCollection")]
	public class ErpProcesosTiempoCollection : esErpProcesosTiempoCollection, IEnumerable<ErpProcesosTiempo>
	{
		public ErpProcesosTiempoCollection()
		{
		}
		
		#region Querying
	

		/// <summary>
		/// Copies the items into a new List, so later adds or removals on the collection do not
		/// change the list, though both hold the same entity objects.
		/// </summary>
		static public implicit operator List<ErpProcesosTiempo>(ErpProcesosTiempoCollection coll)
		{
			List<ErpProcesosTiempo> list = new List<ErpProcesosTiempo>();
			
			foreach (ErpProcesosTiempo emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}



		#endregion

		#region IEnumerable<ErpProcesosTiempo> Members

		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with as, so an item of another type
		/// is yielded as null.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpProcesosTiempo> System.Collections.Generic.IEnumerable<ErpProcesosTiempo>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpProcesosTiempo;
			}
		}

		#endregion

		#region DataPopulation Methods
		override protected IMetadata Meta
		{
			get { return ErpProcesosTiempoMetadata.Meta(); }
		}
		
		#endregion	
		#region Dynamic Query Accessor
			
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load in the same way as the entity's cached query.
		/// </summary>
		private ErpProcesosTiempoQuery query;
	
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpProcesosTiempoQuery();
				this.InitQuery(this.query);
			}
		
			return this.query;
		}
		#endregion
	
		#region Collection Query
	
		/// <summary>
		/// Used internally by the entity collection's hierarchical properties.
		/// </summary>
		[Browsable(false)]
		public ErpProcesosTiempoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpProcesosTiempoQuery();
					base.InitQuery(this.query);
				}
			
				return this.query;
			}
		}
	
		public void QueryReset()
		{
			this.query = null;
		}
	
		public bool Load(ErpProcesosTiempoQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Factories the base collection uses to create entities, either from a loaded row or
		/// empty.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpProcesosTiempo(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpProcesosTiempo();
		}
		#endregion
		

		/// <summary>
		/// Adds a new entity through the base collection and returns it typed.
		/// </summary>
		public ErpProcesosTiempo AddNew()
		{
			ErpProcesosTiempo entity = base.AddNewEntity() as ErpProcesosTiempo;
			
			return entity;
		}

		/// <summary>
		/// Typed wrapper whose as cast yields null for anything that is not an ErpProcesosTiempo.
		/// </summary>
		public ErpProcesosTiempo FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpProcesosTiempo;
		}
	}
}
