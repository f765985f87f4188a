/*
 * Abstract base entity for one row of the ErpLiquidacionesIva table. Its typed nullable properties
 * read and write columns by their database names, a nested esStrings class exposes the same values
 * as text, and SetProperty routes name/value pairs to one or the other. Primary-key loads run
 * either as a dynamic query from GetDynamicQuery or as a stored procedure, chosen by the
 * connection's access type. Any query must pass through InitQuery before it loads, so that its
 * rows come back through OnQueryLoaded into this entity, which refuses more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpLiquidacionesIva : esEntity
	{
		/// <summary>
		/// Not serialized; the str getter recreates it on first access after deserialization
		/// because it checks for null.
		/// </summary>
		[System.NonSerialized]
		private esStrings esstrings;	

		/// <summary>
		/// Returns null here, so the dynamic primary-key load needs a subclass that overrides this,
		/// as ErpLiquidacionesIva does.
		/// </summary>
		virtual protected esErpLiquidacionesIvaQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpLiquidacionesIva()
		{

		}

		public esErpLiquidacionesIva(DataRow row) 
					: base(row)
		{

		}
		
		/// <summary>
		/// Picks the load path from the entity's connection: DynamicSQL builds a condition on Id,
		/// and any other access type calls the stored procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same as the single-argument overload, but the caller chooses the access type instead of
		/// the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Adds Id == id to the query returned by GetDynamicQuery and loads it; the rows reach this
		/// entity through the OnQueryLoaded delegate set by InitQuery.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpLiquidacionesIvaQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);			
			return query.Load();
		}
		
		/// <summary>
		/// Passes the key to the stored procedure as a parameter named Id.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id",id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region Properties

		/// <summary>
		/// Applies each dictionary key through SetProperty in the dictionary's enumeration order;
		/// an unknown name throws partway through, and the values set before it stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one value by property name. Strings and null go through the str setters, which
		/// parse the text. Other values are assigned only when their runtime type matches the
		/// column exactly, so an Int64 for Id or a Double for Saldo is ignored without error. Names
		/// unknown to the metadata fall back to a raw column of the row, and otherwise throw.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Without a row the setters have nowhere to write, so a new entity gets one on its
			// first assignment.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name, the same names the switch cases below use, not by
			// column name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
                // Null lands here too, so SetProperty("Saldo", null) calls str.Saldo with null,
                // which clears the column.
                if (value == null || value.GetType().ToString() == "System.String")
                {
					#region String Property Setter	
                
                    switch (name)
                    {
                        // The string setters parse the text, so a malformed number throws here
                        // instead of being skipped like a mismatched typed value.
                        case "Id": this.str.Id = (string)value; break;
                        case "Periodo": this.str.Periodo = (string)value; break;
                        case "Ejercicio": this.str.Ejercicio = (string)value; break;
                        case "ImpRepercutido": this.str.ImpRepercutido = (string)value; break;
                        case "ImpSoportado": this.str.ImpSoportado = (string)value; break;
                        case "Saldo": this.str.Saldo = (string)value; break;
                        case "ReavBaseReav": this.str.ReavBaseReav = (string)value; break;
                        case "ReavTotalRecibidas": this.str.ReavTotalRecibidas = (string)value; break;
                        case "ReavIvaIntracom": this.str.ReavIvaIntracom = (string)value; break;
                        case "ReavIvaGeneral": this.str.ReavIvaGeneral = (string)value; break;
                        case "ReavTotalAcreedores": this.str.ReavTotalAcreedores = (string)value; break;
                        case "ReavBaseRecibidas": this.str.ReavBaseRecibidas = (string)value; break;
                        case "ReavBaseGeneral": this.str.ReavBaseGeneral = (string)value; break;
                        case "ReavBaseAcreedores": this.str.ReavBaseAcreedores = (string)value; break;
                        case "ReavBaseIntracom": this.str.ReavBaseIntracom = (string)value; break;
                    }
					#endregion
                }
                else
                {
					#region Non-String Property Setter	
                
                    switch (name)
                    {
                        case "Id":
                            // The match is on the full type name, so null or a boxed Int32 passes
                            // and any other numeric type skips the assignment.
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.Id = (System.Int32?)value;
                            break;
                        case "Periodo":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.Periodo = (System.Int32?)value;
                            break;
                        case "Ejercicio":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.Ejercicio = (System.Int32?)value;
                            break;
                        case "ImpRepercutido":
                            // Decimal columns accept only a boxed Decimal; a Double such as 1.5
                            // falls through, and the column keeps its old value.
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.ImpRepercutido = (System.Decimal?)value;
                            break;
                        case "ImpSoportado":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.ImpSoportado = (System.Decimal?)value;
                            break;
                        case "Saldo":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.Saldo = (System.Decimal?)value;
                            break;
                        case "ReavBaseReav":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.ReavBaseReav = (System.Decimal?)value;
                            break;
                        case "ReavTotalRecibidas":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.ReavTotalRecibidas = (System.Decimal?)value;
                            break;
                        case "ReavIvaIntracom":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.ReavIvaIntracom = (System.Decimal?)value;
                            break;
                        case "ReavIvaGeneral":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.ReavIvaGeneral = (System.Decimal?)value;
                            break;
                        case "ReavTotalAcreedores":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.ReavTotalAcreedores = (System.Decimal?)value;
                            break;
                        case "ReavBaseRecibidas":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.ReavBaseRecibidas = (System.Decimal?)value;
                            break;
                        case "ReavBaseGeneral":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.ReavBaseGeneral = (System.Decimal?)value;
                            break;
                        case "ReavBaseAcreedores":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.ReavBaseAcreedores = (System.Decimal?)value;
                            break;
                        case "ReavBaseIntracom":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.ReavBaseIntracom = (System.Decimal?)value;
                            break;
                    }
					#endregion
                }
            }
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Covers columns present in the loaded table but absent from the metadata; the
				// value is written without any type conversion.
				this.Row[name] = value;
			}
			else
			{
				// Thrown when the name is neither a mapped property nor a column of the current
				// row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		/// <summary>
		/// Maps to ErpLiquidacionesIva.Id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// Both accessors pass the database column name to the base class's typed Int32
				// helpers.
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpLiquidacionesIva.Periodo
		/// </summary>
		virtual public System.Int32? Periodo
		{
			get
			{
				return base.GetSystemInt32("Periodo");
			}
			
			set
			{
				base.SetSystemInt32("Periodo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpLiquidacionesIva.Ejercicio
		/// </summary>
		virtual public System.Int32? Ejercicio
		{
			get
			{
				return base.GetSystemInt32("Ejercicio");
			}
			
			set
			{
				base.SetSystemInt32("Ejercicio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpLiquidacionesIva.Imp_Repercutido
		/// </summary>
		virtual public System.Decimal? ImpRepercutido
		{
			get
			{
				// Property and column names differ here: ImpRepercutido is stored in column
				// Imp_Repercutido, the name that GetSystemDecimal and the query items use.
				return base.GetSystemDecimal("Imp_Repercutido");
			}
			
			set
			{
				base.SetSystemDecimal("Imp_Repercutido", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpLiquidacionesIva.Imp_Soportado
		/// </summary>
		virtual public System.Decimal? ImpSoportado
		{
			get
			{
				return base.GetSystemDecimal("Imp_Soportado");
			}
			
			set
			{
				base.SetSystemDecimal("Imp_Soportado", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpLiquidacionesIva.Saldo
		/// </summary>
		virtual public System.Decimal? Saldo
		{
			get
			{
				// Saldo is a stored column with its own setter; nothing in this class computes it
				// from ImpRepercutido or ImpSoportado.
				return base.GetSystemDecimal("Saldo");
			}
			
			set
			{
				base.SetSystemDecimal("Saldo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpLiquidacionesIva.reav_base_reav
		/// </summary>
		virtual public System.Decimal? ReavBaseReav
		{
			get
			{
				// Columns in this group use lower-case names, such as reav_base_reav for
				// ReavBaseReav.
				return base.GetSystemDecimal("reav_base_reav");
			}
			
			set
			{
				base.SetSystemDecimal("reav_base_reav", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpLiquidacionesIva.reav_total_recibidas
		/// </summary>
		virtual public System.Decimal? ReavTotalRecibidas
		{
			get
			{
				return base.GetSystemDecimal("reav_total_recibidas");
			}
			
			set
			{
				base.SetSystemDecimal("reav_total_recibidas", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpLiquidacionesIva.reav_iva_intracom
		/// </summary>
		virtual public System.Decimal? ReavIvaIntracom
		{
			get
			{
				return base.GetSystemDecimal("reav_iva_intracom");
			}
			
			set
			{
				base.SetSystemDecimal("reav_iva_intracom", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpLiquidacionesIva.reav_iva_general
		/// </summary>
		virtual public System.Decimal? ReavIvaGeneral
		{
			get
			{
				return base.GetSystemDecimal("reav_iva_general");
			}
			
			set
			{
				base.SetSystemDecimal("reav_iva_general", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpLiquidacionesIva.reav_total_acreedores
		/// </summary>
		virtual public System.Decimal? ReavTotalAcreedores
		{
			get
			{
				return base.GetSystemDecimal("reav_total_acreedores");
			}
			
			set
			{
				base.SetSystemDecimal("reav_total_acreedores", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpLiquidacionesIva.reav_base_recibidas
		/// </summary>
		virtual public System.Decimal? ReavBaseRecibidas
		{
			get
			{
				return base.GetSystemDecimal("reav_base_recibidas");
			}
			
			set
			{
				base.SetSystemDecimal("reav_base_recibidas", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpLiquidacionesIva.reav_base_general
		/// </summary>
		virtual public System.Decimal? ReavBaseGeneral
		{
			get
			{
				return base.GetSystemDecimal("reav_base_general");
			}
			
			set
			{
				base.SetSystemDecimal("reav_base_general", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpLiquidacionesIva.reav_base_acreedores
		/// </summary>
		virtual public System.Decimal? ReavBaseAcreedores
		{
			get
			{
				return base.GetSystemDecimal("reav_base_acreedores");
			}
			
			set
			{
				base.SetSystemDecimal("reav_base_acreedores", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpLiquidacionesIva.reav_base_intracom
		/// </summary>
		virtual public System.Decimal? ReavBaseIntracom
		{
			get
			{
				return base.GetSystemDecimal("reav_base_intracom");
			}
			
			set
			{
				base.SetSystemDecimal("reav_base_intracom", value);
			}
		}

		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Text view of every column, created on first access and kept for the life of the entity.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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
		/// Each property converts between text and the typed entity property. The getter returns an
		/// empty string for null and otherwise the Convert.ToString result under the current
		/// culture. The setter maps null or an empty string to null and otherwise parses with
		/// Convert.ToInt32 or Convert.ToDecimal, which throw on text that is not a number.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpLiquidacionesIva entity)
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
					// Example: "42" sets Id to 42, "" sets it to null, and "4x" throws a
					// FormatException.
					entity.Id = (value == null || value.Length == 0) ? null : (System.Int32?)Convert.ToInt32(value);
				}
			}
				
			public System.String Periodo
			{
				get
				{
					System.Int32? data = entity.Periodo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Periodo = (value == null || value.Length == 0) ? null : (System.Int32?)Convert.ToInt32(value);
				}
			}
				
			public System.String Ejercicio
			{
				get
				{
					System.Int32? data = entity.Ejercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Ejercicio = (value == null || value.Length == 0) ? null : (System.Int32?)Convert.ToInt32(value);
				}
			}
				
			public System.String ImpRepercutido
			{
				get
				{
					System.Decimal? data = entity.ImpRepercutido;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsing uses the current culture, so under a culture with a comma decimal
					// separator the text "1,5" gives 1.5.
					entity.ImpRepercutido = (value == null || value.Length == 0) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String ImpSoportado
			{
				get
				{
					System.Decimal? data = entity.ImpSoportado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ImpSoportado = (value == null || value.Length == 0) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String Saldo
			{
				get
				{
					System.Decimal? data = entity.Saldo;
					// Formatting also uses the current culture, so text read here parses back
					// through the setter under the same culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Saldo = (value == null || value.Length == 0) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String ReavBaseReav
			{
				get
				{
					System.Decimal? data = entity.ReavBaseReav;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ReavBaseReav = (value == null || value.Length == 0) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String ReavTotalRecibidas
			{
				get
				{
					System.Decimal? data = entity.ReavTotalRecibidas;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ReavTotalRecibidas = (value == null || value.Length == 0) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String ReavIvaIntracom
			{
				get
				{
					System.Decimal? data = entity.ReavIvaIntracom;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ReavIvaIntracom = (value == null || value.Length == 0) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String ReavIvaGeneral
			{
				get
				{
					System.Decimal? data = entity.ReavIvaGeneral;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ReavIvaGeneral = (value == null || value.Length == 0) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String ReavTotalAcreedores
			{
				get
				{
					System.Decimal? data = entity.ReavTotalAcreedores;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ReavTotalAcreedores = (value == null || value.Length == 0) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String ReavBaseRecibidas
			{
				get
				{
					System.Decimal? data = entity.ReavBaseRecibidas;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ReavBaseRecibidas = (value == null || value.Length == 0) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String ReavBaseGeneral
			{
				get
				{
					System.Decimal? data = entity.ReavBaseGeneral;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ReavBaseGeneral = (value == null || value.Length == 0) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String ReavBaseAcreedores
			{
				get
				{
					System.Decimal? data = entity.ReavBaseAcreedores;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ReavBaseAcreedores = (value == null || value.Length == 0) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String ReavBaseIntracom
			{
				get
				{
					System.Decimal? data = entity.ReavBaseIntracom;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ReavBaseIntracom = (value == null || value.Length == 0) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// The entity whose typed properties every member reads and writes.
			/// </summary>
			private esErpLiquidacionesIva entity;
		}
		#endregion

		#region Query Logic
		/// <summary>
		/// Routes the query's loaded table to OnQueryLoaded and gives the query this entity's
		/// connection; the subclass's Query property and Load(query) both call this before loading.
		/// </summary>
		protected void InitQuery(esErpLiquidacionesIvaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
            if (this.RowCount > 1)
            {
                throw new Exception("esErpLiquidacionesIva can only hold one record of data");
            }
			return val;
		}
		#endregion	
	}
}
