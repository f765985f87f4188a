/*
 * Abstract base for a single-row entity over ERP_VISTA_ALMACEN_PIEZAS_PAQUETES with twelve
 * properties: four strings, six nullable Int32 values and two nullable DateTime values. Each
 * property passes a literal column name to the esEntity accessors, and several property names
 * differ from their columns, such as CodigoArt and codigo_art. SetProperty sends strings through
 * the lazily created esStrings wrapper and typed values to the matching property. InitQuery points
 * a query's load at OnQueryLoaded, which fills the entity and rejects more than one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaAlmacenPiezasPaquetes : esEntity
	{

		/// <summary>
		/// Not serialized, so it is null after deserialization and str rebuilds it when next read.
		/// </summary>
		[NonSerialized]
		private esErpVistaAlmacenPiezasPaquetes.esStrings esstrings;

		
		/// <summary>
		/// Returns null here; a derived class may override it to supply a query.
		/// </summary>
		protected virtual esErpVistaAlmacenPiezasPaquetesQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpVistaAlmacenPiezasPaquetes()
		{

		}
	
		public esErpVistaAlmacenPiezasPaquetes(DataRow row)
			: base(row)
		{

		}

		/// <summary>
		/// Applies entries through SetProperty in enumeration order. Keys must be strings, and an
		/// unknown name throws once the earlier entries are already set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets the value for the specified property
		/// </summary>
		/// <param name="name">Name of the property to set</param>
		/// <param name="value">Value of the property</param>
		public override void SetProperty(string name, object value)
		{
			// Creating a row first lets a fresh entity be filled by name.
			if (this.Row == null) this.AddNew();
		
			// The switch cases below use property names such as CodigoArt, so only those names
			// reach a typed setter.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// String or null input goes through esStrings. String properties keep the text,
				// except that "" becomes null. Numeric ones parse with Convert.ToInt32 and the two
				// dates with Convert.ToDateTime, both under the current culture.
				if ((value == null || value.GetType().ToString() == "System.String") &&
						 value != System.DBNull.Value)
				{
			
					// Use the strongly typed property
					switch (name)
					{
				
						case "CodigoArt":
						
							this.str.CodigoArt = (string)value;
							break;
					
						case "CodigoAlm":
						
							this.str.CodigoAlm = (string)value;
							break;
					
						case "Medida":
						
							this.str.Medida = (string)value;
							break;
					
						case "Piezas":
						
							this.str.Piezas = (string)value;
							break;
					
						case "Reservado":
						
							this.str.Reservado = (string)value;
							break;
					
						case "Disponible":
						
							this.str.Disponible = (string)value;
							break;
					
						case "Idpaquete":
						
							this.str.Idpaquete = (string)value;
							break;
					
						case "Lote":
						
							this.str.Lote = (string)value;
							break;
					
						case "Estado":
						
							this.str.Estado = (string)value;
							break;
					
						case "FechaPaquete":
						
							this.str.FechaPaquete = (string)value;
							break;
					
						case "DescripcionPaquete":
						
							this.str.DescripcionPaquete = (string)value;
							break;
					
						case "FechaApertura":
						
							this.str.FechaApertura = (string)value;
							break;
					
						default:
							break;
					}
				}
				else
				{

					// Use the typed property
					switch (name)
					{
						
						// Typed values are applied only when the runtime type is exactly Int32 or
						// DateTime. No case exists for the four string properties, so a non-string
						// value for CodigoArt, CodigoAlm, Lote or DescripcionPaquete is not
						// stored, and neither is DBNull.
						case "Medida":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Medida = (System.Nullable<System.Int32>)value;
							break;
						
						case "Piezas":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Piezas = (System.Nullable<System.Int32>)value;
							break;
						
						case "Reservado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Reservado = (System.Nullable<System.Int32>)value;
							break;
						
						case "Disponible":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Disponible = (System.Nullable<System.Int32>)value;
							break;
						
						case "Idpaquete":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idpaquete = (System.Nullable<System.Int32>)value;
							break;
						
						case "Estado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Estado = (System.Nullable<System.Int32>)value;
							break;
						
						case "FechaPaquete":
						
							// Only an exact DateTime is accepted; a DateTimeOffset value, for
							// example, is not stored.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaPaquete = (System.Nullable<System.DateTime>)value;
							break;
						
						case "FechaApertura":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaApertura = (System.Nullable<System.DateTime>)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
	
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS_PAQUETES.codigo_art
		/// </summary>
		virtual public System.String CodigoArt
		{
			get
			{
				// The column is named by literal here; property CodigoArt reads column codigo_art.
				return base.GetSystemString("codigo_art");
			}
			
			set
			{
				base.SetSystemString("codigo_art", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS_PAQUETES.codigo_alm
		/// </summary>
		virtual public System.String CodigoAlm
		{
			get
			{
				return base.GetSystemString("codigo_alm");
			}
			
			set
			{
				base.SetSystemString("codigo_alm", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS_PAQUETES.medida
		/// </summary>
		virtual public System.Int32? Medida
		{
			get
			{
				// Medida uses the lowercase column medida. Piezas, Reservado, Disponible,
				// Idpaquete, Lote and Estado use their property names as column names.
				return base.GetSystemInt32("medida");
			}
			
			set
			{
				base.SetSystemInt32("medida", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS_PAQUETES.Piezas
		/// </summary>
		virtual public System.Int32? Piezas
		{
			get
			{
				return base.GetSystemInt32("Piezas");
			}
			
			set
			{
				base.SetSystemInt32("Piezas", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS_PAQUETES.Reservado
		/// </summary>
		virtual public System.Int32? Reservado
		{
			get
			{
				return base.GetSystemInt32("Reservado");
			}
			
			set
			{
				base.SetSystemInt32("Reservado", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS_PAQUETES.Disponible
		/// </summary>
		virtual public System.Int32? Disponible
		{
			get
			{
				return base.GetSystemInt32("Disponible");
			}
			
			set
			{
				base.SetSystemInt32("Disponible", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS_PAQUETES.Idpaquete
		/// </summary>
		virtual public System.Int32? Idpaquete
		{
			get
			{
				return base.GetSystemInt32("Idpaquete");
			}
			
			set
			{
				base.SetSystemInt32("Idpaquete", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS_PAQUETES.Lote
		/// </summary>
		virtual public System.String Lote
		{
			get
			{
				return base.GetSystemString("Lote");
			}
			
			set
			{
				base.SetSystemString("Lote", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS_PAQUETES.Estado
		/// </summary>
		virtual public System.Int32? Estado
		{
			get
			{
				return base.GetSystemInt32("Estado");
			}
			
			set
			{
				base.SetSystemInt32("Estado", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS_PAQUETES.fecha_paquete
		/// </summary>
		virtual public System.DateTime? FechaPaquete
		{
			get
			{
				// Column fecha_paquete, read and written as a nullable DateTime.
				return base.GetSystemDateTime("fecha_paquete");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_paquete", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS_PAQUETES.descripcion_paquete
		/// </summary>
		virtual public System.String DescripcionPaquete
		{
			get
			{
				return base.GetSystemString("descripcion_paquete");
			}
			
			set
			{
				base.SetSystemString("descripcion_paquete", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS_PAQUETES.fecha_apertura
		/// </summary>
		virtual public System.DateTime? FechaApertura
		{
			get
			{
				return base.GetSystemDateTime("fecha_apertura");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_apertura", value);
			}
		}
	
		/// <summary>
		/// Hidden from designers. Created once and reused for this entity.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpVistaAlmacenPiezasPaquetes.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpVistaAlmacenPiezasPaquetes.esStrings(this);
				}
				
				return esstrings;
			}
		}
				
		#region Query Logic
		protected void InitQuery(esErpVistaAlmacenPiezasPaquetesQuery query)
		{
			// Must run before the query loads, so that loading fills this entity over this
			// entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
	
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first and then checks the count, so with several rows the data is already
			// loaded when the exception is thrown.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaAlmacenPiezasPaquetes can only hold one record of data");
			}

			return val;
		}
		#endregion			
		
		/// <summary>
		/// Text view of the entity. Getters return "" for null and otherwise Convert.ToString.
		/// Setters store null for null or "". String text is stored as given, numeric text goes
		/// through Convert.ToInt32 and date text through Convert.ToDateTime, so malformed text
		/// throws FormatException.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaAlmacenPiezasPaquetes entity)
			{
				this.entity = entity;
			}

		
			public System.String CodigoArt
			{
				get
				{
					// For string columns, "" from this getter can mean either null or a stored
					// empty string, and setting "" here stores null.
					System.String data = entity.CodigoArt;
				
					if (data == null)
					{
						return String.Empty;
					}
				
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.CodigoArt = null;
					}
					else
					{
						entity.CodigoArt = Convert.ToString(value);
					}
				}
			}
		
			public System.String CodigoAlm
			{
				get
				{
					System.String data = entity.CodigoAlm;
				
					if (data == null)
					{
						return String.Empty;
					}
				
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.CodigoAlm = null;
					}
					else
					{
						entity.CodigoAlm = Convert.ToString(value);
					}
				}
			}
		
			public System.String Medida
			{
				get
				{
					System.Int32? data = entity.Medida;
				
					if (data == null)
					{
						return String.Empty;
					}
				
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.Medida = null;
					}
					else
					{
						entity.Medida = Convert.ToInt32(value);
					}
				}
			}
		
			public System.String Piezas
			{
				get
				{
					System.Int32? data = entity.Piezas;
				
					if (data == null)
					{
						return String.Empty;
					}
				
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.Piezas = null;
					}
					else
					{
						entity.Piezas = Convert.ToInt32(value);
					}
				}
			}
		
			public System.String Reservado
			{
				get
				{
					System.Int32? data = entity.Reservado;
				
					if (data == null)
					{
						return String.Empty;
					}
				
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.Reservado = null;
					}
					else
					{
						entity.Reservado = Convert.ToInt32(value);
					}
				}
			}
		
			public System.String Disponible
			{
				get
				{
					System.Int32? data = entity.Disponible;
				
					if (data == null)
					{
						return String.Empty;
					}
				
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.Disponible = null;
					}
					else
					{
						entity.Disponible = Convert.ToInt32(value);
					}
				}
			}
		
			public System.String Idpaquete
			{
				get
				{
					System.Int32? data = entity.Idpaquete;
				
					if (data == null)
					{
						return String.Empty;
					}
				
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.Idpaquete = null;
					}
					else
					{
						entity.Idpaquete = Convert.ToInt32(value);
					}
				}
			}
		
			public System.String Lote
			{
				get
				{
					System.String data = entity.Lote;
				
					if (data == null)
					{
						return String.Empty;
					}
				
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.Lote = null;
					}
					else
					{
						entity.Lote = Convert.ToString(value);
					}
				}
			}
		
			public System.String Estado
			{
				get
				{
					System.Int32? data = entity.Estado;
				
					if (data == null)
					{
						return String.Empty;
					}
				
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.Estado = null;
					}
					else
					{
						entity.Estado = Convert.ToInt32(value);
					}
				}
			}
		
			public System.String FechaPaquete
			{
				get
				{
					System.DateTime? data = entity.FechaPaquete;
				
					if (data == null)
					{
						return String.Empty;
					}
				
					// Formatting and the setter's parsing both use the current culture, so reading
					// a date back in through this pair only works when both run under the same
					// culture.
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.FechaPaquete = null;
					}
					else
					{
						entity.FechaPaquete = Convert.ToDateTime(value);
					}
				}
			}
		
			public System.String DescripcionPaquete
			{
				get
				{
					System.String data = entity.DescripcionPaquete;
				
					if (data == null)
					{
						return String.Empty;
					}
				
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.DescripcionPaquete = null;
					}
					else
					{
						entity.DescripcionPaquete = Convert.ToString(value);
					}
				}
			}
		
			public System.String FechaApertura
			{
				get
				{
					System.DateTime? data = entity.FechaApertura;
				
					if (data == null)
					{
						return String.Empty;
					}
				
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.FechaApertura = null;
					}
					else
					{
						entity.FechaApertura = Convert.ToDateTime(value);
					}
				}
			}
		

			/// <summary>
			/// The entity every getter and setter here reads from and writes to.
			/// </summary>
			private esErpVistaAlmacenPiezasPaquetes entity;
		}
	}
}
