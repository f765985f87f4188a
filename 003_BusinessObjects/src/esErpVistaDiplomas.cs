/*
 * Abstract entity for a diploma view row that maps each column to a nullable typed property,
 * reading and writing through the base class by column name. Callers can also set values by
 * property name through SetProperty, which sends strings and null through the esStrings facade for
 * parsing and sends other values straight to the typed properties. InitQuery ties a query to this
 * entity so that a load fills it through OnQueryLoaded, which rejects results of more than one
 * row. The esStrings facade is created lazily and kept out of serialization.
 */
using System;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;

using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpVistaDiplomas : esEntity
	{
		/// <summary>
		/// Returns null here; concrete subclasses override it to give the base their cached query.
		/// </summary>
		protected virtual esErpVistaDiplomasQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpVistaDiplomas()
		{
		}

		/// <summary>
		/// Wraps an existing data row, as the collection does for each row it creates.
		/// </summary>
		public esErpVistaDiplomas(DataRow row)
			: base(row)
		{	
		}

		/// <summary>
		/// Sets each key of the dictionary as a property, in key order, so one unknown key throws
		/// and leaves the earlier keys already set.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first so that an entity with no data can still take a value.
			if (this.Row == null) this.AddNew();

			// The lookup uses the property name, such as CursoFk, not the column name, such as
			// curso_fk.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
						
			if (col != null)
			{
				// Null and string values go through the string facade, which parses them. For
				// example, SetProperty("Horas", "40") sets Horas to 40, "" or null sets it to
				// null, and "abc" throws from Convert.ToInt32.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break; 	
						case "CursoFk": this.str.CursoFk = (string)value; break; 	
						case "AlumnoFk": this.str.AlumnoFk = (string)value; break; 	
						case "Plantilla": this.str.Plantilla = (string)value; break; 	
						case "Fecha": this.str.Fecha = (string)value; break; 	
						case "FechaInicio": this.str.FechaInicio = (string)value; break; 	
						case "FechaFin": this.str.FechaFin = (string)value; break; 	
						case "Contenido": this.str.Contenido = (string)value; break; 	
						case "Diploma": this.str.Diploma = (string)value; break; 	
						case "Horas": this.str.Horas = (string)value; break; 	
						case "Expediente": this.str.Expediente = (string)value; break; 	
						case "CodigoCurso": this.str.CodigoCurso = (string)value; break; 	
						case "NombreCurso": this.str.NombreCurso = (string)value; break; 	
						case "Alumno": this.str.Alumno = (string)value; break; 	
						case "CodigoAlumno": this.str.CodigoAlumno = (string)value; break; 	
						case "Nif": this.str.Nif = (string)value; break; 	
					}
				}
				else
				{
					// Non-string values are set only when their runtime type matches the property
					// exactly. A System.Int64 for Id, or any non-string value for a string column
					// such as Plantilla, matches no case and is ignored without error.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.Id = (System.Int32?)value;
							break;
						case "CursoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.CursoFk = (System.Int32?)value;
							break;
						case "AlumnoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.AlumnoFk = (System.Int32?)value;
							break;
						
						// Date properties accept only System.DateTime here; a date given as text
						// takes the string path above.
						case "Fecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime") 
								this.Fecha = (System.DateTime?)value;
							break;
						case "FechaInicio":
						
							if (value == null || value.GetType().ToString() == "System.DateTime") 
								this.FechaInicio = (System.DateTime?)value;
							break;
						case "FechaFin":
						
							if (value == null || value.GetType().ToString() == "System.DateTime") 
								this.FechaFin = (System.DateTime?)value;
							break;
						
						case "Horas":
						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.Horas = (System.Int32?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names found only in the row's table and not in the metadata are written raw,
				// with no type conversion.
				this.Row[name] = value;
			}
			else
			{
				// Any other name throws, and the message names the missing property.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// Id and the other typed properties below pass their column name, which differs from the
		/// property name, to the base typed accessors.
		/// </summary>
		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		public virtual System.Int32? CursoFk
		{
			get
			{
				return base.GetSystemInt32("curso_fk");
			}
			
			set
			{
				base.SetSystemInt32("curso_fk", value);
			}
		}
		
		public virtual System.Int32? AlumnoFk
		{
			get
			{
				return base.GetSystemInt32("alumno_fk");
			}
			
			set
			{
				base.SetSystemInt32("alumno_fk", value);
			}
		}
		
		public virtual System.String Plantilla
		{
			get
			{
				return base.GetSystemString("plantilla");
			}
			
			set
			{
				base.SetSystemString("plantilla", value);
			}
		}
		
		public virtual System.DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime("fecha");
			}
			
			set
			{
				base.SetSystemDateTime("fecha", value);
			}
		}
		
		public virtual System.DateTime? FechaInicio
		{
			get
			{
				return base.GetSystemDateTime("fecha_inicio");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_inicio", value);
			}
		}
		
		public virtual System.DateTime? FechaFin
		{
			get
			{
				return base.GetSystemDateTime("fecha_fin");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_fin", value);
			}
		}
		
		public virtual System.String Contenido
		{
			get
			{
				return base.GetSystemString("contenido");
			}
			
			set
			{
				base.SetSystemString("contenido", value);
			}
		}
		
		public virtual System.String Diploma
		{
			get
			{
				return base.GetSystemString("diploma");
			}
			
			set
			{
				base.SetSystemString("diploma", value);
			}
		}
		
		public virtual System.Int32? Horas
		{
			get
			{
				return base.GetSystemInt32("horas");
			}
			
			set
			{
				base.SetSystemInt32("horas", value);
			}
		}
		
		public virtual System.String Expediente
		{
			get
			{
				return base.GetSystemString("expediente");
			}
			
			set
			{
				base.SetSystemString("expediente", value);
			}
		}
		
		public virtual System.String CodigoCurso
		{
			get
			{
				return base.GetSystemString("codigo_curso");
			}
			
			set
			{
				base.SetSystemString("codigo_curso", value);
			}
		}
		
		public virtual System.String NombreCurso
		{
			get
			{
				return base.GetSystemString("nombre_curso");
			}
			
			set
			{
				base.SetSystemString("nombre_curso", value);
			}
		}
		
		public virtual System.String Alumno
		{
			get
			{
				return base.GetSystemString("alumno");
			}
			
			set
			{
				base.SetSystemString("alumno", value);
			}
		}
		
		public virtual System.String CodigoAlumno
		{
			get
			{
				return base.GetSystemString("codigo_alumno");
			}
			
			set
			{
				base.SetSystemString("codigo_alumno", value);
			}
		}
		
		public virtual System.String Nif
		{
			get
			{
				// This column name keeps its capital N, unlike the lower-case names of the other
				// columns.
				return base.GetSystemString("Nif");
			}
			
			set
			{
				base.SetSystemString("Nif", value);
			}
		}
		
		/// <summary>
		/// Lazily builds one esStrings per entity. Because the backing field is not serialized, a
		/// deserialized entity rebuilds it on first use.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpVistaDiplomas.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpVistaDiplomas.esStrings(this);
				}
				return esstrings;
			}
		}	
		
		/// <summary>
		/// Must run before a query loads: it points the query's load callback at OnQueryLoaded and
		/// gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaDiplomasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The rows are copied into this entity before the count check, so a result of three
			// rows fills the entity and then throws. An empty result passes the check and returns
			// what PopulateEntity reports.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{		
				throw new Exception("esErpVistaDiplomas can only hold one record of data");
			}
		
			return val;
		}

		#region String Properties

		/// <summary>
		/// String view of the entity. Getters turn null into an empty string and format values with
		/// Convert.ToString. Setters turn null or empty input into null and parse the rest with
		/// Convert, so the current culture decides the date and number text.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaDiplomas entity)
			{
				this.entity = entity;
			}
						
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// For example, an Id of 7 reads as "7" and an unset Id reads as "".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Non-numeric text throws FormatException, and text beyond the Int32 range,
					// such as "3000000000", throws OverflowException.
					if (value == null || value.Length == 0) 
						this.entity.Id = null;
					else
						this.entity.Id = System.Convert.ToInt32(value);
				}
			}
				
			public System.String CursoFk
			{
				get
				{
					System.Int32? data = entity.CursoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						this.entity.CursoFk = null;
					else
						this.entity.CursoFk = System.Convert.ToInt32(value);
				}
			}
				
			public System.String AlumnoFk
			{
				get
				{
					System.Int32? data = entity.AlumnoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						this.entity.AlumnoFk = null;
					else
						this.entity.AlumnoFk = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Plantilla
			{
				get
				{
					System.String data = entity.Plantilla;
					// For string columns the conversion passes the text through unchanged, so only
					// the null-to-empty rule applies.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						this.entity.Plantilla = null;
					else
						this.entity.Plantilla = System.Convert.ToString(value);
				}
			}
				
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// Dates use the current culture in both directions, so text written under one
					// culture may not parse under another.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						this.entity.Fecha = null;
					else
						this.entity.Fecha = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaInicio
			{
				get
				{
					System.DateTime? data = entity.FechaInicio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						this.entity.FechaInicio = null;
					else
						this.entity.FechaInicio = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaFin
			{
				get
				{
					System.DateTime? data = entity.FechaFin;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						this.entity.FechaFin = null;
					else
						this.entity.FechaFin = System.Convert.ToDateTime(value);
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
					if (value == null || value.Length == 0) 
						this.entity.Contenido = null;
					else
						this.entity.Contenido = System.Convert.ToString(value);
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
					if (value == null || value.Length == 0) 
						this.entity.Diploma = null;
					else
						this.entity.Diploma = System.Convert.ToString(value);
				}
			}
				
			public System.String Horas
			{
				get
				{
					System.Int32? data = entity.Horas;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						this.entity.Horas = null;
					else
						this.entity.Horas = System.Convert.ToInt32(value);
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
					if (value == null || value.Length == 0) 
						this.entity.Expediente = null;
					else
						this.entity.Expediente = System.Convert.ToString(value);
				}
			}
				
			public System.String CodigoCurso
			{
				get
				{
					System.String data = entity.CodigoCurso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						this.entity.CodigoCurso = null;
					else
						this.entity.CodigoCurso = System.Convert.ToString(value);
				}
			}
				
			public System.String NombreCurso
			{
				get
				{
					System.String data = entity.NombreCurso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						this.entity.NombreCurso = null;
					else
						this.entity.NombreCurso = System.Convert.ToString(value);
				}
			}
				
			public System.String Alumno
			{
				get
				{
					System.String data = entity.Alumno;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						this.entity.Alumno = null;
					else
						this.entity.Alumno = System.Convert.ToString(value);
				}
			}
				
			public System.String CodigoAlumno
			{
				get
				{
					System.String data = entity.CodigoAlumno;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						this.entity.CodigoAlumno = null;
					else
						this.entity.CodigoAlumno = System.Convert.ToString(value);
				}
			}
				
			public System.String Nif
			{
				get
				{
					System.String data = entity.Nif;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						this.entity.Nif = null;
					else
						this.entity.Nif = System.Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The entity this view reads and writes; the constructor sets it once.
			/// </summary>
			private esErpVistaDiplomas entity;
		}
		#endregion
		
		[NonSerialized]
		private esErpVistaDiplomas.esStrings esstrings;
	}
}
