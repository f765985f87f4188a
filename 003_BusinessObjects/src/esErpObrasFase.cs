/*
 * Defines the abstract EntitySpaces entity for one row of erp_obras_fase. Each column is a typed
 * nullable property that reads and writes the underlying DataRow through the base class's typed
 * getters and setters. A row is loaded by primary key through either a dynamic query or a stored
 * procedure, chosen from the connection's SQL access type, and OnQueryLoaded rejects any result
 * with more than one row. A nested esStrings wrapper shows every column as text. SetProperty sends
 * string or null input through that wrapper and sends typed input straight to the typed
 * properties. Changing any of the three key columns that have a related-object field clears that
 * field.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;



namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so only a subclass can be created. The dynamic load path works only when that
	/// subclass overrides GetDynamicQuery, because the version here returns null.
	/// </summary>
	[Serializable]
	abstract public class esErpObrasFase : esEntity
	{
		/// <summary>
		/// Starts with no row. SetProperty adds one through AddNew the first time it runs.
		/// </summary>
		public esErpObrasFase()
		{

		}
	
		/// <summary>
		/// Wraps an existing DataRow, so the property getters and setters below act on that row's
		/// columns through the base class.
		/// </summary>
		public esErpObrasFase(DataRow row)
			: base(row)
		{

		}
	
		#region LoadByPrimaryKey
		
		/// <summary>
		/// The load path comes from the connection's configured access type. DynamicSQL builds a
		/// WHERE on ObraFaseId, and any other value runs the stored procedure named in
		/// es.spLoadByPrimaryKey. The bool result is whatever the chosen loader returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 obraFaseId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(obraFaseId);
			else
				return LoadByPrimaryKeyStoredProcedure(obraFaseId);
		}

		/// <summary>
		/// Same dispatch, but the caller picks the access type for this one load instead of using
		/// the connection's setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 obraFaseId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(obraFaseId);
			else
				return LoadByPrimaryKeyStoredProcedure(obraFaseId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 obraFaseId)
		{
			// GetDynamicQuery returns null in this class, so this path needs a subclass override
			// that returns a query. Without one, the Where call below throws
			// NullReferenceException.
			esErpObrasFaseQuery query = this.GetDynamicQuery();
			// Filters on the primary key column only. When the query was set up through InitQuery,
			// the loaded table goes through OnQueryLoaded, which allows at most one row.
			query.Where(query.ObraFaseId == obraFaseId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 obraFaseId)
		{
			esParameters parms = new esParameters();
			// The parameter name obraFase_id must match the stored procedure's parameter. It is
			// the same column name that the ObraFaseId property reads and writes.
			parms.Add("obraFase_id", obraFaseId);

			// The procedure name comes from es.spLoadByPrimaryKey, not from this method, so
			// renaming the procedure means changing that setting.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties
		
		/// <summary>
		/// Applies the entries in the dictionary's enumeration order. Keys are cast to string, so a
		/// non-string key throws InvalidCastException. If SetProperty throws for one entry, the
		/// loop stops and the earlier entries stay applied.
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
			// A new entity has no row, so one is added before anything else. Even a call that ends
			// in the 'not found' exception below leaves this new row in place.
			if (this.Row == null) this.AddNew();
			
			// Looks the name up as a property name, not a column name. A match takes the typed
			// path below; a miss falls through to a raw column lookup on the row's table.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// The type check compares the exact runtime type name, so only System.String, or
				// null, takes this branch. The text is then parsed by the esStrings setter. For
				// example, SetProperty("ObraFaseCodigo", "42") stores 42, and
				// SetProperty("ObraFaseCodigo", "") stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// A null value passes the string cast here, and the wrapper setter turns
						// it into a null column value.
						case "ObraFaseId": this.str.ObraFaseId = (string)value; break;
						case "ObraFaseObraFk": this.str.ObraFaseObraFk = (string)value; break;
						case "ObraFaseDescripcion": this.str.ObraFaseDescripcion = (string)value; break;
						case "ObraFaseRuta": this.str.ObraFaseRuta = (string)value; break;
						// Convert.ToBoolean accepts only "True" or "False" in any letter case, so
						// text such as "1" or "yes" throws FormatException.
						case "ObraFaseRealizada": this.str.ObraFaseRealizada = (string)value; break;
						// The date text is parsed with Convert.ToDateTime under the current
						// culture, so the same string can give a different date, or fail, under
						// another culture.
						case "ObraFaseFecha": this.str.ObraFaseFecha = (string)value; break;
						case "ObraFaseCodigo": this.str.ObraFaseCodigo = (string)value; break;
						case "ObraFasRequiereadj": this.str.ObraFasRequiereadj = (string)value; break;
						case "ObraFaseComentario": this.str.ObraFaseComentario = (string)value; break;
						case "ObraFaseDependienteFk": this.str.ObraFaseDependienteFk = (string)value; break;
						// Decimal text is parsed under the current culture. For example, "1,5" is
						// one and a half under a comma-decimal culture, but it is read differently
						// under a dot-decimal culture.
						case "ObraFaseTotalMaterialesPrevisto": this.str.ObraFaseTotalMaterialesPrevisto = (string)value; break;
						case "ObraFaseTotalMaterialesRealizado": this.str.ObraFaseTotalMaterialesRealizado = (string)value; break;
						case "ObraFaseTotalManoObraPrevisto": this.str.ObraFaseTotalManoObraPrevisto = (string)value; break;
						case "ObraFaseTotalManoObraRealizado": this.str.ObraFaseTotalManoObraRealizado = (string)value; break;
						case "ObraFaseTotalGastoPrevisto": this.str.ObraFaseTotalGastoPrevisto = (string)value; break;
						case "ObraFaseTotalGastoRealizado": this.str.ObraFaseTotalGastoRealizado = (string)value; break;
						case "ObraFaseTotalMaquinariaPrevisto": this.str.ObraFaseTotalMaquinariaPrevisto = (string)value; break;
						case "ObraFaseTotalMaquinariaRealizado": this.str.ObraFaseTotalMaquinariaRealizado = (string)value; break;
						case "ObraFaseTotalTerceroPrevisto": this.str.ObraFaseTotalTerceroPrevisto = (string)value; break;
						case "ObraFaseTotalTerceroRealizado": this.str.ObraFaseTotalTerceroRealizado = (string)value; break;
						case "ObraFaseDepartamento": this.str.ObraFaseDepartamento = (string)value; break;
						case "ObrafasePrecioNoAplica": this.str.ObrafasePrecioNoAplica = (string)value; break;
						case "ObraFaseSeguimiento": this.str.ObraFaseSeguimiento = (string)value; break;
					}
				}
				else
				{
					// A non-string value is stored only when its runtime type name matches the
					// column type exactly. For example, a boxed Int64 5 for ObraFaseId fails the
					// System.Int32 check and is dropped with no error.
					switch (name)
					{
						case "ObraFaseId":
							// Nulls already went to the string branch, so here value is always
							// non-null. The cast unboxes a boxed Int32 into the nullable property.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraFaseId = (System.Int32?)value;
							break;
						
						case "ObraFaseObraFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraFaseObraFk = (System.Int32?)value;
							break;
						
						case "ObraFaseRealizada":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ObraFaseRealizada = (System.Boolean?)value;
							break;
						
						case "ObraFaseFecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ObraFaseFecha = (System.DateTime?)value;
							break;
						
						case "ObraFaseCodigo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraFaseCodigo = (System.Int32?)value;
							break;
						
						case "ObraFasRequiereadj":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ObraFasRequiereadj = (System.Boolean?)value;
							break;
						
						case "ObraFaseDependienteFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraFaseDependienteFk = (System.Int32?)value;
							break;
						
						case "ObraFaseTotalMaterialesPrevisto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraFaseTotalMaterialesPrevisto = (System.Decimal?)value;
							break;
						
						case "ObraFaseTotalMaterialesRealizado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraFaseTotalMaterialesRealizado = (System.Decimal?)value;
							break;
						
						case "ObraFaseTotalManoObraPrevisto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraFaseTotalManoObraPrevisto = (System.Decimal?)value;
							break;
						
						case "ObraFaseTotalManoObraRealizado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraFaseTotalManoObraRealizado = (System.Decimal?)value;
							break;
						
						case "ObraFaseTotalGastoPrevisto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraFaseTotalGastoPrevisto = (System.Decimal?)value;
							break;
						
						case "ObraFaseTotalGastoRealizado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraFaseTotalGastoRealizado = (System.Decimal?)value;
							break;
						
						case "ObraFaseTotalMaquinariaPrevisto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraFaseTotalMaquinariaPrevisto = (System.Decimal?)value;
							break;
						
						case "ObraFaseTotalMaquinariaRealizado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraFaseTotalMaquinariaRealizado = (System.Decimal?)value;
							break;
						
						case "ObraFaseTotalTerceroPrevisto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraFaseTotalTerceroPrevisto = (System.Decimal?)value;
							break;
						
						case "ObraFaseTotalTerceroRealizado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraFaseTotalTerceroRealizado = (System.Decimal?)value;
							break;
						
						case "ObraFaseDepartamento":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraFaseDepartamento = (System.Int32?)value;
							break;
						
						case "ObrafasePrecioNoAplica":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ObrafasePrecioNoAplica = (System.Boolean?)value;
							break;
					
						// Names found in the metadata but lacking a case here end in this default,
						// and nothing is written. That includes the four string columns when they
						// are given a non-string value.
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
				// Reached when the name is neither a known property nor a column of the table. The
				// row added at the top of the method stays in place.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
		#region


        /// <summary>
        /// Maps to erp_obras_fase.obraFase_id
        /// </summary>
        virtual public System.Nullable<System.Int32> ObraFaseId
        {
            get
            {
                // The column name passed here is the one the stored-procedure load uses as its
                // parameter name.
                return base.GetSystemInt32("obraFase_id");
            }

            set
            {
                base.SetSystemInt32("obraFase_id", value);
            }
        }




		/// <summary>
		/// CLSCompliant(false) is needed because this visible identifier starts with an underscore,
		/// which CLS naming rules disallow. The field holds the related ErpDepartamentos object
		/// that goes with the department key below.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpDepartamentos _UpToErpDepartamentosByObraFaseDepartamento;
        /// <summary>
        /// Maps to erp_obras_fase.obraFase_departamento
        /// </summary>
        virtual public System.Nullable<System.Int32> ObraFaseDepartamento
        {
            get
            {
                return base.GetSystemInt32("obraFase_departamento");
            }

            set
            {
                // The cached department is dropped only when SetSystemInt32 reports true.
                // Assigning a value therefore clears the field only when that call returns true,
                // so code reading it never sees an object left over from the previous key.
                if (base.SetSystemInt32("obraFase_departamento", value))
                    this._UpToErpDepartamentosByObraFaseDepartamento = null;
            }
        }

		/// <summary>
		/// Related ErpDependientes object for the key below. It is cleared the same way as the
		/// department field.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpDependientes _UpToErpDependientesByObraFaseDependienteFk;
        /// <summary>
        /// Maps to erp_obras_fase.obraFase_dependiente_fk
        /// </summary>
        virtual public System.Nullable<System.Int32> ObraFaseDependienteFk
        {
            get
            {
                return base.GetSystemInt32("obraFase_dependiente_fk");
            }

            set
            {
                // The cached dependent object is cleared only when SetSystemInt32 reports true.
                if (base.SetSystemInt32("obraFase_dependiente_fk", value))
                    this._UpToErpDependientesByObraFaseDependienteFk = null;
            }
        }

		/// <summary>
		/// Related ErpObras object for the obra key below. Its setter keeps it in step with the key
		/// value.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpObras _UpToErpObrasByObraFaseObraFk;
        /// <summary>
        /// Maps to erp_obras_fase.obraFase_obra_fk
        /// </summary>
        virtual public System.Nullable<System.Int32> ObraFaseObraFk
        {
            get
            {
                return base.GetSystemInt32("obraFase_obra_fk");
            }

            set
            {
                // The cached ErpObras object is cleared only when SetSystemInt32 reports true.
                if (base.SetSystemInt32("obraFase_obra_fk", value))
                    this._UpToErpObrasByObraFaseObraFk = null;
            }
        }

        /// <summary>
        /// Maps to erp_obras_fase.obraFase_descripcion
        /// </summary>
        virtual public System.String ObraFaseDescripcion
        {
            get
            {
                // String columns return a plain reference type rather than a nullable struct. The
                // esStrings wrapper turns a null here into "" when read.
                return base.GetSystemString("obraFase_descripcion");
            }

            set
            {
                base.SetSystemString("obraFase_descripcion", value);
            }
        }




        /// <summary>
        /// Maps to erp_obras_fase.obraFase_ruta
        /// </summary>
        virtual public System.String ObraFaseRuta
        {
            get
            {
                return base.GetSystemString("obraFase_ruta");
            }

            set
            {
                base.SetSystemString("obraFase_ruta", value);
            }
        }




        /// <summary>
        /// Maps to erp_obras_fase.obraFase_realizada
        /// </summary>
        virtual public System.Nullable<System.Boolean> ObraFaseRealizada
        {
            get
            {
                // Nullable bool, so a row can hold true, false or no value. Through esStrings
                // these read as "True", "False" or "".
                return base.GetSystemBoolean("obraFase_realizada");
            }

            set
            {
                base.SetSystemBoolean("obraFase_realizada", value);
            }
        }




        /// <summary>
        /// Maps to erp_obras_fase.obraFase_fecha
        /// </summary>
        virtual public System.Nullable<System.DateTime> ObraFaseFecha
        {
            get
            {
                // Nullable DateTime. Its esStrings form is formatted and parsed under the current
                // culture.
                return base.GetSystemDateTime("obraFase_fecha");
            }

            set
            {
                base.SetSystemDateTime("obraFase_fecha", value);
            }
        }




        /// <summary>
        /// Maps to erp_obras_fase.obraFase_codigo
        /// </summary>
        virtual public System.Nullable<System.Int32> ObraFaseCodigo
        {
            get
            {
                return base.GetSystemInt32("obraFase_codigo");
            }

            set
            {
                base.SetSystemInt32("obraFase_codigo", value);
            }
        }




        /// <summary>
        /// Maps to erp_obras_fase.obraFas_requiereadj
        /// </summary>
        virtual public System.Nullable<System.Boolean> ObraFasRequiereadj
        {
            get
            {
                // The column and property keep this exact spelling. SetProperty matches the name
                // character for character, so callers must pass ObraFasRequiereadj as written.
                return base.GetSystemBoolean("obraFas_requiereadj");
            }

            set
            {
                base.SetSystemBoolean("obraFas_requiereadj", value);
            }
        }




        /// <summary>
        /// Maps to erp_obras_fase.obraFase_comentario
        /// </summary>
        virtual public System.String ObraFaseComentario
        {
            get
            {
                return base.GetSystemString("obraFase_comentario");
            }

            set
            {
                base.SetSystemString("obraFase_comentario", value);
            }
        }




        /// <summary>
        /// Maps to erp_obras_fase.obraFase_total_materiales_previsto
        /// </summary>
        virtual public System.Nullable<System.Decimal> ObraFaseTotalMaterialesPrevisto
        {
            get
            {
                return base.GetSystemDecimal("obraFase_total_materiales_previsto");
            }

            set
            {
                base.SetSystemDecimal("obraFase_total_materiales_previsto", value);
            }
        }




        /// <summary>
        /// Maps to erp_obras_fase.obraFase_total_materiales_realizado
        /// </summary>
        virtual public System.Nullable<System.Decimal> ObraFaseTotalMaterialesRealizado
        {
            get
            {
                return base.GetSystemDecimal("obraFase_total_materiales_realizado");
            }

            set
            {
                base.SetSystemDecimal("obraFase_total_materiales_realizado", value);
            }
        }




        /// <summary>
        /// Maps to erp_obras_fase.obraFase_total_mano_obra_previsto
        /// </summary>
        virtual public System.Nullable<System.Decimal> ObraFaseTotalManoObraPrevisto
        {
            get
            {
                return base.GetSystemDecimal("obraFase_total_mano_obra_previsto");
            }

            set
            {
                base.SetSystemDecimal("obraFase_total_mano_obra_previsto", value);
            }
        }




        /// <summary>
        /// Maps to erp_obras_fase.obraFase_total_mano_obra_realizado
        /// </summary>
        virtual public System.Nullable<System.Decimal> ObraFaseTotalManoObraRealizado
        {
            get
            {
                return base.GetSystemDecimal("obraFase_total_mano_obra_realizado");
            }

            set
            {
                base.SetSystemDecimal("obraFase_total_mano_obra_realizado", value);
            }
        }




        /// <summary>
        /// Maps to erp_obras_fase.obraFase_total_gasto_previsto
        /// </summary>
        virtual public System.Nullable<System.Decimal> ObraFaseTotalGastoPrevisto
        {
            get
            {
                return base.GetSystemDecimal("obraFase_total_gasto_previsto");
            }

            set
            {
                base.SetSystemDecimal("obraFase_total_gasto_previsto", value);
            }
        }




        /// <summary>
        /// Maps to erp_obras_fase.obraFase_total_gasto_realizado
        /// </summary>
        virtual public System.Nullable<System.Decimal> ObraFaseTotalGastoRealizado
        {
            get
            {
                return base.GetSystemDecimal("obraFase_total_gasto_realizado");
            }

            set
            {
                base.SetSystemDecimal("obraFase_total_gasto_realizado", value);
            }
        }




        /// <summary>
        /// Maps to erp_obras_fase.obraFase_total_maquinaria_previsto
        /// </summary>
        virtual public System.Nullable<System.Decimal> ObraFaseTotalMaquinariaPrevisto
        {
            get
            {
                return base.GetSystemDecimal("obraFase_total_maquinaria_previsto");
            }

            set
            {
                base.SetSystemDecimal("obraFase_total_maquinaria_previsto", value);
            }
        }




        /// <summary>
        /// Maps to erp_obras_fase.obraFase_total_maquinaria_realizado
        /// </summary>
        virtual public System.Nullable<System.Decimal> ObraFaseTotalMaquinariaRealizado
        {
            get
            {
                return base.GetSystemDecimal("obraFase_total_maquinaria_realizado");
            }

            set
            {
                base.SetSystemDecimal("obraFase_total_maquinaria_realizado", value);
            }
        }




        /// <summary>
        /// Maps to erp_obras_fase.obraFase_total_tercero_previsto
        /// </summary>
        virtual public System.Nullable<System.Decimal> ObraFaseTotalTerceroPrevisto
        {
            get
            {
                return base.GetSystemDecimal("obraFase_total_tercero_previsto");
            }

            set
            {
                base.SetSystemDecimal("obraFase_total_tercero_previsto", value);
            }
        }




        /// <summary>
        /// Maps to erp_obras_fase.obraFase_total_tercero_realizado
        /// </summary>
        virtual public System.Nullable<System.Decimal> ObraFaseTotalTerceroRealizado
        {
            get
            {
                return base.GetSystemDecimal("obraFase_total_tercero_realizado");
            }

            set
            {
                base.SetSystemDecimal("obraFase_total_tercero_realizado", value);
            }
        }




        /// <summary>
        /// Maps to erp_obras_fase.obrafase_precio_no_aplica
        /// </summary>
        virtual public System.Nullable<System.Boolean> ObrafasePrecioNoAplica
        {
            get
            {
                // The property name ObrafasePrecioNoAplica has a lowercase f. SetProperty's switch
                // is case-sensitive, so a name with a capital F matches no case.
                return base.GetSystemBoolean("obrafase_precio_no_aplica");
            }

            set
            {
                base.SetSystemBoolean("obrafase_precio_no_aplica", value);
            }
        }




        /// <summary>
        /// Maps to erp_obras_fase.obraFase_seguimiento
        /// </summary>
        virtual public System.String ObraFaseSeguimiento
        {
            get
            {
                // This string column has a case only in the string branch of SetProperty. A
                // non-string value for it ends in the default branch and is ignored.
                return base.GetSystemString("obraFase_seguimiento");
            }

            set
            {
                base.SetSystemString("obraFase_seguimiento", value);
            }
        }




		#endregion

        #region String Properties

		/// <summary>
		/// Built on first access and reused afterwards. Browsable(false) hides it from designer
		/// property grids, so the text view does not appear beside the typed properties.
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
        /// Each getter reads the typed property and returns string.Empty for null, otherwise
        /// Convert.ToString of the value. Each setter stores null for null or "" and parses any
        /// other text with the matching Convert method. Bad text throws FormatException, and
        /// out-of-range text throws OverflowException; for example, "3000000000" overflows an Int32
        /// column.
        /// </summary>
        [Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps a reference to the owning entity, so reads and writes go straight to that
			/// entity's row.
			/// </summary>
			public esStrings(esErpObrasFase entity)
			{
				this.entity = entity;
			}
	
			public System.String ObraFaseId
			{
				get
				{
				    System.Nullable<System.Int32> data = entity.ObraFaseId;
					// For example, a null key reads as "" and 42 reads as "42". Setting "" back
					// stores null, so null round-trips through this pair.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Only null or zero-length text counts as empty. Whitespace such as " "
					// reaches Convert.ToInt32 and throws FormatException.
					if(value == null || value.Length == 0)
						this.entity.ObraFaseId = null;
					else 
						this.entity.ObraFaseId = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ObraFaseObraFk
			{
				get
				{
				    System.Nullable<System.Int32> data = entity.ObraFaseObraFk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseObraFk = null;
					else 
						this.entity.ObraFaseObraFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ObraFaseDescripcion
			{
				get
				{
				    System.String data = entity.ObraFaseDescripcion;
					// For string columns Convert.ToString returns the text unchanged. A null reads
					// as "", and the setter turns "" back into null, so an empty string cannot be
					// stored through this wrapper.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseDescripcion = null;
					else 
						this.entity.ObraFaseDescripcion = System.Convert.ToString(value);
				}
			}
			
			public System.String ObraFaseRuta
			{
				get
				{
				    System.String data = entity.ObraFaseRuta;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseRuta = null;
					else 
						this.entity.ObraFaseRuta = System.Convert.ToString(value);
				}
			}
			
			public System.String ObraFaseRealizada
			{
				get
				{
				    System.Nullable<System.Boolean> data = entity.ObraFaseRealizada;
					// Booleans read as "True" or "False", both of which Convert.ToBoolean accepts
					// when the text is set back.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseRealizada = null;
					else 
						this.entity.ObraFaseRealizada = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String ObraFaseFecha
			{
				get
				{
				    System.Nullable<System.DateTime> data = entity.ObraFaseFecha;
					// The date is formatted under the current culture. Reading and writing back
					// under a different culture can change the value or throw FormatException.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseFecha = null;
					else 
						this.entity.ObraFaseFecha = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String ObraFaseCodigo
			{
				get
				{
				    System.Nullable<System.Int32> data = entity.ObraFaseCodigo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseCodigo = null;
					else 
						this.entity.ObraFaseCodigo = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ObraFasRequiereadj
			{
				get
				{
				    System.Nullable<System.Boolean> data = entity.ObraFasRequiereadj;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFasRequiereadj = null;
					else 
						this.entity.ObraFasRequiereadj = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String ObraFaseComentario
			{
				get
				{
				    System.String data = entity.ObraFaseComentario;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseComentario = null;
					else 
						this.entity.ObraFaseComentario = System.Convert.ToString(value);
				}
			}
			
			public System.String ObraFaseDependienteFk
			{
				get
				{
				    System.Nullable<System.Int32> data = entity.ObraFaseDependienteFk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseDependienteFk = null;
					else 
						this.entity.ObraFaseDependienteFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ObraFaseTotalMaterialesPrevisto
			{
				get
				{
				    System.Nullable<System.Decimal> data = entity.ObraFaseTotalMaterialesPrevisto;
					// Decimals are formatted under the current culture. For example, 1234.5 reads
					// as "1234,5" under a comma-decimal culture and parses back correctly only
					// under the same culture.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseTotalMaterialesPrevisto = null;
					else 
						this.entity.ObraFaseTotalMaterialesPrevisto = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ObraFaseTotalMaterialesRealizado
			{
				get
				{
				    System.Nullable<System.Decimal> data = entity.ObraFaseTotalMaterialesRealizado;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseTotalMaterialesRealizado = null;
					else 
						this.entity.ObraFaseTotalMaterialesRealizado = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ObraFaseTotalManoObraPrevisto
			{
				get
				{
				    System.Nullable<System.Decimal> data = entity.ObraFaseTotalManoObraPrevisto;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseTotalManoObraPrevisto = null;
					else 
						this.entity.ObraFaseTotalManoObraPrevisto = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ObraFaseTotalManoObraRealizado
			{
				get
				{
				    System.Nullable<System.Decimal> data = entity.ObraFaseTotalManoObraRealizado;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseTotalManoObraRealizado = null;
					else 
						this.entity.ObraFaseTotalManoObraRealizado = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ObraFaseTotalGastoPrevisto
			{
				get
				{
				    System.Nullable<System.Decimal> data = entity.ObraFaseTotalGastoPrevisto;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseTotalGastoPrevisto = null;
					else 
						this.entity.ObraFaseTotalGastoPrevisto = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ObraFaseTotalGastoRealizado
			{
				get
				{
				    System.Nullable<System.Decimal> data = entity.ObraFaseTotalGastoRealizado;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseTotalGastoRealizado = null;
					else 
						this.entity.ObraFaseTotalGastoRealizado = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ObraFaseTotalMaquinariaPrevisto
			{
				get
				{
				    System.Nullable<System.Decimal> data = entity.ObraFaseTotalMaquinariaPrevisto;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseTotalMaquinariaPrevisto = null;
					else 
						this.entity.ObraFaseTotalMaquinariaPrevisto = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ObraFaseTotalMaquinariaRealizado
			{
				get
				{
				    System.Nullable<System.Decimal> data = entity.ObraFaseTotalMaquinariaRealizado;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseTotalMaquinariaRealizado = null;
					else 
						this.entity.ObraFaseTotalMaquinariaRealizado = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ObraFaseTotalTerceroPrevisto
			{
				get
				{
				    System.Nullable<System.Decimal> data = entity.ObraFaseTotalTerceroPrevisto;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseTotalTerceroPrevisto = null;
					else 
						this.entity.ObraFaseTotalTerceroPrevisto = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ObraFaseTotalTerceroRealizado
			{
				get
				{
				    System.Nullable<System.Decimal> data = entity.ObraFaseTotalTerceroRealizado;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseTotalTerceroRealizado = null;
					else 
						this.entity.ObraFaseTotalTerceroRealizado = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ObraFaseDepartamento
			{
				get
				{
				    System.Nullable<System.Int32> data = entity.ObraFaseDepartamento;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseDepartamento = null;
					else 
						this.entity.ObraFaseDepartamento = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ObrafasePrecioNoAplica
			{
				get
				{
				    System.Nullable<System.Boolean> data = entity.ObrafasePrecioNoAplica;
					// Same pattern as the other boolean wrappers. SetProperty reaches this one
					// only through the exact name ObrafasePrecioNoAplica.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObrafasePrecioNoAplica = null;
					else 
						this.entity.ObrafasePrecioNoAplica = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String ObraFaseSeguimiento
			{
				get
				{
				    System.String data = entity.ObraFaseSeguimiento;
					// Last wrapper. Its getter and setter turn null and "" into each other like
					// the other string columns.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFaseSeguimiento = null;
					else 
						this.entity.ObraFaseSeguimiento = System.Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// Set once in the constructor and never replaced, so every wrapper property acts on
			/// the same entity.
			/// </summary>
			private esErpObrasFase entity;
		}
		#endregion
		
		#region Query Logic
		
		/// <summary>
		/// Wires a query to this entity, so it must run before the query loads. Loaded tables go
		/// through OnQueryLoaded, and the query uses the entity's own connection.
		/// </summary>
		protected void InitQuery(esErpObrasFaseQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode lets the debugger step over this method instead of into it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The rows are copied into the entity first, so if the check below throws, the entity
			// already holds the multi-row result.
			bool retVal = this.PopulateEntity(table);

			// For example, a filter that matches two rows gives RowCount 2 and throws. Zero rows
			// passes and returns PopulateEntity's result.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpObrasFase can only hold one record of data");
			}

			return retVal;
		}
		#endregion
		
		/// <summary>
		/// Returns null here. A subclass override has to build a query, typically passing it
		/// through InitQuery, for LoadByPrimaryKeyDynamic to work.
		/// </summary>
		virtual protected esErpObrasFaseQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// NonSerialized keeps the wrapper out of serialized data. After deserialization this field
		/// is null, and str rebuilds the wrapper on the next access.
		/// </summary>
		[NonSerialized]
		private    esErpObrasFase.esStrings esstrings = null;
	}
	
}
