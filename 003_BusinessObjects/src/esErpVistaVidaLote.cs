using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaVidaLote : esEntity
	{
		/// <summary>
		/// Returns null here; it is virtual so a subclass can supply its own query.
		/// </summary>
		virtual protected esErpVistaVidaLoteQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpVistaVidaLote()
		{

		}

		/// <summary>
		/// Passes an existing DataRow to the base so the properties work on that row.
		/// </summary>
		public esErpVistaVidaLote(DataRow row) : base(row)
		{

		}

		#region Properties

		/// <summary>
		/// Applies each key as a property name in enumeration order. Keys must be strings or the
		/// foreach cast throws InvalidCastException. An unknown name stops the loop with
		/// SetProperty's exception, and the values set before it stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// A fresh entity has no row yet. AddNew creates one so the setters below and the raw
			// Row write have somewhere to store values.
			if (this.Row == null) this.AddNew();

			// Lookup is by property name (NumLote), not by column name (Num_Lote). A null result
			// means the name is not a mapped property.
			esColumnMetadata colMeta = this.Meta.Columns.FindByPropertyName(name);
			if (colMeta != null)
			{
				// Null and text both go through str, whose setters parse text. For Cajas, "42"
				// becomes 42 and "" or null becomes null; an unparsable string throws
				// FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "NumLote": this.str.NumLote = (string)value; break;						
						case "CantLote": this.str.CantLote = (string)value; break;						
						case "Ubicacion": this.str.Ubicacion = (string)value; break;						
						case "Cajas": this.str.Cajas = (string)value; break;						
						case "FecCad": this.str.FecCad = (string)value; break;						
						case "IdAlb": this.str.IdAlb = (string)value; break;						
						case "CantLinea": this.str.CantLinea = (string)value; break;						
						case "Articulo": this.str.Articulo = (string)value; break;						
						case "Descripcion": this.str.Descripcion = (string)value; break;						
						case "MovId": this.str.MovId = (string)value; break;						
						case "Almacen": this.str.Almacen = (string)value; break;						
						case "FecMov": this.str.FecMov = (string)value; break;						
						case "FecEntrada": this.str.FecEntrada = (string)value; break;						
						case "CantEntrada": this.str.CantEntrada = (string)value; break;						
						case "FecSalida": this.str.FecSalida = (string)value; break;						
						case "CantSalida": this.str.CantSalida = (string)value; break;						
						case "TMovi": this.str.TMovi = (string)value; break;						
						case "Destino": this.str.Destino = (string)value; break;						
						case "Origen": this.str.Origen = (string)value; break;						
						case "Comentario": this.str.Comentario = (string)value; break;						
						case "Documento": this.str.Documento = (string)value; break;						
						case "Ejercicio": this.str.Ejercicio = (string)value; break;						
						case "IdEntrada": this.str.IdEntrada = (string)value; break;
					}
				}
				else
				{
					// Typed values are accepted only when the runtime type name matches exactly.
					// An Int32 5 for Cajas is stored, but an Int64 5 or a Decimal for Cajas is
					// silently ignored. So is any non-string value for a string-only property such
					// as NumLote, which has no case here.
					switch (name)
					{
						case "CantLote":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CantLote = (System.Decimal?)value;
							break;
						case "Cajas":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Cajas = (System.Int32?)value;
							break;
						case "FecCad":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FecCad = (System.DateTime?)value;
							break;
						case "IdAlb":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdAlb = (System.Int32?)value;
							break;
						case "CantLinea":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CantLinea = (System.Decimal?)value;
							break;
						case "MovId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovId = (System.Int32?)value;
							break;
						case "FecMov":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FecMov = (System.DateTime?)value;
							break;
						case "FecEntrada":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FecEntrada = (System.DateTime?)value;
							break;
						case "CantEntrada":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CantEntrada = (System.Decimal?)value;
							break;
						case "FecSalida":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FecSalida = (System.DateTime?)value;
							break;
						case "CantSalida":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CantSalida = (System.Decimal?)value;
							break;
						case "IdEntrada":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdEntrada = (System.Int32?)value;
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
				// The name is neither a property nor a column, so this fails with a plain
				// Exception that names the key.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.Num_Lote
		/// </summary>
		virtual public string NumLote
		{
			get
			{
				// Property and column names differ (NumLote vs Num_Lote). SetProperty and str use
				// the property name; the base helpers use the column name.
				return base.GetSystemString("Num_Lote");
			}
			
			set
			{
				base.SetSystemString("Num_Lote", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.Cant_Lote
		/// </summary>
		virtual public System.Decimal? CantLote
		{
			get
			{
				return base.GetSystemDecimal("Cant_Lote");
			}
			
			set
			{
				base.SetSystemDecimal("Cant_Lote", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.Ubicacion
		/// </summary>
		virtual public string Ubicacion
		{
			get
			{
				return base.GetSystemString("Ubicacion");
			}
			
			set
			{
				base.SetSystemString("Ubicacion", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.Cajas
		/// </summary>
		virtual public System.Int32? Cajas
		{
			get
			{
				return base.GetSystemInt32("Cajas");
			}
			
			set
			{
				base.SetSystemInt32("Cajas", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.Fec_Cad
		/// </summary>
		virtual public System.DateTime? FecCad
		{
			get
			{
				return base.GetSystemDateTime("Fec_Cad");
			}
			
			set
			{
				base.SetSystemDateTime("Fec_Cad", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.Id_Alb
		/// </summary>
		virtual public System.Int32? IdAlb
		{
			get
			{
				return base.GetSystemInt32("Id_Alb");
			}
			
			set
			{
				base.SetSystemInt32("Id_Alb", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.Cant_linea
		/// </summary>
		virtual public System.Decimal? CantLinea
		{
			get
			{
				// The column name is spelled Cant_linea with a lowercase l, unlike Cant_Lote; it
				// must stay exactly as the row's column is named.
				return base.GetSystemDecimal("Cant_linea");
			}
			
			set
			{
				base.SetSystemDecimal("Cant_linea", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.Articulo
		/// </summary>
		virtual public string Articulo
		{
			get
			{
				return base.GetSystemString("Articulo");
			}
			
			set
			{
				base.SetSystemString("Articulo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.Descripcion
		/// </summary>
		virtual public string Descripcion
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
		/// Maps to ERP_VISTA_vida_Lote.MovId
		/// </summary>
		virtual public System.Int32? MovId
		{
			get
			{
				return base.GetSystemInt32("MovId");
			}
			
			set
			{
				base.SetSystemInt32("MovId", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.Almacen
		/// </summary>
		virtual public string Almacen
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
		/// Maps to ERP_VISTA_vida_Lote.Fec_Mov
		/// </summary>
		virtual public System.DateTime? FecMov
		{
			get
			{
				return base.GetSystemDateTime("Fec_Mov");
			}
			
			set
			{
				base.SetSystemDateTime("Fec_Mov", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.Fec_Entrada
		/// </summary>
		virtual public System.DateTime? FecEntrada
		{
			get
			{
				return base.GetSystemDateTime("Fec_Entrada");
			}
			
			set
			{
				base.SetSystemDateTime("Fec_Entrada", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.Cant_Entrada
		/// </summary>
		virtual public System.Decimal? CantEntrada
		{
			get
			{
				return base.GetSystemDecimal("Cant_Entrada");
			}
			
			set
			{
				base.SetSystemDecimal("Cant_Entrada", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.Fec_Salida
		/// </summary>
		virtual public System.DateTime? FecSalida
		{
			get
			{
				return base.GetSystemDateTime("Fec_Salida");
			}
			
			set
			{
				base.SetSystemDateTime("Fec_Salida", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.Cant_Salida
		/// </summary>
		virtual public System.Decimal? CantSalida
		{
			get
			{
				return base.GetSystemDecimal("Cant_Salida");
			}
			
			set
			{
				base.SetSystemDecimal("Cant_Salida", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.T_Movi
		/// </summary>
		virtual public string TMovi
		{
			get
			{
				return base.GetSystemString("T_Movi");
			}
			
			set
			{
				base.SetSystemString("T_Movi", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.Destino
		/// </summary>
		virtual public string Destino
		{
			get
			{
				return base.GetSystemString("Destino");
			}
			
			set
			{
				base.SetSystemString("Destino", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.Origen
		/// </summary>
		virtual public string Origen
		{
			get
			{
				return base.GetSystemString("Origen");
			}
			
			set
			{
				base.SetSystemString("Origen", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.Comentario
		/// </summary>
		virtual public string Comentario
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
		/// Maps to ERP_VISTA_vida_Lote.documento
		/// </summary>
		virtual public string Documento
		{
			get
			{
				// The column name is lowercase documento, while the property is Documento.
				return base.GetSystemString("documento");
			}
			
			set
			{
				base.SetSystemString("documento", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.Ejercicio
		/// </summary>
		virtual public string Ejercicio
		{
			get
			{
				return base.GetSystemString("Ejercicio");
			}
			
			set
			{
				base.SetSystemString("Ejercicio", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_vida_Lote.IdEntrada
		/// </summary>
		virtual public System.Int32? IdEntrada
		{
			get
			{
				return base.GetSystemInt32("IdEntrada");
			}
			
			set
			{
				base.SetSystemInt32("IdEntrada", value);
			}
		}
		#endregion

		#region String Properties

		/// <summary>
		/// Hidden from property grids and designers, so the text view does not show up as a
		/// bindable property next to the typed ones.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use and then reused, so every str access shares one wrapper
				// bound to this entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		#endregion
		
		#region Query Logic
		
		/// <summary>
		/// Routes loaded data to OnQueryLoaded and makes the query run on this entity's connection.
		/// It must be called before the query loads.
		/// </summary>
		protected void InitQuery(esErpVistaVidaLoteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills the entity first and the row count check runs afterwards. A
			// query returning two rows therefore throws only after both rows are already in the
			// entity.
			bool dataFound = this.PopulateEntity(table);
						
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaVidaLote can only hold one record of data");
			}

			// True when PopulateEntity reports that data was found.
			return dataFound;
		}
		#endregion
		
		/// <summary>
		/// Excluded from serialization; after deserialization it is null until str rebuilds it.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		#region String Class
		/// <summary>
		/// Text view of the entity. Getters return String.Empty for null and otherwise use
		/// Convert.ToString with the current culture. Setters treat null and "" alike as null and
		/// otherwise parse with Convert, which also uses the current culture.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaVidaLote entity)
			{
				this.entity = entity;
			}
			
			public System.String NumLote
			{
				get
				{
					System.String data = entity.NumLote;
					// For string columns the conversion returns the same text; only null changes,
					// to empty.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// An empty string is stored as null. Setting "" and reading back gives "", but
					// the row holds null.
					if(value == null || value.Length == 0) 
						this.entity.NumLote = null;
					else
						this.entity.NumLote = System.Convert.ToString(value);
				}
			}
			
			public System.String CantLote
			{
				get
				{
					System.Decimal? data = entity.CantLote;
					// A null CantLote reads as "", not "0", so callers can tell a missing value
					// from zero.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// "12.5" parses to 12.5 only where the current culture uses a dot as its
					// decimal separator. Text that does not parse throws FormatException before
					// CantLote is assigned.
					if(string.IsNullOrEmpty(value)) 
						this.entity.CantLote = null;
					else
						this.entity.CantLote = Convert.ToDecimal(value);
				}
			}
			
			public System.String Ubicacion
			{
				get
				{
					System.String data = entity.Ubicacion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Ubicacion = null;
					else
						this.entity.Ubicacion = System.Convert.ToString(value);
				}
			}
			
			public System.String Cajas
			{
				get
				{
					System.Int32? data = entity.Cajas;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Text outside the Int32 range, such as "3000000000", throws
					// OverflowException. A fractional value such as "1.5" throws FormatException.
					if(string.IsNullOrEmpty(value)) 
						this.entity.Cajas = null;
					else
						this.entity.Cajas = Convert.ToInt32(value);
				}
			}
			
			public System.String FecCad
			{
				get
				{
					System.DateTime? data = entity.FecCad;
					// Dates are written in the current culture's general format, which has no
					// fractional seconds. A round trip through str drops milliseconds, and text
					// from another culture may parse differently or fail.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value)) 
						this.entity.FecCad = null;
					else
						this.entity.FecCad = Convert.ToDateTime(value);
				}
			}
			
			public System.String IdAlb
			{
				get
				{
					System.Int32? data = entity.IdAlb;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value)) 
						this.entity.IdAlb = null;
					else
						this.entity.IdAlb = Convert.ToInt32(value);
				}
			}
			
			public System.String CantLinea
			{
				get
				{
					System.Decimal? data = entity.CantLinea;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value)) 
						this.entity.CantLinea = null;
					else
						this.entity.CantLinea = Convert.ToDecimal(value);
				}
			}
			
			public System.String Articulo
			{
				get
				{
					System.String data = entity.Articulo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Articulo = null;
					else
						this.entity.Articulo = System.Convert.ToString(value);
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Descripcion = null;
					else
						this.entity.Descripcion = System.Convert.ToString(value);
				}
			}
			
			public System.String MovId
			{
				get
				{
					System.Int32? data = entity.MovId;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value)) 
						this.entity.MovId = null;
					else
						this.entity.MovId = Convert.ToInt32(value);
				}
			}
			
			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Almacen = null;
					else
						this.entity.Almacen = System.Convert.ToString(value);
				}
			}
			
			public System.String FecMov
			{
				get
				{
					System.DateTime? data = entity.FecMov;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value)) 
						this.entity.FecMov = null;
					else
						this.entity.FecMov = Convert.ToDateTime(value);
				}
			}
			
			public System.String FecEntrada
			{
				get
				{
					System.DateTime? data = entity.FecEntrada;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value)) 
						this.entity.FecEntrada = null;
					else
						this.entity.FecEntrada = Convert.ToDateTime(value);
				}
			}
			
			public System.String CantEntrada
			{
				get
				{
					System.Decimal? data = entity.CantEntrada;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value)) 
						this.entity.CantEntrada = null;
					else
						this.entity.CantEntrada = Convert.ToDecimal(value);
				}
			}
			
			public System.String FecSalida
			{
				get
				{
					System.DateTime? data = entity.FecSalida;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value)) 
						this.entity.FecSalida = null;
					else
						this.entity.FecSalida = Convert.ToDateTime(value);
				}
			}
			
			public System.String CantSalida
			{
				get
				{
					System.Decimal? data = entity.CantSalida;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value)) 
						this.entity.CantSalida = null;
					else
						this.entity.CantSalida = Convert.ToDecimal(value);
				}
			}
			
			public System.String TMovi
			{
				get
				{
					System.String data = entity.TMovi;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.TMovi = null;
					else
						this.entity.TMovi = System.Convert.ToString(value);
				}
			}
			
			public System.String Destino
			{
				get
				{
					System.String data = entity.Destino;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Destino = null;
					else
						this.entity.Destino = System.Convert.ToString(value);
				}
			}
			
			public System.String Origen
			{
				get
				{
					System.String data = entity.Origen;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Origen = null;
					else
						this.entity.Origen = System.Convert.ToString(value);
				}
			}
			
			public System.String Comentario
			{
				get
				{
					System.String data = entity.Comentario;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Comentario = null;
					else
						this.entity.Comentario = System.Convert.ToString(value);
				}
			}
			
			public System.String Documento
			{
				get
				{
					System.String data = entity.Documento;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Documento = null;
					else
						this.entity.Documento = System.Convert.ToString(value);
				}
			}
			
			public System.String Ejercicio
			{
				get
				{
					System.String data = entity.Ejercicio;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Ejercicio = null;
					else
						this.entity.Ejercicio = System.Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Same pattern as the other Int32 wrappers: "" or null clears IdEntrada, and other
			/// text goes through Convert.ToInt32.
			/// </summary>
			public System.String IdEntrada
			{
				get
				{
					System.Int32? data = entity.IdEntrada;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value)) 
						this.entity.IdEntrada = null;
					else
						this.entity.IdEntrada = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Set once by the constructor. Every property reads and writes through this entity, so
			/// the wrapper holds no values of its own.
			/// </summary>
			private esErpVistaVidaLote entity;
		}
		#endregion
	}
}
