/*
 * Abstract base for the ErpPrestamosCab entity. It maps typed properties onto DataRow columns,
 * loads one row by primary key through either a dynamic query or a stored procedure, and sets
 * values by property name. The esStrings view converts each property to and from text, and
 * SetProperty sends string and null input through it. InitQuery ties a query's load callback and
 * connection to this entity, so OnQueryLoaded fills the row and rejects any result of more than
 * one row. GetDynamicQuery returns null here, so the dynamic path depends on a subclass overriding
 * it.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable ]
	abstract public class esErpPrestamosCab : esEntity 
	{
		/// <summary>
		/// ErpPrestamosCab overrides this to return its initialised query, which it builds on first
		/// use.
		/// </summary>
		protected virtual esErpPrestamosCabQuery GetDynamicQuery()	
		{
			return null;
		}

		public esErpPrestamosCab()	 
		{
		}

		public esErpPrestamosCab(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Picks the load path from the connection's SqlAccessType: DynamicSQL filters on Id, and
		/// any other value calls the stored procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
	
		/// <summary>
		/// Works like the overload above, but the caller's access type replaces the connection
		/// setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
		    // This is the entity's shared query, so any condition already added to it stays in
		    // place alongside the Id filter.
		    esErpPrestamosCabQuery query = this.GetDynamicQuery();
            query.Where(query.Id == id);
			// Load runs the query, and the OnLoadDelegate set in InitQuery copies the rows into
			// this entity.
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();			
			parms.Add("Id",id);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		/// <summary>
		/// Each key must be a string property name, or the foreach cast throws
		/// InvalidCastException. Values are applied one at a time in the dictionary's order, so an
		/// unknown name stops the loop after the earlier values are already set.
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
			// A new entity has no row yet; AddNew creates one so that the setters and the Row
			// fallback below have something to write to.
			if (this.Row == null) this.AddNew();
			
			// The lookup uses the property name, such as "FechaAdquisicion", not the column name
			// "Fecha_adquisicion".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the esStrings converters:
				// SetProperty("AAmorti", "5") ends in Convert.ToInt32 and stores 5, and null
				// clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id" : this.str.Id = (string)value; break;							
						case "Descripcion" : this.str.Descripcion = (string)value; break;							
						case "FechaAdquisicion" : this.str.FechaAdquisicion = (string)value; break;							
						case "Importe" : this.str.Importe = (string)value; break;							
						case "AAmorti" : this.str.AAmorti = (string)value; break;							
						case "NReferencia" : this.str.NReferencia = (string)value; break;							
						case "CodBanco" : this.str.CodBanco = (string)value; break;							
						case "NombreBanco" : this.str.NombreBanco = (string)value; break;							
						case "SaldoPte" : this.str.SaldoPte = (string)value; break;							
						case "CuentaAmortiza" : this.str.CuentaAmortiza = (string)value; break;							
						case "CuentaInteres" : this.str.CuentaInteres = (string)value; break;							
						case "DepartInteres" : this.str.DepartInteres = (string)value; break;							
					}
				}
				else
				{
					// Other values are set only when their runtime type matches exactly. An Int64
					// for Id or a double for Importe is silently ignored, and so is any non-string
					// value for the string properties, which have no case here.
					switch (name)
					{						
						case "Id":
                            if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;							
						case "FechaAdquisicion":
                            if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaAdquisicion = (System.DateTime?)value;
							break;							
						case "Importe":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Importe = (System.Decimal?)value;
							break;							
						case "AAmorti":
                            if (value == null || value.GetType().ToString() == "System.Int32")
								this.AAmorti = (System.Int32?)value;
							break;							
						case "SaldoPte":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.SaldoPte = (System.Decimal?)value;
							break;							
						case "DepartInteres":
                            if (value == null || value.GetType().ToString() == "System.Int32")
								this.DepartInteres = (System.Int32?)value;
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
				// Names found neither in the metadata nor in the row's table end here.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Maps to ErpPrestamosCab.Id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32("Id");
			}
			
			set
			{
			    base.SetSystemInt32("Id", value);
			}
		}

		/// <summary>
		/// Maps to ErpPrestamosCab.Descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString("Descripcion");
			}
			
			set
			{
			    base.SetSystemString("Descripcion", value);
			}
		}

		/// <summary>
		/// Maps to ErpPrestamosCab.Fecha_adquisicion
		/// </summary>
		virtual public System.DateTime? FechaAdquisicion
		{
			get
			{
				return base.GetSystemDateTime("Fecha_adquisicion");
			}
			
			set
			{
			    base.SetSystemDateTime("Fecha_adquisicion", value);
			}
		}

		/// <summary>
		/// Maps to ErpPrestamosCab.Importe
		/// </summary>
		virtual public System.Decimal? Importe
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

		/// <summary>
		/// Maps to ErpPrestamosCab.A_Amorti
		/// </summary>
		virtual public System.Int32? AAmorti
		{
			get
			{
				return base.GetSystemInt32("A_Amorti");
			}
			
			set
			{
			    base.SetSystemInt32("A_Amorti", value);
			}
		}

		/// <summary>
		/// Maps to ErpPrestamosCab.N_Referencia
		/// </summary>
		virtual public System.String NReferencia
		{
			get
			{
				return base.GetSystemString("N_Referencia");
			}
			
			set
			{
			    base.SetSystemString("N_Referencia", value);
			}
		}

		/// <summary>
		/// Maps to ErpPrestamosCab.Cod_Banco
		/// </summary>
		virtual public System.String CodBanco
		{
			get
			{
				return base.GetSystemString("Cod_Banco");
			}
			
			set
			{
			    base.SetSystemString("Cod_Banco", value);
			}
		}

		/// <summary>
		/// Maps to ErpPrestamosCab.Nombre_Banco
		/// </summary>
		virtual public System.String NombreBanco
		{
			get
			{
				return base.GetSystemString("Nombre_Banco");
			}
			
			set
			{
			    base.SetSystemString("Nombre_Banco", value);
			}
		}

		/// <summary>
		/// Maps to ErpPrestamosCab.Saldo_Pte
		/// </summary>
		virtual public System.Decimal? SaldoPte
		{
			get
			{
				return base.GetSystemDecimal("Saldo_Pte");
			}
			
			set
			{
			    base.SetSystemDecimal("Saldo_Pte", value);
			}
		}

		/// <summary>
		/// Maps to ErpPrestamosCab.Cuenta_Amortiza
		/// </summary>
		virtual public System.String CuentaAmortiza
		{
			get
			{
				return base.GetSystemString("Cuenta_Amortiza");
			}
			
			set
			{
			    base.SetSystemString("Cuenta_Amortiza", value);
			}
		}

		/// <summary>
		/// Maps to ErpPrestamosCab.Cuenta_Interes
		/// </summary>
		virtual public System.String CuentaInteres
		{
			get
			{
				return base.GetSystemString("Cuenta_Interes");
			}
			
			set
			{
			    base.SetSystemString("Cuenta_Interes", value);
			}
		}

		/// <summary>
		/// Maps to ErpPrestamosCab.depart_interes
		/// </summary>
		virtual public System.Int32? DepartInteres
		{
			get
			{
				return base.GetSystemInt32("depart_interes");
			}
			
			set
			{
			    // The cached department is cleared only when SetSystemInt32 returns true; after
			    // that, the next read of UpToErpDepartamentosByDepartInteres loads the department
			    // for the new key.
			    if(base.SetSystemInt32("depart_interes", value))
				    this._UpToErpDepartamentosByDepartInteres = null;
			}
		}

		/// <summary>
		/// Cache for the related department, used by the lazy getter, setter and ApplyPreSaveKeys
		/// in ErpPrestamosCab; null means it is not loaded or there is no key.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpDepartamentos _UpToErpDepartamentosByDepartInteres;
		/// <summary>
		/// Not serialized; str rebuilds it on first use after deserialization.
		/// </summary>
		[NonSerialized]
		private esErpPrestamosCab.esStrings esstrings;

		[System.ComponentModel.Browsable(false)]
		public esErpPrestamosCab.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpPrestamosCab.esStrings(this);
				}
				return esstrings;
			}
		}		

		protected void InitQuery(esErpPrestamosCabQuery query)
		{
			// Sends the loaded DataTable to OnQueryLoaded, so loading the query fills this entity.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Runs the query on this entity's connection, so the query and the entity use the same
			// database settings.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is copied into the entity before the row count is checked, so when two
			// rows come back, the exception is thrown after they were populated.
			bool val = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				// The entity holds a single row, so a query that matches several rows, such as a
				// filter not on Id, makes the load fail here.
				throw new Exception("esErpPrestamosCab can only hold one record of data");
			}
			return val;
		}
	
		/// <summary>
		/// Text view over the entity: getters turn null into String.Empty and format with
		/// Convert.ToString, and setters parse with Convert, which follows the current culture and
		/// throws FormatException on text such as "abc" for Id.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpPrestamosCab entity)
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
					// Null and empty text both clear the value, so "" cannot be stored through
					// this view; the same rule holds for every property below, including the
					// string ones.
					if(value == null || value.Length == 0) 
						this.entity.Id = null;
					else
						this.entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Descripcion = null;
					else
						this.entity.Descripcion = Convert.ToString(value);
				}
			}
				
			public System.String FechaAdquisicion
			{
				get
				{
					System.DateTime? data = entity.FechaAdquisicion;
					// Formatting and parsing both use the current culture, so a date string
					// round-trips only when the culture stays the same.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.FechaAdquisicion = null;
					else
						this.entity.FechaAdquisicion = Convert.ToDateTime(value);
				}
			}
				
			public System.String Importe
			{
				get
				{
					System.Decimal? data = entity.Importe;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Decimal text is parsed with the current culture, so "1,5" means 1.5 where
					// the comma is the decimal separator and 15 where it groups digits.
					if(value == null || value.Length == 0) 
						this.entity.Importe = null;
					else
						this.entity.Importe = Convert.ToDecimal(value);
				}
			}
				
			public System.String AAmorti
			{
				get
				{
					System.Int32? data = entity.AAmorti;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.AAmorti = null;
					else
						this.entity.AAmorti = Convert.ToInt32(value);
				}
			}
				
			public System.String NReferencia
			{
				get
				{
					System.String data = entity.NReferencia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.NReferencia = null;
					else
						this.entity.NReferencia = Convert.ToString(value);
				}
			}
				
			public System.String CodBanco
			{
				get
				{
					System.String data = entity.CodBanco;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.CodBanco = null;
					else
						this.entity.CodBanco = Convert.ToString(value);
				}
			}
				
			public System.String NombreBanco
			{
				get
				{
					System.String data = entity.NombreBanco;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.NombreBanco = null;
					else
						this.entity.NombreBanco = Convert.ToString(value);
				}
			}
				
			public System.String SaldoPte
			{
				get
				{
					System.Decimal? data = entity.SaldoPte;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.SaldoPte = null;
					else
						this.entity.SaldoPte = Convert.ToDecimal(value);
				}
			}
				
			public System.String CuentaAmortiza
			{
				get
				{
					System.String data = entity.CuentaAmortiza;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.CuentaAmortiza = null;
					else
						this.entity.CuentaAmortiza = Convert.ToString(value);
				}
			}
				
			public System.String CuentaInteres
			{
				get
				{
					System.String data = entity.CuentaInteres;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.CuentaInteres = null;
					else
						this.entity.CuentaInteres = Convert.ToString(value);
				}
			}
				
			public System.String DepartInteres
			{
				get
				{
					System.Int32? data = entity.DepartInteres;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.DepartInteres = null;
					else
						this.entity.DepartInteres = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The entity this view reads and writes; it is set once in the constructor.
			/// </summary>
			private esErpPrestamosCab entity;
		}
	}
}
