/*
 * Base entity for one row of the monthly statistics table, with typed nullable properties over its
 * thirteen columns and a text view of the same values. A load by primary key takes one of two
 * paths, chosen by the SQL access type. The dynamic path adds a WHERE on id to the query that a
 * derived class returns from GetDynamicQuery. The other path calls the stored procedure named by
 * es.spLoadByPrimaryKey. A query set up by InitQuery hands its result table back to OnQueryLoaded,
 * which fills the entity and rejects more than one row. SetProperty sets values by property name,
 * sending strings and nulls through the esStrings converters and other values through the typed
 * properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstadisticasDepartamentalesMeses : esEntity
	{
        /// <summary>
        /// Created lazily by str and marked NonSerialized, so after deserialization it is null
        /// until str rebuilds it on first use.
        /// </summary>
        [NonSerialized]
        private esErpEstadisticasDepartamentalesMeses.esStrings esstrings;

		/// <summary>
		/// Returns null here; the derived entity overrides it to supply its cached query, which
		/// LoadByPrimaryKeyDynamic filters and runs.
		/// </summary>
		virtual protected esErpEstadisticasDepartamentalesMesesQuery GetDynamicQuery() 
		{
			return null;
		}

		public esErpEstadisticasDepartamentalesMeses()
		{
		}
		
		public esErpEstadisticasDepartamentalesMeses (DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Chooses the load path from the connection's SqlAccessType: DynamicSQL builds a query,
		/// and any other value uses the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id) 
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Uses the same dispatch, except that the caller supplies the access type instead of
		/// reading it from the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id) 
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
			
		/// <summary>
		/// Adds an id equality condition to the entity's query and loads it; the rows reach this
		/// entity through OnQueryLoaded, which InitQuery wired up.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpEstadisticasDepartamentalesMesesQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as the parameter "id" to the procedure whose name es.spLoadByPrimaryKey
		/// holds.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id",id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		/// <summary>
		/// Applies the entries in the dictionary's enumeration order; each key is cast to string,
		/// and an unknown name throws partway through, leaving the earlier entries already applied.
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
			// Calls AddNew first when there is no Row, so the assignments below always have a row
			// to write into.
			if (this.Row == null) this.AddNew();

			// Looks the name up among mapped property names, for example "ValorCostoActual" and
			// not the column name "valor_costo_actual".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Nulls and strings go through the str converters. For example,
				// SetProperty("ValorCostoActual", "12.5") ends in Convert.ToDecimal("12.5") under
				// the current culture. Null or "" sets the column to null, and text that cannot be
				// parsed throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;
						case "Mes": this.str.Mes = (string)value; break;
						case "ValorIngresoActual": this.str.ValorIngresoActual = (string)value; break;
						case "ValorCostoActual": this.str.ValorCostoActual = (string)value; break;
						case "ValorBeneficioActual": this.str.ValorBeneficioActual = (string)value; break;
						case "ValorIngreso1anterior": this.str.ValorIngreso1anterior = (string)value; break;
						case "ValorCosto1anterior": this.str.ValorCosto1anterior = (string)value; break;
						case "ValorBeneficio1anterior": this.str.ValorBeneficio1anterior = (string)value; break;
						case "ValorIngreso2anterior": this.str.ValorIngreso2anterior = (string)value; break;
						case "ValorCosto2anterior": this.str.ValorCosto2anterior = (string)value; break;
						case "ValorBeneficio2anterior": this.str.ValorBeneficio2anterior = (string)value; break;
						case "FechaCalculo": this.str.FechaCalculo = (string)value; break;
						case "IdUser": this.str.IdUser = (string)value; break;
					}
				}
				else
				{
					// Other values are assigned only when their runtime type name matches exactly:
					// an Int32 5 for Id is stored, but an Int64 5 matches no check and leaves Id
					// unchanged. Mes has no case here, so a non-string value for it is ignored.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "ValorIngresoActual":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ValorIngresoActual = (System.Decimal?)value;
							break;
						
						case "ValorCostoActual":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ValorCostoActual = (System.Decimal?)value;
							break;
						
						case "ValorBeneficioActual":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ValorBeneficioActual = (System.Decimal?)value;
							break;
						
						case "ValorIngreso1anterior":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ValorIngreso1anterior = (System.Decimal?)value;
							break;
						
						case "ValorCosto1anterior":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ValorCosto1anterior = (System.Decimal?)value;
							break;
						
						case "ValorBeneficio1anterior":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ValorBeneficio1anterior = (System.Decimal?)value;
							break;
						
						case "ValorIngreso2anterior":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ValorIngreso2anterior = (System.Decimal?)value;
							break;
						
						case "ValorCosto2anterior":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ValorCosto2anterior = (System.Decimal?)value;
							break;
						
						case "ValorBeneficio2anterior":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ValorBeneficio2anterior = (System.Decimal?)value;
							break;
						
						case "FechaCalculo":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaCalculo = (System.DateTime?)value;
							break;
						
						case "IdUser":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdUser = (System.Int32?)value;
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
				// A name that is neither a mapped property nor a table column raises a general
				// Exception that includes the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Each typed property reads and writes its column by database name through the esEntity
		/// helpers, and the nullable types let a missing value come back as null.
		/// </summary>
		virtual public System.Int32? Id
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
		
		virtual public System.String Mes
		{
			get
			{
				return base.GetSystemString("mes");
			}
			
			set
			{
				base.SetSystemString("mes", value);
			}
		}
		
		virtual public System.Decimal? ValorIngresoActual
		{
			get
			{
				return base.GetSystemDecimal("valor_ingreso_actual");
			}
			
			set
			{
				base.SetSystemDecimal("valor_ingreso_actual", value);
			}
		}
		
		virtual public System.Decimal? ValorCostoActual
		{
			get
			{
				return base.GetSystemDecimal("valor_costo_actual");
			}
			
			set
			{
				base.SetSystemDecimal("valor_costo_actual", value);
			}
		}
		
		virtual public System.Decimal? ValorBeneficioActual
		{
			get
			{
				return base.GetSystemDecimal("valor_beneficio_actual");
			}
			
			set
			{
				base.SetSystemDecimal("valor_beneficio_actual", value);
			}
		}
		
		virtual public System.Decimal? ValorIngreso1anterior
		{
			get
			{
				return base.GetSystemDecimal("valor_ingreso_1anterior");
			}
			
			set
			{
				base.SetSystemDecimal("valor_ingreso_1anterior", value);
			}
		}
		
		virtual public System.Decimal? ValorCosto1anterior
		{
			get
			{
				return base.GetSystemDecimal("valor_costo_1anterior");
			}
			
			set
			{
				base.SetSystemDecimal("valor_costo_1anterior", value);
			}
		}
		
		virtual public System.Decimal? ValorBeneficio1anterior
		{
			get
			{
				return base.GetSystemDecimal("valor_beneficio_1anterior");
			}
			
			set
			{
				base.SetSystemDecimal("valor_beneficio_1anterior", value);
			}
		}
		
		virtual public System.Decimal? ValorIngreso2anterior
		{
			get
			{
				return base.GetSystemDecimal("valor_ingreso_2anterior");
			}
			
			set
			{
				base.SetSystemDecimal("valor_ingreso_2anterior", value);
			}
		}
		
		virtual public System.Decimal? ValorCosto2anterior
		{
			get
			{
				return base.GetSystemDecimal("valor_costo_2anterior");
			}
			
			set
			{
				base.SetSystemDecimal("valor_costo_2anterior", value);
			}
		}
		
		virtual public System.Decimal? ValorBeneficio2anterior
		{
			get
			{
				return base.GetSystemDecimal("valor_beneficio_2anterior");
			}
			
			set
			{
				base.SetSystemDecimal("valor_beneficio_2anterior", value);
			}
		}
		
		virtual public System.DateTime? FechaCalculo
		{
			get
			{
				return base.GetSystemDateTime("fecha_calculo");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_calculo", value);
			}
		}
		
		virtual public System.Int32? IdUser
		{
			get
			{
				return base.GetSystemInt32("id_user");
			}
			
			set
			{
				base.SetSystemInt32("id_user", value);
			}
		}
		
		/// <summary>
		/// Builds the text view bound to this entity on first access and reuses it afterwards.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpEstadisticasDepartamentalesMeses.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpEstadisticasDepartamentalesMeses.esStrings(this);
				}
				return esstrings;
			}
		}

        /// <summary>
        /// Reads and writes the entity's properties as text. Getters turn null into an empty string
        /// and format other values with Convert.ToString under the current culture. Setters store
        /// null for null or empty input and parse anything else with the matching Convert method,
        /// which throws on bad input.
        /// </summary>
        [Serializable]
        sealed public class esStrings
        {
            public esStrings(esErpEstadisticasDepartamentalesMeses entity)
			{
				this.entity = entity;
			}
		
		
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// Empty text clears the key instead of being parsed: "" sets Id to null, and
					// "42" sets it to 42.
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String Mes
			{
				get
				{
					System.String data = entity.Mes;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// Mes is already a string, so the only change made is that "" is stored as
					// null.
					if (value == null || value.Length == 0)
						entity.Mes = null;
					else
						entity.Mes = Convert.ToString(value);
				}
			}
				
			public System.String ValorIngresoActual
			{
				get
				{
					System.Decimal? data = entity.ValorIngresoActual;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.ValorIngresoActual = null;
					else
						entity.ValorIngresoActual = Convert.ToDecimal(value);
				}
			}
				
			public System.String ValorCostoActual
			{
				get
				{
					System.Decimal? data = entity.ValorCostoActual;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.ValorCostoActual = null;
					else
						entity.ValorCostoActual = Convert.ToDecimal(value);
				}
			}
				
			public System.String ValorBeneficioActual
			{
				get
				{
					System.Decimal? data = entity.ValorBeneficioActual;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.ValorBeneficioActual = null;
					else
						entity.ValorBeneficioActual = Convert.ToDecimal(value);
				}
			}
				
			public System.String ValorIngreso1anterior
			{
				get
				{
					System.Decimal? data = entity.ValorIngreso1anterior;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.ValorIngreso1anterior = null;
					else
						entity.ValorIngreso1anterior = Convert.ToDecimal(value);
				}
			}
				
			public System.String ValorCosto1anterior
			{
				get
				{
					System.Decimal? data = entity.ValorCosto1anterior;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.ValorCosto1anterior = null;
					else
						entity.ValorCosto1anterior = Convert.ToDecimal(value);
				}
			}
				
			public System.String ValorBeneficio1anterior
			{
				get
				{
					System.Decimal? data = entity.ValorBeneficio1anterior;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.ValorBeneficio1anterior = null;
					else
						entity.ValorBeneficio1anterior = Convert.ToDecimal(value);
				}
			}
				
			public System.String ValorIngreso2anterior
			{
				get
				{
					System.Decimal? data = entity.ValorIngreso2anterior;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.ValorIngreso2anterior = null;
					else
						entity.ValorIngreso2anterior = Convert.ToDecimal(value);
				}
			}
				
			public System.String ValorCosto2anterior
			{
				get
				{
					System.Decimal? data = entity.ValorCosto2anterior;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.ValorCosto2anterior = null;
					else
						entity.ValorCosto2anterior = Convert.ToDecimal(value);
				}
			}
				
			public System.String ValorBeneficio2anterior
			{
				get
				{
					System.Decimal? data = entity.ValorBeneficio2anterior;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.ValorBeneficio2anterior = null;
					else
						entity.ValorBeneficio2anterior = Convert.ToDecimal(value);
				}
			}
				
			public System.String FechaCalculo
			{
				get
				{
					System.DateTime? data = entity.FechaCalculo;
					// Formatting and parsing both follow the current culture's date format, so
					// text produced under one culture may fail to parse under another.
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.FechaCalculo = null;
					else
						entity.FechaCalculo = Convert.ToDateTime(value);
				}
			}
				
			public System.String IdUser
			{
				get
				{
					System.Int32? data = entity.IdUser;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.IdUser = null;
					else
						entity.IdUser = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The owning entity; every read and write in this view goes through its typed
			/// properties.
			/// </summary>
			private esErpEstadisticasDepartamentalesMeses entity;
		}

		/// <summary>
		/// Points the query's load callback at OnQueryLoaded and gives it this entity's connection;
		/// the derived class calls this before handing out or loading any query.
		/// </summary>
		protected void InitQuery(esErpEstadisticasDepartamentalesMesesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpEstadisticasDepartamentalesMeses can only hold one record of data");
			}
			
			return retVal;
		}
	}
}
