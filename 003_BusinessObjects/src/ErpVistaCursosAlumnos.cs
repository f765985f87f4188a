/*
 * Gives typed access to rows of ERP_VISTA_CURSOS_ALUMNOS through seven properties, using the
 * column names and metadata of ErpVistaCursosAlumnosMetadata. The abstract bases hold the shared
 * logic. The concrete entity, collection and query classes supply the metadata and create query
 * objects. A collection or entity creates its query lazily, and InitQuery attaches the owner's
 * OnQueryLoaded as the load callback and copies the owner's connection. When the query loads, the
 * DataTable flows back into PopulateCollection or PopulateEntity. The nested esStrings class
 * converts each property to and from text, and SetProperty sends null or string input through it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Base for the typed collection. It wires a query to fill this collection and narrows base
	/// members to ErpVistaCursosAlumnos by casting with as.
	/// </summary>
	[Serializable]	
	abstract public class esErpVistaCursosAlumnosCollection : esEntityCollection
	{
		public esErpVistaCursosAlumnosCollection()
		{
		}

		override protected string GetCollectionName()
		{
		    // Matches the XmlType name given to ErpVistaCursosAlumnosCollection.
		    return "ErpVistaCursosAlumnosCollection";
		}	
		
		#region Query Logic
		/// <summary>
		/// Must run before the query loads, so that OnQueryLoaded receives the loaded table and the
		/// query uses this collection's connection.
		/// </summary>
		protected void InitQuery(esErpVistaCursosAlumnosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}	
		
		/// <summary>
		/// Fills the collection from the table. It returns true when at least one row came back, so
		/// an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The query must be an esErpVistaCursosAlumnosQuery. A query of another type casts to
		/// null, and InitQuery then throws NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaCursosAlumnosQuery);
		}
		#endregion
				
		/// <summary>
		/// These wrappers cast the base result with as, so an entity of another type comes back as
		/// null instead of throwing.
		/// </summary>
		virtual public ErpVistaCursosAlumnos DetachEntity(ErpVistaCursosAlumnos entity)
		{
			return base.DetachEntity(entity) as ErpVistaCursosAlumnos;
		}
		
		virtual public ErpVistaCursosAlumnos AttachEntity(ErpVistaCursosAlumnos entity)
		{
			return base.AttachEntity(entity) as ErpVistaCursosAlumnos;
		}

		virtual public void Combine(ErpVistaCursosAlumnosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Read-only typed indexer that hides the base one with new; code holding the base type
		/// still gets the untyped indexer.
		/// </summary>
		new public ErpVistaCursosAlumnos this[int index]
		{
			get
			{
				return base[index] as ErpVistaCursosAlumnos;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaCursosAlumnos);
		}
	}



	[Serializable]
	abstract public class esErpVistaCursosAlumnos : esEntity
	{
		/// <summary>
		/// Returns null in this base; ErpVistaCursosAlumnos overrides it to create and cache a
		/// query.
		/// </summary>
		protected virtual esErpVistaCursosAlumnosQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpVistaCursosAlumnos()
		{
		}

		public esErpVistaCursosAlumnos(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Passes each key to SetProperty in the dictionary's enumeration order. An unknown key
		/// throws partway through, and the keys before it stay set.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		
		
		/// <summary>
		/// Starts a new row if the entity has none. For a property known to the metadata, null or
		/// string input goes through str. For example, "42" for CursoFk becomes 42 by
		/// Convert.ToInt32, "" becomes null, and non-numeric text throws FormatException. Other
		/// input is stored only for the four integer properties, and only when it is exactly Int32.
		/// A long or decimal is ignored without error, and so is non-string input for the string
		/// properties. A name missing from the metadata but present in the row's table is written
		/// to the row untyped; any other name throws.
		/// </summary>
		override public void SetProperty(string name, object value)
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
						case "IdCurso": this.str.IdCurso = (string)value; break;
						case "CursoFk": this.str.CursoFk = (string)value; break;
						case "AlumnoFk": this.str.AlumnoFk = (string)value; break;
						case "Ejercicio": this.str.Ejercicio = (string)value; break;
						case "CodigoAlumno":  this.str.CodigoAlumno = (string)value; break;
						case "ClienteRazonSocial":  this.str.ClienteRazonSocial = (string)value; break;
						case "Nif":  this.str.Nif = (string)value; break;
					}
				}
				else
				{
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
		/// Maps to ERP_VISTA_CURSOS_ALUMNOS.ID_CURSO
		/// </summary>
		virtual public System.Nullable<System.Int32> IdCurso
		{
			get
			{
				// All seven properties follow this pattern: getter and setter pass the ColumnNames
				// constant to the base accessor for their type.
				return base.GetSystemInt32(ErpVistaCursosAlumnosMetadata.ColumnNames.IdCurso);
			}
			
			set
			{
			 	base.SetSystemInt32(ErpVistaCursosAlumnosMetadata.ColumnNames.IdCurso, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_CURSOS_ALUMNOS.CURSO_FK
		/// </summary>
		virtual public System.Nullable<System.Int32> CursoFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaCursosAlumnosMetadata.ColumnNames.CursoFk);
			}
			
			set
			{
			 	base.SetSystemInt32(ErpVistaCursosAlumnosMetadata.ColumnNames.CursoFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_CURSOS_ALUMNOS.ALUMNO_FK
		/// </summary>
		virtual public System.Nullable<System.Int32> AlumnoFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaCursosAlumnosMetadata.ColumnNames.AlumnoFk);
			}
			
			set
			{
			 	base.SetSystemInt32(ErpVistaCursosAlumnosMetadata.ColumnNames.AlumnoFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_CURSOS_ALUMNOS.EJERCICIO
		/// </summary>
		virtual public System.Nullable<System.Int32> Ejercicio
		{
			get
			{
				return base.GetSystemInt32(ErpVistaCursosAlumnosMetadata.ColumnNames.Ejercicio);
			}
			
			set
			{
			 	base.SetSystemInt32(ErpVistaCursosAlumnosMetadata.ColumnNames.Ejercicio, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_CURSOS_ALUMNOS.CODIGO_ALUMNO
		/// </summary>
		virtual public System.String CodigoAlumno
		{
			get
			{
				return base.GetSystemString(ErpVistaCursosAlumnosMetadata.ColumnNames.CodigoAlumno);
			}
			
			set
			{
			 	base.SetSystemString(ErpVistaCursosAlumnosMetadata.ColumnNames.CodigoAlumno, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_CURSOS_ALUMNOS.CLIENTE_RAZONSOCIAL
		/// </summary>
		virtual public System.String ClienteRazonSocial
		{
			get
			{
				return base.GetSystemString(ErpVistaCursosAlumnosMetadata.ColumnNames.ClienteRazonSocial);
			}
			
			set
			{
			 	base.SetSystemString(ErpVistaCursosAlumnosMetadata.ColumnNames.ClienteRazonSocial, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_CURSOS_ALUMNOS.NIF
		/// </summary>
		virtual public System.String Nif
		{
			get
			{
				return base.GetSystemString(ErpVistaCursosAlumnosMetadata.ColumnNames.Nif);
			}
			
			set
			{
			 	base.SetSystemString(ErpVistaCursosAlumnosMetadata.ColumnNames.Nif, value);
			}
		}
		

		/// <summary>
		/// Created on first use and kept in esstrings. That field is NonSerialized, so it is null
		/// after deserialization and is rebuilt here on the next access.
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
		
		#region Query Logic
		protected void InitQuery(esErpVistaCursosAlumnosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs before the row check. When two or more rows come back, the
			// entity has already been filled when the exception is thrown. With zero rows, the
			// method returns whatever PopulateEntity reported.
			bool val = this.PopulateEntity(table);

			if (base.RowCount > 1)
			{
				throw new Exception("esErpVistaCursosAlumnos can only hold one record of data");
			}
		
			return val;
		}			
		#endregion
		
		[NonSerialized]
		private esErpVistaCursosAlumnos.esStrings esstrings;
		
		/// <summary>
		/// Text view of the entity. Getters turn null into String.Empty and other values into
		/// Convert.ToString output, so 42 reads as "42". Setters turn null or "" into null and
		/// convert anything else. Convert.ToInt32 throws FormatException for non-numeric text and
		/// OverflowException outside the Int32 range.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaCursosAlumnos entity)
			{
				this.entity = entity;
			}
			
			public System.String IdCurso
			{
				get
				{			
					System.Nullable<System.Int32> data = entity.IdCurso;
					return data == null ? System.String.Empty : Convert.ToString(data);			
				}
				
				set 
				{ 				
					// Null and empty both clear the value, so the getter's String.Empty
					// round-trips back to null.
					if(value == null || value.Length == 0) 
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
					return data == null ? System.String.Empty : Convert.ToString(data);			
				}
				
				set 
				{ 				
					if(value == null || value.Length == 0) 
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
					return data == null ? System.String.Empty : Convert.ToString(data);			
				}
				
				set 
				{ 				
					if(value == null || value.Length == 0) 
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
					return data == null ? System.String.Empty : Convert.ToString(data);			
				}
				
				set 
				{ 				
					if(value == null || value.Length == 0) 
						entity.Ejercicio = null;
					else
						entity.Ejercicio = Convert.ToInt32(value);
				}
			}
			
			public System.String CodigoAlumno
			{
				get
				{			
					System.String data = entity.CodigoAlumno;
					return data == null ? System.String.Empty : Convert.ToString(data);			
				}
				
				set 
				{ 				
					// For string properties the conversion passes the text through, but an empty
					// string is still stored as null.
					if(value == null || value.Length == 0) 
						entity.CodigoAlumno = null;
					else
						entity.CodigoAlumno = Convert.ToString(value);
				}
			}
			
			public System.String ClienteRazonSocial
			{
				get
				{			
					System.String data = entity.ClienteRazonSocial;
					return data == null ? System.String.Empty : Convert.ToString(data);			
				}
				
				set 
				{ 				
					if(value == null || value.Length == 0) 
						entity.ClienteRazonSocial = null;
					else
						entity.ClienteRazonSocial = Convert.ToString(value);
				}
			}
			
			public System.String Nif
			{
				get
				{			
					System.String data = entity.Nif;
					return data == null ? System.String.Empty : Convert.ToString(data);			
				}
				
				set 
				{ 				
					if(value == null || value.Length == 0) 
						entity.Nif = null;
					else
						entity.Nif = Convert.ToString(value);
				}
			}
			private esErpVistaCursosAlumnos entity;
		}
	}



	[Serializable]
	abstract public class esErpVistaCursosAlumnosQuery : esDynamicQuery
	{
		/// <summary>
		/// Supplies the metadata, plus one column item per entity property for building query
		/// expressions.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaCursosAlumnosMetadata.Meta();
			}
		}

		public esQueryItem IdCurso
		{
			get
			{
				// Each access creates a new esQueryItem bound to this query, carrying the column
				// name constant and its esSystemType.
				return new esQueryItem(this, ErpVistaCursosAlumnosMetadata.ColumnNames.IdCurso, esSystemType.Int32);
			}
		} 
		
		public esQueryItem CursoFk
		{
			get
			{
				return new esQueryItem(this, ErpVistaCursosAlumnosMetadata.ColumnNames.CursoFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlumnoFk
		{
			get
			{
				return new esQueryItem(this, ErpVistaCursosAlumnosMetadata.ColumnNames.AlumnoFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Ejercicio
		{
			get
			{
				return new esQueryItem(this, ErpVistaCursosAlumnosMetadata.ColumnNames.Ejercicio, esSystemType.Int32);
			}
		} 
		
		public esQueryItem CodigoAlumno
		{
			get
			{
				return new esQueryItem(this, ErpVistaCursosAlumnosMetadata.ColumnNames.CodigoAlumno, esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteRazonSocial
		{
			get
			{
				return new esQueryItem(this, ErpVistaCursosAlumnosMetadata.ColumnNames.ClienteRazonSocial, esSystemType.String);
			}
		} 
		
		public esQueryItem Nif
		{
			get
			{
				return new esQueryItem(this, ErpVistaCursosAlumnosMetadata.ColumnNames.Nif, esSystemType.String);
			}
		} 
		
	
	}


	[Serializable]
	[XmlType("ErpVistaCursosAlumnosCollection")]
	public class ErpVistaCursosAlumnosCollection : esErpVistaCursosAlumnosCollection, IEnumerable<ErpVistaCursosAlumnos>
	{
		public ErpVistaCursosAlumnosCollection()
		{

		}

		/// <summary>
		/// Copies the entities into a new List in enumeration order; the list holds the same entity
		/// objects, and a null collection throws NullReferenceException in the foreach.
		/// </summary>
		public static implicit operator List<ErpVistaCursosAlumnos>(ErpVistaCursosAlumnosCollection coll)
		{
			List<ErpVistaCursosAlumnos> list = new List<ErpVistaCursosAlumnos>();
			
			foreach (ErpVistaCursosAlumnos emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

		#region Query Logic
		/// <summary>
		/// For internal use only.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaCursosAlumnosMetadata.Meta();
			}
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			// Shares the query field with the Query property, so whichever runs first creates and
			// wires the query, and both return it until QueryReset.
			if (this.query == null)
			{
				this.query = new ErpVistaCursosAlumnosQuery();
				InitQuery(this.query);
			}
			return this.query;
		}

		/// <summary>
		/// Make the collection produce ErpVistaCursosAlumnos objects: one wraps an existing
		/// DataRow, the other starts without a row.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaCursosAlumnos(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpVistaCursosAlumnos();
		}
		#endregion
		
		#region IEnumerable<ErpVistaCursosAlumnos> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item of another type
		/// is yielded as null instead of throwing.
		/// </summary>
		IEnumerator<ErpVistaCursosAlumnos> IEnumerable<ErpVistaCursosAlumnos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaCursosAlumnos;
			}
		}

		#endregion
		
		#region LoadAll Methods
		
		public override bool LoadAll()
		{
			// Loads every row with dynamic SQL, not with the stored procedure access type.
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}

		#endregion
	
		#region Dynamic Query Methods

        [BrowsableAttribute( false )]
        public ErpVistaCursosAlumnosQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpVistaCursosAlumnosQuery();
                    this.InitQuery(query);
                }
	
                return this.query;
            }
        }
		
		/// <summary>
		/// <para>Resets the Query property, readying the collection object for requerying.</para>
		/// <para>Useful when querying the same collection many times.</para>
		/// </summary>
		public void QueryReset()
		{
			// The next read of Query or GetDynamicQuery then creates and wires a fresh query.
			this.query = null;
		}

		/// <summary>
		/// <para>Loads the collection with the results of a query.</para>
		/// </summary>
		public bool Load(ErpVistaCursosAlumnosQuery query)
		{
			// The given query replaces any cached one and is wired to this collection, so Query
			// below returns it; a null query throws in InitQuery.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

        public ErpVistaCursosAlumnos AddNew()
        {
            // Creates a new entity through the base and returns it cast with as, added to this
            // collection.
            ErpVistaCursosAlumnos entity = base.AddNewEntity() as ErpVistaCursosAlumnos;
			
            return entity;
		}

		#endregion
		
		#region Dynamic Query
		private ErpVistaCursosAlumnosQuery query;
		#endregion
	}



	[Serializable]
	public class ErpVistaCursosAlumnos : esErpVistaCursosAlumnos
	{
		public ErpVistaCursosAlumnos()
		{
		}

		public ErpVistaCursosAlumnos(DataRow row) : base(row)
		{
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get { return ErpVistaCursosAlumnosMetadata.Meta(); }
		}

		override protected esErpVistaCursosAlumnosQuery GetDynamicQuery()
		{
			// Same lazy pattern as the collection: the query field is shared with Query and
			// cleared by QueryReset.
			if (this.query == null)
			{
				this.query = new ErpVistaCursosAlumnosQuery();
				InitQuery(this.query);
			}
			return this.query;
		}

        [BrowsableAttribute( false )]
        public ErpVistaCursosAlumnosQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpVistaCursosAlumnosQuery();
                    this.InitQuery(query);
                }
	
                return this.query;
            }
        }
		
		/// <summary>
		/// <para>Resets the Query property, readying the object for requerying.</para>
		/// <para>Useful when querying the same object many times.</para>
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// <para>Loads the entity with the results of a query.</para>
		/// </summary>
		public bool Load(ErpVistaCursosAlumnosQuery query)
		{
			// Works like the collection's Load, but results go to the entity's OnQueryLoaded,
			// which throws when more than one row comes back.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpVistaCursosAlumnosQuery query;		
		#endregion
	}



	[Serializable]
	public class ErpVistaCursosAlumnosQuery : esErpVistaCursosAlumnosQuery
	{
		public ErpVistaCursosAlumnosQuery()
		{

		}		
		
		public ErpVistaCursosAlumnosQuery(string joinAlias)
		{
			// Stores joinAlias as this query's join alias, set once at construction.
			this.es.JoinAlias = joinAlias;
		}	
	}
}
