/*
 * Base entity for ERP_CURSOS_ALUMNOS, holding four nullable Int32 columns with id_curso as the
 * key. LoadByPrimaryKey either filters the query from GetDynamicQuery or calls the load-by-key
 * stored procedure. SetProperty and the nested esStrings class let callers set columns by property
 * name from strings or boxed Int32 values. GetDynamicQuery returns null here, and ErpCursosAlumnos
 * overrides it with a real query whose loaded table reaches OnQueryLoaded.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpCursosAlumnos : esEntity
	{
		public esErpCursosAlumnos()
		{

		}

		public esErpCursosAlumnos(DataRow row)
			: base(row)
		{

		}
	
		#region LoadByPrimaryKey Methods

		/// <summary>
		/// Loads an entity by primary key.
		/// </summary>
		/// <param name="idCurso">PK: ERP_CURSOS_ALUMNOS.id_curso</param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 idCurso)
		{
			// Follows the access type configured on the entity's connection; any value other than
			// DynamicSQL takes the stored procedure path.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idCurso);
			else
				return LoadByPrimaryKeyStoredProcedure(idCurso);
		}
		
		/// <summary>
		/// Loads an entity by primary key.
		/// </summary>
		/// <param name="sqlAccessType">An enum (esSqlAccessType) that either specifies DynamicSQL or StoredProcedure access type.</param>
 		/// <param name="idCurso">PK: ERP_CURSOS_ALUMNOS.id_curso</param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idCurso)
        {
			// Same choice as the overload above, but taken from the caller's argument instead of
			// the connection setting.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idCurso);
			else
				return LoadByPrimaryKeyStoredProcedure(idCurso);
        }

        
		/// <summary>
		/// Loads an entity by primary key using dynamic SQL.
		/// </summary>
		/// <param name="idCurso">PK: ERP_CURSOS_ALUMNOS.id_curso</param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		private bool LoadByPrimaryKeyDynamic(System.Int32 idCurso)
		{
			// Filters the subclass-supplied query on id_curso and loads it; the rows arrive
			// through OnQueryLoaded, which InitQuery set as the load delegate.
			esErpCursosAlumnosQuery query = this.GetDynamicQuery();
			query.Where(query.IdCurso == idCurso);
			return query.Load();
		}
		/// <summary>
		/// Loads an entity by primary key using a stored procedure.
		/// </summary>
		/// <param name="idCurso">PK: ERP_CURSOS_ALUMNOS.id_curso</param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idCurso)
		{
			esParameters parms = new esParameters();
			// Passes the key under the column name id_curso to the procedure read from
			// es.spLoadByPrimaryKey.
			parms.Add("id_curso", idCurso);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

        #region String Properties

        /// <summary>
        /// Applies each entry in turn through SetProperty; an unknown name throws at that key,
        /// leaving the earlier keys already set.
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
            // Creates a row first so that a new, empty entity can accept values.
            if (this.Row == null) this.AddNew();

            // The name is matched against property names such as "IdCurso", not column names; only
            // if that fails is a raw DataRow column tried below.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

            if (col != null)
            {
                // Null and string values go through esStrings, which parses the text: "42" becomes
                // 42, while "" or null clears the column.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
                        case "IdCurso": this.str.IdCurso = (string)value; break;
                        case "CursoFk": this.str.CursoFk = (string)value; break;
                        case "AlumnoFk": this.str.AlumnoFk = (string)value; break;
                        case "Ejercicio": this.str.Ejercicio = (string)value; break;
                    }
                }
                else
                {
                    // Non-string values are assigned only when boxed exactly as Int32; a long or
                    // decimal with the same numeric value is ignored without error.
                    switch (name)
                    {
                        case "IdCurso":
			                if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCurso = (System.Nullable<System.Int32>)value;
							break;
						
                        case "CursoFk":
			                if (value == null || value.GetType().ToString() == "System.Int32")
								this.CursoFk = (System.Nullable<System.Int32>)value;
							break;
						
                        case "AlumnoFk":
			                if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlumnoFk = (System.Nullable<System.Int32>)value;
							break;
						
                        case "Ejercicio":
			                if (value == null || value.GetType().ToString() == "System.Int32")
								this.Ejercicio = (System.Nullable<System.Int32>)value;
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
                // The name is neither a mapped property nor a column of the row's table.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }

		#endregion

		#region IdCurso
		/// <summary>
		/// Maps to ERP_CURSOS_ALUMNOS.id_curso
		/// </summary>
		virtual public System.Nullable<System.Int32> IdCurso
		{
			get
			{
				return base.GetSystemInt32(ErpCursosAlumnosMetadata.ColumnNames.IdCurso);
			}
			
			set
			{
				base.SetSystemInt32(ErpCursosAlumnosMetadata.ColumnNames.IdCurso, value);
			}
		}
		#endregion
		
		#region CursoFk
		/// <summary>
		/// Maps to ERP_CURSOS_ALUMNOS.curso_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> CursoFk
		{
			get
			{
				return base.GetSystemInt32(ErpCursosAlumnosMetadata.ColumnNames.CursoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpCursosAlumnosMetadata.ColumnNames.CursoFk, value);
			}
		}
		#endregion
		
		#region AlumnoFk
		/// <summary>
		/// Maps to ERP_CURSOS_ALUMNOS.alumno_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> AlumnoFk
		{
			get
			{
				return base.GetSystemInt32(ErpCursosAlumnosMetadata.ColumnNames.AlumnoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpCursosAlumnosMetadata.ColumnNames.AlumnoFk, value);
			}
		}
		#endregion
		
		#region Ejercicio
		/// <summary>
		/// Maps to ERP_CURSOS_ALUMNOS.ejercicio
		/// </summary>
		virtual public System.Nullable<System.Int32> Ejercicio
		{
			get
			{
				return base.GetSystemInt32(ErpCursosAlumnosMetadata.ColumnNames.Ejercicio);
			}
			
			set
			{
				base.SetSystemInt32(ErpCursosAlumnosMetadata.ColumnNames.Ejercicio, value);
			}
		}
		#endregion

		/// <summary>
		/// Returns no query here; ErpCursosAlumnos overrides it with a cached, initialised query
		/// that LoadByPrimaryKeyDynamic uses.
		/// </summary>
		protected virtual esErpCursosAlumnosQuery GetDynamicQuery()
		{
            return null;
		} 
	
		#region String Properties
		
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Created on first use; the backing field is NonSerialized, so after
				// deserialization it is rebuilt on demand.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
		
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Wraps the entity so that each property converts between a nullable Int32 column and
			/// text.
			/// </summary>
			public esStrings(esErpCursosAlumnos entity)
			{
				this.entity = entity;
			}

			public System.String IdCurso
			{ 
				get
				{
					System.Nullable<System.Int32> data = entity.IdCurso;
					// A null column reads as an empty string, otherwise as decimal text; for
					// example, 7 gives "7".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set 
				{ 
					// Null or empty text clears the column. Other text goes through
					// Convert.ToInt32, which throws FormatException for text such as "abc" and
					// OverflowException beyond the Int32 range.
					if(string.IsNullOrEmpty(value))
						entity.IdCurso = null;
					else
						entity.IdCurso = Convert.ToInt32(value);
				}
			}
				
			public System.String CursoFk
			{ 
				get
				{
					System.Nullable<System.Int32> data = entity.CursoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set 
				{ 
					if(string.IsNullOrEmpty(value))
						entity.CursoFk = null;
					else
						entity.CursoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String AlumnoFk
			{ 
				get
				{
					System.Nullable<System.Int32> data = entity.AlumnoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set 
				{ 
					if(string.IsNullOrEmpty(value))
						entity.AlumnoFk = null;
					else
						entity.AlumnoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String Ejercicio
			{ 
				get
				{
					System.Nullable<System.Int32> data = entity.Ejercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set 
				{ 
					if(string.IsNullOrEmpty(value))
						entity.Ejercicio = null;
					else
						entity.Ejercicio = Convert.ToInt32(value);
				}
			}
			

			private esErpCursosAlumnos entity;
		}
		#endregion
	
		#region Query Logic

		protected void InitQuery(esErpCursosAlumnosQuery query)
		{
			// Sends the query's loaded table to this entity and makes the query use the entity's
			// connection; this must happen before the query loads.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled before the row count is checked, so when more than one row is
			// loaded the rows are already present as the exception is thrown.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpCursosAlumnos can only hold one record of data");
			}

			return val;
		}
		#endregion

		/// <summary>
		/// Excluded from serialization; the str property rebuilds it lazily.
		/// </summary>
		[NonSerialized]
		private esErpCursosAlumnos.esStrings esstrings;
	}
}
