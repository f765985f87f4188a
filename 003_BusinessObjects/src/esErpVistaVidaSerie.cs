/*
 * Abstract EntitySpaces entity holding one record with sixteen properties, NumSerie through
 * Ejercicio. The typed properties read and write the current row by column name through the base
 * getters and setters. SetProperty routes named values: null or string values go through the str
 * wrapper, which converts text; other values reach a typed property only when their runtime type
 * matches exactly; names that are not properties fall back to a raw row column, or else throw.
 * esStrings presents every property as a string, with the empty string standing for null. A query
 * may load at most one row, and OnQueryLoaded throws when more arrive.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpVistaVidaSerie : esEntity
	{
		public esErpVistaVidaSerie()
		{
		}
	
		public esErpVistaVidaSerie(DataRow row)
			: base(row)
		{
		}
	
		#region DynamicQuery
		/// <summary>
		/// Returns null at this level.
		/// </summary>
		protected virtual esErpVistaVidaSerieQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Routes the query's loaded table to OnQueryLoaded and makes the query use this entity's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpVistaVidaSerieQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The row count is checked after population, so two or more rows throw instead of
			// returning. Zero or one row returns PopulateEntity's result.
			bool val = this.PopulateEntity(table);
		
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaVidaSerie can only hold one record of data");
			}
		
			return val;
		}
		#endregion
		
		/// <summary>
		/// Each key is cast to string by the foreach, so a non-string key throws
		/// InvalidCastException. Values are applied one by one through SetProperty.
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
			// With no row yet, AddNew starts a new record so the value has somewhere to go.
			if (base.Row == null) base.AddNew();
		
			// Use the strongly typed property if there is one
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			// The lookup is by property name, such as "IdAlb", not by column name such as
			// "Id_Alb".
			if (null != col)
			{
				// Null or text goes through the string wrapper, which converts it. For example,
				// SetProperty("IdAlb", "42") becomes str.IdAlb = "42", then Convert.ToInt32 gives
				// 42. Null or "" sets the property to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strong type property
					switch (name)
					{
						case "NumSerie":				str.NumSerie = (string)value; break;
						case "IdAlb":					str.IdAlb = (string)value; break;
						case "Articulo":				str.Articulo = (string)value; break;
						case "Descripcion":				str.Descripcion = (string)value; break;
						case "MovId":					str.MovId = (string)value; break;
						case "Almacen":					str.Almacen = (string)value; break;
						case "FecEntrada":				str.FecEntrada = (string)value; break;
						case "CantEntrada":				str.CantEntrada = (string)value; break;
						case "FecSalida":				str.FecSalida = (string)value; break;
						case "CantSalida":				str.CantSalida = (string)value; break;
						case "TMovi":					str.TMovi = (string)value; break;
						case "Destino":					str.Destino = (string)value; break;
						case "Origen":					str.Origen = (string)value; break;
						case "Comentario":				str.Comentario = (string)value; break;
						case "Documento":				str.Documento = (string)value; break;
						case "Ejercicio":				str.Ejercicio = (string)value; break;
					}
				}
				else
				{
					// Here the runtime type must match exactly. A boxed int 42 is accepted for
					// IdAlb, but a long 42L fails the "System.Int32" check and is ignored.
					// Non-string values for string-typed properties match no case and are ignored
					// as well.
					switch (name)
					{
						case "IdAlb":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdAlb = (System.Int32?)value;						
							break;
						case "MovId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovId = (System.Int32?)value;						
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
					}
				}
			}
			else if (base.Row.Table.Columns.Contains(name))
			{
				// Raw write for a table column that has no mapped property; the value is stored as
				// given, with no conversion.
				base.Row[name] = value;
			}
			else
			{
				// The name is neither a mapped property nor a column of the row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}			
		}
		
		/// <summary>
		/// Property names differ from column names; here NumSerie reads and writes column
		/// "Num_Serie".
		/// </summary>
		public virtual System.String NumSerie
		{
			get
			{
				return base.GetSystemString("Num_Serie");
			}
			
			set
			{
				base.SetSystemString("Num_Serie", value);
			}
		}
		
		public virtual System.Int32? IdAlb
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
		
		public virtual System.String Articulo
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
		
		public virtual System.String Descripcion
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
		
		public virtual System.Int32? MovId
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
		
		public virtual System.String Almacen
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
		
		public virtual System.DateTime? FecEntrada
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
		
		public virtual System.Decimal? CantEntrada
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
		
		public virtual System.DateTime? FecSalida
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
		
		public virtual System.Decimal? CantSalida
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
		
		public virtual System.String TMovi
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
		
		public virtual System.String Destino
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
		
		public virtual System.String Origen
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
		/// The column is spelled in lowercase, "documento", unlike the property.
		/// </summary>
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
		
		public virtual System.String Ejercicio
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
		/// Created on first use and then reused for the life of this entity instance.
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
		/// <summary>
		/// Not serialized, so after deserialization the field is null and str builds a new wrapper.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		
		/// <summary>
		/// String view over the entity. Getters return String.Empty for null. Setters turn null or
		/// "" into null and otherwise convert with System.Convert, which throws FormatException on
		/// bad text, e.g. "abc" for IdAlb.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaVidaSerie entity)
			{
				this.entity = entity;
			}
				
			public System.String NumSerie
			{
				get
				{
					System.String data = entity.NumSerie;
					return (data == null)  ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.NumSerie = null;
					else
						entity.NumSerie = System.Convert.ToString(value);
				}
			}
				
			public System.String IdAlb
			{
				get
				{
					System.Int32? data = entity.IdAlb;
					// Formatted with the current culture, e.g. 42 gives "42".
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.IdAlb = null;
					else
						entity.IdAlb = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Articulo
			{
				get
				{
					System.String data = entity.Articulo;
					return (data == null)  ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Articulo = null;
					else
						entity.Articulo = System.Convert.ToString(value);
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null)  ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Descripcion = null;
					else
						entity.Descripcion = System.Convert.ToString(value);
				}
			}
				
			public System.String MovId
			{
				get
				{
					System.Int32? data = entity.MovId;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.MovId = null;
					else
						entity.MovId = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return (data == null)  ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Almacen = null;
					else
						entity.Almacen = System.Convert.ToString(value);
				}
			}
				
			public System.String FecEntrada
			{
				get
				{
					System.DateTime? data = entity.FecEntrada;
					// Date text depends on the current culture, so parsing it back through the
					// setter needs the same culture.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.FecEntrada = null;
					else
						entity.FecEntrada = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String CantEntrada
			{
				get
				{
					System.Decimal? data = entity.CantEntrada;
					// The decimal separator follows the current culture, e.g. 1.50m gives "1.50"
					// or "1,50".
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CantEntrada = null;
					else
						entity.CantEntrada = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String FecSalida
			{
				get
				{
					System.DateTime? data = entity.FecSalida;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.FecSalida = null;
					else
						entity.FecSalida = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String CantSalida
			{
				get
				{
					System.Decimal? data = entity.CantSalida;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CantSalida = null;
					else
						entity.CantSalida = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String TMovi
			{
				get
				{
					System.String data = entity.TMovi;
					return (data == null)  ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.TMovi = null;
					else
						entity.TMovi = System.Convert.ToString(value);
				}
			}
				
			public System.String Destino
			{
				get
				{
					System.String data = entity.Destino;
					return (data == null)  ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Destino = null;
					else
						entity.Destino = System.Convert.ToString(value);
				}
			}
				
			public System.String Origen
			{
				get
				{
					System.String data = entity.Origen;
					return (data == null)  ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Origen = null;
					else
						entity.Origen = System.Convert.ToString(value);
				}
			}
				
			public System.String Comentario
			{
				get
				{
					System.String data = entity.Comentario;
					return (data == null)  ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Comentario = null;
					else
						entity.Comentario = System.Convert.ToString(value);
				}
			}
				
			public System.String Documento
			{
				get
				{
					System.String data = entity.Documento;
					return (data == null)  ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Documento = null;
					else
						entity.Documento = System.Convert.ToString(value);
				}
			}
				
			public System.String Ejercicio
			{
				get
				{
					System.String data = entity.Ejercicio;
					return (data == null)  ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Ejercicio = null;
					else
						entity.Ejercicio = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Back-reference set by the constructor; every property reads and writes the entity
			/// through it.
			/// </summary>
			private esErpVistaVidaSerie entity;
		}
	}
}
