using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_DEPARTAMENTOS' table
	/// </summary>

	[Serializable]
	public abstract class esErpDepartamentos : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[NonSerialized]
		private esErpDepartamentos.esStrings esstrings;

		/// <summary>
		/// Returns the dynamic query used to load this entity.
		/// </summary>
		protected virtual esErpDepartamentosQuery GetDynamicQuery()
		{
			// Subclasses must override this; the dynamic load path uses the result without a null
			// check.
			return null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="esErpDepartamentos"/> class.
		/// </summary>
		public esErpDepartamentos()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="esErpDepartamentos"/> class.
		/// </summary>
		public esErpDepartamentos(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <param name="idDepart"></param>
		/// <returns>True if the entity is found</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 idDepart)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(idDepart);
			else
				return this.LoadByPrimaryKeyStoredProcedure(idDepart);
		}

		/// <summary>
		/// Loads an entity by primary key using the passed access type.
		/// </summary>
		/// <returns>True if the entity is found</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idDepart)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(idDepart);
			else
				return this.LoadByPrimaryKeyStoredProcedure(idDepart);
		}

		/// <summary>
		/// Loads an entity by primary key using dynamic SQL
		/// </summary>
		/// <param name="idDepart"></param>
		/// <returns>True if the entity is found</returns>
		private bool LoadByPrimaryKeyDynamic(System.Int32 idDepart)
		{
			esErpDepartamentosQuery query = this.GetDynamicQuery();
			// IdDepart is the primary key, so at most one row should match; OnQueryLoaded throws
			// if more than one does.
			query.Where(query.IdDepart == idDepart);
			return query.Load();
		}

		/// <summary>
		/// Loads an entity by primary key using a stored procedure.
		/// </summary>
		/// <param name="idDepart"></param>
		/// <returns>True if the entity is found</returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idDepart)
		{
			esParameters parms = new esParameters();
			// The parameter is "Id_Depart", which is the database column name and not the property
			// name IdDepart.
			parms.Add("Id_Depart", idDepart);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Update the properties by loading the values from the passed IDictionary
		/// </summary>

		/// <param name="values">Dictionary of property->value pairs to set</param>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets a property by the passed name to the desired value
		/// </summary>
		/// <param name="name">The name of the Property</param>
		/// <param name="value">The property value</param>
		public override void SetProperty(string name, object value)
		{
			// Setting a property on an unloaded entity adds a new row, which then becomes an
			// insert on save.
			if (this.Row == null) this.AddNew();
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// String and null values are parsed through str, so "12.5" sets CosteAux to 12.5
				// and "" sets it to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the string property
					switch (name)
					{
						// Codigo, Nombre and the accounting string columns are handled only here;
						// non-string values for them match no case in the typed switch and are
						// dropped.
						case "IdDepart": this.str.IdDepart = (string)value; break;							
						case "Codigo": this.str.Codigo = (string)value; break;							
						case "Nombre": this.str.Nombre = (string)value; break;							
						case "IdPadre": this.str.IdPadre = (string)value; break;							
						case "CuentaC": this.str.CuentaC = (string)value; break;							
						case "ObraFk": this.str.ObraFk = (string)value; break;							
						case "ApartadoFk": this.str.ApartadoFk = (string)value; break;							
						case "CosteAux": this.str.CosteAux = (string)value; break;							
						case "CentroContable": this.str.CentroContable = (string)value; break;							
						case "DiarioContable": this.str.DiarioContable = (string)value; break;							
						case "CuentaCIngresos": this.str.CuentaCIngresos = (string)value; break;							
						case "ControlDepartamental": this.str.ControlDepartamental = (string)value; break;							
						case "UnidadNegocio": this.str.UnidadNegocio = (string)value; break;							
						default: break;
					}
				}
				else
				{
					switch (name)
					{
				
						case "IdDepart":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDepart = (System.Nullable<System.Int32>)value;
					
							break;			
				
						case "IdPadre":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPadre = (System.Nullable<System.Int32>)value;
					
							break;			
				
						case "ObraFk":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraFk = (System.Nullable<System.Int32>)value;
					
							break;			
				
						case "ApartadoFk":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ApartadoFk = (System.Nullable<System.Int32>)value;
					
							break;			
				
						case "CosteAux":
					
							// CosteAux accepts only a boxed decimal; a double or an int is ignored
							// without any error.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CosteAux = (System.Nullable<System.Decimal>)value;
					
							break;			
				
						case "ControlDepartamental":
					
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ControlDepartamental = (System.Nullable<System.Boolean>)value;
					
							break;			
				
						case "UnidadNegocio":
					
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.UnidadNegocio = (System.Nullable<System.Boolean>)value;
					
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Columns not in the metadata are written raw to the DataRow, so DataTable typing
				// rules apply instead of these checks.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
	
		/// <summary>
		/// Maps to ERP_DEPARTAMENTOS.Id_Depart
		/// </summary>
		virtual public System.Nullable<System.Int32> IdDepart
		{
			get
			{
				// Properties are mapped by literal column names such as "Id_Depart", which differ
				// from the property names, so a column rename must be changed here.
				return base.GetSystemInt32("Id_Depart");
			}
			
			set
			{
				base.SetSystemInt32("Id_Depart", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEPARTAMENTOS.Codigo
		/// </summary>
		virtual public System.String Codigo
		{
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
		/// Maps to ERP_DEPARTAMENTOS.Nombre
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
		/// Maps to ERP_DEPARTAMENTOS.Id_Padre
		/// </summary>
		virtual public System.Nullable<System.Int32> IdPadre
		{
			get
			{
				// Id_Padre points to another department's Id_Depart, and null means the department
				// has no parent.
				return base.GetSystemInt32("Id_Padre");
			}
			
			set
			{
				base.SetSystemInt32("Id_Padre", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEPARTAMENTOS.Cuenta_C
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
		/// Maps to ERP_DEPARTAMENTOS.obra_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> ObraFk
		{
			get
			{
				return base.GetSystemInt32("obra_fk");
			}
			
			set
			{
				base.SetSystemInt32("obra_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEPARTAMENTOS.apartado_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> ApartadoFk
		{
			get
			{
				return base.GetSystemInt32("apartado_fk");
			}
			
			set
			{
				base.SetSystemInt32("apartado_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEPARTAMENTOS.coste_aux
		/// </summary>
		virtual public System.Nullable<System.Decimal> CosteAux
		{
			get
			{
				return base.GetSystemDecimal("coste_aux");
			}
			
			set
			{
				base.SetSystemDecimal("coste_aux", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEPARTAMENTOS.Centro_Contable
		/// </summary>
		virtual public System.String CentroContable
		{
			get
			{
				return base.GetSystemString("Centro_Contable");
			}
			
			set
			{
				base.SetSystemString("Centro_Contable", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEPARTAMENTOS.Diario_Contable
		/// </summary>
		virtual public System.String DiarioContable
		{
			get
			{
				return base.GetSystemString("Diario_Contable");
			}
			
			set
			{
				base.SetSystemString("Diario_Contable", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEPARTAMENTOS.Cuenta_C_Ingresos
		/// </summary>
		virtual public System.String CuentaCIngresos
		{
			get
			{
				return base.GetSystemString("Cuenta_C_Ingresos");
			}
			
			set
			{
				base.SetSystemString("Cuenta_C_Ingresos", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEPARTAMENTOS.Control_departamental
		/// </summary>
		virtual public System.Nullable<System.Boolean> ControlDepartamental
		{
			get
			{
				return base.GetSystemBoolean("Control_departamental");
			}
			
			set
			{
				base.SetSystemBoolean("Control_departamental", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEPARTAMENTOS.Unidad_negocio
		/// </summary>
		virtual public System.Nullable<System.Boolean> UnidadNegocio
		{
			get
			{
				return base.GetSystemBoolean("Unidad_negocio");
			}
			
			set
			{
				base.SetSystemBoolean("Unidad_negocio", value);
			}
		}
		
		/// <summary>
		/// The property "esStrings" is a sub-class that provides you type-safe access to all 
		/// string representations of the properties in this business entity.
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
		/// Initializes the query instance for a new query using an already
		/// instantiated esErpDepartamentosQuery object. This method insures the connections
		/// are the same and all the necessary properties are hooked up.
		/// </summary>
		/// <param name="query">Instantiated esErpDepartamentosQuery object</param>
		protected void InitQuery(esErpDepartamentosQuery query)
		{
            query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
			bool val = this.PopulateEntity(table);

			// The check runs after PopulateEntity, so more than one row loads into the entity
			// before the exception is thrown.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDepartamentos can only hold one record of data");
			}

			return val;
        }		

		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpDepartamentos entity)
			{
				this.entity = entity;
			}

			private esErpDepartamentos entity;
			
		
			
			public System.String IdDepart
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdDepart;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Both null and "" clear IdDepart; text that is not a number makes
					// Convert.ToInt32 throw.
					if(value == null || value.Length == 0) 
						entity.IdDepart = null;
					else
						entity.IdDepart = Convert.ToInt32(value);
				}
			}
			
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Setting an empty string stores null, so an empty code cannot be told apart
					// from a missing one once it is saved.
					if(value == null || value.Length == 0) 
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToString(value);
				}
			}
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Nombre = null;
					else
						entity.Nombre = Convert.ToString(value);
				}
			}
			
			public System.String IdPadre
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdPadre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdPadre = null;
					else
						entity.IdPadre = Convert.ToInt32(value);
				}
			}
			
			public System.String CuentaC
			{
				get
				{
					System.String data = entity.CuentaC;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CuentaC = null;
					else
						entity.CuentaC = Convert.ToString(value);
				}
			}
			
			public System.String ObraFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ObraFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ObraFk = null;
					else
						entity.ObraFk = Convert.ToInt32(value);
				}
			}
			
			public System.String ApartadoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ApartadoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ApartadoFk = null;
					else
						entity.ApartadoFk = Convert.ToInt32(value);
				}
			}
			
			public System.String CosteAux
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.CosteAux;
					// The decimal is formatted with the current culture, so "12,5" and "12.5" are
					// read differently on machines with different locales.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CosteAux = null;
					else
						entity.CosteAux = Convert.ToDecimal(value);
				}
			}
			
			public System.String CentroContable
			{
				get
				{
					System.String data = entity.CentroContable;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CentroContable = null;
					else
						entity.CentroContable = Convert.ToString(value);
				}
			}
			
			public System.String DiarioContable
			{
				get
				{
					System.String data = entity.DiarioContable;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DiarioContable = null;
					else
						entity.DiarioContable = Convert.ToString(value);
				}
			}
			
			public System.String CuentaCIngresos
			{
				get
				{
					System.String data = entity.CuentaCIngresos;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CuentaCIngresos = null;
					else
						entity.CuentaCIngresos = Convert.ToString(value);
				}
			}
			
			public System.String ControlDepartamental
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ControlDepartamental;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Only "True" or "False" are accepted (case-insensitive); any other text
					// throws a FormatException.
					if(value == null || value.Length == 0) 
						entity.ControlDepartamental = null;
					else
						entity.ControlDepartamental = Convert.ToBoolean(value);
				}
			}
			
			public System.String UnidadNegocio
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.UnidadNegocio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.UnidadNegocio = null;
					else
						entity.UnidadNegocio = Convert.ToBoolean(value);
				}
			}
			
		

			

		}
	}
}
