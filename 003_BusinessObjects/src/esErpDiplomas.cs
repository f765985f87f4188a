/*
 * Base entity for one diploma row, giving typed, nullable access to its eleven columns through the
 * framework's row getters and setters, keyed by column name. The esStrings view converts each
 * column to and from text. SetProperty sends each name-value pair either to that view or to the
 * typed properties, depending on the value's runtime type. Loading by primary key runs either a
 * dynamic query, which needs a subclass to supply GetDynamicQuery, or the stored procedure named
 * in the metadata. InitQuery connects a query back to this entity, and OnQueryLoaded accepts at
 * most one row.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpDiplomas : esEntity
	{
      	/// <summary>
      	/// Returns null here, so dynamic primary-key loading depends on a subclass override such as
      	/// the one in ErpDiplomas.
      	/// </summary>
      	virtual protected esErpDiplomasQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpDiplomas()
		{
		}

		public esErpDiplomas(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Chooses the load path from the entity's connection setting: DynamicSQL builds a WHERE
		/// query, and any other access type calls the load-by-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
	
		/// <summary>
		/// Same choice as the overload above, except that the caller supplies the access type
		/// instead of the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
	
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpDiplomasQuery query = this.GetDynamicQuery();
			// Adds the id condition to the cached query; the load then goes through OnQueryLoaded
			// and fills this entity.
			query.Where(query.Id == id);		
			return query.Load();
		}
	
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The parameter is named "id", so the stored procedure taken from
			// es.spLoadByPrimaryKey must accept that name.
			parms.Add("id",id);
			
			return base.Load(esQueryType.StoredProcedure, base.es.spLoadByPrimaryKey, parms);
		}

		#region Properties
		
		/// <summary>
		/// Applies each dictionary key through SetProperty in the dictionary's order. An unknown
		/// name throws and stops the loop, leaving the values set before it in place.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			
		
			// Creates a row first so the writes below have a row to land in.
			if (this.Row == null) this.AddNew();
			
			// The lookup uses property names such as "CursoFk", not column names.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and string values go through the esStrings view, which parses the text into
				// the column's type. For example, SetProperty("Horas", "40") stores 40, and
				// SetProperty("Horas", null) clears the column. A name that matches a column but
				// is missing from the switch is ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "Id": this.str.Id = (string)value; 
							break;
						
						case "CursoFk": this.str.CursoFk = (string)value; 
							break;
						
						case "AlumnoFk": this.str.AlumnoFk = (string)value; 
							break;
						
						case "Plantilla": this.str.Plantilla = (string)value; 
							break;
						
						case "Fecha": this.str.Fecha = (string)value; 
							break;
						
						case "FechaInicio": this.str.FechaInicio = (string)value; 
							break;
						
						case "FechaFin": this.str.FechaFin = (string)value; 
							break;
						
						case "Contenido": this.str.Contenido = (string)value; 
							break;
						
						case "Diploma": this.str.Diploma = (string)value; 
							break;
						
						case "Horas": this.str.Horas = (string)value; 
							break;
						
						case "Expediente": this.str.Expediente = (string)value; 
							break;
					}
				}
				else
				{
	
					// Other values are stored only when their runtime type matches exactly.
					// SetProperty("Horas", 40) stores 40, but a long 40L or a decimal is skipped
					// without error. The text columns accept no non-string value on this path.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						
						case "CursoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CursoFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "AlumnoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlumnoFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "Fecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
							break;
						
						case "FechaInicio":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaInicio = (System.Nullable<System.DateTime>)value;
							break;
						
						case "FechaFin":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaFin = (System.Nullable<System.DateTime>)value;
							break;
						
						case "Horas":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Horas = (System.Nullable<System.Int32>)value;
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
				// Any other name is reported by name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}			

		}		
		
		/// <summary>
		/// Each typed property reads and writes the row through the base helper for its type, keyed
		/// by the column name constant from ErpDiplomasMetadata.ColumnNames.
		/// </summary>
		public virtual System.Nullable<System.Int32> Id
		{
			get 
			{
				return base.GetSystemInt32(ErpDiplomasMetadata.ColumnNames.Id);
			}
			
			set 
			{
				base.SetSystemInt32(ErpDiplomasMetadata.ColumnNames.Id, value); 
			}
		}
		
		public virtual System.Nullable<System.Int32> CursoFk
		{
			get 
			{
				return base.GetSystemInt32(ErpDiplomasMetadata.ColumnNames.CursoFk);
			}
			
			set 
			{
				base.SetSystemInt32(ErpDiplomasMetadata.ColumnNames.CursoFk, value); 
			}
		}
		
		public virtual System.Nullable<System.Int32> AlumnoFk
		{
			get 
			{
				return base.GetSystemInt32(ErpDiplomasMetadata.ColumnNames.AlumnoFk);
			}
			
			set 
			{
				base.SetSystemInt32(ErpDiplomasMetadata.ColumnNames.AlumnoFk, value); 
			}
		}
		
		public virtual System.String Plantilla
		{
			get 
			{
				return base.GetSystemString(ErpDiplomasMetadata.ColumnNames.Plantilla);
			}
			
			set 
			{
				base.SetSystemString(ErpDiplomasMetadata.ColumnNames.Plantilla, value); 
			}
		}
		
		public virtual System.Nullable<System.DateTime> Fecha
		{
			get 
			{
				return base.GetSystemDateTime(ErpDiplomasMetadata.ColumnNames.Fecha);
			}
			
			set 
			{
				base.SetSystemDateTime(ErpDiplomasMetadata.ColumnNames.Fecha, value); 
			}
		}
		
		public virtual System.Nullable<System.DateTime> FechaInicio
		{
			get 
			{
				return base.GetSystemDateTime(ErpDiplomasMetadata.ColumnNames.FechaInicio);
			}
			
			set 
			{
				base.SetSystemDateTime(ErpDiplomasMetadata.ColumnNames.FechaInicio, value); 
			}
		}
		
		public virtual System.Nullable<System.DateTime> FechaFin
		{
			get 
			{
				return base.GetSystemDateTime(ErpDiplomasMetadata.ColumnNames.FechaFin);
			}
			
			set 
			{
				base.SetSystemDateTime(ErpDiplomasMetadata.ColumnNames.FechaFin, value); 
			}
		}
		
		public virtual System.String Contenido
		{
			get 
			{
				return base.GetSystemString(ErpDiplomasMetadata.ColumnNames.Contenido);
			}
			
			set 
			{
				base.SetSystemString(ErpDiplomasMetadata.ColumnNames.Contenido, value); 
			}
		}
		
		public virtual System.String Diploma
		{
			get 
			{
				return base.GetSystemString(ErpDiplomasMetadata.ColumnNames.Diploma);
			}
			
			set 
			{
				base.SetSystemString(ErpDiplomasMetadata.ColumnNames.Diploma, value); 
			}
		}
		
		public virtual System.Nullable<System.Int32> Horas
		{
			get 
			{
				return base.GetSystemInt32(ErpDiplomasMetadata.ColumnNames.Horas);
			}
			
			set 
			{
				base.SetSystemInt32(ErpDiplomasMetadata.ColumnNames.Horas, value); 
			}
		}
		
		public virtual System.String Expediente
		{
			get 
			{
				return base.GetSystemString(ErpDiplomasMetadata.ColumnNames.Expediente);
			}
			
			set 
			{
				base.SetSystemString(ErpDiplomasMetadata.ColumnNames.Expediente, value); 
			}
		}
		#endregion
		
		#region String Properties

		/// <summary>
		/// Created on first use and held in a non-serialized field, so after deserialization it is
		/// rebuilt on the next access.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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
		/// Text view of the entity. Getters return "" for an empty column and Convert.ToString
		/// output otherwise. Setters treat null or "" as clearing the column and parse any other
		/// text.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpDiplomas entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for text such as "abc" and
					// OverflowException for values outside the Int32 range; in both cases the
					// column is not assigned.
					if (value == null || value == System.String.Empty)
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
			
			public System.String CursoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CursoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value == System.String.Empty)
						entity.CursoFk = null;
					else
						entity.CursoFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlumnoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlumnoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value == System.String.Empty)
						entity.AlumnoFk = null;
					else
						entity.AlumnoFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Plantilla
			{
				get
				{
					// For text columns, the round trip turns null into "" on read and "" back into
					// null on write.
					System.String data = entity.Plantilla;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value == System.String.Empty)
						entity.Plantilla = null;
					else
						entity.Plantilla = System.Convert.ToString(value);
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					// Dates are formatted with the current culture, and the setter parses with
					// Convert.ToDateTime under the current culture as well, so a value read here
					// can be written back under the same culture.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value == System.String.Empty)
						entity.Fecha = null;
					else
						entity.Fecha = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String FechaInicio
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaInicio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value == System.String.Empty)
						entity.FechaInicio = null;
					else
						entity.FechaInicio = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String FechaFin
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaFin;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value == System.String.Empty)
						entity.FechaFin = null;
					else
						entity.FechaFin = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String Contenido
			{
				get
				{
					System.String data = entity.Contenido;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value == System.String.Empty)
						entity.Contenido = null;
					else
						entity.Contenido = System.Convert.ToString(value);
				}
			}
			
			public System.String Diploma
			{
				get
				{
					System.String data = entity.Diploma;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value == System.String.Empty)
						entity.Diploma = null;
					else
						entity.Diploma = System.Convert.ToString(value);
				}
			}
			
			public System.String Horas
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Horas;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value == System.String.Empty)
						entity.Horas = null;
					else
						entity.Horas = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Expediente
			{
				get
				{
					System.String data = entity.Expediente;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value == System.String.Empty)
						entity.Expediente = null;
					else
						entity.Expediente = System.Convert.ToString(value);
				}
			}
			
			private esErpDiplomas entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Must run before a query loads: the callback routes the result table into this entity,
		/// and the query shares the entity's connection.
		/// </summary>
		protected void InitQuery(esErpDiplomasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}		
		
		/// <summary>
		/// Marked as non-user code, so the debugger steps over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The rows are loaded before the count check, so a query matching two rows fills the
			// entity and then throws.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDiplomas can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
		/// <summary>
		/// Not serialized; the str getter recreates it when needed.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
