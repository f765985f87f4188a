using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	/// <summary>
	/// Abstract, serializable base entity holding one row: every typed property below is a thin
	/// accessor over one column of that row, and dynamic loading works only once a derived class
	/// overrides GetDynamicQuery to return a real query object.
	/// </summary>
	[Serializable]
	abstract public class esErpAlbaranProveedor : esEntity
	{
		/// <summary>
		/// The base version returns null, and LoadByPrimaryKeyDynamic calls Where and Load on
		/// whatever this returns, so a derived class has to override it with a query (normally one
		/// passed through InitQuery) before the DynamicSQL path can run.
		/// </summary>
		virtual protected esErpAlbaranProveedorQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Starts with no row; the first SetProperty call creates one through AddNew, and the typed
		/// setters depend on the base class to have a row to write into.
		/// </summary>
		public esErpAlbaranProveedor()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow handed to the base class, so every typed getter reads straight
		/// from that row's columns without any load call.
		/// </summary>
		public esErpAlbaranProveedor(DataRow row) : base(row)
		{
		}
		
		#region LoadBy...
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// Loads based on the SqlAccessType of the entity's connection.
		/// </remarks>
		/// <returns>
		/// True if the entity is found
		/// </returns>
        public virtual bool LoadByPrimaryKey(int albProveedorId)
		{
            // The connection's SqlAccessType picks the route: DynamicSQL builds the WHERE clause
            // in code, and any other value falls through to the stored procedure, so an access
            // type other than these two still ends up calling the procedure.
            if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL) return LoadByPrimaryKeyDynamic(albProveedorId); else return LoadByPrimaryKeyStoredProcedure(albProveedorId);
		}

        /// <summary>
		/// Loads an entity by primary key
		/// </summary>
        /// <param name="sqlAccessType">The override sqlAccessType for the query</param>
		/// <returns>True if the entity is found</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int albProveedorId)
		{
			// Same choice as the one-argument overload, but the caller's sqlAccessType overrides
			// the connection setting, letting one call use a stored procedure while the connection
			// is configured for dynamic SQL, or the reverse.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(albProveedorId);
            else
                return LoadByPrimaryKeyStoredProcedure(albProveedorId);
		}

		#endregion
		
		#region LoadByPrimaryKeyDynamic
        
        /// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <returns>True if the entity is found</returns>
        private bool LoadByPrimaryKeyDynamic(int albProveedorId)
		{
			// The query comes from the derived class's override; with the base implementation it
			// is null and the next line fails before any database work is done.
			esErpAlbaranProveedorQuery query = this.GetDynamicQuery();
            // Filters on equality with the primary key property, which maps to the AlbProveedor_Id
            // column, so at most one row is expected for a unique key.
            query.Where(query.AlbProveedorId == albProveedorId);
			// Returns whether the query found data; when the query was set up by InitQuery its
			// table is handed to OnQueryLoaded, which fills this entity and throws if more than
			// one row came back.
			return query.Load();
		}
		
		#endregion

        #region LoadByPrimaryKeyStoredProcedure

        /// <summary>
        /// Loads an entity by primary key using the stored procedure
        /// </summary>
        /// <returns>True if the entity is found</returns>
        private bool LoadByPrimaryKeyStoredProcedure(int albProveedorId)
        {
            // The parameter list is built fresh for each call, so nothing from an earlier load
            // carries over.
            esParameters parms = new esParameters();
            // The parameter name must match the stored procedure's parameter exactly; it happens
            // to share its text with the key column name used by the AlbProveedorId property.
            parms.Add("AlbProveedor_Id", albProveedorId);
            // The procedure name is not fixed here but read from es.spLoadByPrimaryKey, so the
            // base class decides which procedure runs; the boolean result reports whether a row
            // was found.
            return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }

        #endregion

		#region Properties


		/// <summary>
		/// Applies each dictionary entry in the dictionary's own enumeration order by calling
		/// SetProperty, so every per-name rule, type check and exception of SetProperty applies to
		/// each entry.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			// The loop variable is typed string, so a non-string key makes the foreach cast throw
			// InvalidCastException; entries handled before that key have already been written,
			// because nothing is rolled back.
			foreach (string propertyName in values.Keys) 
			{
				// A name that is neither a known property nor a row column makes SetProperty
				// throw, which stops the loop and leaves earlier entries applied and later ones
				// untouched.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one value by property name. A null or string value goes through the matching
		/// esStrings setter and is parsed there; any other value is accepted only if its runtime
		/// type name matches the property's type exactly, otherwise it is ignored without error. A
		/// name with no column metadata can still be written directly when the row's table has a
		/// column of that name, and anything else throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row on first use, so SetProperty can be called on a fresh entity built
			// with the parameterless constructor; every path below reads this.Row and would
			// otherwise fail on null.
			if (this.Row == null) this.AddNew();

            // Looks up metadata by property name, such as AlbProveedorBaseImp, not by the column
            // name AlbProveedor_BaseImp that the typed accessors use.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
				
			// Known properties go through the switches below; when no metadata matches, control
			// moves to the raw-column fallback further down.
			if (col != null) 
			{
				// Null is sent to the string branch as well, where each esStrings setter turns
				// null into a null property, so SetProperty("AlbProveedorFecha", null) clears the
				// value. A string such as "12.5" for AlbProveedorBaseImp is parsed by
				// Convert.ToDecimal under the current culture.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the string property
					switch (name)
					{
						
							// For example "42" becomes 42 through Convert.ToInt32 in the string
							// view, while "abc" throws FormatException out of SetProperty.
							case "AlbProveedorId": this.str.AlbProveedorId = (string)value; break;							
							case "AlbProveedorNum": this.str.AlbProveedorNum = (string)value; break;							
							case "AlbProveedorSerie": this.str.AlbProveedorSerie = (string)value; break;							
							case "AlbProveedorFCreacion": this.str.AlbProveedorFCreacion = (string)value; break;							
							case "AlbProveedorFecha": this.str.AlbProveedorFecha = (string)value; break;							
							case "AlbProveedorCodProveedor": this.str.AlbProveedorCodProveedor = (string)value; break;							
							case "AlbProveedorFechaMod": this.str.AlbProveedorFechaMod = (string)value; break;							
							// AlbProveedorActivo is a 16-bit column, so a string like "40000"
							// passes this switch but overflows in Convert.ToInt16 and throws
							// OverflowException.
							case "AlbProveedorActivo": this.str.AlbProveedorActivo = (string)value; break;							
							case "AlbProveedorBaseImp": this.str.AlbProveedorBaseImp = (string)value; break;							
							case "AlbProveedorIVA": this.str.AlbProveedorIVA = (string)value; break;							
							case "AlbProveedorImporte": this.str.AlbProveedorImporte = (string)value; break;							
							case "AlbProveedorNumAlbProveedor": this.str.AlbProveedorNumAlbProveedor = (string)value; break;							
							case "AlbProveedorEjercicio": this.str.AlbProveedorEjercicio = (string)value; break;							
							case "AlbProveedorPeriodo": this.str.AlbProveedorPeriodo = (string)value; break;							
							case "AlbProveedorUserAlta": this.str.AlbProveedorUserAlta = (string)value; break;							
							case "AlbProveedorUserMod": this.str.AlbProveedorUserMod = (string)value; break;							
							case "AlbProveedorProvdescuento": this.str.AlbProveedorProvdescuento = (string)value; break;							
							case "AlbProveedorProvnombre": this.str.AlbProveedorProvnombre = (string)value; break;							
							case "AlbProveedorProvrazonSocial": this.str.AlbProveedorProvrazonSocial = (string)value; break;							
							case "AlbProveedorProvtipoIdentificacion": this.str.AlbProveedorProvtipoIdentificacion = (string)value; break;							
							case "AlbProveedorProvidentificacionFiscal": this.str.AlbProveedorProvidentificacionFiscal = (string)value; break;							
							case "AlbProveedorProvtipoCalle": this.str.AlbProveedorProvtipoCalle = (string)value; break;							
							case "AlbProveedorProvcalle": this.str.AlbProveedorProvcalle = (string)value; break;							
							case "AlbProveedorProvlocalidad": this.str.AlbProveedorProvlocalidad = (string)value; break;							
							case "AlbProveedorProvprovincia": this.str.AlbProveedorProvprovincia = (string)value; break;							
							case "AlbProveedorProvpais": this.str.AlbProveedorProvpais = (string)value; break;							
							case "AlbProveedorProvoLocalidad": this.str.AlbProveedorProvoLocalidad = (string)value; break;							
							case "AlbProveedorProvcodPostal": this.str.AlbProveedorProvcodPostal = (string)value; break;							
							case "AlbProveedorProvemail": this.str.AlbProveedorProvemail = (string)value; break;							
							case "AlbProveedorProvtelefono1": this.str.AlbProveedorProvtelefono1 = (string)value; break;							
							case "AlbProveedorProvbanco": this.str.AlbProveedorProvbanco = (string)value; break;							
							case "AlbProveedorRE": this.str.AlbProveedorRE = (string)value; break;							
							case "AlbProveedorStatusFacturado": this.str.AlbProveedorStatusFacturado = (string)value; break;							
							case "AlbProveedorFactProveedor": this.str.AlbProveedorFactProveedor = (string)value; break;							
							case "AlbProveedorFechaFactura": this.str.AlbProveedorFechaFactura = (string)value; break;							
							case "AlbProveedorUserFactura": this.str.AlbProveedorUserFactura = (string)value; break;							
							case "AlbProveedorFechaUserFactura": this.str.AlbProveedorFechaUserFactura = (string)value; break;							
							case "AlbProveedorFVencimiento": this.str.AlbProveedorFVencimiento = (string)value; break;							
							case "AlbProveedorFpago": this.str.AlbProveedorFpago = (string)value; break;							
							case "AlbProveedorPorcDcto": this.str.AlbProveedorPorcDcto = (string)value; break;							
							case "AlbProveedorPortes": this.str.AlbProveedorPortes = (string)value; break;							
							// Boolean properties reached through strings accept "True" or "false"
							// in any letter case, but "1" or "yes" throw FormatException from
							// Convert.ToBoolean.
							case "AlbProveedorPagado": this.str.AlbProveedorPagado = (string)value; break;							
							case "AlbProveedorProvCondPago": this.str.AlbProveedorProvCondPago = (string)value; break;							
							case "AlbProveedorProvBancoCodigo": this.str.AlbProveedorProvBancoCodigo = (string)value; break;							
							case "AlbProveedorProvBancoOficina": this.str.AlbProveedorProvBancoOficina = (string)value; break;							
							case "AlbProveedorProvBancoDC": this.str.AlbProveedorProvBancoDC = (string)value; break;							
							case "AlbProveedorProvBancoCuenta": this.str.AlbProveedorProvBancoCuenta = (string)value; break;							
							case "AlbProveedorNumObra": this.str.AlbProveedorNumObra = (string)value; break;							
							case "AlbProveedorEjercicioObra": this.str.AlbProveedorEjercicioObra = (string)value; break;							
							case "AlbProveedorAlbGenerado": this.str.AlbProveedorAlbGenerado = (string)value; break;							
							case "AlbProveedorRevisado": this.str.AlbProveedorRevisado = (string)value; break;							
							case "AlbProveedorAplicaRE": this.str.AlbProveedorAplicaRE = (string)value; break;							
							case "CecontaContab": this.str.CecontaContab = (string)value; break;							
							case "AlbProveedorCodDep": this.str.AlbProveedorCodDep = (string)value; break;							
							case "AlbProveedorNombreDep": this.str.AlbProveedorNombreDep = (string)value; break;							
							case "AlbProveedorGastosGestion": this.str.AlbProveedorGastosGestion = (string)value; break;							
							case "AlbProveedorImpGastos": this.str.AlbProveedorImpGastos = (string)value; break;							
							case "AlbProveedorNotaInterna": this.str.AlbProveedorNotaInterna = (string)value; break;							
							case "AlbProveedorIdDepartamento": this.str.AlbProveedorIdDepartamento = (string)value; break;							
							case "AlbproveedorApartadoFk": this.str.AlbproveedorApartadoFk = (string)value; break;							
							case "AlbproveedorContrato": this.str.AlbproveedorContrato = (string)value; break;							
							case "AlbproveedorDeTraspaso": this.str.AlbproveedorDeTraspaso = (string)value; break;							
							case "AlbProveedorTablaIvaFk": this.str.AlbProveedorTablaIvaFk = (string)value; break;
						// Names with metadata but no case here are ignored when the value is null
						// or a string; AlbProveedorRowVersion is one, since it has no string view,
						// so a string value for it changes nothing.
						default: break;
					}
				}
				else
				{
					// Non-string values are matched by exact runtime type name with no widening:
					// SetProperty("AlbProveedorBaseImp", 12.5m) assigns the value, but
					// SetProperty("AlbProveedorBaseImp", 12), a boxed Int32, matches no check and
					// is dropped without an exception.
					switch (name)
					{
						
							// Only a boxed Int32 is accepted for the key; a long or short with the
							// same numeric value is skipped by the type-name check.
							case "AlbProveedorId": if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbProveedorId = (System.Nullable<System.Int32>)value;
								
								break;
							case "AlbProveedorNum": if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbProveedorNum = (System.Nullable<System.Int32>)value;
								
								break;
							// A DateTime value is assigned as is; DateTimeOffset or a date held in
							// a string takes another path or is ignored.
							case "AlbProveedorFCreacion": if (value == null || value.GetType().ToString() == "System.DateTime")
									this.AlbProveedorFCreacion = (System.Nullable<System.DateTime>)value;
								
								break;
							case "AlbProveedorFecha": if (value == null || value.GetType().ToString() == "System.DateTime")
									this.AlbProveedorFecha = (System.Nullable<System.DateTime>)value;
								
								break;
							case "AlbProveedorFechaMod": if (value == null || value.GetType().ToString() == "System.DateTime")
									this.AlbProveedorFechaMod = (System.Nullable<System.DateTime>)value;
								
								break;
							// The value has to be a boxed Int16; the literal 1 boxes as Int32 and
							// is silently ignored, so callers need (short)1.
							case "AlbProveedorActivo": if (value == null || value.GetType().ToString() == "System.Int16")
									this.AlbProveedorActivo = (System.Nullable<System.Int16>)value;
								
								break;
							// Decimal columns reject double and float values; 12.5 as a double is
							// ignored, while 12.5m is assigned.
							case "AlbProveedorBaseImp": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.AlbProveedorBaseImp = (System.Nullable<System.Decimal>)value;
								
								break;
							case "AlbProveedorIVA": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.AlbProveedorIVA = (System.Nullable<System.Decimal>)value;
								
								break;
							case "AlbProveedorImporte": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.AlbProveedorImporte = (System.Nullable<System.Decimal>)value;
								
								break;
							// The only array-typed property: a byte[] is assigned by reference
							// through SetSystemByteArray, and it has no string case above, so this
							// branch is the only way SetProperty can set it.
							case "AlbProveedorRowVersion": if (value == null || value.GetType().ToString() == "System.Byte[]")
									this.AlbProveedorRowVersion = (System.Byte[])value;
								
								break;
							case "AlbProveedorProvdescuento": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.AlbProveedorProvdescuento = (System.Nullable<System.Decimal>)value;
								
								break;
							case "AlbProveedorProvtipoIdentificacion": if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbProveedorProvtipoIdentificacion = (System.Nullable<System.Int32>)value;
								
								break;
							case "AlbProveedorProvtipoCalle": if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbProveedorProvtipoCalle = (System.Nullable<System.Int32>)value;
								
								break;
							case "AlbProveedorRE": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.AlbProveedorRE = (System.Nullable<System.Decimal>)value;
								
								break;
							case "AlbProveedorStatusFacturado": if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbProveedorStatusFacturado = (System.Nullable<System.Int32>)value;
								
								break;
							case "AlbProveedorFechaFactura": if (value == null || value.GetType().ToString() == "System.DateTime")
									this.AlbProveedorFechaFactura = (System.Nullable<System.DateTime>)value;
								
								break;
							case "AlbProveedorFechaUserFactura": if (value == null || value.GetType().ToString() == "System.DateTime")
									this.AlbProveedorFechaUserFactura = (System.Nullable<System.DateTime>)value;
								
								break;
							case "AlbProveedorFVencimiento": if (value == null || value.GetType().ToString() == "System.DateTime")
									this.AlbProveedorFVencimiento = (System.Nullable<System.DateTime>)value;
								
								break;
							case "AlbProveedorFpago": if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbProveedorFpago = (System.Nullable<System.Int32>)value;
								
								break;
							case "AlbProveedorPorcDcto": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.AlbProveedorPorcDcto = (System.Nullable<System.Decimal>)value;
								
								break;
							case "AlbProveedorPortes": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.AlbProveedorPortes = (System.Nullable<System.Decimal>)value;
								
								break;
							// Boolean properties take only a boxed bool here; 1 or 0 as integers
							// do not match and are ignored.
							case "AlbProveedorPagado": if (value == null || value.GetType().ToString() == "System.Boolean")
									this.AlbProveedorPagado = (System.Nullable<System.Boolean>)value;
								
								break;
							case "AlbProveedorProvCondPago": if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbProveedorProvCondPago = (System.Nullable<System.Int32>)value;
								
								break;
							case "AlbProveedorNumObra": if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbProveedorNumObra = (System.Nullable<System.Int32>)value;
								
								break;
							case "AlbProveedorAlbGenerado": if (value == null || value.GetType().ToString() == "System.Boolean")
									this.AlbProveedorAlbGenerado = (System.Nullable<System.Boolean>)value;
								
								break;
							case "AlbProveedorRevisado": if (value == null || value.GetType().ToString() == "System.Boolean")
									this.AlbProveedorRevisado = (System.Nullable<System.Boolean>)value;
								
								break;
							case "AlbProveedorAplicaRE": if (value == null || value.GetType().ToString() == "System.Boolean")
									this.AlbProveedorAplicaRE = (System.Nullable<System.Boolean>)value;
								
								break;
							case "CecontaContab": if (value == null || value.GetType().ToString() == "System.Boolean")
									this.CecontaContab = (System.Nullable<System.Boolean>)value;
								
								break;
							case "AlbProveedorCodDep": if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbProveedorCodDep = (System.Nullable<System.Int32>)value;
								
								break;
							case "AlbProveedorGastosGestion": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.AlbProveedorGastosGestion = (System.Nullable<System.Decimal>)value;
								
								break;
							case "AlbProveedorImpGastos": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.AlbProveedorImpGastos = (System.Nullable<System.Decimal>)value;
								
								break;
							case "AlbProveedorIdDepartamento": if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbProveedorIdDepartamento = (System.Nullable<System.Int32>)value;
								
								break;
							case "AlbproveedorApartadoFk": if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbproveedorApartadoFk = (System.Nullable<System.Int32>)value;
								
								break;
							// Goes through the AlbproveedorContrato setter, so an assignment here
							// also clears the cached related object when the base setter reports
							// true.
							case "AlbproveedorContrato": if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbproveedorContrato = (System.Nullable<System.Int32>)value;
								
								break;
							case "AlbproveedorDeTraspaso": if (value == null || value.GetType().ToString() == "System.Boolean")
									this.AlbproveedorDeTraspaso = (System.Nullable<System.Boolean>)value;
								
								break;
							case "AlbProveedorTablaIvaFk": if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbProveedorTablaIvaFk = (System.Nullable<System.Int32>)value;
								
								break;
						// Known property names that have no case in this switch fall through
						// without writing anything.
						default: break;
					}			
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
			    this.Row[name] = value;
			}
			else
			{
			    // Thrown as a plain Exception when the name matches neither property metadata nor
			    // a table column; the row created by AddNew above, if any, remains.
			    throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	


        /// <summary>
        /// Each typed property reads and writes one column named by its string literal; property
        /// and column names differ (underscores, letter case), so renaming a property leaves the
        /// column untouched, and a column change needs both the getter and the setter edited.
        /// </summary>
        virtual public System.Nullable<System.Int32> AlbProveedorId
        {
            get
            {
                // Nullable because the column can hold no value; callers must handle null rather
                // than expect a default of 0.
                return base.GetSystemInt32("AlbProveedor_Id");
            }

            set
            {
                base.SetSystemInt32("AlbProveedor_Id", value);
            }
        }

        virtual public System.Nullable<System.Int32> AlbProveedorNum
        {
            get
            {
                return base.GetSystemInt32("AlbProveedor_Num");
            }

            set
            {
                base.SetSystemInt32("AlbProveedor_Num", value);
            }
        }

        /// <summary>
        /// String properties return null when the column has no value; the esStrings view turns
        /// that null into an empty string.
        /// </summary>
        virtual public System.String AlbProveedorSerie
        {
            get
            {
                return base.GetSystemString("AlbProveedor_Serie");
            }

            set
            {
                base.SetSystemString("AlbProveedor_Serie", value);
            }
        }

        /// <summary>
        /// Date properties carry the full DateTime; the string view's conversions use the current
        /// culture in both directions.
        /// </summary>
        virtual public System.Nullable<System.DateTime> AlbProveedorFCreacion
        {
            get
            {
                return base.GetSystemDateTime("AlbProveedor_FCreacion");
            }

            set
            {
                base.SetSystemDateTime("AlbProveedor_FCreacion", value);
            }
        }

        virtual public System.Nullable<System.DateTime> AlbProveedorFecha
        {
            get
            {
                return base.GetSystemDateTime("AlbProveedor_Fecha");
            }

            set
            {
                base.SetSystemDateTime("AlbProveedor_Fecha", value);
            }
        }

        virtual public System.String AlbProveedorCodProveedor
        {
            get
            {
                return base.GetSystemString("AlbProveedor_CodProveedor");
            }

            set
            {
                base.SetSystemString("AlbProveedor_CodProveedor", value);
            }
        }

        virtual public System.Nullable<System.DateTime> AlbProveedorFechaMod
        {
            get
            {
                return base.GetSystemDateTime("AlbProveedor_FechaMod");
            }

            set
            {
                base.SetSystemDateTime("AlbProveedor_FechaMod", value);
            }
        }

        /// <summary>
        /// The only Int16-typed property, which matters for SetProperty: its type check wants
        /// System.Int16, not System.Int32.
        /// </summary>
        virtual public System.Nullable<System.Int16> AlbProveedorActivo
        {
            get
            {
                return base.GetSystemInt16("AlbProveedor_Activo");
            }

            set
            {
                base.SetSystemInt16("AlbProveedor_Activo", value);
            }
        }

        /// <summary>
        /// Decimal properties keep the exact value stored in the row; any rounding is left to the
        /// column definition and to callers.
        /// </summary>
        virtual public System.Nullable<System.Decimal> AlbProveedorBaseImp
        {
            get
            {
                return base.GetSystemDecimal("AlbProveedor_BaseImp");
            }

            set
            {
                base.SetSystemDecimal("AlbProveedor_BaseImp", value);
            }
        }

        virtual public System.Nullable<System.Decimal> AlbProveedorIVA
        {
            get
            {
                return base.GetSystemDecimal("AlbProveedor_IVA");
            }

            set
            {
                base.SetSystemDecimal("AlbProveedor_IVA", value);
            }
        }

        virtual public System.Nullable<System.Decimal> AlbProveedorImporte
        {
            get
            {
                return base.GetSystemDecimal("AlbProveedor_Importe");
            }

            set
            {
                base.SetSystemDecimal("AlbProveedor_Importe", value);
            }
        }

        virtual public System.String AlbProveedorNumAlbProveedor
        {
            get
            {
                return base.GetSystemString("AlbProveedor_NumAlbProveedor");
            }

            set
            {
                base.SetSystemString("AlbProveedor_NumAlbProveedor", value);
            }
        }

        virtual public System.String AlbProveedorEjercicio
        {
            get
            {
                return base.GetSystemString("AlbProveedor_Ejercicio");
            }

            set
            {
                base.SetSystemString("AlbProveedor_Ejercicio", value);
            }
        }

        /// <summary>
        /// Returns a byte array reference rather than a nullable value; callers who change the
        /// array's contents change whatever array the base class handed back, so copy it before
        /// editing if the row must stay unchanged.
        /// </summary>
        virtual public System.Byte[] AlbProveedorRowVersion
        {
            get
            {
                return base.GetSystemByteArray("AlbProveedor_RowVersion");
            }

            set
            {
                base.SetSystemByteArray("AlbProveedor_RowVersion", value);
            }
        }

        /// <summary>
        /// The column literal uses a lower-case suffix (AlbProveedor_periodo) unlike most siblings,
        /// and it must match the table's column exactly as written here.
        /// </summary>
        virtual public System.String AlbProveedorPeriodo
        {
            get
            {
                return base.GetSystemString("AlbProveedor_periodo");
            }

            set
            {
                base.SetSystemString("AlbProveedor_periodo", value);
            }
        }

        virtual public System.String AlbProveedorUserAlta
        {
            get
            {
                return base.GetSystemString("AlbProveedor_userAlta");
            }

            set
            {
                base.SetSystemString("AlbProveedor_userAlta", value);
            }
        }

        virtual public System.String AlbProveedorUserMod
        {
            get
            {
                return base.GetSystemString("AlbProveedor_userMod");
            }

            set
            {
                base.SetSystemString("AlbProveedor_userMod", value);
            }
        }

        virtual public System.Nullable<System.Decimal> AlbProveedorProvdescuento
        {
            get
            {
                return base.GetSystemDecimal("AlbProveedor_provdescuento");
            }

            set
            {
                base.SetSystemDecimal("AlbProveedor_provdescuento", value);
            }
        }

        virtual public System.String AlbProveedorProvnombre
        {
            get
            {
                return base.GetSystemString("AlbProveedor_provnombre");
            }

            set
            {
                base.SetSystemString("AlbProveedor_provnombre", value);
            }
        }

        virtual public System.String AlbProveedorProvrazonSocial
        {
            get
            {
                return base.GetSystemString("AlbProveedor_provrazonSocial");
            }

            set
            {
                base.SetSystemString("AlbProveedor_provrazonSocial", value);
            }
        }

        virtual public System.Nullable<System.Int32> AlbProveedorProvtipoIdentificacion
        {
            get
            {
                return base.GetSystemInt32("AlbProveedor_provtipoIdentificacion");
            }

            set
            {
                base.SetSystemInt32("AlbProveedor_provtipoIdentificacion", value);
            }
        }

        virtual public System.String AlbProveedorProvidentificacionFiscal
        {
            get
            {
                return base.GetSystemString("AlbProveedor_providentificacionFiscal");
            }

            set
            {
                base.SetSystemString("AlbProveedor_providentificacionFiscal", value);
            }
        }

        virtual public System.Nullable<System.Int32> AlbProveedorProvtipoCalle
        {
            get
            {
                return base.GetSystemInt32("AlbProveedor_provtipoCalle");
            }

            set
            {
                base.SetSystemInt32("AlbProveedor_provtipoCalle", value);
            }
        }

        virtual public System.String AlbProveedorProvcalle
        {
            get
            {
                return base.GetSystemString("AlbProveedor_provcalle");
            }

            set
            {
                base.SetSystemString("AlbProveedor_provcalle", value);
            }
        }

        virtual public System.String AlbProveedorProvlocalidad
        {
            get
            {
                return base.GetSystemString("AlbProveedor_provlocalidad");
            }

            set
            {
                base.SetSystemString("AlbProveedor_provlocalidad", value);
            }
        }

        virtual public System.String AlbProveedorProvprovincia
        {
            get
            {
                return base.GetSystemString("AlbProveedor_provprovincia");
            }

            set
            {
                base.SetSystemString("AlbProveedor_provprovincia", value);
            }
        }

        virtual public System.String AlbProveedorProvpais
        {
            get
            {
                return base.GetSystemString("AlbProveedor_provpais");
            }

            set
            {
                base.SetSystemString("AlbProveedor_provpais", value);
            }
        }

        virtual public System.String AlbProveedorProvoLocalidad
        {
            get
            {
                return base.GetSystemString("AlbProveedor_provoLocalidad");
            }

            set
            {
                base.SetSystemString("AlbProveedor_provoLocalidad", value);
            }
        }

        virtual public System.String AlbProveedorProvcodPostal
        {
            get
            {
                return base.GetSystemString("AlbProveedor_provcodPostal");
            }

            set
            {
                base.SetSystemString("AlbProveedor_provcodPostal", value);
            }
        }

        virtual public System.String AlbProveedorProvemail
        {
            get
            {
                return base.GetSystemString("AlbProveedor_provemail");
            }

            set
            {
                base.SetSystemString("AlbProveedor_provemail", value);
            }
        }

        virtual public System.String AlbProveedorProvtelefono1
        {
            get
            {
                return base.GetSystemString("AlbProveedor_provtelefono1");
            }

            set
            {
                base.SetSystemString("AlbProveedor_provtelefono1", value);
            }
        }

        virtual public System.String AlbProveedorProvbanco
        {
            get
            {
                return base.GetSystemString("AlbProveedor_provbanco");
            }

            set
            {
                base.SetSystemString("AlbProveedor_provbanco", value);
            }
        }

        virtual public System.Nullable<System.Decimal> AlbProveedorRE
        {
            get
            {
                return base.GetSystemDecimal("AlbProveedor_RE");
            }

            set
            {
                base.SetSystemDecimal("AlbProveedor_RE", value);
            }
        }

        virtual public System.Nullable<System.Int32> AlbProveedorStatusFacturado
        {
            get
            {
                return base.GetSystemInt32("AlbProveedor_statusFacturado");
            }

            set
            {
                base.SetSystemInt32("AlbProveedor_statusFacturado", value);
            }
        }

        virtual public System.String AlbProveedorFactProveedor
        {
            get
            {
                return base.GetSystemString("AlbProveedor_FactProveedor");
            }

            set
            {
                base.SetSystemString("AlbProveedor_FactProveedor", value);
            }
        }

        virtual public System.Nullable<System.DateTime> AlbProveedorFechaFactura
        {
            get
            {
                return base.GetSystemDateTime("AlbProveedor_FechaFactura");
            }

            set
            {
                base.SetSystemDateTime("AlbProveedor_FechaFactura", value);
            }
        }

        virtual public System.String AlbProveedorUserFactura
        {
            get
            {
                return base.GetSystemString("AlbProveedor_UserFactura");
            }

            set
            {
                base.SetSystemString("AlbProveedor_UserFactura", value);
            }
        }

        virtual public System.Nullable<System.DateTime> AlbProveedorFechaUserFactura
        {
            get
            {
                return base.GetSystemDateTime("AlbProveedor_FechaUserFactura");
            }

            set
            {
                base.SetSystemDateTime("AlbProveedor_FechaUserFactura", value);
            }
        }

        virtual public System.Nullable<System.DateTime> AlbProveedorFVencimiento
        {
            get
            {
                return base.GetSystemDateTime("AlbProveedor_FVencimiento");
            }

            set
            {
                base.SetSystemDateTime("AlbProveedor_FVencimiento", value);
            }
        }

        virtual public System.Nullable<System.Int32> AlbProveedorFpago
        {
            get
            {
                return base.GetSystemInt32("AlbProveedor_Fpago");
            }

            set
            {
                base.SetSystemInt32("AlbProveedor_Fpago", value);
            }
        }

        virtual public System.Nullable<System.Decimal> AlbProveedorPorcDcto
        {
            get
            {
                return base.GetSystemDecimal("AlbProveedor_porcDcto");
            }

            set
            {
                base.SetSystemDecimal("AlbProveedor_porcDcto", value);
            }
        }

        virtual public System.Nullable<System.Decimal> AlbProveedorPortes
        {
            get
            {
                return base.GetSystemDecimal("AlbProveedor_portes");
            }

            set
            {
                base.SetSystemDecimal("AlbProveedor_portes", value);
            }
        }

        /// <summary>
        /// Boolean properties are three-state: true, false, or null when the column has no value.
        /// </summary>
        virtual public System.Nullable<System.Boolean> AlbProveedorPagado
        {
            get
            {
                return base.GetSystemBoolean("AlbProveedor_pagado");
            }

            set
            {
                base.SetSystemBoolean("AlbProveedor_pagado", value);
            }
        }

        virtual public System.Nullable<System.Int32> AlbProveedorProvCondPago
        {
            get
            {
                return base.GetSystemInt32("AlbProveedor_provCondPago");
            }

            set
            {
                base.SetSystemInt32("AlbProveedor_provCondPago", value);
            }
        }

        virtual public System.String AlbProveedorProvBancoCodigo
        {
            get
            {
                return base.GetSystemString("AlbProveedor_provBancoCodigo");
            }

            set
            {
                base.SetSystemString("AlbProveedor_provBancoCodigo", value);
            }
        }

        virtual public System.String AlbProveedorProvBancoOficina
        {
            get
            {
                return base.GetSystemString("AlbProveedor_provBancoOficina");
            }

            set
            {
                base.SetSystemString("AlbProveedor_provBancoOficina", value);
            }
        }

        virtual public System.String AlbProveedorProvBancoDC
        {
            get
            {
                return base.GetSystemString("AlbProveedor_provBancoDC");
            }

            set
            {
                base.SetSystemString("AlbProveedor_provBancoDC", value);
            }
        }

        virtual public System.String AlbProveedorProvBancoCuenta
        {
            get
            {
                return base.GetSystemString("AlbProveedor_provBancoCuenta");
            }

            set
            {
                base.SetSystemString("AlbProveedor_provBancoCuenta", value);
            }
        }

        virtual public System.Nullable<System.Int32> AlbProveedorNumObra
        {
            get
            {
                return base.GetSystemInt32("AlbProveedor_numObra");
            }

            set
            {
                base.SetSystemInt32("AlbProveedor_numObra", value);
            }
        }

        virtual public System.String AlbProveedorEjercicioObra
        {
            get
            {
                return base.GetSystemString("AlbProveedor_ejercicioObra");
            }

            set
            {
                base.SetSystemString("AlbProveedor_ejercicioObra", value);
            }
        }

        virtual public System.Nullable<System.Boolean> AlbProveedorAlbGenerado
        {
            get
            {
                return base.GetSystemBoolean("AlbProveedor_albGenerado");
            }

            set
            {
                base.SetSystemBoolean("AlbProveedor_albGenerado", value);
            }
        }

        virtual public System.Nullable<System.Boolean> AlbProveedorRevisado
        {
            get
            {
                return base.GetSystemBoolean("AlbProveedor_revisado");
            }

            set
            {
                base.SetSystemBoolean("AlbProveedor_revisado", value);
            }
        }

        virtual public System.Nullable<System.Boolean> AlbProveedorAplicaRE
        {
            get
            {
                return base.GetSystemBoolean("AlbProveedor_aplicaRE");
            }

            set
            {
                base.SetSystemBoolean("AlbProveedor_aplicaRE", value);
            }
        }

        /// <summary>
        /// This column has no AlbProveedor prefix, unlike most properties here; SetProperty and the
        /// string view both use the property name CecontaContab.
        /// </summary>
        virtual public System.Nullable<System.Boolean> CecontaContab
        {
            get
            {
                return base.GetSystemBoolean("Ceconta_Contab");
            }

            set
            {
                base.SetSystemBoolean("Ceconta_Contab", value);
            }
        }

        virtual public System.Nullable<System.Int32> AlbProveedorCodDep
        {
            get
            {
                return base.GetSystemInt32("AlbProveedor_CodDep");
            }

            set
            {
                base.SetSystemInt32("AlbProveedor_CodDep", value);
            }
        }

        virtual public System.String AlbProveedorNombreDep
        {
            get
            {
                return base.GetSystemString("AlbProveedor_NombreDep");
            }

            set
            {
                base.SetSystemString("AlbProveedor_NombreDep", value);
            }
        }

        virtual public System.Nullable<System.Decimal> AlbProveedorGastosGestion
        {
            get
            {
                return base.GetSystemDecimal("AlbProveedor_GastosGestion");
            }

            set
            {
                base.SetSystemDecimal("AlbProveedor_GastosGestion", value);
            }
        }

        virtual public System.Nullable<System.Decimal> AlbProveedorImpGastos
        {
            get
            {
                return base.GetSystemDecimal("AlbProveedor_ImpGastos");
            }

            set
            {
                base.SetSystemDecimal("AlbProveedor_ImpGastos", value);
            }
        }

        /// <summary>
        /// The column literal starts with a lower-case letter (albProveedor_NotaInterna), unlike
        /// the property name, so property-to-column mapping cannot be derived by rule; each literal
        /// has to be checked against the table.
        /// </summary>
        virtual public System.String AlbProveedorNotaInterna
        {
            get
            {
                return base.GetSystemString("albProveedor_NotaInterna");
            }

            set
            {
                base.SetSystemString("albProveedor_NotaInterna", value);
            }
        }

        virtual public System.Nullable<System.Int32> AlbProveedorIdDepartamento
        {
            get
            {
                return base.GetSystemInt32("albProveedor_id_departamento");
            }

            set
            {
                base.SetSystemInt32("albProveedor_id_departamento", value);
            }
        }

        /// <summary>
        /// The property spelling Albproveedor, with a lower-case p, is what SetProperty's switch
        /// and the string view expect; passing AlbProveedorApartadoFk matches no case.
        /// </summary>
        virtual public System.Nullable<System.Int32> AlbproveedorApartadoFk
        {
            get
            {
                return base.GetSystemInt32("albproveedor_apartado_fk");
            }

            set
            {
                base.SetSystemInt32("albproveedor_apartado_fk", value);
            }
        }

        /// <summary>
        /// Backed by the albproveedor_contrato column and linked to the cached related object field
        /// declared below this group of properties.
        /// </summary>
        virtual public System.Nullable<System.Int32> AlbproveedorContrato
        {
            get
            {
                return base.GetSystemInt32("albproveedor_contrato");
            }

            set
            {
            	// SetSystemInt32 returns a boolean here, and only when it returns true is the
            	// cached related object dropped, so the field stops holding the object that
            	// belonged to the previous value; a false result leaves the cache as it was.
            	if(base.SetSystemInt32("albproveedor_contrato", value))
				{
					this._UpToErpContratoProveedorByAlbproveedorContrato = null;
				}
            }
        }

        virtual public System.Nullable<System.Boolean> AlbproveedorDeTraspaso
        {
            get
            {
                return base.GetSystemBoolean("albproveedor_de_traspaso");
            }

            set
            {
                base.SetSystemBoolean("albproveedor_de_traspaso", value);
            }
        }

        /// <summary>
        /// A plain integer accessor: unlike AlbproveedorContrato, its setter touches no cached
        /// object.
        /// </summary>
        virtual public System.Nullable<System.Int32> AlbProveedorTablaIvaFk
        {
            get
            {
                return base.GetSystemInt32("albProveedor_tabla_iva_fk");
            }

            set
            {
                base.SetSystemInt32("albProveedor_tabla_iva_fk", value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbaranProveedor.AlbproveedorContrato
        /// </summary>
        [CLSCompliant(false)]
        internal protected ErpContratoProveedor _UpToErpContratoProveedorByAlbproveedorContrato;

		#endregion

		#region String Properties

        /// <summary>
        /// Marked NonSerialized, so after deserialization this field is null and the str getter
        /// builds a new view on first access.
        /// </summary>
        [NonSerialized]
        private esStrings esstrings;

        /// <summary>
        /// Hidden from designer property browsers; the view is created on first access and the same
        /// instance is returned afterwards, so it holds no data of its own beyond the entity
        /// reference.
        /// </summary>
        [BrowsableAttribute( false )]
        public esStrings str
        {
            get
            {
                // Lazy creation means an entity never read through str never allocates the view.
                if (esstrings == null)
                {
                    esstrings = new esStrings(this);
                }

                return esstrings;
            }
        }
		
        /// <summary>
        /// Text view of the entity: each property reads and writes the matching typed property of
        /// the wrapped entity, converting on the way, so it holds no values of its own and every
        /// write passes through the typed setters and their side effects.
        /// </summary>
        [Serializable]
        sealed public class esStrings
        {
            /// <summary>
            /// Keeps the back reference that every member of the view uses; it is only set here.
            /// </summary>
            public esStrings(esErpAlbaranProveedor entity)
			{
				this.entity = entity;
			}
			
		
            public System.String AlbProveedorId
            {
                get
                {
                    // Reads the typed value first, so the view always shows the row's current
                    // content.
                    System.Nullable<System.Int32> data = entity.AlbProveedorId;
                    // Null maps to an empty string, so a caller cannot tell a null key from an
                    // empty one through this view.
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    // Null and empty strings both clear the value; any other text goes to
                    // Convert.ToInt32, so "0042" becomes 42, " 42 " is accepted because
                    // surrounding spaces are allowed, but a string of only spaces throws
                    // FormatException.
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorId = null;
                    else
					    entity.AlbProveedorId = Convert.ToInt32(value);
                }
            }
				
            public System.String AlbProveedorNum
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.AlbProveedorNum;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorNum = null;
                    else
					    entity.AlbProveedorNum = Convert.ToInt32(value);
                }
            }
				
            public System.String AlbProveedorSerie
            {
                get
                {
                    // For a string column the read is a pass-through except that null comes back
                    // as an empty string.
                    System.String data = entity.AlbProveedorSerie;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    // An empty string is stored as null, so writing "" and reading back gives ""
                    // again, but the row itself holds null rather than an empty string.
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorSerie = null;
                    else
					    entity.AlbProveedorSerie = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorFCreacion
            {
                get
                {
                    System.Nullable<System.DateTime> data = entity.AlbProveedorFCreacion;
                    // The nullable's ToString formats the date with the current culture, so the
                    // same row can read differently on machines with different regional settings.
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    // Convert.ToDateTime parses with the current culture, so text written under
                    // one culture, such as a day-month date, may fail or mean a different date
                    // under another.
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorFCreacion = null;
                    else
					    entity.AlbProveedorFCreacion = Convert.ToDateTime(value);
                }
            }
				
            public System.String AlbProveedorFecha
            {
                get
                {
                    System.Nullable<System.DateTime> data = entity.AlbProveedorFecha;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorFecha = null;
                    else
					    entity.AlbProveedorFecha = Convert.ToDateTime(value);
                }
            }
				
            public System.String AlbProveedorCodProveedor
            {
                get
                {
                    System.String data = entity.AlbProveedorCodProveedor;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorCodProveedor = null;
                    else
					    entity.AlbProveedorCodProveedor = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorFechaMod
            {
                get
                {
                    System.Nullable<System.DateTime> data = entity.AlbProveedorFechaMod;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorFechaMod = null;
                    else
					    entity.AlbProveedorFechaMod = Convert.ToDateTime(value);
                }
            }
				
            public System.String AlbProveedorActivo
            {
                get
                {
                    System.Nullable<System.Int16> data = entity.AlbProveedorActivo;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    // Convert.ToInt16 accepts -32768 to 32767; "40000" throws OverflowException,
                    // and nothing is written because the exception happens before the assignment.
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorActivo = null;
                    else
					    entity.AlbProveedorActivo = Convert.ToInt16(value);
                }
            }
				
            public System.String AlbProveedorBaseImp
            {
                get
                {
                    System.Nullable<System.Decimal> data = entity.AlbProveedorBaseImp;
                    // Decimal text uses the current culture's separators, so a value of 12.50m may
                    // read as "12.50" or "12,50" depending on the machine.
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    // Parsing with Convert.ToDecimal follows the current culture as well, so text
                    // produced by the getter parses back on the same machine, but no format is
                    // fixed across cultures.
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorBaseImp = null;
                    else
					    entity.AlbProveedorBaseImp = Convert.ToDecimal(value);
                }
            }
				
            public System.String AlbProveedorIVA
            {
                get
                {
                    System.Nullable<System.Decimal> data = entity.AlbProveedorIVA;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorIVA = null;
                    else
					    entity.AlbProveedorIVA = Convert.ToDecimal(value);
                }
            }
				
            public System.String AlbProveedorImporte
            {
                get
                {
                    System.Nullable<System.Decimal> data = entity.AlbProveedorImporte;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorImporte = null;
                    else
					    entity.AlbProveedorImporte = Convert.ToDecimal(value);
                }
            }
				
            public System.String AlbProveedorNumAlbProveedor
            {
                get
                {
                    System.String data = entity.AlbProveedorNumAlbProveedor;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorNumAlbProveedor = null;
                    else
					    entity.AlbProveedorNumAlbProveedor = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorEjercicio
            {
                get
                {
                    System.String data = entity.AlbProveedorEjercicio;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorEjercicio = null;
                    else
					    entity.AlbProveedorEjercicio = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorPeriodo
            {
                get
                {
                    System.String data = entity.AlbProveedorPeriodo;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorPeriodo = null;
                    else
					    entity.AlbProveedorPeriodo = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorUserAlta
            {
                get
                {
                    System.String data = entity.AlbProveedorUserAlta;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorUserAlta = null;
                    else
					    entity.AlbProveedorUserAlta = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorUserMod
            {
                get
                {
                    System.String data = entity.AlbProveedorUserMod;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorUserMod = null;
                    else
					    entity.AlbProveedorUserMod = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorProvdescuento
            {
                get
                {
                    System.Nullable<System.Decimal> data = entity.AlbProveedorProvdescuento;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvdescuento = null;
                    else
					    entity.AlbProveedorProvdescuento = Convert.ToDecimal(value);
                }
            }
				
            public System.String AlbProveedorProvnombre
            {
                get
                {
                    System.String data = entity.AlbProveedorProvnombre;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvnombre = null;
                    else
					    entity.AlbProveedorProvnombre = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorProvrazonSocial
            {
                get
                {
                    System.String data = entity.AlbProveedorProvrazonSocial;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvrazonSocial = null;
                    else
					    entity.AlbProveedorProvrazonSocial = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorProvtipoIdentificacion
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.AlbProveedorProvtipoIdentificacion;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvtipoIdentificacion = null;
                    else
					    entity.AlbProveedorProvtipoIdentificacion = Convert.ToInt32(value);
                }
            }
				
            public System.String AlbProveedorProvidentificacionFiscal
            {
                get
                {
                    System.String data = entity.AlbProveedorProvidentificacionFiscal;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvidentificacionFiscal = null;
                    else
					    entity.AlbProveedorProvidentificacionFiscal = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorProvtipoCalle
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.AlbProveedorProvtipoCalle;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvtipoCalle = null;
                    else
					    entity.AlbProveedorProvtipoCalle = Convert.ToInt32(value);
                }
            }
				
            public System.String AlbProveedorProvcalle
            {
                get
                {
                    System.String data = entity.AlbProveedorProvcalle;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvcalle = null;
                    else
					    entity.AlbProveedorProvcalle = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorProvlocalidad
            {
                get
                {
                    System.String data = entity.AlbProveedorProvlocalidad;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvlocalidad = null;
                    else
					    entity.AlbProveedorProvlocalidad = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorProvprovincia
            {
                get
                {
                    System.String data = entity.AlbProveedorProvprovincia;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvprovincia = null;
                    else
					    entity.AlbProveedorProvprovincia = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorProvpais
            {
                get
                {
                    System.String data = entity.AlbProveedorProvpais;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvpais = null;
                    else
					    entity.AlbProveedorProvpais = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorProvoLocalidad
            {
                get
                {
                    System.String data = entity.AlbProveedorProvoLocalidad;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvoLocalidad = null;
                    else
					    entity.AlbProveedorProvoLocalidad = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorProvcodPostal
            {
                get
                {
                    System.String data = entity.AlbProveedorProvcodPostal;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvcodPostal = null;
                    else
					    entity.AlbProveedorProvcodPostal = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorProvemail
            {
                get
                {
                    System.String data = entity.AlbProveedorProvemail;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvemail = null;
                    else
					    entity.AlbProveedorProvemail = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorProvtelefono1
            {
                get
                {
                    System.String data = entity.AlbProveedorProvtelefono1;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvtelefono1 = null;
                    else
					    entity.AlbProveedorProvtelefono1 = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorProvbanco
            {
                get
                {
                    System.String data = entity.AlbProveedorProvbanco;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvbanco = null;
                    else
					    entity.AlbProveedorProvbanco = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorRE
            {
                get
                {
                    System.Nullable<System.Decimal> data = entity.AlbProveedorRE;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorRE = null;
                    else
					    entity.AlbProveedorRE = Convert.ToDecimal(value);
                }
            }
				
            public System.String AlbProveedorStatusFacturado
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.AlbProveedorStatusFacturado;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorStatusFacturado = null;
                    else
					    entity.AlbProveedorStatusFacturado = Convert.ToInt32(value);
                }
            }
				
            public System.String AlbProveedorFactProveedor
            {
                get
                {
                    System.String data = entity.AlbProveedorFactProveedor;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorFactProveedor = null;
                    else
					    entity.AlbProveedorFactProveedor = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorFechaFactura
            {
                get
                {
                    System.Nullable<System.DateTime> data = entity.AlbProveedorFechaFactura;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorFechaFactura = null;
                    else
					    entity.AlbProveedorFechaFactura = Convert.ToDateTime(value);
                }
            }
				
            public System.String AlbProveedorUserFactura
            {
                get
                {
                    System.String data = entity.AlbProveedorUserFactura;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorUserFactura = null;
                    else
					    entity.AlbProveedorUserFactura = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorFechaUserFactura
            {
                get
                {
                    System.Nullable<System.DateTime> data = entity.AlbProveedorFechaUserFactura;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorFechaUserFactura = null;
                    else
					    entity.AlbProveedorFechaUserFactura = Convert.ToDateTime(value);
                }
            }
				
            public System.String AlbProveedorFVencimiento
            {
                get
                {
                    System.Nullable<System.DateTime> data = entity.AlbProveedorFVencimiento;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorFVencimiento = null;
                    else
					    entity.AlbProveedorFVencimiento = Convert.ToDateTime(value);
                }
            }
				
            public System.String AlbProveedorFpago
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.AlbProveedorFpago;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorFpago = null;
                    else
					    entity.AlbProveedorFpago = Convert.ToInt32(value);
                }
            }
				
            public System.String AlbProveedorPorcDcto
            {
                get
                {
                    System.Nullable<System.Decimal> data = entity.AlbProveedorPorcDcto;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorPorcDcto = null;
                    else
					    entity.AlbProveedorPorcDcto = Convert.ToDecimal(value);
                }
            }
				
            public System.String AlbProveedorPortes
            {
                get
                {
                    System.Nullable<System.Decimal> data = entity.AlbProveedorPortes;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorPortes = null;
                    else
					    entity.AlbProveedorPortes = Convert.ToDecimal(value);
                }
            }
				
            public System.String AlbProveedorPagado
            {
                get
                {
                    System.Nullable<System.Boolean> data = entity.AlbProveedorPagado;
                    // A boolean reads back as "True" or "False", text that the setter's
                    // Convert.ToBoolean accepts again, so the round trip is stable.
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    // Accepted text is "true" or "false" in any letter case, with surrounding
                    // spaces allowed; "1", "0" or "yes" throw FormatException.
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorPagado = null;
                    else
					    entity.AlbProveedorPagado = Convert.ToBoolean(value);
                }
            }
				
            public System.String AlbProveedorProvCondPago
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.AlbProveedorProvCondPago;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvCondPago = null;
                    else
					    entity.AlbProveedorProvCondPago = Convert.ToInt32(value);
                }
            }
				
            public System.String AlbProveedorProvBancoCodigo
            {
                get
                {
                    System.String data = entity.AlbProveedorProvBancoCodigo;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvBancoCodigo = null;
                    else
					    entity.AlbProveedorProvBancoCodigo = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorProvBancoOficina
            {
                get
                {
                    System.String data = entity.AlbProveedorProvBancoOficina;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvBancoOficina = null;
                    else
					    entity.AlbProveedorProvBancoOficina = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorProvBancoDC
            {
                get
                {
                    System.String data = entity.AlbProveedorProvBancoDC;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvBancoDC = null;
                    else
					    entity.AlbProveedorProvBancoDC = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorProvBancoCuenta
            {
                get
                {
                    System.String data = entity.AlbProveedorProvBancoCuenta;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorProvBancoCuenta = null;
                    else
					    entity.AlbProveedorProvBancoCuenta = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorNumObra
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.AlbProveedorNumObra;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorNumObra = null;
                    else
					    entity.AlbProveedorNumObra = Convert.ToInt32(value);
                }
            }
				
            public System.String AlbProveedorEjercicioObra
            {
                get
                {
                    System.String data = entity.AlbProveedorEjercicioObra;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorEjercicioObra = null;
                    else
					    entity.AlbProveedorEjercicioObra = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorAlbGenerado
            {
                get
                {
                    System.Nullable<System.Boolean> data = entity.AlbProveedorAlbGenerado;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorAlbGenerado = null;
                    else
					    entity.AlbProveedorAlbGenerado = Convert.ToBoolean(value);
                }
            }
				
            public System.String AlbProveedorRevisado
            {
                get
                {
                    System.Nullable<System.Boolean> data = entity.AlbProveedorRevisado;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorRevisado = null;
                    else
					    entity.AlbProveedorRevisado = Convert.ToBoolean(value);
                }
            }
				
            public System.String AlbProveedorAplicaRE
            {
                get
                {
                    System.Nullable<System.Boolean> data = entity.AlbProveedorAplicaRE;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorAplicaRE = null;
                    else
					    entity.AlbProveedorAplicaRE = Convert.ToBoolean(value);
                }
            }
				
            public System.String CecontaContab
            {
                get
                {
                    System.Nullable<System.Boolean> data = entity.CecontaContab;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.CecontaContab = null;
                    else
					    entity.CecontaContab = Convert.ToBoolean(value);
                }
            }
				
            public System.String AlbProveedorCodDep
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.AlbProveedorCodDep;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorCodDep = null;
                    else
					    entity.AlbProveedorCodDep = Convert.ToInt32(value);
                }
            }
				
            public System.String AlbProveedorNombreDep
            {
                get
                {
                    System.String data = entity.AlbProveedorNombreDep;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorNombreDep = null;
                    else
					    entity.AlbProveedorNombreDep = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorGastosGestion
            {
                get
                {
                    System.Nullable<System.Decimal> data = entity.AlbProveedorGastosGestion;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorGastosGestion = null;
                    else
					    entity.AlbProveedorGastosGestion = Convert.ToDecimal(value);
                }
            }
				
            public System.String AlbProveedorImpGastos
            {
                get
                {
                    System.Nullable<System.Decimal> data = entity.AlbProveedorImpGastos;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorImpGastos = null;
                    else
					    entity.AlbProveedorImpGastos = Convert.ToDecimal(value);
                }
            }
				
            public System.String AlbProveedorNotaInterna
            {
                get
                {
                    System.String data = entity.AlbProveedorNotaInterna;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorNotaInterna = null;
                    else
					    entity.AlbProveedorNotaInterna = Convert.ToString(value);
                }
            }
				
            public System.String AlbProveedorIdDepartamento
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.AlbProveedorIdDepartamento;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorIdDepartamento = null;
                    else
					    entity.AlbProveedorIdDepartamento = Convert.ToInt32(value);
                }
            }
				
            public System.String AlbproveedorApartadoFk
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.AlbproveedorApartadoFk;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbproveedorApartadoFk = null;
                    else
					    entity.AlbproveedorApartadoFk = Convert.ToInt32(value);
                }
            }
				
            public System.String AlbproveedorContrato
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.AlbproveedorContrato;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    // Writes through the typed AlbproveedorContrato setter, so a string assignment
                    // here also clears the cached related object when the base setter reports
                    // true.
                    if(value == null || value.Length == 0)
                        entity.AlbproveedorContrato = null;
                    else
					    entity.AlbproveedorContrato = Convert.ToInt32(value);
                }
            }
				
            public System.String AlbproveedorDeTraspaso
            {
                get
                {
                    System.Nullable<System.Boolean> data = entity.AlbproveedorDeTraspaso;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbproveedorDeTraspaso = null;
                    else
					    entity.AlbproveedorDeTraspaso = Convert.ToBoolean(value);
                }
            }
				
            public System.String AlbProveedorTablaIvaFk
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.AlbProveedorTablaIvaFk;
                    return (data == null) ? String.Empty : data.ToString();
                }

                set
                {
                    if(value == null || value.Length == 0)
                        entity.AlbProveedorTablaIvaFk = null;
                    else
					    entity.AlbProveedorTablaIvaFk = Convert.ToInt32(value);
                }
            }
			
			/// <summary>
			/// Back reference to the owning entity; since the outer field holding this view is
			/// NonSerialized, this reference is not normally written out together with the entity.
			/// </summary>
			private esErpAlbaranProveedor entity;
		}

		#endregion
		
    	#region Query Logic

        /// <summary>
        /// Prepares a query to load into this entity: the delegate sends the loaded DataTable back
        /// to OnQueryLoaded, and the connection is copied so the query runs against the same
        /// connection as the entity.
        /// </summary>
        protected void InitQuery(esErpAlbaranProveedorQuery query)
        {
            // Without this delegate a query's results would not reach this entity's row, so
            // LoadByPrimaryKeyDynamic would report a result without filling any properties.
            query.OnLoadDelegate = this.OnQueryLoaded;
            // Copies the entity's connection object onto the query at the time of the call; a
            // connection change on the entity afterwards is not seen by this query.
            query.es.Connection = ((IEntity)this).Connection;
        }

    	/// <summary>
    	/// Marked so the debugger steps over this method instead of stopping inside it during
    	/// normal stepping.
    	/// </summary>
    	[System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
			// Fills this entity from the loaded table; the boolean reports whether any data was
			// found and becomes the load call's result.
			bool dataFound = this.PopulateEntity(table);

            // Checked after PopulateEntity, so it tests the row count the entity now holds: zero
            // or one row passes, and two or more rows, such as from a filter on a non-unique
            // column, throw.
            if (this.RowCount > 1)
            {
                throw new Exception("esErpAlbaranProveedor can only hold one record of data");
            }
			
            // With no rows this returns whatever PopulateEntity reported for an empty table, which
            // becomes the value returned by LoadByPrimaryKey through the dynamic query path.
            return dataFound;
        }
        #endregion

    }
}
