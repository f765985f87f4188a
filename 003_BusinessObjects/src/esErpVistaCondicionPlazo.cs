/*
 * Base entity for one ErpVistaCondicionPlazo row. Typed nullable properties read and write named
 * columns through the esEntity getters and setters, and the nested esStrings class exposes the
 * same values as text. SetProperty and SetProperties route name-keyed values to the text
 * properties for strings and null, and to the typed properties otherwise. InitQuery hooks a
 * query's load callback to OnQueryLoaded, which fills this entity from the loaded table and
 * rejects a result with more than one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// The concrete ErpVistaCondicionPlazo adds the metadata and query caching. This class holds
	/// the column mapping, the text access and the single-row load check.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaCondicionPlazo : esEntity
	{
		/// <summary>
		/// Used internally by the entity's DynamicQuery mechanism.
		/// </summary>
		virtual protected esErpVistaCondicionPlazoQuery GetDynamicQuery()
		{
			// Returns no query here; the concrete entity overrides this to build and cache its
			// own.
			return null;
		}

		public esErpVistaCondicionPlazo()
		{
		}

		/// <summary>
		/// Hands an existing DataRow to esEntity. The collection uses this path to build one entity
		/// per loaded row.
		/// </summary>
		public esErpVistaCondicionPlazo(DataRow row) : base(row)
		{
		}
		
		public override void SetProperties(IDictionary values)
		{
			// Applies each key in turn through SetProperty. Keys must be strings or the foreach
			// cast throws, and an error on one key stops the loop with the earlier keys already
			// applied.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{	
			// Setting a value on an entity with no row first calls AddNew, so there is a row to
			// write into.
			if (this.Row == null) this.AddNew();
			// The lookup is by property name, such as CondicionDiasPrimerPlazo, not by column
			// name. When it fails, the raw name is tried below as a column of the row's table.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null) 
			{
				// Strings and null go through the esStrings setters, which clear the column for
				// null or empty text and convert anything else. For example,
				// SetProperty("CondicionDiasPrimerPlazo", "30") ends as the integer 30, while
				// "abc" throws FormatException from Convert.ToInt32.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// A name that exists in the metadata but is not listed here falls to default
					// and sets nothing.
					switch (name)
					{
						case "CondicionId": this.str.CondicionId = (string)value; break;
						case "CondicionNombre": this.str.CondicionNombre = (string)value; break;
						case "CondicionNumeroplazos": this.str.CondicionNumeroplazos = (string)value; break;
						case "CondicionDiasPrimerPlazo": this.str.CondicionDiasPrimerPlazo = (string)value; break;
						case "CondicionDiasEntrePlazo": this.str.CondicionDiasEntrePlazo = (string)value; break;
						case "CondicionFormaPago": this.str.CondicionFormaPago = (string)value; break;
						case "CondicionCodigo": this.str.CondicionCodigo = (string)value; break;
						case "CondicionNecesitabanco": this.str.CondicionNecesitabanco = (string)value; break;
						case "CondicionCuentasbanco": this.str.CondicionCuentasbanco = (string)value; break;
						case "CondicionBacno": this.str.CondicionBacno = (string)value; break;
						case "CondicionNecesitaDocumentoCobro": this.str.CondicionNecesitaDocumentoCobro = (string)value; break;
						case "CondicionTipoDocumentoCobro": this.str.CondicionTipoDocumentoCobro = (string)value; break;
						case "CondicionDiafijo": this.str.CondicionDiafijo = (string)value; break;
						case "CondicionServicio": this.str.CondicionServicio = (string)value; break;
						case "CondicionAFechaRegistroProv": this.str.CondicionAFechaRegistroProv = (string)value; break;
						case "CondicionIdCeges": this.str.CondicionIdCeges = (string)value; break;
						case "CodicionTipoMovFk": this.str.CodicionTipoMovFk = (string)value; break;
						case "CondicionDita": this.str.CondicionDita = (string)value; break;
						case "CodicionEmpresaFk": this.str.CodicionEmpresaFk = (string)value; break;
						case "Desactivada": this.str.Desactivada = (string)value; break;
					
						default:
							break;
					}
				}
				else
				{
					// A non-string value is assigned only when its runtime type name matches
					// exactly. A boxed int? arrives as System.Int32 and passes. A long 5 for
					// CondicionId, or an int 1 for CondicionNecesitabanco, fails the check and
					// leaves the column unchanged.
					switch (name)
					{
						case "CondicionId": if (value == null || value.GetType().ToString() == "System.Int32") this.CondicionId = (System.Nullable<System.Int32>)value; break;
						case "CondicionNumeroplazos": if (value == null || value.GetType().ToString() == "System.Int32") this.CondicionNumeroplazos = (System.Nullable<System.Int32>)value; break;
						case "CondicionDiasPrimerPlazo": if (value == null || value.GetType().ToString() == "System.Int32") this.CondicionDiasPrimerPlazo = (System.Nullable<System.Int32>)value; break;
						case "CondicionDiasEntrePlazo": if (value == null || value.GetType().ToString() == "System.Int32") this.CondicionDiasEntrePlazo = (System.Nullable<System.Int32>)value; break;
						case "CondicionNecesitabanco": if (value == null || value.GetType().ToString() == "System.Boolean") this.CondicionNecesitabanco = (System.Nullable<System.Boolean>)value; break;
						case "CondicionDiafijo": if (value == null || value.GetType().ToString() == "System.Int32") this.CondicionDiafijo = (System.Nullable<System.Int32>)value; break;
						case "CondicionServicio": if (value == null || value.GetType().ToString() == "System.Boolean") this.CondicionServicio = (System.Nullable<System.Boolean>)value; break;
						case "CondicionAFechaRegistroProv": if (value == null || value.GetType().ToString() == "System.Boolean") this.CondicionAFechaRegistroProv = (System.Nullable<System.Boolean>)value; break;
						case "CondicionIdCeges": if (value == null || value.GetType().ToString() == "System.Int32") this.CondicionIdCeges = (System.Nullable<System.Int32>)value; break;
						case "CodicionTipoMovFk": if (value == null || value.GetType().ToString() == "System.Int32") this.CodicionTipoMovFk = (System.Nullable<System.Int32>)value; break;
						case "CondicionDita": if (value == null || value.GetType().ToString() == "System.Boolean") this.CondicionDita = (System.Nullable<System.Boolean>)value; break;
						case "CodicionEmpresaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.CodicionEmpresaFk = (System.Nullable<System.Int32>)value; break;
						case "Desactivada": if (value == null || value.GetType().ToString() == "System.Boolean") this.Desactivada = (System.Nullable<System.Boolean>)value; break;
					
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name missing from the metadata but present as a column of the row's table is
				// written directly, with no type conversion.
				this.Row[name] = value;
			}
			else
			{
				// The name is neither a mapped property nor a table column, so the call fails with
				// this message.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.CondicionId
		/// </summary>
		virtual public System.Nullable<System.Int32> CondicionId
		{
			get
			{
				// Each property reads and writes a database column name, not its own name. The
				// query class uses the same strings, so renaming one side alone breaks the match.
				return base.GetSystemInt32("condicion_id");
			}
			
			set
			{
				base.SetSystemInt32("condicion_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.CondicionNombre
		/// </summary>
		virtual public System.String CondicionNombre
		{
			get
			{
				// Unlike the esStrings setter, this property passes an empty string straight to
				// SetSystemString instead of turning it into null.
				return base.GetSystemString("condicion_nombre");
			}
			
			set
			{
				base.SetSystemString("condicion_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.CondicionNumeroplazos
		/// </summary>
		virtual public System.Nullable<System.Int32> CondicionNumeroplazos
		{
			get
			{
				return base.GetSystemInt32("condicion_numeroplazos");
			}
			
			set
			{
				base.SetSystemInt32("condicion_numeroplazos", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.CondicionDiasPrimerPlazo
		/// </summary>
		virtual public System.Nullable<System.Int32> CondicionDiasPrimerPlazo
		{
			get
			{
				// This column name keeps its mixed casing, condicion_diasPrimerPlazo, and the
				// query item uses the identical string.
				return base.GetSystemInt32("condicion_diasPrimerPlazo");
			}
			
			set
			{
				base.SetSystemInt32("condicion_diasPrimerPlazo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.CondicionDiasEntrePlazo
		/// </summary>
		virtual public System.Nullable<System.Int32> CondicionDiasEntrePlazo
		{
			get
			{
				return base.GetSystemInt32("condicion_diasEntrePlazo");
			}
			
			set
			{
				base.SetSystemInt32("condicion_diasEntrePlazo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.CondicionFormaPago
		/// </summary>
		virtual public System.String CondicionFormaPago
		{
			get
			{
				return base.GetSystemString("condicion_formaPago");
			}
			
			set
			{
				base.SetSystemString("condicion_formaPago", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.CondicionCodigo
		/// </summary>
		virtual public System.String CondicionCodigo
		{
			get
			{
				return base.GetSystemString("condicion_codigo");
			}
			
			set
			{
				base.SetSystemString("condicion_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.CondicionNecesitabanco
		/// </summary>
		virtual public System.Nullable<System.Boolean> CondicionNecesitabanco
		{
			get
			{
				// The value is read as a nullable Boolean. Its text form through esStrings is
				// True, False or empty.
				return base.GetSystemBoolean("condicion_necesitabanco");
			}
			
			set
			{
				base.SetSystemBoolean("condicion_necesitabanco", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.CondicionCuentasbanco
		/// </summary>
		virtual public System.String CondicionCuentasbanco
		{
			get
			{
				return base.GetSystemString("condicion_cuentasbanco");
			}
			
			set
			{
				base.SetSystemString("condicion_cuentasbanco", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.CondicionBacno
		/// </summary>
		virtual public System.String CondicionBacno
		{
			get
			{
				return base.GetSystemString("condicion_bacno");
			}
			
			set
			{
				base.SetSystemString("condicion_bacno", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.CondicionNecesitaDocumentoCobro
		/// </summary>
		virtual public System.String CondicionNecesitaDocumentoCobro
		{
			get
			{
				return base.GetSystemString("condicion_necesitaDocumentoCobro");
			}
			
			set
			{
				base.SetSystemString("condicion_necesitaDocumentoCobro", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.CondicionTipoDocumentoCobro
		/// </summary>
		virtual public System.String CondicionTipoDocumentoCobro
		{
			get
			{
				return base.GetSystemString("condicion_tipoDocumentoCobro");
			}
			
			set
			{
				base.SetSystemString("condicion_tipoDocumentoCobro", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.CondicionDiafijo
		/// </summary>
		virtual public System.Nullable<System.Int32> CondicionDiafijo
		{
			get
			{
				return base.GetSystemInt32("condicion_diafijo");
			}
			
			set
			{
				base.SetSystemInt32("condicion_diafijo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.CondicionServicio
		/// </summary>
		virtual public System.Nullable<System.Boolean> CondicionServicio
		{
			get
			{
				return base.GetSystemBoolean("condicion_servicio");
			}
			
			set
			{
				base.SetSystemBoolean("condicion_servicio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.CondicionAFechaRegistroProv
		/// </summary>
		virtual public System.Nullable<System.Boolean> CondicionAFechaRegistroProv
		{
			get
			{
				// This column name is underscored throughout, and the query item repeats it
				// exactly.
				return base.GetSystemBoolean("condicion_a_fecha_registro_prov");
			}
			
			set
			{
				base.SetSystemBoolean("condicion_a_fecha_registro_prov", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.CondicionIdCeges
		/// </summary>
		virtual public System.Nullable<System.Int32> CondicionIdCeges
		{
			get
			{
				return base.GetSystemInt32("condicion_id_ceges");
			}
			
			set
			{
				base.SetSystemInt32("condicion_id_ceges", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.CodicionTipoMovFk
		/// </summary>
		virtual public System.Nullable<System.Int32> CodicionTipoMovFk
		{
			get
			{
				return base.GetSystemInt32("codicion_tipo_mov_fk");
			}
			
			set
			{
				base.SetSystemInt32("codicion_tipo_mov_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.CondicionDita
		/// </summary>
		virtual public System.Nullable<System.Boolean> CondicionDita
		{
			get
			{
				return base.GetSystemBoolean("condicion_dita");
			}
			
			set
			{
				base.SetSystemBoolean("condicion_dita", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.CodicionEmpresaFk
		/// </summary>
		virtual public System.Nullable<System.Int32> CodicionEmpresaFk
		{
			get
			{
				return base.GetSystemInt32("codicion_empresa_fk");
			}
			
			set
			{
				base.SetSystemInt32("codicion_empresa_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCondicionPlazo.Desactivada
		/// </summary>
		virtual public System.Nullable<System.Boolean> Desactivada
		{
			get
			{
				// This is the only column whose name is exactly its property name, capital D
				// included.
				return base.GetSystemBoolean("Desactivada");
			}
			
			set
			{
				base.SetSystemBoolean("Desactivada", value);
			}
		}

		/// <summary>
		/// Gives text-typed access to every column. SetProperty uses it for string and null input.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// The wrapper is created on first use and then kept. After deserialization the
				// field is empty, so the next access builds a new one.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}	
		
		/// <summary>
		/// Left out of serialization because it only wraps this entity and str can rebuild it.
		/// </summary>
		[NonSerialized]
		private esErpVistaCondicionPlazo.esStrings esstrings;
		
		
		#region esStrings

		/// <summary>
		/// Text view over the entity's typed properties. Each getter turns null into an empty
		/// string and otherwise uses Convert.ToString. Each setter turns null or empty text into
		/// null and otherwise converts with Convert.ToInt32, Convert.ToBoolean or Convert.ToString,
		/// depending on the property type. Reads and writes go through the virtual entity
		/// properties, so any override of them applies here too.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaCondicionPlazo entity)
			{
				// Keeps the wrapped entity. Every property reads and writes through it, so the
				// wrapper holds no values of its own.
				this.entity = entity;
			}
		
			public System.String CondicionId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CondicionId;
					if (data == null) return String.Empty;
					// For example, a CondicionId of 42 reads as "42" and a null one reads as an
					// empty string, so null and empty cannot be told apart from the text.
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CondicionId = null;
					else
					{
						// Text such as "42" becomes 42. Non-numeric text throws FormatException
						// and text beyond the Int32 range throws OverflowException, leaving the
						// column unchanged.
						entity.CondicionId = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String CondicionNombre
			{
				get
				{
					System.String data = entity.CondicionNombre;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CondicionNombre = null;
					else
					{
						// Text is stored as given, since Convert.ToString of a string returns it
						// unchanged. Only empty text becomes null, so a single space is stored as
						// a space.
						entity.CondicionNombre = Convert.ToString(value);
					}
				}
			}
			
			public System.String CondicionNumeroplazos
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CondicionNumeroplazos;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CondicionNumeroplazos = null;
					else
					{
						entity.CondicionNumeroplazos = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String CondicionDiasPrimerPlazo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CondicionDiasPrimerPlazo;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CondicionDiasPrimerPlazo = null;
					else
					{
						// "0" is stored as 0, not null; only null or empty text clears the column.
						entity.CondicionDiasPrimerPlazo = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String CondicionDiasEntrePlazo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CondicionDiasEntrePlazo;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CondicionDiasEntrePlazo = null;
					else
					{
						entity.CondicionDiasEntrePlazo = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String CondicionFormaPago
			{
				get
				{
					System.String data = entity.CondicionFormaPago;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CondicionFormaPago = null;
					else
					{
						entity.CondicionFormaPago = Convert.ToString(value);
					}
				}
			}
			
			public System.String CondicionCodigo
			{
				get
				{
					System.String data = entity.CondicionCodigo;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CondicionCodigo = null;
					else
					{
						entity.CondicionCodigo = Convert.ToString(value);
					}
				}
			}
			
			public System.String CondicionNecesitabanco
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.CondicionNecesitabanco;
					if (data == null) return String.Empty;
					// Boolean values read as "True" or "False" through Convert.ToString.
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CondicionNecesitabanco = null;
					else
					{
						// Convert.ToBoolean accepts "true" or "FALSE" in any casing, but "1" and
						// "yes" throw FormatException.
						entity.CondicionNecesitabanco = Convert.ToBoolean(value);
					}
				}
			}
			
			public System.String CondicionCuentasbanco
			{
				get
				{
					System.String data = entity.CondicionCuentasbanco;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CondicionCuentasbanco = null;
					else
					{
						entity.CondicionCuentasbanco = Convert.ToString(value);
					}
				}
			}
			
			public System.String CondicionBacno
			{
				get
				{
					System.String data = entity.CondicionBacno;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CondicionBacno = null;
					else
					{
						entity.CondicionBacno = Convert.ToString(value);
					}
				}
			}
			
			public System.String CondicionNecesitaDocumentoCobro
			{
				get
				{
					System.String data = entity.CondicionNecesitaDocumentoCobro;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CondicionNecesitaDocumentoCobro = null;
					else
					{
						// This value is a string column, not a Boolean, so any non-empty text is
						// kept exactly as given.
						entity.CondicionNecesitaDocumentoCobro = Convert.ToString(value);
					}
				}
			}
			
			public System.String CondicionTipoDocumentoCobro
			{
				get
				{
					System.String data = entity.CondicionTipoDocumentoCobro;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CondicionTipoDocumentoCobro = null;
					else
					{
						entity.CondicionTipoDocumentoCobro = Convert.ToString(value);
					}
				}
			}
			
			public System.String CondicionDiafijo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CondicionDiafijo;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CondicionDiafijo = null;
					else
					{
						entity.CondicionDiafijo = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String CondicionServicio
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.CondicionServicio;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CondicionServicio = null;
					else
					{
						entity.CondicionServicio = Convert.ToBoolean(value);
					}
				}
			}
			
			public System.String CondicionAFechaRegistroProv
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.CondicionAFechaRegistroProv;
					if (data == null) return String.Empty;
					// The getter yields True, False or empty, and the setter accepts each of these
					// back, so the text form round-trips.
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CondicionAFechaRegistroProv = null;
					else
					{
						entity.CondicionAFechaRegistroProv = Convert.ToBoolean(value);
					}
				}
			}
			
			public System.String CondicionIdCeges
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CondicionIdCeges;
					if (data == null) return String.Empty;
					// An integer round-trips through text, for example 7 reads as "7" and writing
					// "7" stores 7 again.
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CondicionIdCeges = null;
					else
					{
						entity.CondicionIdCeges = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String CodicionTipoMovFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CodicionTipoMovFk;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CodicionTipoMovFk = null;
					else
					{
						entity.CodicionTipoMovFk = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String CondicionDita
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.CondicionDita;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CondicionDita = null;
					else
					{
						entity.CondicionDita = Convert.ToBoolean(value);
					}
				}
			}
			
			public System.String CodicionEmpresaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CodicionEmpresaFk;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the value rather than setting it to 0.
					if (value == null || value.Length == 0) 
						entity.CodicionEmpresaFk = null;
					else
					{
						entity.CodicionEmpresaFk = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String Desactivada
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Desactivada;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Desactivada = null;
					else
					{
						// The same rules as the other Boolean setters apply: null or empty clears
						// the flag, and other text must parse as true or false.
						entity.Desactivada = Convert.ToBoolean(value);
					}
				}
			}
			

			/// <summary>
			/// Set once in the constructor and never reassigned.
			/// </summary>
			private esErpVistaCondicionPlazo entity;
		}
		#endregion
		
	
	#region Query Logic
	
		protected void InitQuery(esErpVistaCondicionPlazoQuery query)
		{
			// When the query loads, the resulting table is passed to this entity's OnQueryLoaded.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// A query built through the entity runs on the same connection the entity reports.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs first, so if the check below throws, the loaded rows are already
			// in the entity.
			bool val = this.PopulateEntity(table);
			// Two or more rows is an error for this single-record class, while zero or one passes
			// and the populate result is returned. Queries for it must be filtered down to one
			// row; the collection handles many.
			if(this.RowCount > 1)
			{
				throw new Exception("esErpVistaCondicionPlazo can only hold one record of data");
			}
			return val;
		}
	#endregion
	}
}
