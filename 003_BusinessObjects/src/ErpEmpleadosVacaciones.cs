/*
 * Base classes for ErpEmpleadosVacaciones records, each made of an integer Id, an employee id, an
 * employee name, and start and end dates. The collection base wires a dynamic query so that its
 * load callback fills the collection from the returned DataTable and reports whether any row came
 * back. The entity base loads one row by key, through either a dynamic query or a stored procedure
 * depending on the access type. It also exposes typed properties that read and write named row
 * columns, plus the esStrings wrapper for text conversion, which SetProperty uses for null and
 * string input.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEmpleadosVacacionesCollection : esEntityCollection
	{
		public esErpEmpleadosVacacionesCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpEmpleadosVacacionesCollection";
		}

		/// <summary>
		/// Must run on a query before it loads: it routes the loaded DataTable to OnQueryLoaded and
		/// gives the query this collection's connection.
		/// </summary>
		protected void InitQuery(esErpEmpleadosVacacionesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the query result; it returns true when at least one row was
		/// loaded and false for an empty table.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Called by the base collection to wire queries through the same InitQuery path.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpEmpleadosVacacionesQuery);
		}

		#region IEnumerable< ErpEmpleadosVacaciones> Members

		/// <summary>
		/// Typed wrappers: each calls the base member and casts its result with as, so a result of
		/// another type comes back as null.
		/// </summary>
		virtual public ErpEmpleadosVacaciones DetachEntity(ErpEmpleadosVacaciones entity)
		{
			return base.DetachEntity(entity) as ErpEmpleadosVacaciones;
		}
		
		virtual public ErpEmpleadosVacaciones AttachEntity(ErpEmpleadosVacaciones entity)
		{
			return base.AttachEntity(entity) as ErpEmpleadosVacaciones;
		}
		
		virtual public void Combine(ErpEmpleadosVacacionesCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// new hides the untyped base indexer, so callers get ErpEmpleadosVacaciones without
		/// casting.
		/// </summary>
		new public ErpEmpleadosVacaciones this[int index]
		{
			get { return base[index] as ErpEmpleadosVacaciones; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpEmpleadosVacaciones);
		}
		#endregion
	}

	[Serializable]
	abstract public class esErpEmpleadosVacaciones : esEntity
	{
		/// <summary>
		/// Returns null here, yet LoadByPrimaryKeyDynamic calls Where on the result, so the dynamic
		/// path relies on a subclass override such as ErpEmpleadosVacaciones, which creates and
		/// caches a query.
		/// </summary>
		virtual protected esErpEmpleadosVacacionesQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpEmpleadosVacaciones()
		{
		}

		public esErpEmpleadosVacaciones(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Picks the load path from the connection's SqlAccessType: DynamicSQL builds a where
		/// clause, and any other value calls the load-by-key stored procedure.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same choice, but it uses the access type passed in and ignores the connection setting.
		/// </summary>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		
		/// <summary>
		/// Filters on the Id query item and loads; OnQueryLoaded then fills this entity and
		/// supplies the result.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpEmpleadosVacacionesQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		/// <summary>
		/// Passes the key as parameter "Id" to the procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id", id);
			
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region Properties
		
		/// <summary>
		/// Applies the entries one by one; an unknown name throws and leaves the entries already
		/// applied in place.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Creates a row first if the entity has none. A name found in the metadata is assigned
		/// through a typed path: SetProperty("Id", "42") goes through str.Id and stores 42. A name
		/// missing from the metadata but present as a row column is written raw, and any other name
		/// throws.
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
						case "Id": this.str.Id = (string)value; break;
						case "IdEmpleado": this.str.IdEmpleado = (string)value; break;
						case "NombreEmpleado": this.str.NombreEmpleado = (string)value; break;
						case "FechaInicio": this.str.FechaInicio = (string)value; break;
						case "FechaFin": this.str.FechaFin = (string)value; break;
					
						default:
							break;
					}
				}
				else
				{					
					// Non-null, non-string values: each case compares the exact runtime type name,
					// and the break is outside the if. So SetProperty("Id", 42L) leaves Id
					// unchanged, and NombreEmpleado has no case here.
					switch (name)
					{
						case "Id":
							if (value==null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
								break;
						case "IdEmpleado":
							if (value==null || value.GetType().ToString() == "System.Int32")
								this.IdEmpleado = (System.Nullable<System.Int32>)value;
								break;
						case "FechaInicio":
							if (value==null || value.GetType().ToString() == "System.DateTime")
								this.FechaInicio = (System.Nullable<System.DateTime>)value;
								break;
						case "FechaFin":
							if (value==null || value.GetType().ToString() == "System.DateTime")
								this.FechaFin = (System.Nullable<System.DateTime>)value;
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
		
		/// <summary>
		/// Typed properties read and write row columns by name through the base accessors. The
		/// names must match the table, e.g. IdEmpleado uses "Id_empleado" and FechaInicio uses
		/// "Fecha_Inicio".
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32("Id");
			}

			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> IdEmpleado
		{
			get
			{
				return base.GetSystemInt32("Id_empleado");
			}

			set
			{
				base.SetSystemInt32("Id_empleado", value);
			}
		}
		
		virtual public System.String NombreEmpleado
		{
			get
			{
				return base.GetSystemString("Nombre_empleado");
			}

			set
			{
				base.SetSystemString("Nombre_empleado", value);
			}
		}
		
		virtual public System.Nullable<System.DateTime> FechaInicio
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Inicio");
			}

			set
			{
				base.SetSystemDateTime("Fecha_Inicio", value);
			}
		}
		
		virtual public System.Nullable<System.DateTime> FechaFin
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Fin");
			}

			set
			{
				base.SetSystemDateTime("Fecha_Fin", value);
			}
		}
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Created on first access and kept in esstrings, which is not serialized, so a
		/// deserialized entity builds a new wrapper on demand.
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

		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpEmpleadosVacaciones entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The getter turns null into an empty string. The setter turns null or empty into null
			/// and otherwise parses with Convert, so "12" sets 12 and "abc" throws FormatException.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
					{
						System.Int32? data = System.Convert.ToInt32(value);
						entity.Id = data;
					}
				}
			}
			
			public System.String IdEmpleado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdEmpleado;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdEmpleado = null;
					else
					{
						System.Int32? data = System.Convert.ToInt32(value);
						entity.IdEmpleado = data;
					}
				}
			}
			
			public System.String NombreEmpleado
			{
				get
				{
					System.String data = entity.NombreEmpleado;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreEmpleado = null;
					else
					{
						System.String data = System.Convert.ToString(value);
						entity.NombreEmpleado = data;
					}
				}
			}
			
			public System.String FechaInicio
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaInicio;
					// Convert formats and parses dates with the current thread culture, so the
					// same date can produce different text under different cultures.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaInicio = null;
					else
					{
						System.DateTime? data = System.Convert.ToDateTime(value);
						entity.FechaInicio = data;
					}
				}
			}
			
			public System.String FechaFin
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaFin;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaFin = null;
					else
					{
						System.DateTime? data = System.Convert.ToDateTime(value);
						entity.FechaFin = data;
					}
				}
			}
			

			private esErpEmpleadosVacaciones entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;

		/// <summary>
		/// Same wiring as the collection's InitQuery, but it uses this entity's connection and its
		/// single-row callback.
		/// </summary>
		protected void InitQuery(esErpEmpleadosVacacionesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpEmpleadosVacaciones can only hold one record of data");
			}	
			
			return val;
		}
	}
}
