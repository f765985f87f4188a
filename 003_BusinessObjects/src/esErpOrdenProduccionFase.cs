/*
 * Maps one row of the ordenfase table onto typed nullable properties of an EntitySpaces entity,
 * and loads that row by its integer key through either a dynamic query or a stored procedure. Each
 * typed property reads and writes a named column through the base class's GetSystemX and
 * SetSystemX helpers. The nested esStrings wrapper, reached through str, adds text parsing and
 * formatting on top of those same properties. SetProperty and SetProperties route loosely typed
 * values into that pair by property name: string input is parsed, and other input must match the
 * column's exact type. Dynamic loads need a derived class to supply the query from GetDynamicQuery
 * and wire it with InitQuery, whose callback rejects results of more than one row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so it is only instantiated through a derived class, which is also where
	/// GetDynamicQuery gets a real query.
	/// </summary>
	[Serializable]
	abstract public class esErpOrdenProduccionFase : esEntity
	{
		public esErpOrdenProduccionFase()
		{

		}
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls Where on the result, so the dynamic
		/// path works only when a derived class overrides this to return a query.
		/// </summary>
		virtual protected esErpOrdenProduccionFaseQuery GetDynamicQuery()
		{
			return null;
		}
	
		/// <summary>
		/// Cached related ErpEscandalloFases object for the ordenfase_codigofase value; the
		/// OrdenfaseCodigofase setter clears it when SetSystemString reports a change, so a
		/// reference for an old code is not kept.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpEscandalloFases _UpToErpEscandalloFasesByOrdenfaseCodigofase;
		/// <summary>
		/// Cached related ErpOrdenProduccion object for ordenfase_ordenid; the OrdenfaseOrdenid
		/// setter clears it whenever SetSystemInt32 returns true.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpOrdenProduccion _UpToErpOrdenProduccionByOrdenfaseOrdenid;
		
		/// <summary>
		/// Wraps an existing DataRow instead of loading from the database; the row is passed
		/// straight to the base constructor.
		/// </summary>
		public esErpOrdenProduccionFase(DataRow row)
			: base(row)
		{
		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Picks the load path from the connection's SqlAccessType: DynamicSQL builds a WHERE on
		/// ordenfase_id, and any other value calls the stored procedure. The bool from that load is
		/// returned unchanged.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 ordenfaseId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(ordenfaseId);
			else
				return LoadByPrimaryKeyStoredProcedure(ordenfaseId);
		}

		/// <summary>
		/// Same choice as the other overload, but the caller's sqlAccessType replaces the
		/// connection setting for this one call.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 ordenfaseId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(ordenfaseId);
			else
				return LoadByPrimaryKeyStoredProcedure(ordenfaseId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 ordenfaseId)
		{
			// Depends on the GetDynamicQuery override; InitQuery is what routes the loaded table
			// into OnQueryLoaded, so the override is where it has to run.
			esErpOrdenProduccionFaseQuery query = this.GetDynamicQuery();
			query.Where(query.OrdenfaseId == ordenfaseId);
			return query.Load();
		}

		/// <summary>
		/// The parameter name is the column name ordenfase_id and the procedure name comes from
		/// es.spLoadByPrimaryKey, so both have to agree with the procedure in the database.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 ordenfaseId)
		{
			esParameters parms = new esParameters();
			parms.Add("ordenfase_id",ordenfaseId);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region SetProperty/GetProperty
		
		/// <summary>
		/// Applies each key in enumeration order through SetProperty; one unknown key throws and
		/// leaves the keys before it already applied.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one value by property name. Names known to the metadata go to the typed properties,
		/// names that exist only as columns of the row's table are written raw, and anything else
		/// throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so a fresh entity can be filled through SetProperty alone.
			if (this.Row == null) this.AddNew();			
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{			
				// Null and string values go through the str wrapper, which turns empty text into
				// null and parses the rest. For example SetProperty("OrdenfaseCostehora", "12.5")
				// reaches Convert.ToDecimal and stores 12.5 under the current culture; unparsable
				// text throws FormatException. A metadata name with no case here is ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{						
						case "OrdenfaseId": this.str.OrdenfaseId = (string)value; break;							
						case "OrdenfaseOrdenid": this.str.OrdenfaseOrdenid = (string)value; break;							
						case "OrdenfaseFase": this.str.OrdenfaseFase = (string)value; break;							
						case "OrdenfaseCodigofase": this.str.OrdenfaseCodigofase = (string)value; break;							
						case "OrdenfaseDescripcion": this.str.OrdenfaseDescripcion = (string)value; break;							
						case "OrdenfasePasiva": this.str.OrdenfasePasiva = (string)value; break;							
						case "OrdenfaseCostehora": this.str.OrdenfaseCostehora = (string)value; break;							
						case "OrdenfaseCostemateriales": this.str.OrdenfaseCostemateriales = (string)value; break;							
						case "OrdenfaseCostemanoobra": this.str.OrdenfaseCostemanoobra = (string)value; break;							
						case "OrdenfaseDuraciontotalhoras": this.str.OrdenfaseDuraciontotalhoras = (string)value; break;							
						case "OrdenfaseCostepasiva": this.str.OrdenfaseCostepasiva = (string)value; break;							
						case "OrdenfaseCostetotal": this.str.OrdenfaseCostetotal = (string)value; break;							
						case "OrdenfaseIniciada": this.str.OrdenfaseIniciada = (string)value; break;							
						case "OrdenfaseFinalizada": this.str.OrdenfaseFinalizada = (string)value; break;							
						case "OrdenfaseFechainicio": this.str.OrdenfaseFechainicio = (string)value; break;							
						case "OrdenfaseFechafin": this.str.OrdenfaseFechafin = (string)value; break;							
						case "OrdenfaseCantidadinicio": this.str.OrdenfaseCantidadinicio = (string)value; break;							
						case "OrdenfaseCantidadfin": this.str.OrdenfaseCantidadfin = (string)value; break;							
						case "OrdenfasePorcentajecompletado": this.str.OrdenfasePorcentajecompletado = (string)value; break;							
						default: break;
					}
				}
				else
				{
					// Non-string values are stored only when their runtime type is exactly the
					// column's type, and any other type is dropped without error. For instance an
					// Int64 of 5 for OrdenfaseId, or a double for OrdenfaseCostehora, leaves the
					// column unchanged.
					switch (name)
					{						
						case "OrdenfaseId": if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenfaseId = (System.Int32?)value;
							break;							
						case "OrdenfaseOrdenid": if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenfaseOrdenid = (System.Int32?)value;
							break;							
						case "OrdenfaseFase": if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenfaseFase = (System.Int32?)value;
							break;							
						case "OrdenfasePasiva": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.OrdenfasePasiva = (System.Boolean?)value;
							break;							
						case "OrdenfaseCostehora": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenfaseCostehora = (System.Decimal?)value;
							break;							
						case "OrdenfaseCostemateriales": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenfaseCostemateriales = (System.Decimal?)value;
							break;							
						case "OrdenfaseCostemanoobra": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenfaseCostemanoobra = (System.Decimal?)value;
							break;							
						case "OrdenfaseDuraciontotalhoras": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenfaseDuraciontotalhoras = (System.Decimal?)value;
							break;							
						case "OrdenfaseCostepasiva": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenfaseCostepasiva = (System.Decimal?)value;
							break;							
						case "OrdenfaseCostetotal": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenfaseCostetotal = (System.Decimal?)value;
							break;							
						case "OrdenfaseIniciada": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.OrdenfaseIniciada = (System.Boolean?)value;
							break;							
						case "OrdenfaseFinalizada": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.OrdenfaseFinalizada = (System.Boolean?)value;
							break;							
						case "OrdenfaseFechainicio": if (value == null || value.GetType().ToString() == "System.DateTime")
								this.OrdenfaseFechainicio = (System.DateTime?)value;
							break;							
						case "OrdenfaseFechafin": if (value == null || value.GetType().ToString() == "System.DateTime")
								this.OrdenfaseFechafin = (System.DateTime?)value;
							break;							
						case "OrdenfaseCantidadinicio": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenfaseCantidadinicio = (System.Decimal?)value;
							break;							
						case "OrdenfaseCantidadfin": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenfaseCantidadfin = (System.Decimal?)value;
							break;							
						case "OrdenfasePorcentajecompletado": if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenfasePorcentajecompletado = (System.Int32?)value;
							break;							
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Columns present in the DataTable but absent from the metadata get the value as
				// given, with no type check.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name matches neither a metadata property nor a table column.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		

		/// <summary>
		/// Key column ordenfase_id, the value LoadByPrimaryKey filters on.
		/// </summary>
		virtual public System.Int32? OrdenfaseId
		{
			get
			{
				return base.GetSystemInt32("ordenfase_id");
			}
			
			set
			{
				base.SetSystemInt32("ordenfase_id", value);
			}
		}
		
		virtual public System.Int32? OrdenfaseOrdenid
		{
			get
			{
				return base.GetSystemInt32("ordenfase_ordenid");
			}
			
			set
			{
				// The cached ErpOrdenProduccion is cleared only when SetSystemInt32 returns true;
				// otherwise the cached object stays.
				if(base.SetSystemInt32("ordenfase_ordenid", value))
				{
					this._UpToErpOrdenProduccionByOrdenfaseOrdenid = null;
				}
			}
		}
		
		virtual public System.Int32? OrdenfaseFase
		{
			get
			{
				return base.GetSystemInt32("ordenfase_fase");
			}
			
			set
			{
				base.SetSystemInt32("ordenfase_fase", value);
			}
		}
		
		virtual public System.String OrdenfaseCodigofase
		{
			get
			{
				return base.GetSystemString("ordenfase_codigofase");
			}
			
			set
			{
				// Same pattern for the ErpEscandalloFases reference tied to ordenfase_codigofase.
				if(base.SetSystemString("ordenfase_codigofase", value))
				{
					this._UpToErpEscandalloFasesByOrdenfaseCodigofase = null;
				}
			}
		}
		
		virtual public System.String OrdenfaseDescripcion
		{
			get
			{
				return base.GetSystemString("ordenfase_descripcion");
			}
			
			set
			{
				base.SetSystemString("ordenfase_descripcion", value);
			}
		}
		
		virtual public System.Boolean? OrdenfasePasiva
		{
			get
			{
				return base.GetSystemBoolean("ordenfase_pasiva");
			}
			
			set
			{
				base.SetSystemBoolean("ordenfase_pasiva", value);
			}
		}
		
		virtual public System.Decimal? OrdenfaseCostehora
		{
			get
			{
				return base.GetSystemDecimal("ordenfase_costehora");
			}
			
			set
			{
				base.SetSystemDecimal("ordenfase_costehora", value);
			}
		}
		
		virtual public System.Decimal? OrdenfaseCostemateriales
		{
			get
			{
				return base.GetSystemDecimal("ordenfase_costemateriales");
			}
			
			set
			{
				base.SetSystemDecimal("ordenfase_costemateriales", value);
			}
		}
		
		virtual public System.Decimal? OrdenfaseCostemanoobra
		{
			get
			{
				return base.GetSystemDecimal("ordenfase_costemanoobra");
			}
			
			set
			{
				base.SetSystemDecimal("ordenfase_costemanoobra", value);
			}
		}
		
		virtual public System.Decimal? OrdenfaseDuraciontotalhoras
		{
			get
			{
				return base.GetSystemDecimal("ordenfase_duraciontotalhoras");
			}
			
			set
			{
				base.SetSystemDecimal("ordenfase_duraciontotalhoras", value);
			}
		}
		
		virtual public System.Decimal? OrdenfaseCostepasiva
		{
			get
			{
				return base.GetSystemDecimal("ordenfase_costepasiva");
			}
			
			set
			{
				base.SetSystemDecimal("ordenfase_costepasiva", value);
			}
		}
		
		virtual public System.Decimal? OrdenfaseCostetotal
		{
			get
			{
				return base.GetSystemDecimal("ordenfase_costetotal");
			}
			
			set
			{
				base.SetSystemDecimal("ordenfase_costetotal", value);
			}
		}
		
		virtual public System.Boolean? OrdenfaseIniciada
		{
			get
			{
				return base.GetSystemBoolean("ordenfase_iniciada");
			}
			
			set
			{
				base.SetSystemBoolean("ordenfase_iniciada", value);
			}
		}
		
		virtual public System.Boolean? OrdenfaseFinalizada
		{
			get
			{
				return base.GetSystemBoolean("ordenfase_finalizada");
			}
			
			set
			{
				base.SetSystemBoolean("ordenfase_finalizada", value);
			}
		}
		
		virtual public System.DateTime? OrdenfaseFechainicio
		{
			get
			{
				return base.GetSystemDateTime("ordenfase_fechainicio");
			}
			
			set
			{
				base.SetSystemDateTime("ordenfase_fechainicio", value);
			}
		}
		
		virtual public System.DateTime? OrdenfaseFechafin
		{
			get
			{
				return base.GetSystemDateTime("ordenfase_fechafin");
			}
			
			set
			{
				base.SetSystemDateTime("ordenfase_fechafin", value);
			}
		}
		
		virtual public System.Decimal? OrdenfaseCantidadinicio
		{
			get
			{
				return base.GetSystemDecimal("ordenfase_cantidadinicio");
			}
			
			set
			{
				base.SetSystemDecimal("ordenfase_cantidadinicio", value);
			}
		}
		
		virtual public System.Decimal? OrdenfaseCantidadfin
		{
			get
			{
				return base.GetSystemDecimal("ordenfase_cantidadfin");
			}
			
			set
			{
				base.SetSystemDecimal("ordenfase_cantidadfin", value);
			}
		}
		
		virtual public System.Int32? OrdenfasePorcentajecompletado
		{
			get
			{
				return base.GetSystemInt32("ordenfase_porcentajecompletado");
			}
			
			set
			{
				base.SetSystemInt32("ordenfase_porcentajecompletado", value);
			}
		}
		#endregion

		#region String Properties
		
		#region esStrings
		
		/// <summary>
		/// Text view of the columns: getters turn null into String.Empty and format values with
		/// Convert.ToString, and setters treat null or empty text as null and parse everything else
		/// with the matching Convert method. SetProperty uses it for all string and null input.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpOrdenProduccionFase entity)
			{
				this.entity = entity;
			}
			
	
			public System.String OrdenfaseId
			{
				get
				{
					System.Int32? data = entity.OrdenfaseId;
					// Convert.ToString formats under the current culture; an Int32 of 42 gives
					// "42", and null gives the empty string.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null and empty both clear the column. A single space is not empty, so it
					// reaches Convert.ToInt32, which throws FormatException.
					if(value == null || value.Length == 0)
						entity.OrdenfaseId = null;
					else
						entity.OrdenfaseId = System.Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenfaseOrdenid
			{
				get
				{
					System.Int32? data = entity.OrdenfaseOrdenid;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenfaseOrdenid = null;
					else
						entity.OrdenfaseOrdenid = System.Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenfaseFase
			{
				get
				{
					System.Int32? data = entity.OrdenfaseFase;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenfaseFase = null;
					else
						entity.OrdenfaseFase = System.Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenfaseCodigofase
			{
				get
				{
					System.String data = entity.OrdenfaseCodigofase;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenfaseCodigofase = null;
					else
						entity.OrdenfaseCodigofase = System.Convert.ToString(value);
				}
			}
				
			public System.String OrdenfaseDescripcion
			{
				get
				{
					System.String data = entity.OrdenfaseDescripcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenfaseDescripcion = null;
					else
						entity.OrdenfaseDescripcion = System.Convert.ToString(value);
				}
			}
				
			public System.String OrdenfasePasiva
			{
				get
				{
					System.Boolean? data = entity.OrdenfasePasiva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any letter case but throws
					// FormatException on "1" or "yes".
					if(value == null || value.Length == 0)
						entity.OrdenfasePasiva = null;
					else
						entity.OrdenfasePasiva = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String OrdenfaseCostehora
			{
				get
				{
					System.Decimal? data = entity.OrdenfaseCostehora;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenfaseCostehora = null;
					else
						entity.OrdenfaseCostehora = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String OrdenfaseCostemateriales
			{
				get
				{
					System.Decimal? data = entity.OrdenfaseCostemateriales;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenfaseCostemateriales = null;
					else
						entity.OrdenfaseCostemateriales = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String OrdenfaseCostemanoobra
			{
				get
				{
					System.Decimal? data = entity.OrdenfaseCostemanoobra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenfaseCostemanoobra = null;
					else
						entity.OrdenfaseCostemanoobra = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String OrdenfaseDuraciontotalhoras
			{
				get
				{
					System.Decimal? data = entity.OrdenfaseDuraciontotalhoras;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenfaseDuraciontotalhoras = null;
					else
						entity.OrdenfaseDuraciontotalhoras = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String OrdenfaseCostepasiva
			{
				get
				{
					System.Decimal? data = entity.OrdenfaseCostepasiva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenfaseCostepasiva = null;
					else
						entity.OrdenfaseCostepasiva = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String OrdenfaseCostetotal
			{
				get
				{
					System.Decimal? data = entity.OrdenfaseCostetotal;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenfaseCostetotal = null;
					else
						entity.OrdenfaseCostetotal = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String OrdenfaseIniciada
			{
				get
				{
					System.Boolean? data = entity.OrdenfaseIniciada;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenfaseIniciada = null;
					else
						entity.OrdenfaseIniciada = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String OrdenfaseFinalizada
			{
				get
				{
					System.Boolean? data = entity.OrdenfaseFinalizada;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenfaseFinalizada = null;
					else
						entity.OrdenfaseFinalizada = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String OrdenfaseFechainicio
			{
				get
				{
					System.DateTime? data = entity.OrdenfaseFechainicio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Parsed with Convert.ToDateTime under the current culture, so the same text
					// can give different dates under different culture settings; the getter
					// formats back with that culture as well.
					if(value == null || value.Length == 0)
						entity.OrdenfaseFechainicio = null;
					else
						entity.OrdenfaseFechainicio = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String OrdenfaseFechafin
			{
				get
				{
					System.DateTime? data = entity.OrdenfaseFechafin;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenfaseFechafin = null;
					else
						entity.OrdenfaseFechafin = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String OrdenfaseCantidadinicio
			{
				get
				{
					System.Decimal? data = entity.OrdenfaseCantidadinicio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenfaseCantidadinicio = null;
					else
						entity.OrdenfaseCantidadinicio = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String OrdenfaseCantidadfin
			{
				get
				{
					System.Decimal? data = entity.OrdenfaseCantidadfin;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenfaseCantidadfin = null;
					else
						entity.OrdenfaseCantidadfin = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String OrdenfasePorcentajecompletado
			{
				get
				{
					System.Int32? data = entity.OrdenfasePorcentajecompletado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenfasePorcentajecompletado = null;
					else
						entity.OrdenfasePorcentajecompletado = System.Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Entity whose typed properties every accessor of this wrapper reads and writes; set
			/// once by the constructor.
			/// </summary>
			private esErpOrdenProduccionFase entity;
		}
		#endregion
		
		/// <summary>
		/// Hidden from designers and property grids; the wrapper is created on first access and
		/// reused afterwards.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// esstrings is not serialized, so after deserialization it is null and is rebuilt
				// here on the next access.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion		
		
		#region Query Logic
		/// <summary>
		/// Wires a query to this entity: the loaded table is handed to OnQueryLoaded, and the query
		/// runs on this entity's connection. It has to run before the query loads.
		/// </summary>
		protected void InitQuery(esErpOrdenProduccionFaseQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// The debugger steps over this callback instead of stopping inside it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first and checks afterwards, so when the check throws, the entity already
			// holds the extra rows.
			bool retVal = this.PopulateEntity(table);
			// A result of 2 or more rows, such as from a filter on a non-key column, makes
			// RowCount greater than 1 and throws; zero rows passes and returns whatever
			// PopulateEntity reported.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpOrdenProduccionFase can only hold one record of data");
			}
			return retVal;
		}
		#endregion
		
		/// <summary>
		/// Backing field for str; NonSerialized, so the wrapper that points back at this entity is
		/// not written out and is recreated lazily.
		/// </summary>
		[NonSerialized]
		private esErpOrdenProduccionFase.esStrings esstrings;
	}
}
