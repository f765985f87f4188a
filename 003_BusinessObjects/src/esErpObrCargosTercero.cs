using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects {
	
	/// <summary>
	/// Serializable, but the esstrings field is excluded, so after deserialization the str getter
	/// builds a fresh string view on first use.
	/// </summary>
	[Serializable]
	public abstract class esErpObrCargosTercero : esEntity
	{
		/// <summary>
		/// Cached related object for ClasificaCargofk; the ClasificaCargofk setter sets it to null
		/// when the column value changes, so it never outlives the key it belongs to.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpClasificacionCargos _UpToErpClasificacionCargosByClasificaCargofk;

		/// <summary>
		/// Cached related object for DepartamentoFk; the DepartamentoFk setter clears it when the
		/// column value changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDepartamentos _UpToErpDepartamentosByDepartamentoFk;

		/// <summary>
		/// Cached related object for EmpleadoFk; the EmpleadoFk setter clears it when the column
		/// value changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByEmpleadoFk;

		/// <summary>
		/// Cached related object for ParteId; the ParteId setter clears it when the column value
		/// changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPartesAviso _UpToErpPartesAvisoByParteId;

		/// <summary>
		/// The string view holds a back-reference to this entity, so it is not serialized; str
		/// recreates it lazily.
		/// </summary>
		[NonSerializedAttribute]
		private esErpObrCargosTercero.esStrings esstrings;

		/// <summary>
		/// With this base version the dynamic load path gets a null query, and query.Where in
		/// LoadByPrimaryKeyDynamic throws NullReferenceException, so dynamic loading needs a
		/// derived class that overrides this.
		/// </summary>
		protected virtual esErpObrCargosTerceroQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpObrCargosTercero()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow through the base constructor instead of loading from the
		/// database.
		/// </summary>
		public esErpObrCargosTercero(DataRow row) : base(row) { }
		
		#region LoadBy... Methods

		/// <summary>
		/// Takes the access type from the connection: DynamicSQL uses the query path, and every
		/// other value falls through to the stored procedure; the bool from the chosen loader is
		/// returned unchanged.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same dispatch as the other overload, but the caller's sqlAccessType overrides the
		/// connection setting.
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
			esErpObrCargosTerceroQuery query = this.GetDynamicQuery();
		        // Filters on equality with the Id column only; Load then runs the query, and the
		        // rows reach this entity through whatever OnLoadDelegate InitQuery attached.
		        query.Where(query.Id == id);
		        return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			// The parameter is named "Id", so the procedure named by es.spLoadByPrimaryKey must
			// accept a parameter of that name.
			esParameters parms = new esParameters();
			parms.Add("Id", id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region SetProperties
			
		/// <summary>
		/// Applies each key in the dictionary's enumeration order; a non-string key throws
		/// InvalidCastException, and an exception from SetProperty stops the loop with the earlier
		/// values already applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}

		/// <summary>
		/// Routes a value by property name. Known properties go through the string view or the
		/// typed setters, other names that match a raw table column are written straight into the
		/// row, and anything else throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// On an empty entity the first set starts a new row through AddNew, so every later
			// step can rely on Row being non-null.
			if (this.Row == null) this.AddNew();

			// The lookup uses property names, so "CodDis" is found here even though that
			// property's column is "Cod_Dis".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and strings go through the str view, which parses the text: "12" for Id
				// becomes 12 through Convert.ToInt32, and null or "" clears the column. Because
				// null always takes this branch, the null checks in the typed switch below never
				// see null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
					
						case "Id" : this.str.Id = (string)value; break; 
						case "Cliente" : this.str.Cliente = (string)value; break; 
						case "Obra" : this.str.Obra = (string)value; break; 
						case "Fase" : this.str.Fase = (string)value; break; 
						case "CodDis" : this.str.CodDis = (string)value; break; 
						case "Nombre" : this.str.Nombre = (string)value; break; 
						case "Comentario" : this.str.Comentario = (string)value; break; 
						case "Fecha" : this.str.Fecha = (string)value; break; 
						case "Cantidad" : this.str.Cantidad = (string)value; break; 
						case "Precio" : this.str.Precio = (string)value; break; 
						case "Unidad" : this.str.Unidad = (string)value; break; 
						case "Estado" : this.str.Estado = (string)value; break; 
						case "Aviso" : this.str.Aviso = (string)value; break; 
						case "Costo" : this.str.Costo = (string)value; break; 
						case "TipoDoc" : this.str.TipoDoc = (string)value; break; 
						case "Centro" : this.str.Centro = (string)value; break; 
						case "Numero" : this.str.Numero = (string)value; break; 
						case "Ejercicio" : this.str.Ejercicio = (string)value; break; 
						case "Facturar" : this.str.Facturar = (string)value; break; 
						case "TipoCargo" : this.str.TipoCargo = (string)value; break; 
						case "Facturado" : this.str.Facturado = (string)value; break; 
						case "ParteId" : this.str.ParteId = (string)value; break; 
						case "DepartamentoFk" : this.str.DepartamentoFk = (string)value; break; 
						case "CodDepartamento" : this.str.CodDepartamento = (string)value; break; 
						case "ClasificaCargofk" : this.str.ClasificaCargofk = (string)value; break; 
						case "FacturaProvFk" : this.str.FacturaProvFk = (string)value; break; 
						case "EmpleadoFk" : this.str.EmpleadoFk = (string)value; break; 
						case "Linea" : this.str.Linea = (string)value; break; 
					
						// A property that has metadata but no case here is left unchanged, with no
						// error.
						default:
							break;
					}
				}
				else
				{
					// A non-string value is assigned only when its runtime type matches exactly,
					// with no conversion: a long 5 for Id or a double 1.5 for Cantidad fails the
					// check and is silently ignored. Nombre, Comentario, Estado, TipoDoc, Centro
					// and CodDepartamento have no case, so non-string values for them are dropped.
					switch (name)
					{
						
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<int>)value;
							break;
						
						case "Cliente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Cliente = (System.Nullable<int>)value;
							break;
						
						case "Obra":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Obra = (System.Nullable<int>)value;
							break;
						
						case "Fase":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Fase = (System.Nullable<int>)value;
							break;
						
						case "CodDis":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodDis = (System.Nullable<int>)value;
							break;
						
						case "Fecha":
						
							// Only a boxed DateTime is accepted; a DateTimeOffset or a date given
							// as text in this branch is ignored.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
							break;
						
						case "Cantidad":
						
							// Only a boxed decimal passes; int 3 or double 3.0 are skipped,
							// although the string "3" is handled by the branch above.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Nullable<decimal>)value;
							break;
						
						case "Precio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Nullable<decimal>)value;
							break;
						
						case "Unidad":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Unidad = (System.Nullable<int>)value;
							break;
						
						case "Aviso":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Aviso = (System.Nullable<int>)value;
							break;
						
						case "Costo":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo = (System.Nullable<decimal>)value;
							break;
						
						case "Numero":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Numero = (System.Nullable<int>)value;
							break;
						
						case "Ejercicio":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Ejercicio = (System.Nullable<int>)value;
							break;
						
						case "Facturar":
						
							// Only a boxed bool is accepted here, so 0 or 1 as an int leaves
							// Facturar unchanged.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Facturar = (System.Nullable<bool>)value;
							break;
						
						case "TipoCargo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoCargo = (System.Nullable<int>)value;
							break;
						
						case "Facturado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Facturado = (System.Nullable<bool>)value;
							break;
						
						case "ParteId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteId = (System.Nullable<int>)value;
							break;
						
						case "DepartamentoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DepartamentoFk = (System.Nullable<int>)value;
							break;
						
						case "ClasificaCargofk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ClasificaCargofk = (System.Nullable<int>)value;
							break;
						
						case "FacturaProvFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FacturaProvFk = (System.Nullable<int>)value;
							break;
						
						case "EmpleadoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpleadoFk = (System.Nullable<int>)value;
							break;
						
						case "Linea":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Linea = (System.Nullable<int>)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name has no property metadata but exists as a column, so the value goes into
				// the DataRow without the type checks above; DataRow itself converts the value or
				// throws ArgumentException when it can't.
				this.Row[name] = value;
			}
			else
			{
				// The name is neither a property nor a column, so the call fails with the name in
				// the message.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		

		/// <summary>
		/// Backs the primary key used by both LoadByPrimaryKey paths.
		/// </summary>
		public virtual System.Nullable<int> Id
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
		
		public virtual System.Nullable<int> Cliente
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
		
		public virtual System.Nullable<int> Obra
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
		
		public virtual System.Nullable<int> Fase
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
		/// Property and column names differ here ("Cod_Dis"), so raw DataRow access and
		/// SetProperty's fallback need the column name, not "CodDis".
		/// </summary>
		public virtual System.Nullable<int> CodDis
		{
			get
			{
				return base.GetSystemInt32("Cod_Dis");
			}
			
			set
			{
				base.SetSystemInt32("Cod_Dis", value);
			}
		}
		
		public virtual string Nombre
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
		
		public virtual string Comentario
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
		
		public virtual System.Nullable<System.DateTime> Fecha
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
		
		public virtual System.Nullable<decimal> Cantidad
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
		
		public virtual System.Nullable<decimal> Precio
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
		
		public virtual System.Nullable<int> Unidad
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
		
		public virtual string Estado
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
		
		public virtual System.Nullable<int> Aviso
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
		
		public virtual System.Nullable<decimal> Costo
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
		/// Reads and writes the column "Tipo_Doc".
		/// </summary>
		public virtual string TipoDoc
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
		
		public virtual string Centro
		{
			get
			{
				return base.GetSystemString("Centro");
			}
			
			set
			{
				base.SetSystemString("Centro", value);
			}
		}
		
		public virtual System.Nullable<int> Numero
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
		
		public virtual System.Nullable<int> Ejercicio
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
		
		public virtual System.Nullable<bool> Facturar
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
		/// Reads and writes the column "Tipo_Cargo".
		/// </summary>
		public virtual System.Nullable<int> TipoCargo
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
		
		public virtual System.Nullable<bool> Facturado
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
		
		public virtual System.Nullable<int> ParteId
		{
			get
			{
				return base.GetSystemInt32("parte_id");
			}
			
			set
			{
				// The cached ErpPartesAviso is dropped only when SetSystemInt32 returns true;
				// otherwise the existing reference is kept.
				if(base.SetSystemInt32("parte_id", value))
					this._UpToErpPartesAvisoByParteId = null;
			}
		}
		
		public virtual System.Nullable<int> DepartamentoFk
		{
			get
			{
				return base.GetSystemInt32("departamento_fk");
			}
			
			set
			{
				// Clears the cached ErpDepartamentos only when SetSystemInt32 returns true.
				// CodDepartamento is a separate column that this setter does not touch.
				if(base.SetSystemInt32("departamento_fk", value))
					this._UpToErpDepartamentosByDepartamentoFk = null;
			}
		}
		
		public virtual string CodDepartamento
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
		
		public virtual System.Nullable<int> ClasificaCargofk
		{
			get
			{
				return base.GetSystemInt32("ClasificaCargofk");
			}
			
			set
			{
				// Here the column name matches the property ("ClasificaCargofk"), unlike the other
				// key columns, which use lower-case underscore names.
				if(base.SetSystemInt32("ClasificaCargofk", value))
					this._UpToErpClasificacionCargosByClasificaCargofk = null;
			}
		}
		
		public virtual System.Nullable<int> FacturaProvFk
		{
			get
			{
				return base.GetSystemInt32("factura_prov_fk");
			}
			
			set
			{
				// Unlike the other key setters, this one has no cached related object to clear.
				base.SetSystemInt32("factura_prov_fk", value);
			}
		}
		
		public virtual System.Nullable<int> EmpleadoFk
		{
			get
			{
				return base.GetSystemInt32("empleado_fk");
			}
			
			set
			{
				// Clears the cached ErpObrMaestroEmpleados only when SetSystemInt32 returns true.
				if(base.SetSystemInt32("empleado_fk", value))
					this._UpToErpObrMaestroEmpleadosByEmpleadoFk = null;
			}
		}
		
		public virtual System.Nullable<int> Linea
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
		
		/// <summary>
		/// Creates the string view on first access and reuses it afterwards;
		/// BrowsableAttribute(false) keeps it out of designer property grids.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpObrCargosTercero.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpObrCargosTercero.esStrings(this);
				}
				return esstrings;
			}
		}
		
		#region esStrings
		/// <summary>
		/// Text view of every column: getters return String.Empty for null, and setters treat both
		/// null and "" as null, so an empty string and a missing value cannot be told apart through
		/// this class.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpObrCargosTercero entity)
			{
				this.entity = entity;
			}
			
			private esErpObrCargosTercero entity;

			public System.String Id
			{
				get
				{
					System.Nullable<int> data = entity.Id;
					// Convert.ToString formats with the current culture; for an int such as 42
					// this gives "42".
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for text such as "abc" and
					// OverflowException for values outside the int range, such as "3000000000";
					// the column is unchanged in both cases.
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String Cliente
			{
				get
				{
					System.Nullable<int> data = entity.Cliente;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Cliente = null;
					else
						entity.Cliente = Convert.ToInt32(value);
				}
			}
			
			public System.String Obra
			{
				get
				{
					System.Nullable<int> data = entity.Obra;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Obra = null;
					else
						entity.Obra = Convert.ToInt32(value);
				}
			}
			
			public System.String Fase
			{
				get
				{
					System.Nullable<int> data = entity.Fase;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Fase = null;
					else
						entity.Fase = Convert.ToInt32(value);
				}
			}
			
			public System.String CodDis
			{
				get
				{
					System.Nullable<int> data = entity.CodDis;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CodDis = null;
					else
						entity.CodDis = Convert.ToInt32(value);
				}
			}
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					// For string columns the conversion leaves the text as it is; only null is
					// changed, to "".
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string is stored as null, so a string column can't hold "" when it
					// is set through this view.
					if (value == null || value.Length == 0)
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
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Comentario = null;
					else
						entity.Comentario = Convert.ToString(value);
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					// The date is formatted with the current culture, so the text this returns is
					// read back correctly by the setter only under the same culture.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Nullable<decimal> data = entity.Cantidad;
					// Decimals are formatted with the current culture, so 1.5 reads as "1,5" where
					// the comma is the decimal separator.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Cantidad = null;
					else
						entity.Cantidad = Convert.ToDecimal(value);
				}
			}
			
			public System.String Precio
			{
				get
				{
					System.Nullable<decimal> data = entity.Precio;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Precio = null;
					else
						entity.Precio = Convert.ToDecimal(value);
				}
			}
			
			public System.String Unidad
			{
				get
				{
					System.Nullable<int> data = entity.Unidad;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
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
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Estado = null;
					else
						entity.Estado = Convert.ToString(value);
				}
			}
			
			public System.String Aviso
			{
				get
				{
					System.Nullable<int> data = entity.Aviso;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Aviso = null;
					else
						entity.Aviso = Convert.ToInt32(value);
				}
			}
			
			public System.String Costo
			{
				get
				{
					System.Nullable<decimal> data = entity.Costo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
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
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TipoDoc = null;
					else
						entity.TipoDoc = Convert.ToString(value);
				}
			}
			
			public System.String Centro
			{
				get
				{
					System.String data = entity.Centro;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Centro = null;
					else
						entity.Centro = Convert.ToString(value);
				}
			}
			
			public System.String Numero
			{
				get
				{
					System.Nullable<int> data = entity.Numero;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Numero = null;
					else
						entity.Numero = Convert.ToInt32(value);
				}
			}
			
			public System.String Ejercicio
			{
				get
				{
					System.Nullable<int> data = entity.Ejercicio;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Ejercicio = null;
					else
						entity.Ejercicio = Convert.ToInt32(value);
				}
			}
			
			public System.String Facturar
			{
				get
				{
					System.Nullable<bool> data = entity.Facturar;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Facturar = null;
					else
						entity.Facturar = Convert.ToBoolean(value);
				}
			}
			
			public System.String TipoCargo
			{
				get
				{
					System.Nullable<int> data = entity.TipoCargo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TipoCargo = null;
					else
						entity.TipoCargo = Convert.ToInt32(value);
				}
			}
			
			public System.String Facturado
			{
				get
				{
					System.Nullable<bool> data = entity.Facturado;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Facturado = null;
					else
						entity.Facturado = Convert.ToBoolean(value);
				}
			}
			
			public System.String ParteId
			{
				get
				{
					System.Nullable<int> data = entity.ParteId;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ParteId = null;
					else
						entity.ParteId = Convert.ToInt32(value);
				}
			}
			
			public System.String DepartamentoFk
			{
				get
				{
					System.Nullable<int> data = entity.DepartamentoFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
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
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CodDepartamento = null;
					else
						entity.CodDepartamento = Convert.ToString(value);
				}
			}
			
			public System.String ClasificaCargofk
			{
				get
				{
					System.Nullable<int> data = entity.ClasificaCargofk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClasificaCargofk = null;
					else
						entity.ClasificaCargofk = Convert.ToInt32(value);
				}
			}
			
			public System.String FacturaProvFk
			{
				get
				{
					System.Nullable<int> data = entity.FacturaProvFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FacturaProvFk = null;
					else
						entity.FacturaProvFk = Convert.ToInt32(value);
				}
			}
			
			public System.String EmpleadoFk
			{
				get
				{
					System.Nullable<int> data = entity.EmpleadoFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EmpleadoFk = null;
					else
						entity.EmpleadoFk = Convert.ToInt32(value);
				}
			}
			
			public System.String Linea
			{
				get
				{
					System.Nullable<int> data = entity.Linea;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Linea = null;
					else
						entity.Linea = Convert.ToInt32(value);
				}
			}
			

			
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Connects a query to this entity: the load callback fills this object, and the query runs
		/// on the same connection as the entity.
		/// </summary>
		protected void InitQuery(esErpObrCargosTerceroQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
		    // The table is copied into the entity before the row count is checked, so when the
		    // exception below is thrown the entity already holds the rows.
		    bool val = this.PopulateEntity(table);
		    
			// A key lookup returns at most one row, but any query that matches two or more rows
			// fails here.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpObrCargosTercero can only hold one record of data");
			}
			// Returns the result of PopulateEntity, which is what Load passes back to
			// LoadByPrimaryKey's caller.
			return val;
		}
		#endregion		
		
	}
}
