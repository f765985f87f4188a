/*
 * Holds one row of the VencimientoEmitidas entity and exposes each column as a typed nullable
 * property, with a parallel set of string views in esStrings. A record is loaded by NumVto in one
 * of two ways, chosen by SqlAccessType: a dynamic query obtained from GetDynamicQuery, or a stored
 * procedure. Loaded tables pass through OnQueryLoaded, which rejects results with more than one
 * row. SetProperty and SetProperties write values by property name: strings and nulls go through
 * the esStrings converters, and other values go through the typed properties after an exact type
 * check. The two foreign-key properties clear their cached related objects whenever their column
 * is set.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so it is used through a derived class. It is Serializable, but the esStrings cache
	/// is marked NonSerialized and is rebuilt lazily on first access after deserialization.
	/// </summary>
	[Serializable]
	abstract public class esVencimientoEmitidas : esEntity
	{
		#region Virtual Methods
		
		/// <summary>
		/// Supplies the query that LoadByPrimaryKeyDynamic filters and runs. This base version
		/// returns null, so the dynamic path relies on an override that returns a query.
		/// </summary>
		virtual protected esVencimientoEmitidasQuery GetDynamicQuery()
		{
			return null;
		}
	
		#endregion
		
		public esVencimientoEmitidas()
		{}			

		/// <summary>
		/// Wraps an existing DataRow, passed to esEntity, instead of reading from the database.
		/// </summary>
		public esVencimientoEmitidas(DataRow row)
			: base(row)
		{}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Picks the load path from the access type configured on the entity's own connection.
		/// Returns whatever the chosen path reports from its load.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 numVto)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(numVto);
			else
				return LoadByPrimaryKeyStoredProcedure(numVto);
		}
		
		/// <summary>
		/// Same dispatch as the other overload, but the caller picks the access type, ignoring the
		/// connection's setting for this one call.
		/// </summary>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 numVto)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(numVto);
			else
				return LoadByPrimaryKeyStoredProcedure(numVto);
		}
		
		#region LoadByPrimaryKeyDynamic
		

        /// <summary>
        /// Filters the query to rows whose NumVto equals the key, then loads it. The bool comes
        /// straight from query.Load.
        /// </summary>
        private bool LoadByPrimaryKeyDynamic(System.Int32 numVto)
        {
            esVencimientoEmitidasQuery query = this.GetDynamicQuery();
            query.Where(query.NumVto == numVto);
			
            return query.Load();
        }
		#endregion
		
		#region LoadByPrimaryKeyStoredProcedure
        /// <summary>
        /// Sends the key as a parameter named "NumVto" to the procedure named by
        /// es.spLoadByPrimaryKey. The parameter name has to match the procedure's parameter.
        /// </summary>
        private bool LoadByPrimaryKeyStoredProcedure(System.Int32 numVto)
    {
        esParameters parms = new esParameters();
parms.Add("NumVto",numVto);

        return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
    }
		#endregion
		
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Prepares a query so that its results populate this entity and it runs on the entity's
		/// connection. Without this step, a loaded table would not reach OnQueryLoaded.
		/// </summary>
		protected void InitQuery(esVencimientoEmitidasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
        #region ---- Old Query Logic Connection Interface Support & OnLoad  ----

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table populates the entity before the row count is checked. So a two-row result
			// has already been loaded when the exception is raised, and the caller never receives
			// retVal.
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esVencimientoEmitidas can only hold one record of data");
			}
			
			return retVal;
		}
		#endregion
		#endregion
		
		#region SetProperties
		
		/// <summary>
		/// Applies each key/value pair through SetProperty in dictionary order. An unknown key
		/// throws partway through, leaving the earlier keys already set.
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
			// Creates a row first, so that setting a property on an empty entity works instead of
			// failing on a missing Row.
			if (this.Row == null) this.AddNew();
			
			// Only names with column metadata go through the typed switches; other names fall back
			// to a raw column write or an error below.
			esColumnMetadata mapping = this.Meta.Columns.FindByPropertyName(name);
			if (mapping != null)
			{
				// Null takes this branch too, so a null clears the property through the esStrings
				// setter. Matching compares exact runtime type names, so a string value is parsed
				// even for a typed column: "42" for FacturaNum becomes 42, and "4x" throws
				// FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// String Property
					switch (name)
					{
						case "Cliente": this.str.Cliente = (string)value; break;							
						case "FacturaNum": this.str.FacturaNum = (string)value; break;							
						case "FacturaEjercicio": this.str.FacturaEjercicio = (string)value; break;							
						case "FacturaSerie": this.str.FacturaSerie = (string)value; break;							
						case "Fecha": this.str.Fecha = (string)value; break;							
						case "Importe": this.str.Importe = (string)value; break;							
						case "Recibo": this.str.Recibo = (string)value; break;							
						case "Emitido": this.str.Emitido = (string)value; break;							
						case "Efecto": this.str.Efecto = (string)value; break;							
						case "Cobrado": this.str.Cobrado = (string)value; break;							
						case "Contabilizado": this.str.Contabilizado = (string)value; break;							
						case "FechaLibramiento": this.str.FechaLibramiento = (string)value; break;							
						case "NumVto": this.str.NumVto = (string)value; break;							
						case "NumRecibo": this.str.NumRecibo = (string)value; break;							
						case "FormaPago": this.str.FormaPago = (string)value; break;							
						case "FormaPagoDesc": this.str.FormaPagoDesc = (string)value; break;							
						case "RazonSocial": this.str.RazonSocial = (string)value; break;							
						case "Observaciones": this.str.Observaciones = (string)value; break;							
						case "PresupFk": this.str.PresupFk = (string)value; break;							
						case "DitaFk": this.str.DitaFk = (string)value; break;
					}
				}
				else
				{
					// Non-string values are applied only when their runtime type exactly matches
					// the column type. For example, a boxed long for FacturaNum or an int for
					// Importe fails the check and is silently ignored. So are non-string values
					// for string columns such as Cliente, which fall through to default.
					switch (name)
					{
						case "FacturaNum":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FacturaNum = (System.Int32?)value;
							break;
						
						case "Fecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;
						
						case "Importe":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Importe = (System.Decimal?)value;
							break;
						
						case "Emitido":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Emitido = (System.Boolean?)value;
							break;
						
						case "Cobrado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Cobrado = (System.Boolean?)value;
							break;
						
						case "Contabilizado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Contabilizado = (System.Boolean?)value;
							break;
						
						case "FechaLibramiento":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaLibramiento = (System.DateTime?)value;
							break;
						
						case "NumVto":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NumVto = (System.Int32?)value;
							break;
						
						case "NumRecibo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NumRecibo = (System.Int32?)value;
							break;
						
						case "FormaPago":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FormaPago = (System.Int32?)value;
							break;
						
						case "PresupFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PresupFk = (System.Int32?)value;
							break;
						
						case "DitaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DitaFk = (System.Int32?)value;
							break;
					
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Handles columns present in the row's table but absent from the metadata; the
				// value is written raw with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name matches neither the metadata nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		
		
		/// <summary>
		/// Each property reads and writes its value through the esEntity accessor for its type,
		/// keyed by column name. A missing value comes back as null.
		/// </summary>
		public virtual string Cliente
		{
			get
			{
				return base.GetSystemString("Cliente");
			}
			
			set
			{
				base.SetSystemString("Cliente", value);
			}
		}
		
		public virtual System.Int32? FacturaNum
		{
			get
			{
				return base.GetSystemInt32("FacturaNum");
			}
			
			set
			{
				base.SetSystemInt32("FacturaNum", value);
			}
		}
		
		public virtual string FacturaEjercicio
		{
			get
			{
				return base.GetSystemString("FacturaEjercicio");
			}
			
			set
			{
				base.SetSystemString("FacturaEjercicio", value);
			}
		}
		
		public virtual string FacturaSerie
		{
			get
			{
				return base.GetSystemString("FacturaSerie");
			}
			
			set
			{
				base.SetSystemString("FacturaSerie", value);
			}
		}
		
		public virtual System.DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime("Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha", value);
			}
		}
		
		public virtual System.Decimal? Importe
		{
			get
			{
				return base.GetSystemDecimal("Importe");
			}
			
			set
			{
				base.SetSystemDecimal("Importe", value);
			}
		}
		
		public virtual string Recibo
		{
			get
			{
				return base.GetSystemString("Recibo");
			}
			
			set
			{
				base.SetSystemString("Recibo", value);
			}
		}
		
		public virtual System.Boolean? Emitido
		{
			get
			{
				return base.GetSystemBoolean("Emitido");
			}
			
			set
			{
				base.SetSystemBoolean("Emitido", value);
			}
		}
		
		public virtual string Efecto
		{
			get
			{
				return base.GetSystemString("Efecto");
			}
			
			set
			{
				base.SetSystemString("Efecto", value);
			}
		}
		
		public virtual System.Boolean? Cobrado
		{
			get
			{
				return base.GetSystemBoolean("Cobrado");
			}
			
			set
			{
				base.SetSystemBoolean("Cobrado", value);
			}
		}
		
		public virtual System.Boolean? Contabilizado
		{
			get
			{
				return base.GetSystemBoolean("Contabilizado");
			}
			
			set
			{
				base.SetSystemBoolean("Contabilizado", value);
			}
		}
		
		public virtual System.DateTime? FechaLibramiento
		{
			get
			{
				return base.GetSystemDateTime("FechaLibramiento");
			}
			
			set
			{
				base.SetSystemDateTime("FechaLibramiento", value);
			}
		}
		
		public virtual System.Int32? NumVto
		{
			get
			{
				return base.GetSystemInt32("NumVto");
			}
			
			set
			{
				base.SetSystemInt32("NumVto", value);
			}
		}
		
		public virtual System.Int32? NumRecibo
		{
			get
			{
				return base.GetSystemInt32("NumRecibo");
			}
			
			set
			{
				base.SetSystemInt32("NumRecibo", value);
			}
		}
		
		public virtual System.Int32? FormaPago
		{
			get
			{
				return base.GetSystemInt32("FormaPago");
			}
			
			set
			{
				base.SetSystemInt32("FormaPago", value);
			}
		}
		
		public virtual string FormaPagoDesc
		{
			get
			{
				return base.GetSystemString("FormaPagoDesc");
			}
			
			set
			{
				base.SetSystemString("FormaPagoDesc", value);
			}
		}
		
		public virtual string RazonSocial
		{
			get
			{
				return base.GetSystemString("RazonSocial");
			}
			
			set
			{
				base.SetSystemString("RazonSocial", value);
			}
		}
		
		public virtual string Observaciones
		{
			get
			{
				return base.GetSystemString("Observaciones");
			}
			
			set
			{
				base.SetSystemString("Observaciones", value);
			}
		}
		
		/// <summary>
		/// Unlike the other properties, the column name here is presup_fk, not the property name.
		/// </summary>
		public virtual System.Int32? PresupFk
		{
			get
			{
				return base.GetSystemInt32("presup_fk");
			}
			
			set
			{
				// When the base setter returns true, the cached ErpPresupuesto stops referring to
				// the old key, so it is cleared.
				if(base.SetSystemInt32("presup_fk", value))
				{
					this._UpToErpPresupuestoByPresupFk = null;
				}
			}
		}
		
		/// <summary>
		/// Cache of the related ErpPresupuesto for PresupFk; cleared by the PresupFk setter.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpPresupuesto _UpToErpPresupuestoByPresupFk;
		
		/// <summary>
		/// Backed by the dita_fk column; follows the same cache-clearing rule as PresupFk.
		/// </summary>
		public virtual System.Int32? DitaFk
		{
			get
			{
				return base.GetSystemInt32("dita_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("dita_fk", value))
				{
					this._UpToErpDitasByDitaFk = null;
				}
			}
		}
		
		/// <summary>
		/// Cache of the related ErpDitas for DitaFk; cleared by the DitaFk setter.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpDitas _UpToErpDitasByDitaFk;

		#region String Properties
		
		/// <summary>
		/// Created on first access and reused afterwards; hidden from property grids by
		/// Browsable(false).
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
		/// String facade over the entity. Every getter turns null into an empty string, and every
		/// setter turns null or empty into null. Otherwise the setter converts with Convert.ToXxx,
		/// which throws FormatException on text it cannot parse.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esVencimientoEmitidas entity)
			{
				this.entity = entity;
			}
			
			public System.String Cliente
			{
				get
				{
					System.String data = entity.Cliente;
					// Casting the string column is a no-op; only the null-to-empty mapping matters
					// here.
					return (data == null ? System.String.Empty : (System.String)data);
				}
				
				set
				{
					// An empty string is stored as null, never as "", so a round trip of ""
					// through str reads back as "" but the column holds null.
					if (value == null || value.Length == 0)
						entity.Cliente = null;
					else
						entity.Cliente = Convert.ToString(value);
				}
			}
			
			public System.String FacturaNum
			{
				get
				{
					System.Int32? data = entity.FacturaNum;
					// Uses Convert.ToString on the nullable int, so 42 yields "42" and null yields
					// "".
					return (data == null ? System.String.Empty : (System.String)Convert.ToString(data));
				}
				
				set
				{
					// Convert.ToInt32 accepts "42" and throws on "4x" or on values beyond Int32's
					// range, such as "3000000000".
					if (value == null || value.Length == 0) 
						entity.FacturaNum = null;
					else 
						entity.FacturaNum = Convert.ToInt32(value);
				}
			}
			
			public System.String FacturaEjercicio
			{
				get
				{
					System.String data = entity.FacturaEjercicio;
					return (data == null ? System.String.Empty : (System.String)data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FacturaEjercicio = null;
					else
						entity.FacturaEjercicio = Convert.ToString(value);
				}
			}
			
			public System.String FacturaSerie
			{
				get
				{
					System.String data = entity.FacturaSerie;
					return (data == null ? System.String.Empty : (System.String)data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FacturaSerie = null;
					else
						entity.FacturaSerie = Convert.ToString(value);
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// Convert.ToString formats the date with the current culture, so the text
					// differs between machines.
					return (data == null ? System.String.Empty : (System.String)Convert.ToString(data));
				}
				
				set
				{
					// Parsing uses the current culture, so "03/04/2020" can become March 4 or
					// April 3.
					if (value == null || value.Length == 0) 
						entity.Fecha = null;
					else 
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String Importe
			{
				get
				{
					System.Decimal? data = entity.Importe;
					// The decimal separator in the output follows the current culture.
					return (data == null ? System.String.Empty : (System.String)Convert.ToString(data));
				}
				
				set
				{
					// Convert.ToDecimal uses the current culture, so "12.5" may parse as 12.5 or
					// fail, depending on that culture.
					if (value == null || value.Length == 0) 
						entity.Importe = null;
					else 
						entity.Importe = Convert.ToDecimal(value);
				}
			}
			
			public System.String Recibo
			{
				get
				{
					System.String data = entity.Recibo;
					return (data == null ? System.String.Empty : (System.String)data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Recibo = null;
					else
						entity.Recibo = Convert.ToString(value);
				}
			}
			
			public System.String Emitido
			{
				get
				{
					System.Boolean? data = entity.Emitido;
					// Produces "True" or "False" from Boolean.ToString.
					return (data == null ? System.String.Empty : (System.String)Convert.ToString(data));
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" and "False" in any case, but "1" or "yes"
					// throws FormatException.
					if (value == null || value.Length == 0) 
						entity.Emitido = null;
					else 
						entity.Emitido = Convert.ToBoolean(value);
				}
			}
			
			public System.String Efecto
			{
				get
				{
					System.String data = entity.Efecto;
					return (data == null ? System.String.Empty : (System.String)data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Efecto = null;
					else
						entity.Efecto = Convert.ToString(value);
				}
			}
			
			public System.String Cobrado
			{
				get
				{
					System.Boolean? data = entity.Cobrado;
					return (data == null ? System.String.Empty : (System.String)Convert.ToString(data));
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Cobrado = null;
					else 
						entity.Cobrado = Convert.ToBoolean(value);
				}
			}
			
			public System.String Contabilizado
			{
				get
				{
					System.Boolean? data = entity.Contabilizado;
					return (data == null ? System.String.Empty : (System.String)Convert.ToString(data));
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Contabilizado = null;
					else 
						entity.Contabilizado = Convert.ToBoolean(value);
				}
			}
			
			public System.String FechaLibramiento
			{
				get
				{
					System.DateTime? data = entity.FechaLibramiento;
					return (data == null ? System.String.Empty : (System.String)Convert.ToString(data));
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.FechaLibramiento = null;
					else 
						entity.FechaLibramiento = Convert.ToDateTime(value);
				}
			}
			
			public System.String NumVto
			{
				get
				{
					System.Int32? data = entity.NumVto;
					return (data == null ? System.String.Empty : (System.String)Convert.ToString(data));
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.NumVto = null;
					else 
						entity.NumVto = Convert.ToInt32(value);
				}
			}
			
			public System.String NumRecibo
			{
				get
				{
					System.Int32? data = entity.NumRecibo;
					return (data == null ? System.String.Empty : (System.String)Convert.ToString(data));
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.NumRecibo = null;
					else 
						entity.NumRecibo = Convert.ToInt32(value);
				}
			}
			
			public System.String FormaPago
			{
				get
				{
					System.Int32? data = entity.FormaPago;
					return (data == null ? System.String.Empty : (System.String)Convert.ToString(data));
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.FormaPago = null;
					else 
						entity.FormaPago = Convert.ToInt32(value);
				}
			}
			
			public System.String FormaPagoDesc
			{
				get
				{
					System.String data = entity.FormaPagoDesc;
					return (data == null ? System.String.Empty : (System.String)data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FormaPagoDesc = null;
					else
						entity.FormaPagoDesc = Convert.ToString(value);
				}
			}
			
			public System.String RazonSocial
			{
				get
				{
					System.String data = entity.RazonSocial;
					return (data == null ? System.String.Empty : (System.String)data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.RazonSocial = null;
					else
						entity.RazonSocial = Convert.ToString(value);
				}
			}
			
			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					return (data == null ? System.String.Empty : (System.String)data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Observaciones = null;
					else
						entity.Observaciones = Convert.ToString(value);
				}
			}
			
			public System.String PresupFk
			{
				get
				{
					System.Int32? data = entity.PresupFk;
					return (data == null ? System.String.Empty : (System.String)Convert.ToString(data));
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.PresupFk = null;
					else 
						entity.PresupFk = Convert.ToInt32(value);
				}
			}
			
			public System.String DitaFk
			{
				get
				{
					System.Int32? data = entity.DitaFk;
					return (data == null ? System.String.Empty : (System.String)Convert.ToString(data));
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.DitaFk = null;
					else 
						entity.DitaFk = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The entity that every string property reads from and writes to.
			/// </summary>
			private esVencimientoEmitidas entity;
		}
		#endregion
	
		#region IDynamicEntity Members
		
		/// <summary>
		/// Excluded from serialization, since the str getter rebuilds it from the entity whenever
		/// it is null.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		#endregion
	}
}
