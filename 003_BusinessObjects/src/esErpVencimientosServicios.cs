/*
 * Defines the abstract base for an EntitySpaces entity over one table row: a set of nullable typed
 * properties, each read from and written to a named column of the underlying DataRow. Records load
 * by primary key through a dynamic query or a stored procedure, chosen by the connection's SQL
 * access type or by the caller. SetProperty and SetProperties route name/value pairs either
 * through the typed properties or through the nested esStrings view, which converts text to and
 * from each column type. Setting a foreign-key property drops the matching cached related entity
 * held in the Relationships fields. InitQuery and OnQueryLoaded tie a query's load back into this
 * entity and allow it at most one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract EntitySpaces entity for one row; everything it stores lives in the base DataRow,
	/// reached through column-name strings in the property accessors below.
	/// </summary>
	[Serializable]
	abstract public class esErpVencimientosServicios : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Creates an entity with no row yet; SetProperty adds one through AddNew on the first
		/// write.
		/// </summary>
		public esErpVencimientosServicios()
		{
		}
	
		/// <summary>
		/// Wraps an existing DataRow handed to the base class, so the properties read and write
		/// that row directly instead of a new one.
		/// </summary>
		public esErpVencimientosServicios(DataRow row)
			: base(row)
		{
		}
	
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Picks the load path from the entity's own connection setting: DynamicSQL builds a WHERE
		/// query, and any other access type calls the stored procedure. Returns whatever the chosen
		/// path's Load returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
		    // Only the DynamicSQL value is tested; every other esSqlAccessType value falls through
		    // to the stored-procedure branch.
		    if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
        		return LoadByPrimaryKeyDynamic(id);
	        else
    		    return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same dispatch as the overload above, but the caller's sqlAccessType decides the path
		/// instead of the connection setting, so one call can override it without changing the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// As above, any value other than DynamicSQL selects the stored procedure.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
        		return LoadByPrimaryKeyDynamic(id);
	        else
    		    return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads by key through a query object from GetDynamicQuery, filtered on the Id column
		/// equal to the argument; the query's Load reports whether data was found.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
            // GetDynamicQuery returns null in this class, so this path needs a subclass override
            // that returns a real query, or the Where call on the next line has nothing to act on.
            esErpVencimientosServiciosQuery query = this.GetDynamicQuery();
            // Builds an equality filter on the primary-key column; for id 42 the query selects the
            // row whose Id is 42.
            query.Where(query.Id == id);
            // Load on the query triggers the load delegate set up by InitQuery, which fills this
            // entity from the result table.
            return query.Load();
		}
		
		/// <summary>
		/// Loads by key through the stored procedure named by es.spLoadByPrimaryKey, passing the
		/// key as a single parameter.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
            // A fresh parameter collection is built for each call, so nothing carries over from
            // one load to the next.
            esParameters parms = new esParameters();
            // The parameter name "id" has to match the name the stored procedure declares for its
            // key.
            parms.Add("id", id);
			// Load with esQueryType.StoredProcedure runs the procedure named by spLoadByPrimaryKey
			// with the parameters above and returns its found flag.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		/// <summary>
		/// Factory for the dynamic query used by LoadByPrimaryKeyDynamic; it returns null here and
		/// is virtual so a derived type can supply the query.
		/// </summary>
		protected virtual esErpVencimientosServiciosQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Applies each dictionary entry through SetProperty in the dictionary's enumeration order.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			// Keys are cast to string by the foreach, so a non-string key throws
			// InvalidCastException. An unknown name throws inside SetProperty after earlier
			// entries are already written, so a failed call can leave a partial update.
			foreach (string propertyName in values.Keys)
			{
				// Each value goes through the same type routing as a single SetProperty call.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets the value for the specified property.    
		/// </summary>
		/// <param name="propertyName">The name of the property to set.</param>
		/// <param name="value">The value to set the property to.</param>
		/// <exception cref="System.Exception">Thrown if the property specified does not exist.</exception>			
		override public void SetProperty(string propertyName, object value)
		{
			// Makes sure a row exists before any write, so SetProperty works on an entity that was
			// never loaded or created.
			if (this.Row == null) this.AddNew();
	
			// Looks the name up among the mapped column metadata by property name, such as
			// "FechaVencimiento", not by column name such as "fecha_vencimiento".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(propertyName);
			// Mapped names go through the typed or string setters; names without metadata fall
			// back to a raw column write further down.
			if (col != null)
			{
			    // Null and string values both take the string route. A null reaches an esStrings
			    // setter, which stores null, so passing null clears any mapped property, including
			    // the typed ones.
			    if (value == null || value.GetType().ToString() == "System.String")
			    {
				    // Use the strongly typed property
				    switch (propertyName)
				    {						
						// Each case hands the text to the esStrings setter, which parses it into
						// the column type. For example, "Id" with "42" stores 42, "Id" with ""
						// stores null, and text that does not parse throws from the Convert call.
						case "Id": this.str.Id = (System.String)value; break;							
						case "FechaVencimiento": this.str.FechaVencimiento = (System.String)value; break;							
						case "Facturado": this.str.Facturado = (System.String)value; break;							
						case "ServicioCltFk": this.str.ServicioCltFk = (System.String)value; break;							
						case "AlbaranFk": this.str.AlbaranFk = (System.String)value; break;							
						case "PeriodoInicial": this.str.PeriodoInicial = (System.String)value; break;							
						case "PeriodoFinal": this.str.PeriodoFinal = (System.String)value; break;							
						case "Precio": this.str.Precio = (System.String)value; break;							
						case "FechaLibramiento": this.str.FechaLibramiento = (System.String)value; break;							
						case "Actual": this.str.Actual = (System.String)value; break;							
						case "Cantidad": this.str.Cantidad = (System.String)value; break;							
						case "Descuento": this.str.Descuento = (System.String)value; break;							
						case "TotalUnitario": this.str.TotalUnitario = (System.String)value; break;							
						case "Total": this.str.Total = (System.String)value; break;							
						case "Nuevo": this.str.Nuevo = (System.String)value; break;							
						case "Retimbrado": this.str.Retimbrado = (System.String)value; break;							
						case "Revision": this.str.Revision = (System.String)value; break;							
						case "Recarga": this.str.Recarga = (System.String)value; break;							
						case "Bueno": this.str.Bueno = (System.String)value; break;							
						case "MarcaFacturable": this.str.MarcaFacturable = (System.String)value; break;							
						case "AgenteFk": this.str.AgenteFk = (System.String)value; break;							
						case "EficaciaFk": this.str.EficaciaFk = (System.String)value; break;							
						case "DependienteFk": this.str.DependienteFk = (System.String)value; break;							
						case "ReparacionFk": this.str.ReparacionFk = (System.String)value; break;							
						case "Observaciones": this.str.Observaciones = (System.String)value; break;							
						case "CltFk": this.str.CltFk = (System.String)value; break;							
						case "ObraFk": this.str.ObraFk = (System.String)value; break;							
						case "FaseFk": this.str.FaseFk = (System.String)value; break;							
						case "FechaCertificado": this.str.FechaCertificado = (System.String)value; break;							
						case "Resuelto": this.str.Resuelto = (System.String)value; break;							
						case "DelegaFk": this.str.DelegaFk = (System.String)value; break;							
						case "Avisado": this.str.Avisado = (System.String)value; break;							
						case "FechaAviso": this.str.FechaAviso = (System.String)value; break;							
						case "LineaAlb": this.str.LineaAlb = (System.String)value; break;							
						case "RefContrato": this.str.RefContrato = (System.String)value; break;							
						case "DesServicio": this.str.DesServicio = (System.String)value; break;							
						case "NumCuota": this.str.NumCuota = (System.String)value; break;							
						case "EstadoRevision": this.str.EstadoRevision = (System.String)value; break;							
						case "ContratoNuevoFk": this.str.ContratoNuevoFk = (System.String)value; break;							
						case "Defectuoso": this.str.Defectuoso = (System.String)value; break;							
						case "Descartado": this.str.Descartado = (System.String)value; break;							
						case "Caducado": this.str.Caducado = (System.String)value; break;							
						case "Reparacion": this.str.Reparacion = (System.String)value; break;							
						case "DescartadoTotal": this.str.DescartadoTotal = (System.String)value; break;							
						case "LineaPreFk": this.str.LineaPreFk = (System.String)value; break;							
						case "PreFk": this.str.PreFk = (System.String)value; break;							
						// This switch has no default, so a name that has metadata but no case here
						// is skipped without any write.
						case "Estadorecogida": this.str.Estadorecogida = (System.String)value; break;
				    }
				}
				else
				{
				    // Non-string values take this switch, where each case writes only when the
				    // runtime type name matches the property type exactly.
				    switch (propertyName)
				    {						
						// A boxed int 5 for "Id" has type name System.Int32 and is stored as 5. A
						// boxed long 5 is System.Int64, fails the test and is skipped without
						// error or conversion.
						case "Id": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;							
						// Same exact-type rule for DateTime: only a boxed DateTime is written, and
						// other date-like values are skipped.
						case "FechaVencimiento": 
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaVencimiento = (System.DateTime?)value;
							break;							
						// Booleans must arrive as a boxed bool; an int 1 for "Facturado" fails the
						// type test and is ignored.
						case "Facturado": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Facturado = (System.Boolean?)value;
							break;							
						case "ServicioCltFk": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ServicioCltFk = (System.Int32?)value;
							break;							
						case "AlbaranFk": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranFk = (System.Int32?)value;
							break;							
						case "PeriodoInicial": 
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PeriodoInicial = (System.DateTime?)value;
							break;							
						case "PeriodoFinal": 
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PeriodoFinal = (System.DateTime?)value;
							break;							
						// Decimal columns accept only a boxed decimal; a double 12.5 for "Precio"
						// is System.Double and is skipped, not converted.
						case "Precio": 
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Decimal?)value;
							break;							
						case "FechaLibramiento": 
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaLibramiento = (System.DateTime?)value;
							break;							
						case "Actual": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Actual = (System.Boolean?)value;
							break;							
						case "Cantidad": 
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
							break;							
						case "Descuento": 
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Descuento = (System.Decimal?)value;
							break;							
						case "TotalUnitario": 
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalUnitario = (System.Decimal?)value;
							break;							
						case "Total": 
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Total = (System.Decimal?)value;
							break;							
						case "Nuevo": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Nuevo = (System.Boolean?)value;
							break;							
						case "Retimbrado": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Retimbrado = (System.Boolean?)value;
							break;							
						case "Revision": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Revision = (System.Boolean?)value;
							break;							
						case "Recarga": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Recarga = (System.Boolean?)value;
							break;							
						case "Bueno": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Bueno = (System.Boolean?)value;
							break;							
						case "MarcaFacturable": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.MarcaFacturable = (System.Boolean?)value;
							break;							
						case "AgenteFk": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AgenteFk = (System.Int32?)value;
							break;							
						case "EficaciaFk": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EficaciaFk = (System.Int32?)value;
							break;							
						case "DependienteFk": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DependienteFk = (System.Int32?)value;
							break;							
						case "ReparacionFk": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ReparacionFk = (System.Int32?)value;
							break;							
						case "CltFk": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CltFk = (System.Int32?)value;
							break;							
						case "ObraFk": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraFk = (System.Int32?)value;
							break;							
						case "FaseFk": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FaseFk = (System.Int32?)value;
							break;							
						case "FechaCertificado": 
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaCertificado = (System.DateTime?)value;
							break;							
						case "Resuelto": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Resuelto = (System.Boolean?)value;
							break;							
						case "DelegaFk": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DelegaFk = (System.Int32?)value;
							break;							
						case "Avisado": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Avisado = (System.Boolean?)value;
							break;							
						case "FechaAviso": 
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaAviso = (System.DateTime?)value;
							break;							
						case "LineaAlb": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaAlb = (System.Int32?)value;
							break;							
						case "NumCuota": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NumCuota = (System.Int32?)value;
							break;							
						case "EstadoRevision": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EstadoRevision = (System.Int32?)value;
							break;							
						case "ContratoNuevoFk": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoNuevoFk = (System.Int32?)value;
							break;							
						case "Defectuoso": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Defectuoso = (System.Boolean?)value;
							break;							
						case "Descartado": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Descartado = (System.Boolean?)value;
							break;							
						case "Caducado": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Caducado = (System.Boolean?)value;
							break;							
						case "Reparacion": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Reparacion = (System.Boolean?)value;
							break;							
						case "DescartadoTotal": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.DescartadoTotal = (System.Boolean?)value;
							break;							
						case "LineaPreFk": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaPreFk = (System.Int32?)value;
							break;							
						case "PreFk": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PreFk = (System.Int32?)value;
							break;							
						case "Estadorecogida": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Estadorecogida = (System.Int32?)value;
							break;
				        // Observaciones, RefContrato and DesServicio have no case in this switch,
				        // so a non-string value for those names lands here and is ignored.
				        default:
					        break;
				    }
				}
			}
			else if (this.Row.Table.Columns.Contains(propertyName))
			{
				// A name with no metadata that still matches a column of the row's table is
				// written straight into the DataRow. This skips the typed setters, so no cached
				// related entity is cleared on this path.
				this.Row[propertyName] = value;
			}
			else
			{
				// A name that matches neither the metadata nor any table column is an error; for
				// writes through SetProperties, entries applied before this one stay in the row.
				throw new Exception("SetProperty Error: '" + propertyName + "' not found");
			}
		}
		
		#region Properties	
			
		/// <summary>
		/// Primary key, stored in column "id"; this is the column that LoadByPrimaryKeyDynamic
		/// filters on.
		/// </summary>
		public virtual System.Int32? Id
		{
			get
			{
				// The column name string is what ties the property to the DataRow, so a renamed
				// database column has to be changed here too.
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		/// <summary>
		/// Each plain property like this one only maps a column name to a typed getter/setter pair
		/// in the base class and keeps no state of its own.
		/// </summary>
		public virtual System.DateTime? FechaVencimiento
		{
			get
			{
				return base.GetSystemDateTime("fecha_vencimiento");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_vencimiento", value);
			}
		}
		
		public virtual System.Boolean? Facturado
		{
			get
			{
				return base.GetSystemBoolean("facturado");
			}
			
			set
			{
				base.SetSystemBoolean("facturado", value);
			}
		}
		
		/// <summary>
		/// Foreign key in column "servicioClt_fk", whose case differs from the property name; its
		/// setter keeps the cached ErpServicios in step with the key.
		/// </summary>
		public virtual System.Int32? ServicioCltFk
		{
			get
			{
				return base.GetSystemInt32("servicioClt_fk");
			}
			
			set
			{
				// The cache is cleared only when SetSystemInt32 returns true, so that the cached
				// object cannot go on standing for the row the old key pointed to.
				if(base.SetSystemInt32("servicioClt_fk", value))
				{
					// Nulling the field leaves nothing cached for this relation; this class has no
					// other code that sets it again.
					this._UpToErpServiciosByServicioCltFk = null;
				}
			}
		}
		
		public virtual System.Int32? AlbaranFk
		{
			get
			{
				return base.GetSystemInt32("albaran_fk");
			}
			
			set
			{
				// Same pattern: a change to albaran_fk clears the cached ErpAlbaranCliente that
				// belongs to the old value.
				if(base.SetSystemInt32("albaran_fk", value))
				{
					this._UpToErpAlbaranClienteByAlbaranFk = null;
				}
			}
		}
		
		public virtual System.DateTime? PeriodoInicial
		{
			get
			{
				return base.GetSystemDateTime("periodo_inicial");
			}
			
			set
			{
				base.SetSystemDateTime("periodo_inicial", value);
			}
		}
		
		public virtual System.DateTime? PeriodoFinal
		{
			get
			{
				return base.GetSystemDateTime("periodo_final");
			}
			
			set
			{
				base.SetSystemDateTime("periodo_final", value);
			}
		}
		
		/// <summary>
		/// Unit price as a nullable decimal; no value here is derived from the other amount fields
		/// in this class.
		/// </summary>
		public virtual System.Decimal? Precio
		{
			get
			{
				return base.GetSystemDecimal("precio");
			}
			
			set
			{
				base.SetSystemDecimal("precio", value);
			}
		}
		
		public virtual System.DateTime? FechaLibramiento
		{
			get
			{
				return base.GetSystemDateTime("fecha_libramiento");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_libramiento", value);
			}
		}
		
		public virtual System.Boolean? Actual
		{
			get
			{
				return base.GetSystemBoolean("actual");
			}
			
			set
			{
				base.SetSystemBoolean("actual", value);
			}
		}
		
		public virtual System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal("cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("cantidad", value);
			}
		}
		
		public virtual System.Decimal? Descuento
		{
			get
			{
				return base.GetSystemDecimal("descuento");
			}
			
			set
			{
				base.SetSystemDecimal("descuento", value);
			}
		}
		
		public virtual System.Decimal? TotalUnitario
		{
			get
			{
				return base.GetSystemDecimal("total_unitario");
			}
			
			set
			{
				base.SetSystemDecimal("total_unitario", value);
			}
		}
		
		public virtual System.Decimal? Total
		{
			get
			{
				return base.GetSystemDecimal("total");
			}
			
			set
			{
				base.SetSystemDecimal("total", value);
			}
		}
		
		public virtual System.Boolean? Nuevo
		{
			get
			{
				return base.GetSystemBoolean("nuevo");
			}
			
			set
			{
				base.SetSystemBoolean("nuevo", value);
			}
		}
		
		public virtual System.Boolean? Retimbrado
		{
			get
			{
				return base.GetSystemBoolean("retimbrado");
			}
			
			set
			{
				base.SetSystemBoolean("retimbrado", value);
			}
		}
		
		public virtual System.Boolean? Revision
		{
			get
			{
				return base.GetSystemBoolean("revision");
			}
			
			set
			{
				base.SetSystemBoolean("revision", value);
			}
		}
		
		public virtual System.Boolean? Recarga
		{
			get
			{
				return base.GetSystemBoolean("recarga");
			}
			
			set
			{
				base.SetSystemBoolean("recarga", value);
			}
		}
		
		public virtual System.Boolean? Bueno
		{
			get
			{
				return base.GetSystemBoolean("bueno");
			}
			
			set
			{
				base.SetSystemBoolean("bueno", value);
			}
		}
		
		public virtual System.Boolean? MarcaFacturable
		{
			get
			{
				return base.GetSystemBoolean("marca_facturable");
			}
			
			set
			{
				base.SetSystemBoolean("marca_facturable", value);
			}
		}
		
		public virtual System.Int32? AgenteFk
		{
			get
			{
				return base.GetSystemInt32("agente_fk");
			}
			
			set
			{
				// Clears the ErpAux1 cached for agente_fk when the setter returns true.
				if(base.SetSystemInt32("agente_fk", value))
				{
					this._UpToErpAux1ByAgenteFk = null;
				}
			}
		}
		
		public virtual System.Int32? EficaciaFk
		{
			get
			{
				return base.GetSystemInt32("eficacia_fk");
			}
			
			set
			{
				// Clears the ErpAux3 cached for eficacia_fk when the setter returns true.
				if(base.SetSystemInt32("eficacia_fk", value))
				{
					this._UpToErpAux3ByEficaciaFk = null;
				}
			}
		}
		
		public virtual System.Int32? DependienteFk
		{
			get
			{
				return base.GetSystemInt32("dependiente_fk");
			}
			
			set
			{
				// Clears the ErpDependientes cached for dependiente_fk when the setter returns
				// true.
				if(base.SetSystemInt32("dependiente_fk", value))
				{
					this._UpToErpDependientesByDependienteFk = null;
				}
			}
		}
		
		public virtual System.Int32? ReparacionFk
		{
			get
			{
				return base.GetSystemInt32("reparacion_fk");
			}
			
			set
			{
				// Clears the ErpAux4 cached for reparacion_fk; this key is separate from the
				// Boolean Reparacion property further down.
				if(base.SetSystemInt32("reparacion_fk", value))
				{
					this._UpToErpAux4ByReparacionFk = null;
				}
			}
		}
		
		/// <summary>
		/// Free-text column; through esStrings an empty string is stored as null, so "" and null
		/// cannot be told apart once saved that way.
		/// </summary>
		public virtual System.String Observaciones
		{
			get
			{
				return base.GetSystemString("observaciones");
			}
			
			set
			{
				base.SetSystemString("observaciones", value);
			}
		}
		
		public virtual System.Int32? CltFk
		{
			get
			{
				return base.GetSystemInt32("clt_fk");
			}
			
			set
			{
				// Clears the ErpCliente cached for clt_fk when the setter returns true.
				if(base.SetSystemInt32("clt_fk", value))
				{
					this._UpToErpClienteByCltFk = null;
				}
			}
		}
		
		public virtual System.Int32? ObraFk
		{
			get
			{
				return base.GetSystemInt32("obra_fk");
			}
			
			set
			{
				// Clears the ErpObras cached for obra_fk when the setter returns true.
				if(base.SetSystemInt32("obra_fk", value))
				{
					this._UpToErpObrasByObraFk = null;
				}
			}
		}
		
		public virtual System.Int32? FaseFk
		{
			get
			{
				return base.GetSystemInt32("fase_fk");
			}
			
			set
			{
				// Clears the ErpObrasFase cached for fase_fk when the setter returns true.
				if(base.SetSystemInt32("fase_fk", value))
				{
					this._UpToErpObrasFaseByFaseFk = null;
				}
			}
		}
		
		public virtual System.DateTime? FechaCertificado
		{
			get
			{
				return base.GetSystemDateTime("fecha_certificado");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_certificado", value);
			}
		}
		
		public virtual System.Boolean? Resuelto
		{
			get
			{
				return base.GetSystemBoolean("resuelto");
			}
			
			set
			{
				base.SetSystemBoolean("resuelto", value);
			}
		}
		
		public virtual System.Int32? DelegaFk
		{
			get
			{
				return base.GetSystemInt32("delega_fk");
			}
			
			set
			{
				// Clears the ErpDelegaciones cached for delega_fk when the setter returns true.
				if(base.SetSystemInt32("delega_fk", value))
				{
					this._UpToErpDelegacionesByDelegaFk = null;
				}
			}
		}
		
		public virtual System.Boolean? Avisado
		{
			get
			{
				return base.GetSystemBoolean("avisado");
			}
			
			set
			{
				base.SetSystemBoolean("avisado", value);
			}
		}
		
		public virtual System.DateTime? FechaAviso
		{
			get
			{
				return base.GetSystemDateTime("fecha_aviso");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_aviso", value);
			}
		}
		
		public virtual System.Int32? LineaAlb
		{
			get
			{
				return base.GetSystemInt32("linea_alb");
			}
			
			set
			{
				// linea_alb does not end in _fk, but it is handled as a key: a change drops the
				// cached ErpAlbaranClienteLineas.
				if(base.SetSystemInt32("linea_alb", value))
				{
					this._UpToErpAlbaranClienteLineasByLineaAlb = null;
				}
			}
		}
		
		public virtual System.String RefContrato
		{
			get
			{
				return base.GetSystemString("ref_contrato");
			}
			
			set
			{
				base.SetSystemString("ref_contrato", value);
			}
		}
		
		public virtual System.String DesServicio
		{
			get
			{
				return base.GetSystemString("des_servicio");
			}
			
			set
			{
				base.SetSystemString("des_servicio", value);
			}
		}
		
		public virtual System.Int32? NumCuota
		{
			get
			{
				// The column name "Num_Cuota" is mixed case and differs from the property name, so
				// the string must match the table exactly.
				return base.GetSystemInt32("Num_Cuota");
			}
			
			set
			{
				// Unlike the key setters, this one ignores the result of SetSystemInt32 because no
				// related entity is cached for it.
				base.SetSystemInt32("Num_Cuota", value);
			}
		}
		
		public virtual System.Int32? EstadoRevision
		{
			get
			{
				return base.GetSystemInt32("estado_revision");
			}
			
			set
			{
				// Plain integer column; no related entity is cached for it.
				base.SetSystemInt32("estado_revision", value);
			}
		}
		
		public virtual System.Int32? ContratoNuevoFk
		{
			get
			{
				return base.GetSystemInt32("contrato_nuevo_fk");
			}
			
			set
			{
				// A second key to ErpServicios, with its own cache field, so changing one of the
				// two keys leaves the other cached object in place.
				if(base.SetSystemInt32("contrato_nuevo_fk", value))
				{
					this._UpToErpServiciosByContratoNuevoFk = null;
				}
			}
		}
		
		public virtual System.Boolean? Defectuoso
		{
			get
			{
				return base.GetSystemBoolean("defectuoso");
			}
			
			set
			{
				base.SetSystemBoolean("defectuoso", value);
			}
		}
		
		public virtual System.Boolean? Descartado
		{
			get
			{
				return base.GetSystemBoolean("descartado");
			}
			
			set
			{
				base.SetSystemBoolean("descartado", value);
			}
		}
		
		public virtual System.Boolean? Caducado
		{
			get
			{
				return base.GetSystemBoolean("caducado");
			}
			
			set
			{
				base.SetSystemBoolean("caducado", value);
			}
		}
		
		public virtual System.Boolean? Reparacion
		{
			get
			{
				return base.GetSystemBoolean("reparacion");
			}
			
			set
			{
				base.SetSystemBoolean("reparacion", value);
			}
		}
		
		public virtual System.Boolean? DescartadoTotal
		{
			get
			{
				return base.GetSystemBoolean("descartado_total");
			}
			
			set
			{
				base.SetSystemBoolean("descartado_total", value);
			}
		}
		
		public virtual System.Int32? LineaPreFk
		{
			get
			{
				return base.GetSystemInt32("linea_pre_fk");
			}
			
			set
			{
				// Clears the ErpPresupuestoLineas cached for linea_pre_fk when the setter returns
				// true.
				if(base.SetSystemInt32("linea_pre_fk", value))
				{
					this._UpToErpPresupuestoLineasByLineaPreFk = null;
				}
			}
		}
		
		public virtual System.Int32? PreFk
		{
			get
			{
				return base.GetSystemInt32("pre_fk");
			}
			
			set
			{
				// Clears the ErpPresupuesto cached for pre_fk when the setter returns true.
				if(base.SetSystemInt32("pre_fk", value))
				{
					this._UpToErpPresupuestoByPreFk = null;
				}
			}
		}
		
		public virtual System.Int32? Estadorecogida
		{
			get
			{
				// The column name "Estadorecogida" keeps the same spelling and case as the
				// property, unlike most columns here.
				return base.GetSystemInt32("Estadorecogida");
			}
			
			set
			{
				base.SetSystemInt32("Estadorecogida", value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Hidden from designers and property grids so that only the typed properties show up in
		/// binding UIs.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use and then reused. The backing field is NonSerialized, so
				// after deserialization it starts as null and is rebuilt here on the next access.
				if (esstrings == null)
				{
					// The view holds a back reference to this entity, so every read or write
					// through it goes to the current row and no copied values.
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}

		/// <summary>
		/// String view of every property: getters format the typed value as text, and setters parse
		/// text back and assign it through the typed setters, so key caches are still cleared.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps the owning entity; the view holds no values of its own.
			/// </summary>
			public esStrings(esErpVencimientosServicios entity)
			{
				this.entity = entity;
			}
			
      		/// <summary>
      		/// Text form of the key: null reads as "", and "" or null writes back as null.
      		/// </summary>
      		public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Convert.ToString on the boxed value uses the current culture, so 42 reads as
					// "42".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Int32 parsing uses the current culture. "42" gives 42, "abc" throws
					// FormatException, and "3000000000" throws OverflowException because it
					// exceeds Int32.
					entity.Id = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}			
			
      		public System.String FechaVencimiento
			{
				get
				{
					System.DateTime? data = entity.FechaVencimiento;
					// Dates are formatted with the current culture, so the same value gives
					// different text under different cultures.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Parsing is culture-dependent as well, so text read under one culture is
					// written back correctly only under the same culture.
					entity.FechaVencimiento = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}			
			
      		public System.String Facturado
			{
				get
				{
					System.Boolean? data = entity.Facturado;
					// A Boolean reads as "True" or "False", which the setter below accepts again.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean takes "true" or "false" in any case, with surrounding
					// spaces allowed; "1" or "yes" throws FormatException.
					entity.Facturado = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}			
			
      		public System.String ServicioCltFk
			{
				get
				{
					System.Int32? data = entity.ServicioCltFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ServicioCltFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}			
			
      		public System.String AlbaranFk
			{
				get
				{
					System.Int32? data = entity.AlbaranFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}			
			
      		public System.String PeriodoInicial
			{
				get
				{
					System.DateTime? data = entity.PeriodoInicial;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PeriodoInicial = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}			
			
      		public System.String PeriodoFinal
			{
				get
				{
					System.DateTime? data = entity.PeriodoFinal;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PeriodoFinal = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}			
			
      		public System.String Precio
			{
				get
				{
					System.Decimal? data = entity.Precio;
					// Decimal text uses the current culture's separators, so 12.5 reads as "12,5"
					// under a culture with a comma decimal.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Parsed with the current culture, so a round trip through the getter and
					// setter keeps the value only if the culture stays the same.
					entity.Precio = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}			
			
      		public System.String FechaLibramiento
			{
				get
				{
					System.DateTime? data = entity.FechaLibramiento;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.FechaLibramiento = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}			
			
      		public System.String Actual
			{
				get
				{
					System.Boolean? data = entity.Actual;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Actual = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}			
			
      		public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Cantidad = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}			
			
      		public System.String Descuento
			{
				get
				{
					System.Decimal? data = entity.Descuento;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Descuento = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}			
			
      		public System.String TotalUnitario
			{
				get
				{
					System.Decimal? data = entity.TotalUnitario;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.TotalUnitario = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}			
			
      		public System.String Total
			{
				get
				{
					System.Decimal? data = entity.Total;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Total = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}			
			
      		public System.String Nuevo
			{
				get
				{
					System.Boolean? data = entity.Nuevo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Nuevo = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}			
			
      		public System.String Retimbrado
			{
				get
				{
					System.Boolean? data = entity.Retimbrado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Retimbrado = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}			
			
      		public System.String Revision
			{
				get
				{
					System.Boolean? data = entity.Revision;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Revision = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}			
			
      		public System.String Recarga
			{
				get
				{
					System.Boolean? data = entity.Recarga;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Recarga = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}			
			
      		public System.String Bueno
			{
				get
				{
					System.Boolean? data = entity.Bueno;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Bueno = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}			
			
      		public System.String MarcaFacturable
			{
				get
				{
					System.Boolean? data = entity.MarcaFacturable;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.MarcaFacturable = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}			
			
      		public System.String AgenteFk
			{
				get
				{
					System.Int32? data = entity.AgenteFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.AgenteFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}			
			
      		public System.String EficaciaFk
			{
				get
				{
					System.Int32? data = entity.EficaciaFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.EficaciaFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}			
			
      		public System.String DependienteFk
			{
				get
				{
					System.Int32? data = entity.DependienteFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.DependienteFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}			
			
      		public System.String ReparacionFk
			{
				get
				{
					System.Int32? data = entity.ReparacionFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ReparacionFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}			
			
      		public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// For string columns the only change is that "" becomes null; any other text
					// is stored unchanged.
					entity.Observaciones = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}			
			
      		public System.String CltFk
			{
				get
				{
					System.Int32? data = entity.CltFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CltFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}			
			
      		public System.String ObraFk
			{
				get
				{
					System.Int32? data = entity.ObraFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ObraFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}			
			
      		public System.String FaseFk
			{
				get
				{
					System.Int32? data = entity.FaseFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.FaseFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}			
			
      		public System.String FechaCertificado
			{
				get
				{
					System.DateTime? data = entity.FechaCertificado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.FechaCertificado = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}			
			
      		public System.String Resuelto
			{
				get
				{
					System.Boolean? data = entity.Resuelto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Resuelto = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}			
			
      		public System.String DelegaFk
			{
				get
				{
					System.Int32? data = entity.DelegaFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.DelegaFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}			
			
      		public System.String Avisado
			{
				get
				{
					System.Boolean? data = entity.Avisado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Avisado = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}			
			
      		public System.String FechaAviso
			{
				get
				{
					System.DateTime? data = entity.FechaAviso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.FechaAviso = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}			
			
      		public System.String LineaAlb
			{
				get
				{
					System.Int32? data = entity.LineaAlb;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.LineaAlb = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}			
			
      		public System.String RefContrato
			{
				get
				{
					System.String data = entity.RefContrato;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Same empty-to-null rule for the contract reference text.
					entity.RefContrato = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}			
			
      		public System.String DesServicio
			{
				get
				{
					System.String data = entity.DesServicio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Same empty-to-null rule for the service description text.
					entity.DesServicio = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}			
			
      		public System.String NumCuota
			{
				get
				{
					System.Int32? data = entity.NumCuota;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.NumCuota = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}			
			
      		public System.String EstadoRevision
			{
				get
				{
					System.Int32? data = entity.EstadoRevision;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.EstadoRevision = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}			
			
      		public System.String ContratoNuevoFk
			{
				get
				{
					System.Int32? data = entity.ContratoNuevoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ContratoNuevoFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}			
			
      		public System.String Defectuoso
			{
				get
				{
					System.Boolean? data = entity.Defectuoso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Defectuoso = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}			
			
      		public System.String Descartado
			{
				get
				{
					System.Boolean? data = entity.Descartado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Descartado = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}			
			
      		public System.String Caducado
			{
				get
				{
					System.Boolean? data = entity.Caducado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Caducado = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}			
			
      		public System.String Reparacion
			{
				get
				{
					System.Boolean? data = entity.Reparacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Reparacion = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}			
			
      		public System.String DescartadoTotal
			{
				get
				{
					System.Boolean? data = entity.DescartadoTotal;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.DescartadoTotal = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}			
			
      		public System.String LineaPreFk
			{
				get
				{
					System.Int32? data = entity.LineaPreFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.LineaPreFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}			
			
      		public System.String PreFk
			{
				get
				{
					System.Int32? data = entity.PreFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PreFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}			
			
      		public System.String Estadorecogida
			{
				get
				{
					System.Int32? data = entity.Estadorecogida;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Estadorecogida = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}			
			
			/// <summary>
			/// Owner of this view; set once in the constructor and used by every accessor.
			/// </summary>
			private esErpVencimientosServicios entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Ties a query to this entity: the query's load callback fills this object, and the query
		/// runs on the same connection as the entity.
		/// </summary>
		protected void InitQuery(esErpVencimientosServiciosQuery query)
		{
			// Without this delegate a loaded query would have nothing to hand its result table to,
			// and the entity would stay empty.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Sharing the entity's connection means the query follows the same settings, including
			// the SqlAccessType that LoadByPrimaryKey checks.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Load callback: fills the entity from the result table and returns whether any data was
		/// found.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the count check, so when more than one row comes
			// back, the rows are already loaded when the exception is thrown.
			bool dataFound = this.PopulateEntity(table);

			// A query that matches two or more rows is an error here, since this type holds one
			// record; zero rows is not an error and returns false.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVencimientosServicios can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
				
		#region Relationships

		/// <summary>
		/// Cached related entities, one per foreign-key property. The matching key setter clears
		/// each one when the key changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpAlbaranCliente _UpToErpAlbaranClienteByAlbaranFk;
		[CLSCompliant(false)]
		protected internal ErpAlbaranClienteLineas _UpToErpAlbaranClienteLineasByLineaAlb;
		[CLSCompliant(false)]
		protected internal ErpAux1 _UpToErpAux1ByAgenteFk;
		[CLSCompliant(false)]
		protected internal ErpAux3 _UpToErpAux3ByEficaciaFk;
		[CLSCompliant(false)]
		protected internal ErpAux4 _UpToErpAux4ByReparacionFk;
		[CLSCompliant(false)]
		protected internal ErpCliente _UpToErpClienteByCltFk;
		[CLSCompliant(false)]
		protected internal ErpDelegaciones _UpToErpDelegacionesByDelegaFk;
		[CLSCompliant(false)]
		protected internal ErpDependientes _UpToErpDependientesByDependienteFk;
		[CLSCompliant(false)]
		protected internal ErpObras _UpToErpObrasByObraFk;
		[CLSCompliant(false)]
		protected internal ErpObrasFase _UpToErpObrasFaseByFaseFk;
		[CLSCompliant(false)]
		protected internal ErpPresupuesto _UpToErpPresupuestoByPreFk;
		[CLSCompliant(false)]
		protected internal ErpPresupuestoLineas _UpToErpPresupuestoLineasByLineaPreFk;
		/// <summary>
		/// ErpServicios has two cache fields, one for ServicioCltFk and one for ContratoNuevoFk, so
		/// each key keeps its own related object.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpServicios _UpToErpServiciosByServicioCltFk;
		[CLSCompliant(false)]
		protected internal ErpServicios _UpToErpServiciosByContratoNuevoFk;
		#endregion

        /// <summary>
        /// Excluded from serialization; the str property rebuilds the view on demand, so nothing
        /// depends on it surviving.
        /// </summary>
        [NonSerialized]
        private esStrings esstrings = null;
	}
}
