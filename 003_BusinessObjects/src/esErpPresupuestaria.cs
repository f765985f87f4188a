/*
 * Abstract entity base holding at most one ErpPresupuestaria row, reached through nullable typed
 * properties that read and write named columns of the underlying row. Loading by key goes either
 * through a dynamic query from GetDynamicQuery or through the stored procedure named in
 * es.spLoadByPrimaryKey, depending on the access type. Results return through OnQueryLoaded, which
 * InitQuery registers on the query; it fills the entity and rejects results with more than one
 * row. SetProperty and SetProperties assign by property name: strings pass through the str view,
 * which parses text, and other values are assigned only when their runtime type matches exactly.
 * Changing IdDepartamento drops the cached related ErpDepartamentos.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPresupuestaria : esEntity
	{
		#region UpToErpDepartamentos - FK_ERP_PRESUPUESTARIA_ERP_DEPARTAMENT
	
		/// <summary>
		/// Cached related department object; the IdDepartamento setter clears it whenever the key
		/// changes, so an object for the old id is not kept.
		/// </summary>
		[System.CLSCompliant(false)]
		internal protected ErpDepartamentos _UpToErpDepartamentosByIdDepartamento;
		#endregion
		
		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic uses the result directly, so a subclass
		/// must override this before dynamic loading can work.
		/// </summary>
		virtual protected esErpPresupuestariaQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpPresupuestaria()
		{
		}
		
		public esErpPresupuestaria(DataRow row) : base(row)
		{
		}

		#region LoadByPrimaryKey
		
		/// <summary>
		/// Takes the path from the connection: DynamicSQL builds a query, and any other access type
		/// calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 idPresupuestaria)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(idPresupuestaria); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(idPresupuestaria);
		}
		
		/// <summary>
		/// Same choice as the overload above, but the caller picks the access type instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idPresupuestaria)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idPresupuestaria); 
			else
				return LoadByPrimaryKeyStoredProcedure(idPresupuestaria);
		}

		/// <summary>
		/// Adds a where clause on IdPresupuestaria to the query from GetDynamicQuery; the result is
		/// whatever the query's Load reports.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 idPresupuestaria)
		{
			esErpPresupuestariaQuery query = this.GetDynamicQuery();
			query.Where(query.IdPresupuestaria == idPresupuestaria);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idPresupuestaria)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter; the procedure name
			// comes from the provider metadata.
			parms.Add("id_presupuestaria",idPresupuestaria);

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region ILoad Members
		
		/// <summary>
		/// Applies entries in the dictionary's enumeration order; if a key is unknown, SetProperty
		/// throws midway and the entries already applied stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
		    foreach (string propertyName in values.Keys)
			{
			    this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Creates a row first if none exists. A name found in the metadata is handled by type:
		/// null or string goes through the str parsers, and any other value is assigned only if its
		/// runtime type matches the column exactly. A name that is only a DataTable column is
		/// written raw, and any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
		    if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null takes this branch too, and every str setter turns null into a null column
				// value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
							
						// The str setters parse with Convert, so text that is not numeric, such as
						// "abc" for IdDepartamento, throws FormatException.
						case "IdPresupuestaria": this.str.IdPresupuestaria = (string)value; break;							
						case "IdDepartamento": this.str.IdDepartamento = (string)value; break;							
						case "CosteDep": this.str.CosteDep = (string)value; break;							
						case "IngresoDep": this.str.IngresoDep = (string)value; break;							
						case "CosteSubdep": this.str.CosteSubdep = (string)value; break;							
						case "IngresoSubdep": this.str.IngresoSubdep = (string)value; break;							
						case "CosteTotal": this.str.CosteTotal = (string)value; break;							
						case "IngresoTotal": this.str.IngresoTotal = (string)value; break;							
						case "Ejercicio": this.str.Ejercicio = (string)value; break;							
						case "PorcCosto": this.str.PorcCosto = (string)value; break;							
						case "PorcIngreso": this.str.PorcIngreso = (string)value; break;	
					}
				}
				else
				{
					switch (name)
					{
						case "IdPresupuestaria":
						
							// The check compares exact type names, so a boxed Int64 or Int16 is
							// silently ignored rather than converted.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPresupuestaria = (System.Int32?)value;
							break;
						case "IdDepartamento":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDepartamento = (System.Int32?)value;
							break;
						case "CosteDep":
						
							// Only a boxed Decimal is accepted; a double such as 1.5 is skipped
							// without error.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CosteDep = (System.Decimal?)value;
							break;
						case "IngresoDep":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.IngresoDep = (System.Decimal?)value;
							break;
						case "CosteSubdep":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CosteSubdep = (System.Decimal?)value;
							break;
						case "IngresoSubdep":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.IngresoSubdep = (System.Decimal?)value;
							break;
						case "CosteTotal":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CosteTotal = (System.Decimal?)value;
							break;
						case "IngresoTotal":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.IngresoTotal = (System.Decimal?)value;
							break;
						case "Ejercicio":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Ejercicio = (System.Int32?)value;
							break;
						case "PorcCosto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorcCosto = (System.Decimal?)value;
							break;
						case "PorcIngreso":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorcIngreso = (System.Decimal?)value;
							break;
						// A property present in the metadata but missing from this switch is
						// silently ignored.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
			    // No conversion is done here; the value is stored in the row as given.
			    this.Row[name] = value;
			}
			else
			{
			    throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		#region esPropertyNames Class Members
		
		public virtual System.Int32? IdPresupuestaria
		{
			get
			{
				return base.GetSystemInt32(ErpPresupuestariaMetadata.ColumnNames.IdPresupuestaria);
			}
			
			set
			{
				base.SetSystemInt32(ErpPresupuestariaMetadata.ColumnNames.IdPresupuestaria, value);
			}
		}
		
		public virtual System.Int32? IdDepartamento
		{
			get
			{
				return base.GetSystemInt32(ErpPresupuestariaMetadata.ColumnNames.IdDepartamento);
			}
			
			set
			{
				// SetSystemInt32 returns a bool; when it returns true, the cached department
				// object is dropped.
				if(base.SetSystemInt32(ErpPresupuestariaMetadata.ColumnNames.IdDepartamento, value))
				{
					this._UpToErpDepartamentosByIdDepartamento = null;
				}
			}
		}
		
		public virtual System.Decimal? CosteDep
		{
			get
			{
				return base.GetSystemDecimal(ErpPresupuestariaMetadata.ColumnNames.CosteDep);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPresupuestariaMetadata.ColumnNames.CosteDep, value);
			}
		}
		
		public virtual System.Decimal? IngresoDep
		{
			get
			{
				return base.GetSystemDecimal(ErpPresupuestariaMetadata.ColumnNames.IngresoDep);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPresupuestariaMetadata.ColumnNames.IngresoDep, value);
			}
		}
		
		public virtual System.Decimal? CosteSubdep
		{
			get
			{
				return base.GetSystemDecimal(ErpPresupuestariaMetadata.ColumnNames.CosteSubdep);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPresupuestariaMetadata.ColumnNames.CosteSubdep, value);
			}
		}
		
		public virtual System.Decimal? IngresoSubdep
		{
			get
			{
				return base.GetSystemDecimal(ErpPresupuestariaMetadata.ColumnNames.IngresoSubdep);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPresupuestariaMetadata.ColumnNames.IngresoSubdep, value);
			}
		}
		
		public virtual System.Decimal? CosteTotal
		{
			get
			{
				return base.GetSystemDecimal(ErpPresupuestariaMetadata.ColumnNames.CosteTotal);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPresupuestariaMetadata.ColumnNames.CosteTotal, value);
			}
		}
		
		public virtual System.Decimal? IngresoTotal
		{
			get
			{
				return base.GetSystemDecimal(ErpPresupuestariaMetadata.ColumnNames.IngresoTotal);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPresupuestariaMetadata.ColumnNames.IngresoTotal, value);
			}
		}
		
		public virtual System.Int32? Ejercicio
		{
			get
			{
				return base.GetSystemInt32(ErpPresupuestariaMetadata.ColumnNames.Ejercicio);
			}
			
			set
			{
				base.SetSystemInt32(ErpPresupuestariaMetadata.ColumnNames.Ejercicio, value);
			}
		}
		
		public virtual System.Decimal? PorcCosto
		{
			get
			{
				return base.GetSystemDecimal(ErpPresupuestariaMetadata.ColumnNames.PorcCosto);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPresupuestariaMetadata.ColumnNames.PorcCosto, value);
			}
		}
		
		public virtual System.Decimal? PorcIngreso
		{
			get
			{
				return base.GetSystemDecimal(ErpPresupuestariaMetadata.ColumnNames.PorcIngreso);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPresupuestariaMetadata.ColumnNames.PorcIngreso, value);
			}
		}
		
		/// <summary>
		/// Not serialized; str creates a new esStrings the next time it is read, for example after
		/// deserialization.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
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
		/// Text view over the entity. Getters return an empty string for null and ToString
		/// otherwise; setters turn null or empty text into a null value and parse everything else.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpPresupuestaria entity)
			{
				this.entity = entity;
			}
			
			public System.String IdPresupuestaria
			{
				get
				{
					System.Int32? data = entity.IdPresupuestaria;
					// For example, null gives "" and 42 gives "42".
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdPresupuestaria = null;
					else
						entity.IdPresupuestaria = Convert.ToInt32(value);
				}
			}
				
			public System.String IdDepartamento
			{
				get
				{
					System.Int32? data = entity.IdDepartamento;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdDepartamento = null;
					else
						entity.IdDepartamento = Convert.ToInt32(value);
				}
			}
				
			public System.String CosteDep
			{
				get
				{
					System.Decimal? data = entity.CosteDep;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDecimal uses the current culture, so the decimal separator
					// expected in text like "12.5" depends on the thread culture; "" sets null.
					if(value == null || value.Length == 0)
						entity.CosteDep = null;
					else
						entity.CosteDep = Convert.ToDecimal(value);
				}
			}
				
			public System.String IngresoDep
			{
				get
				{
					System.Decimal? data = entity.IngresoDep;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IngresoDep = null;
					else
						entity.IngresoDep = Convert.ToDecimal(value);
				}
			}
				
			public System.String CosteSubdep
			{
				get
				{
					System.Decimal? data = entity.CosteSubdep;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CosteSubdep = null;
					else
						entity.CosteSubdep = Convert.ToDecimal(value);
				}
			}
				
			public System.String IngresoSubdep
			{
				get
				{
					System.Decimal? data = entity.IngresoSubdep;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IngresoSubdep = null;
					else
						entity.IngresoSubdep = Convert.ToDecimal(value);
				}
			}
				
			public System.String CosteTotal
			{
				get
				{
					System.Decimal? data = entity.CosteTotal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CosteTotal = null;
					else
						entity.CosteTotal = Convert.ToDecimal(value);
				}
			}
				
			public System.String IngresoTotal
			{
				get
				{
					System.Decimal? data = entity.IngresoTotal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IngresoTotal = null;
					else
						entity.IngresoTotal = Convert.ToDecimal(value);
				}
			}
				
			public System.String Ejercicio
			{
				get
				{
					System.Int32? data = entity.Ejercicio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// "2024" becomes 2024, and "" clears the column to null.
					if(value == null || value.Length == 0)
						entity.Ejercicio = null;
					else
						entity.Ejercicio = Convert.ToInt32(value);
				}
			}
				
			public System.String PorcCosto
			{
				get
				{
					System.Decimal? data = entity.PorcCosto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PorcCosto = null;
					else
						entity.PorcCosto = Convert.ToDecimal(value);
				}
			}
				
			public System.String PorcIngreso
			{
				get
				{
					System.Decimal? data = entity.PorcIngreso;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PorcIngreso = null;
					else
						entity.PorcIngreso = Convert.ToDecimal(value);
				}
			}			

			private esErpPresupuestaria entity;
		}
		#endregion

		#region Query Logic
		/// <summary>
		/// Registers OnQueryLoaded as the load callback and gives the query this entity's
		/// connection, so a load through the query fills this entity.
		/// </summary>
		protected void InitQuery(esErpPresupuestariaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
        [System.Diagnostics.DebuggerNonUserCode()]
		protected bool OnQueryLoaded( DataTable table )
		{
			// The entity is filled before the count check, so a result with two rows is already
			// loaded when the exception is thrown.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPresupuestaria can only hold one record of data");
			}
			return dataFound;
		}
		#endregion
	}
}
