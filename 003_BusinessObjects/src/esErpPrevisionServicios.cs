using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using System.Xml.Serialization;



using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Holds at most one record. A subclass supplies the concrete query type through
	/// GetDynamicQuery.
	/// </summary>
	[Serializable]
	abstract public class esErpPrevisionServicios : esEntity
	{
		#region Query Logic
		/// <summary>
		/// The base returns null, and LoadByPrimaryKeyDynamic calls Where on the result straight
		/// away, so the dynamic load works only where a derived class returns a query. InitQuery is
		/// the step that attaches this entity's loader and connection to such a query.
		/// </summary>
		virtual protected esErpPrevisionServiciosQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpPrevisionServicios()
		{
		}

		/// <summary>
		/// Wraps an existing row through the base constructor, so no new row is added the way
		/// SetProperty adds one on an empty entity.
		/// </summary>
		public esErpPrevisionServicios(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Any access type other than DynamicSQL, read from this entity's connection, takes the
		/// stored procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same dispatch as the overload above, but the caller's access type overrides the
		/// connection setting for this one call.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// The query filters on the Id column and loads. Once InitQuery has wired the query, the
		/// bool comes from OnQueryLoaded, which is PopulateEntity's result, or an exception if more
		/// than one row matched.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpPrevisionServiciosQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as a parameter named "id" to the procedure whose name the base exposes as
		/// es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id",id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Properties

		
		/// <summary>
		/// Cached related entities, one for each foreign-key column. Each is set to null by its
		/// key's setter when SetSystemInt32 reports a change, so a cached object never stands for
		/// an older key value.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpAlbaranCliente _UpToErpAlbaranClienteByAlbaranFk;
		[CLSCompliant(false)]
		protected internal ErpAux1 _UpToErpAux1ByAgenteFk;
		[CLSCompliant(false)]
		protected internal ErpAux3 _UpToErpAux3ByEficaciaFk;
		[CLSCompliant(false)]
		protected internal ErpAux4 _UpToErpAux4ByReparacionFk;
		[CLSCompliant(false)]
		protected internal ErpDependientes _UpToErpDependientesByDependienteFk;
		[CLSCompliant(false)]
		protected internal ErpServicios _UpToErpServiciosByServicioCltFk;
		

		/// <summary>
		/// Applies each pair through SetProperty in the dictionary's enumeration order. Every key
		/// must be a string or the foreach cast throws, and an unknown name throws partway through,
		/// leaving the values already applied in place.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}	
		}

		/// <summary>
		/// Resolves a property name to a setter. Metadata names go through str for null or string
		/// input, or through the typed property when the runtime type matches exactly. Other names
		/// fall back to a raw column write or an exception.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creating a row first means that setting any property on an empty entity starts a new
			// row before the value is stored.
			if (this.Row == null) this.AddNew();
			
			// The lookup uses the property name such as "FechaVencimiento", not the column name
			// "fecha_vencimiento". Column names reach the raw-row branch further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{				
				// Null and string values are parsed by the esStrings setters, where null or ""
				// become null. For example, SetProperty("Cantidad", "3") becomes str.Cantidad =
				// "3", then Convert.ToDecimal gives 3.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "FechaVencimiento": this.str.FechaVencimiento = (string)value; break;							
						case "Facturado": this.str.Facturado = (string)value; break;							
						case "ServicioCltFk": this.str.ServicioCltFk = (string)value; break;							
						case "AlbaranFk": this.str.AlbaranFk = (string)value; break;							
						case "PeriodoInicial": this.str.PeriodoInicial = (string)value; break;							
						case "PeriodoFinal": this.str.PeriodoFinal = (string)value; break;							
						case "Precio": this.str.Precio = (string)value; break;							
						case "FechaLibramiento": this.str.FechaLibramiento = (string)value; break;							
						case "Actual": this.str.Actual = (string)value; break;							
						case "Cantidad": this.str.Cantidad = (string)value; break;							
						case "Descuento": this.str.Descuento = (string)value; break;							
						case "TotalUnitario": this.str.TotalUnitario = (string)value; break;							
						case "Total": this.str.Total = (string)value; break;							
						case "Nuevo": this.str.Nuevo = (string)value; break;							
						case "Retimbrado": this.str.Retimbrado = (string)value; break;							
						case "Revision": this.str.Revision = (string)value; break;							
						case "Recarga": this.str.Recarga = (string)value; break;							
						case "Bueno": this.str.Bueno = (string)value; break;							
						case "MarcaFacturable": this.str.MarcaFacturable = (string)value; break;							
						case "AgenteFk": this.str.AgenteFk = (string)value; break;							
						case "EficaciaFk": this.str.EficaciaFk = (string)value; break;							
						case "DependienteFk": this.str.DependienteFk = (string)value; break;							
						case "ReparacionFk": this.str.ReparacionFk = (string)value; break;							
						case "Observaciones": this.str.Observaciones = (string)value; break;							
						case "Real": this.str.Real = (string)value; break;
					}
				}
				else
				{
					// Non-string values are stored only when their type name matches the column's
					// CLR type exactly. A boxed Int64 5 for "Id" fails the check and is skipped
					// with no error. This branch has no case for Observaciones.
					switch (name)
					{
						case "Id":
					
							// The check compares full type names, so no widening or conversion is
							// tried. A value that passes is unboxed straight into the nullable
							// cast.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "FechaVencimiento":
					
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaVencimiento = (System.DateTime?)value;
							break;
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
						case "Real":
					
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Real = (System.Boolean?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Writes straight into the DataRow, bypassing the typed setters, so no cached
				// related entity is cleared even if the column is a foreign key.
				this.Row[name] = value;
			}
			else
			{
				// Names found neither in the metadata nor among the table's columns are reported
				// with a plain Exception that carries the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		/// <summary>
		/// Each typed property reads and writes the column named in its string literal. The setter
		/// helpers return whether the value changed, and only foreign-key setters act on that
		/// result.
		/// </summary>
		public virtual System.Int32? Id
		{
			get
			{
				return this.GetSystemInt32("id");
			}
			set
			{
				if(this.SetSystemInt32("id", value))
				{
				}
			}
		}
		
		public virtual System.DateTime? FechaVencimiento
		{
			get
			{
				return this.GetSystemDateTime("fecha_vencimiento");
			}
			set
			{
				if(this.SetSystemDateTime("fecha_vencimiento", value))
				{
				}
			}
		}
		
		public virtual System.Boolean? Facturado
		{
			get
			{
				return this.GetSystemBoolean("facturado");
			}
			set
			{
				if(this.SetSystemBoolean("facturado", value))
				{
				}
			}
		}
		
		/// <summary>
		/// When the stored key changes, the cached _UpToErpServiciosByServicioCltFk object is
		/// dropped so it cannot describe a different row than the new key.
		/// </summary>
		public virtual System.Int32? ServicioCltFk
		{
			get
			{
				return this.GetSystemInt32("servicioClt_fk");
			}
			set
			{
				if(this.SetSystemInt32("servicioClt_fk", value))
				{
					this._UpToErpServiciosByServicioCltFk = null;
				}
			}
		}
		
		/// <summary>
		/// A change of key clears the cached _UpToErpAlbaranClienteByAlbaranFk object. If the same
		/// value is assigned again, the setter returns false and the cache is kept.
		/// </summary>
		public virtual System.Int32? AlbaranFk
		{
			get
			{
				return this.GetSystemInt32("albaran_fk");
			}
			set
			{
				if(this.SetSystemInt32("albaran_fk", value))
				{
					this._UpToErpAlbaranClienteByAlbaranFk = null;
				}
			}
		}
		
		public virtual System.DateTime? PeriodoInicial
		{
			get
			{
				return this.GetSystemDateTime("periodo_inicial");
			}
			set
			{
				if(this.SetSystemDateTime("periodo_inicial", value))
				{
				}
			}
		}
		
		public virtual System.DateTime? PeriodoFinal
		{
			get
			{
				return this.GetSystemDateTime("periodo_final");
			}
			set
			{
				if(this.SetSystemDateTime("periodo_final", value))
				{
				}
			}
		}
		
		public virtual System.Decimal? Precio
		{
			get
			{
				return this.GetSystemDecimal("precio");
			}
			set
			{
				if(this.SetSystemDecimal("precio", value))
				{
				}
			}
		}
		
		public virtual System.DateTime? FechaLibramiento
		{
			get
			{
				return this.GetSystemDateTime("fecha_libramiento");
			}
			set
			{
				if(this.SetSystemDateTime("fecha_libramiento", value))
				{
				}
			}
		}
		
		public virtual System.Boolean? Actual
		{
			get
			{
				return this.GetSystemBoolean("actual");
			}
			set
			{
				if(this.SetSystemBoolean("actual", value))
				{
				}
			}
		}
		
		public virtual System.Decimal? Cantidad
		{
			get
			{
				return this.GetSystemDecimal("cantidad");
			}
			set
			{
				if(this.SetSystemDecimal("cantidad", value))
				{
				}
			}
		}
		
		public virtual System.Decimal? Descuento
		{
			get
			{
				return this.GetSystemDecimal("descuento");
			}
			set
			{
				if(this.SetSystemDecimal("descuento", value))
				{
				}
			}
		}
		
		public virtual System.Decimal? TotalUnitario
		{
			get
			{
				return this.GetSystemDecimal("total_unitario");
			}
			set
			{
				if(this.SetSystemDecimal("total_unitario", value))
				{
				}
			}
		}
		
		public virtual System.Decimal? Total
		{
			get
			{
				return this.GetSystemDecimal("total");
			}
			set
			{
				if(this.SetSystemDecimal("total", value))
				{
				}
			}
		}
		
		public virtual System.Boolean? Nuevo
		{
			get
			{
				return this.GetSystemBoolean("nuevo");
			}
			set
			{
				if(this.SetSystemBoolean("nuevo", value))
				{
				}
			}
		}
		
		public virtual System.Boolean? Retimbrado
		{
			get
			{
				return this.GetSystemBoolean("retimbrado");
			}
			set
			{
				if(this.SetSystemBoolean("retimbrado", value))
				{
				}
			}
		}
		
		public virtual System.Boolean? Revision
		{
			get
			{
				return this.GetSystemBoolean("revision");
			}
			set
			{
				if(this.SetSystemBoolean("revision", value))
				{
				}
			}
		}
		
		public virtual System.Boolean? Recarga
		{
			get
			{
				return this.GetSystemBoolean("recarga");
			}
			set
			{
				if(this.SetSystemBoolean("recarga", value))
				{
				}
			}
		}
		
		public virtual System.Boolean? Bueno
		{
			get
			{
				return this.GetSystemBoolean("bueno");
			}
			set
			{
				if(this.SetSystemBoolean("bueno", value))
				{
				}
			}
		}
		
		public virtual System.Boolean? MarcaFacturable
		{
			get
			{
				return this.GetSystemBoolean("marca_facturable");
			}
			set
			{
				if(this.SetSystemBoolean("marca_facturable", value))
				{
				}
			}
		}
		
		/// <summary>
		/// Clears _UpToErpAux1ByAgenteFk when the key changes, including a change to null.
		/// </summary>
		public virtual System.Int32? AgenteFk
		{
			get
			{
				return this.GetSystemInt32("agente_fk");
			}
			set
			{
				if(this.SetSystemInt32("agente_fk", value))
				{
					this._UpToErpAux1ByAgenteFk = null;
				}
			}
		}
		
		/// <summary>
		/// Clears _UpToErpAux3ByEficaciaFk when the key changes.
		/// </summary>
		public virtual System.Int32? EficaciaFk
		{
			get
			{
				return this.GetSystemInt32("eficacia_fk");
			}
			set
			{
				if(this.SetSystemInt32("eficacia_fk", value))
				{
					this._UpToErpAux3ByEficaciaFk = null;
				}
			}
		}
		
		/// <summary>
		/// Clears _UpToErpDependientesByDependienteFk when the key changes.
		/// </summary>
		public virtual System.Int32? DependienteFk
		{
			get
			{
				return this.GetSystemInt32("dependiente_fk");
			}
			set
			{
				if(this.SetSystemInt32("dependiente_fk", value))
				{
					this._UpToErpDependientesByDependienteFk = null;
				}
			}
		}
		
		/// <summary>
		/// Clears _UpToErpAux4ByReparacionFk when the key changes.
		/// </summary>
		public virtual System.Int32? ReparacionFk
		{
			get
			{
				return this.GetSystemInt32("reparacion_fk");
			}
			set
			{
				if(this.SetSystemInt32("reparacion_fk", value))
				{
					this._UpToErpAux4ByReparacionFk = null;
				}
			}
		}
		
		/// <summary>
		/// This is the only reference-type column, which is why it is declared as a plain string
		/// rather than a nullable value type.
		/// </summary>
		public virtual System.String Observaciones
		{
			get
			{
				return this.GetSystemString("observaciones");
			}
			set
			{
				if(this.SetSystemString("observaciones", value))
				{
				}
			}
		}
		
		public virtual System.Boolean? Real
		{
			get
			{
				return this.GetSystemBoolean("real");
			}
			set
			{
				if(this.SetSystemBoolean("real", value))
				{
				}
			}
		}
		#endregion

		#region String Properties

		/// <summary>
		/// Created on first access and then reused. The backing field is NonSerialized, so after
		/// deserialization it starts as null and is rebuilt on the next read.
		/// </summary>
		[BrowsableAttribute(false)]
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
		/// Text view over the owning entity that keeps no data of its own. Getters turn null into
		/// "" and otherwise call Convert.ToString under the current culture. Setters turn null or
		/// "" into null and otherwise parse with Convert, which throws FormatException on text it
		/// cannot parse.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpPrevisionServicios entity)
			{
				this.entity = entity;
			}
			
	
			/// <summary>
			/// For example, "42" stores 42, "" stores null and reads back as "", and "abc" throws
			/// FormatException before the entity is touched.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Date parsing and formatting both follow the current culture, so text written under
			/// one culture may not parse under another.
			/// </summary>
			public System.String FechaVencimiento
			{
				get
				{
					System.DateTime? data = entity.FechaVencimiento;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.FechaVencimiento = null;
					else
						entity.FechaVencimiento = System.Convert.ToDateTime(value);
				}
			}
			
	
			/// <summary>
			/// Convert.ToBoolean on a string accepts "True" or "false" in any letter case. Input
			/// such as "1" or "yes" throws FormatException.
			/// </summary>
			public System.String Facturado
			{
				get
				{
					System.Boolean? data = entity.Facturado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Facturado = null;
					else
						entity.Facturado = System.Convert.ToBoolean(value);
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
					if(value == null || value.Length == 0)
						entity.ServicioCltFk = null;
					else
						entity.ServicioCltFk = System.Convert.ToInt32(value);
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
					if(value == null || value.Length == 0)
						entity.AlbaranFk = null;
					else
						entity.AlbaranFk = System.Convert.ToInt32(value);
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
					if(value == null || value.Length == 0)
						entity.PeriodoInicial = null;
					else
						entity.PeriodoInicial = System.Convert.ToDateTime(value);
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
					if(value == null || value.Length == 0)
						entity.PeriodoFinal = null;
					else
						entity.PeriodoFinal = System.Convert.ToDateTime(value);
				}
			}
			
	
			/// <summary>
			/// The decimal separator comes from the current culture, so "12.5" parses as 12.5 only
			/// where '.' is that culture's decimal separator.
			/// </summary>
			public System.String Precio
			{
				get
				{
					System.Decimal? data = entity.Precio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Precio = null;
					else
						entity.Precio = System.Convert.ToDecimal(value);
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
					if(value == null || value.Length == 0)
						entity.FechaLibramiento = null;
					else
						entity.FechaLibramiento = System.Convert.ToDateTime(value);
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
					if(value == null || value.Length == 0)
						entity.Actual = null;
					else
						entity.Actual = System.Convert.ToBoolean(value);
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
					if(value == null || value.Length == 0)
						entity.Cantidad = null;
					else
						entity.Cantidad = System.Convert.ToDecimal(value);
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
					if(value == null || value.Length == 0)
						entity.Descuento = null;
					else
						entity.Descuento = System.Convert.ToDecimal(value);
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
					if(value == null || value.Length == 0)
						entity.TotalUnitario = null;
					else
						entity.TotalUnitario = System.Convert.ToDecimal(value);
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
					if(value == null || value.Length == 0)
						entity.Total = null;
					else
						entity.Total = System.Convert.ToDecimal(value);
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
					if(value == null || value.Length == 0)
						entity.Nuevo = null;
					else
						entity.Nuevo = System.Convert.ToBoolean(value);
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
					if(value == null || value.Length == 0)
						entity.Retimbrado = null;
					else
						entity.Retimbrado = System.Convert.ToBoolean(value);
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
					if(value == null || value.Length == 0)
						entity.Revision = null;
					else
						entity.Revision = System.Convert.ToBoolean(value);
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
					if(value == null || value.Length == 0)
						entity.Recarga = null;
					else
						entity.Recarga = System.Convert.ToBoolean(value);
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
					if(value == null || value.Length == 0)
						entity.Bueno = null;
					else
						entity.Bueno = System.Convert.ToBoolean(value);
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
					if(value == null || value.Length == 0)
						entity.MarcaFacturable = null;
					else
						entity.MarcaFacturable = System.Convert.ToBoolean(value);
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
					if(value == null || value.Length == 0)
						entity.AgenteFk = null;
					else
						entity.AgenteFk = System.Convert.ToInt32(value);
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
					if(value == null || value.Length == 0)
						entity.EficaciaFk = null;
					else
						entity.EficaciaFk = System.Convert.ToInt32(value);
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
					if(value == null || value.Length == 0)
						entity.DependienteFk = null;
					else
						entity.DependienteFk = System.Convert.ToInt32(value);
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
					if(value == null || value.Length == 0)
						entity.ReparacionFk = null;
					else
						entity.ReparacionFk = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// The value passes through unchanged, except that "" is stored as null, so null and ""
			/// both read back as "".
			/// </summary>
			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Observaciones = null;
					else
						entity.Observaciones = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Parsed with the same Boolean rules as the other flag columns: only the words true
			/// and false are accepted.
			/// </summary>
			public System.String Real
			{
				get
				{
					System.Boolean? data = entity.Real;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Real = null;
					else
						entity.Real = System.Convert.ToBoolean(value);
				}
			}
			

			/// <summary>
			/// Back-reference set once in the constructor. All reads and writes go through this
			/// entity's typed properties.
			/// </summary>
			private esErpPrevisionServicios entity;
		}
		#endregion
	
		#region Query Logic
		/// <summary>
		/// Points the query's load callback at OnQueryLoaded and gives it this entity's connection,
		/// so rows the query fetches fill this entity.
		/// </summary>
		protected void InitQuery(esErpPrevisionServiciosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The rows are loaded into the entity before the count is checked, so the entity
			// already holds them when the exception below is thrown.
			bool val = this.PopulateEntity(table);
			
			// A key lookup should match one row. Any query returning two or more rows ends in this
			// exception rather than a silent pick of the first row.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPrevisionServicios can only hold one record of data");
			}
			
			return val;
		}
		#endregion
		
		/// <summary>
		/// Excluded from serialization and rebuilt lazily by str, since it only wraps this entity.
		/// </summary>
		[NonSerialized]
		private esErpPrevisionServicios.esStrings esstrings;
	}
}
