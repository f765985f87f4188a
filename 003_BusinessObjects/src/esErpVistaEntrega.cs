/*
 * Maps one row of esErpVistaEntrega data onto typed properties for the EntitySpaces framework, and
 * adds a parallel set of text properties for binding and text input. Every typed property reads
 * and writes through the esEntity base by column name, so it only links a C# member to a DataTable
 * column. SetProperty and SetProperties send loosely typed input one of two ways: text goes to the
 * string wrapper, which parses it, and other values go to the typed property, which needs an exact
 * runtime type. InitQuery connects a query so its loaded table comes back through OnQueryLoaded,
 * which fills this entity and rejects more than one row. The nested esStrings keeps a reference to
 * its owning entity and is created lazily by str.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	/// <summary>
	/// Abstract base for one record; it is Serializable, so the row data travels with the object,
	/// while the text wrapper is rebuilt on first use after deserialization.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaEntrega : esEntity
	{
		/// <summary>
		/// Cache for the esStrings wrapper. It is excluded from serialization because it only
		/// points back at this entity, and the str getter recreates it when it is null.
		/// </summary>
		[System.NonSerialized]
		private BusinessObjects.esErpVistaEntrega.esStrings esstrings;
		/// <summary>
		/// Virtual hook that returns null here; a derived class can override it to supply a query
		/// of the matching type.
		/// </summary>
		virtual protected esErpVistaEntregaQuery GetDynamicQuery()
		{
			return null;
		}
		public esErpVistaEntrega()
		{
		}
		/// <summary>
		/// Wraps an existing DataRow passed to the base class, so the properties below read and
		/// write that row's columns directly.
		/// </summary>
		public esErpVistaEntrega(DataRow row) : base(row)
		{
		}
		/// <summary>
		/// Applies each key/value pair in the order the dictionary enumerates its keys. Each pair
		/// goes through SetProperty, so an unknown key throws partway through and leaves the pairs
		/// already applied in place.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
		            // Keys must be strings because of the foreach variable type; a non-string key
		            // makes the loop throw an InvalidCastException.
		            foreach (string propertyName in values.Keys)
		            {
		                this.SetProperty(propertyName, values[propertyName]);
		            }
		}
		/// <summary>
		/// Sets one value by property name. When the name is in the metadata, text or null goes
		/// through the string wrapper and any other value goes to the typed property. When the name
		/// is missing from the metadata, the value is written raw into a DataTable column of that
		/// name, or the method throws.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
		    // Makes sure a row exists before any write, so an entity that was never loaded or
		    // created can be filled by name alone.
		    if (this.Row == null) this.AddNew();
		    // Lookup is by property name, not column name: "NumSerie" is found, but "num_serie" is
		    // not found here and drops to the raw-column branch below.
		    esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
		    if (col != null)
		    {
		        // Null also takes this branch. Each string wrapper turns null or "" into a null
		        // column value, so passing null clears any field listed in the switch below.
		        if (value == null || value.GetType().ToString() == "System.String")
		        {
		            // Use the strongly typed property
		            switch (name)
		            {
		                            // Parses through esStrings, so "42" stores 42, "" stores null,
		                            // and "abc" throws a FormatException from Convert.ToInt32.
		                            case "IdMov": this.str.IdMov = (string)value; break;                            
		                            case "IdContrato": this.str.IdContrato = (string)value; break;                            
		                            case "Tipo": this.str.Tipo = (string)value; break;                            
		                            case "ParteFk": this.str.ParteFk = (string)value; break;                            
		                            case "Estado": this.str.Estado = (string)value; break;                            
		                            case "MovExtintor": this.str.MovExtintor = (string)value; break;                            
		                            // Estadonombre (column "Estadonombre") and EstadoNombre
		                            // (column "estado_nombre") are separate properties on
		                            // different columns. The name match is case-sensitive, so each
		                            // case reaches only its own column.
		                            case "Estadonombre": this.str.Estadonombre = (string)value; break;                            
		                            // Text for Carga is parsed with Convert.ToDecimal under the
		                            // current culture, so "12,5" and "12.5" can give different
		                            // results on machines with different settings.
		                            case "Carga": this.str.Carga = (string)value; break;                            
		                            // Date text is parsed by Convert.ToDateTime under the current
		                            // culture; an unparseable string throws a FormatException.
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
		                            // Text for Reparacion must be "True" or "False"
		                            // (case-insensitive) for Convert.ToBoolean; any other
		                            // non-empty text throws.
		                            case "Reparacion": this.str.Reparacion = (string)value; break;                            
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
		                            case "EstadoNombre": this.str.EstadoNombre = (string)value; break;
		                        // A name found in the metadata but not listed here, such as Firma,
		                        // is ignored on this path, so a null or text value for it leaves
		                        // the column unchanged.
		                        default:
		                            break;
		            }
		        }
		        else
		        {
		            // Typed path: each case checks the exact runtime type name before it assigns,
		            // and no conversion is tried. A value of the wrong type is skipped without an
		            // error.
		            switch (name)
		            {
		                            case "IdMov":
		                            
		                                // Example: passing 5L (Int64) for IdMov gives the type
		                                // name "System.Int64", which fails this check, so IdMov
		                                // keeps its old value. Only a boxed Int32 gets through.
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
		                            case "Estado":
		                            
		                                if (value == null || value.GetType().ToString() == "System.Int32")
		                                    this.Estado = (System.Int32?)value;
		                                break; 
		                            case "MovExtintor":
		                            
		                                if (value == null || value.GetType().ToString() == "System.Int32")
		                                    this.MovExtintor = (System.Int32?)value;
		                                break; 
		                            case "Carga":
		                            
		                                // Carga accepts only a boxed Decimal; a double 12.5 or an
		                                // int 12 fails the type-name test and is dropped.
		                                if (value == null || value.GetType().ToString() == "System.Decimal")
		                                    this.Carga = (System.Decimal?)value;
		                                break; 
		                            case "Fechaultretim":
		                            
		                                // Only a boxed DateTime is accepted; a DateTimeOffset or a
		                                // date string would not reach this case, because strings
		                                // go to the first switch.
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
		                            case "Reparacion":
		                            
		                                // Only a boxed Boolean passes; 0 or 1 as an integer is
		                                // ignored rather than converted.
		                                if (value == null || value.GetType().ToString() == "System.Boolean")
		                                    this.Reparacion = (System.Boolean?)value;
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
		                            // Firma is reachable only through this typed path and only
		                            // with a byte array. It has no text wrapper, so it cannot be
		                            // cleared through SetProperty, since null is sent to the first
		                            // switch.
		                            case "Firma":
		                            
		                                if (value == null || value.GetType().ToString() == "System.Byte[]")
		                                    this.Firma = (System.Byte[])value;
		                                break;
		                        // String-typed properties such as Modelo have no case here, so a
		                        // non-string value given for them, such as an int, is ignored.
		                        default:
		                            break;
		            }		
		        }
		    }
		    else
		    {
		        // Name not in the metadata: an extra column in the loaded DataTable can still be
		        // written by its exact column name, with no type checks or conversion.
		        if (this.Row.Table.Columns.Contains(name))
		        {
		            // Goes through the DataRow indexer, which applies DataTable's own type
		            // coercion for the column and may throw if the value does not fit.
		            this.Row[name] = value;
		        }
		        else
		        {
		            // Neither a metadata property nor a table column matched, so the caller learns
		            // the name is wrong instead of the value being lost without notice.
		            throw new Exception("SetProperty Error: '" + name + "' not found");
		        }
		    }	
		}
		
		
		/// <summary>
		/// Nullable Int32 on column "id_mov"; null means the column holds DBNull or has not been
		/// set.
		/// </summary>
		public virtual System.Nullable<System.Int32> IdMov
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
		
		public virtual System.Nullable<System.Int32> IdContrato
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
		
		/// <summary>
		/// Column "tipo". It is separate from Tipoparte (column "tipoparte"), which is its own
		/// property.
		/// </summary>
		public virtual System.Nullable<System.Int32> Tipo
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
		
		/// <summary>
		/// Column "parte_fk". ParteId below uses a different column, "Parte_id".
		/// </summary>
		public virtual System.Nullable<System.Int32> ParteFk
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
		
		public virtual System.Nullable<System.Int32> Estado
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
		
		public virtual System.Nullable<System.Int32> MovExtintor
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
		/// Column name "Estadonombre" is used exactly as written, in mixed case, unlike most
		/// columns in this class.
		/// </summary>
		public virtual System.String Estadonombre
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
		/// Nullable Decimal on column "Carga"; it is the only decimal column in the entity.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Carga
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
		
		/// <summary>
		/// Nullable DateTime on column "Fechaultretim".
		/// </summary>
		public virtual System.Nullable<System.DateTime> Fechaultretim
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
		
		public virtual System.Nullable<System.DateTime> Fechafabrica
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
		
		public virtual System.String Nomfabrica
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
		
		public virtual System.String Modelo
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
		/// Property and column names differ here (NumSerie / num_serie); SetProperty needs the
		/// property name and the raw-column branch needs the column name.
		/// </summary>
		public virtual System.String NumSerie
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
		
		/// <summary>
		/// Nullable DateTime on column "fecha_ultima_revision".
		/// </summary>
		public virtual System.Nullable<System.DateTime> FechaUltimaRevision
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
		
		/// <summary>
		/// Column "estado_servicio" holds text, unlike Estado, which holds an integer.
		/// </summary>
		public virtual System.String EstadoServicio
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
		
		public virtual System.String Agente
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
		
		public virtual System.String Eficacia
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
		
		/// <summary>
		/// Nullable Int32 on column "id_vencimiento".
		/// </summary>
		public virtual System.Nullable<System.Int32> IdVencimiento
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
		
		public virtual System.String Leyenda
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
		
		/// <summary>
		/// Nullable Boolean on column "reparacion", so it has three states: true, false, or no
		/// value.
		/// </summary>
		public virtual System.Nullable<System.Boolean> Reparacion
		{
			get
			{
				return base.GetSystemBoolean("reparacion");
			}
			
			set
			{
				base.SetSystemBoolean("reparacion", value);
			}
		}
		
		/// <summary>
		/// Column "Parte_id" starts with a capital letter; raw-column writes through SetProperty
		/// must match this spelling.
		/// </summary>
		public virtual System.Nullable<System.Int32> ParteId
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
		
		/// <summary>
		/// Nullable DateTime on column "Fecha".
		/// </summary>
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
		
		public virtual System.String Observacion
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
		
		public virtual System.Nullable<System.Int32> Tipoparte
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
		
		/// <summary>
		/// ClienteCodigo is stored as text even though ObraCodigo and CodigoEmp are integers.
		/// </summary>
		public virtual System.String ClienteCodigo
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
		
		public virtual System.String ClienteNombre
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
		
		public virtual System.String ClienteRazonSocial
		{
			get
			{
				// The column name "cliente_razonSocial" mixes underscores and camel case; it is
				// used as written.
				return base.GetSystemString("cliente_razonSocial");
			}
			
			set
			{
				base.SetSystemString("cliente_razonSocial", value);
			}
		}
		
		public virtual System.String Nif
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
		
		public virtual System.Nullable<System.Int32> ObraId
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
		
		/// <summary>
		/// Integer on column "obra_Codigo", with a capital C in the column name, while
		/// ObraEjercicio beside it is text.
		/// </summary>
		public virtual System.Nullable<System.Int32> ObraCodigo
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
		
		public virtual System.String ObraEjercicio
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
		
		public virtual System.String ObraNombre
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
		
		public virtual System.String ObraDescripcion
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
		
		/// <summary>
		/// Nullable Int32 on column "tipo_calle"; Calle itself is a separate text column.
		/// </summary>
		public virtual System.Nullable<System.Int32> TipoCalle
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
		
		public virtual System.String Apartado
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
		
		public virtual System.Nullable<System.Int32> IdApartado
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
		/// Column is "CP" in capitals while the property is Cp.
		/// </summary>
		public virtual System.String Cp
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
		
		public virtual System.String LocalidadNombre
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
		
		public virtual System.String ProvinciaNombre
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
		
		/// <summary>
		/// Column "Id_emp" has a capital I, unlike "codigo_emp" and "Nombre_emp" around it.
		/// </summary>
		public virtual System.Nullable<System.Int32> IdEmp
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
		
		public virtual System.Nullable<System.Int32> CodigoEmp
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
		
		public virtual System.String NombreEmp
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
		
		public virtual System.String OtraLocalidad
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
		
		public virtual System.String Calle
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
		
		/// <summary>
		/// Maps column "estado_nombre"; compare Estadonombre above, which maps a differently named
		/// column.
		/// </summary>
		public virtual System.String EstadoNombre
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
		/// Byte-array column "firma"; it is the only member without a text counterpart in
		/// esStrings.
		/// </summary>
		public virtual System.Byte[] Firma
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
		/// Text view of every property except Firma. Browsable(false) keeps it out of designer
		/// property grids, so it does not appear beside the typed properties.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Lazy creation: the first access builds the wrapper and later accesses reuse it.
				// After deserialization the field is null again and gets rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Must run before a query loads so its results are sent into this entity and the query
		/// uses the same connection as the entity.
		/// </summary>
		protected void InitQuery(esErpVistaEntregaQuery query)
		{
			// Registers OnQueryLoaded as the callback that receives the loaded DataTable.
			query.OnLoadDelegate = OnQueryLoaded;	
			// Shares the entity's connection object, so a query run inside a transaction on that
			// connection takes part in it.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Load callback for a query prepared by InitQuery. It fills the entity from the table and
		/// enforces the single-record rule.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Filling happens before the row-count check, so when more than one row arrives the
			// entity already holds them at the moment the exception is thrown.
			bool val = this.PopulateEntity(table);
			
			// Zero or one row is accepted: zero returns whatever PopulateEntity reported, and two
			// or more rows throw.
			if(this.RowCount > 1)
			{
				throw new Exception("esErpVistaEntrega can only hold one record of data");
			}
			
			return val;
		}
		
		#region String Properties
		
		/// <summary>
		/// String wrapper over the entity: each getter formats the typed value and each setter
		/// parses text back into it. Null and empty text both stand for "no value".
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps a reference to the entity rather than a copy, so reads and writes here act on
			/// the entity's current row.
			/// </summary>
			public esStrings(esErpVistaEntrega entity)
			{
				this.entity = entity;
			}
			
			
			/// <summary>
			/// Text form of IdMov. A round trip is stable: null gives "", and "" gives null again.
			/// </summary>
			public System.String IdMov
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdMov;
					// Uses the current culture, so integers print without grouping, for example
					// 1234 becomes "1234".
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					// Example: "" or null stores null, "7" stores 7, " 7 " also stores 7 because
					// surrounding spaces are allowed, and "7.0" or "99999999999" throws a
					// FormatException or an OverflowException.
					entity.IdMov = string.IsNullOrEmpty(value) ? (System.Nullable<System.Int32>)null : (System.Nullable<System.Int32>)Convert.ToInt32(value);
				}
			}
			
			public System.String IdContrato
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdContrato;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.IdContrato = string.IsNullOrEmpty(value) ? (System.Nullable<System.Int32>)null : (System.Nullable<System.Int32>)Convert.ToInt32(value);
				}
			}
			
			public System.String Tipo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Tipo;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.Tipo = string.IsNullOrEmpty(value) ? (System.Nullable<System.Int32>)null : (System.Nullable<System.Int32>)Convert.ToInt32(value);
				}
			}
			
			public System.String ParteFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ParteFk;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.ParteFk = string.IsNullOrEmpty(value) ? (System.Nullable<System.Int32>)null : (System.Nullable<System.Int32>)Convert.ToInt32(value);
				}
			}
			
			public System.String Estado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Estado;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.Estado = string.IsNullOrEmpty(value) ? (System.Nullable<System.Int32>)null : (System.Nullable<System.Int32>)Convert.ToInt32(value);
				}
			}
			
			public System.String MovExtintor
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MovExtintor;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.MovExtintor = string.IsNullOrEmpty(value) ? (System.Nullable<System.Int32>)null : (System.Nullable<System.Int32>)Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Text properties pass values through: the getter turns null into "" and the setter
			/// turns "" back into null, so the column never holds an empty string when set through
			/// this wrapper.
			/// </summary>
			public System.String Estadonombre
			{
				get
				{
					System.String data = entity.Estadonombre;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					// Whitespace-only text is not empty and is stored as it is; only null or ""
					// become null.
					entity.Estadonombre = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			/// <summary>
			/// Decimal text in both directions uses the current culture.
			/// </summary>
			public System.String Carga
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Carga;
					// Example: 12.5 shows as "12.5" under an English culture and as "12,5" under a
					// culture whose decimal separator is a comma.
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					// The text is parsed with the same culture that formats it, so a value read
					// from the getter parses back on the same machine; text from another culture
					// may throw or give a different number.
					entity.Carga = string.IsNullOrEmpty(value) ? (System.Nullable<System.Decimal>)null : (System.Nullable<System.Decimal>)Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Date text form: the getter prints the current culture's short date and long time
			/// pattern, so a midnight value still shows a time part.
			/// </summary>
			public System.String Fechaultretim
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fechaultretim;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					// Convert.ToDateTime parses under the current culture; an ambiguous text such
					// as "03/04/2024" is read as day/month or month/day depending on the machine's
					// settings.
					entity.Fechaultretim = string.IsNullOrEmpty(value) ? (System.Nullable<System.DateTime>)null : (System.Nullable<System.DateTime>)Convert.ToDateTime(value);
				}
			}
			
			public System.String Fechafabrica
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fechafabrica;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.Fechafabrica = string.IsNullOrEmpty(value) ? (System.Nullable<System.DateTime>)null : (System.Nullable<System.DateTime>)Convert.ToDateTime(value);
				}
			}
			
			public System.String Nomfabrica
			{
				get
				{
					System.String data = entity.Nomfabrica;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.Nomfabrica = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			public System.String Modelo
			{
				get
				{
					System.String data = entity.Modelo;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.Modelo = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			public System.String NumSerie
			{
				get
				{
					System.String data = entity.NumSerie;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.NumSerie = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			/// <summary>
			/// Same date conversion rules as Fechaultretim, applied to FechaUltimaRevision.
			/// </summary>
			public System.String FechaUltimaRevision
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaUltimaRevision;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.FechaUltimaRevision = string.IsNullOrEmpty(value) ? (System.Nullable<System.DateTime>)null : (System.Nullable<System.DateTime>)Convert.ToDateTime(value);
				}
			}
			
			public System.String EstadoServicio
			{
				get
				{
					System.String data = entity.EstadoServicio;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.EstadoServicio = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			public System.String Agente
			{
				get
				{
					System.String data = entity.Agente;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.Agente = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			public System.String Eficacia
			{
				get
				{
					System.String data = entity.Eficacia;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.Eficacia = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			/// <summary>
			/// Integer conversion as in IdMov, applied to IdVencimiento.
			/// </summary>
			public System.String IdVencimiento
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdVencimiento;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.IdVencimiento = string.IsNullOrEmpty(value) ? (System.Nullable<System.Int32>)null : (System.Nullable<System.Int32>)Convert.ToInt32(value);
				}
			}
			
			public System.String Leyenda
			{
				get
				{
					System.String data = entity.Leyenda;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.Leyenda = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			/// <summary>
			/// Prints "True" or "False" through Boolean.ToString, or "" when there is no value.
			/// </summary>
			public System.String Reparacion
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Reparacion;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					// Accepts only "True" or "False", ignoring case and surrounding spaces; "1",
					// "yes" and other text throw a FormatException.
					entity.Reparacion = string.IsNullOrEmpty(value) ? (System.Nullable<System.Boolean>)null : (System.Nullable<System.Boolean>)Convert.ToBoolean(value);
				}
			}
			
			public System.String ParteId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ParteId;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.ParteId = string.IsNullOrEmpty(value) ? (System.Nullable<System.Int32>)null : (System.Nullable<System.Int32>)Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Date conversion for Fecha follows the same culture rules as the other date wrappers.
			/// </summary>
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.Fecha = string.IsNullOrEmpty(value) ? (System.Nullable<System.DateTime>)null : (System.Nullable<System.DateTime>)Convert.ToDateTime(value);
				}
			}
			
			public System.String Observacion
			{
				get
				{
					System.String data = entity.Observacion;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.Observacion = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			/// <summary>
			/// Integer wrapper for Tipoparte; non-numeric text throws instead of clearing the
			/// value.
			/// </summary>
			public System.String Tipoparte
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Tipoparte;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.Tipoparte = string.IsNullOrEmpty(value) ? (System.Nullable<System.Int32>)null : (System.Nullable<System.Int32>)Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteCodigo
			{
				get
				{
					System.String data = entity.ClienteCodigo;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.ClienteCodigo = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			public System.String ClienteNombre
			{
				get
				{
					System.String data = entity.ClienteNombre;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.ClienteNombre = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			public System.String ClienteRazonSocial
			{
				get
				{
					System.String data = entity.ClienteRazonSocial;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.ClienteRazonSocial = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			public System.String Nif
			{
				get
				{
					System.String data = entity.Nif;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.Nif = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			public System.String ObraId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ObraId;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.ObraId = string.IsNullOrEmpty(value) ? (System.Nullable<System.Int32>)null : (System.Nullable<System.Int32>)Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// ObraCodigo is an integer, so codes with leading zeros lose them: "007" stores 7 and
			/// reads back as "7".
			/// </summary>
			public System.String ObraCodigo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ObraCodigo;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.ObraCodigo = string.IsNullOrEmpty(value) ? (System.Nullable<System.Int32>)null : (System.Nullable<System.Int32>)Convert.ToInt32(value);
				}
			}
			
			public System.String ObraEjercicio
			{
				get
				{
					System.String data = entity.ObraEjercicio;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.ObraEjercicio = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			public System.String ObraNombre
			{
				get
				{
					System.String data = entity.ObraNombre;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.ObraNombre = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			public System.String ObraDescripcion
			{
				get
				{
					System.String data = entity.ObraDescripcion;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.ObraDescripcion = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			/// <summary>
			/// Integer wrapper for TipoCalle, with the same parse and overflow behavior as IdMov.
			/// </summary>
			public System.String TipoCalle
			{
				get
				{
					System.Nullable<System.Int32> data = entity.TipoCalle;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.TipoCalle = string.IsNullOrEmpty(value) ? (System.Nullable<System.Int32>)null : (System.Nullable<System.Int32>)Convert.ToInt32(value);
				}
			}
			
			public System.String Apartado
			{
				get
				{
					System.String data = entity.Apartado;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.Apartado = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			public System.String IdApartado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdApartado;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.IdApartado = string.IsNullOrEmpty(value) ? (System.Nullable<System.Int32>)null : (System.Nullable<System.Int32>)Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Postal code is kept as text, so leading zeros survive, unlike the integer wrappers.
			/// </summary>
			public System.String Cp
			{
				get
				{
					System.String data = entity.Cp;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.Cp = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			public System.String LocalidadNombre
			{
				get
				{
					System.String data = entity.LocalidadNombre;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.LocalidadNombre = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			public System.String ProvinciaNombre
			{
				get
				{
					System.String data = entity.ProvinciaNombre;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.ProvinciaNombre = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			public System.String IdEmp
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdEmp;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.IdEmp = string.IsNullOrEmpty(value) ? (System.Nullable<System.Int32>)null : (System.Nullable<System.Int32>)Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// CodigoEmp is numeric, so setting it from text follows Convert.ToInt32 rules, and
			/// empty text clears it.
			/// </summary>
			public System.String CodigoEmp
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CodigoEmp;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.CodigoEmp = string.IsNullOrEmpty(value) ? (System.Nullable<System.Int32>)null : (System.Nullable<System.Int32>)Convert.ToInt32(value);
				}
			}
			
			public System.String NombreEmp
			{
				get
				{
					System.String data = entity.NombreEmp;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.NombreEmp = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			public System.String OtraLocalidad
			{
				get
				{
					System.String data = entity.OtraLocalidad;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.OtraLocalidad = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			public System.String Calle
			{
				get
				{
					System.String data = entity.Calle;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.Calle = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			
			/// <summary>
			/// Wrapper for column "estado_nombre"; Estadonombre above wraps the column
			/// "Estadonombre", so setting one does not change the other.
			/// </summary>
			public System.String EstadoNombre
			{
				get
				{
					System.String data = entity.EstadoNombre;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					entity.EstadoNombre = string.IsNullOrEmpty(value) ? (System.String)null : (System.String)(value);
				}
			}
			/// <summary>
			/// Owning entity, set once in the constructor; every property in this class reads or
			/// writes through it.
			/// </summary>
			private esErpVistaEntrega entity;
		}
		#endregion
	}
}
