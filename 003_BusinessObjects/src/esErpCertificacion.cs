/*
 * Holds one row of the certificate table and exposes each column as a typed nullable property that
 * reads and writes the row by column name. A nested string view converts every column to and from
 * text, and SetProperty uses that view when given strings and the typed properties for other
 * values. LoadByPrimaryKey sends the key either through a dynamic query from GetDynamicQuery or
 * through a stored procedure. InitQuery connects a query to this entity so the loaded table comes
 * back through OnQueryLoaded, which refuses results with more than one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Serializable, but the cached string view below is not serialized, so it is rebuilt the first
	/// time str is read after deserialization.
	/// </summary>
	[Serializable]
	abstract public class esErpCertificacion : esEntity
	{
		public esErpCertificacion()
		{
		}

		public esErpCertificacion(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Returns null in this class, and LoadByPrimaryKeyDynamic calls Where on the result
		/// without a check, so dynamic-SQL loading works only when a subclass overrides this to
		/// return a real query.
		/// </summary>
		virtual protected esErpCertificacionQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Takes the access type from the connection configured on this entity; any value other
		/// than DynamicSQL selects the stored procedure path, and the chosen loader's result is
		/// returned unchanged.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 certId)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(certId);
			else
				return LoadByPrimaryKeyStoredProcedure(certId);
		}

        /// <summary>
        /// Same choice as the overload above, but the caller decides the access type for this one
        /// call and the connection setting is ignored.
        /// </summary>
        virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 certId)
        {
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(certId);
            else
                return LoadByPrimaryKeyStoredProcedure(certId);
        }

		/// <summary>
		/// Filters the query on cert_id equal to the key and loads it. The loaded table reaches
		/// this entity only through the delegate that InitQuery sets, which hands it to
		/// OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 certId)
		{
			esErpCertificacionQuery query = this.GetDynamicQuery();
			query.Where(query.CertId == certId);
			return query.Load();
		}

		/// <summary>
		/// The key is sent as a parameter named cert_id to the procedure whose name comes from
		/// es.spLoadByPrimaryKey, so that name must match the parameter the procedure declares.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 certId)
		{
			esParameters parms = new esParameters();
			parms.Add("cert_id", certId);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

        /// <summary>
        /// Applies each key through SetProperty one at a time; if a later key is unknown,
        /// SetProperty throws and the keys applied before it stay applied.
        /// </summary>
        override public void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
                this.SetProperty(propertyName, values[propertyName]);
        }

        /// <summary>
        /// Resolves the name against the metadata first, then against the row's table columns, and
        /// throws if neither knows it. A metadata column takes a string or null through the string
        /// view, which parses the text, or another value through the typed property if its runtime
        /// type matches exactly.
        /// </summary>
        override public void SetProperty(string name, object value)
        {
            // A new entity has no row yet, and Row.Table is read further down, so a row is created
            // before anything else.
            if (this.Row == null) this.AddNew();

            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // The type is compared by its full name, so only a real string or null takes this
                // branch; for example "12" for CertNum becomes 12 through Convert.ToInt32, and
                // null or "" stores null.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
                        // Casting to string lets null through, and each string-view setter turns
                        // null or an empty string into a null column value.
                        case "CertId": this.str.CertId = (string)value; break;
                        case "CertNum": this.str.CertNum = (string)value; break;
                        case "CertSerie": this.str.CertSerie = (string)value; break;
                        case "CertEjercicio": this.str.CertEjercicio = (string)value; break;
                        case "CertFecha": this.str.CertFecha = (string)value; break;
                        case "CertNumerocert": this.str.CertNumerocert = (string)value; break;
                        case "CertCodcliente": this.str.CertCodcliente = (string)value; break;
                        case "CertRazonsocial": this.str.CertRazonsocial = (string)value; break;
                        case "CertDomicilio": this.str.CertDomicilio = (string)value; break;
                        case "CertLocalidad": this.str.CertLocalidad = (string)value; break;
                        case "CertCp": this.str.CertCp = (string)value; break;
                        case "CertProvincia": this.str.CertProvincia = (string)value; break;
                        case "CertPais": this.str.CertPais = (string)value; break;
                        case "CertTotal": this.str.CertTotal = (string)value; break;
                        case "CertUsuariocrea": this.str.CertUsuariocrea = (string)value; break;
                        case "CertUsuariomodifica": this.str.CertUsuariomodifica = (string)value; break;
                        case "CertFechacreacion": this.str.CertFechacreacion = (string)value; break;
                        case "CertFechamodificacion": this.str.CertFechamodificacion = (string)value; break;
                        case "CertCodObra": this.str.CertCodObra = (string)value; break;
                        case "CertPcostoFk": this.str.CertPcostoFk = (string)value; break;
                        case "CertPeridodo": this.str.CertPeridodo = (string)value; break;
                        case "CertBaseimp": this.str.CertBaseimp = (string)value; break;
                        case "CertIva": this.str.CertIva = (string)value; break;
                        case "CertTelefono": this.str.CertTelefono = (string)value; break;
                        case "CertPagada": this.str.CertPagada = (string)value; break;
                        case "CertObs": this.str.CertObs = (string)value; break;
                        case "CertFactura": this.str.CertFactura = (string)value; break;
                    }
                }
                else
                {
                    // A non-string value is assigned only if its runtime type matches the column
                    // exactly: an Int32 7 for CertNum is stored, while a long 7 or a double 5.0
                    // for CertTotal falls through with nothing written and no error.
                    switch (name)
                    {
                        case "CertId":

                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.CertId = (System.Int32?)value;
                            break;
                        case "CertNum":

                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.CertNum = (System.Int32?)value;
                            break;
                        case "CertFecha":

                            if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.CertFecha = (System.DateTime?)value;
                            break;
                        case "CertNumerocert":

                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.CertNumerocert = (System.Int32?)value;
                            break;
                        case "CertCodcliente":

                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.CertCodcliente = (System.Int32?)value;
                            break;
                        case "CertTotal":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.CertTotal = (System.Decimal?)value;
                            break;
                        case "CertFechacreacion":

                            if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.CertFechacreacion = (System.DateTime?)value;
                            break;
                        case "CertFechamodificacion":

                            if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.CertFechamodificacion = (System.DateTime?)value;
                            break;
                        case "CertCodObra":

                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.CertCodObra = (System.Int32?)value;
                            break;
                        case "CertPcostoFk":

                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.CertPcostoFk = (System.Int32?)value;
                            break;
                        case "CertBaseimp":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.CertBaseimp = (System.Decimal?)value;
                            break;
                        case "CertIva":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.CertIva = (System.Decimal?)value;
                            break;
                        case "CertPagada":

                            if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.CertPagada = (System.Boolean?)value;
                            break;
                        // The string-only columns such as CertSerie have no case here, so a
                        // non-string value for them is dropped without an error.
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
                // Reached only when the name is neither a metadata property nor a table column.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }

		/// <summary>
		/// Each typed property passes a column-name literal to the base typed accessor. Changing a
		/// literal changes which column is read and written, and it must match the literal used for
		/// the same column in the query class.
		/// </summary>
		virtual public System.Int32? CertId
		{
			get
			{
				return base.GetSystemInt32("cert_id");
			}
			
			set
			{
				base.SetSystemInt32("cert_id", value);
			}
		}
		
		virtual public System.Int32? CertNum
		{
			get
			{
				return base.GetSystemInt32("cert_num");
			}
			
			set
			{
				base.SetSystemInt32("cert_num", value);
			}
		}
		
		virtual public System.String CertSerie
		{
			get
			{
				return base.GetSystemString("cert_serie");
			}
			
			set
			{
				base.SetSystemString("cert_serie", value);
			}
		}
		
		virtual public System.String CertEjercicio
		{
			get
			{
				return base.GetSystemString("cert_ejercicio");
			}
			
			set
			{
				base.SetSystemString("cert_ejercicio", value);
			}
		}
		
		virtual public System.DateTime? CertFecha
		{
			get
			{
				return base.GetSystemDateTime("cert_fecha");
			}
			
			set
			{
				base.SetSystemDateTime("cert_fecha", value);
			}
		}
		
		virtual public System.Int32? CertNumerocert
		{
			get
			{
				return base.GetSystemInt32("cert_numerocert");
			}
			
			set
			{
				base.SetSystemInt32("cert_numerocert", value);
			}
		}
		
		virtual public System.Int32? CertCodcliente
		{
			get
			{
				return base.GetSystemInt32("cert_codcliente");
			}
			
			set
			{
				base.SetSystemInt32("cert_codcliente", value);
			}
		}
		
		virtual public System.String CertRazonsocial
		{
			get
			{
				return base.GetSystemString("cert_razonsocial");
			}
			
			set
			{
				base.SetSystemString("cert_razonsocial", value);
			}
		}
		
		virtual public System.String CertDomicilio
		{
			get
			{
				return base.GetSystemString("cert_domicilio");
			}
			
			set
			{
				base.SetSystemString("cert_domicilio", value);
			}
		}
		
		virtual public System.String CertLocalidad
		{
			get
			{
				return base.GetSystemString("cert_localidad");
			}
			
			set
			{
				base.SetSystemString("cert_localidad", value);
			}
		}
		
		virtual public System.String CertCp
		{
			get
			{
				return base.GetSystemString("cert_cp");
			}
			
			set
			{
				base.SetSystemString("cert_cp", value);
			}
		}
		
		virtual public System.String CertProvincia
		{
			get
			{
				return base.GetSystemString("cert_provincia");
			}
			
			set
			{
				base.SetSystemString("cert_provincia", value);
			}
		}
		
		virtual public System.String CertPais
		{
			get
			{
				return base.GetSystemString("cert_pais");
			}
			
			set
			{
				base.SetSystemString("cert_pais", value);
			}
		}
		
		/// <summary>
		/// Decimal columns use the decimal accessors; the string view converts them with the
		/// current culture.
		/// </summary>
		virtual public System.Decimal? CertTotal
		{
			get
			{
				return base.GetSystemDecimal("cert_total");
			}
			
			set
			{
				base.SetSystemDecimal("cert_total", value);
			}
		}
		
		virtual public System.String CertUsuariocrea
		{
			get
			{
				return base.GetSystemString("cert_usuariocrea");
			}
			
			set
			{
				base.SetSystemString("cert_usuariocrea", value);
			}
		}
		
		virtual public System.String CertUsuariomodifica
		{
			get
			{
				return base.GetSystemString("cert_usuariomodifica");
			}
			
			set
			{
				base.SetSystemString("cert_usuariomodifica", value);
			}
		}
		
		virtual public System.DateTime? CertFechacreacion
		{
			get
			{
				return base.GetSystemDateTime("cert_fechacreacion");
			}
			
			set
			{
				base.SetSystemDateTime("cert_fechacreacion", value);
			}
		}
		
		virtual public System.DateTime? CertFechamodificacion
		{
			get
			{
				return base.GetSystemDateTime("cert_fechamodificacion");
			}
			
			set
			{
				base.SetSystemDateTime("cert_fechamodificacion", value);
			}
		}
		
		/// <summary>
		/// The column literal has a capital O, unlike the others, and the query class uses the same
		/// spelling for this column.
		/// </summary>
		virtual public System.Int32? CertCodObra
		{
			get
			{
				return base.GetSystemInt32("cert_codObra");
			}
			
			set
			{
				base.SetSystemInt32("cert_codObra", value);
			}
		}
		
		virtual public System.Int32? CertPcostoFk
		{
			get
			{
				return base.GetSystemInt32("cert_pcosto_fk");
			}
			
			set
			{
				base.SetSystemInt32("cert_pcosto_fk", value);
			}
		}
		
		virtual public System.String CertPeridodo
		{
			get
			{
				return base.GetSystemString("cert_peridodo");
			}
			
			set
			{
				base.SetSystemString("cert_peridodo", value);
			}
		}
		
		virtual public System.Decimal? CertBaseimp
		{
			get
			{
				return base.GetSystemDecimal("cert_baseimp");
			}
			
			set
			{
				base.SetSystemDecimal("cert_baseimp", value);
			}
		}
		
		virtual public System.Decimal? CertIva
		{
			get
			{
				return base.GetSystemDecimal("cert_iva");
			}
			
			set
			{
				base.SetSystemDecimal("cert_iva", value);
			}
		}
		
		virtual public System.String CertTelefono
		{
			get
			{
				return base.GetSystemString("cert_telefono");
			}
			
			set
			{
				base.SetSystemString("cert_telefono", value);
			}
		}
		
		/// <summary>
		/// Nullable, so the column can hold true, false or no value at all; the string view shows
		/// no value as an empty string.
		/// </summary>
		virtual public System.Boolean? CertPagada
		{
			get
			{
				return base.GetSystemBoolean("cert_pagada");
			}
			
			set
			{
				base.SetSystemBoolean("cert_pagada", value);
			}
		}
		
		virtual public System.String CertObs
		{
			get
			{
				return base.GetSystemString("cert_obs");
			}
			
			set
			{
				base.SetSystemString("cert_obs", value);
			}
		}
		
		virtual public System.String CertFactura
		{
			get
			{
				return base.GetSystemString("cert_factura");
			}
			
			set
			{
				base.SetSystemString("cert_factura", value);
			}
		}
		
		/// <summary>
		/// Created on first read and then reused for the life of the entity; Browsable(false) keeps
		/// it out of designer property lists.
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
		/// Not serialized, so after deserialization this is null until str creates a new view.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;

		/// <summary>
		/// Text view over the entity. Every getter returns an empty string for null, and every
		/// setter stores null for null or empty input and otherwise converts with Convert. For
		/// numbers, dates and booleans, text that cannot be parsed throws FormatException and
		/// out-of-range numbers throw OverflowException.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps only the owning entity; each read and write goes straight to that entity's
			/// typed properties, so the view caches no values.
			/// </summary>
			public esStrings(esErpCertificacion entity)
			{
				this.entity = entity;
			}
			
		
			public System.String CertId
			{
				get
				{
					System.Int32? data = entity.CertId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// For example "42" stores 42, "" stores null, "4.2" throws FormatException and
				// "3000000000" throws OverflowException.
				set
				{
					if(value == null || value.Length == 0)
						entity.CertId = null;
					else
						entity.CertId = Convert.ToInt32(value);
				}
			}
				
			public System.String CertNum
			{
				get
				{
					System.Int32? data = entity.CertNum;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertNum = null;
					else
						entity.CertNum = Convert.ToInt32(value);
				}
			}
				
			public System.String CertSerie
			{
				get
				{
					System.String data = entity.CertSerie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Because empty input is stored as null, an empty string can never be saved to
				// this column through the view; reading it back still gives "".
				set
				{
					if(value == null || value.Length == 0)
						entity.CertSerie = null;
					else
						entity.CertSerie = Convert.ToString(value);
				}
			}
				
			public System.String CertEjercicio
			{
				get
				{
					System.String data = entity.CertEjercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertEjercicio = null;
					else
						entity.CertEjercicio = Convert.ToString(value);
				}
			}
				
			public System.String CertFecha
			{
				get
				{
					System.DateTime? data = entity.CertFecha;
					// Formatting and parsing both use the current culture, so the text round-trips
					// within one culture but may not parse under another.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertFecha = null;
					else
						entity.CertFecha = Convert.ToDateTime(value);
				}
			}
				
			public System.String CertNumerocert
			{
				get
				{
					System.Int32? data = entity.CertNumerocert;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertNumerocert = null;
					else
						entity.CertNumerocert = Convert.ToInt32(value);
				}
			}
				
			public System.String CertCodcliente
			{
				get
				{
					System.Int32? data = entity.CertCodcliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertCodcliente = null;
					else
						entity.CertCodcliente = Convert.ToInt32(value);
				}
			}
				
			public System.String CertRazonsocial
			{
				get
				{
					System.String data = entity.CertRazonsocial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertRazonsocial = null;
					else
						entity.CertRazonsocial = Convert.ToString(value);
				}
			}
				
			public System.String CertDomicilio
			{
				get
				{
					System.String data = entity.CertDomicilio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertDomicilio = null;
					else
						entity.CertDomicilio = Convert.ToString(value);
				}
			}
				
			public System.String CertLocalidad
			{
				get
				{
					System.String data = entity.CertLocalidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertLocalidad = null;
					else
						entity.CertLocalidad = Convert.ToString(value);
				}
			}
				
			public System.String CertCp
			{
				get
				{
					System.String data = entity.CertCp;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertCp = null;
					else
						entity.CertCp = Convert.ToString(value);
				}
			}
				
			public System.String CertProvincia
			{
				get
				{
					System.String data = entity.CertProvincia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertProvincia = null;
					else
						entity.CertProvincia = Convert.ToString(value);
				}
			}
				
			public System.String CertPais
			{
				get
				{
					System.String data = entity.CertPais;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertPais = null;
					else
						entity.CertPais = Convert.ToString(value);
				}
			}
				
			public System.String CertTotal
			{
				get
				{
					System.Decimal? data = entity.CertTotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Parsing uses the current culture: "1,5" gives 1.5 where the comma is the decimal
				// separator, but 15 under a culture that treats the comma as a group separator.
				set
				{
					if(value == null || value.Length == 0)
						entity.CertTotal = null;
					else
						entity.CertTotal = Convert.ToDecimal(value);
				}
			}
				
			public System.String CertUsuariocrea
			{
				get
				{
					System.String data = entity.CertUsuariocrea;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertUsuariocrea = null;
					else
						entity.CertUsuariocrea = Convert.ToString(value);
				}
			}
				
			public System.String CertUsuariomodifica
			{
				get
				{
					System.String data = entity.CertUsuariomodifica;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertUsuariomodifica = null;
					else
						entity.CertUsuariomodifica = Convert.ToString(value);
				}
			}
				
			public System.String CertFechacreacion
			{
				get
				{
					System.DateTime? data = entity.CertFechacreacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertFechacreacion = null;
					else
						entity.CertFechacreacion = Convert.ToDateTime(value);
				}
			}
				
			public System.String CertFechamodificacion
			{
				get
				{
					System.DateTime? data = entity.CertFechamodificacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertFechamodificacion = null;
					else
						entity.CertFechamodificacion = Convert.ToDateTime(value);
				}
			}
				
			public System.String CertCodObra
			{
				get
				{
					System.Int32? data = entity.CertCodObra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertCodObra = null;
					else
						entity.CertCodObra = Convert.ToInt32(value);
				}
			}
				
			public System.String CertPcostoFk
			{
				get
				{
					System.Int32? data = entity.CertPcostoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertPcostoFk = null;
					else
						entity.CertPcostoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String CertPeridodo
			{
				get
				{
					System.String data = entity.CertPeridodo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertPeridodo = null;
					else
						entity.CertPeridodo = Convert.ToString(value);
				}
			}
				
			public System.String CertBaseimp
			{
				get
				{
					System.Decimal? data = entity.CertBaseimp;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertBaseimp = null;
					else
						entity.CertBaseimp = Convert.ToDecimal(value);
				}
			}
				
			public System.String CertIva
			{
				get
				{
					System.Decimal? data = entity.CertIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertIva = null;
					else
						entity.CertIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String CertTelefono
			{
				get
				{
					System.String data = entity.CertTelefono;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertTelefono = null;
					else
						entity.CertTelefono = Convert.ToString(value);
				}
			}
				
			public System.String CertPagada
			{
				get
				{
					System.Boolean? data = entity.CertPagada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Convert.ToBoolean accepts "true" or "False" in any case, but "1" or "0" throws
				// FormatException.
				set
				{
					if(value == null || value.Length == 0)
						entity.CertPagada = null;
					else
						entity.CertPagada = Convert.ToBoolean(value);
				}
			}
				
			public System.String CertObs
			{
				get
				{
					System.String data = entity.CertObs;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertObs = null;
					else
						entity.CertObs = Convert.ToString(value);
				}
			}
				
			public System.String CertFactura
			{
				get
				{
					System.String data = entity.CertFactura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertFactura = null;
					else
						entity.CertFactura = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The owning entity, set once in the constructor.
			/// </summary>
			private esErpCertificacion entity;
		}

		/// <summary>
		/// Must run on a query before it loads. It routes the loaded table to OnQueryLoaded and
		/// gives the query this entity's connection, so it runs with the same connection settings.
		/// </summary>
		protected void InitQuery(esErpCertificacionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled before the count is checked, so a result with several rows
			// causes an exception after population instead of keeping only the first row.
			bool val = this.PopulateEntity(table);

            if (this.RowCount > 1)
            {
                throw new Exception("esErpCertificacion can only hold one record of data");
            }

            return val;				
		}	
	}
}
