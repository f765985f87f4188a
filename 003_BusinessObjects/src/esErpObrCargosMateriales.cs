/*
 * Maps one database row of materials charges (ErpObrCargosMateriales) onto typed nullable
 * properties over an EntitySpaces esEntity, where each property reads and writes a named column
 * through the base GetSystemX/SetSystemX helpers. Loading by primary key goes either through a
 * stored procedure or through a dynamic query, chosen by the connection's SqlAccessType or by the
 * caller. When a dynamic query returns its table, OnQueryLoaded fills the entity from it and
 * rejects results with more than one row. SetProperty and the nested esStrings class let callers
 * assign values by property name or as text, converting to the column types. Setters for the five
 * foreign-key columns drop the matching cached parent object.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base entity for one materials-charge record; it keeps at most one row, which
	/// OnQueryLoaded enforces. A derived class has to supply GetDynamicQuery before the DynamicSQL
	/// load path can run.
	/// </summary>
	[Serializable]
	abstract public class esErpObrCargosMateriales : esEntity
	{
        #region Foreign Key Properties
            /// <summary>
            /// Cached parent object for ClasificaCargofk; the ClasificaCargofk setter sets it to
            /// null when SetSystemInt32 returns true, so a value read for the old key is not kept
            /// after the key changes.
            /// </summary>
            [CLSCompliant(false)]
            protected internal ErpClasificacionCargos _UpToErpClasificacionCargosByClasificaCargofk;
            /// <summary>
            /// Cached parent department for departamento_fk; the DepartamentoFk setter clears it in
            /// the same way.
            /// </summary>
            [CLSCompliant(false)]
            protected internal ErpDepartamentos _UpToErpDepartamentosByDepartamentoFk;
            /// <summary>
            /// Cached parent employee for empleado_fk; the EmpleadoFk setter clears it.
            /// </summary>
            [CLSCompliant(false)]
            protected internal ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByEmpleadoFk;
            /// <summary>
            /// Cached parent record for parte_id; the ParteId setter clears it. It is tied to
            /// parte_id, not to the separate Parte_Aviso column.
            /// </summary>
            [CLSCompliant(false)]
            protected internal ErpPartesAviso _UpToErpPartesAvisoByParteId;
            /// <summary>
            /// Cached parent budget line for presup_linea_fk; the PresupLineaFk setter clears it.
            /// </summary>
            [CLSCompliant(false)]
            protected internal ErpPresupuestoLineas _UpToErpPresupuestoLineasByPresupLineaFk;
        #endregion

		/// <summary>
		/// Backing field for the str accessor. It is excluded from serialization, so after
		/// deserialization it is null and str builds a new wrapper on its next access.
		/// </summary>
		[NonSerialized]
		private esErpObrCargosMateriales.esStrings esstrings;

		#region Protected - Override Methods
        /// <summary>
        /// Returns null here. LoadByPrimaryKeyDynamic calls Where and Load on the value it gets, so
        /// a derived type must override this before DynamicSQL loading can run.
        /// </summary>
        protected virtual esErpObrCargosMaterialesQuery GetDynamicQuery()
		{
			return null;
		}
        #endregion
		/// <summary>
		/// Default Constructor
		/// </summary>
        public esErpObrCargosMateriales()
		{
			
		}
		
		/// <summary>
		/// Constructor used by EntitySpaces.Web plugin generated DataSources
		/// </summary>
		/// <param name="row">The Row Object</param>
		public esErpObrCargosMateriales(DataRow row) : base(row)
		{
			
		}

		#region Public Methods
        #region LoadBy...
        #region LoadByPrimaryKey
        /// <summary>
        /// 	Loads an entity from the database through it's Primary Key.
        /// </summary>
        /// <param name="id"></param>
        /// <returns>Returns true upon success, false upon failure.</returns>
        virtual public bool LoadByPrimaryKey(int id)
		{
			// The access type comes from the entity's own connection settings. Any value other
			// than DynamicSQL takes the stored-procedure path.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// 	Loads an entity from the database through it's Primary Key.
		/// </summary>
		/// <param name="sqlAccessType"></param>
		/// <param name="id"></param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			// Same dispatch as the one-argument overload, but the caller chooses the access type,
			// so the connection's setting is ignored for this call.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
				
		/// <summary>
		/// 	Loads an entity from the database by invoking the entity's
		/// 	LoadByPrimaryKey stored procedure.
		/// </summary>
		/// <param name="id"></param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			// A fresh parameter set is built on every call; it carries only the key.
			esParameters parms = new esParameters();
			
				
			// The key is sent as a parameter named "Id", paired with the procedure name held in
			// es.spLoadByPrimaryKey.
			parms.Add("Id", id);
		
			// Load returns true when data was found and false otherwise, and that result is passed
			// straight back to the caller.
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}		
		
		/// <summary>
		/// 	Loads an entity from the database through a s.Provider.ExecuteDataSet 
		/// 	call to an ad hoc SQL query based upon the Primary Key of the 
		/// 	ErpObrCargosMateriales object.
		/// </summary>
		/// <param name="id"></param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			// The query comes from the overridable GetDynamicQuery. With the base version it is
			// null, and the next line dereferences it.
			esErpObrCargosMaterialesQuery query = this.GetDynamicQuery();
			// Filters on the Id column only. Because the primary key is unique, at most one row is
			// expected; OnQueryLoaded throws if more come back.
			query.Where(query.Id == id);
			// Load runs the query. If InitQuery wired the query, the returned table goes to
			// OnQueryLoaded, whose result is returned here.
			return query.Load();
		}
		#endregion
		

		#endregion
		
				
		/// <summary>
		/// Applies each dictionary entry through SetProperty, in the dictionary's key order. Every
		/// key is cast to string, so a non-string key throws InvalidCastException. An unknown name
		/// throws partway through, and the entries already applied stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Assigns a value by property name. Null and string values go through the str text
		/// setters, which convert them. Other values are assigned only when their runtime type
		/// matches the property exactly. Names that are not mapped properties fall back to raw
		/// DataRow columns.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row on first use, so setting a property on an empty entity starts a new
			// record instead of failing on a null Row.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name, not column name. For example, "CodigoArt" is found
			// even though the column is Codigo_Art, while "Codigo_Art" is not found here and goes
			// to the raw-column check below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{					
				// Null is routed here together with strings. So SetProperty("Cantidad", null) runs
				// str.Cantidad = null, which stores null in the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{							
						// Text is parsed by the str setter. For example, "42" becomes Id 42, ""
						// becomes null, and "x" throws FormatException from Convert.ToInt32.
						case "Id": this.str.Id = (string)value; break;							
						case "Cliente": this.str.Cliente = (string)value; break;							
						case "Obra": this.str.Obra = (string)value; break;							
						case "Fase": this.str.Fase = (string)value; break;							
						// For string-typed columns the text is stored as given, except that "" is
						// turned into null by the str setter.
						case "CodigoArt": this.str.CodigoArt = (string)value; break;							
						case "Descripcion": this.str.Descripcion = (string)value; break;							
						case "Comentario": this.str.Comentario = (string)value; break;							
						// Decimal text is parsed with the current culture by Convert.ToDecimal in
						// str.Cantidad.
						case "Cantidad": this.str.Cantidad = (string)value; break;							
						case "Precio": this.str.Precio = (string)value; break;							
						// Date text is parsed with the current culture by Convert.ToDateTime in
						// str.Fecha.
						case "Fecha": this.str.Fecha = (string)value; break;							
						case "Almacen": this.str.Almacen = (string)value; break;							
						case "Estado": this.str.Estado = (string)value; break;							
						case "ParteAviso": this.str.ParteAviso = (string)value; break;							
						case "PrecioCosto": this.str.PrecioCosto = (string)value; break;							
						case "TipoDocumento": this.str.TipoDocumento = (string)value; break;							
						case "SerieDoc": this.str.SerieDoc = (string)value; break;							
						case "NumDoc": this.str.NumDoc = (string)value; break;							
						case "EjerDoc": this.str.EjerDoc = (string)value; break;							
						case "CodProveedor": this.str.CodProveedor = (string)value; break;							
						// Boolean text must be "True" or "False" in any letter case. Text such as
						// "1" throws FormatException.
						case "Facturar": this.str.Facturar = (string)value; break;							
						case "TipoPedido": this.str.TipoPedido = (string)value; break;							
						case "CentroPedido": this.str.CentroPedido = (string)value; break;							
						case "NumeroPedido": this.str.NumeroPedido = (string)value; break;							
						case "EjercicioPedido": this.str.EjercicioPedido = (string)value; break;							
						case "CStock": this.str.CStock = (string)value; break;							
						case "TipoCar": this.str.TipoCar = (string)value; break;							
						case "IdMov": this.str.IdMov = (string)value; break;							
						case "Facturado": this.str.Facturado = (string)value; break;							
						case "ParteId": this.str.ParteId = (string)value; break;							
						case "EsDesglose": this.str.EsDesglose = (string)value; break;							
						case "DepartamentoFk": this.str.DepartamentoFk = (string)value; break;							
						case "CodDepartamento": this.str.CodDepartamento = (string)value; break;							
						case "IdAlbProv": this.str.IdAlbProv = (string)value; break;							
						case "DocumentoAlb": this.str.DocumentoAlb = (string)value; break;							
						case "IdPadreTasa": this.str.IdPadreTasa = (string)value; break;							
						case "ClasificaCargofk": this.str.ClasificaCargofk = (string)value; break;							
						case "PrecioCostoMedio": this.str.PrecioCostoMedio = (string)value; break;							
						case "Fabricado": this.str.Fabricado = (string)value; break;							
						case "PresupLineaFk": this.str.PresupLineaFk = (string)value; break;							
						case "DepartamentoDesglose": this.str.DepartamentoDesglose = (string)value; break;							
						case "EmpleadoFk": this.str.EmpleadoFk = (string)value; break;							
						case "LineaDoc": this.str.LineaDoc = (string)value; break;						
					}
				}
				else
				{
					// Non-null, non-string values arrive here. The checks compare full type names,
					// so a type that only converts does not match: for Id, a long 5L or short 5
					// matches nothing and the column is left unchanged, with no error.
					switch (name)
					{							
						case "Id":						
							// The null test here can never be true, because null values always
							// take the string branch above. Only a boxed Int32 reaches the
							// assignment.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;							
						case "Cliente":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Cliente = (System.Int32?)value;
							break;							
						case "Obra":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Obra = (System.Int32?)value;
							break;							
						case "Fase":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Fase = (System.Int32?)value;
							break;							
						// Only an exact System.Decimal is accepted. An int 3 or a double 3.0 for
						// Cantidad is silently ignored.
						case "Cantidad":						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
							break;							
						case "Precio":						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Decimal?)value;
							break;							
						// Only a boxed DateTime is accepted. A DateTimeOffset, for example, leaves
						// Fecha unchanged.
						case "Fecha":						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;							
						case "ParteAviso":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteAviso = (System.Int32?)value;
							break;							
						case "PrecioCosto":						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PrecioCosto = (System.Decimal?)value;
							break;							
						case "NumDoc":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NumDoc = (System.Int32?)value;
							break;							
						case "EjerDoc":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EjerDoc = (System.Int32?)value;
							break;							
						case "CodProveedor":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodProveedor = (System.Int32?)value;
							break;							
						// Only a boxed Boolean is accepted. An int 1 for Facturar is ignored.
						case "Facturar":						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Facturar = (System.Boolean?)value;
							break;							
						case "NumeroPedido":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NumeroPedido = (System.Int32?)value;
							break;							
						case "EjercicioPedido":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EjercicioPedido = (System.Int32?)value;
							break;							
						case "IdMov":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdMov = (System.Int32?)value;
							break;							
						case "Facturado":						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Facturado = (System.Boolean?)value;
							break;							
						// Assigning through the property, not the row, makes the ParteId setter
						// clear its cached parent when the key is replaced.
						case "ParteId":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteId = (System.Int32?)value;
							break;							
						case "EsDesglose":						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EsDesglose = (System.Boolean?)value;
							break;							
						case "DepartamentoFk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DepartamentoFk = (System.Int32?)value;
							break;							
						case "IdAlbProv":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdAlbProv = (System.Int32?)value;
							break;							
						case "IdPadreTasa":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPadreTasa = (System.Int32?)value;
							break;							
						case "ClasificaCargofk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ClasificaCargofk = (System.Int32?)value;
							break;							
						case "PrecioCostoMedio":						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PrecioCostoMedio = (System.Decimal?)value;
							break;							
						case "Fabricado":						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Fabricado = (System.Boolean?)value;
							break;							
						case "PresupLineaFk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PresupLineaFk = (System.Int32?)value;
							break;							
						case "DepartamentoDesglose":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DepartamentoDesglose = (System.Int32?)value;
							break;							
						case "EmpleadoFk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpleadoFk = (System.Int32?)value;
							break;							
						case "LineaDoc":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaDoc = (System.Int32?)value;
							break;						
						// The string-typed properties, such as CodigoArt and Estado, have no case
						// here. A non-string value for them, such as the int 7 for Estado, is
						// dropped without error.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Fallback for names without property metadata that match a column of the
				// underlying table, such as "Codigo_Art". The value is written to the DataRow as
				// given, without the typed conversion or foreign-key cache handling.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name matches neither a mapped property nor a table column.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// Reads column Id as a nullable int. A missing or DBNull value appears as null.
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				// Writes through the base helper. Unlike the foreign-key setters, this setter
				// ignores the helper's returned bool.
				base.SetSystemInt32("Id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Cliente
		/// </summary>
		virtual public System.Int32? Cliente
		{
			get
			{
				return base.GetSystemInt32("Cliente");
			}
			
			set
			{
				base.SetSystemInt32("Cliente", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Obra
		/// </summary>
		virtual public System.Int32? Obra
		{
			get
			{
				return base.GetSystemInt32("Obra");
			}
			
			set
			{
				base.SetSystemInt32("Obra", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Fase
		/// </summary>
		virtual public System.Int32? Fase
		{
			get
			{
				return base.GetSystemInt32("Fase");
			}
			
			set
			{
				base.SetSystemInt32("Fase", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Codigo_Art
		/// </summary>
		virtual public System.String CodigoArt
		{
			get
			{
				// The property name and the column name differ here. Code that indexes the row
				// directly must use "Codigo_Art".
				return base.GetSystemString("Codigo_Art");
			}
			
			set
			{
				base.SetSystemString("Codigo_Art", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Descripcion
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
		/// Maps to ErpObrCargosMateriales.Comentario
		/// </summary>
		virtual public System.String Comentario
		{
			get
			{
				return base.GetSystemString("Comentario");
			}
			
			set
			{
				base.SetSystemString("Comentario", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Cantidad
		/// </summary>
		virtual public System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal("Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("Cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Precio
		/// </summary>
		virtual public System.Decimal? Precio
		{
			get
			{
				return base.GetSystemDecimal("Precio");
			}
			
			set
			{
				base.SetSystemDecimal("Precio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Fecha
		/// </summary>
		virtual public System.DateTime? Fecha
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
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Almacen
		/// </summary>
		virtual public System.String Almacen
		{
			get
			{
				return base.GetSystemString("Almacen");
			}
			
			set
			{
				base.SetSystemString("Almacen", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Estado
		/// </summary>
		virtual public System.String Estado
		{
			get
			{
				return base.GetSystemString("Estado");
			}
			
			set
			{
				base.SetSystemString("Estado", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Parte_Aviso
		/// </summary>
		virtual public System.Int32? ParteAviso
		{
			get
			{
				// Column Parte_Aviso is separate from parte_id, which has the cached parent link.
				// Changing ParteAviso leaves _UpToErpPartesAvisoByParteId as it is.
				return base.GetSystemInt32("Parte_Aviso");
			}
			
			set
			{
				base.SetSystemInt32("Parte_Aviso", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Precio_Costo
		/// </summary>
		virtual public System.Decimal? PrecioCosto
		{
			get
			{
				return base.GetSystemDecimal("Precio_Costo");
			}
			
			set
			{
				base.SetSystemDecimal("Precio_Costo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Tipo_Documento
		/// </summary>
		virtual public System.String TipoDocumento
		{
			get
			{
				return base.GetSystemString("Tipo_Documento");
			}
			
			set
			{
				base.SetSystemString("Tipo_Documento", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Serie_Doc
		/// </summary>
		virtual public System.String SerieDoc
		{
			get
			{
				return base.GetSystemString("Serie_Doc");
			}
			
			set
			{
				base.SetSystemString("Serie_Doc", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Num_Doc
		/// </summary>
		virtual public System.Int32? NumDoc
		{
			get
			{
				return base.GetSystemInt32("Num_Doc");
			}
			
			set
			{
				base.SetSystemInt32("Num_Doc", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Ejer_Doc
		/// </summary>
		virtual public System.Int32? EjerDoc
		{
			get
			{
				return base.GetSystemInt32("Ejer_Doc");
			}
			
			set
			{
				base.SetSystemInt32("Ejer_Doc", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Cod_Proveedor
		/// </summary>
		virtual public System.Int32? CodProveedor
		{
			get
			{
				return base.GetSystemInt32("Cod_Proveedor");
			}
			
			set
			{
				base.SetSystemInt32("Cod_Proveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Facturar
		/// </summary>
		virtual public System.Boolean? Facturar
		{
			get
			{
				return base.GetSystemBoolean("Facturar");
			}
			
			set
			{
				base.SetSystemBoolean("Facturar", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Tipo_Pedido
		/// </summary>
		virtual public System.String TipoPedido
		{
			get
			{
				return base.GetSystemString("Tipo_Pedido");
			}
			
			set
			{
				base.SetSystemString("Tipo_Pedido", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Centro_Pedido
		/// </summary>
		virtual public System.String CentroPedido
		{
			get
			{
				return base.GetSystemString("Centro_Pedido");
			}
			
			set
			{
				base.SetSystemString("Centro_Pedido", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Numero_Pedido
		/// </summary>
		virtual public System.Int32? NumeroPedido
		{
			get
			{
				return base.GetSystemInt32("Numero_Pedido");
			}
			
			set
			{
				base.SetSystemInt32("Numero_Pedido", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Ejercicio_Pedido
		/// </summary>
		virtual public System.Int32? EjercicioPedido
		{
			get
			{
				return base.GetSystemInt32("Ejercicio_Pedido");
			}
			
			set
			{
				base.SetSystemInt32("Ejercicio_Pedido", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.C_Stock
		/// </summary>
		virtual public System.String CStock
		{
			get
			{
				return base.GetSystemString("C_Stock");
			}
			
			set
			{
				base.SetSystemString("C_Stock", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Tipo_Car
		/// </summary>
		virtual public System.String TipoCar
		{
			get
			{
				return base.GetSystemString("Tipo_Car");
			}
			
			set
			{
				base.SetSystemString("Tipo_Car", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.idMov
		/// </summary>
		virtual public System.Int32? IdMov
		{
			get
			{
				// The column name starts with a lowercase letter (idMov), while the property name
				// is IdMov.
				return base.GetSystemInt32("idMov");
			}
			
			set
			{
				base.SetSystemInt32("idMov", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Facturado
		/// </summary>
		virtual public System.Boolean? Facturado
		{
			get
			{
				return base.GetSystemBoolean("Facturado");
			}
			
			set
			{
				base.SetSystemBoolean("Facturado", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.parte_id
		/// </summary>
		virtual public System.Int32? ParteId
		{
			get
			{
				return base.GetSystemInt32("parte_id");
			}
			
			set
			{
				// SetSystemInt32 returns a bool. Only when it is true is the cached parent
				// dropped, so it does not go on referring to the previous parte_id.
				if(base.SetSystemInt32("parte_id", value))
					this._UpToErpPartesAvisoByParteId = null;
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.es_desglose
		/// </summary>
		virtual public System.Boolean? EsDesglose
		{
			get
			{
				return base.GetSystemBoolean("es_desglose");
			}
			
			set
			{
				base.SetSystemBoolean("es_desglose", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.departamento_fk
		/// </summary>
		virtual public System.Int32? DepartamentoFk
		{
			get
			{
				return base.GetSystemInt32("departamento_fk");
			}
			
			set
			{
				// Same pattern for the department link: the cached parent department is cleared
				// only when SetSystemInt32 returns true.
				if(base.SetSystemInt32("departamento_fk", value))
					this._UpToErpDepartamentosByDepartamentoFk = null;
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.cod_departamento
		/// </summary>
		virtual public System.String CodDepartamento
		{
			get
			{
				return base.GetSystemString("cod_departamento");
			}
			
			set
			{
				base.SetSystemString("cod_departamento", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.id_alb_prov
		/// </summary>
		virtual public System.Int32? IdAlbProv
		{
			get
			{
				return base.GetSystemInt32("id_alb_prov");
			}
			
			set
			{
				base.SetSystemInt32("id_alb_prov", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.documento_alb
		/// </summary>
		virtual public System.String DocumentoAlb
		{
			get
			{
				return base.GetSystemString("documento_alb");
			}
			
			set
			{
				base.SetSystemString("documento_alb", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.id_padre_tasa
		/// </summary>
		virtual public System.Int32? IdPadreTasa
		{
			get
			{
				return base.GetSystemInt32("id_padre_tasa");
			}
			
			set
			{
				base.SetSystemInt32("id_padre_tasa", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.ClasificaCargofk
		/// </summary>
		virtual public System.Int32? ClasificaCargofk
		{
			get
			{
				return base.GetSystemInt32("ClasificaCargofk");
			}
			
			set
			{
				// Clears the cached classification object held for ClasificaCargofk when
				// SetSystemInt32 returns true.
				if(base.SetSystemInt32("ClasificaCargofk", value))
					this._UpToErpClasificacionCargosByClasificaCargofk = null;
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.precio_costo_medio
		/// </summary>
		virtual public System.Decimal? PrecioCostoMedio
		{
			get
			{
				return base.GetSystemDecimal("precio_costo_medio");
			}
			
			set
			{
				base.SetSystemDecimal("precio_costo_medio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.fabricado
		/// </summary>
		virtual public System.Boolean? Fabricado
		{
			get
			{
				return base.GetSystemBoolean("fabricado");
			}
			
			set
			{
				base.SetSystemBoolean("fabricado", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.presup_linea_fk
		/// </summary>
		virtual public System.Int32? PresupLineaFk
		{
			get
			{
				return base.GetSystemInt32("presup_linea_fk");
			}
			
			set
			{
				// Clears the cached budget line for presup_linea_fk when SetSystemInt32 returns
				// true.
				if(base.SetSystemInt32("presup_linea_fk", value))
					this._UpToErpPresupuestoLineasByPresupLineaFk = null;
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.departamento_desglose
		/// </summary>
		virtual public System.Int32? DepartamentoDesglose
		{
			get
			{
				return base.GetSystemInt32("departamento_desglose");
			}
			
			set
			{
				base.SetSystemInt32("departamento_desglose", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.empleado_fk
		/// </summary>
		virtual public System.Int32? EmpleadoFk
		{
			get
			{
				return base.GetSystemInt32("empleado_fk");
			}
			
			set
			{
				// Clears the cached employee for empleado_fk when SetSystemInt32 returns true.
				if(base.SetSystemInt32("empleado_fk", value))
					this._UpToErpObrMaestroEmpleadosByEmpleadoFk = null;
			}
		}
		
		/// <summary>
		/// Maps to ErpObrCargosMateriales.Linea_Doc
		/// </summary>
		virtual public System.Int32? LineaDoc
		{
			get
			{
				return base.GetSystemInt32("Linea_Doc");
			}
			
			set
			{
				base.SetSystemInt32("Linea_Doc", value);
			}
		}
		
		/// <summary>
		/// Text view of every column, used by SetProperty for null and string input. It is hidden
		/// from property browsers, and it is created once per entity instance and reused.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpObrCargosMateriales.esStrings str
		{
			get
			{
				// Lazy creation. The field is not serialized, so this also rebuilds the wrapper
				// after deserialization.
				if (esstrings == null)
				{
					esstrings = new esErpObrCargosMateriales.esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion

		#region String Properties

		#endregion

		#region Query Logic
		/// <summary>
		/// Must run on a query before it loads for this entity. Without it the query has no load
		/// callback into this entity and no connection from it.
		/// </summary>
		protected void InitQuery(esErpObrCargosMaterialesQuery query)
		{
			// Routes the loaded DataTable back into this entity, so query.Load fills this object
			// instead of only returning data.
			query.OnLoadDelegate = OnQueryLoaded;
			// The query uses the same connection object as the entity, so both run against the
			// same database settings.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Load callback set by InitQuery. It fills the entity from the table and then checks the
		/// row count, so callers get true or false for found or not found.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills this entity from the table before the count check, so the rows
			// are already loaded when the exception below is thrown.
			bool dataFound = this.PopulateEntity(table);
			// For example, a query without a unique filter that returns two rows ends in this
			// exception, and the load call does not return true or false.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpObrCargosMateriales can only hold one record of data");
			}
			return dataFound;
		}
		#endregion	

		/// <summary>
		/// String adapter over the entity. Each getter turns null into "", and each setter turns
		/// null or "" into null and parses other text into the column's type with Convert, which
		/// uses the current culture.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Holds a reference to the owning entity. Every read and write goes straight through
			/// to its typed properties, and no values are kept here.
			/// </summary>
			public esStrings(esErpObrCargosMateriales entity)
			{
				this.entity = entity;
			}
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// A null Id reads as "", and 42 reads as "42", so a null column and an empty
					// string cannot be told apart through this view.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// "" and null both clear the value. "12" stores 12. "12.5", "abc" and
					// "3000000000" throw FormatException or OverflowException from
					// Convert.ToInt32.
					entity.Id = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String Cliente
			{
				get
				{
					System.Int32? data = entity.Cliente;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Cliente = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String Obra
			{
				get
				{
					System.Int32? data = entity.Obra;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Obra = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String Fase
			{
				get
				{
					System.Int32? data = entity.Fase;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Fase = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String CodigoArt
			{
				get
				{
					System.String data = entity.CodigoArt;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// For text columns an empty string is stored as null, so writing "" and
					// reading it back gives "" from the getter but null from entity.CodigoArt.
					entity.CodigoArt = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Descripcion = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String Comentario
			{
				get
				{
					System.String data = entity.Comentario;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Comentario = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Parsed with the current culture, so the decimal separator that is accepted
					// depends on the thread's culture, and unparsable text throws FormatException.
					entity.Cantidad = value == null || value.Length == 0 ? default(System.Decimal?) : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Precio
			{
				get
				{
					System.Decimal? data = entity.Precio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Precio = value == null || value.Length == 0 ? default(System.Decimal?) : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// Formatted with the current culture's default date and time pattern. Reading
					// the text back through the setter in the same culture gives the same value
					// down to the second.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Parsed with the current culture. Text in another culture's date order can be
					// read with day and month swapped, or throw FormatException.
					entity.Fecha = value == null || value.Length == 0 ? default(System.DateTime?) : System.Convert.ToDateTime(value);
				}
			}
			
			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Almacen = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String Estado
			{
				get
				{
					System.String data = entity.Estado;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Estado = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String ParteAviso
			{
				get
				{
					System.Int32? data = entity.ParteAviso;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ParteAviso = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String PrecioCosto
			{
				get
				{
					System.Decimal? data = entity.PrecioCosto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.PrecioCosto = value == null || value.Length == 0 ? default(System.Decimal?) : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TipoDocumento
			{
				get
				{
					System.String data = entity.TipoDocumento;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.TipoDocumento = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String SerieDoc
			{
				get
				{
					System.String data = entity.SerieDoc;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.SerieDoc = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String NumDoc
			{
				get
				{
					System.Int32? data = entity.NumDoc;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.NumDoc = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String EjerDoc
			{
				get
				{
					System.Int32? data = entity.EjerDoc;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.EjerDoc = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String CodProveedor
			{
				get
				{
					System.Int32? data = entity.CodProveedor;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.CodProveedor = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String Facturar
			{
				get
				{
					System.Boolean? data = entity.Facturar;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any case, with surrounding
					// whitespace. "1", "yes" or "si" throw FormatException.
					entity.Facturar = value == null || value.Length == 0 ? default(System.Boolean?) : System.Convert.ToBoolean(value);
				}
			}
			
			public System.String TipoPedido
			{
				get
				{
					System.String data = entity.TipoPedido;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.TipoPedido = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String CentroPedido
			{
				get
				{
					System.String data = entity.CentroPedido;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.CentroPedido = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String NumeroPedido
			{
				get
				{
					System.Int32? data = entity.NumeroPedido;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.NumeroPedido = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String EjercicioPedido
			{
				get
				{
					System.Int32? data = entity.EjercicioPedido;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.EjercicioPedido = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String CStock
			{
				get
				{
					System.String data = entity.CStock;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.CStock = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String TipoCar
			{
				get
				{
					System.String data = entity.TipoCar;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.TipoCar = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String IdMov
			{
				get
				{
					System.Int32? data = entity.IdMov;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.IdMov = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String Facturado
			{
				get
				{
					System.Boolean? data = entity.Facturado;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Facturado = value == null || value.Length == 0 ? default(System.Boolean?) : System.Convert.ToBoolean(value);
				}
			}
			
			public System.String ParteId
			{
				get
				{
					System.Int32? data = entity.ParteId;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Writes through entity.ParteId, so a key change made as text also clears the
					// cached parent object.
					entity.ParteId = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String EsDesglose
			{
				get
				{
					System.Boolean? data = entity.EsDesglose;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.EsDesglose = value == null || value.Length == 0 ? default(System.Boolean?) : System.Convert.ToBoolean(value);
				}
			}
			
			public System.String DepartamentoFk
			{
				get
				{
					System.Int32? data = entity.DepartamentoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.DepartamentoFk = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String CodDepartamento
			{
				get
				{
					System.String data = entity.CodDepartamento;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.CodDepartamento = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String IdAlbProv
			{
				get
				{
					System.Int32? data = entity.IdAlbProv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.IdAlbProv = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String DocumentoAlb
			{
				get
				{
					System.String data = entity.DocumentoAlb;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.DocumentoAlb = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String IdPadreTasa
			{
				get
				{
					System.Int32? data = entity.IdPadreTasa;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.IdPadreTasa = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String ClasificaCargofk
			{
				get
				{
					System.Int32? data = entity.ClasificaCargofk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ClasificaCargofk = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String PrecioCostoMedio
			{
				get
				{
					System.Decimal? data = entity.PrecioCostoMedio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.PrecioCostoMedio = value == null || value.Length == 0 ? default(System.Decimal?) : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Fabricado
			{
				get
				{
					System.Boolean? data = entity.Fabricado;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Fabricado = value == null || value.Length == 0 ? default(System.Boolean?) : System.Convert.ToBoolean(value);
				}
			}
			
			public System.String PresupLineaFk
			{
				get
				{
					System.Int32? data = entity.PresupLineaFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.PresupLineaFk = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String DepartamentoDesglose
			{
				get
				{
					System.Int32? data = entity.DepartamentoDesglose;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.DepartamentoDesglose = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String EmpleadoFk
			{
				get
				{
					System.Int32? data = entity.EmpleadoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.EmpleadoFk = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String LineaDoc
			{
				get
				{
					System.Int32? data = entity.LineaDoc;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.LineaDoc = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
		

			/// <summary>
			/// Owning entity passed to the constructor. Every property here reads or writes through
			/// it, so each wrapper is tied to exactly one entity.
			/// </summary>
			private esErpObrCargosMateriales entity;
		}
		#region Ad Hoc tables
		#endregion
	}
}
