/*
 * Abstract base for the ERP_Tarifas_Horas entity: typed nullable properties over the table's
 * columns, loading by primary key, name-based property setting and a string view of every column.
 * Loading by key takes one of two paths, chosen by the connection's SqlAccessType or by the
 * caller. One path is a dynamic query from GetDynamicQuery with an id filter; the other is the
 * stored procedure named in es.spLoadByPrimaryKey. Query results reach OnQueryLoaded through the
 * delegate that InitQuery sets, and it rejects more than one row. SetProperty sends string and
 * null values through the esStrings view, which converts them, and sends other values to the typed
 * properties only when their runtime type matches the column exactly.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTarifasHoras : esEntity
	{
		public esErpTarifasHoras()
		{
		}

		public esErpTarifasHoras(DataRow row) : base(row)
		{
		}

		#region Query Logic
		/// <summary>
		/// Must run before a query is loaded. It registers OnQueryLoaded as the query's load
		/// delegate and gives the query this entity's connection, so a query built elsewhere still
		/// loads into this entity.
		/// </summary>
		protected void InitQuery(esErpTarifasHorasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Fills the entity from the loaded table and then enforces the one-record rule. For a
		/// table of two rows, PopulateEntity runs, RowCount is 2 and the exception is thrown, so
		/// the entity already holds the data when the caller sees the error. Zero or one row
		/// returns PopulateEntity's result.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTarifasHoras can only hold one record of data");
			}
			
			return val;
		}		
		
	
	
		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic uses the result directly, so a subclass
		/// must override this, as ErpTarifasHoras does, before the dynamic path can work.
		/// </summary>
		protected virtual esErpTarifasHorasQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
		
		
		#region LoadBy Primary Key Functions
		
		/// <summary>
		/// DynamicSQL builds a filtered query; every other access type goes to the stored
		/// procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(id); 
		}

		/// <summary>
		/// Same choice as above, but the caller's sqlAccessType takes the place of the connection's
		/// setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{	
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(id); 
		}

        /// <summary>
        /// Uses the query cached by the subclass, adds id equality as the filter and loads it;
        /// results pass through OnQueryLoaded because the subclass ran InitQuery when it created
        /// that query.
        /// </summary>
        private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpTarifasHorasQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as parameter id to the procedure named in es.spLoadByPrimaryKey; this
		/// path does not touch GetDynamicQuery.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
            esParameters parms = new esParameters();			
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		
		#region Properties

        /// <summary>
        /// Each key is cast to string by the foreach, so a key of another type throws
        /// InvalidCastException. Keys are applied in the dictionary's enumeration order, so a key
        /// that throws leaves the earlier keys already set.
        /// </summary>
        public override void SetProperties(System.Collections.IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        public override void SetProperty(string name, object value)
        {
            // Calls AddNew when the entity has no row yet, so the writes below have a row to
            // target.
            if (this.Row == null) this.AddNew();
            
            // Matches by property name such as PrecioCosteDefecto, not by column name; a null
            // result falls through to the raw Row check below.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            
            if (col != null)
            {
                // Null and strings go through the string view, which parses text. For example,
                // SetProperty("PrecioCosteDefecto", "12.50") ends in Convert.ToDecimal under the
                // current culture, while "" or null clears the value.
                if (value == null || value.GetType().ToString() == "System.String")
                {   
                    switch (name)
                    {
                        case "Id": this.str.Id = (string)value; break;							
                        case "HoraIni": this.str.HoraIni = (string)value; break;							
                        case "HoraFin": this.str.HoraFin = (string)value; break;							
                        case "EsPlusFestivo": this.str.EsPlusFestivo = (string)value; break;							
                        case "EsTarifaFestivo": this.str.EsTarifaFestivo = (string)value; break;							
                        case "EsTarifaExtra": this.str.EsTarifaExtra = (string)value; break;							
                        case "EsTarifaOrdinaria": this.str.EsTarifaOrdinaria = (string)value; break;							
                        case "EsPlusComida": this.str.EsPlusComida = (string)value; break;							
                        case "EsPlusNocturno": this.str.EsPlusNocturno = (string)value; break;							
                        case "IndiceTarifaEmpleado": this.str.IndiceTarifaEmpleado = (string)value; break;							
                        case "PrecioCosteDefecto": this.str.PrecioCosteDefecto = (string)value; break;							
                        case "PrecioVentaDefecto": this.str.PrecioVentaDefecto = (string)value; break;							
                        case "Descripcion": this.str.Descripcion = (string)value; break;							
                    }
                }
                else
                {
                    // Non-string values are stored only when the runtime type name matches
                    // exactly. SetProperty("Id", 5L) sees System.Int64, fails the System.Int32
                    // test and changes nothing, without any error; names with no case here reach
                    // default and are ignored the same way.
                    switch (name)
                    {
                        case "Id":

                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.Id = (System.Int32?)value;
                            break;
                        
                        case "HoraIni":

                            if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.HoraIni = (System.DateTime?)value;
                            break;
                        
                        case "HoraFin":

                            if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.HoraFin = (System.DateTime?)value;
                            break;
                        
                        case "EsPlusFestivo":

                            if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.EsPlusFestivo = (System.Boolean?)value;
                            break;
                        
                        case "EsTarifaFestivo":

                            if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.EsTarifaFestivo = (System.Boolean?)value;
                            break;
                        
                        case "EsTarifaExtra":

                            if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.EsTarifaExtra = (System.Boolean?)value;
                            break;
                        
                        case "EsTarifaOrdinaria":

                            if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.EsTarifaOrdinaria = (System.Boolean?)value;
                            break;
                        
                        case "EsPlusComida":

                            if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.EsPlusComida = (System.Boolean?)value;
                            break;
                        
                        case "EsPlusNocturno":

                            if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.EsPlusNocturno = (System.Boolean?)value;
                            break;
                        
                        case "IndiceTarifaEmpleado":

                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.IndiceTarifaEmpleado = (System.Int32?)value;
                            break;
                        
                        case "PrecioCosteDefecto":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.PrecioCosteDefecto = (System.Decimal?)value;
                            break;
                        
                        case "PrecioVentaDefecto":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.PrecioVentaDefecto = (System.Decimal?)value;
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
                // No property or column has this name; nothing is written before the throw.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }

		/// <summary>
		/// Maps to ERP_Tarifas_Horas.id
		/// </summary>
		virtual public System.Int32? Id
		{
			// Neither accessor has a backing field in this class; storage is left to the base
			// typed accessors, keyed by the column name from ErpTarifasHorasMetadata.
			get
			{
				return base.GetSystemInt32(ErpTarifasHorasMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpTarifasHorasMetadata.ColumnNames.Id, value);
			}
		}

		/// <summary>
		/// Maps to ERP_Tarifas_Horas.hora_ini
		/// </summary>
		virtual public System.DateTime? HoraIni
		{
			get
			{
				return base.GetSystemDateTime(ErpTarifasHorasMetadata.ColumnNames.HoraIni);
			}
			
			set
			{
				base.SetSystemDateTime(ErpTarifasHorasMetadata.ColumnNames.HoraIni, value);
			}
		}

		/// <summary>
		/// Maps to ERP_Tarifas_Horas.hora_fin
		/// </summary>
		virtual public System.DateTime? HoraFin
		{
			get
			{
				return base.GetSystemDateTime(ErpTarifasHorasMetadata.ColumnNames.HoraFin);
			}
			
			set
			{
				base.SetSystemDateTime(ErpTarifasHorasMetadata.ColumnNames.HoraFin, value);
			}
		}

		/// <summary>
		/// Maps to ERP_Tarifas_Horas.es_plus_festivo
		/// </summary>
		virtual public System.Boolean? EsPlusFestivo
		{
			get
			{
				return base.GetSystemBoolean(ErpTarifasHorasMetadata.ColumnNames.EsPlusFestivo);
			}
			
			set
			{
				base.SetSystemBoolean(ErpTarifasHorasMetadata.ColumnNames.EsPlusFestivo, value);
			}
		}

		/// <summary>
		/// Maps to ERP_Tarifas_Horas.es_tarifa_festivo
		/// </summary>
		virtual public System.Boolean? EsTarifaFestivo
		{
			get
			{
				return base.GetSystemBoolean(ErpTarifasHorasMetadata.ColumnNames.EsTarifaFestivo);
			}
			
			set
			{
				base.SetSystemBoolean(ErpTarifasHorasMetadata.ColumnNames.EsTarifaFestivo, value);
			}
		}

		/// <summary>
		/// Maps to ERP_Tarifas_Horas.es_tarifa_extra
		/// </summary>
		virtual public System.Boolean? EsTarifaExtra
		{
			get
			{
				return base.GetSystemBoolean(ErpTarifasHorasMetadata.ColumnNames.EsTarifaExtra);
			}
			
			set
			{
				base.SetSystemBoolean(ErpTarifasHorasMetadata.ColumnNames.EsTarifaExtra, value);
			}
		}

		/// <summary>
		/// Maps to ERP_Tarifas_Horas.es_tarifa_ordinaria
		/// </summary>
		virtual public System.Boolean? EsTarifaOrdinaria
		{
			get
			{
				return base.GetSystemBoolean(ErpTarifasHorasMetadata.ColumnNames.EsTarifaOrdinaria);
			}
			
			set
			{
				base.SetSystemBoolean(ErpTarifasHorasMetadata.ColumnNames.EsTarifaOrdinaria, value);
			}
		}

		/// <summary>
		/// Maps to ERP_Tarifas_Horas.es_plus_comida
		/// </summary>
		virtual public System.Boolean? EsPlusComida
		{
			get
			{
				return base.GetSystemBoolean(ErpTarifasHorasMetadata.ColumnNames.EsPlusComida);
			}
			
			set
			{
				base.SetSystemBoolean(ErpTarifasHorasMetadata.ColumnNames.EsPlusComida, value);
			}
		}

		/// <summary>
		/// Maps to ERP_Tarifas_Horas.es_plus_nocturno
		/// </summary>
		virtual public System.Boolean? EsPlusNocturno
		{
			get
			{
				return base.GetSystemBoolean(ErpTarifasHorasMetadata.ColumnNames.EsPlusNocturno);
			}
			
			set
			{
				base.SetSystemBoolean(ErpTarifasHorasMetadata.ColumnNames.EsPlusNocturno, value);
			}
		}

		/// <summary>
		/// Maps to ERP_Tarifas_Horas.indice_tarifa_empleado
		/// </summary>
		virtual public System.Int32? IndiceTarifaEmpleado
		{
			get
			{
				return base.GetSystemInt32(ErpTarifasHorasMetadata.ColumnNames.IndiceTarifaEmpleado);
			}
			
			set
			{
				base.SetSystemInt32(ErpTarifasHorasMetadata.ColumnNames.IndiceTarifaEmpleado, value);
			}
		}

		/// <summary>
		/// Maps to ERP_Tarifas_Horas.precio_coste_defecto
		/// </summary>
		virtual public System.Decimal? PrecioCosteDefecto
		{
			get
			{
				return base.GetSystemDecimal(ErpTarifasHorasMetadata.ColumnNames.PrecioCosteDefecto);
			}
			
			set
			{
				base.SetSystemDecimal(ErpTarifasHorasMetadata.ColumnNames.PrecioCosteDefecto, value);
			}
		}

		/// <summary>
		/// Maps to ERP_Tarifas_Horas.precio_venta_defecto
		/// </summary>
		virtual public System.Decimal? PrecioVentaDefecto
		{
			get
			{
				return base.GetSystemDecimal(ErpTarifasHorasMetadata.ColumnNames.PrecioVentaDefecto);
			}
			
			set
			{
				base.SetSystemDecimal(ErpTarifasHorasMetadata.ColumnNames.PrecioVentaDefecto, value);
			}
		}

		/// <summary>
		/// Maps to ERP_Tarifas_Horas.descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpTarifasHorasMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpTarifasHorasMetadata.ColumnNames.Descripcion, value);
			}
		}

		/// <summary>
		/// Created on first use and then reused, so each entity has at most one esStrings view
		/// bound to it at a time.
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
		/// Left out of serialization; after deserialization the field is null, and the str getter
		/// rebuilds the view on the next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// String view over the typed properties. Each getter gives String.Empty for null and
		/// otherwise Convert.ToString under the current culture. Each setter turns null or "" into
		/// null and otherwise parses with the matching Convert method, which throws on text it
		/// cannot parse.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpTarifasHoras entity)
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
				
				// "42" sets 42; "abc" throws FormatException and "3000000000" throws
				// OverflowException, and in both cases Id keeps its old value because the throw
				// comes before the assignment.
				set
				{
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String HoraIni
			{
				get
				{
					System.DateTime? data = entity.HoraIni;
					// The text follows the current culture's general date format, which has no
					// fractions of a second, so a value read here and written back loses its
					// sub-second part.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.HoraIni = null;
					else
						entity.HoraIni = Convert.ToDateTime(value);
				}
			}
				
			public System.String HoraFin
			{
				get
				{
					System.DateTime? data = entity.HoraFin;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.HoraFin = null;
					else
						entity.HoraFin = Convert.ToDateTime(value);
				}
			}
				
			public System.String EsPlusFestivo
			{
				get
				{
					System.Boolean? data = entity.EsPlusFestivo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Convert.ToBoolean accepts only "True" or "False", in any letter case; "1" or
				// "yes" throws FormatException.
				set
				{
					if (value == null || value.Length == 0)
						entity.EsPlusFestivo = null;
					else
						entity.EsPlusFestivo = Convert.ToBoolean(value);
				}
			}
				
			public System.String EsTarifaFestivo
			{
				get
				{
					System.Boolean? data = entity.EsTarifaFestivo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EsTarifaFestivo = null;
					else
						entity.EsTarifaFestivo = Convert.ToBoolean(value);
				}
			}
				
			public System.String EsTarifaExtra
			{
				get
				{
					System.Boolean? data = entity.EsTarifaExtra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EsTarifaExtra = null;
					else
						entity.EsTarifaExtra = Convert.ToBoolean(value);
				}
			}
				
			public System.String EsTarifaOrdinaria
			{
				get
				{
					System.Boolean? data = entity.EsTarifaOrdinaria;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EsTarifaOrdinaria = null;
					else
						entity.EsTarifaOrdinaria = Convert.ToBoolean(value);
				}
			}
				
			public System.String EsPlusComida
			{
				get
				{
					System.Boolean? data = entity.EsPlusComida;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EsPlusComida = null;
					else
						entity.EsPlusComida = Convert.ToBoolean(value);
				}
			}
				
			public System.String EsPlusNocturno
			{
				get
				{
					System.Boolean? data = entity.EsPlusNocturno;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EsPlusNocturno = null;
					else
						entity.EsPlusNocturno = Convert.ToBoolean(value);
				}
			}
				
			public System.String IndiceTarifaEmpleado
			{
				get
				{
					System.Int32? data = entity.IndiceTarifaEmpleado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IndiceTarifaEmpleado = null;
					else
						entity.IndiceTarifaEmpleado = Convert.ToInt32(value);
				}
			}
				
			public System.String PrecioCosteDefecto
			{
				get
				{
					System.Decimal? data = entity.PrecioCosteDefecto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Parsing follows the current culture. Under en-US, "12.50" gives 12.50, but
				// "12,50" gives 1250 because the comma is read as a group separator.
				set
				{
					if (value == null || value.Length == 0)
						entity.PrecioCosteDefecto = null;
					else
						entity.PrecioCosteDefecto = Convert.ToDecimal(value);
				}
			}
				
			public System.String PrecioVentaDefecto
			{
				get
				{
					System.Decimal? data = entity.PrecioVentaDefecto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PrecioVentaDefecto = null;
					else
						entity.PrecioVentaDefecto = Convert.ToDecimal(value);
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// An empty string is stored as null, so through this view Descripcion never holds
				// ""; the getter then reports that null as "" again.
				set
				{
					if (value == null || value.Length == 0)
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The entity whose typed properties every accessor in this view reads and writes.
			/// </summary>
			private esErpTarifasHoras entity;
		}
		#endregion
	}
}
