/*
 * Base types for one data source: a collection base, a single-record entity base and a query base.
 * A query built from the query base's column items is passed to InitQuery. InitQuery points the
 * query's load delegate at the owner's OnQueryLoaded and copies the owner's connection. When the
 * query loads, its DataTable comes back and fills either many entities or exactly one. Typed
 * properties read and write the current row by column name. The nested esStrings wrapper converts
 * each of them to and from text, and SetProperty uses it for string and null input.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;




namespace BusinessObjects
{
    /// <summary>
    /// Abstract collection base with the typed accessors and query wiring that
    /// ErpVistaPresupuestariaCollection builds on.
    /// </summary>
    [Serializable]
    public abstract class esErpVistaPresupuestariaCollection : EntitySpaces.Core.esEntityCollection
    {
        public esErpVistaPresupuestariaCollection()
        {
        }

        /// <summary>
        /// Returns a constant name for the collection, the same whatever its contents.
        /// </summary>
        protected override string GetCollectionName()
        {
            return "ErpVistaPresupuestariaCollection";
        }

        #region Query Logic
		/// <summary>
		/// Points the query's load delegate at OnQueryLoaded and gives the query this collection's
		/// connection, so the DataTable from a query load reaches PopulateCollection here.
		/// </summary>
		protected void InitQuery(esErpVistaPresupuestariaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the table, then reports whether any rows are present. An empty
		/// table returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0 ? true : false;
		}

        /// <summary>
        /// Lets the framework wire queries it hands over. The as-cast makes any other query type
        /// null, and InitQuery then throws NullReferenceException when it touches it.
        /// </summary>
        protected override void HookupQuery(esDynamicQuery query)
        {
            this.InitQuery(query as esErpVistaPresupuestariaQuery);
        }
		#endregion
        
		#region Insert, Update, Delete, Load, LoadByPrimaryKey, LoadAll Methods
        /// <summary>
        /// Typed wrapper over the base DetachEntity that casts the returned entity back to
        /// ErpVistaPresupuestaria.
        /// </summary>
        public virtual ErpVistaPresupuestaria DetachEntity(ErpVistaPresupuestaria entity)
        {
            return base.DetachEntity(entity) as ErpVistaPresupuestaria;
        }
        
        /// <summary>
        /// Typed wrapper over the base AttachEntity with the same cast back.
        /// </summary>
        public virtual ErpVistaPresupuestaria AttachEntity(ErpVistaPresupuestaria entity)
        {
            return base.AttachEntity(entity) as ErpVistaPresupuestaria;
        }
        
        /// <summary>
        /// Accepts only the concrete collection type, then defers to the base Combine.
        /// </summary>
        public virtual void Combine(ErpVistaPresupuestariaCollection collection)
        {
            base.Combine(collection);
        }
        
        /// <summary>
        /// new hides the base indexer with a typed, read-only one. An element of another type comes
        /// back as null through the as-cast.
        /// </summary>
        new public BusinessObjects.ErpVistaPresupuestaria this[int index]
        {
            get
            {
                return base[index] as BusinessObjects.ErpVistaPresupuestaria;
            }
        }
        
		/// <summary>
		/// Reports the concrete entity type, which matches what CreateEntity in the concrete
		/// collection builds.
		/// </summary>
		public override Type GetEntityType()
        {
            return typeof(ErpVistaPresupuestaria);
        }

		#endregion
    }
    



    	
	/// <summary>
	/// Single-record entity base. It has typed properties over the current row, a text wrapper, and
	/// query wiring whose OnQueryLoaded allows at most one row.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaPresupuestaria : esEntity
	{
		#region Query Logic
		/// <summary>
		/// The base returns null. The concrete entity overrides it to supply its lazily created
		/// query.
		/// </summary>
		protected virtual esErpVistaPresupuestariaQuery GetDynamicQuery() 	
		{
			return null;
		}

		#endregion
		
		public esErpVistaPresupuestaria()
		{
		}

		/// <summary>
		/// Builds the entity over an existing row, as the concrete collection does for each loaded
		/// row through CreateEntityForCollection.
		/// </summary>
		public esErpVistaPresupuestaria(DataRow row)
			: base(row)
		{
			
		}
		
        #region Load Methods
		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's enumeration order. Keys must
		/// be strings, or the foreach cast throws InvalidCastException. If a key fails partway
		/// through, the entries already applied stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Routes a value by property name. Null and text go through str for parsing. Other values
		/// are assigned only when their runtime type exactly matches the column type. Names unknown
		/// to metadata fall back to a raw column write or an exception.
		/// </summary>
		public override void SetProperty(string name, object value)
		{	
			// Setting a property on an entity with no row first creates one through AddNew, so
			// SetProperty can start a new record.
			if (this.Row == null) 
				this.AddNew(); 

			// The name is matched against metadata property names such as IdPadre, not column
			// names such as Id_Padre.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through str, which parses text into the column's type. For
				// example, "12" for IdDepartamento stores 12, and null or "" stores null.
				// Unparseable text throws from System.Convert.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdPresupuestaria": 			this.str.IdPresupuestaria =				 		(string)value; 			break;						
						case "IdDepartamento": 			this.str.IdDepartamento =				 		(string)value; 			break;						
						case "CosteDep": 			this.str.CosteDep =				 		(string)value; 			break;						
						case "IngresoDep": 			this.str.IngresoDep =				 		(string)value; 			break;						
						case "CosteSubdep": 			this.str.CosteSubdep =				 		(string)value; 			break;						
						case "IngresoSubdep": 			this.str.IngresoSubdep =				 		(string)value; 			break;						
						case "CosteTotal": 			this.str.CosteTotal =				 		(string)value; 			break;						
						case "IngresoTotal": 			this.str.IngresoTotal =				 		(string)value; 			break;						
						case "Ejercicio": 			this.str.Ejercicio =				 		(string)value; 			break;						
						case "IdDepart": 			this.str.IdDepart =				 		(string)value; 			break;						
						case "Codigo": 			this.str.Codigo =				 		(string)value; 			break;						
						case "Nombre": 			this.str.Nombre =				 		(string)value; 			break;						
						case "IdPadre": 			this.str.IdPadre =				 		(string)value; 			break;						
						case "CuentaC": 			this.str.CuentaC =				 		(string)value; 			break;						
						case "Diferencia": 			this.str.Diferencia =				 		(string)value; 			break;						
						case "PorcCosto": 			this.str.PorcCosto =				 		(string)value; 			break;						
						case "PorcIngreso": 			this.str.PorcIngreso =				 		(string)value; 			break;						
						case "Expr1": 			this.str.Expr1 =				 		(string)value; 			break;	
					}
				}
				else
				{
					// Compares full runtime type names exactly. For example, an Int64 5 for
					// IdPresupuestaria, or a Double for CosteDep, matches no condition and is
					// skipped without error.
					switch (name)
					{
						case "IdPresupuestaria": 			if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPresupuestaria = 				 		(System.Int32?)value; 							break;						
						case "IdDepartamento": 			if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDepartamento = 				 		(System.Int32?)value; 							break;						
						case "CosteDep": 			if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CosteDep = 				 		(System.Decimal?)value; 							break;						
						case "IngresoDep": 			if (value == null || value.GetType().ToString() == "System.Decimal")
								this.IngresoDep = 				 		(System.Decimal?)value; 							break;						
						case "CosteSubdep": 			if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CosteSubdep = 				 		(System.Decimal?)value; 							break;						
						case "IngresoSubdep": 			if (value == null || value.GetType().ToString() == "System.Decimal")
								this.IngresoSubdep = 				 		(System.Decimal?)value; 							break;						
						case "CosteTotal": 			if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CosteTotal = 				 		(System.Decimal?)value; 							break;						
						case "IngresoTotal": 			if (value == null || value.GetType().ToString() == "System.Decimal")
								this.IngresoTotal = 				 		(System.Decimal?)value; 							break;						
						case "Ejercicio": 			if (value == null || value.GetType().ToString() == "System.Int32")
								this.Ejercicio = 				 		(System.Int32?)value; 							break;						
						case "IdDepart": 			if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDepart = 				 		(System.Int32?)value; 							break;						
						case "IdPadre": 			if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPadre = 				 		(System.Int32?)value; 							break;						
						case "Diferencia": 			if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Diferencia = 				 		(System.Decimal?)value; 							break;						
						case "PorcCosto": 			if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorcCosto = 				 		(System.Decimal?)value; 							break;						
						case "PorcIngreso": 			if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorcIngreso = 				 		(System.Decimal?)value; 							break;						
						case "Expr1": 			if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Expr1 = 				 		(System.Decimal?)value; 							break;
					}				
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name missing from metadata but present as a column in the row's table is
				// written directly into the row with no type conversion.
				this.Row[name] = value;
			}
			else
			{
				// Any other name throws a plain Exception that carries the name. Through
				// SetProperties, processing stops at the first unknown key.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		

		/// <summary>
		/// Maps to ErpVistaPresupuestaria.id_presupuestaria
		/// </summary>
		virtual public System.Int32? IdPresupuestaria
		{
			// Each typed property reads and writes the current row through the base helper for its
			// type, keyed by the column name. The query item of the same name below uses the same
			// key.
			get
			{
				return base.GetSystemInt32("id_presupuestaria");
			}
			
			set
			{
				base.SetSystemInt32("id_presupuestaria", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaPresupuestaria.id_departamento
		/// </summary>
		virtual public System.Int32? IdDepartamento
		{
			get
			{
				return base.GetSystemInt32("id_departamento");
			}
			
			set
			{
				base.SetSystemInt32("id_departamento", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaPresupuestaria.coste_dep
		/// </summary>
		virtual public System.Decimal? CosteDep
		{
			get
			{
				return base.GetSystemDecimal("coste_dep");
			}
			
			set
			{
				base.SetSystemDecimal("coste_dep", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaPresupuestaria.ingreso_dep
		/// </summary>
		virtual public System.Decimal? IngresoDep
		{
			get
			{
				return base.GetSystemDecimal("ingreso_dep");
			}
			
			set
			{
				base.SetSystemDecimal("ingreso_dep", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaPresupuestaria.coste_subdep
		/// </summary>
		virtual public System.Decimal? CosteSubdep
		{
			get
			{
				return base.GetSystemDecimal("coste_subdep");
			}
			
			set
			{
				base.SetSystemDecimal("coste_subdep", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaPresupuestaria.ingreso_subdep
		/// </summary>
		virtual public System.Decimal? IngresoSubdep
		{
			get
			{
				return base.GetSystemDecimal("ingreso_subdep");
			}
			
			set
			{
				base.SetSystemDecimal("ingreso_subdep", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaPresupuestaria.coste_total
		/// </summary>
		virtual public System.Decimal? CosteTotal
		{
			get
			{
				return base.GetSystemDecimal("coste_total");
			}
			
			set
			{
				base.SetSystemDecimal("coste_total", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaPresupuestaria.ingreso_total
		/// </summary>
		virtual public System.Decimal? IngresoTotal
		{
			get
			{
				return base.GetSystemDecimal("ingreso_total");
			}
			
			set
			{
				base.SetSystemDecimal("ingreso_total", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaPresupuestaria.ejercicio
		/// </summary>
		virtual public System.Int32? Ejercicio
		{
			get
			{
				return base.GetSystemInt32("ejercicio");
			}
			
			set
			{
				base.SetSystemInt32("ejercicio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaPresupuestaria.Id_Depart
		/// </summary>
		virtual public System.Int32? IdDepart
		{
			get
			{
				return base.GetSystemInt32("Id_Depart");
			}
			
			set
			{
				base.SetSystemInt32("Id_Depart", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaPresupuestaria.Codigo
		/// </summary>
		virtual public System.String Codigo
		{
			// String columns use the string helpers and no nullable wrapper. A null here reaches
			// esStrings as an empty string.
			get
			{
				return base.GetSystemString("Codigo");
			}
			
			set
			{
				base.SetSystemString("Codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaPresupuestaria.Nombre
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString("Nombre");
			}
			
			set
			{
				base.SetSystemString("Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaPresupuestaria.Id_Padre
		/// </summary>
		virtual public System.Int32? IdPadre
		{
			get
			{
				return base.GetSystemInt32("Id_Padre");
			}
			
			set
			{
				base.SetSystemInt32("Id_Padre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaPresupuestaria.Cuenta_C
		/// </summary>
		virtual public System.String CuentaC
		{
			get
			{
				return base.GetSystemString("Cuenta_C");
			}
			
			set
			{
				base.SetSystemString("Cuenta_C", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaPresupuestaria.Diferencia
		/// </summary>
		virtual public System.Decimal? Diferencia
		{
			get
			{
				return base.GetSystemDecimal("Diferencia");
			}
			
			set
			{
				base.SetSystemDecimal("Diferencia", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaPresupuestaria.porc_costo
		/// </summary>
		virtual public System.Decimal? PorcCosto
		{
			get
			{
				return base.GetSystemDecimal("porc_costo");
			}
			
			set
			{
				base.SetSystemDecimal("porc_costo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaPresupuestaria.porc_ingreso
		/// </summary>
		virtual public System.Decimal? PorcIngreso
		{
			get
			{
				return base.GetSystemDecimal("porc_ingreso");
			}
			
			set
			{
				base.SetSystemDecimal("porc_ingreso", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaPresupuestaria.Expr1
		/// </summary>
		virtual public System.Decimal? Expr1
		{
			get
			{
				return base.GetSystemDecimal("Expr1");
			}
			
			set
			{
				base.SetSystemDecimal("Expr1", value);
			}
		}

		
		
		#region String Properties

		/// <summary>
		/// Created on first access and cached in esstrings, so every call returns the same wrapper
		/// bound to this entity.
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
		/// Text view of each typed property. Getters render null as an empty string, and setters
		/// treat null or empty as null before converting with System.Convert. Invalid text throws
		/// FormatException, and out-of-range numbers throw OverflowException.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{			
			public esStrings(esErpVistaPresupuestaria entity)	
			{
				this.entity = entity;
			}

			public System.String IdPresupuestaria
			{
				// Example: IdPresupuestaria 42 gives "42", and a null value gives String.Empty, so
				// a missing value and empty text read the same.
				get
				{
					System.Int32? data = entity.IdPresupuestaria;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Example: "42" stores 42, "" or null stores null, and "4.2" throws
					// FormatException because Convert.ToInt32 does not accept a decimal separator.
					entity.IdPresupuestaria = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String IdDepartamento
			{
				get
				{
					System.Int32? data = entity.IdDepartamento;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.IdDepartamento = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String CosteDep
			{
				get
				{
					System.Decimal? data = entity.CosteDep;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Decimal text is parsed with the current culture through Convert.ToDecimal.
					// The same string, for example "1,5", can parse differently under different
					// culture settings.
					entity.CosteDep = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String IngresoDep
			{
				get
				{
					System.Decimal? data = entity.IngresoDep;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.IngresoDep = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String CosteSubdep
			{
				get
				{
					System.Decimal? data = entity.CosteSubdep;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CosteSubdep = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String IngresoSubdep
			{
				get
				{
					System.Decimal? data = entity.IngresoSubdep;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.IngresoSubdep = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String CosteTotal
			{
				get
				{
					System.Decimal? data = entity.CosteTotal;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CosteTotal = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String IngresoTotal
			{
				get
				{
					System.Decimal? data = entity.IngresoTotal;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.IngresoTotal = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Ejercicio
			{
				get
				{
					System.Int32? data = entity.Ejercicio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Ejercicio = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String IdDepart
			{
				get
				{
					System.Int32? data = entity.IdDepart;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.IdDepart = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// For string columns the conversion passes the text through unchanged, except
					// that an empty string becomes null.
					entity.Codigo = value == null || value.Length == 0 ? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Nombre = value == null || value.Length == 0 ? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			public System.String IdPadre
			{
				get
				{
					System.Int32? data = entity.IdPadre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.IdPadre = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String CuentaC
			{
				get
				{
					System.String data = entity.CuentaC;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CuentaC = value == null || value.Length == 0 ? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			public System.String Diferencia
			{
				get
				{
					System.Decimal? data = entity.Diferencia;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Diferencia = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PorcCosto
			{
				get
				{
					System.Decimal? data = entity.PorcCosto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PorcCosto = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PorcIngreso
			{
				get
				{
					System.Decimal? data = entity.PorcIngreso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PorcIngreso = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Expr1
			{
				get
				{
					System.Decimal? data = entity.Expr1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Expr1 = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			

			private esErpVistaPresupuestaria entity;
		}
		#endregion
		
		#region Query Logic - ErpVistaPresupuestaria
		/// <summary>
		/// Entity version of the wiring. The load delegate and this entity's connection are copied
		/// onto the query, so its results come back through OnQueryLoaded below.
		/// </summary>
		protected void InitQuery(esErpVistaPresupuestariaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// DebuggerNonUserCode keeps the debugger from stepping into this method.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills this entity and its result is returned unchanged. The row-count
			// check runs after population, so a result with two or more rows throws only once the
			// data has been loaded.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaPresupuestaria can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
			
		/// <summary>
		/// NonSerialized keeps the wrapper out of serialized state. After deserialization the field
		/// is null, and str recreates it on next use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
	
	



	/// <summary>
	/// Column items for building query criteria and selections. Meta ties the query to the same
	/// metadata that the concrete entity and collection use.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaPresupuestariaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaPresupuestariaMetadata.Meta();
			}
		}	
		
		public esQueryItem IdPresupuestaria
		{
			// Each access builds a new esQueryItem bound to this query, with the column name and
			// type. Nothing is cached between calls.
			get { return new esQueryItem(this, "id_presupuestaria", esSystemType.Int32); }
		} 
		
		public esQueryItem IdDepartamento
		{
			get { return new esQueryItem(this, "id_departamento", esSystemType.Int32); }
		} 
		
		public esQueryItem CosteDep
		{
			get { return new esQueryItem(this, "coste_dep", esSystemType.Decimal); }
		} 
		
		public esQueryItem IngresoDep
		{
			get { return new esQueryItem(this, "ingreso_dep", esSystemType.Decimal); }
		} 
		
		public esQueryItem CosteSubdep
		{
			get { return new esQueryItem(this, "coste_subdep", esSystemType.Decimal); }
		} 
		
		public esQueryItem IngresoSubdep
		{
			get { return new esQueryItem(this, "ingreso_subdep", esSystemType.Decimal); }
		} 
		
		public esQueryItem CosteTotal
		{
			get { return new esQueryItem(this, "coste_total", esSystemType.Decimal); }
		} 
		
		public esQueryItem IngresoTotal
		{
			get { return new esQueryItem(this, "ingreso_total", esSystemType.Decimal); }
		} 
		
		public esQueryItem Ejercicio
		{
			get { return new esQueryItem(this, "ejercicio", esSystemType.Int32); }
		} 
		
		public esQueryItem IdDepart
		{
			get { return new esQueryItem(this, "Id_Depart", esSystemType.Int32); }
		} 
		
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, "Codigo", esSystemType.String); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, "Nombre", esSystemType.String); }
		} 
		
		public esQueryItem IdPadre
		{
			get { return new esQueryItem(this, "Id_Padre", esSystemType.Int32); }
		} 
		
		public esQueryItem CuentaC
		{
			get { return new esQueryItem(this, "Cuenta_C", esSystemType.String); }
		} 
		
		public esQueryItem Diferencia
		{
			get { return new esQueryItem(this, "Diferencia", esSystemType.Decimal); }
		} 
		
		public esQueryItem PorcCosto
		{
			get { return new esQueryItem(this, "porc_costo", esSystemType.Decimal); }
		} 
		
		public esQueryItem PorcIngreso
		{
			get { return new esQueryItem(this, "porc_ingreso", esSystemType.Decimal); }
		} 
		
		public esQueryItem Expr1
		{
			get { return new esQueryItem(this, "Expr1", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// The protected constructor means only subclasses such as ErpVistaPresupuestariaQuery can
		/// be created.
		/// </summary>
		protected esErpVistaPresupuestariaQuery()
		{
		}
	}
    



}
