/*
 * Holds one row of the ErpInventarioLineas table as an EntitySpaces entity and gives each column a
 * nullable typed property that reads and writes the row by column name through the base class
 * getters and setters. A record is loaded by its Int32 primary key in one of two ways: a dynamic
 * query, which works only when a subclass overrides GetDynamicQuery, or the stored procedure named
 * in es.spLoadByPrimaryKey. The choice comes from the connection's access type or from an
 * argument. SetProperty and SetProperties assign columns by property name. String values go
 * through the nested esStrings wrapper, which parses text, and other values must match the
 * column's CLR type exactly. When a dynamic query is wired through InitQuery, its results come
 * back through OnQueryLoaded, which refuses more than one row. Changing the inventario foreign key
 * drops the cached parent ErpInventario.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Security.Permissions;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Abstract entity base, marked Serializable, so its state can be serialized except for fields
	/// marked NonSerialized. It only supplies column access and loading, and any override of
	/// GetDynamicQuery has to come from a subclass.
	/// </summary>
	[Serializable]
	abstract public class esErpInventarioLineas : esEntity
	{
		/// <summary>
		/// Cached parent ErpInventario for the InventarioLineasInventarioFk column. The setter of
		/// that property sets it back to null whenever the base setter reports a change, so the
		/// cache never outlives the key value it was found for.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpInventario _UpToErpInventarioByInventarioLineasInventarioFk;

		/// <summary>
		/// Lazily built string view returned by str. Being NonSerialized, it is absent after
		/// deserialization, and the str getter simply builds a new one on the next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls Where on the result without a null
		/// check, so the dynamic load path works only when a subclass overrides this method to
		/// return a query.
		/// </summary>
		virtual protected esErpInventarioLineasQuery GetDynamicQuery()
		{
			return null;
		}
	
		/// <summary>
		/// Creates an entity with no row. SetProperty calls AddNew on first use, so a new entity
		/// can be filled by property name straight away.
		/// </summary>
		public esErpInventarioLineas()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow through the base constructor, so the typed properties read and
		/// write that row directly.
		/// </summary>
		public esErpInventarioLineas(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Picks the load path from the connection's SqlAccessType. Only DynamicSQL uses the query
		/// path, and every other value goes to the stored procedure. The result is whatever the
		/// chosen path returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 inventarioLineasId)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(inventarioLineasId);
			else
				return LoadByPrimaryKeyStoredProcedure(inventarioLineasId);
		}
		
		/// <summary>
		/// Same as the overload above, but the caller's sqlAccessType decides the path instead of
		/// the connection setting. For example, passing DynamicSQL forces the query path even when
		/// the connection is set up for stored procedures.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 inventarioLineasId)
		{		
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(inventarioLineasId);
			else
				return LoadByPrimaryKeyStoredProcedure(inventarioLineasId);
		}

		/// <summary>
		/// Builds a query with a single equality filter on the primary key and returns the result
		/// of Load. The query instance comes from GetDynamicQuery, so its connection and load
		/// callback are whatever that override set up, for example through InitQuery.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 inventarioLineasId)
		{
			esErpInventarioLineasQuery query = this.GetDynamicQuery();
			query.Where(query.InventarioLineasId == inventarioLineasId);
			return query.Load();
		}
		
		/// <summary>
		/// Sends the id as a parameter named inventarioLineas_id to the procedure named in
		/// es.spLoadByPrimaryKey. The parameter name has to match the procedure's own parameter
		/// name, or the call will not bind.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 inventarioLineasId)
		{
			esParameters parms = new esParameters();
			parms.Add("inventarioLineas_id",inventarioLineasId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}	

		/// <summary>
		/// Applies the entries one by one in the dictionary's key order. Each key is cast to string
		/// by the foreach, so a non-string key throws InvalidCastException. An unknown name makes
		/// SetProperty throw partway through, and the entries already applied stay applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Assigns a column by property name. Names found in the metadata are routed by value type:
		/// null or string goes through str, and any other value goes to the typed property. Names
		/// missing from the metadata but present in the row's table are written raw. Any other name
		/// throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Adds a row first if none exists, so the assignments below always have a row to write
			// into. This happens even when the name later turns out to be unknown and the method
			// throws.
			if (this.Row == null) this.AddNew();
			
			// Looks the name up in the metadata by property name, not by database column name. For
			// example, "InventarioLineasStock" is found here, while "inventarioLineas_stock" is
			// not.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{			
			
				// Null and string values use the str wrapper, which parses the text into the
				// column type. For example, SetProperty("InventarioLineasCantidad", "12.5")
				// reaches Convert.ToDecimal and stores 12.5 when the current culture uses a dot as
				// decimal separator. Null or "" stores null. A metadata name not listed in the
				// switch falls to default and is ignored silently.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "InventarioLineasId": this.str.InventarioLineasId = (string)value; break;							
						case "InventarioLineasInventarioFk": this.str.InventarioLineasInventarioFk = (string)value; break;							
						case "InventarioLineasOrden": this.str.InventarioLineasOrden = (string)value; break;							
						case "InventarioLineasCodigo": this.str.InventarioLineasCodigo = (string)value; break;							
						case "InventarioLineasDescripcion": this.str.InventarioLineasDescripcion = (string)value; break;							
						case "InventarioLineasStock": this.str.InventarioLineasStock = (string)value; break;							
						case "InventarioLineasCantidad": this.str.InventarioLineasCantidad = (string)value; break;							
						case "InventarioLineasUserAlta": this.str.InventarioLineasUserAlta = (string)value; break;							
						case "InventarioLineasSeleccionado": this.str.InventarioLineasSeleccionado = (string)value; break;							
						case "InventarioLineasGenerado": this.str.InventarioLineasGenerado = (string)value; break;							
						case "InventarioLineasMovimientoFk": this.str.InventarioLineasMovimientoFk = (string)value; break;							
						case "InventarioLineasLote": this.str.InventarioLineasLote = (string)value; break;							
						case "InventarioLineasControlLote": this.str.InventarioLineasControlLote = (string)value; break;							
						case "InventarioLineasCosto": this.str.InventarioLineasCosto = (string)value; break;							
						case "InventarioLineasCostoMedio": this.str.InventarioLineasCostoMedio = (string)value; break;							
						case "InventarioLineasUbicacion": this.str.InventarioLineasUbicacion = (string)value; break;							
						case "InvertarioLineasFechaRecuento": this.str.InvertarioLineasFechaRecuento = (string)value; break;							
						case "InventarioLineasDiferencia": this.str.InventarioLineasDiferencia = (string)value; break;							
						case "InventarioLineasCodFamilia": this.str.InventarioLineasCodFamilia = (string)value; break;							
						case "InventarioLineasNombreFamilia": this.str.InventarioLineasNombreFamilia = (string)value; break;							
						case "InventarioLineasMedida": this.str.InventarioLineasMedida = (string)value; break;							
						case "InventarioLineasCaducidadLote": this.str.InventarioLineasCaducidadLote = (string)value; break;							
						case "InventarioLineasRefweb": this.str.InventarioLineasRefweb = (string)value; break;							
						case "InventarioLineasMarca": this.str.InventarioLineasMarca = (string)value; break;							
						case "InventarioLineasTipoId": this.str.InventarioLineasTipoId = (string)value; break;							
						case "InvetarioLineasTipoNombre": this.str.InvetarioLineasTipoNombre = (string)value; break;							
						case "InventarioLineasDepartamento": this.str.InventarioLineasDepartamento = (string)value; break;							
						case "InventarioLineasCoddepartamento": this.str.InventarioLineasCoddepartamento = (string)value; break;							
						case "InventarioLineasCodbarras": this.str.InventarioLineasCodbarras = (string)value; break;							
						default: break;
					}
				}
				else
				{
					// Non-string values are stored only when their runtime type name matches the
					// column type exactly, and there is no conversion. For example, a long 5 for
					// InventarioLineasId or a double for InventarioLineasStock matches no check
					// and is dropped without error. String columns have no case here, so a
					// non-string value for them is ignored as well.
					switch (name)
					{
						case "InventarioLineasId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.InventarioLineasId = (System.Int32?)value;
							break;
						
						case "InventarioLineasOrden":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.InventarioLineasOrden = (System.Int32?)value;
							break;
						
						case "InventarioLineasStock":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.InventarioLineasStock = (System.Decimal?)value;
							break;
						
						case "InventarioLineasCantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.InventarioLineasCantidad = (System.Decimal?)value;
							break;
						
						case "InventarioLineasSeleccionado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.InventarioLineasSeleccionado = (System.Boolean?)value;
							break;
						
						case "InventarioLineasGenerado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.InventarioLineasGenerado = (System.Boolean?)value;
							break;
						
						case "InventarioLineasMovimientoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.InventarioLineasMovimientoFk = (System.Int32?)value;
							break;
						
						case "InventarioLineasControlLote":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.InventarioLineasControlLote = (System.Boolean?)value;
							break;
						
						case "InventarioLineasCosto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.InventarioLineasCosto = (System.Decimal?)value;
							break;
						
						case "InventarioLineasCostoMedio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.InventarioLineasCostoMedio = (System.Decimal?)value;
							break;
						
						case "InvertarioLineasFechaRecuento":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.InvertarioLineasFechaRecuento = (System.DateTime?)value;
							break;
						
						case "InventarioLineasDiferencia":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.InventarioLineasDiferencia = (System.Decimal?)value;
							break;
						
						case "InventarioLineasCaducidadLote":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.InventarioLineasCaducidadLote = (System.DateTime?)value;
							break;
						
						case "InventarioLineasTipoId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.InventarioLineasTipoId = (System.Int32?)value;
							break;
						
						case "InventarioLineasDepartamento":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.InventarioLineasDepartamento = (System.Int32?)value;
							break;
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
				// Reached when the name is neither a metadata property nor a table column. The row
				// added by AddNew above, if any, stays in place.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	

		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_id
		/// </summary>
		virtual public System.Int32? InventarioLineasId
		{
			// Reads through the base accessor using the database column name, not the property
			// name. The string must match the table's column exactly, and the same holds for every
			// property below.
			get
			{
				return base.GetSystemInt32("inventarioLineas_id");
			}
			
			// Writes a nullable Int32 into the key column. Null clears the value instead of
			// skipping the write.
			set
			{
				base.SetSystemInt32("inventarioLineas_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_inventario_fk
		/// </summary>
		virtual public System.String InventarioLineasInventarioFk
		{
			// Unlike most properties in this class, this foreign key is held as a string, so the
			// str wrapper passes it through without parsing.
			get
			{
				return base.GetSystemString("inventarioLineas_inventario_fk");
			}
			
			set
			{
				// SetSystemString returns a flag that is used here as "value changed". Only then
				// is the cached parent cleared, so assigning the same key again keeps the cached
				// ErpInventario.
				if(base.SetSystemString("inventarioLineas_inventario_fk", value))
				{
					this._UpToErpInventarioByInventarioLineasInventarioFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_orden
		/// </summary>
		virtual public System.Int32? InventarioLineasOrden
		{
			// Nullable ordering number. Through str, the text "3" becomes 3 and "" becomes null.
			get
			{
				return base.GetSystemInt32("inventarioLineas_orden");
			}
			
			set
			{
				base.SetSystemInt32("inventarioLineas_orden", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_codigo
		/// </summary>
		virtual public System.String InventarioLineasCodigo
		{
			get
			{
				return base.GetSystemString("inventarioLineas_codigo");
			}
			
			set
			{
				base.SetSystemString("inventarioLineas_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_descripcion
		/// </summary>
		virtual public System.String InventarioLineasDescripcion
		{
			get
			{
				return base.GetSystemString("inventarioLineas_descripcion");
			}
			
			set
			{
				base.SetSystemString("inventarioLineas_descripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_stock
		/// </summary>
		virtual public System.Decimal? InventarioLineasStock
		{
			// Decimal columns such as this one are read as nullable Decimal, so a caller must
			// handle null before doing arithmetic.
			get
			{
				return base.GetSystemDecimal("inventarioLineas_stock");
			}
			
			set
			{
				base.SetSystemDecimal("inventarioLineas_stock", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_cantidad
		/// </summary>
		virtual public System.Decimal? InventarioLineasCantidad
		{
			get
			{
				return base.GetSystemDecimal("inventarioLineas_cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("inventarioLineas_cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_userAlta
		/// </summary>
		virtual public System.String InventarioLineasUserAlta
		{
			get
			{
				return base.GetSystemString("inventarioLineas_userAlta");
			}
			
			set
			{
				base.SetSystemString("inventarioLineas_userAlta", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_seleccionado
		/// </summary>
		virtual public System.Boolean? InventarioLineasSeleccionado
		{
			// Nullable boolean, giving three states: true, false, or no value.
			get
			{
				return base.GetSystemBoolean("inventarioLineas_seleccionado");
			}
			
			set
			{
				base.SetSystemBoolean("inventarioLineas_seleccionado", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_generado
		/// </summary>
		virtual public System.Boolean? InventarioLineasGenerado
		{
			get
			{
				return base.GetSystemBoolean("inventarioLineas_generado");
			}
			
			set
			{
				base.SetSystemBoolean("inventarioLineas_generado", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_Movimiento_fk
		/// </summary>
		virtual public System.Int32? InventarioLineasMovimientoFk
		{
			// Integer foreign key. Unlike InventarioLineasInventarioFk, its setter does not touch
			// any cached related object.
			get
			{
				return base.GetSystemInt32("inventarioLineas_Movimiento_fk");
			}
			
			set
			{
				base.SetSystemInt32("inventarioLineas_Movimiento_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_Lote
		/// </summary>
		virtual public System.String InventarioLineasLote
		{
			get
			{
				return base.GetSystemString("inventarioLineas_Lote");
			}
			
			set
			{
				base.SetSystemString("inventarioLineas_Lote", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_ControlLote
		/// </summary>
		virtual public System.Boolean? InventarioLineasControlLote
		{
			get
			{
				return base.GetSystemBoolean("inventarioLineas_ControlLote");
			}
			
			set
			{
				base.SetSystemBoolean("inventarioLineas_ControlLote", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_Costo
		/// </summary>
		virtual public System.Decimal? InventarioLineasCosto
		{
			get
			{
				return base.GetSystemDecimal("inventarioLineas_Costo");
			}
			
			set
			{
				base.SetSystemDecimal("inventarioLineas_Costo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_CostoMedio
		/// </summary>
		virtual public System.Decimal? InventarioLineasCostoMedio
		{
			get
			{
				return base.GetSystemDecimal("inventarioLineas_CostoMedio");
			}
			
			set
			{
				base.SetSystemDecimal("inventarioLineas_CostoMedio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_ubicacion
		/// </summary>
		virtual public System.String InventarioLineasUbicacion
		{
			get
			{
				return base.GetSystemString("inventarioLineas_ubicacion");
			}
			
			set
			{
				base.SetSystemString("inventarioLineas_ubicacion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.invertarioLineas_FechaRecuento
		/// </summary>
		virtual public System.DateTime? InvertarioLineasFechaRecuento
		{
			// DateTime column. When read through str, the value is formatted with the current
			// culture, so the text depends on the machine's regional settings.
			get
			{
				return base.GetSystemDateTime("invertarioLineas_FechaRecuento");
			}
			
			set
			{
				base.SetSystemDateTime("invertarioLineas_FechaRecuento", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_Diferencia
		/// </summary>
		virtual public System.Decimal? InventarioLineasDiferencia
		{
			get
			{
				return base.GetSystemDecimal("inventarioLineas_Diferencia");
			}
			
			set
			{
				base.SetSystemDecimal("inventarioLineas_Diferencia", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_CodFamilia
		/// </summary>
		virtual public System.String InventarioLineasCodFamilia
		{
			get
			{
				return base.GetSystemString("inventarioLineas_CodFamilia");
			}
			
			set
			{
				base.SetSystemString("inventarioLineas_CodFamilia", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_NombreFamilia
		/// </summary>
		virtual public System.String InventarioLineasNombreFamilia
		{
			get
			{
				return base.GetSystemString("inventarioLineas_NombreFamilia");
			}
			
			set
			{
				base.SetSystemString("inventarioLineas_NombreFamilia", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_Medida
		/// </summary>
		virtual public System.String InventarioLineasMedida
		{
			get
			{
				return base.GetSystemString("inventarioLineas_Medida");
			}
			
			set
			{
				base.SetSystemString("inventarioLineas_Medida", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_CaducidadLote
		/// </summary>
		virtual public System.DateTime? InventarioLineasCaducidadLote
		{
			// Another nullable DateTime. It is parsed and formatted the same way as the recount
			// date when accessed through str.
			get
			{
				return base.GetSystemDateTime("inventarioLineas_CaducidadLote");
			}
			
			set
			{
				base.SetSystemDateTime("inventarioLineas_CaducidadLote", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_refweb
		/// </summary>
		virtual public System.String InventarioLineasRefweb
		{
			get
			{
				return base.GetSystemString("inventarioLineas_refweb");
			}
			
			set
			{
				base.SetSystemString("inventarioLineas_refweb", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_marca
		/// </summary>
		virtual public System.String InventarioLineasMarca
		{
			get
			{
				return base.GetSystemString("inventarioLineas_marca");
			}
			
			set
			{
				base.SetSystemString("inventarioLineas_marca", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_Tipo_id
		/// </summary>
		virtual public System.Int32? InventarioLineasTipoId
		{
			// Integer type identifier. In the str wrapper, text that is not an integer, such as
			// "A1", makes Convert.ToInt32 throw FormatException.
			get
			{
				return base.GetSystemInt32("inventarioLineas_Tipo_id");
			}
			
			set
			{
				base.SetSystemInt32("inventarioLineas_Tipo_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.invetarioLineas_Tipo_nombre
		/// </summary>
		virtual public System.String InvetarioLineasTipoNombre
		{
			get
			{
				return base.GetSystemString("invetarioLineas_Tipo_nombre");
			}
			
			set
			{
				base.SetSystemString("invetarioLineas_Tipo_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_departamento
		/// </summary>
		virtual public System.Int32? InventarioLineasDepartamento
		{
			// Stored as Int32, while the separate InventarioLineasCoddepartamento column holds a
			// string code. SetProperty therefore needs an int for this name, or a string that
			// parses as one.
			get
			{
				return base.GetSystemInt32("inventarioLineas_departamento");
			}
			
			set
			{
				base.SetSystemInt32("inventarioLineas_departamento", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_coddepartamento
		/// </summary>
		virtual public System.String InventarioLineasCoddepartamento
		{
			get
			{
				return base.GetSystemString("inventarioLineas_coddepartamento");
			}
			
			set
			{
				base.SetSystemString("inventarioLineas_coddepartamento", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpInventarioLineas.inventarioLineas_codbarras
		/// </summary>
		virtual public System.String InventarioLineasCodbarras
		{
			get
			{
				return base.GetSystemString("inventarioLineas_codbarras");
			}
			
			set
			{
				base.SetSystemString("inventarioLineas_codbarras", value);
			}
		}
		
		/// <summary>
		/// Hidden from designer property grids through BrowsableAttribute(false). It builds the
		/// wrapper on first access and reuses it afterwards, so every caller shares one instance
		/// per entity.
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
		/// Points the query's load callback at OnQueryLoaded and gives the query this entity's
		/// connection. Call it on a query before Load so that the loaded table is copied into this
		/// entity and not left only in the query.
		/// </summary>
		protected void InitQuery(esErpInventarioLineasQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(this.OnQueryLoaded);
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// Marked DebuggerNonUserCode, so the debugger treats it as non-user code and steps over
		/// it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the loaded table, and the result of PopulateEntity is what
			// this callback returns.
			bool dataFound = this.PopulateEntity(table);

			// The check runs after population, so a table with two rows is copied in first and
			// then rejected with an exception. Filtering on the primary key, as
			// LoadByPrimaryKeyDynamic does, yields at most one row when the key is unique.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpInventarioLineas can only hold one record of data");
			}

			return dataFound;
		}

		#region esStrings Class (Typed String Object)
		
		/// <summary>
		/// String view of every column, useful for text binding. Getters turn null into "" and
		/// setters turn null or "" into null. Other text is converted with System.Convert, which
		/// uses the current culture and throws FormatException on text it cannot parse.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps a reference to the entity it was made for, and reads and writes go straight
			/// through that entity's typed properties.
			/// </summary>
			public esStrings(esErpInventarioLineas entity)
			{
				this.entity = entity;
			}
			
			public System.String InventarioLineasId
			{
				get
				{
					// An id of 42 comes back as "42", and a null id comes back as "", so "" cannot
					// be told apart from a missing value.
					System.Int32? data = entity.InventarioLineasId;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					// Both null and "" store null. "42" becomes 42, while "4.2" or "abc" throws
					// FormatException, and a number beyond the Int32 range throws
					// OverflowException.
					if(value == null || value.Length == 0)
						entity.InventarioLineasId = null;
					else
						entity.InventarioLineasId = Convert.ToInt32(value);
				}
			}
				
			public System.String InventarioLineasInventarioFk
			{
				get
				{
					System.String data = entity.InventarioLineasInventarioFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					// For string columns the setter turns "" into null, so an empty string can
					// never be stored through this wrapper. Any other text is stored as given.
					if(value == null || value.Length == 0)
						entity.InventarioLineasInventarioFk = null;
					else
						entity.InventarioLineasInventarioFk = Convert.ToString(value);
				}
			}
				
			public System.String InventarioLineasOrden
			{
				get
				{
					System.Int32? data = entity.InventarioLineasOrden;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioLineasOrden = null;
					else
						entity.InventarioLineasOrden = Convert.ToInt32(value);
				}
			}
				
			public System.String InventarioLineasCodigo
			{
				get
				{
					System.String data = entity.InventarioLineasCodigo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioLineasCodigo = null;
					else
						entity.InventarioLineasCodigo = Convert.ToString(value);
				}
			}
				
			public System.String InventarioLineasDescripcion
			{
				get
				{
					System.String data = entity.InventarioLineasDescripcion;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioLineasDescripcion = null;
					else
						entity.InventarioLineasDescripcion = Convert.ToString(value);
				}
			}
				
			public System.String InventarioLineasStock
			{
				get
				{
					// Decimal formatting keeps the scale, so 12.50 reads as "12.50". The decimal
					// separator follows the current culture.
					System.Decimal? data = entity.InventarioLineasStock;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioLineasStock = null;
					else
						entity.InventarioLineasStock = Convert.ToDecimal(value);
				}
			}
				
			public System.String InventarioLineasCantidad
			{
				get
				{
					System.Decimal? data = entity.InventarioLineasCantidad;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					// Parses with the current culture. "1.5" is one and a half under a culture
					// that uses a dot, but may mean something different under one that uses a
					// comma.
					if(value == null || value.Length == 0)
						entity.InventarioLineasCantidad = null;
					else
						entity.InventarioLineasCantidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String InventarioLineasUserAlta
			{
				get
				{
					System.String data = entity.InventarioLineasUserAlta;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioLineasUserAlta = null;
					else
						entity.InventarioLineasUserAlta = Convert.ToString(value);
				}
			}
				
			public System.String InventarioLineasSeleccionado
			{
				get
				{
					System.Boolean? data = entity.InventarioLineasSeleccionado;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case, with
					// surrounding whitespace allowed. "1" or "yes" throws FormatException.
					if(value == null || value.Length == 0)
						entity.InventarioLineasSeleccionado = null;
					else
						entity.InventarioLineasSeleccionado = Convert.ToBoolean(value);
				}
			}
				
			public System.String InventarioLineasGenerado
			{
				get
				{
					System.Boolean? data = entity.InventarioLineasGenerado;
					// A stored true reads as "True" and false as "False", which is the form the
					// setter accepts back.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioLineasGenerado = null;
					else
						entity.InventarioLineasGenerado = Convert.ToBoolean(value);
				}
			}
				
			public System.String InventarioLineasMovimientoFk
			{
				get
				{
					System.Int32? data = entity.InventarioLineasMovimientoFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					// Same integer parsing as InventarioLineasId, and "" clears the foreign key to
					// null.
					if(value == null || value.Length == 0)
						entity.InventarioLineasMovimientoFk = null;
					else
						entity.InventarioLineasMovimientoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String InventarioLineasLote
			{
				get
				{
					System.String data = entity.InventarioLineasLote;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioLineasLote = null;
					else
						entity.InventarioLineasLote = Convert.ToString(value);
				}
			}
				
			public System.String InventarioLineasControlLote
			{
				get
				{
					System.Boolean? data = entity.InventarioLineasControlLote;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					// Same boolean rules as InventarioLineasSeleccionado: only "True" or "False",
					// ignoring case, are accepted.
					if(value == null || value.Length == 0)
						entity.InventarioLineasControlLote = null;
					else
						entity.InventarioLineasControlLote = Convert.ToBoolean(value);
				}
			}
				
			public System.String InventarioLineasCosto
			{
				get
				{
					System.Decimal? data = entity.InventarioLineasCosto;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioLineasCosto = null;
					else
						entity.InventarioLineasCosto = Convert.ToDecimal(value);
				}
			}
				
			public System.String InventarioLineasCostoMedio
			{
				get
				{
					System.Decimal? data = entity.InventarioLineasCostoMedio;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioLineasCostoMedio = null;
					else
						entity.InventarioLineasCostoMedio = Convert.ToDecimal(value);
				}
			}
				
			public System.String InventarioLineasUbicacion
			{
				get
				{
					System.String data = entity.InventarioLineasUbicacion;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioLineasUbicacion = null;
					else
						entity.InventarioLineasUbicacion = Convert.ToString(value);
				}
			}
				
			public System.String InvertarioLineasFechaRecuento
			{
				get
				{
					System.DateTime? data = entity.InvertarioLineasFechaRecuento;
					// The date is formatted with the current culture. Reading on one machine and
					// writing back on another with a different culture can fail to parse or be
					// read differently.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					// Convert.ToDateTime parses with the current culture, so a text like
					// "03/04/2024" gives March 4 or April 3 depending on the culture. Text that is
					// not a date throws FormatException.
					if(value == null || value.Length == 0)
						entity.InvertarioLineasFechaRecuento = null;
					else
						entity.InvertarioLineasFechaRecuento = Convert.ToDateTime(value);
				}
			}
				
			public System.String InventarioLineasDiferencia
			{
				get
				{
					System.Decimal? data = entity.InventarioLineasDiferencia;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					// Same decimal parsing as InventarioLineasCantidad. A leading minus sign is
					// accepted, so negative values can be set.
					if(value == null || value.Length == 0)
						entity.InventarioLineasDiferencia = null;
					else
						entity.InventarioLineasDiferencia = Convert.ToDecimal(value);
				}
			}
				
			public System.String InventarioLineasCodFamilia
			{
				get
				{
					System.String data = entity.InventarioLineasCodFamilia;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioLineasCodFamilia = null;
					else
						entity.InventarioLineasCodFamilia = Convert.ToString(value);
				}
			}
				
			public System.String InventarioLineasNombreFamilia
			{
				get
				{
					System.String data = entity.InventarioLineasNombreFamilia;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioLineasNombreFamilia = null;
					else
						entity.InventarioLineasNombreFamilia = Convert.ToString(value);
				}
			}
				
			public System.String InventarioLineasMedida
			{
				get
				{
					System.String data = entity.InventarioLineasMedida;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioLineasMedida = null;
					else
						entity.InventarioLineasMedida = Convert.ToString(value);
				}
			}
				
			public System.String InventarioLineasCaducidadLote
			{
				get
				{
					System.DateTime? data = entity.InventarioLineasCaducidadLote;
					// Same culture-dependent formatting as the recount date, and null gives "".
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					// Parsed like the recount date. "" clears the date.
					if(value == null || value.Length == 0)
						entity.InventarioLineasCaducidadLote = null;
					else
						entity.InventarioLineasCaducidadLote = Convert.ToDateTime(value);
				}
			}
				
			public System.String InventarioLineasRefweb
			{
				get
				{
					System.String data = entity.InventarioLineasRefweb;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioLineasRefweb = null;
					else
						entity.InventarioLineasRefweb = Convert.ToString(value);
				}
			}
				
			public System.String InventarioLineasMarca
			{
				get
				{
					System.String data = entity.InventarioLineasMarca;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioLineasMarca = null;
					else
						entity.InventarioLineasMarca = Convert.ToString(value);
				}
			}
				
			public System.String InventarioLineasTipoId
			{
				get
				{
					System.Int32? data = entity.InventarioLineasTipoId;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					// Integer parsing as for the other Int32 columns. Whitespace-only text is not
					// caught by the length check and reaches Convert.ToInt32, which throws
					// FormatException.
					if(value == null || value.Length == 0)
						entity.InventarioLineasTipoId = null;
					else
						entity.InventarioLineasTipoId = Convert.ToInt32(value);
				}
			}
				
			public System.String InvetarioLineasTipoNombre
			{
				get
				{
					System.String data = entity.InvetarioLineasTipoNombre;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.InvetarioLineasTipoNombre = null;
					else
						entity.InvetarioLineasTipoNombre = Convert.ToString(value);
				}
			}
				
			public System.String InventarioLineasDepartamento
			{
				get
				{
					System.Int32? data = entity.InventarioLineasDepartamento;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					// The int parsing matches SetProperty's string path, so
					// SetProperty("InventarioLineasDepartamento", "7") stores 7.
					if(value == null || value.Length == 0)
						entity.InventarioLineasDepartamento = null;
					else
						entity.InventarioLineasDepartamento = Convert.ToInt32(value);
				}
			}
				
			public System.String InventarioLineasCoddepartamento
			{
				get
				{
					System.String data = entity.InventarioLineasCoddepartamento;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioLineasCoddepartamento = null;
					else
						entity.InventarioLineasCoddepartamento = Convert.ToString(value);
				}
			}
				
			public System.String InventarioLineasCodbarras
			{
				get
				{
					System.String data = entity.InventarioLineasCodbarras;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}

				set
				{
					// Last of the string columns. "" is stored as null, and null reads back as "".
					if(value == null || value.Length == 0)
						entity.InventarioLineasCodbarras = null;
					else
						entity.InventarioLineasCodbarras = Convert.ToString(value);
				}
			}	
			
			/// <summary>
			/// The entity every wrapper property forwards to. It is set once in the constructor and
			/// never reassigned.
			/// </summary>
			private esErpInventarioLineas entity;
		}
		
		#endregion
    }
}
