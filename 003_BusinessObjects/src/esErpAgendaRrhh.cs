/*
 * Represents one row of the agenda table as a typed entity: nullable properties read and write
 * named columns through the base entity, and the nested esStrings view converts each of them to
 * and from text. Loading goes either through a dynamic query that filters on Id or through the
 * stored procedure the connection names, chosen by the SQL access type. A query must pass through
 * InitQuery before it loads, so that its result table reaches OnQueryLoaded, which fills this
 * entity and refuses more than one row. SetProperty routes name/value pairs to the typed
 * properties, the string view or a raw row column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'Erp_Agenda_Rrhh' table
	/// </summary>

	[Serializable]
	abstract public class esErpAgendaRrhh : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		protected virtual esErpAgendaRrhhQuery GetDynamicQuery()
		{
			// Returns null here, so LoadByPrimaryKeyDynamic works only in a subclass that
			// overrides this to return a query already passed through InitQuery, as ErpAgendaRrhh
			// does by creating and caching one on first use.
			return null;
		}
		
		public esErpAgendaRrhh()
		{
		}
	
		public esErpAgendaRrhh(DataRow row) : base(row)
		{
		}
		
	    /// <summary>
	    /// Picks the load path from the access type set on the entity's connection; any value other
	    /// than DynamicSQL takes the stored-procedure path.
	    /// </summary>
	    public virtual bool LoadByPrimaryKey(int id)
		{
    	    if (es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
        /// <summary>
        /// Makes the same choice as the other overload, but the caller names the access type for
        /// this one call and the connection's setting is not read.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if(sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(int id)
		{
            // The query comes from the subclass override, which has already run InitQuery, so the
            // rows returned by Load are handed to OnQueryLoaded and copied into this entity.
            esErpAgendaRrhhQuery query = GetDynamicQuery();
            // The == on the query item builds a filter condition on the Id column rather than a
            // boolean comparison.
            query.Where(query.Id == id);
			// A second matching row makes OnQueryLoaded throw instead of returning.
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
            // The parameter is named Id to match the primary-key column; the procedure name itself
            // comes from es.spLoadByPrimaryKey.
            esParameters parms = new esParameters();
			parms.Add("Id", id);
			return Load(esQueryType.StoredProcedure, es.spLoadByPrimaryKey, parms);
		}
		#region IEnumerable<esErpAgendaRrhh> Members

		/// <summary>
		/// Applies the dictionary's pairs one at a time through SetProperty, so an unknown name
		/// throws partway through and leaves the pairs applied before it in place.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{

			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}

		}
		
		/// <summary>
		/// Resolves a name and stores the value, accepting either text or the column's own CLR
		/// type. Lookup order is the metadata columns by property name, then raw column names of
		/// the row's DataTable, otherwise an exception. Example: SetProperty("Tipo", "3") takes the
		/// string branch and sets Tipo to 3 through str.Tipo; SetProperty("Tipo", 3) takes the
		/// typed branch; SetProperty("Tipo", 3L) passes neither type check and leaves Tipo
		/// unchanged.
		/// </summary>
		override public  void SetProperty(string name, object value)
		{
            // Creates a row when the entity has none, since the fallback branch below dereferences
            // this.Row.Table.
            if (this.Row == null) this.AddNew();
			// Lookup is by property name such as Usuario, not by the database column name usuario.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null also takes this branch: each str setter turns null or empty text into a
				// null value and parses other text with Convert, so non-numeric text for an Int32
				// property raises FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id":					str.Id = (string)value; break;
						case "Usuario":				str.Usuario = (string)value; break;
						case "Tododia":				str.Tododia = (string)value; break;
						case "Tipo":				str.Tipo = (string)value; break;
						case "Estado":				str.Estado = (string)value; break;
						case "Label":				str.Label = (string)value; break;
						case "Descripcion":				str.Descripcion = (string)value; break;
						case "StartDate":				str.StartDate = (string)value; break;
						case "EndDate":				str.EndDate = (string)value; break;
						case "ResourceId":				str.ResourceId = (string)value; break;
						case "ResourceIds":				str.ResourceIds = (string)value; break;
						case "Asunto":				str.Asunto = (string)value; break;
						case "Idfestivo":				str.Idfestivo = (string)value; break;
						case "Idvacaciones":				str.Idvacaciones = (string)value; break;
						case "Idcontrolhorario1":				str.Idcontrolhorario1 = (string)value; break;
						case "Idcontrolhorario2":				str.Idcontrolhorario2 = (string)value; break;
					}
				}
				else
				{
					// A non-string value is assigned only when its runtime type is exactly the
					// property's type, Int32 or DateTime; Descripcion, ResourceIds and Asunto have
					// no case here, so a non-string value for them reaches default and changes
					// nothing.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "Usuario":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Usuario = (System.Int32?)value;
							break;
						
						case "Tododia":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tododia = (System.Int32?)value;
							break;
						
						case "Tipo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tipo = (System.Int32?)value;
							break;
						
						case "Estado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Estado = (System.Int32?)value;
							break;
						
						case "Label":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Label = (System.Int32?)value;
							break;
						
						case "StartDate":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.StartDate = (System.DateTime?)value;
							break;
						
						case "EndDate":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.EndDate = (System.DateTime?)value;
							break;
						
						case "ResourceId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ResourceId = (System.Int32?)value;
							break;
						
						case "Idfestivo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idfestivo = (System.Int32?)value;
							break;
						
						case "Idvacaciones":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idvacaciones = (System.Int32?)value;
							break;
						
						case "Idcontrolhorario1":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idcontrolhorario1 = (System.Int32?)value;
							break;
						
						case "Idcontrolhorario2":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idcontrolhorario2 = (System.Int32?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column known to the row's table but not to the metadata receives the value as
				// is, with no type check or conversion.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name matches neither a metadata property nor a column of the
				// row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion
		
		/// <summary>
		/// Maps to Erp_Agenda_Rrhh.Id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// The strings passed to the base accessors are database column names, which differ
				// in case from some properties: Usuario uses "usuario" and Estado uses "estado",
				// the same spelling as the matching items in esErpAgendaRrhhQuery.
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Agenda_Rrhh.usuario
		/// </summary>
		virtual public System.Int32? Usuario
		{
			get
			{
				return base.GetSystemInt32("usuario");
			}
			
			set
			{
				base.SetSystemInt32("usuario", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Agenda_Rrhh.tododia
		/// </summary>
		virtual public System.Int32? Tododia
		{
			get
			{
				return base.GetSystemInt32("tododia");
			}
			
			set
			{
				base.SetSystemInt32("tododia", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Agenda_Rrhh.Tipo
		/// </summary>
		virtual public System.Int32? Tipo
		{
			get
			{
				return base.GetSystemInt32("Tipo");
			}
			
			set
			{
				base.SetSystemInt32("Tipo", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Agenda_Rrhh.estado
		/// </summary>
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
		
		/// <summary>
		/// Maps to Erp_Agenda_Rrhh.label
		/// </summary>
		virtual public System.Int32? Label
		{
			get
			{
				return base.GetSystemInt32("label");
			}
			
			set
			{
				base.SetSystemInt32("label", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Agenda_Rrhh.descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				// Descripcion, ResourceIds and Asunto are the only string columns; their str
				// counterparts pass text through unchanged except that empty text becomes null.
				return base.GetSystemString("descripcion");
			}
			
			set
			{
				base.SetSystemString("descripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Agenda_Rrhh.StartDate
		/// </summary>
		virtual public System.DateTime? StartDate
		{
			get
			{
				return base.GetSystemDateTime("StartDate");
			}
			
			set
			{
				base.SetSystemDateTime("StartDate", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Agenda_Rrhh.EndDate
		/// </summary>
		virtual public System.DateTime? EndDate
		{
			get
			{
				return base.GetSystemDateTime("EndDate");
			}
			
			set
			{
				base.SetSystemDateTime("EndDate", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Agenda_Rrhh.ResourceId
		/// </summary>
		virtual public System.Int32? ResourceId
		{
			get
			{
				return base.GetSystemInt32("ResourceId");
			}
			
			set
			{
				base.SetSystemInt32("ResourceId", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Agenda_Rrhh.ResourceIds
		/// </summary>
		virtual public System.String ResourceIds
		{
			get
			{
				return base.GetSystemString("ResourceIds");
			}
			
			set
			{
				base.SetSystemString("ResourceIds", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Agenda_Rrhh.Asunto
		/// </summary>
		virtual public System.String Asunto
		{
			get
			{
				return base.GetSystemString("Asunto");
			}
			
			set
			{
				base.SetSystemString("Asunto", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Agenda_Rrhh.idfestivo
		/// </summary>
		virtual public System.Int32? Idfestivo
		{
			get
			{
				return base.GetSystemInt32("idfestivo");
			}
			
			set
			{
				base.SetSystemInt32("idfestivo", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Agenda_Rrhh.idvacaciones
		/// </summary>
		virtual public System.Int32? Idvacaciones
		{
			get
			{
				return base.GetSystemInt32("idvacaciones");
			}
			
			set
			{
				base.SetSystemInt32("idvacaciones", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Agenda_Rrhh.Idcontrolhorario1
		/// </summary>
		virtual public System.Int32? Idcontrolhorario1
		{
			get
			{
				return base.GetSystemInt32("Idcontrolhorario1");
			}
			
			set
			{
				base.SetSystemInt32("Idcontrolhorario1", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Agenda_Rrhh.Idcontrolhorario2
		/// </summary>
		virtual public System.Int32? Idcontrolhorario2
		{
			get
			{
				return base.GetSystemInt32("Idcontrolhorario2");
			}
			
			set
			{
				base.SetSystemInt32("Idcontrolhorario2", value);
			}
		}
		
		/// <summary>
		/// Creates the string view on first access and reuses it afterwards; one view serves the
		/// entity for its whole lifetime.
		/// </summary>
		[Browsable(false)]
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
		/// Must run on a query before it loads into this entity: it routes the loaded DataTable to
		/// OnQueryLoaded and gives the query this entity's connection. ErpAgendaRrhh calls it
		/// whenever it creates or is handed a query.
		/// </summary>
		protected void InitQuery(esErpAgendaRrhhQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first and checks afterwards, so when two or more rows come back the entity
			// already holds them at the moment the exception is thrown.
			bool retVal = this.PopulateEntity(table);
			
			// An empty or single-row result passes this check, and the method returns
			// PopulateEntity's result unchanged.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpAgendaRrhh can only hold one record of data");
			}
				
			return retVal;		
		}

		/// <summary>
		/// Text view over the entity: each getter formats the typed value with Convert.ToString and
		/// turns null into an empty string, and each setter maps null or empty text to a null value
		/// and parses anything else.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Holds only the entity reference; every read and write goes straight to the entity's
			/// typed properties, so the view never goes stale.
			/// </summary>
			public esStrings(esErpAgendaRrhh entity)
			{
				this.entity = entity;
			}
			
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Example: an Id of 42 reads as "42", and a null Id reads as "", which the
					// setter turns back into null.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Empty text clears the value instead of failing to parse; text such as "x"
					// makes Convert.ToInt32 throw FormatException, and a number beyond the Int32
					// range throws OverflowException.
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String Usuario
			{
				get
				{
					System.Int32? data = entity.Usuario;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Usuario = null;
					else
						entity.Usuario = Convert.ToInt32(value);
				}
			}
			
			public System.String Tododia
			{
				get
				{
					System.Int32? data = entity.Tododia;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Tododia = null;
					else
						entity.Tododia = Convert.ToInt32(value);
				}
			}
			
			public System.String Tipo
			{
				get
				{
					System.Int32? data = entity.Tipo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Tipo = null;
					else
						entity.Tipo = Convert.ToInt32(value);
				}
			}
			
			public System.String Estado
			{
				get
				{
					System.Int32? data = entity.Estado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Estado = null;
					else
						entity.Estado = Convert.ToInt32(value);
				}
			}
			
			public System.String Label
			{
				get
				{
					System.Int32? data = entity.Label;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Label = null;
					else
						entity.Label = Convert.ToInt32(value);
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
			
			public System.String StartDate
			{
				get
				{
					System.DateTime? data = entity.StartDate;
					// The date is formatted with the current culture's default pattern, so the
					// exact text depends on the thread culture.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Parsing also uses the current culture, so text produced by the getter reads
					// back reliably only under the same culture.
					if(value == null || value.Length == 0)
						entity.StartDate = null;
					else
						entity.StartDate = Convert.ToDateTime(value);
				}
			}
			
			public System.String EndDate
			{
				get
				{
					System.DateTime? data = entity.EndDate;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.EndDate = null;
					else
						entity.EndDate = Convert.ToDateTime(value);
				}
			}
			
			public System.String ResourceId
			{
				get
				{
					System.Int32? data = entity.ResourceId;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ResourceId = null;
					else
						entity.ResourceId = Convert.ToInt32(value);
				}
			}
			
			public System.String ResourceIds
			{
				get
				{
					System.String data = entity.ResourceIds;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ResourceIds = null;
					else
						entity.ResourceIds = Convert.ToString(value);
				}
			}
			
			public System.String Asunto
			{
				get
				{
					System.String data = entity.Asunto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Asunto = null;
					else
						entity.Asunto = Convert.ToString(value);
				}
			}
			
			public System.String Idfestivo
			{
				get
				{
					System.Int32? data = entity.Idfestivo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Idfestivo = null;
					else
						entity.Idfestivo = Convert.ToInt32(value);
				}
			}
			
			public System.String Idvacaciones
			{
				get
				{
					System.Int32? data = entity.Idvacaciones;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Idvacaciones = null;
					else
						entity.Idvacaciones = Convert.ToInt32(value);
				}
			}
			
			public System.String Idcontrolhorario1
			{
				get
				{
					System.Int32? data = entity.Idcontrolhorario1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Idcontrolhorario1 = null;
					else
						entity.Idcontrolhorario1 = Convert.ToInt32(value);
				}
			}
			
			public System.String Idcontrolhorario2
			{
				get
				{
					System.Int32? data = entity.Idcontrolhorario2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Idcontrolhorario2 = null;
					else
						entity.Idcontrolhorario2 = Convert.ToInt32(value);
				}
			}
			

			private esErpAgendaRrhh entity;
		}
		/// <summary>
		/// Keeps the view out of serialized data; after deserialization the field is null and str
		/// builds a new view bound to the restored entity.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
