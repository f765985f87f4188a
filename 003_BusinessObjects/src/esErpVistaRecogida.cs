/*
 * Maps one database row onto typed, nullable properties, each reading and writing a fixed column
 * of the entity's DataRow through the EntitySpaces base getters and setters. SetProperty and
 * SetProperties take name/value pairs and route them by runtime type. Text goes through the nested
 * esStrings converter, and other values go to the typed property only when their type matches
 * exactly. InitQuery wires a query so that loaded results come back through OnQueryLoaded, which
 * populates the entity and rejects a result with more than one row. The esStrings wrapper is
 * created lazily through str, holds the entity by reference and is not serialized with it.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base that holds the per-column accessors. GetDynamicQuery returns null at this
	/// level, and derived classes can override it.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaRecogida : esEntity
	{
		/// <summary>
		/// Cached string wrapper created on first use of str. NonSerialized keeps it out of
		/// serialized data, so after deserialization it is null until str builds a new one.
		/// </summary>
		[System.NonSerialized] private esStrings esstrings; 

		
		/// <summary>
		/// Returns null here. It is virtual, so a derived class can override it to supply an
		/// esErpVistaRecogidaQuery.
		/// </summary>
		virtual protected esErpVistaRecogidaQuery GetDynamicQuery()
		{ 
			return null;
		}
		
		/// <summary>
		/// Creates an entity with no row. SetProperty adds one through AddNew on its first call if
		/// Row is still null.
		/// </summary>
		public esErpVistaRecogida()
		{
		
		}
		
		/// <summary>
		/// Passes an existing DataRow to the esEntity base, so every typed property below reads and
		/// writes that row's columns.
		/// </summary>
		public esErpVistaRecogida(DataRow row)
			: base(row)
		{
		
		}
		
		#region Load (This Entity Only)

		/// <summary>
		/// Applies the keys in the dictionary's enumeration order. If one key is unknown,
		/// SetProperty throws at that key: keys applied before it stay set and later keys are not
		/// applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a dictionary holding a non-string key
			// throws InvalidCastException when it reaches that key.
			foreach (string propertyName in values.Keys)
			{
				// Each value goes through SetProperty's type routing, so a value of the wrong type
				// is skipped silently while an unknown name throws.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		#endregion
		
		#region SetProperty - Special Case For Binary Data
		
		/// <summary>
		///  Sets a property by name. String values are converted through the string
		///  accessor; other values, including the binary signature, are set when
		///  their type matches the property.
		/// </summary>
		/// <param name="name">The name of the property to set.</param>
		/// <param name="value">The value to set the property to.</param>
		public override void SetProperty(string name, object value)
		{
		    // Ensures a row exists before any column is touched, so a freshly constructed entity
		    // gets a new row on its first SetProperty call.
		    if (this.Row == null) this.AddNew();
		 
		    // The lookup uses the property name (for example NumSerie), not the column name
		    // (num_serie). A name found neither here nor among the table's columns reaches the
		    // throw at the end.
		    esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
		    if (col != null)
		    {
				// The test compares the exact runtime type name, so only a real System.String
				// takes this branch, along with null. Each case hands the value to the str
				// accessor, whose setters turn null or empty text into a null column. Example:
				// SetProperty("IdMov", "42") stores 42, and SetProperty("IdMov", "") stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Every case converts through esStrings. A non-numeric string for an
						// integer, decimal or date property therefore throws from System.Convert
						// instead of being ignored.
						case "IdMov": this.str.IdMov = (string)value; break;							
						case "IdContrato": this.str.IdContrato = (string)value; break;							
						case "Tipo": this.str.Tipo = (string)value; break;							
						case "ParteFk": this.str.ParteFk = (string)value; break;							
						case "VencimientoFk": this.str.VencimientoFk = (string)value; break;							
						case "Estado": this.str.Estado = (string)value; break;							
						case "MovExtintor": this.str.MovExtintor = (string)value; break;							
						case "Estadonombre": this.str.Estadonombre = (string)value; break;							
						case "Carga": this.str.Carga = (string)value; break;							
						case "Fechaultretim": this.str.Fechaultretim = (string)value; break;							
						case "Fechafabrica": this.str.Fechafabrica = (string)value; break;							
						case "Nomfabrica": this.str.Nomfabrica = (string)value; break;							
						case "Modelo": this.str.Modelo = (string)value; break;							
						case "NumSerie": this.str.NumSerie = (string)value; break;							
						case "FechaUltimaRevision": this.str.FechaUltimaRevision = (string)value; break;							
						case "EstadoServicio": this.str.EstadoServicio = (string)value; break;							
						case "Agente": this.str.Agente = (string)value; break;							
						case "Eficacia": this.str.Eficacia = (string)value; break;							
						case "IdVencimiento": this.str.IdVencimiento = (string)value; break;							
						case "Leyenda": this.str.Leyenda = (string)value; break;							
						case "Estadorevision": this.str.Estadorevision = (string)value; break;							
						case "ParteId": this.str.ParteId = (string)value; break;							
						case "Fecha": this.str.Fecha = (string)value; break;							
						case "Observacion": this.str.Observacion = (string)value; break;							
						case "Tipoparte": this.str.Tipoparte = (string)value; break;							
						case "ClienteCodigo": this.str.ClienteCodigo = (string)value; break;							
						case "ClienteNombre": this.str.ClienteNombre = (string)value; break;							
						case "ClienteRazonSocial": this.str.ClienteRazonSocial = (string)value; break;							
						case "Nif": this.str.Nif = (string)value; break;							
						case "ObraId": this.str.ObraId = (string)value; break;							
						case "ObraCodigo": this.str.ObraCodigo = (string)value; break;							
						case "ObraEjercicio": this.str.ObraEjercicio = (string)value; break;							
						case "ObraNombre": this.str.ObraNombre = (string)value; break;							
						case "ObraDescripcion": this.str.ObraDescripcion = (string)value; break;							
						case "TipoCalle": this.str.TipoCalle = (string)value; break;							
						case "Apartado": this.str.Apartado = (string)value; break;							
						case "IdApartado": this.str.IdApartado = (string)value; break;							
						case "Cp": this.str.Cp = (string)value; break;							
						case "LocalidadNombre": this.str.LocalidadNombre = (string)value; break;							
						case "ProvinciaNombre": this.str.ProvinciaNombre = (string)value; break;							
						case "IdEmp": this.str.IdEmp = (string)value; break;							
						case "CodigoEmp": this.str.CodigoEmp = (string)value; break;							
						case "NombreEmp": this.str.NombreEmp = (string)value; break;							
						case "OtraLocalidad": this.str.OtraLocalidad = (string)value; break;							
						case "Calle": this.str.Calle = (string)value; break;							
						// Firma has no case in this switch, so a null or string value for Firma
						// changes nothing. Estadonombre and EstadoNombre are separate cases that
						// write different columns.
						case "EstadoNombre": this.str.EstadoNombre = (string)value; break;
					}
				}
				else
				{
					// Non-string values are applied only when their type name equals the
					// property's type exactly. A boxed Int64 or Int16 for IdMov matches no test
					// and is left unset. String-typed properties such as Modelo have no case here
					// and fall to default.
					switch (name)
					{
						case "IdMov":
						
							// The break sits outside the if, so a value of another type ends the
							// case without assigning anything and without an error.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdMov = (System.Int32?)value;
								break;
						
						case "IdContrato":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdContrato = (System.Int32?)value;
								break;
						
						case "Tipo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tipo = (System.Int32?)value;
								break;
						
						case "ParteFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteFk = (System.Int32?)value;
								break;
						
						case "VencimientoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.VencimientoFk = (System.Int32?)value;
								break;
						
						case "Estado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Estado = (System.Int32?)value;
								break;
						
						case "MovExtintor":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovExtintor = (System.Int32?)value;
								break;
						
						case "Carga":
						
							// Carga accepts only a boxed System.Decimal. Passing 2.5m stores it,
							// while passing 2.5 as a Double is ignored.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Carga = (System.Decimal?)value;
								break;
						
						case "Fechaultretim":
						
							// Date properties accept only System.DateTime, so a DateTimeOffset is
							// ignored. Date text takes the string branch and is parsed by
							// Convert.ToDateTime.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fechaultretim = (System.DateTime?)value;
								break;
						
						case "Fechafabrica":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fechafabrica = (System.DateTime?)value;
								break;
						
						case "FechaUltimaRevision":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaUltimaRevision = (System.DateTime?)value;
								break;
						
						case "IdVencimiento":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdVencimiento = (System.Int32?)value;
								break;
						
						case "Estadorevision":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Estadorevision = (System.Int32?)value;
								break;
						
						case "ParteId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteId = (System.Int32?)value;
								break;
						
						case "Fecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
								break;
						
						case "Tipoparte":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tipoparte = (System.Int32?)value;
								break;
						
						case "ObraId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraId = (System.Int32?)value;
								break;
						
						case "ObraCodigo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraCodigo = (System.Int32?)value;
								break;
						
						case "TipoCalle":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoCalle = (System.Int32?)value;
								break;
						
						case "IdApartado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdApartado = (System.Int32?)value;
								break;
						
						case "IdEmp":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdEmp = (System.Int32?)value;
								break;
						
						case "CodigoEmp":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodigoEmp = (System.Int32?)value;
								break;
						
						case "Firma":
						
							// Firma is the only byte-array property, and this case is the only
							// SetProperty route to it, since esStrings has no Firma accessor.
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.Firma = (System.Byte[])value;
								break;
						
						// Metadata properties with no case here end up unchanged. That includes
						// every string-typed property given a non-string value.
						default:
							break;
					}		
				}
		    }
		    else if (this.Row.Table.Columns.Contains(name))
		    {
		        // Fallback for a column that the row's table has but the metadata does not. The
		        // value is written as-is with no type check, and the DataRow raises its own
		        // exception if the column cannot hold it.
		        this.Row[name] = value;
		    }
		    else
		    {
		        // Neither the metadata nor the table knows the name, so the call fails with a
		        // plain Exception that carries the name.
		        throw new Exception("SetProperty Error: '" + name + "' not found");
		    }		
		}
		#endregion
		

				
		/// <summary>
		/// Each typed property reads and writes one fixed column through the esEntity helpers.
		/// Column names often differ from property names (IdMov uses id_mov), so renaming a
		/// property does not rename its column.
		/// </summary>
		virtual public System.Int32? IdMov
		{
			get
			{
				return base.GetSystemInt32("id_mov");
			}
			
			set
			{
				base.SetSystemInt32("id_mov", value);
			}
		}
				
		virtual public System.Int32? IdContrato
		{
			get
			{
				return base.GetSystemInt32("id_contrato");
			}
			
			set
			{
				base.SetSystemInt32("id_contrato", value);
			}
		}
				
		virtual public System.Int32? Tipo
		{
			get
			{
				return base.GetSystemInt32("tipo");
			}
			
			set
			{
				base.SetSystemInt32("tipo", value);
			}
		}
				
		virtual public System.Int32? ParteFk
		{
			get
			{
				return base.GetSystemInt32("parte_fk");
			}
			
			set
			{
				base.SetSystemInt32("parte_fk", value);
			}
		}
				
		virtual public System.Int32? VencimientoFk
		{
			get
			{
				return base.GetSystemInt32("vencimiento_fk");
			}
			
			set
			{
				base.SetSystemInt32("vencimiento_fk", value);
			}
		}
				
		virtual public System.Int32? Estado
		{
			get
			{
				return base.GetSystemInt32("estado");
			}
			
			set
			{
				base.SetSystemInt32("estado", value);
			}
		}
				
		virtual public System.Int32? MovExtintor
		{
			get
			{
				return base.GetSystemInt32("mov_extintor");
			}
			
			set
			{
				base.SetSystemInt32("mov_extintor", value);
			}
		}
				
		/// <summary>
		/// Estadonombre uses the column Estadonombre, while EstadoNombre further down uses
		/// estado_nombre. They are two distinct values.
		/// </summary>
		virtual public System.String Estadonombre
		{
			get
			{
				return base.GetSystemString("Estadonombre");
			}
			
			set
			{
				base.SetSystemString("Estadonombre", value);
			}
		}
				
		/// <summary>
		/// Carga is the only decimal property. Its string accessor parses text with
		/// Convert.ToDecimal under the current culture.
		/// </summary>
		virtual public System.Decimal? Carga
		{
			get
			{
				return base.GetSystemDecimal("Carga");
			}
			
			set
			{
				base.SetSystemDecimal("Carga", value);
			}
		}
				
		virtual public System.DateTime? Fechaultretim
		{
			get
			{
				return base.GetSystemDateTime("Fechaultretim");
			}
			
			set
			{
				base.SetSystemDateTime("Fechaultretim", value);
			}
		}
				
		virtual public System.DateTime? Fechafabrica
		{
			get
			{
				return base.GetSystemDateTime("Fechafabrica");
			}
			
			set
			{
				base.SetSystemDateTime("Fechafabrica", value);
			}
		}
				
		virtual public System.String Nomfabrica
		{
			get
			{
				return base.GetSystemString("Nomfabrica");
			}
			
			set
			{
				base.SetSystemString("Nomfabrica", value);
			}
		}
				
		virtual public System.String Modelo
		{
			get
			{
				return base.GetSystemString("Modelo");
			}
			
			set
			{
				base.SetSystemString("Modelo", value);
			}
		}
				
		/// <summary>
		/// The column is num_serie, but SetProperty and SetProperties must be given the property
		/// name NumSerie.
		/// </summary>
		virtual public System.String NumSerie
		{
			get
			{
				return base.GetSystemString("num_serie");
			}
			
			set
			{
				base.SetSystemString("num_serie", value);
			}
		}
				
		virtual public System.DateTime? FechaUltimaRevision
		{
			get
			{
				return base.GetSystemDateTime("fecha_ultima_revision");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_ultima_revision", value);
			}
		}
				
		virtual public System.String EstadoServicio
		{
			get
			{
				return base.GetSystemString("estado_servicio");
			}
			
			set
			{
				base.SetSystemString("estado_servicio", value);
			}
		}
				
		virtual public System.String Agente
		{
			get
			{
				return base.GetSystemString("Agente");
			}
			
			set
			{
				base.SetSystemString("Agente", value);
			}
		}
				
		virtual public System.String Eficacia
		{
			get
			{
				return base.GetSystemString("Eficacia");
			}
			
			set
			{
				base.SetSystemString("Eficacia", value);
			}
		}
				
		virtual public System.Int32? IdVencimiento
		{
			get
			{
				return base.GetSystemInt32("id_vencimiento");
			}
			
			set
			{
				base.SetSystemInt32("id_vencimiento", value);
			}
		}
				
		virtual public System.String Leyenda
		{
			get
			{
				return base.GetSystemString("leyenda");
			}
			
			set
			{
				base.SetSystemString("leyenda", value);
			}
		}
				
		virtual public System.Int32? Estadorevision
		{
			get
			{
				return base.GetSystemInt32("Estadorevision");
			}
			
			set
			{
				base.SetSystemInt32("Estadorevision", value);
			}
		}
				
		/// <summary>
		/// ParteId uses the column Parte_id with a capital P. It is a separate column from
		/// ParteFk's parte_fk.
		/// </summary>
		virtual public System.Int32? ParteId
		{
			get
			{
				return base.GetSystemInt32("Parte_id");
			}
			
			set
			{
				base.SetSystemInt32("Parte_id", value);
			}
		}
				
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
				
		virtual public System.String Observacion
		{
			get
			{
				return base.GetSystemString("observacion");
			}
			
			set
			{
				base.SetSystemString("observacion", value);
			}
		}
				
		virtual public System.Int32? Tipoparte
		{
			get
			{
				return base.GetSystemInt32("tipoparte");
			}
			
			set
			{
				base.SetSystemInt32("tipoparte", value);
			}
		}
				
		virtual public System.String ClienteCodigo
		{
			get
			{
				return base.GetSystemString("cliente_codigo");
			}
			
			set
			{
				base.SetSystemString("cliente_codigo", value);
			}
		}
				
		virtual public System.String ClienteNombre
		{
			get
			{
				return base.GetSystemString("cliente_nombre");
			}
			
			set
			{
				base.SetSystemString("cliente_nombre", value);
			}
		}
				
		virtual public System.String ClienteRazonSocial
		{
			get
			{
				return base.GetSystemString("cliente_razonSocial");
			}
			
			set
			{
				base.SetSystemString("cliente_razonSocial", value);
			}
		}
				
		virtual public System.String Nif
		{
			get
			{
				return base.GetSystemString("Nif");
			}
			
			set
			{
				base.SetSystemString("Nif", value);
			}
		}
				
		virtual public System.Int32? ObraId
		{
			get
			{
				return base.GetSystemInt32("obra_id");
			}
			
			set
			{
				base.SetSystemInt32("obra_id", value);
			}
		}
				
		virtual public System.Int32? ObraCodigo
		{
			get
			{
				return base.GetSystemInt32("obra_Codigo");
			}
			
			set
			{
				base.SetSystemInt32("obra_Codigo", value);
			}
		}
				
		virtual public System.String ObraEjercicio
		{
			get
			{
				return base.GetSystemString("obra_ejercicio");
			}
			
			set
			{
				base.SetSystemString("obra_ejercicio", value);
			}
		}
				
		virtual public System.String ObraNombre
		{
			get
			{
				return base.GetSystemString("obra_nombre");
			}
			
			set
			{
				base.SetSystemString("obra_nombre", value);
			}
		}
				
		virtual public System.String ObraDescripcion
		{
			get
			{
				return base.GetSystemString("obra_descripcion");
			}
			
			set
			{
				base.SetSystemString("obra_descripcion", value);
			}
		}
				
		virtual public System.Int32? TipoCalle
		{
			get
			{
				return base.GetSystemInt32("tipo_calle");
			}
			
			set
			{
				base.SetSystemInt32("tipo_calle", value);
			}
		}
				
		virtual public System.String Apartado
		{
			get
			{
				return base.GetSystemString("apartado");
			}
			
			set
			{
				base.SetSystemString("apartado", value);
			}
		}
				
		virtual public System.Int32? IdApartado
		{
			get
			{
				return base.GetSystemInt32("id_apartado");
			}
			
			set
			{
				base.SetSystemInt32("id_apartado", value);
			}
		}
				
		/// <summary>
		/// Cp is backed by the upper-case column CP and typed as a string, so text such as "08001"
		/// keeps its leading zero.
		/// </summary>
		virtual public System.String Cp
		{
			get
			{
				return base.GetSystemString("CP");
			}
			
			set
			{
				base.SetSystemString("CP", value);
			}
		}
				
		virtual public System.String LocalidadNombre
		{
			get
			{
				return base.GetSystemString("localidad_nombre");
			}
			
			set
			{
				base.SetSystemString("localidad_nombre", value);
			}
		}
				
		virtual public System.String ProvinciaNombre
		{
			get
			{
				return base.GetSystemString("provincia_nombre");
			}
			
			set
			{
				base.SetSystemString("provincia_nombre", value);
			}
		}
				
		virtual public System.Int32? IdEmp
		{
			get
			{
				return base.GetSystemInt32("Id_emp");
			}
			
			set
			{
				base.SetSystemInt32("Id_emp", value);
			}
		}
				
		virtual public System.Int32? CodigoEmp
		{
			get
			{
				return base.GetSystemInt32("codigo_emp");
			}
			
			set
			{
				base.SetSystemInt32("codigo_emp", value);
			}
		}
				
		virtual public System.String NombreEmp
		{
			get
			{
				return base.GetSystemString("Nombre_emp");
			}
			
			set
			{
				base.SetSystemString("Nombre_emp", value);
			}
		}
				
		virtual public System.String OtraLocalidad
		{
			get
			{
				return base.GetSystemString("otra_localidad");
			}
			
			set
			{
				base.SetSystemString("otra_localidad", value);
			}
		}
				
		virtual public System.String Calle
		{
			get
			{
				return base.GetSystemString("calle");
			}
			
			set
			{
				base.SetSystemString("calle", value);
			}
		}
				
		virtual public System.String EstadoNombre
		{
			get
			{
				return base.GetSystemString("estado_nombre");
			}
			
			set
			{
				base.SetSystemString("estado_nombre", value);
			}
		}
				
		/// <summary>
		/// Firma is the only byte-array property and has no string form. It can be set directly, or
		/// through SetProperty only with a System.Byte[] value.
		/// </summary>
		virtual public System.Byte[] Firma
		{
			get
			{
				return base.GetSystemByteArray("firma");
			}
			
			set
			{
				base.SetSystemByteArray("firma", value);
			}
		}
		
		/// <summary>
		/// Gets an instance of the <see cref="esStrings"/> class that can return all values
		/// in their string value.
		/// <para>
		/// The <see cref="esStrings"/> allows you to get all of the values as strings. 
		/// Additionally is has methods that allow you to set values using strings. 
		/// These methods all perform the necessary casting so that you do not have to. This
		/// is especially advantageous when dealing with asp.net, since you will be dealing with
		/// all strings anyway.
		/// </para>
		/// <para>
		/// Using the <see cref="str"/> accessor is similar to using the <see cref="Row"/> accessor,
		/// the difference being that the <see cref="Row"/> accessor returns an object corresponding
		/// to the underlying database column type (e.g. DateTime). Use the <see cref="esStrings"/>
		/// when you want to deal exclusively in strings.
		/// </para>
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			// The wrapper is created once and reused, so repeated calls return the same instance
			// bound to this entity. A new instance is built only after the NonSerialized field
			// comes back null.
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
			
				return esstrings;
			}
		}
		

		#region esQueryItem

		/// <summary>
		/// Call this before the query runs, so that its results are handed to OnQueryLoaded and it
		/// uses this entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaRecogidaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{ 
		    // Populates first and checks the count afterwards. A table with zero rows or one row
		    // passes, and PopulateEntity's found flag is returned unchanged.
		    bool dataFound = this.PopulateEntity(table); 
		    // More than one row breaks this entity's single-record rule, so the load fails with an
		    // exception instead of returning.
		    if (this.RowCount > 1)
		    { 
		        throw new Exception("esErpVistaRecogida can only hold one record of data"); 
		    } 
		    return dataFound; 
		}
		
		#endregion
		
		#region esStrings

		/// <summary>
		/// Serializable text view over the entity. Each getter formats the typed value as text, and
		/// each setter parses text back into the typed property.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps a reference to the entity rather than a copy, so reads reflect its current row
			/// and writes go straight into it.
			/// </summary>
			public esStrings(esErpVistaRecogida entity) 
			{ 
				this.entity = entity; 
			} 
				
			public System.String IdMov 
			{
				get
				{
					System.Int32? data = entity.IdMov;
					// A null column reads as an empty string rather than null. Otherwise
					// Convert.ToString formats the number, so 42 becomes "42".
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the column, since Convert.ToInt32 throws on an
					// empty string. Text such as " 42 " parses to 42. "abc", "3.5" or spaces alone
					// throw FormatException, and "99999999999" throws OverflowException.
					if(value == null || value.Length == 0)
						entity.IdMov = null;
					else
						entity.IdMov = System.Convert.ToInt32(value);
				}
			}
				
			public System.String IdContrato 
			{
				get
				{
					System.Int32? data = entity.IdContrato;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdContrato = null;
					else
						entity.IdContrato = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Tipo 
			{
				get
				{
					System.Int32? data = entity.Tipo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Tipo = null;
					else
						entity.Tipo = System.Convert.ToInt32(value);
				}
			}
				
			public System.String ParteFk 
			{
				get
				{
					System.Int32? data = entity.ParteFk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteFk = null;
					else
						entity.ParteFk = System.Convert.ToInt32(value);
				}
			}
				
			public System.String VencimientoFk 
			{
				get
				{
					System.Int32? data = entity.VencimientoFk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.VencimientoFk = null;
					else
						entity.VencimientoFk = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Estado 
			{
				get
				{
					System.Int32? data = entity.Estado;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Estado = null;
					else
						entity.Estado = System.Convert.ToInt32(value);
				}
			}
				
			public System.String MovExtintor 
			{
				get
				{
					System.Int32? data = entity.MovExtintor;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.MovExtintor = null;
					else
						entity.MovExtintor = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Estadonombre 
			{
				get
				{
					System.String data = entity.Estadonombre;
					// For string columns the conversion passes the text through unchanged. Its
					// only effect is that a null column reads as an empty string.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// An empty string is stored as null, so writing "" reads back as "" while the
					// column itself holds null.
					if(value == null || value.Length == 0)
						entity.Estadonombre = null;
					else
						entity.Estadonombre = System.Convert.ToString(value);
				}
			}
				
			public System.String Carga 
			{
				get
				{
					System.Decimal? data = entity.Carga;
					// Formatting uses the current culture, so the value 2.5 reads as "2.5" or
					// "2,5" depending on the thread's culture.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Parsing also uses the current culture, so text from this getter round-trips
					// under the same culture. The same text written under another culture can
					// parse to a different value or throw.
					if(value == null || value.Length == 0)
						entity.Carga = null;
					else
						entity.Carga = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Fechaultretim 
			{
				get
				{
					System.DateTime? data = entity.Fechaultretim;
					// Formats with the current culture's general pattern, time part included, so
					// the same value reads as different text under different cultures.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture, so slash-separated text
					// can mean different days under day-first and month-first cultures.
					// Unparseable text throws FormatException.
					if(value == null || value.Length == 0)
						entity.Fechaultretim = null;
					else
						entity.Fechaultretim = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String Fechafabrica 
			{
				get
				{
					System.DateTime? data = entity.Fechafabrica;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Fechafabrica = null;
					else
						entity.Fechafabrica = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String Nomfabrica 
			{
				get
				{
					System.String data = entity.Nomfabrica;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Nomfabrica = null;
					else
						entity.Nomfabrica = System.Convert.ToString(value);
				}
			}
				
			public System.String Modelo 
			{
				get
				{
					System.String data = entity.Modelo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Modelo = null;
					else
						entity.Modelo = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// A plain string column, so the only conversion is between null and the empty string.
			/// </summary>
			public System.String NumSerie 
			{
				get
				{
					System.String data = entity.NumSerie;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.NumSerie = null;
					else
						entity.NumSerie = System.Convert.ToString(value);
				}
			}
				
			public System.String FechaUltimaRevision 
			{
				get
				{
					System.DateTime? data = entity.FechaUltimaRevision;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FechaUltimaRevision = null;
					else
						entity.FechaUltimaRevision = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String EstadoServicio 
			{
				get
				{
					System.String data = entity.EstadoServicio;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.EstadoServicio = null;
					else
						entity.EstadoServicio = System.Convert.ToString(value);
				}
			}
				
			public System.String Agente 
			{
				get
				{
					System.String data = entity.Agente;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Agente = null;
					else
						entity.Agente = System.Convert.ToString(value);
				}
			}
				
			public System.String Eficacia 
			{
				get
				{
					System.String data = entity.Eficacia;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Eficacia = null;
					else
						entity.Eficacia = System.Convert.ToString(value);
				}
			}
				
			public System.String IdVencimiento 
			{
				get
				{
					System.Int32? data = entity.IdVencimiento;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdVencimiento = null;
					else
						entity.IdVencimiento = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Leyenda 
			{
				get
				{
					System.String data = entity.Leyenda;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Leyenda = null;
					else
						entity.Leyenda = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Despite the text-like name, this property is an Int32, so its setter requires
			/// numeric text and throws on words.
			/// </summary>
			public System.String Estadorevision 
			{
				get
				{
					System.Int32? data = entity.Estadorevision;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Estadorevision = null;
					else
						entity.Estadorevision = System.Convert.ToInt32(value);
				}
			}
				
			public System.String ParteId 
			{
				get
				{
					System.Int32? data = entity.ParteId;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteId = null;
					else
						entity.ParteId = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Fecha 
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Fecha = null;
					else
						entity.Fecha = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String Observacion 
			{
				get
				{
					System.String data = entity.Observacion;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Observacion = null;
					else
						entity.Observacion = System.Convert.ToString(value);
				}
			}
				
			public System.String Tipoparte 
			{
				get
				{
					System.Int32? data = entity.Tipoparte;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Tipoparte = null;
					else
						entity.Tipoparte = System.Convert.ToInt32(value);
				}
			}
				
			public System.String ClienteCodigo 
			{
				get
				{
					System.String data = entity.ClienteCodigo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteCodigo = null;
					else
						entity.ClienteCodigo = System.Convert.ToString(value);
				}
			}
				
			public System.String ClienteNombre 
			{
				get
				{
					System.String data = entity.ClienteNombre;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteNombre = null;
					else
						entity.ClienteNombre = System.Convert.ToString(value);
				}
			}
				
			public System.String ClienteRazonSocial 
			{
				get
				{
					System.String data = entity.ClienteRazonSocial;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteRazonSocial = null;
					else
						entity.ClienteRazonSocial = System.Convert.ToString(value);
				}
			}
				
			public System.String Nif 
			{
				get
				{
					System.String data = entity.Nif;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Nif = null;
					else
						entity.Nif = System.Convert.ToString(value);
				}
			}
				
			public System.String ObraId 
			{
				get
				{
					System.Int32? data = entity.ObraId;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ObraId = null;
					else
						entity.ObraId = System.Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// ObraCodigo is numeric while ClienteCodigo is a string column, so only ObraCodigo
			/// rejects non-numeric text.
			/// </summary>
			public System.String ObraCodigo 
			{
				get
				{
					System.Int32? data = entity.ObraCodigo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ObraCodigo = null;
					else
						entity.ObraCodigo = System.Convert.ToInt32(value);
				}
			}
				
			public System.String ObraEjercicio 
			{
				get
				{
					System.String data = entity.ObraEjercicio;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ObraEjercicio = null;
					else
						entity.ObraEjercicio = System.Convert.ToString(value);
				}
			}
				
			public System.String ObraNombre 
			{
				get
				{
					System.String data = entity.ObraNombre;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ObraNombre = null;
					else
						entity.ObraNombre = System.Convert.ToString(value);
				}
			}
				
			public System.String ObraDescripcion 
			{
				get
				{
					System.String data = entity.ObraDescripcion;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ObraDescripcion = null;
					else
						entity.ObraDescripcion = System.Convert.ToString(value);
				}
			}
				
			public System.String TipoCalle 
			{
				get
				{
					System.Int32? data = entity.TipoCalle;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.TipoCalle = null;
					else
						entity.TipoCalle = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Apartado 
			{
				get
				{
					System.String data = entity.Apartado;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Apartado = null;
					else
						entity.Apartado = System.Convert.ToString(value);
				}
			}
				
			public System.String IdApartado 
			{
				get
				{
					System.Int32? data = entity.IdApartado;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdApartado = null;
					else
						entity.IdApartado = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Cp 
			{
				get
				{
					System.String data = entity.Cp;
					// Returns the CP column's text unchanged, except that null reads as an empty
					// string.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Cp = null;
					else
						entity.Cp = System.Convert.ToString(value);
				}
			}
				
			public System.String LocalidadNombre 
			{
				get
				{
					System.String data = entity.LocalidadNombre;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.LocalidadNombre = null;
					else
						entity.LocalidadNombre = System.Convert.ToString(value);
				}
			}
				
			public System.String ProvinciaNombre 
			{
				get
				{
					System.String data = entity.ProvinciaNombre;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ProvinciaNombre = null;
					else
						entity.ProvinciaNombre = System.Convert.ToString(value);
				}
			}
				
			public System.String IdEmp 
			{
				get
				{
					System.Int32? data = entity.IdEmp;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdEmp = null;
					else
						entity.IdEmp = System.Convert.ToInt32(value);
				}
			}
				
			public System.String CodigoEmp 
			{
				get
				{
					System.Int32? data = entity.CodigoEmp;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CodigoEmp = null;
					else
						entity.CodigoEmp = System.Convert.ToInt32(value);
				}
			}
				
			public System.String NombreEmp 
			{
				get
				{
					System.String data = entity.NombreEmp;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.NombreEmp = null;
					else
						entity.NombreEmp = System.Convert.ToString(value);
				}
			}
				
			public System.String OtraLocalidad 
			{
				get
				{
					System.String data = entity.OtraLocalidad;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OtraLocalidad = null;
					else
						entity.OtraLocalidad = System.Convert.ToString(value);
				}
			}
				
			public System.String Calle 
			{
				get
				{
					System.String data = entity.Calle;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Calle = null;
					else
						entity.Calle = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Wraps EstadoNombre (column estado_nombre), not the Estadonombre wrapper above, which
			/// targets another column.
			/// </summary>
			public System.String EstadoNombre 
			{
				get
				{
					System.String data = entity.EstadoNombre;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.EstadoNombre = null;
					else
						entity.EstadoNombre = System.Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// Assigned only in the constructor, so each esStrings instance always targets the
			/// entity whose str created it.
			/// </summary>
			private esErpVistaRecogida entity;
		}
		#endregion
	}
}
