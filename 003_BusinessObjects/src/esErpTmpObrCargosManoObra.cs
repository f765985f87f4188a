/*
 * Holds one record of the ERP_TMP_Obr_Cargos_ManoObra table as an abstract EntitySpaces entity,
 * with typed nullable properties that read and write the underlying DataRow by column name.
 * Loading by primary key takes either a dynamic query or a stored procedure, chosen from the
 * connection's access type or from an explicit argument. The dynamic path needs a derived class to
 * override GetDynamicQuery. A query wired through InitQuery hands its result table to
 * OnQueryLoaded, which fills this entity and rejects more than one row. The nested esStrings
 * wrapper, reached through str, converts every property to and from text, treating an empty string
 * as null. SetProperty sends strings and nulls through that wrapper and other values to the typed
 * properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable applies to the entity, but the esstrings field is marked NonSerialized, so the
	/// string wrapper is not carried along and str rebuilds it on demand.
	/// </summary>
	[Serializable]
	abstract public class esErpTmpObrCargosManoObra : esEntity
	{
		/// <summary>
		/// Starts with no row; SetProperty calls AddNew when Row is null, so property setting works
		/// on a freshly constructed instance.
		/// </summary>
		public esErpTmpObrCargosManoObra()
		{

		}
	
		/// <summary>
		/// Wraps an existing DataRow, handed straight to the base entity, so the typed properties
		/// read and write that row's columns.
		/// </summary>
		public esErpTmpObrCargosManoObra(DataRow row)
			: base(row)
		{
	
		}
	
	
		#region LoadByPrimaryKey
	
		/// <summary>
		/// Picks the load path from the connection's SqlAccessType: DynamicSQL builds a query, and
		/// any other setting calls the stored procedure. The result is whatever the chosen loader
		/// returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if(base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same choice as the other overload, but the caller decides the access type, overriding
		/// the connection's setting for this one call.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Builds a WHERE Id = id query. It needs a derived class to override GetDynamicQuery,
		/// because the base version returns null.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpTmpObrCargosManoObraQuery query = this.GetDynamicQuery();
			// Filters on the Id property of the query, which corresponds to the Id column, the
			// single-column primary key used by both load paths.
			query.Where(query.Id == id);
			// When the query was prepared by InitQuery, loading routes the result table through
			// OnQueryLoaded, which populates this entity and throws if more than one row came
			// back.
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// The stored-procedure path passes a single parameter named "Id". The procedure name
			// comes from es.spLoadByPrimaryKey rather than from this class.
			esParameters parms = new esParameters();
			parms.Add("Id",id);
			return base.Load(esQueryType.StoredProcedure, base.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Applies each dictionary entry through SetProperty, in the dictionary's enumeration
		/// order. Every key must be a string, or the foreach cast throws InvalidCastException. If
		/// one entry throws, the entries already applied stay set.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys) 
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
			
		/// <summary>
		/// Sets one value by property name. Strings and nulls are parsed through str. Other values
		/// are stored only when their runtime type matches the property exactly. Names without
		/// metadata fall back to a raw column write or an exception.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// Ensures a row exists before any write, so calling SetProperty on an empty entity
			// adds a new row first.
			if (this.Row == null) this.AddNew();

			// Metadata is looked up by property name, for example "CodEmp", not by the column name
			// "Cod_Emp". A column name passed here finds no metadata and goes on to the raw-column
			// branch.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
	
			if (col != null)
			{
				// Nulls go this way too, so SetProperty("Cantidad", null) reaches str.Cantidad and
				// clears the column. A string such as "12.5" is parsed there by Convert.ToDecimal
				// under the current culture.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed string property
					switch (name)
					{
						// Names are matched case-sensitively. Every property appears in this
						// string switch, including the ones that are themselves strings.
						case "Id": this.str.Id = (string)value; break;
						case "Cliente": this.str.Cliente = (string)value; break;
						case "Obra": this.str.Obra = (string)value; break;
						case "Fase": this.str.Fase = (string)value; break;
						case "CodEmp": this.str.CodEmp = (string)value; break;
						case "Nombre": this.str.Nombre = (string)value; break;
						case "Comentario": this.str.Comentario = (string)value; break;
						case "Fecha": this.str.Fecha = (string)value; break;
						case "Cantidad": this.str.Cantidad = (string)value; break;
						case "Precio": this.str.Precio = (string)value; break;
						case "Unidad": this.str.Unidad = (string)value; break;
						case "Estado": this.str.Estado = (string)value; break;
						case "Aviso": this.str.Aviso = (string)value; break;
						case "Costo": this.str.Costo = (string)value; break;
						case "TipoDoc": this.str.TipoDoc = (string)value; break;
						case "Cento": this.str.Cento = (string)value; break;
						case "Numero": this.str.Numero = (string)value; break;
						case "Ejercicio": this.str.Ejercicio = (string)value; break;
						case "Facturar": this.str.Facturar = (string)value; break;
						case "Kms": this.str.Kms = (string)value; break;
						case "TipoCargo": this.str.TipoCargo = (string)value; break;
						case "Facturado": this.str.Facturado = (string)value; break;
						case "ParteId": this.str.ParteId = (string)value; break;
						case "CuadreVirtual": this.str.CuadreVirtual = (string)value; break;
						case "DepartamentoFk": this.str.DepartamentoFk = (string)value; break;
						case "CodDepartamento": this.str.CodDepartamento = (string)value; break;
						case "UsrTecnico": this.str.UsrTecnico = (string)value; break;
						case "FechaInsTecnico": this.str.FechaInsTecnico = (string)value; break;
						case "UsrSupervisor": this.str.UsrSupervisor = (string)value; break;
						case "FechaSupervision": this.str.FechaSupervision = (string)value; break;
						case "Validado": this.str.Validado = (string)value; break;
						case "Descartado": this.str.Descartado = (string)value; break;
						case "ClasificaCargofk": this.str.ClasificaCargofk = (string)value; break;
					}
				}
				else
				{
					// Use the strongly typed property
					switch (name)
					{
						// The type test compares the exact runtime type name. A boxed long 5 for
						// Id is not "System.Int32", so nothing is written and no error is raised.
						// Only an exact Int32, Decimal, DateTime or Boolean passes.
						case "Id": 
						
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
					
						case "CodEmp": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodEmp = (System.Int32?)value;
							break;
					
						// DateTime values are accepted only as System.DateTime; a DateTimeOffset
						// or a date string takes another path (strings are parsed through
						// str.Fecha above).
						case "Fecha": 
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;
					
						case "Cantidad": 
						
							// A double such as 12.5 is not System.Decimal and is silently ignored
							// here; callers must box a decimal (12.5m) for Cantidad, Precio and
							// Costo.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
							break;
					
						case "Precio": 
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Decimal?)value;
							break;
					
						case "Unidad": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Unidad = (System.Int32?)value;
							break;
					
						case "Aviso": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Aviso = (System.Int32?)value;
							break;
					
						case "Costo": 
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo = (System.Decimal?)value;
							break;
					
						case "Numero": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Numero = (System.Int32?)value;
							break;
					
						case "Ejercicio": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Ejercicio = (System.Int32?)value;
							break;
					
						// Boolean columns take only a boxed bool; an integer 1 or 0 falls through
						// without setting anything.
						case "Facturar": 
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Facturar = (System.Boolean?)value;
							break;
					
						case "Kms": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Kms = (System.Int32?)value;
							break;
					
						case "TipoCargo": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoCargo = (System.Int32?)value;
							break;
					
						case "Facturado": 
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Facturado = (System.Boolean?)value;
							break;
					
						case "ParteId": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteId = (System.Int32?)value;
							break;
					
						case "CuadreVirtual": 
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CuadreVirtual = (System.Boolean?)value;
							break;
					
						case "DepartamentoFk": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DepartamentoFk = (System.Int32?)value;
							break;
					
						case "UsrTecnico": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.UsrTecnico = (System.Int32?)value;
							break;
					
						case "FechaInsTecnico": 
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaInsTecnico = (System.DateTime?)value;
							break;
					
						case "UsrSupervisor": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.UsrSupervisor = (System.Int32?)value;
							break;
					
						case "FechaSupervision": 
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaSupervision = (System.DateTime?)value;
							break;
					
						case "Validado": 
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Validado = (System.Boolean?)value;
							break;
					
						case "Descartado": 
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Descartado = (System.Boolean?)value;
							break;
					
						// Goes through the ClasificaCargofk property, so the cached related
						// classification object is cleared when the base setter reports the
						// change.
						case "ClasificaCargofk": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ClasificaCargofk = (System.Int32?)value;
							break;
					
						// The string-typed properties Nombre, Comentario, Estado, TipoDoc, Cento
						// and CodDepartamento have no case in this switch. A non-string value for
						// them ends here and is ignored.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Set the non-typed column directly
				this.Row[name] = value;
			}
			else
			{
				// Reached only when the name matches neither a metadata property nor a column in
				// the row's table. Extra columns in the table, for example from a joined query,
				// are written raw in the branch above with no conversion.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// Reads the "Id" column as a nullable Int32; a null result means the row holds no
				// value for it.
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				// Writes through the base setter, which also handles a null value for the column.
				base.SetSystemInt32("Id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Cliente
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
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Obra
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
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Fase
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
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Cod_Emp
		/// </summary>
		virtual public System.Int32? CodEmp
		{
			get
			{
				// The property name CodEmp and the column name "Cod_Emp" differ. SetProperty and
				// metadata lookups use the property name, while raw row access uses the column
				// name.
				return base.GetSystemInt32("Cod_Emp");
			}
			
			set
			{
				base.SetSystemInt32("Cod_Emp", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Nombre
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				// String columns come back as null when empty in the row; str turns that into an
				// empty string for display.
				return base.GetSystemString("Nombre");
			}
			
			set
			{
				base.SetSystemString("Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Comentario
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
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Fecha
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
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Cantidad
		/// </summary>
		virtual public System.Decimal? Cantidad
		{
			get
			{
				// Cantidad, Precio and Costo are stored independently as decimals. Nothing in this
				// class combines them.
				return base.GetSystemDecimal("Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("Cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Precio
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
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Unidad
		/// </summary>
		virtual public System.Int32? Unidad
		{
			get
			{
				return base.GetSystemInt32("Unidad");
			}
			
			set
			{
				base.SetSystemInt32("Unidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Estado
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
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Aviso
		/// </summary>
		virtual public System.Int32? Aviso
		{
			get
			{
				return base.GetSystemInt32("Aviso");
			}
			
			set
			{
				base.SetSystemInt32("Aviso", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Costo
		/// </summary>
		virtual public System.Decimal? Costo
		{
			get
			{
				return base.GetSystemDecimal("Costo");
			}
			
			set
			{
				base.SetSystemDecimal("Costo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Tipo_Doc
		/// </summary>
		virtual public System.String TipoDoc
		{
			get
			{
				// Maps to column "Tipo_Doc"; as with CodEmp, the underscore form is the column
				// name only.
				return base.GetSystemString("Tipo_Doc");
			}
			
			set
			{
				base.SetSystemString("Tipo_Doc", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Cento
		/// </summary>
		virtual public System.String Cento
		{
			get
			{
				return base.GetSystemString("Cento");
			}
			
			set
			{
				base.SetSystemString("Cento", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Numero
		/// </summary>
		virtual public System.Int32? Numero
		{
			get
			{
				return base.GetSystemInt32("Numero");
			}
			
			set
			{
				base.SetSystemInt32("Numero", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Ejercicio
		/// </summary>
		virtual public System.Int32? Ejercicio
		{
			get
			{
				return base.GetSystemInt32("Ejercicio");
			}
			
			set
			{
				base.SetSystemInt32("Ejercicio", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Facturar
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
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Kms
		/// </summary>
		virtual public System.Int32? Kms
		{
			get
			{
				return base.GetSystemInt32("Kms");
			}
			
			set
			{
				base.SetSystemInt32("Kms", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Tipo_Cargo
		/// </summary>
		virtual public System.Int32? TipoCargo
		{
			get
			{
				// Maps to column "Tipo_Cargo", stored as a nullable Int32.
				return base.GetSystemInt32("Tipo_Cargo");
			}
			
			set
			{
				base.SetSystemInt32("Tipo_Cargo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Facturado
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
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.parte_id
		/// </summary>
		virtual public System.Int32? ParteId
		{
			get
			{
				// Column names below are lower-case or mixed case, for example "parte_id" and
				// "cuadre_virtual", and must match the table schema exactly.
				return base.GetSystemInt32("parte_id");
			}
			
			set
			{
				base.SetSystemInt32("parte_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.cuadre_virtual
		/// </summary>
		virtual public System.Boolean? CuadreVirtual
		{
			get
			{
				return base.GetSystemBoolean("cuadre_virtual");
			}
			
			set
			{
				base.SetSystemBoolean("cuadre_virtual", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.departamento_fk
		/// </summary>
		virtual public System.Int32? DepartamentoFk
		{
			get
			{
				return base.GetSystemInt32("departamento_fk");
			}
			
			set
			{
				base.SetSystemInt32("departamento_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.cod_departamento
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
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Usr_Tecnico
		/// </summary>
		virtual public System.Int32? UsrTecnico
		{
			get
			{
				return base.GetSystemInt32("Usr_Tecnico");
			}
			
			set
			{
				base.SetSystemInt32("Usr_Tecnico", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.fecha_Ins_tecnico
		/// </summary>
		virtual public System.DateTime? FechaInsTecnico
		{
			get
			{
				// Maps to column "fecha_Ins_tecnico", whose casing differs from the neighbouring
				// "Usr_Tecnico".
				return base.GetSystemDateTime("fecha_Ins_tecnico");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_Ins_tecnico", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.Usr_Supervisor
		/// </summary>
		virtual public System.Int32? UsrSupervisor
		{
			get
			{
				return base.GetSystemInt32("Usr_Supervisor");
			}
			
			set
			{
				base.SetSystemInt32("Usr_Supervisor", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.fecha_Supervision
		/// </summary>
		virtual public System.DateTime? FechaSupervision
		{
			get
			{
				return base.GetSystemDateTime("fecha_Supervision");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_Supervision", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.validado
		/// </summary>
		virtual public System.Boolean? Validado
		{
			get
			{
				return base.GetSystemBoolean("validado");
			}
			
			set
			{
				base.SetSystemBoolean("validado", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.descartado
		/// </summary>
		virtual public System.Boolean? Descartado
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
		
		/// <summary>
		/// Maps to ERP_TMP_Obr_Cargos_ManoObra.ClasificaCargofk
		/// </summary>
		virtual public System.Int32? ClasificaCargofk
		{
			get
			{
				// Foreign-key value linking this record to an ErpClasificacionCargos record, which
				// is cached in _UpToErpClasificacionCargosByClasificaCargofk.
				return base.GetSystemInt32("ClasificaCargofk");
			}
			
			set
			{
				// Unlike the other setters, this one uses the bool returned by SetSystemInt32.
				// When it is true, the cached related object is dropped, so an object loaded for
				// the old key is not reused with the new one.
				if(base.SetSystemInt32("ClasificaCargofk", value))
					this._UpToErpClasificacionCargosByClasificaCargofk = null;
			}
		}		
		#endregion
				
		#region String Properties
		
		/// <summary>
		/// Hidden from designers and property grids by Browsable(false); it exposes the same values
		/// as the typed properties, only as text.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created lazily on first access, and again after deserialization, because the
				// backing field is NonSerialized.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps only a back reference to the entity. Every get and set goes through the
			/// entity's typed properties, so the wrapper holds no values of its own.
			/// </summary>
			public esStrings(esErpTmpObrCargosManoObra entity)
			{
				this.entity = entity;
			}
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// A null value becomes an empty string, and a number is formatted by
					// Convert.ToString: 42 gives "42".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null or "" clears the column to null. Any other text goes to
					// Convert.ToInt32, so "abc" or a lone space throws FormatException, and
					// "3000000000" throws OverflowException.
					if(value == null || value.Length == 0) 
						this.entity.Id = null;
					else
					{
						this.entity.Id = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Cliente
			{
				get
				{
					System.Int32? data = entity.Cliente;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Cliente = null;
					else
					{
						this.entity.Cliente = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Obra
			{
				get
				{
					System.Int32? data = entity.Obra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Obra = null;
					else
					{
						this.entity.Obra = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Fase
			{
				get
				{
					System.Int32? data = entity.Fase;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Fase = null;
					else
					{
						this.entity.Fase = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String CodEmp
			{
				get
				{
					System.Int32? data = entity.CodEmp;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.CodEmp = null;
					else
					{
						this.entity.CodEmp = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					// For string columns, null and empty are indistinguishable: the getter returns
					// "" for null, and the setter stores "" as null.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Nombre = null;
					else
					{
						this.entity.Nombre = Convert.ToString(value);
					}
				}
			}
				
			public System.String Comentario
			{
				get
				{
					System.String data = entity.Comentario;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Comentario = null;
					else
					{
						this.entity.Comentario = Convert.ToString(value);
					}
				}
			}
				
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// Formats with the current culture, so the text and the parse in the setter
					// match only when both run under the same culture.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Fecha = null;
					else
					{
						// Convert.ToDateTime parses under the current culture, so "03/04/2024" can
						// mean different days depending on that culture; an unparsable string
						// throws FormatException.
						this.entity.Fecha = Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					// Decimal text uses the current culture's separator, for example "12.5" or
					// "12,5", on both the get and set sides.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Cantidad = null;
					else
					{
						// Parsing "12.5" under a culture whose decimal separator is a comma does
						// not produce 12.5, so callers passing text must use the current culture's
						// format.
						this.entity.Cantidad = Convert.ToDecimal(value);
					}
				}
			}
				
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
						this.entity.Precio = null;
					else
					{
						this.entity.Precio = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Unidad
			{
				get
				{
					System.Int32? data = entity.Unidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Unidad = null;
					else
					{
						this.entity.Unidad = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Estado
			{
				get
				{
					System.String data = entity.Estado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Estado = null;
					else
					{
						this.entity.Estado = Convert.ToString(value);
					}
				}
			}
				
			public System.String Aviso
			{
				get
				{
					System.Int32? data = entity.Aviso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Aviso = null;
					else
					{
						this.entity.Aviso = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Costo
			{
				get
				{
					System.Decimal? data = entity.Costo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Costo = null;
					else
					{
						this.entity.Costo = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String TipoDoc
			{
				get
				{
					System.String data = entity.TipoDoc;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.TipoDoc = null;
					else
					{
						this.entity.TipoDoc = Convert.ToString(value);
					}
				}
			}
				
			public System.String Cento
			{
				get
				{
					System.String data = entity.Cento;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Cento = null;
					else
					{
						this.entity.Cento = Convert.ToString(value);
					}
				}
			}
				
			public System.String Numero
			{
				get
				{
					System.Int32? data = entity.Numero;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Numero = null;
					else
					{
						this.entity.Numero = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Ejercicio
			{
				get
				{
					System.Int32? data = entity.Ejercicio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Ejercicio = null;
					else
					{
						this.entity.Ejercicio = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Facturar
			{
				get
				{
					System.Boolean? data = entity.Facturar;
					// Booleans format as "True" or "False".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Facturar = null;
					else
					{
						// Convert.ToBoolean accepts "true" or "false" in any casing; "1", "0" or
						// "yes" throw FormatException.
						this.entity.Facturar = Convert.ToBoolean(value);
					}
				}
			}
				
			public System.String Kms
			{
				get
				{
					System.Int32? data = entity.Kms;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Kms = null;
					else
					{
						this.entity.Kms = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String TipoCargo
			{
				get
				{
					System.Int32? data = entity.TipoCargo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.TipoCargo = null;
					else
					{
						this.entity.TipoCargo = Convert.ToInt32(value);
					}
				}
			}
				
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
						this.entity.Facturado = null;
					else
					{
						this.entity.Facturado = Convert.ToBoolean(value);
					}
				}
			}
				
			public System.String ParteId
			{
				get
				{
					System.Int32? data = entity.ParteId;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ParteId = null;
					else
					{
						this.entity.ParteId = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String CuadreVirtual
			{
				get
				{
					System.Boolean? data = entity.CuadreVirtual;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.CuadreVirtual = null;
					else
					{
						this.entity.CuadreVirtual = Convert.ToBoolean(value);
					}
				}
			}
				
			public System.String DepartamentoFk
			{
				get
				{
					System.Int32? data = entity.DepartamentoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.DepartamentoFk = null;
					else
					{
						this.entity.DepartamentoFk = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String CodDepartamento
			{
				get
				{
					System.String data = entity.CodDepartamento;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.CodDepartamento = null;
					else
					{
						this.entity.CodDepartamento = Convert.ToString(value);
					}
				}
			}
				
			public System.String UsrTecnico
			{
				get
				{
					System.Int32? data = entity.UsrTecnico;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.UsrTecnico = null;
					else
					{
						this.entity.UsrTecnico = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String FechaInsTecnico
			{
				get
				{
					System.DateTime? data = entity.FechaInsTecnico;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.FechaInsTecnico = null;
					else
					{
						this.entity.FechaInsTecnico = Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String UsrSupervisor
			{
				get
				{
					System.Int32? data = entity.UsrSupervisor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.UsrSupervisor = null;
					else
					{
						this.entity.UsrSupervisor = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String FechaSupervision
			{
				get
				{
					System.DateTime? data = entity.FechaSupervision;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.FechaSupervision = null;
					else
					{
						this.entity.FechaSupervision = Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String Validado
			{
				get
				{
					System.Boolean? data = entity.Validado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Validado = null;
					else
					{
						this.entity.Validado = Convert.ToBoolean(value);
					}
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
					if(value == null || value.Length == 0) 
						this.entity.Descartado = null;
					else
					{
						this.entity.Descartado = Convert.ToBoolean(value);
					}
				}
			}
				
			public System.String ClasificaCargofk
			{
				get
				{
					System.Int32? data = entity.ClasificaCargofk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ClasificaCargofk = null;
					else
					{
						// Assigns through the entity's ClasificaCargofk property, so a change made
						// as text also clears the cached related object.
						this.entity.ClasificaCargofk = Convert.ToInt32(value);
					}
				}
			}
			

			/// <summary>
			/// The only state of the wrapper; it is set by the constructor.
			/// </summary>
			private esErpTmpObrCargosManoObra entity;
		}
		#endregion
		
		/// <summary>
		/// Cache of the related ErpClasificacionCargos object for the current ClasificaCargofk,
		/// cleared by that property's setter. It is marked CLSCompliant(false) because an
		/// identifier starting with an underscore is not CLS-compliant when visible outside the
		/// assembly.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpClasificacionCargos _UpToErpClasificacionCargosByClasificaCargofk;
		
		
		/// <summary>
		/// The base version returns null; derived classes override it to supply a query, and
		/// LoadByPrimaryKeyDynamic relies on that override.
		/// </summary>
		virtual protected esErpTmpObrCargosManoObraQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Excluded from serialization; str recreates it the next time it is read.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Prepares a query to load into this entity. It should run before the query's Load, or the
		/// result will not reach OnQueryLoaded and the query will lack this entity's connection.
		/// </summary>
		protected void InitQuery(esErpTmpObrCargosManoObraQuery query)
		{
			// Routes the loaded table back into this entity instead of leaving it with the query.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Gives the query the entity's own connection settings, so both use the same
			// connection and access type.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Marked DebuggerNonUserCode, so the debugger treats this method as non-user code and
		/// steps over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the table first; the returned flag is passed back to the query
			// load unchanged.
			bool val = this.PopulateEntity(table);
			
			// The check runs after populating. A query matching three rows fills the entity and
			// then throws, while zero rows raises nothing and returns PopulateEntity's result.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTmpObrCargosManoObra can only hold one record of data");
			}
			
			return val;
		}
		
	}
}
