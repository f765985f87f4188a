/*
 * Holds one record of a table whose columns carry the controldepartamental prefix, and exposes
 * each column as a nullable typed property that reads and writes the row by column name through
 * base helpers. The nested esStrings class offers the same columns as text. SetProperty routes
 * name/value pairs to either the text properties or the typed properties, depending on the value's
 * runtime type. LoadByPrimaryKey fetches by controldepartamental_idlinea, either through a dynamic
 * query from GetDynamicQuery or through a stored procedure. Queries wired by InitQuery report back
 * to OnQueryLoaded, which fills the entity and rejects results with more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base: the dynamic load path depends on a derived class overriding GetDynamicQuery
	/// with a query that has been passed through InitQuery.
	/// </summary>
	[Serializable]
	abstract public class esErpControlDepartamental : esEntity
	{
		/// <summary>
		/// Marked NonSerialized, so after deserialization this is null and the str getter simply
		/// builds a new esStrings on the next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		/// <summary>
		/// Returns null here; LoadByPrimaryKeyDynamic calls Where on the result, so a derived class
		/// must override this before the dynamic path can be used.
		/// </summary>
		protected virtual esErpControlDepartamentalQuery GetDynamicQuery()
		{
			return null;
		}
		public esErpControlDepartamental()
		{
		}

		public esErpControlDepartamental(DataRow row)
			: base(row)
		{
		}
		/// <summary>
		/// Loads an entity instance from the current datasource with values from the database based on the query
		/// </summary>
		/// <param name="controldepartamentalIdlinea">controldepartamental_idlinea</param>
		public virtual bool LoadByPrimaryKey(System.Int32 controldepartamentalIdlinea)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(controldepartamentalIdlinea); 
			return LoadByPrimaryKeyStoredProcedure(controldepartamentalIdlinea); 
		}

		/// <summary>
		/// Loads an entity instance from the current datasource with values from the database based on the query
		/// </summary>
		/// <param name="sqlAccessType">enum that says to use SQL Access type dynamic or stored procedures or let the useOSStoredProcedures and other settings figure it out</param>
		/// <param name="controldepartamentalIdlinea">controldepartamental_idlinea</param>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 controldepartamentalIdlinea)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(controldepartamentalIdlinea); 
			return LoadByPrimaryKeyStoredProcedure(controldepartamentalIdlinea); 
		}

		/// <summary>
		/// Adds an equality filter on the key column to the query from GetDynamicQuery and loads
		/// it. Because the derived class wires that query through InitQuery, the fetched row lands
		/// in this entity through OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 controldepartamentalIdlinea)
		{
			esErpControlDepartamentalQuery query = this.GetDynamicQuery();
			query.Where(query.ControldepartamentalIdlinea == controldepartamentalIdlinea);
			return query.Load();
		}

		/// <summary>
		/// The parameter name matches the key column name, and the procedure name is taken from
		/// es.spLoadByPrimaryKey, so both must agree with the procedure that exists in the
		/// database.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 controldepartamentalIdlinea)
		{
			esParameters parms = new esParameters();
			parms.Add("controldepartamental_idlinea", controldepartamentalIdlinea);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Applies each key of the dictionary, in its enumeration order, through SetProperty. If
		/// one key is unknown, the exception stops the loop, and the keys handled before it stay
		/// written.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Creates a row with AddNew when none exists, so setting a property on a fresh entity
		/// works. The name is resolved first against the metadata property names, then against raw
		/// columns of the row's table; if neither matches, the call throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew(); 

			// The lookup is by property name, the same names the switches below use, such as
			// ControldepartamentalGastoreal. A column name such as controldepartamental_gastoreal
			// does not match here, but may still match at the raw column check further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null or text goes through the str facade, which parses it. A null value casts to
				// a null string, and the str setters turn null or empty text into a null column.
				// For example, "42" for ControldepartamentalIdlinea becomes 42 via
				// Convert.ToInt32, while text that does not parse throws from Convert. A metadata
				// name absent from this switch is ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ControldepartamentalIdlinea": this.str.ControldepartamentalIdlinea = (string)value; break; 							
						case "ControldepartamentalIddepartamento": this.str.ControldepartamentalIddepartamento = (string)value; break; 							
						case "ControldepartamentalCodigodepartamento": this.str.ControldepartamentalCodigodepartamento = (string)value; break; 							
						// The two string columns, ControldepartamentalCodigodepartamento and
						// ControdepartamentalNombre, are reachable only through this branch, since
						// the typed switch below has no cases for them.
						case "ControdepartamentalNombre": this.str.ControdepartamentalNombre = (string)value; break; 							
						case "ControldepartamentalRealizadoobra": this.str.ControldepartamentalRealizadoobra = (string)value; break; 							
						case "ControldepartamentalGastoreal": this.str.ControldepartamentalGastoreal = (string)value; break; 							
						case "ControldepartamentalGastoejecutado": this.str.ControldepartamentalGastoejecutado = (string)value; break; 							
						case "ControldepartamentalDesviaciongasto": this.str.ControldepartamentalDesviaciongasto = (string)value; break; 							
						case "ControldepartamentalIngresos": this.str.ControldepartamentalIngresos = (string)value; break; 							
						case "ControldepartamentalBeneficioreal": this.str.ControldepartamentalBeneficioreal = (string)value; break; 							
						case "ControldepartamentalBeneficioejecutado": this.str.ControldepartamentalBeneficioejecutado = (string)value; break; 							
						case "ControldepartamentalDesviacionbeneficio": this.str.ControldepartamentalDesviacionbeneficio = (string)value; break; 							
						case "ControldepartamentalDepartamentopadre": this.str.ControldepartamentalDepartamentopadre = (string)value; break; 							
						case "ControldepartamentalGastoprevisto": this.str.ControldepartamentalGastoprevisto = (string)value; break; 							
						case "ControldepartamentalCostesPresupuestados": this.str.ControldepartamentalCostesPresupuestados = (string)value; break; 							
						case "ControldepartamentalIngresosPresupuestados": this.str.ControldepartamentalIngresosPresupuestados = (string)value; break; 							
						case "ControldepartamentalPorcDiferenciaPresupuesto": this.str.ControldepartamentalPorcDiferenciaPresupuesto = (string)value; break; 							
						case "ControldepartamentalDeviacioncostepresupuestoasignado": this.str.ControldepartamentalDeviacioncostepresupuestoasignado = (string)value; break; 							
						case "ControldepartamentalDesviacioncostepresupuestoejecutado": this.str.ControldepartamentalDesviacioncostepresupuestoejecutado = (string)value; break; 							
						case "ControldepartamentalDesviacioningresopresupuestado": this.str.ControldepartamentalDesviacioningresopresupuestado = (string)value; break; 
					}
				}
				else
				{
					// A non-string value is assigned only when its runtime type is exactly the
					// column's type, and no conversion is tried. For example, a long 5 for
					// ControldepartamentalIdlinea or an int 5 for ControldepartamentalGastoreal
					// falls through with no change and no error. A non-string value for either
					// string column reaches default and is dropped.
					switch (name)
					{
						case "ControldepartamentalIdlinea":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ControldepartamentalIdlinea = (System.Int32?)value;
							break;
						case "ControldepartamentalIddepartamento":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ControldepartamentalIddepartamento = (System.Int32?)value;
							break;
						case "ControldepartamentalRealizadoobra":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ControldepartamentalRealizadoobra = (System.Decimal?)value;
							break;
						case "ControldepartamentalGastoreal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ControldepartamentalGastoreal = (System.Decimal?)value;
							break;
						case "ControldepartamentalGastoejecutado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ControldepartamentalGastoejecutado = (System.Decimal?)value;
							break;
						case "ControldepartamentalDesviaciongasto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ControldepartamentalDesviaciongasto = (System.Decimal?)value;
							break;
						case "ControldepartamentalIngresos":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ControldepartamentalIngresos = (System.Decimal?)value;
							break;
						case "ControldepartamentalBeneficioreal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ControldepartamentalBeneficioreal = (System.Decimal?)value;
							break;
						case "ControldepartamentalBeneficioejecutado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ControldepartamentalBeneficioejecutado = (System.Decimal?)value;
							break;
						case "ControldepartamentalDesviacionbeneficio":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ControldepartamentalDesviacionbeneficio = (System.Decimal?)value;
							break;
						case "ControldepartamentalDepartamentopadre":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ControldepartamentalDepartamentopadre = (System.Int32?)value;
							break;
						case "ControldepartamentalGastoprevisto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ControldepartamentalGastoprevisto = (System.Decimal?)value;
							break;
						case "ControldepartamentalCostesPresupuestados":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ControldepartamentalCostesPresupuestados = (System.Decimal?)value;
							break;
						case "ControldepartamentalIngresosPresupuestados":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ControldepartamentalIngresosPresupuestados = (System.Decimal?)value;
							break;
						case "ControldepartamentalPorcDiferenciaPresupuesto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ControldepartamentalPorcDiferenciaPresupuesto = (System.Decimal?)value;
							break;
						case "ControldepartamentalDeviacioncostepresupuestoasignado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ControldepartamentalDeviacioncostepresupuestoasignado = (System.Decimal?)value;
							break;
						case "ControldepartamentalDesviacioncostepresupuestoejecutado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ControldepartamentalDesviacioncostepresupuestoejecutado = (System.Decimal?)value;
							break;
						case "ControldepartamentalDesviacioningresopresupuestado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ControldepartamentalDesviacioningresopresupuestado = (System.Decimal?)value;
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
				// Unknown names throw a plain Exception whose message contains the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		/// <summary>
		/// Key column used by both LoadByPrimaryKey paths. Each typed property below reads and
		/// writes its column by an exact column-name string in both getter and setter, so renaming
		/// a column means changing both strings.
		/// </summary>
		public virtual System.Int32? ControldepartamentalIdlinea
		{
			get
			{
				return base.GetSystemInt32("controldepartamental_idlinea");
			}
			set
			{
				base.SetSystemInt32("controldepartamental_idlinea", value);
			}
		}
		
		public virtual System.Int32? ControldepartamentalIddepartamento
		{
			get
			{
				return base.GetSystemInt32("controldepartamental_iddepartamento");
			}
			set
			{
				base.SetSystemInt32("controldepartamental_iddepartamento", value);
			}
		}
		
		public virtual System.String ControldepartamentalCodigodepartamento
		{
			get
			{
				return base.GetSystemString("controldepartamental_codigodepartamento");
			}
			set
			{
				base.SetSystemString("controldepartamental_codigodepartamento", value);
			}
		}
		
		/// <summary>
		/// Its column name starts with controdepartamental_ rather than controldepartamental_, and
		/// the string must match the table's column as written.
		/// </summary>
		public virtual System.String ControdepartamentalNombre
		{
			get
			{
				return base.GetSystemString("controdepartamental_nombre");
			}
			set
			{
				base.SetSystemString("controdepartamental_nombre", value);
			}
		}
		
		public virtual System.Decimal? ControldepartamentalRealizadoobra
		{
			get
			{
				return base.GetSystemDecimal("controldepartamental_realizadoobra");
			}
			set
			{
				base.SetSystemDecimal("controldepartamental_realizadoobra", value);
			}
		}
		
		public virtual System.Decimal? ControldepartamentalGastoreal
		{
			get
			{
				return base.GetSystemDecimal("controldepartamental_gastoreal");
			}
			set
			{
				base.SetSystemDecimal("controldepartamental_gastoreal", value);
			}
		}
		
		public virtual System.Decimal? ControldepartamentalGastoejecutado
		{
			get
			{
				return base.GetSystemDecimal("controldepartamental_gastoejecutado");
			}
			set
			{
				base.SetSystemDecimal("controldepartamental_gastoejecutado", value);
			}
		}
		
		public virtual System.Decimal? ControldepartamentalDesviaciongasto
		{
			get
			{
				return base.GetSystemDecimal("controldepartamental_desviaciongasto");
			}
			set
			{
				base.SetSystemDecimal("controldepartamental_desviaciongasto", value);
			}
		}
		
		public virtual System.Decimal? ControldepartamentalIngresos
		{
			get
			{
				return base.GetSystemDecimal("controldepartamental_ingresos");
			}
			set
			{
				base.SetSystemDecimal("controldepartamental_ingresos", value);
			}
		}
		
		public virtual System.Decimal? ControldepartamentalBeneficioreal
		{
			get
			{
				return base.GetSystemDecimal("controldepartamental_beneficioreal");
			}
			set
			{
				base.SetSystemDecimal("controldepartamental_beneficioreal", value);
			}
		}
		
		public virtual System.Decimal? ControldepartamentalBeneficioejecutado
		{
			get
			{
				return base.GetSystemDecimal("controldepartamental_beneficioejecutado");
			}
			set
			{
				base.SetSystemDecimal("controldepartamental_beneficioejecutado", value);
			}
		}
		
		public virtual System.Decimal? ControldepartamentalDesviacionbeneficio
		{
			get
			{
				return base.GetSystemDecimal("controldepartamental_desviacionbeneficio");
			}
			set
			{
				base.SetSystemDecimal("controldepartamental_desviacionbeneficio", value);
			}
		}
		
		/// <summary>
		/// Int32 like the two id columns, unlike the Decimal columns around it, so SetProperty
		/// accepts only an Int32 value or text for it.
		/// </summary>
		public virtual System.Int32? ControldepartamentalDepartamentopadre
		{
			get
			{
				return base.GetSystemInt32("controldepartamental_departamentopadre");
			}
			set
			{
				base.SetSystemInt32("controldepartamental_departamentopadre", value);
			}
		}
		
		public virtual System.Decimal? ControldepartamentalGastoprevisto
		{
			get
			{
				return base.GetSystemDecimal("controldepartamental_gastoprevisto");
			}
			set
			{
				base.SetSystemDecimal("controldepartamental_gastoprevisto", value);
			}
		}
		
		/// <summary>
		/// The column names from here to ControldepartamentalPorcDiferenciaPresupuesto use mixed
		/// case after the prefix, and are passed to the base helpers exactly as written.
		/// </summary>
		public virtual System.Decimal? ControldepartamentalCostesPresupuestados
		{
			get
			{
				return base.GetSystemDecimal("controldepartamental_CostesPresupuestados");
			}
			set
			{
				base.SetSystemDecimal("controldepartamental_CostesPresupuestados", value);
			}
		}
		
		public virtual System.Decimal? ControldepartamentalIngresosPresupuestados
		{
			get
			{
				return base.GetSystemDecimal("controldepartamental_IngresosPresupuestados");
			}
			set
			{
				base.SetSystemDecimal("controldepartamental_IngresosPresupuestados", value);
			}
		}
		
		public virtual System.Decimal? ControldepartamentalPorcDiferenciaPresupuesto
		{
			get
			{
				return base.GetSystemDecimal("controldepartamental_PorcDiferenciaPresupuesto");
			}
			set
			{
				base.SetSystemDecimal("controldepartamental_PorcDiferenciaPresupuesto", value);
			}
		}
		
		/// <summary>
		/// The property and the column both use the deviacion spelling, which is also the key
		/// SetProperty switches on, so all three places must change together.
		/// </summary>
		public virtual System.Decimal? ControldepartamentalDeviacioncostepresupuestoasignado
		{
			get
			{
				return base.GetSystemDecimal("controldepartamental_deviacioncostepresupuestoasignado");
			}
			set
			{
				base.SetSystemDecimal("controldepartamental_deviacioncostepresupuestoasignado", value);
			}
		}
		
		public virtual System.Decimal? ControldepartamentalDesviacioncostepresupuestoejecutado
		{
			get
			{
				return base.GetSystemDecimal("controldepartamental_desviacioncostepresupuestoejecutado");
			}
			set
			{
				base.SetSystemDecimal("controldepartamental_desviacioncostepresupuestoejecutado", value);
			}
		}
		
		public virtual System.Decimal? ControldepartamentalDesviacioningresopresupuestado
		{
			get
			{
				return base.GetSystemDecimal("controldepartamental_desviacioningresopresupuestado");
			}
			set
			{
				base.SetSystemDecimal("controldepartamental_desviacioningresopresupuestado", value);
			}
		}

		/// <summary>
		/// Built on first access and then reused, so every caller shares one esStrings bound to
		/// this entity.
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
		/// Makes the query report its loaded table to OnQueryLoaded and run on this entity's
		/// connection. ErpControlDepartamental calls this whenever it creates or receives a query,
		/// before Load, so the results fill this entity.
		/// </summary>
		protected void InitQuery(esErpControlDepartamentalQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table){
			bool retVal = this.PopulateEntity(table);
			if(this.RowCount > 1)
			{
				throw new Exception("esErpControlDepartamental can only hold one record of data");
			}
			return retVal;
		}
		
		/// <summary>
		/// Text view of the entity. Getters render a null column as an empty string, and setters
		/// store null for null or empty text and otherwise convert with Convert, which uses the
		/// current culture. For example, a Gastoreal of 1234.5 reads as "1234,5" under a culture
		/// with a comma decimal separator, and that text parses back only under such a culture.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpControlDepartamental entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// Empty text clears the key, and other text goes through Convert.ToInt32. So "17"
			/// stores 17, "17.5" throws FormatException, and "3000000000" throws OverflowException.
			/// </summary>
			public System.String ControldepartamentalIdlinea
			{
				get
				{
					System.Int32? data = entity.ControldepartamentalIdlinea;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControldepartamentalIdlinea = null;
					else entity.ControldepartamentalIdlinea = Convert.ToInt32(value);
				}
			}
			public System.String ControldepartamentalIddepartamento
			{
				get
				{
					System.Int32? data = entity.ControldepartamentalIddepartamento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControldepartamentalIddepartamento = null;
					else entity.ControldepartamentalIddepartamento = Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Empty text is stored as null and null reads back as empty text, so this round trip
			/// cannot tell an empty code from a missing one.
			/// </summary>
			public System.String ControldepartamentalCodigodepartamento
			{
				get
				{
					System.String data = entity.ControldepartamentalCodigodepartamento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControldepartamentalCodigodepartamento = null;
					else entity.ControldepartamentalCodigodepartamento = Convert.ToString(value);
				}
			}
			public System.String ControdepartamentalNombre
			{
				get
				{
					System.String data = entity.ControdepartamentalNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControdepartamentalNombre = null;
					else entity.ControdepartamentalNombre = Convert.ToString(value);
				}
			}
			/// <summary>
			/// Same pattern for Decimal: "0" stores 0 rather than null, since only null or
			/// zero-length text clears the column.
			/// </summary>
			public System.String ControldepartamentalRealizadoobra
			{
				get
				{
					System.Decimal? data = entity.ControldepartamentalRealizadoobra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControldepartamentalRealizadoobra = null;
					else entity.ControldepartamentalRealizadoobra = Convert.ToDecimal(value);
				}
			}
			public System.String ControldepartamentalGastoreal
			{
				get
				{
					System.Decimal? data = entity.ControldepartamentalGastoreal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControldepartamentalGastoreal = null;
					else entity.ControldepartamentalGastoreal = Convert.ToDecimal(value);
				}
			}
			public System.String ControldepartamentalGastoejecutado
			{
				get
				{
					System.Decimal? data = entity.ControldepartamentalGastoejecutado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControldepartamentalGastoejecutado = null;
					else entity.ControldepartamentalGastoejecutado = Convert.ToDecimal(value);
				}
			}
			public System.String ControldepartamentalDesviaciongasto
			{
				get
				{
					System.Decimal? data = entity.ControldepartamentalDesviaciongasto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControldepartamentalDesviaciongasto = null;
					else entity.ControldepartamentalDesviaciongasto = Convert.ToDecimal(value);
				}
			}
			public System.String ControldepartamentalIngresos
			{
				get
				{
					System.Decimal? data = entity.ControldepartamentalIngresos;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControldepartamentalIngresos = null;
					else entity.ControldepartamentalIngresos = Convert.ToDecimal(value);
				}
			}
			public System.String ControldepartamentalBeneficioreal
			{
				get
				{
					System.Decimal? data = entity.ControldepartamentalBeneficioreal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControldepartamentalBeneficioreal = null;
					else entity.ControldepartamentalBeneficioreal = Convert.ToDecimal(value);
				}
			}
			public System.String ControldepartamentalBeneficioejecutado
			{
				get
				{
					System.Decimal? data = entity.ControldepartamentalBeneficioejecutado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControldepartamentalBeneficioejecutado = null;
					else entity.ControldepartamentalBeneficioejecutado = Convert.ToDecimal(value);
				}
			}
			public System.String ControldepartamentalDesviacionbeneficio
			{
				get
				{
					System.Decimal? data = entity.ControldepartamentalDesviacionbeneficio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControldepartamentalDesviacionbeneficio = null;
					else entity.ControldepartamentalDesviacionbeneficio = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Uses Int32 conversion as for the id columns, not Decimal, so text with a fractional
			/// part throws instead of storing a value.
			/// </summary>
			public System.String ControldepartamentalDepartamentopadre
			{
				get
				{
					System.Int32? data = entity.ControldepartamentalDepartamentopadre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControldepartamentalDepartamentopadre = null;
					else entity.ControldepartamentalDepartamentopadre = Convert.ToInt32(value);
				}
			}
			public System.String ControldepartamentalGastoprevisto
			{
				get
				{
					System.Decimal? data = entity.ControldepartamentalGastoprevisto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControldepartamentalGastoprevisto = null;
					else entity.ControldepartamentalGastoprevisto = Convert.ToDecimal(value);
				}
			}
			public System.String ControldepartamentalCostesPresupuestados
			{
				get
				{
					System.Decimal? data = entity.ControldepartamentalCostesPresupuestados;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControldepartamentalCostesPresupuestados = null;
					else entity.ControldepartamentalCostesPresupuestados = Convert.ToDecimal(value);
				}
			}
			public System.String ControldepartamentalIngresosPresupuestados
			{
				get
				{
					System.Decimal? data = entity.ControldepartamentalIngresosPresupuestados;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControldepartamentalIngresosPresupuestados = null;
					else entity.ControldepartamentalIngresosPresupuestados = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Parsed with Convert.ToDecimal like the other Decimal columns; nothing here checks or
			/// limits the range of the value.
			/// </summary>
			public System.String ControldepartamentalPorcDiferenciaPresupuesto
			{
				get
				{
					System.Decimal? data = entity.ControldepartamentalPorcDiferenciaPresupuesto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControldepartamentalPorcDiferenciaPresupuesto = null;
					else entity.ControldepartamentalPorcDiferenciaPresupuesto = Convert.ToDecimal(value);
				}
			}
			public System.String ControldepartamentalDeviacioncostepresupuestoasignado
			{
				get
				{
					System.Decimal? data = entity.ControldepartamentalDeviacioncostepresupuestoasignado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControldepartamentalDeviacioncostepresupuestoasignado = null;
					else entity.ControldepartamentalDeviacioncostepresupuestoasignado = Convert.ToDecimal(value);
				}
			}
			public System.String ControldepartamentalDesviacioncostepresupuestoejecutado
			{
				get
				{
					System.Decimal? data = entity.ControldepartamentalDesviacioncostepresupuestoejecutado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControldepartamentalDesviacioncostepresupuestoejecutado = null;
					else entity.ControldepartamentalDesviacioncostepresupuestoejecutado = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Last column. A new column needs matching entries here, in the typed properties and
			/// in both SetProperty switches.
			/// </summary>
			public System.String ControldepartamentalDesviacioningresopresupuestado
			{
				get
				{
					System.Decimal? data = entity.ControldepartamentalDesviacioningresopresupuestado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.ControldepartamentalDesviacioningresopresupuestado = null;
					else entity.ControldepartamentalDesviacioningresopresupuestado = Convert.ToDecimal(value);
				}
			}
		
			/// <summary>
			/// The only state of esStrings. It is set once in the constructor, and every property
			/// forwards to it, so reads reflect the entity's current row values.
			/// </summary>
			private esErpControlDepartamental entity;
		}		
	}
}
