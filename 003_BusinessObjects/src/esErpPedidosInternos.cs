/*
 * Holds one row of the ErpPedidosInternos table and exposes its columns as typed nullable
 * properties, each reading and writing its column through the base entity's GetSystem and
 * SetSystem helpers. A primary-key load runs either through a dynamic query from GetDynamicQuery
 * or through the stored procedure named in es.spLoadByPrimaryKey, chosen by the connection's
 * access type or by the caller. Query results arrive in OnQueryLoaded, which fills the entity and
 * rejects more than one row. SetProperty assigns values by property name: string and null values
 * go through the nested esStrings converter, and other values reach the typed properties only on
 * an exact type match. The esStrings view, created lazily by str, turns each column into text and
 * back, mapping null to an empty string on read and an empty string to null on write.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so a derived entity supplies the concrete query. The column name in each
	/// property's getter and setter must match the one in esErpPedidosInternosQuery for loads and
	/// queries to address the same column.
	/// </summary>
	[Serializable]	
	abstract public class esErpPedidosInternos : esEntity
	{
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		///	<param name="internoId"></param>
		public virtual bool LoadByPrimaryKey(System.Int32 internoId)
		{
			// The path follows the access type set on the entity's connection, while the other
			// overload lets a caller pick one explicitly. Both return the loader's boolean result
			// unchanged.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(internoId);
			else
				return LoadByPrimaryKeyStoredProcedure(internoId);
		}
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		///	<param name="sqlAccessType">Selects dynamic SQL or the stored procedure</param>
		///	<param name="internoId"></param>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 internoId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(internoId);
			else
				return LoadByPrimaryKeyStoredProcedure(internoId);
		}

		#region Private Methods
		/// <summary>
		/// Depends on GetDynamicQuery returning a query object, and the base version returns null,
		/// so this path works only when a derived class overrides it.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 internoId)
		{
			esErpPedidosInternosQuery query = this.GetDynamicQuery();
			query.Where(query.InternoId == internoId);
			// Filters on a single equality against interno_id. For a query wired by InitQuery, the
			// value returned here is the dataFound result of OnQueryLoaded.
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 internoId)
		{
			esParameters parms = new esParameters();
			// The parameter name interno_id has to match the stored procedure's own parameter
			// name. The procedure name comes from es.spLoadByPrimaryKey rather than being fixed
			// here.
			parms.Add("interno_id",internoId);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Wires a query to this entity: loaded rows come back through OnQueryLoaded into this
		/// instance, and the query uses the entity's own connection settings.
		/// </summary>
		protected void InitQuery(esErpPedidosInternosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills this entity from the table and reports whether any data was
			// found. The row-count check runs afterward, so with two or more rows the entity has
			// already been filled when the exception is thrown.
			bool dataFound = this.PopulateEntity(table);

			// Enforces the single-record rule: any query loaded into this entity that returns two
			// or more rows fails here.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPedidosInternos can only hold one record of data");
			}
			// dataFound comes straight from PopulateEntity, so a load that matches no row returns
			// false rather than throwing.
			return dataFound;
		}
		#endregion
		
		/// <summary>
		/// Returns null at this level; LoadByPrimaryKeyDynamic dereferences the result at once, so
		/// a derived class must override this to supply a query.
		/// </summary>
		virtual protected esErpPedidosInternosQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpPedidosInternos()
		{
		}
        /// <summary>
        /// Builds the entity over an existing DataRow by handing it to the base constructor,
        /// instead of starting with no row.
        /// </summary>
        public esErpPedidosInternos(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
		/// Assigns each entry of the dictionary to the property of the
		/// same name by calling SetProperty for it.
		/// </summary>
		///	<param name="values">Dictionary of property name to value</param>
		public override void SetProperties(IDictionary values)
		{
            // Keys must be strings, since the loop casts each key to string. Each entry goes
            // through SetProperty in turn, so an unknown name throws mid-loop and leaves the
            // earlier entries already applied.
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
		}
		
		///<summary>
		/// Sets the value of a property by name. String values are assigned through
		/// the string properties, other values only when their type matches the property.
		/// Columns without a property are set on the row directly. This method throws an
		/// exception if neither a property nor a column is found.
		///</summary>
		///<param name = "name">The name of the public property to assign this value to</param>
		///<param name = "value">The value to assign</param>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first when none exists, so a name-based set on a fresh entity has a
			// row to write into and a table to check columns against.
			if (this.Row == null) this.AddNew();

			// Looks up the column by its property name, not its database name. Names found here
			// are handled by the switches below; only names missing from the metadata fall through
			// to the raw row check.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
                // Null also takes this path, where each str setter turns it into a null property
                // value. For example, SetProperty("InternoEstado", "3") goes to str.InternoEstado
                // and stores 3, "" stores null, and "abc" makes Convert.ToInt32 throw a
                // FormatException.
                if (value == null || value.GetType().ToString() == "System.String")
                {
				    // Use the strongly typed property
				    switch (name)
				    {	
						case "InternoId":				str.InternoId = (string)value; break;							
						case "InternoAlmOrigen":				str.InternoAlmOrigen = (string)value; break;							
						case "InternoAlmDestino":				str.InternoAlmDestino = (string)value; break;							
						case "InternoUsuarioOrigen":				str.InternoUsuarioOrigen = (string)value; break;							
						case "InternoCodProducto":				str.InternoCodProducto = (string)value; break;							
						case "InternoDescripcion":				str.InternoDescripcion = (string)value; break;							
						case "InternoCantidadPedida":				str.InternoCantidadPedida = (string)value; break;							
						case "InternoFecha":				str.InternoFecha = (string)value; break;							
						case "InternoEstado":				str.InternoEstado = (string)value; break;							
						case "InternoCantidadEnviada":				str.InternoCantidadEnviada = (string)value; break;							
						case "InternoRecibido":				str.InternoRecibido = (string)value; break;							
						case "InternoComentario":				str.InternoComentario = (string)value; break;							
						case "InternoIncidencia":				str.InternoIncidencia = (string)value; break;							
						case "InternoNumserie":				str.InternoNumserie = (string)value; break;							
						case "InternoSolucionado":				str.InternoSolucionado = (string)value; break;							
						case "InternoUsuarioDestino":				str.InternoUsuarioDestino = (string)value; break;							
						case "InternoPrecio":				str.InternoPrecio = (string)value; break;							
						case "InternoFechaEnvio":				str.InternoFechaEnvio = (string)value; break;							
						case "InternoFechaRecepcion":				str.InternoFechaRecepcion = (string)value; break;							
						case "InternoFechaIncidencia":				str.InternoFechaIncidencia = (string)value; break;							
						case "InternoFechaIncidenciaSolucionada":				str.InternoFechaIncidenciaSolucionada = (string)value; break;	
				    }
                }
                else
                {        
                    // Matching is on the exact runtime type name, with no widening:
                    // SetProperty("InternoEstado", 3L) sees System.Int64, fails the check and
                    // leaves the value unchanged without error. String-typed properties have no
                    // case here, so a non-string value for one of them falls to default and is
                    // ignored.
                    switch (name)
                    {
						case "InternoId":				
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.InternoId = (System.Int32?)value;
							break;
						case "InternoCantidadPedida":				
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.InternoCantidadPedida = (System.Decimal?)value;
							break;
						case "InternoFecha":				
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.InternoFecha = (System.DateTime?)value;
							break;
						case "InternoEstado":				
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.InternoEstado = (System.Int32?)value;
							break;
						case "InternoCantidadEnviada":				
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.InternoCantidadEnviada = (System.Decimal?)value;
							break;
						case "InternoRecibido":				
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.InternoRecibido = (System.Boolean?)value;
							break;
						case "InternoSolucionado":				
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.InternoSolucionado = (System.Boolean?)value;
							break;
						case "InternoPrecio":				
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.InternoPrecio = (System.Decimal?)value;
							break;
						case "InternoFechaEnvio":				
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.InternoFechaEnvio = (System.DateTime?)value;
							break;
						case "InternoFechaRecepcion":				
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.InternoFechaRecepcion = (System.DateTime?)value;
							break;
						case "InternoFechaIncidencia":				
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.InternoFechaIncidencia = (System.DateTime?)value;
							break;
						case "InternoFechaIncidenciaSolucionada":				
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.InternoFechaIncidenciaSolucionada = (System.DateTime?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Reached only for names that have no property metadata but do exist as a column
				// in the row's table. The value is assigned directly, leaving any type check to
				// the DataRow itself.
				this.Row[name] = value;
			}
			else
			{
				// Neither the metadata nor the row's table knows the name, so nothing is set and
				// the message carries the name that was passed.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_id
		///</summary>
		virtual public System.Int32? InternoId
		{
			get
			{
				// Every typed property follows this pattern: a base helper reads the named column,
				// and the column string must be the same in the getter, the setter and
				// esErpPedidosInternosQuery.
				return base.GetSystemInt32("interno_id");
			}
			
			set
			{
				base.SetSystemInt32("interno_id", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_alm_origen
		///</summary>
		virtual public System.String InternoAlmOrigen
		{
			get
			{
				return base.GetSystemString("interno_alm_origen");
			}
			
			set
			{
				base.SetSystemString("interno_alm_origen", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_alm_destino
		///</summary>
		virtual public System.String InternoAlmDestino
		{
			get
			{
				return base.GetSystemString("interno_alm_destino");
			}
			
			set
			{
				base.SetSystemString("interno_alm_destino", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_usuario_origen
		///</summary>
		virtual public System.String InternoUsuarioOrigen
		{
			get
			{
				return base.GetSystemString("interno_usuario_origen");
			}
			
			set
			{
				base.SetSystemString("interno_usuario_origen", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_codProducto
		///</summary>
		virtual public System.String InternoCodProducto
		{
			get
			{
				return base.GetSystemString("interno_codProducto");
			}
			
			set
			{
				base.SetSystemString("interno_codProducto", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_descripcion
		///</summary>
		virtual public System.String InternoDescripcion
		{
			get
			{
				return base.GetSystemString("interno_descripcion");
			}
			
			set
			{
				base.SetSystemString("interno_descripcion", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_cantidad_pedida
		///</summary>
		virtual public System.Decimal? InternoCantidadPedida
		{
			get
			{
				return base.GetSystemDecimal("interno_cantidad_pedida");
			}
			
			set
			{
				base.SetSystemDecimal("interno_cantidad_pedida", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_fecha
		///</summary>
		virtual public System.DateTime? InternoFecha
		{
			get
			{
				return base.GetSystemDateTime("interno_fecha");
			}
			
			set
			{
				base.SetSystemDateTime("interno_fecha", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_estado
		///</summary>
		virtual public System.Int32? InternoEstado
		{
			get
			{
				return base.GetSystemInt32("interno_estado");
			}
			
			set
			{
				base.SetSystemInt32("interno_estado", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_cantidad_enviada
		///</summary>
		virtual public System.Decimal? InternoCantidadEnviada
		{
			get
			{
				return base.GetSystemDecimal("interno_cantidad_enviada");
			}
			
			set
			{
				base.SetSystemDecimal("interno_cantidad_enviada", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_recibido
		///</summary>
		virtual public System.Boolean? InternoRecibido
		{
			get
			{
				return base.GetSystemBoolean("interno_recibido");
			}
			
			set
			{
				base.SetSystemBoolean("interno_recibido", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_comentario
		///</summary>
		virtual public System.String InternoComentario
		{
			get
			{
				return base.GetSystemString("interno_comentario");
			}
			
			set
			{
				base.SetSystemString("interno_comentario", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_incidencia
		///</summary>
		virtual public System.String InternoIncidencia
		{
			get
			{
				return base.GetSystemString("interno_incidencia");
			}
			
			set
			{
				base.SetSystemString("interno_incidencia", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_numserie
		///</summary>
		virtual public System.String InternoNumserie
		{
			get
			{
				return base.GetSystemString("interno_numserie");
			}
			
			set
			{
				base.SetSystemString("interno_numserie", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_solucionado
		///</summary>
		virtual public System.Boolean? InternoSolucionado
		{
			get
			{
				return base.GetSystemBoolean("interno_solucionado");
			}
			
			set
			{
				base.SetSystemBoolean("interno_solucionado", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_usuario_destino
		///</summary>
		virtual public System.String InternoUsuarioDestino
		{
			get
			{
				return base.GetSystemString("interno_usuario_destino");
			}
			
			set
			{
				base.SetSystemString("interno_usuario_destino", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_precio
		///</summary>
		virtual public System.Decimal? InternoPrecio
		{
			get
			{
				return base.GetSystemDecimal("interno_precio");
			}
			
			set
			{
				base.SetSystemDecimal("interno_precio", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_fecha_envio
		///</summary>
		virtual public System.DateTime? InternoFechaEnvio
		{
			get
			{
				return base.GetSystemDateTime("interno_fecha_envio");
			}
			
			set
			{
				base.SetSystemDateTime("interno_fecha_envio", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_fecha_recepcion
		///</summary>
		virtual public System.DateTime? InternoFechaRecepcion
		{
			get
			{
				return base.GetSystemDateTime("interno_fecha_recepcion");
			}
			
			set
			{
				base.SetSystemDateTime("interno_fecha_recepcion", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_fecha_incidencia
		///</summary>
		virtual public System.DateTime? InternoFechaIncidencia
		{
			get
			{
				return base.GetSystemDateTime("interno_fecha_incidencia");
			}
			
			set
			{
				base.SetSystemDateTime("interno_fecha_incidencia", value);
			}
		}		
		
		///<summary>
		/// Maps to ErpPedidosInternos.interno_fecha_incidencia_solucionada
		///</summary>
		virtual public System.DateTime? InternoFechaIncidenciaSolucionada
		{
			get
			{
				return base.GetSystemDateTime("interno_fecha_incidencia_solucionada");
			}
			
			set
			{
				base.SetSystemDateTime("interno_fecha_incidencia_solucionada", value);
			}
		}		
		#region String Properties

		/// <summary>
		/// Browsable(false) hides the string view from property grids and similar designers, so it
		/// does not show up as an extra property beside the typed ones.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Built on first use and reused afterward, so repeated str calls share one view
				// per entity instance.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}		
				
		/// <summary>
		/// Text view of the entity: getters return String.Empty for null and otherwise the value's
		/// ToString, and setters turn null or "" into null and otherwise convert with
		/// System.Convert. Both directions use the current culture, so text produced here parses
		/// back as long as the culture is unchanged.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{		
			/// <summary>
			/// Keeps the entity it was made for; every property reads and writes through that
			/// entity, so the view holds no values of its own.
			/// </summary>
			public esStrings(esErpPedidosInternos entity)
			{
				this.entity = entity;
			}			
			
			
			public System.String InternoId
			{
				get
				{
					System.Int32? data = entity.InternoId;
					// Null reads as an empty string, and a stored 42 reads as "42".
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// An empty string stores null rather than 0. Text that isn't a whole number
					// within Int32 range makes Convert.ToInt32 throw a FormatException or
					// OverflowException before anything is assigned.
					entity.InternoId = value == null || value.Length == 0? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}	
					
			public System.String InternoAlmOrigen
			{
				get
				{
					System.String data = entity.InternoAlmOrigen;
					// For string columns the round trip is not exact: a stored empty string reads
					// back as "", and writing that "" back stores null.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.InternoAlmOrigen = value == null || value.Length == 0? (System.String)null : System.Convert.ToString(value);
				}
			}	
					
			public System.String InternoAlmDestino
			{
				get
				{
					System.String data = entity.InternoAlmDestino;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.InternoAlmDestino = value == null || value.Length == 0? (System.String)null : System.Convert.ToString(value);
				}
			}	
					
			public System.String InternoUsuarioOrigen
			{
				get
				{
					System.String data = entity.InternoUsuarioOrigen;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.InternoUsuarioOrigen = value == null || value.Length == 0? (System.String)null : System.Convert.ToString(value);
				}
			}	
					
			public System.String InternoCodProducto
			{
				get
				{
					System.String data = entity.InternoCodProducto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.InternoCodProducto = value == null || value.Length == 0? (System.String)null : System.Convert.ToString(value);
				}
			}	
					
			public System.String InternoDescripcion
			{
				get
				{
					System.String data = entity.InternoDescripcion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.InternoDescripcion = value == null || value.Length == 0? (System.String)null : System.Convert.ToString(value);
				}
			}	
					
			public System.String InternoCantidadPedida
			{
				get
				{
					System.Decimal? data = entity.InternoCantidadPedida;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Parsing follows the current culture, and thousands separators are accepted.
					// For example, under an English culture "1,5" parses as 15, not 1.5.
					entity.InternoCantidadPedida = value == null || value.Length == 0? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}	
					
			public System.String InternoFecha
			{
				get
				{
					System.DateTime? data = entity.InternoFecha;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Text is parsed by Convert.ToDateTime under the current culture, and an
					// unparseable value throws a FormatException.
					entity.InternoFecha = value == null || value.Length == 0? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}	
					
			public System.String InternoEstado
			{
				get
				{
					System.Int32? data = entity.InternoEstado;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.InternoEstado = value == null || value.Length == 0? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}	
					
			public System.String InternoCantidadEnviada
			{
				get
				{
					System.Decimal? data = entity.InternoCantidadEnviada;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.InternoCantidadEnviada = value == null || value.Length == 0? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}	
					
			public System.String InternoRecibido
			{
				get
				{
					System.Boolean? data = entity.InternoRecibido;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts only "True" or "False", case-insensitive with
					// surrounding whitespace allowed; "1" or "yes" throws a FormatException.
					entity.InternoRecibido = value == null || value.Length == 0? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}	
					
			public System.String InternoComentario
			{
				get
				{
					System.String data = entity.InternoComentario;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.InternoComentario = value == null || value.Length == 0? (System.String)null : System.Convert.ToString(value);
				}
			}	
					
			public System.String InternoIncidencia
			{
				get
				{
					System.String data = entity.InternoIncidencia;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.InternoIncidencia = value == null || value.Length == 0? (System.String)null : System.Convert.ToString(value);
				}
			}	
					
			public System.String InternoNumserie
			{
				get
				{
					System.String data = entity.InternoNumserie;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.InternoNumserie = value == null || value.Length == 0? (System.String)null : System.Convert.ToString(value);
				}
			}	
					
			public System.String InternoSolucionado
			{
				get
				{
					System.Boolean? data = entity.InternoSolucionado;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.InternoSolucionado = value == null || value.Length == 0? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}	
					
			public System.String InternoUsuarioDestino
			{
				get
				{
					System.String data = entity.InternoUsuarioDestino;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.InternoUsuarioDestino = value == null || value.Length == 0? (System.String)null : System.Convert.ToString(value);
				}
			}	
					
			public System.String InternoPrecio
			{
				get
				{
					System.Decimal? data = entity.InternoPrecio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.InternoPrecio = value == null || value.Length == 0? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}	
					
			public System.String InternoFechaEnvio
			{
				get
				{
					System.DateTime? data = entity.InternoFechaEnvio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.InternoFechaEnvio = value == null || value.Length == 0? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}	
					
			public System.String InternoFechaRecepcion
			{
				get
				{
					System.DateTime? data = entity.InternoFechaRecepcion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.InternoFechaRecepcion = value == null || value.Length == 0? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}	
					
			public System.String InternoFechaIncidencia
			{
				get
				{
					System.DateTime? data = entity.InternoFechaIncidencia;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.InternoFechaIncidencia = value == null || value.Length == 0? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}	
					
			public System.String InternoFechaIncidenciaSolucionada
			{
				get
				{
					System.DateTime? data = entity.InternoFechaIncidenciaSolucionada;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.InternoFechaIncidenciaSolucionada = value == null || value.Length == 0? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}	
			

			/// <summary>
			/// Set once in the constructor and never reassigned, so each view stays tied to a
			/// single entity.
			/// </summary>
			private esErpPedidosInternos entity;
		}
		#endregion
	
		/// <summary>
		/// NonSerialized keeps the cached view out of the serialized form, so a deserialized entity
		/// starts without one and str rebuilds it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
