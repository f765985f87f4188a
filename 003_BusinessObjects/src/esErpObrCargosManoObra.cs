/*
 * Holds one row of a work-labour charge record as an abstract EntitySpaces entity, with nullable
 * typed properties that read and write named columns of the base class's current row. A row is
 * loaded by primary key through a dynamic query or a stored procedure, chosen by the connection's
 * SQL access type or by the caller. When a query built through InitQuery finishes, OnQueryLoaded
 * copies its table into the entity and rejects results with more than one row. SetProperty fills
 * columns from loosely typed name/value pairs, sending strings and nulls through the nested
 * esStrings converter and other values through the typed properties. Four fields cache related
 * parent entities, and each is cleared when its foreign key column is set through the base setter
 * and the setter reports true.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
    {
	[Serializable]
	abstract public class esErpObrCargosManoObra : esEntity
	{
	/// <summary>
	/// Cached parent for ClasificaCargofk; the ClasificaCargofk setter nulls it when the base
	/// setter reports true, so the next read can resolve the parent again from the new key.
	/// </summary>
	[CLSCompliant(false)]
	internal protected ErpClasificacionCargos _UpToErpClasificacionCargosByClasificaCargofk;
	/// <summary>
	/// Cached parent for DepartamentoFk, cleared by the DepartamentoFk setter in the same way.
	/// </summary>
	[CLSCompliant(false)]
	internal protected ErpDepartamentos _UpToErpDepartamentosByDepartamentoFk;
	/// <summary>
	/// Cached parent for EmpleadoFk, cleared by the EmpleadoFk setter in the same way.
	/// </summary>
	[CLSCompliant(false)]
	internal protected ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByEmpleadoFk;
	/// <summary>
	/// Cached parent for ParteId, cleared by the ParteId setter in the same way.
	/// </summary>
	[CLSCompliant(false)]
	internal protected ErpPartesAviso _UpToErpPartesAvisoByParteId;

	/// <summary>
	/// Supplies the query object used by the dynamic-SQL load path. This base returns null, so
	/// LoadByPrimaryKeyDynamic works only when a derived class overrides this and returns a query.
	/// </summary>
	protected virtual esErpObrCargosManoObraQuery  GetDynamicQuery()
	{
		return null;
	}

	/// <summary>
	/// Creates an entity with no row; SetProperty calls AddNew before the first write if Row is
	/// still null.
	/// </summary>
	public esErpObrCargosManoObra()
	{

	}

	/// <summary>
	/// Wraps an existing DataRow, so the typed properties read and write that row's columns.
	/// </summary>
	public esErpObrCargosManoObra(DataRow row)
		: base(row)
	{

	}

	#region LoadByPrimaryKey

	/// <summary>
	/// Picks the load path from the access type set on this entity's connection: DynamicSQL builds
	/// a query, and any other value calls the stored procedure. Returns whether a row was found.
	/// </summary>
	public virtual bool LoadByPrimaryKey(System.Int32 id)
	{
		if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
			return LoadByPrimaryKeyDynamic(id);
		else
			return LoadByPrimaryKeyStoredProcedure(id);
	}
	
	/// <summary>
	/// Same as the overload above, except the caller names the access type and the connection's
	/// setting is not read.
	/// </summary>
	public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
	{
		if (sqlAccessType == esSqlAccessType.DynamicSQL)
			return LoadByPrimaryKeyDynamic(id);
		else
			return LoadByPrimaryKeyStoredProcedure(id);
	}

	/// <summary>
	/// Filters the query from GetDynamicQuery on Id equal to the key and loads it. The result
	/// passes back through the query's load delegate, which InitQuery sets to OnQueryLoaded.
	/// </summary>
	private bool LoadByPrimaryKeyDynamic(System.Int32 id)
	{
		esErpObrCargosManoObraQuery query = this.GetDynamicQuery();
		query.Where(query.Id == id);
		return query.Load();
	}

	private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
	{
		// The parameter is named "Id", which must match the parameter name of the stored procedure
		// held in es.spLoadByPrimaryKey.
		esParameters parms = new esParameters();
		parms.Add("Id",id);		
		return base.Load(esQueryType.ByPrimaryKey, this.es.spLoadByPrimaryKey, parms);
	}
	
	#endregion

	

	#region IDictionary<string, object> Interface

	/// <summary>
	/// Applies each key of the dictionary through SetProperty, in the dictionary's key order. An
	/// unknown key throws and stops the loop, so keys applied before it stay set.
	/// </summary>
	public override void SetProperties(System.Collections.IDictionary values)
	{
		foreach (string propertyName in values.Keys)
		{
			this.SetProperty(propertyName, values[propertyName]);
		}
	}

	/// <summary>
	/// Writes one value by property name. For example, ("Cantidad", "2.5") goes through
	/// str.Cantidad and Convert.ToDecimal; ("Cantidad", 2.5m) sets Cantidad directly; ("Cantidad",
	/// 5) is an Int32, so no case matches its type and nothing is written.
	/// </summary>
	public override void SetProperty(string name, object value)
	{
		// Makes sure there is a row to write into, so a new entity can be filled with no explicit
		// AddNew call first.
		if (this.Row == null) this.AddNew();

		// The lookup is by property name such as "CodEmp", not by column name such as "Cod_Emp".
		esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
		if (col != null)
		{						
			// Null and string values take the string path. A null reaches the esStrings setter,
			// where IsNullOrEmpty turns it into a null column value.
			if (value == null || value.GetType().ToString() == "System.String")
			{
				// Use the strongly typed property
				switch (name)
				{				
					// Each esStrings setter parses the text with Convert, so text that does not
					// parse throws instead of being skipped.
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
					case "ClasificaCargofk": this.str.ClasificaCargofk = (string)value; break;							
					case "NominaFk": this.str.NominaFk = (string)value; break;							
					case "ValoresHorasFk": this.str.ValoresHorasFk = (string)value; break;							
					case "EmpleadoFk": this.str.EmpleadoFk = (string)value; break;							
					case "Linea": this.str.Linea = (string)value; break;
				}
			}
			else
			{
				// Non-string values are assigned only when their runtime type name matches the
				// property's type exactly; a boxed Int64 or Double for an Int32 or Decimal
				// property is ignored without error.
				switch (name)
				{								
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
					case "Fecha":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.Fecha = (System.DateTime?)value;
						break;						
					case "Cantidad":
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
					case "ClasificaCargofk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClasificaCargofk = (System.Int32?)value;
						break;						
					case "NominaFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.NominaFk = (System.Int32?)value;
						break;						
					case "ValoresHorasFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ValoresHorasFk = (System.Int32?)value;
						break;						
					case "EmpleadoFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.EmpleadoFk = (System.Int32?)value;
						break;						
					case "Linea":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.Linea = (System.Int32?)value;
						break;
				
					// Properties of type String, such as Nombre or Estado, have no case here, so a
					// non-string value for them is ignored.
					default:
						break;
				}
			}		
		}
		else if (this.Row.Table.Columns.Contains(name))
		{
			// A name with no property metadata but a matching column in the row's table is written
			// raw, with no type conversion.
			this.Row[name] = value;		
		}
		else
		{
			// Reached when the name is neither a known property nor a column of the row's table.
			throw new Exception("SetProperty Error: '" + name + "' not found");
		}
	}	

	
	/// <summary>
	/// Primary key column; LoadByPrimaryKey filters on it.
	/// </summary>
	public virtual System.Int32? Id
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
	
	public virtual System.Int32? Cliente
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
	
	public virtual System.Int32? Obra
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
	
	public virtual System.Int32? Fase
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
	/// The property name has no underscore but the column does: it maps to "Cod_Emp".
	/// </summary>
	public virtual System.Int32? CodEmp
	{
		get
		{
			return base.GetSystemInt32("Cod_Emp");
		}		
		set
		{
			base.SetSystemInt32("Cod_Emp", value);
		}
	}
	
	/// <summary>
	/// Text column; the esStrings getter returns an empty string for a null value, and its setter
	/// stores null for an empty string.
	/// </summary>
	public virtual System.String Nombre
	{
		get
		{
			return base.GetSystemString("Nombre");
		}		
		set
		{
			base.SetSystemString("Nombre", value);
		}
	}
	
	public virtual System.String Comentario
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
	/// The esStrings form of this value uses DateTime.ToString and Convert.ToDateTime, so the text
	/// follows the current culture.
	/// </summary>
	public virtual System.DateTime? Fecha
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
	/// Decimal column; its esStrings form also depends on the current culture's decimal separator.
	/// </summary>
	public virtual System.Decimal? Cantidad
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
	
	public virtual System.Decimal? Precio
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
	
	public virtual System.Int32? Unidad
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
	
	public virtual System.String Estado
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
	
	public virtual System.Int32? Aviso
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
	
	public virtual System.Decimal? Costo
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
	/// Maps to the column "Tipo_Doc".
	/// </summary>
	public virtual System.String TipoDoc
	{
		get
		{
			return base.GetSystemString("Tipo_Doc");
		}		
		set
		{
			base.SetSystemString("Tipo_Doc", value);
		}
	}
	
	public virtual System.String Cento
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
	
	public virtual System.Int32? Numero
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
	
	public virtual System.Int32? Ejercicio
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
	/// Nullable flag; the esStrings form writes "True" or "False" and parses through
	/// Convert.ToBoolean.
	/// </summary>
	public virtual System.Boolean? Facturar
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
	
	public virtual System.Int32? Kms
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
	/// Maps to the column "Tipo_Cargo".
	/// </summary>
	public virtual System.Int32? TipoCargo
	{
		get
		{
			return base.GetSystemInt32("Tipo_Cargo");
		}		
		set
		{
			base.SetSystemInt32("Tipo_Cargo", value);
		}
	}
	
	public virtual System.Boolean? Facturado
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
	/// Maps to the column "parte_id". When the base setter reports true, the cached parent in
	/// _UpToErpPartesAvisoByParteId is dropped.
	/// </summary>
	public virtual System.Int32? ParteId
	{
		get
		{
			return base.GetSystemInt32("parte_id");
		}		
		set
		{
			if(base.SetSystemInt32("parte_id", value))
				this._UpToErpPartesAvisoByParteId = null;
		}
	}
	
	/// <summary>
	/// Maps to the column "cuadre_virtual".
	/// </summary>
	public virtual System.Boolean? CuadreVirtual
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
	/// Maps to "departamento_fk" and clears _UpToErpDepartamentosByDepartamentoFk when the base
	/// setter reports true.
	/// </summary>
	public virtual System.Int32? DepartamentoFk
	{
		get
		{
			return base.GetSystemInt32("departamento_fk");
		}		
		set
		{
			if(base.SetSystemInt32("departamento_fk", value))
				this._UpToErpDepartamentosByDepartamentoFk = null;
		}
	}
	
	/// <summary>
	/// Maps to "cod_departamento". It is a separate text column, and setting it does not touch
	/// DepartamentoFk or its cached parent.
	/// </summary>
	public virtual System.String CodDepartamento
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
	/// Same column name as the property; when the base setter reports true, the cached
	/// classification parent is cleared.
	/// </summary>
	public virtual System.Int32? ClasificaCargofk
	{
		get
		{
			return base.GetSystemInt32("ClasificaCargofk");
		}		
		set
		{
			if(base.SetSystemInt32("ClasificaCargofk", value))
				this._UpToErpClasificacionCargosByClasificaCargofk = null;
		}
	}
	
	/// <summary>
	/// Maps to "nomina_fk". There is no cached parent field for this key, so the setter only writes
	/// the column.
	/// </summary>
	public virtual System.Int32? NominaFk
	{
		get
		{
			return base.GetSystemInt32("nomina_fk");
		}		
		set
		{
			base.SetSystemInt32("nomina_fk", value);
		}
	}
	
	/// <summary>
	/// Maps to "valores_horas_fk"; like NominaFk, it has no cached parent to clear.
	/// </summary>
	public virtual System.Int32? ValoresHorasFk
	{
		get
		{
			return base.GetSystemInt32("valores_horas_fk");
		}		
		set
		{
			base.SetSystemInt32("valores_horas_fk", value);
		}
	}
	
	/// <summary>
	/// Maps to "empleado_fk" and clears _UpToErpObrMaestroEmpleadosByEmpleadoFk when the base
	/// setter reports true.
	/// </summary>
	public virtual System.Int32? EmpleadoFk
	{
		get
		{
			return base.GetSystemInt32("empleado_fk");
		}		
		set
		{
			if(base.SetSystemInt32("empleado_fk", value))
				this._UpToErpObrMaestroEmpleadosByEmpleadoFk = null;
		}
	}
	
	public virtual System.Int32? Linea
	{
		get
		{
			return base.GetSystemInt32("Linea");
		}		
		set
		{
			base.SetSystemInt32("Linea", value);
		}
	}
	
	#endregion

	#region String Properties

	/// <summary>
	/// Not serialized, so after deserialization this is null and the str getter creates it again.
	/// </summary>
	[NonSerialized]
	private esStrings _esstrings = null;

	/// <summary>
	/// Lazily creates the one esStrings wrapper for this entity and returns that same instance on
	/// later reads.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	public esStrings str
	{
		get 
		{ 
			if (_esstrings == null) 
			{ 
				_esstrings = new esStrings(this); 
			} 
			return _esstrings; 
		} 
	}
		
	/// <summary>
	/// Presents every column as text: getters turn null into an empty string and format values with
	/// ToString, and setters turn null or empty into null and parse anything else with Convert. A
	/// parse failure throws and leaves the column unchanged.
	/// </summary>
	[Serializable]
	public sealed class esStrings
	{
		/// <summary>
		/// Holds a reference to the entity, so reads and writes go straight to its current row and
		/// no values are copied.
		/// </summary>
		public esStrings(esErpObrCargosManoObra entity)
		{
			this.entity = entity;
		}

		private esErpObrCargosManoObra entity;	
		/// <summary>
		/// Example: an Id of 42 reads as "42", and a null Id reads as "". Setting "" stores null,
		/// while setting "abc" throws a FormatException from Convert.ToInt32.
		/// </summary>
		public System.String Id
		{
			get
			{
				System.Int32? data = entity.Id;
				return (data == null) ? System.String.Empty : ((System.Int32)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Id = null;
				else
					entity.Id = Convert.ToInt32(value);
			}
		}
			
		public System.String Cliente
		{
			get
			{
				System.Int32? data = entity.Cliente;
				return (data == null) ? System.String.Empty : ((System.Int32)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Cliente = null;
				else
					entity.Cliente = Convert.ToInt32(value);
			}
		}
			
		public System.String Obra
		{
			get
			{
				System.Int32? data = entity.Obra;
				return (data == null) ? System.String.Empty : ((System.Int32)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Obra = null;
				else
					entity.Obra = Convert.ToInt32(value);
			}
		}
			
		public System.String Fase
		{
			get
			{
				System.Int32? data = entity.Fase;
				return (data == null) ? System.String.Empty : ((System.Int32)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Fase = null;
				else
					entity.Fase = Convert.ToInt32(value);
			}
		}
			
		public System.String CodEmp
		{
			get
			{
				System.Int32? data = entity.CodEmp;
				return (data == null) ? System.String.Empty : ((System.Int32)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.CodEmp = null;
				else
					entity.CodEmp = Convert.ToInt32(value);
			}
		}
			
		/// <summary>
		/// For string columns, Convert.ToString returns the same text, so the only change is that
		/// an empty string is stored as null. Reading it back then gives "" again.
		/// </summary>
		public System.String Nombre
		{
			get
			{
				System.String data = entity.Nombre;
				return (data == null) ? System.String.Empty : ((System.String)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Nombre = null;
				else
					entity.Nombre = Convert.ToString(value);
			}
		}
			
		public System.String Comentario
		{
			get
			{
				System.String data = entity.Comentario;
				return (data == null) ? System.String.Empty : ((System.String)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Comentario = null;
				else
					entity.Comentario = Convert.ToString(value);
			}
		}
			
		public System.String Fecha
		{
			get
			{
				System.DateTime? data = entity.Fecha;
				return (data == null) ? System.String.Empty : ((System.DateTime)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Fecha = null;
				else
					entity.Fecha = Convert.ToDateTime(value);
			}
		}
			
		public System.String Cantidad
		{
			get
			{
				System.Decimal? data = entity.Cantidad;
				return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Cantidad = null;
				else
					entity.Cantidad = Convert.ToDecimal(value);
			}
		}
			
		public System.String Precio
		{
			get
			{
				System.Decimal? data = entity.Precio;
				return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Precio = null;
				else
					entity.Precio = Convert.ToDecimal(value);
			}
		}
			
		public System.String Unidad
		{
			get
			{
				System.Int32? data = entity.Unidad;
				return (data == null) ? System.String.Empty : ((System.Int32)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Unidad = null;
				else
					entity.Unidad = Convert.ToInt32(value);
			}
		}
			
		public System.String Estado
		{
			get
			{
				System.String data = entity.Estado;
				return (data == null) ? System.String.Empty : ((System.String)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Estado = null;
				else
					entity.Estado = Convert.ToString(value);
			}
		}
			
		public System.String Aviso
		{
			get
			{
				System.Int32? data = entity.Aviso;
				return (data == null) ? System.String.Empty : ((System.Int32)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Aviso = null;
				else
					entity.Aviso = Convert.ToInt32(value);
			}
		}
			
		public System.String Costo
		{
			get
			{
				System.Decimal? data = entity.Costo;
				return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Costo = null;
				else
					entity.Costo = Convert.ToDecimal(value);
			}
		}
			
		public System.String TipoDoc
		{
			get
			{
				System.String data = entity.TipoDoc;
				return (data == null) ? System.String.Empty : ((System.String)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.TipoDoc = null;
				else
					entity.TipoDoc = Convert.ToString(value);
			}
		}
			
		public System.String Cento
		{
			get
			{
				System.String data = entity.Cento;
				return (data == null) ? System.String.Empty : ((System.String)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Cento = null;
				else
					entity.Cento = Convert.ToString(value);
			}
		}
			
		public System.String Numero
		{
			get
			{
				System.Int32? data = entity.Numero;
				return (data == null) ? System.String.Empty : ((System.Int32)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Numero = null;
				else
					entity.Numero = Convert.ToInt32(value);
			}
		}
			
		public System.String Ejercicio
		{
			get
			{
				System.Int32? data = entity.Ejercicio;
				return (data == null) ? System.String.Empty : ((System.Int32)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Ejercicio = null;
				else
					entity.Ejercicio = Convert.ToInt32(value);
			}
		}
			
		/// <summary>
		/// Convert.ToBoolean accepts "True" or "false" in any letter case; text such as "1" or
		/// "yes" throws.
		/// </summary>
		public System.String Facturar
		{
			get
			{
				System.Boolean? data = entity.Facturar;
				return (data == null) ? System.String.Empty : ((System.Boolean)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Facturar = null;
				else
					entity.Facturar = Convert.ToBoolean(value);
			}
		}
			
		public System.String Kms
		{
			get
			{
				System.Int32? data = entity.Kms;
				return (data == null) ? System.String.Empty : ((System.Int32)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Kms = null;
				else
					entity.Kms = Convert.ToInt32(value);
			}
		}
			
		public System.String TipoCargo
		{
			get
			{
				System.Int32? data = entity.TipoCargo;
				return (data == null) ? System.String.Empty : ((System.Int32)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.TipoCargo = null;
				else
					entity.TipoCargo = Convert.ToInt32(value);
			}
		}
			
		public System.String Facturado
		{
			get
			{
				System.Boolean? data = entity.Facturado;
				return (data == null) ? System.String.Empty : ((System.Boolean)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Facturado = null;
				else
					entity.Facturado = Convert.ToBoolean(value);
			}
		}
			
		/// <summary>
		/// Setting this goes through entity.ParteId, so the cached parent is cleared just as with a
		/// direct assignment.
		/// </summary>
		public System.String ParteId
		{
			get
			{
				System.Int32? data = entity.ParteId;
				return (data == null) ? System.String.Empty : ((System.Int32)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.ParteId = null;
				else
					entity.ParteId = Convert.ToInt32(value);
			}
		}
			
		public System.String CuadreVirtual
		{
			get
			{
				System.Boolean? data = entity.CuadreVirtual;
				return (data == null) ? System.String.Empty : ((System.Boolean)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.CuadreVirtual = null;
				else
					entity.CuadreVirtual = Convert.ToBoolean(value);
			}
		}
			
		public System.String DepartamentoFk
		{
			get
			{
				System.Int32? data = entity.DepartamentoFk;
				return (data == null) ? System.String.Empty : ((System.Int32)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.DepartamentoFk = null;
				else
					entity.DepartamentoFk = Convert.ToInt32(value);
			}
		}
			
		public System.String CodDepartamento
		{
			get
			{
				System.String data = entity.CodDepartamento;
				return (data == null) ? System.String.Empty : ((System.String)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.CodDepartamento = null;
				else
					entity.CodDepartamento = Convert.ToString(value);
			}
		}
			
		public System.String ClasificaCargofk
		{
			get
			{
				System.Int32? data = entity.ClasificaCargofk;
				return (data == null) ? System.String.Empty : ((System.Int32)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.ClasificaCargofk = null;
				else
					entity.ClasificaCargofk = Convert.ToInt32(value);
			}
		}
			
		public System.String NominaFk
		{
			get
			{
				System.Int32? data = entity.NominaFk;
				return (data == null) ? System.String.Empty : ((System.Int32)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.NominaFk = null;
				else
					entity.NominaFk = Convert.ToInt32(value);
			}
		}
			
		public System.String ValoresHorasFk
		{
			get
			{
				System.Int32? data = entity.ValoresHorasFk;
				return (data == null) ? System.String.Empty : ((System.Int32)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.ValoresHorasFk = null;
				else
					entity.ValoresHorasFk = Convert.ToInt32(value);
			}
		}
			
		public System.String EmpleadoFk
		{
			get
			{
				System.Int32? data = entity.EmpleadoFk;
				return (data == null) ? System.String.Empty : ((System.Int32)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.EmpleadoFk = null;
				else
					entity.EmpleadoFk = Convert.ToInt32(value);
			}
		}
			
		public System.String Linea
		{
			get
			{
				System.Int32? data = entity.Linea;
				return (data == null) ? System.String.Empty : ((System.Int32)data).ToString();			
			}
			
			set
			{
				if(System.String.IsNullOrEmpty(value))
					entity.Linea = null;
				else
					entity.Linea = Convert.ToInt32(value);
			}
		}
		

		
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Sets a query up to report back to this entity: the load delegate routes results to
		/// OnQueryLoaded, and the connection is copied from this entity, so the query runs against
		/// the same connection.
		/// </summary>
		protected void InitQuery(esErpObrCargosManoObraQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Load callback for queries set up by InitQuery. It copies the table into the entity and
		/// returns whether any data was found.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			// The check runs after PopulateEntity, so a two-row result has already been copied
			// into the entity when the exception is thrown.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpObrCargosManoObra can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
		

	}
}
