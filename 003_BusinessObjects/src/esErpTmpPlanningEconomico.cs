/*
 * Maps one record to typed nullable properties, each reading and writing a named column through
 * the esEntity base. The nested esStrings view, reached through str, converts every column to and
 * from text. SetProperty routes null or string input through that view and typed input straight to
 * the properties. Loading by key uses either a dynamic query from a subclass's GetDynamicQuery
 * override, whose table comes back through OnQueryLoaded, or a stored procedure, chosen by the
 * access type. OnQueryLoaded rejects results with more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using BusinessObjects;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTmpPlanningEconomico : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Built lazily by str and marked NonSerialized, so after deserialization it is null and
		/// the str getter makes a fresh one bound to this entity.
		/// </summary>
		[System.NonSerialized]
		private esStrings esstrings;

		#region DynamicQuery
        /// <summary>
        /// Returns null here, but LoadByPrimaryKeyDynamic calls Where on the result, so the dynamic
        /// path needs a subclass override that returns a wired query.
        /// </summary>
        protected virtual esErpTmpPlanningEconomicoQuery GetDynamicQuery()
        {
			return null;
        }
		#endregion

		#region Constructors

		public esErpTmpPlanningEconomico() {}
		/// <summary>
		/// Builds the entity over an existing DataRow through the esEntity constructor.
		/// </summary>
		public esErpTmpPlanningEconomico(DataRow row)
			: base(row) {}

		#endregion
	
		#region  Properties

		/// <summary>
		/// Key column, matched by LoadByPrimaryKeyDynamic and passed as the id parameter by
		/// LoadByPrimaryKeyStoredProcedure; its value lives in the row column named by the string,
		/// not in a field.
		/// </summary>
		public virtual Nullable<System.Int32> Id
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

		public virtual Nullable<System.Int32> IdUsuario
		{
			get
			{
				return base.GetSystemInt32("id_usuario");
			}

			set
			{
				base.SetSystemInt32("id_usuario", value);
			}
		}

		public virtual Nullable<System.Int32> Cliente
		{
			get
			{
				return base.GetSystemInt32("cliente");
			}

			set
			{
				base.SetSystemInt32("cliente", value);
			}
		}

		/// <summary>
		/// Text columns come back as a string that may be null; esStrings turns that null into an
		/// empty string.
		/// </summary>
		public virtual System.String NombreCliente
		{
			get
			{
				return base.GetSystemString("nombre_cliente");
			}

			set
			{
				base.SetSystemString("nombre_cliente", value);
			}
		}

		public virtual Nullable<System.Int32> IdObra
		{
			get
			{
				return base.GetSystemInt32("id_obra");
			}

			set
			{
				base.SetSystemInt32("id_obra", value);
			}
		}

		public virtual Nullable<System.Int32> CodObra
		{
			get
			{
				return base.GetSystemInt32("cod_obra");
			}

			set
			{
				base.SetSystemInt32("cod_obra", value);
			}
		}

		public virtual System.String NombreObra
		{
			get
			{
				return base.GetSystemString("nombre_obra");
			}

			set
			{
				base.SetSystemString("nombre_obra", value);
			}
		}

		/// <summary>
		/// The column-name string is passed exactly as written, so renaming a property leaves its
		/// column mapping unchanged.
		/// </summary>
		public virtual Nullable<System.DateTime> FechaObra
		{
			get
			{
				return base.GetSystemDateTime("Fecha_obra");
			}

			set
			{
				base.SetSystemDateTime("Fecha_obra", value);
			}
		}

		public virtual Nullable<System.DateTime> FechaPrevistaObra
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Prevista_Obra");
			}

			set
			{
				base.SetSystemDateTime("Fecha_Prevista_Obra", value);
			}
		}

		public virtual Nullable<System.Int32> IdPresupuesto
		{
			get
			{
				return base.GetSystemInt32("id_presupuesto");
			}

			set
			{
				base.SetSystemInt32("id_presupuesto", value);
			}
		}

		public virtual System.String Presupuesto
		{
			get
			{
				return base.GetSystemString("presupuesto");
			}

			set
			{
				base.SetSystemString("presupuesto", value);
			}
		}

		public virtual Nullable<System.DateTime> FechaPresupesto
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Presupesto");
			}

			set
			{
				base.SetSystemDateTime("Fecha_Presupesto", value);
			}
		}

		public virtual Nullable<System.DateTime> FechaValidezPre
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Validez_Pre");
			}

			set
			{
				base.SetSystemDateTime("Fecha_Validez_Pre", value);
			}
		}

		public virtual Nullable<System.DateTime> FechaAceptaPre
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Acepta_Pre");
			}

			set
			{
				base.SetSystemDateTime("Fecha_Acepta_Pre", value);
			}
		}

		public virtual Nullable<System.DateTime> FechaPrevFinPre
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Prev_Fin_Pre");
			}

			set
			{
				base.SetSystemDateTime("Fecha_Prev_Fin_Pre", value);
			}
		}

		public virtual Nullable<System.Int32> IdAlbaran
		{
			get
			{
				return base.GetSystemInt32("id_albaran");
			}

			set
			{
				base.SetSystemInt32("id_albaran", value);
			}
		}

		public virtual System.String Albaran
		{
			get
			{
				return base.GetSystemString("albaran");
			}

			set
			{
				base.SetSystemString("albaran", value);
			}
		}

		public virtual Nullable<System.Int32> IdFactura
		{
			get
			{
				return base.GetSystemInt32("id_factura");
			}

			set
			{
				base.SetSystemInt32("id_factura", value);
			}
		}

		public virtual System.String Factura
		{
			get
			{
				return base.GetSystemString("factura");
			}

			set
			{
				base.SetSystemString("factura", value);
			}
		}

		/// <summary>
		/// First of five decimal columns; SetProperty accepts them only as a boxed System.Decimal
		/// or as text, so an int such as 10 is silently ignored there.
		/// </summary>
		public virtual Nullable<System.Decimal> MesSiguiete
		{
			get
			{
				return base.GetSystemDecimal("mes_siguiete");
			}

			set
			{
				base.SetSystemDecimal("mes_siguiete", value);
			}
		}

		public virtual Nullable<System.Decimal> Seguro
		{
			get
			{
				return base.GetSystemDecimal("seguro");
			}

			set
			{
				base.SetSystemDecimal("seguro", value);
			}
		}

		public virtual Nullable<System.Decimal> Aceptado
		{
			get
			{
				return base.GetSystemDecimal("aceptado");
			}

			set
			{
				base.SetSystemDecimal("aceptado", value);
			}
		}

		public virtual Nullable<System.Decimal> Probable
		{
			get
			{
				return base.GetSystemDecimal("probable");
			}

			set
			{
				base.SetSystemDecimal("probable", value);
			}
		}

		public virtual Nullable<System.Decimal> NoProbable
		{
			get
			{
				return base.GetSystemDecimal("no_probable");
			}

			set
			{
				base.SetSystemDecimal("no_probable", value);
			}
		}

		public virtual Nullable<System.Int32> IdParte
		{
			get
			{
				return base.GetSystemInt32("id_parte");
			}

			set
			{
				base.SetSystemInt32("id_parte", value);
			}
		}

		public virtual Nullable<System.DateTime> FechaPrevistaParte
		{
			get
			{
				return base.GetSystemDateTime("fecha_prevista_parte");
			}

			set
			{
				base.SetSystemDateTime("fecha_prevista_parte", value);
			}
		}

		public virtual Nullable<System.Int32> Periodo
		{
			get
			{
				return base.GetSystemInt32("periodo");
			}

			set
			{
				base.SetSystemInt32("periodo", value);
			}
		}

		public virtual Nullable<System.Int32> Ejercicio
		{
			get
			{
				return base.GetSystemInt32("ejercicio");
			}

			set
			{
				base.SetSystemInt32("ejercicio", value);
			}
		}

		public virtual Nullable<System.DateTime> FechaGenera
		{
			get
			{
				return base.GetSystemDateTime("fecha_genera");
			}

			set
			{
				base.SetSystemDateTime("fecha_genera", value);
			}
		}

		/// <summary>
		/// Last column; a new column needs a property here, an esStrings member and a case in both
		/// SetProperty switches to be settable by name.
		/// </summary>
		public virtual Nullable<System.Int32> EstadoColor
		{
			get
			{
				return base.GetSystemInt32("estado_color");
			}

			set
			{
				base.SetSystemInt32("estado_color", value);
			}
		}

		#endregion

		#region String Properties

		/// <summary>
		/// Lazily created text view of this entity, hidden from property grids by Browsable(false).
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
		/// Each member reads the typed property and returns its text, or an empty string for null.
		/// On set, it turns null or empty text into null and passes anything else to the matching
		/// Convert method, which throws on text it cannot parse.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			private esErpTmpPlanningEconomico entity;
			/// <summary>
			/// Keeps only a reference to the entity; every member reads and writes that entity's
			/// properties and holds no values of its own.
			/// </summary>
			public esStrings(esErpTmpPlanningEconomico entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// Example: setting "42" stores 42, setting "" stores null, reading a null Id gives "",
			/// and setting "abc" throws a FormatException from Convert.ToInt32.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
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
				
			public System.String IdUsuario
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdUsuario;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdUsuario = null;
					else 
						entity.IdUsuario = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Cliente
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Cliente;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Cliente = null;
					else 
						entity.Cliente = System.Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text passes through unchanged, except that an empty string is stored as null and
			/// read back as empty, so "" and null cannot be told apart through this view.
			/// </summary>
			public System.String NombreCliente
			{
				get
				{
					System.String data = entity.NombreCliente;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreCliente = null;
					else 
						entity.NombreCliente = System.Convert.ToString(value);
				}
			}
				
			public System.String IdObra
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdObra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdObra = null;
					else 
						entity.IdObra = System.Convert.ToInt32(value);
				}
			}
				
			public System.String CodObra
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CodObra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodObra = null;
					else 
						entity.CodObra = System.Convert.ToInt32(value);
				}
			}
				
			public System.String NombreObra
			{
				get
				{
					System.String data = entity.NombreObra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreObra = null;
					else 
						entity.NombreObra = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Convert.ToDateTime and Convert.ToString use the current culture, so the same date
			/// text can parse differently, or fail, under other regional settings.
			/// </summary>
			public System.String FechaObra
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaObra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaObra = null;
					else 
						entity.FechaObra = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaPrevistaObra
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaPrevistaObra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaPrevistaObra = null;
					else 
						entity.FechaPrevistaObra = Convert.ToDateTime(value);
				}
			}
				
			public System.String IdPresupuesto
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdPresupuesto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdPresupuesto = null;
					else 
						entity.IdPresupuesto = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Presupuesto
			{
				get
				{
					System.String data = entity.Presupuesto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Presupuesto = null;
					else 
						entity.Presupuesto = System.Convert.ToString(value);
				}
			}
				
			public System.String FechaPresupesto
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaPresupesto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaPresupesto = null;
					else 
						entity.FechaPresupesto = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaValidezPre
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaValidezPre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaValidezPre = null;
					else 
						entity.FechaValidezPre = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaAceptaPre
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaAceptaPre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaAceptaPre = null;
					else 
						entity.FechaAceptaPre = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaPrevFinPre
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaPrevFinPre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaPrevFinPre = null;
					else 
						entity.FechaPrevFinPre = Convert.ToDateTime(value);
				}
			}
				
			public System.String IdAlbaran
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdAlbaran;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdAlbaran = null;
					else 
						entity.IdAlbaran = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Albaran
			{
				get
				{
					System.String data = entity.Albaran;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Albaran = null;
					else 
						entity.Albaran = System.Convert.ToString(value);
				}
			}
				
			public System.String IdFactura
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdFactura;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdFactura = null;
					else 
						entity.IdFactura = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Factura
			{
				get
				{
					System.String data = entity.Factura;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Factura = null;
					else 
						entity.Factura = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Decimal text is parsed and formatted with the current culture's separators, so the
			/// text form of a value depends on the machine's settings.
			/// </summary>
			public System.String MesSiguiete
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.MesSiguiete;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.MesSiguiete = null;
					else 
						entity.MesSiguiete = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Seguro
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Seguro;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Seguro = null;
					else 
						entity.Seguro = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Aceptado
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Aceptado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Aceptado = null;
					else 
						entity.Aceptado = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Probable
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Probable;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Probable = null;
					else 
						entity.Probable = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String NoProbable
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.NoProbable;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.NoProbable = null;
					else 
						entity.NoProbable = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String IdParte
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdParte;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdParte = null;
					else 
						entity.IdParte = System.Convert.ToInt32(value);
				}
			}
				
			public System.String FechaPrevistaParte
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaPrevistaParte;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaPrevistaParte = null;
					else 
						entity.FechaPrevistaParte = Convert.ToDateTime(value);
				}
			}
				
			public System.String Periodo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Periodo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Periodo = null;
					else 
						entity.Periodo = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Ejercicio
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Ejercicio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Ejercicio = null;
					else 
						entity.Ejercicio = System.Convert.ToInt32(value);
				}
			}
				
			public System.String FechaGenera
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaGenera;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaGenera = null;
					else 
						entity.FechaGenera = Convert.ToDateTime(value);
				}
			}
				
			public System.String EstadoColor
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EstadoColor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.EstadoColor = null;
					else 
						entity.EstadoColor = System.Convert.ToInt32(value);
				}
			}
		}
		#endregion
		
		#region Intellisense

		/// <summary>
		/// Must run on a query before it loads: it routes loaded tables to OnQueryLoaded for this
		/// entity and gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpTmpPlanningEconomicoQuery query)
        {
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
        }

		/// <summary>
		/// Load callback: fills this entity from the table, then enforces the single-row rule, and
		/// returns whether PopulateEntity found data.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
        {
			bool dataFound = this.PopulateEntity(table);			
		
			// Checked after PopulateEntity, so with two or more rows the entity has already been
			// filled when the exception is thrown.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTmpPlanningEconomico can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
		/// <summary>
		/// Picks the path from this entity's connection: DynamicSQL uses the query from
		/// GetDynamicQuery, and any other access type uses the stored procedure named by
		/// es.spLoadByPrimaryKey.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
            if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
        		return LoadByPrimaryKeyDynamic(id);
            else
            	return LoadByPrimaryKeyStoredProcedure(id);
		}
	
		/// <summary>
		/// Same choice, but the caller names the access type instead of taking it from the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
            if(sqlAccessType == esSqlAccessType.DynamicSQL)
        		return LoadByPrimaryKeyDynamic(id);
            else
            	return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			// The Where condition goes onto whatever object GetDynamicQuery returns, which in
			// ErpTmpPlanningEconomico is the cached query also exposed as Query.
			esErpTmpPlanningEconomicoQuery query = this.GetDynamicQuery();
			// query.Id is the query's column item, so == here builds a condition object instead of
			// comparing values.
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The procedure receives the key under the parameter name id.
			parms.Add("id", id);
			// Uses the esEntity Load with the procedure name held in es.spLoadByPrimaryKey,
			// bypassing the dynamic query.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		/// <summary>
		/// Applies each entry through SetProperty in enumeration order. Keys must be strings,
		/// because foreach casts each one, and an entry that throws stops the loop with earlier
		/// entries already applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				// Each value keeps its own runtime type, so the SetProperty rules for text versus
				// exact types apply entry by entry.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one value by property name, accepting text or the column's exact CLR type, and
		/// falls back to treating the name as a raw column of the row.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row on first use so the setters and the raw-column branch have a row to
			// write to.
			if(base.Row == null) base.AddNew();
			
			// Lookup is by property name, such as IdUsuario, not by column name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			// A null col means the metadata has no such property name; the else-if below then
			// tries the name as a column of the row's table.
			if(col != null)
			{
				// Check for nullable Types
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Null and strings go through esStrings: SetProperty("Id", "42") stores 42,
					// and SetProperty("Id", null) or "" stores null.
					switch(name)
					{
						// The cast holds because only null and strings reach this switch.
						case "Id": this.str.Id = (string)value; break;
						case "IdUsuario": this.str.IdUsuario = (string)value; break;
						case "Cliente": this.str.Cliente = (string)value; break;
						case "NombreCliente": this.str.NombreCliente = (string)value; break;
						case "IdObra": this.str.IdObra = (string)value; break;
						case "CodObra": this.str.CodObra = (string)value; break;
						case "NombreObra": this.str.NombreObra = (string)value; break;
						case "FechaObra": this.str.FechaObra = (string)value; break;
						case "FechaPrevistaObra": this.str.FechaPrevistaObra = (string)value; break;
						case "IdPresupuesto": this.str.IdPresupuesto = (string)value; break;
						case "Presupuesto": this.str.Presupuesto = (string)value; break;
						case "FechaPresupesto": this.str.FechaPresupesto = (string)value; break;
						case "FechaValidezPre": this.str.FechaValidezPre = (string)value; break;
						case "FechaAceptaPre": this.str.FechaAceptaPre = (string)value; break;
						case "FechaPrevFinPre": this.str.FechaPrevFinPre = (string)value; break;
						case "IdAlbaran": this.str.IdAlbaran = (string)value; break;
						case "Albaran": this.str.Albaran = (string)value; break;
						case "IdFactura": this.str.IdFactura = (string)value; break;
						case "Factura": this.str.Factura = (string)value; break;
						case "MesSiguiete": this.str.MesSiguiete = (string)value; break;
						case "Seguro": this.str.Seguro = (string)value; break;
						case "Aceptado": this.str.Aceptado = (string)value; break;
						case "Probable": this.str.Probable = (string)value; break;
						case "NoProbable": this.str.NoProbable = (string)value; break;
						case "IdParte": this.str.IdParte = (string)value; break;
						case "FechaPrevistaParte": this.str.FechaPrevistaParte = (string)value; break;
						case "Periodo": this.str.Periodo = (string)value; break;
						case "Ejercicio": this.str.Ejercicio = (string)value; break;
						case "FechaGenera": this.str.FechaGenera = (string)value; break;
						case "EstadoColor": this.str.EstadoColor = (string)value; break;
					}
				}
				else
				{
					// Other values are stored only when their runtime type name matches exactly:
					// SetProperty("Id", 42L) sees System.Int64, not System.Int32, so nothing is
					// assigned. Text-only columns such as NombreCliente have no case here, so
					// non-string values for them are ignored.
					switch(name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "IdUsuario":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdUsuario = (System.Int32?)value;
							break;
						case "Cliente":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Cliente = (System.Int32?)value;
							break;
						case "IdObra":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdObra = (System.Int32?)value;
							break;
						case "CodObra":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodObra = (System.Int32?)value;
							break;
						case "FechaObra":
							// A date must arrive boxed as DateTime; a date given as text goes
							// through the first branch and Convert.ToDateTime instead.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaObra = (System.DateTime?)value;
							break;
						case "FechaPrevistaObra":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaPrevistaObra = (System.DateTime?)value;
							break;
						case "IdPresupuesto":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPresupuesto = (System.Int32?)value;
							break;
						case "FechaPresupesto":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaPresupesto = (System.DateTime?)value;
							break;
						case "FechaValidezPre":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaValidezPre = (System.DateTime?)value;
							break;
						case "FechaAceptaPre":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaAceptaPre = (System.DateTime?)value;
							break;
						case "FechaPrevFinPre":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaPrevFinPre = (System.DateTime?)value;
							break;
						case "IdAlbaran":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdAlbaran = (System.Int32?)value;
							break;
						case "IdFactura":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFactura = (System.Int32?)value;
							break;
						case "MesSiguiete":
							// 10m is stored, while 10 as an int or 10.0 as a double falls through
							// without effect.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MesSiguiete = (System.Decimal?)value;
							break;
						case "Seguro":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Seguro = (System.Decimal?)value;
							break;
						case "Aceptado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Aceptado = (System.Decimal?)value;
							break;
						case "Probable":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Probable = (System.Decimal?)value;
							break;
						case "NoProbable":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.NoProbable = (System.Decimal?)value;
							break;
						case "IdParte":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdParte = (System.Int32?)value;
							break;
						case "FechaPrevistaParte":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaPrevistaParte = (System.DateTime?)value;
							break;
						case "Periodo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Periodo = (System.Int32?)value;
							break;
						case "Ejercicio":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Ejercicio = (System.Int32?)value;
							break;
						case "FechaGenera":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaGenera = (System.DateTime?)value;
							break;
						case "EstadoColor":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EstadoColor = (System.Int32?)value;
							break;
					}
				}
			}
			else if(base.Row.Table.Columns.Contains(name))
			{
				// The name is not a mapped property but is a column of the row's table, so the
				// value is written to the row directly without conversion.
				base.Row[name] = value;
			}
			else
			{
				// Thrown after any AddNew above, so a newly added row may already exist when this
				// is raised.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
	}
}
