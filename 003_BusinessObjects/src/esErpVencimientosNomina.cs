/*
 * Reads and writes one row of the table behind this entity as typed nullable properties, keyed by
 * the integer column id_ven, on top of the EntitySpaces entity base. LoadByPrimaryKey picks either
 * a dynamic query built from esErpVencimientosNominaQuery or a stored procedure. Rows that come
 * back through OnQueryLoaded are copied into the entity, and more than one row is refused. Writes
 * by name go through SetProperty: strings and nulls are parsed by the nested esStrings converters,
 * and other values go to the typed properties. Each typed property reads or writes one column
 * through the base class get and set helpers.
 */
using System;
using System.Data;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract class. GetDynamicQuery returns null at this level, so the dynamic load path only
	/// has a query object when a derived class overrides it.
	/// </summary>
	[Serializable]
	abstract public class esErpVencimientosNomina : EntitySpaces.Core.esEntity
	{
		public esErpVencimientosNomina()
		{
		}	
	
		/// <summary>
		/// Binds the entity to an existing DataRow through the base constructor, so property reads
		/// and writes act on that row instead of one created later by AddNew.
		/// </summary>
		public esErpVencimientosNomina(DataRow row)
			: base(row)
		{
		}	
	
		#region LoadByPrimaryKey
		
		/// <summary>
		/// The connection's configured access type picks the path: DynamicSQL builds a query, and
		/// any other value calls the stored procedure. The boolean result of whichever load runs is
		/// passed straight back.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int idVen)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL) 
				return LoadByPrimaryKeyDynamic(idVen);  
			else
				return LoadByPrimaryKeyStoredProcedure(idVen);
		}

		/// <summary>
		/// Uses the same dispatch as the other overload, but the caller's sqlAccessType replaces
		/// the connection setting for this one call.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, int idVen)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL) 
				return LoadByPrimaryKeyDynamic(idVen); 
			else
				return LoadByPrimaryKeyStoredProcedure(idVen); 
		}

		private bool LoadByPrimaryKeyDynamic(int idVen)
		{
			// LoadByPrimaryKeyDynamic calls Where on whatever GetDynamicQuery returns, so this
			// path depends on that method being overridden to return a real query.
			esErpVencimientosNominaQuery query = this.GetDynamicQuery();
			// Restricts the query to rows whose id_ven column equals the key. The esQueryItem
			// comparison builds the condition rather than evaluating a boolean.
			query.Where(query.IdVen == idVen);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int idVen)
		{
			esParameters parms = new esParameters();
			// The parameter name id_ven has to match the stored procedure's own parameter name.
			// The procedure name itself is taken from es.spLoadByPrimaryKey.
			parms.Add("id_ven", idVen);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region IDictionary SetProperties Method

		/// <summary>
		/// Applies each dictionary key as a property name, in enumeration order. An unknown key
		/// makes SetProperty throw, and keys applied before it stay applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row on the first write, so the column setters below always have a row to
			// write into.
			if (base.Row == null) this.AddNew();
			
			// The lookup uses the property name, such as Importe, and not the database column
			// name, such as importe. A name that only matches a raw column falls to the else-if
			// branch below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Nulls and strings go through the esStrings converters. For example,
				// SetProperty("Importe", "12.50") is parsed by Convert.ToDecimal under the current
				// culture, and SetProperty("Importe", "") stores a database null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdVen": this.str.IdVen = (string)value; break;							
						case "NumeroVen": this.str.NumeroVen = (string)value; break;							
						case "FechaLibramiento": this.str.FechaLibramiento = (string)value; break;							
						case "FechaVencimiento": this.str.FechaVencimiento = (string)value; break;							
						case "TipoMovimiento": this.str.TipoMovimiento = (string)value; break;							
						case "Importe": this.str.Importe = (string)value; break;							
						case "NominaFk": this.str.NominaFk = (string)value; break;							
						case "Pagado": this.str.Pagado = (string)value; break;							
						case "RemesaFk": this.str.RemesaFk = (string)value; break;							
						case "Observaciones": this.str.Observaciones = (string)value; break;							
						case "Contabilizado": this.str.Contabilizado = (string)value; break;							
						case "TipoVenci": this.str.TipoVenci = (string)value; break;							
						case "IVAImpSoportado": this.str.IVAImpSoportado = (string)value; break;							
						case "IVAImpRepercutido": this.str.IVAImpRepercutido = (string)value; break;							
						case "IVAPeriodo": this.str.IVAPeriodo = (string)value; break;							
						case "IVAEjercicio": this.str.IVAEjercicio = (string)value; break;							
						case "IRPFFacturaFk": this.str.IRPFFacturaFk = (string)value; break;							
						case "PRESTPrestamoFk": this.str.PRESTPrestamoFk = (string)value; break;							
						case "PRESTImpAmorti": this.str.PRESTImpAmorti = (string)value; break;							
						case "PRESTImpInteres": this.str.PRESTImpInteres = (string)value; break;							
						case "PRESTImpPorcent": this.str.PRESTImpPorcent = (string)value; break;							
						case "PRESTSaldoPdte": this.str.PRESTSaldoPdte = (string)value; break;							
						case "FechaPago": this.str.FechaPago = (string)value; break;							
						case "IdDocumento": this.str.IdDocumento = (string)value; break;
					}
				}
				else
				{					
					// A typed value is stored only when its runtime type name matches exactly. An
					// Int32 for IdVen is stored, but a long for IdVen or a double for Importe
					// matches no branch and is ignored without any error. NumeroVen and
					// Observaciones have no case here, so non-string values for them are dropped.
					switch (name)
					{

						case "IdVen":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdVen = (System.Int32?)value;
							break;
					
						case "FechaLibramiento":
					
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaLibramiento = (System.DateTime?)value;
							break;
					
						case "FechaVencimiento":
					
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaVencimiento = (System.DateTime?)value;
							break;
					
						case "TipoMovimiento":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoMovimiento = (System.Int32?)value;
							break;
					
						case "Importe":
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Importe = (System.Decimal?)value;
							break;
					
						case "NominaFk":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NominaFk = (System.Int32?)value;
							break;
					
						case "Pagado":
					
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Pagado = (System.Boolean?)value;
							break;
					
						case "RemesaFk":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.RemesaFk = (System.Int32?)value;
							break;
					
						case "Contabilizado":
					
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Contabilizado = (System.Boolean?)value;
							break;
					
						case "TipoVenci":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoVenci = (System.Int32?)value;
							break;
					
						case "IVAImpSoportado":
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.IVAImpSoportado = (System.Decimal?)value;
							break;
					
						case "IVAImpRepercutido":
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.IVAImpRepercutido = (System.Decimal?)value;
							break;
					
						case "IVAPeriodo":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IVAPeriodo = (System.Int32?)value;
							break;
					
						case "IVAEjercicio":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IVAEjercicio = (System.Int32?)value;
							break;
					
						case "IRPFFacturaFk":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IRPFFacturaFk = (System.Int32?)value;
							break;
					
						case "PRESTPrestamoFk":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PRESTPrestamoFk = (System.Int32?)value;
							break;
					
						case "PRESTImpAmorti":
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PRESTImpAmorti = (System.Decimal?)value;
							break;
					
						case "PRESTImpInteres":
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PRESTImpInteres = (System.Decimal?)value;
							break;
					
						case "PRESTImpPorcent":
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PRESTImpPorcent = (System.Decimal?)value;
							break;
					
						case "PRESTSaldoPdte":
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PRESTSaldoPdte = (System.Decimal?)value;
							break;
					
						case "FechaPago":
					
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaPago = (System.DateTime?)value;
							break;
					
						case "IdDocumento":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDocumento = (System.Int32?)value;
							break;

					}
				}
			}	
			else if (base.Row.Table.Columns.Contains(name))
			{
				// Set the non-strongly typed column
				base.Row[name] = value;
			}
			else
            {
                // Reached when the name matches neither a mapped property nor a column of the
                // row's table, for example a misspelled key passed to SetProperties.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }			
		}	

		#endregion
		
		#region Query Logic			
		/// <summary>
		/// Connects a query to this entity: loaded results are handed to OnQueryLoaded, and the
		/// query runs on this entity's connection. Both assignments have to happen before the query
		/// loads.
		/// </summary>
		protected void InitQuery(esErpVencimientosNominaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}	

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{		
			// Copies the loaded table into the entity before the row count is checked. If the
			// check below throws, the rows have already been populated.
			bool retVal = base.PopulateEntity(table);

			// Zero rows or one row passes, and retVal carries the populate result. Two or more
			// rows throw, because the entity holds a single record.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVencimientosNomina can only hold one record of data");
			}
		
			return retVal;
		}					
		
		/// <summary>
		/// Returns null here. The dynamic load path calls Where on the returned object, so it
		/// relies on an override.
		/// </summary>
		virtual protected esErpVencimientosNominaQuery GetDynamicQuery()
		{
			return null;
		}
		
		#endregion

		#region Properties	
			
		/// <summary>
		/// Each property reads or writes one column by its database name. The names mix styles
		/// (id_ven, Tipo_Venci, IRPF_Factura_fk) and must stay the same as the strings used in
		/// esErpVencimientosNominaQuery.
		/// </summary>
		public virtual System.Nullable<System.Int32> IdVen
		{
			get
			{
				return base.GetSystemInt32("id_ven");
			}
			
			set
			{
				base.SetSystemInt32("id_ven", value);
			}
		}		
		
		/// <summary>
		/// A string column, so it uses the plain reference type with no Nullable wrapper, and a
		/// database null reads as null.
		/// </summary>
		public virtual System.String NumeroVen
		{
			get
			{
				return base.GetSystemString("numero_ven");
			}
			
			set
			{
				base.SetSystemString("numero_ven", value);
			}
		}		
		
		public virtual System.Nullable<System.DateTime> FechaLibramiento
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
		
		public virtual System.Nullable<System.DateTime> FechaVencimiento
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
		
		public virtual System.Nullable<System.Int32> TipoMovimiento
		{
			get
			{
				return base.GetSystemInt32("tipo_movimiento");
			}
			
			set
			{
				base.SetSystemInt32("tipo_movimiento", value);
			}
		}		
		
		public virtual System.Nullable<System.Decimal> Importe
		{
			get
			{
				return base.GetSystemDecimal("importe");
			}
			
			set
			{
				base.SetSystemDecimal("importe", value);
			}
		}		
		
		public virtual System.Nullable<System.Int32> NominaFk
		{
			get
			{
				return base.GetSystemInt32("nomina_fk");
			}
			
			set
			{
				// When the base setter returns true, the cached related ErpNomina is cleared, so
				// it no longer stands for the old NominaFk value.
				if(base.SetSystemInt32("nomina_fk", value))
					this._UpToErpNominaByNominaFk = null;
			}
		}		
		
		public virtual System.Nullable<System.Boolean> Pagado
		{
			get
			{
				return base.GetSystemBoolean("pagado");
			}
			
			set
			{
				base.SetSystemBoolean("pagado", value);
			}
		}		
		
		public virtual System.Nullable<System.Int32> RemesaFk
		{
			get
			{
				return base.GetSystemInt32("remesa_fk");
			}
			
			set
			{
				base.SetSystemInt32("remesa_fk", value);
			}
		}		
		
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
		
		/// <summary>
		/// Stored as a nullable boolean, so a database null stays distinct from false.
		/// </summary>
		public virtual System.Nullable<System.Boolean> Contabilizado
		{
			get
			{
				return base.GetSystemBoolean("contabilizado");
			}
			
			set
			{
				base.SetSystemBoolean("contabilizado", value);
			}
		}		
		
		public virtual System.Nullable<System.Int32> TipoVenci
		{
			get
			{
				return base.GetSystemInt32("Tipo_Venci");
			}
			
			set
			{
				base.SetSystemInt32("Tipo_Venci", value);
			}
		}		
		
		public virtual System.Nullable<System.Decimal> IVAImpSoportado
		{
			get
			{
				return base.GetSystemDecimal("IVA_Imp_Soportado");
			}
			
			set
			{
				base.SetSystemDecimal("IVA_Imp_Soportado", value);
			}
		}		
		
		public virtual System.Nullable<System.Decimal> IVAImpRepercutido
		{
			get
			{
				return base.GetSystemDecimal("IVA_Imp_Repercutido");
			}
			
			set
			{
				base.SetSystemDecimal("IVA_Imp_Repercutido", value);
			}
		}		
		
		public virtual System.Nullable<System.Int32> IVAPeriodo
		{
			get
			{
				return base.GetSystemInt32("IVA_Periodo");
			}
			
			set
			{
				base.SetSystemInt32("IVA_Periodo", value);
			}
		}		
		
		public virtual System.Nullable<System.Int32> IVAEjercicio
		{
			get
			{
				return base.GetSystemInt32("IVA_Ejercicio");
			}
			
			set
			{
				base.SetSystemInt32("IVA_Ejercicio", value);
			}
		}		
		
		public virtual System.Nullable<System.Int32> IRPFFacturaFk
		{
			get
			{
				return base.GetSystemInt32("IRPF_Factura_fk");
			}
			
			set
			{
				base.SetSystemInt32("IRPF_Factura_fk", value);
			}
		}		
		
		public virtual System.Nullable<System.Int32> PRESTPrestamoFk
		{
			get
			{
				return base.GetSystemInt32("PREST_Prestamo_fk");
			}
			
			set
			{
				base.SetSystemInt32("PREST_Prestamo_fk", value);
			}
		}		
		
		public virtual System.Nullable<System.Decimal> PRESTImpAmorti
		{
			get
			{
				return base.GetSystemDecimal("PREST_Imp_Amorti");
			}
			
			set
			{
				base.SetSystemDecimal("PREST_Imp_Amorti", value);
			}
		}		
		
		public virtual System.Nullable<System.Decimal> PRESTImpInteres
		{
			get
			{
				return base.GetSystemDecimal("PREST_Imp_Interes");
			}
			
			set
			{
				base.SetSystemDecimal("PREST_Imp_Interes", value);
			}
		}		
		
		public virtual System.Nullable<System.Decimal> PRESTImpPorcent
		{
			get
			{
				return base.GetSystemDecimal("PREST_Imp_Porcent");
			}
			
			set
			{
				base.SetSystemDecimal("PREST_Imp_Porcent", value);
			}
		}		
		
		public virtual System.Nullable<System.Decimal> PRESTSaldoPdte
		{
			get
			{
				return base.GetSystemDecimal("PREST_Saldo_Pdte");
			}
			
			set
			{
				base.SetSystemDecimal("PREST_Saldo_Pdte", value);
			}
		}		
		
		public virtual System.Nullable<System.DateTime> FechaPago
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Pago");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Pago", value);
			}
		}		
		
		public virtual System.Nullable<System.Int32> IdDocumento
		{
			get
			{
				return base.GetSystemInt32("id_documento");
			}
			
			set
			{
				base.SetSystemInt32("id_documento", value);
			}
		}		

		/// <summary>
		/// Cache field for the related ErpNomina object; within this class, only the NominaFk
		/// setter resets it.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpNomina _UpToErpNominaByNominaFk;
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Creates one esStrings wrapper on first access and reuses it afterwards. The backing
		/// field is not serialized, so after deserialization a new wrapper is built on the next
		/// access.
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
		
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// String views of every column. Getters turn null into an empty string and format values
		/// with ToString. Setters turn null or empty into a database null and otherwise parse with
		/// Convert. For example, an Importe of 12.5 reads as "12.5" in a culture that uses a dot,
		/// and text that does not parse makes Convert throw.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVencimientosNomina entity)
			{
				this.entity = entity;
			}
			
			public System.String IdVen
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdVen;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdVen = null;
					else
					{
						// Convert.ToInt32 throws on text that is not an integer or is outside the
						// Int32 range, such as "3000000000". When it throws, the entity value is
						// left unchanged.
						entity.IdVen = Convert.ToInt32(value);
					}
				}
			}

			public System.String NumeroVen
			{
				get
				{
					System.String data = entity.NumeroVen;
					// A null NumeroVen and an empty one both read back as an empty string, and
					// setting an empty string stores null, so the string view cannot tell them
					// apart.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NumeroVen = null;
					else
					{
						entity.NumeroVen = Convert.ToString(value);
					}
				}
			}

			public System.String FechaLibramiento
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaLibramiento;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaLibramiento = null;
					else
					{
						// DateTime text is parsed with the current culture, so text read from the
						// getter only parses back reliably when both sides use the same culture.
						entity.FechaLibramiento = Convert.ToDateTime(value);
					}
				}
			}

			public System.String FechaVencimiento
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaVencimiento;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaVencimiento = null;
					else
					{
						entity.FechaVencimiento = Convert.ToDateTime(value);
					}
				}
			}

			public System.String TipoMovimiento
			{
				get
				{
					System.Nullable<System.Int32> data = entity.TipoMovimiento;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoMovimiento = null;
					else
					{
						entity.TipoMovimiento = Convert.ToInt32(value);
					}
				}
			}

			public System.String Importe
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Importe;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Importe = null;
					else
					{
						// Decimal text also follows the current culture. For example, "1,5" in a
						// culture that uses a dot separator does not parse as one and a half.
						entity.Importe = Convert.ToDecimal(value);
					}
				}
			}

			public System.String NominaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.NominaFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NominaFk = null;
					else
					{
						entity.NominaFk = Convert.ToInt32(value);
					}
				}
			}

			public System.String Pagado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Pagado;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Pagado = null;
					else
					{
						// Convert.ToBoolean accepts True or False in any letter case, which
						// matches what the getter produces. Other text, such as "1", throws.
						entity.Pagado = Convert.ToBoolean(value);
					}
				}
			}

			public System.String RemesaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.RemesaFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.RemesaFk = null;
					else
					{
						entity.RemesaFk = Convert.ToInt32(value);
					}
				}
			}

			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Observaciones = null;
					else
					{
						entity.Observaciones = Convert.ToString(value);
					}
				}
			}

			public System.String Contabilizado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Contabilizado;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Contabilizado = null;
					else
					{
						// Same conversion as Pagado: the getter writes True or False, and the
						// setter accepts only those words.
						entity.Contabilizado = Convert.ToBoolean(value);
					}
				}
			}

			public System.String TipoVenci
			{
				get
				{
					System.Nullable<System.Int32> data = entity.TipoVenci;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoVenci = null;
					else
					{
						entity.TipoVenci = Convert.ToInt32(value);
					}
				}
			}

			public System.String IVAImpSoportado
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.IVAImpSoportado;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IVAImpSoportado = null;
					else
					{
						entity.IVAImpSoportado = Convert.ToDecimal(value);
					}
				}
			}

			public System.String IVAImpRepercutido
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.IVAImpRepercutido;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IVAImpRepercutido = null;
					else
					{
						entity.IVAImpRepercutido = Convert.ToDecimal(value);
					}
				}
			}

			public System.String IVAPeriodo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IVAPeriodo;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IVAPeriodo = null;
					else
					{
						entity.IVAPeriodo = Convert.ToInt32(value);
					}
				}
			}

			public System.String IVAEjercicio
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IVAEjercicio;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IVAEjercicio = null;
					else
					{
						entity.IVAEjercicio = Convert.ToInt32(value);
					}
				}
			}

			public System.String IRPFFacturaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IRPFFacturaFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IRPFFacturaFk = null;
					else
					{
						entity.IRPFFacturaFk = Convert.ToInt32(value);
					}
				}
			}

			public System.String PRESTPrestamoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PRESTPrestamoFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PRESTPrestamoFk = null;
					else
					{
						entity.PRESTPrestamoFk = Convert.ToInt32(value);
					}
				}
			}

			public System.String PRESTImpAmorti
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PRESTImpAmorti;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PRESTImpAmorti = null;
					else
					{
						entity.PRESTImpAmorti = Convert.ToDecimal(value);
					}
				}
			}

			public System.String PRESTImpInteres
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PRESTImpInteres;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PRESTImpInteres = null;
					else
					{
						entity.PRESTImpInteres = Convert.ToDecimal(value);
					}
				}
			}

			public System.String PRESTImpPorcent
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PRESTImpPorcent;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PRESTImpPorcent = null;
					else
					{
						entity.PRESTImpPorcent = Convert.ToDecimal(value);
					}
				}
			}

			public System.String PRESTSaldoPdte
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PRESTSaldoPdte;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PRESTSaldoPdte = null;
					else
					{
						// Like the other decimal setters, this stores the parsed value through the
						// entity's property, so the column write goes through the base
						// SetSystemDecimal helper.
						entity.PRESTSaldoPdte = Convert.ToDecimal(value);
					}
				}
			}

			public System.String FechaPago
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaPago;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaPago = null;
					else
					{
						entity.FechaPago = Convert.ToDateTime(value);
					}
				}
			}

			public System.String IdDocumento
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdDocumento;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdDocumento = null;
					else
					{
						// The last of the integer converters; like the others, it writes through
						// the entity's typed property and not through the row directly.
						entity.IdDocumento = Convert.ToInt32(value);
					}
				}
			}

			/// <summary>
			/// Back reference used by every accessor in this wrapper. It is set once, in the
			/// constructor.
			/// </summary>
			private esErpVencimientosNomina entity;
		}
		#endregion
	}
}
