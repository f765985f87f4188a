using System;
using System.Collections;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Marked Serializable so the entity can be serialized with its row; the cached esStrings
	/// wrapper is excluded and rebuilt on demand.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaPiezasRegularizacion : esEntity
	{
		/// <summary>
		/// Returns null at this level; being virtual, a derived class can supply a query object
		/// instead.
		/// </summary>
		virtual protected esErpVistaPiezasRegularizacionQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Leaves Row null; the first SetProperty call creates a row through AddNew.
		/// </summary>
		public esErpVistaPiezasRegularizacion()
		{

		}
		
		/// <summary>
		/// Passes an existing DataRow to the esEntity base constructor, so the entity starts with
		/// data instead of an empty state.
		/// </summary>
		public esErpVistaPiezasRegularizacion(DataRow row)
			: base(row)
		{

		}
		
		/// <summary>
		/// Applies each key/value pair in turn through SetProperty, so the same lookup, conversion
		/// and exception rules hold per entry. Keys must be strings or the foreach cast throws
		/// InvalidCastException. An unknown name stops the loop, and pairs applied before it stay
		/// applied.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Resolution order: a metadata column found by property name, then any column of the row's
		/// table with exactly that name, otherwise an exception.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// Creates a row on first write, so an entity built with the parameterless constructor
			// can be filled purely through SetProperty; the Row accesses below depend on it.
			if (this.Row == null) this.AddNew();
			
			// Looks the name up as a property name such as "IdRegula", not as the column name
			// "id_regula"; raw column names are handled by the Row.Table fallback further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through esStrings, which parses text into the column's
				// type: "12" for Piezas becomes 12, and null or "" clears the column. Null lands
				// here even for Int32, Boolean and DateTime columns, so null clears any column
				// listed in this switch.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "IdRegula": this.str.IdRegula = (string)value; break; 							
						case "LineaDocFk": this.str.LineaDocFk = (string)value; break; 							
						case "TipocDoc": this.str.TipocDoc = (string)value; break; 							
						case "ComprasFk": this.str.ComprasFk = (string)value; break; 							
						case "Medida": this.str.Medida = (string)value; break; 							
						case "Piezas": this.str.Piezas = (string)value; break; 							
						case "CodArt": this.str.CodArt = (string)value; break; 							
						case "CodAlm": this.str.CodAlm = (string)value; break; 							
						case "NombreArt": this.str.NombreArt = (string)value; break; 							
						case "Regulada": this.str.Regulada = (string)value; break; 							
						case "Fecha": this.str.Fecha = (string)value; break; 							
						case "Usuario": this.str.Usuario = (string)value; break; 							
						case "NombreUsuario": this.str.NombreUsuario = (string)value; break; 							
						case "PeticionFk": this.str.PeticionFk = (string)value; break; 							
						case "AlbprovFk": this.str.AlbprovFk = (string)value; break; 							
						case "LineaAlbProvFk": this.str.LineaAlbProvFk = (string)value; break; 							
						case "DocProv": this.str.DocProv = (string)value; break; 							
						case "Documento": this.str.Documento = (string)value; break; 							
						case "PeticionProvFk": this.str.PeticionProvFk = (string)value; break; 							
						case "UsuarioRegula": this.str.UsuarioRegula = (string)value; break; 							
						case "NombreUsuarioRegula": this.str.NombreUsuarioRegula = (string)value; break; 							
						case "Seleccionado": this.str.Seleccionado = (string)value; break; 							
						case "Descarte": this.str.Descarte = (string)value; break; 							
						case "ObservaDescarte": this.str.ObservaDescarte = (string)value; break; 							
						case "Movimientoentrada": this.str.Movimientoentrada = (string)value; break; 							
						case "Peticionsalidaregularizacion": this.str.Peticionsalidaregularizacion = (string)value; break; 	
					}
				}
				else
				{
					// Typed branch: the value's runtime type must match the column type exactly. A
					// boxed Int32 is accepted for IdRegula, but a long, short or decimal is
					// skipped without error, because the type name is compared, not converted.
					switch (name)
					{				
						case "IdRegula":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdRegula = (System.Int32?)value;
							break; 
						case "LineaDocFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaDocFk = (System.Int32?)value;
							break; 
						case "TipocDoc":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipocDoc = (System.Int32?)value;
							break; 
						case "ComprasFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ComprasFk = (System.Int32?)value;
							break; 
						case "Medida":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Medida = (System.Int32?)value;
							break; 
						case "Piezas":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Piezas = (System.Int32?)value;
							break; 
						case "Regulada":
						
							// Boolean columns need a boxed bool; the integers 0 and 1 are not
							// taken as false and true.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Regulada = (System.Boolean?)value;
							break; 
						case "Fecha":
						
							// Needs a boxed DateTime; a DateTimeOffset value does not match and is
							// skipped.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break; 
						case "PeticionFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionFk = (System.Int32?)value;
							break; 
						case "AlbprovFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbprovFk = (System.Int32?)value;
							break; 
						case "LineaAlbProvFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaAlbProvFk = (System.Int32?)value;
							break; 
						case "PeticionProvFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionProvFk = (System.Int32?)value;
							break; 
						case "Seleccionado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Seleccionado = (System.Boolean?)value;
							break; 
						case "Descarte":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Descarte = (System.Boolean?)value;
							break; 
						case "Movimientoentrada":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Movimientoentrada = (System.Int32?)value;
							break; 
						case "Peticionsalidaregularizacion":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Peticionsalidaregularizacion = (System.Int32?)value;
							break; 
						// Names that have metadata but no typed case end here with no change,
						// including the string columns such as CodArt when given a non-string
						// value.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Covers columns present in the row's table but not described by the metadata; the
				// value is stored as given, with no type check or conversion.
				this.Row[name] = value;
			}
			else
			{
				// Neither a known property nor a table column: throws a plain Exception naming the
				// key, and a row AddNew created above stays in place.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Each typed property is a thin pass-through to the esEntity helper for one column; the
		/// string literal is the column name and must match the query class's literal exactly.
		/// </summary>
		public virtual System.Int32? IdRegula
		{
			get
			{
				return base.GetSystemInt32("id_regula");
			}
			
			set
			{
				base.SetSystemInt32("id_regula", value);
			}
		}
		
		public virtual System.Int32? LineaDocFk
		{
			get
			{
				return base.GetSystemInt32("linea_doc_fk");
			}
			
			set
			{
				base.SetSystemInt32("linea_doc_fk", value);
			}
		}
		
		public virtual System.Int32? TipocDoc
		{
			get
			{
				return base.GetSystemInt32("tipoc_doc");
			}
			
			set
			{
				base.SetSystemInt32("tipoc_doc", value);
			}
		}
		
		public virtual System.Int32? ComprasFk
		{
			get
			{
				return base.GetSystemInt32("compras_fk");
			}
			
			set
			{
				base.SetSystemInt32("compras_fk", value);
			}
		}
		
		public virtual System.Int32? Medida
		{
			get
			{
				return base.GetSystemInt32("medida");
			}
			
			set
			{
				base.SetSystemInt32("medida", value);
			}
		}
		
		/// <summary>
		/// esStrings.Piezas reads this back as text: 7 becomes "7" and null becomes "".
		/// </summary>
		public virtual System.Int32? Piezas
		{
			get
			{
				return base.GetSystemInt32("piezas");
			}
			
			set
			{
				base.SetSystemInt32("piezas", value);
			}
		}
		
		/// <summary>
		/// String columns have no case in SetProperty's typed switch, so setting them by name works
		/// only with a string or null.
		/// </summary>
		public virtual System.String CodArt
		{
			get
			{
				return base.GetSystemString("cod_art");
			}
			
			set
			{
				base.SetSystemString("cod_art", value);
			}
		}
		
		public virtual System.String CodAlm
		{
			get
			{
				return base.GetSystemString("cod_alm");
			}
			
			set
			{
				base.SetSystemString("cod_alm", value);
			}
		}
		
		public virtual System.String NombreArt
		{
			get
			{
				return base.GetSystemString("nombre_art");
			}
			
			set
			{
				base.SetSystemString("nombre_art", value);
			}
		}
		
		/// <summary>
		/// Nullable so the row can hold true, false or no value at all.
		/// </summary>
		public virtual System.Boolean? Regulada
		{
			get
			{
				return base.GetSystemBoolean("regulada");
			}
			
			set
			{
				base.SetSystemBoolean("regulada", value);
			}
		}
		
		/// <summary>
		/// No time-zone conversion is done here; the value goes to the base DateTime helpers as
		/// given.
		/// </summary>
		public virtual System.DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime("fecha");
			}
			
			set
			{
				base.SetSystemDateTime("fecha", value);
			}
		}
		
		public virtual System.String Usuario
		{
			get
			{
				return base.GetSystemString("usuario");
			}
			
			set
			{
				base.SetSystemString("usuario", value);
			}
		}
		
		public virtual System.String NombreUsuario
		{
			get
			{
				return base.GetSystemString("nombre_usuario");
			}
			
			set
			{
				base.SetSystemString("nombre_usuario", value);
			}
		}
		
		public virtual System.Int32? PeticionFk
		{
			get
			{
				return base.GetSystemInt32("peticion_fk");
			}
			
			set
			{
				base.SetSystemInt32("peticion_fk", value);
			}
		}
		
		public virtual System.Int32? AlbprovFk
		{
			get
			{
				return base.GetSystemInt32("albprov_fk");
			}
			
			set
			{
				base.SetSystemInt32("albprov_fk", value);
			}
		}
		
		public virtual System.Int32? LineaAlbProvFk
		{
			get
			{
				return base.GetSystemInt32("linea_alb_prov_fk");
			}
			
			set
			{
				base.SetSystemInt32("linea_alb_prov_fk", value);
			}
		}
		
		public virtual System.String DocProv
		{
			get
			{
				return base.GetSystemString("doc_prov");
			}
			
			set
			{
				base.SetSystemString("doc_prov", value);
			}
		}
		
		public virtual System.String Documento
		{
			get
			{
				return base.GetSystemString("documento");
			}
			
			set
			{
				base.SetSystemString("documento", value);
			}
		}
		
		public virtual System.Int32? PeticionProvFk
		{
			get
			{
				return base.GetSystemInt32("peticion_prov_fk");
			}
			
			set
			{
				base.SetSystemInt32("peticion_prov_fk", value);
			}
		}
		
		public virtual System.String UsuarioRegula
		{
			get
			{
				return base.GetSystemString("usuario_regula");
			}
			
			set
			{
				base.SetSystemString("usuario_regula", value);
			}
		}
		
		public virtual System.String NombreUsuarioRegula
		{
			get
			{
				return base.GetSystemString("nombre_usuario_regula");
			}
			
			set
			{
				base.SetSystemString("nombre_usuario_regula", value);
			}
		}
		
		public virtual System.Boolean? Seleccionado
		{
			get
			{
				return base.GetSystemBoolean("seleccionado");
			}
			
			set
			{
				base.SetSystemBoolean("seleccionado", value);
			}
		}
		
		/// <summary>
		/// The column literal starts with a capital D, unlike most columns here; the getter, setter
		/// and query item all use the same spelling.
		/// </summary>
		public virtual System.Boolean? Descarte
		{
			get
			{
				return base.GetSystemBoolean("Descarte");
			}
			
			set
			{
				base.SetSystemBoolean("Descarte", value);
			}
		}
		
		public virtual System.String ObservaDescarte
		{
			get
			{
				return base.GetSystemString("observa_descarte");
			}
			
			set
			{
				base.SetSystemString("observa_descarte", value);
			}
		}
		
		/// <summary>
		/// Like Descarte, this column and Peticionsalidaregularizacion keep a leading capital in
		/// their literal, matched by the query class.
		/// </summary>
		public virtual System.Int32? Movimientoentrada
		{
			get
			{
				return base.GetSystemInt32("Movimientoentrada");
			}
			
			set
			{
				base.SetSystemInt32("Movimientoentrada", value);
			}
		}
		
		public virtual System.Int32? Peticionsalidaregularizacion
		{
			get
			{
				return base.GetSystemInt32("Peticionsalidaregularizacion");
			}
			
			set
			{
				base.SetSystemInt32("Peticionsalidaregularizacion", value);
			}
		}
		
		/// <summary>
		/// Creates the string wrapper on first access and reuses it afterwards; Browsable(false)
		/// keeps it out of property grids.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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
		
        #region Query Logic
		/// <summary>
		/// Must run before the query executes: the query then hands its loaded DataTable to
		/// OnQueryLoaded and uses this entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaPiezasRegularizacionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this callback when Just My Code is
		/// enabled.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity first; the count check runs afterwards, so with a two-row result
			// the exception comes after population.
			bool retVal = this.PopulateEntity(table);
						
			// Zero or one row passes; two or more throw, so a query that can match several rows
			// has to be loaded through the collection class.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaPiezasRegularizacion can only hold one record of data");
			}

			return retVal;
		}
		#endregion
		
		/// <summary>
		/// Dropped on serialization and therefore null afterwards, which str treats as the cue to
		/// create a new wrapper.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		
		/// <summary>
		/// Text view of every column: getters turn null into "" and other values into their
		/// ToString output; setters turn null or "" into null and parse anything else with Convert
		/// for the column's type.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Holds only a reference to the owning entity; every read and write goes to that
			/// entity's typed properties, so the wrapper keeps no values of its own.
			/// </summary>
			public esStrings(esErpVistaPiezasRegularizacion entity)
			{
				this.entity = entity;
			}
			
			
			public System.String IdRegula
			{
				get
				{
					System.Int32? data = entity.IdRegula;
					// Example: 42 yields "42"; an empty column yields "" rather than null, so
					// callers can display it without a null check.
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// "" and null both clear the column and "42" stores 42; " 42 " with
					// surrounding spaces also parses, while "4.2" or "abc" throw FormatException
					// and "3000000000" throws OverflowException, leaving the column unchanged.
					entity.IdRegula = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String LineaDocFk
			{
				get
				{
					System.Int32? data = entity.LineaDocFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.LineaDocFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String TipocDoc
			{
				get
				{
					System.Int32? data = entity.TipocDoc;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.TipocDoc = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String ComprasFk
			{
				get
				{
					System.Int32? data = entity.ComprasFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.ComprasFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String Medida
			{
				get
				{
					System.Int32? data = entity.Medida;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Medida = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String Piezas
			{
				get
				{
					System.Int32? data = entity.Piezas;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Piezas = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String CodArt
			{
				get
				{
					System.String data = entity.CodArt;
					// For string columns the getter maps null to "", so text read here cannot
					// distinguish an empty value from a missing one.
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToString returns a string unchanged, so the only mapping is "" to
					// null; whitespace such as "  " is stored as it is.
					entity.CodArt = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String CodAlm
			{
				get
				{
					System.String data = entity.CodAlm;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.CodAlm = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String NombreArt
			{
				get
				{
					System.String data = entity.NombreArt;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.NombreArt = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Regulada
			{
				get
				{
					System.Boolean? data = entity.Regulada;
					// bool.ToString gives "True" or "False", which the setter below parses back.
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any letter case; "1", "0" or
					// "yes" throw FormatException.
					entity.Regulada = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// Formats with the current culture's general date and time pattern, so the
					// text differs between locales and carries no milliseconds.
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Parsed with the current culture: text from the getter on the same machine
					// round-trips to the second, but milliseconds are lost, and a string from
					// another locale may read day and month swapped or throw FormatException.
					entity.Fecha = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String Usuario
			{
				get
				{
					System.String data = entity.Usuario;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Usuario = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String NombreUsuario
			{
				get
				{
					System.String data = entity.NombreUsuario;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.NombreUsuario = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PeticionFk
			{
				get
				{
					System.Int32? data = entity.PeticionFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PeticionFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbprovFk
			{
				get
				{
					System.Int32? data = entity.AlbprovFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.AlbprovFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String LineaAlbProvFk
			{
				get
				{
					System.Int32? data = entity.LineaAlbProvFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.LineaAlbProvFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String DocProv
			{
				get
				{
					System.String data = entity.DocProv;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.DocProv = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Documento
			{
				get
				{
					System.String data = entity.Documento;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Documento = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PeticionProvFk
			{
				get
				{
					System.Int32? data = entity.PeticionProvFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PeticionProvFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String UsuarioRegula
			{
				get
				{
					System.String data = entity.UsuarioRegula;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.UsuarioRegula = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String NombreUsuarioRegula
			{
				get
				{
					System.String data = entity.NombreUsuarioRegula;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.NombreUsuarioRegula = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Seleccionado
			{
				get
				{
					System.Boolean? data = entity.Seleccionado;
					// Same mapping as Regulada: true becomes "True", false becomes "False" and
					// null becomes "".
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Seleccionado = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String Descarte
			{
				get
				{
					System.Boolean? data = entity.Descarte;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Descarte = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String ObservaDescarte
			{
				get
				{
					System.String data = entity.ObservaDescarte;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.ObservaDescarte = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Movimientoentrada
			{
				get
				{
					System.Int32? data = entity.Movimientoentrada;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Same rules as IdRegula: empty text clears, integer text parses, and anything
					// else throws before the column is touched.
					entity.Movimientoentrada = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String Peticionsalidaregularizacion
			{
				get
				{
					System.Int32? data = entity.Peticionsalidaregularizacion;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Peticionsalidaregularizacion = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Owning entity, set once in the constructor and not reassigned.
			/// </summary>
			private esErpVistaPiezasRegularizacion entity;
		}
	}
}
