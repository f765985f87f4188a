/*
 * Base entity for one record of the Gestionpagos data. Each column is a nullable typed property
 * that reads and writes the underlying row through esEntity getters and setters, keyed by database
 * column name. SetProperty takes values by property name. Null and strings go through the
 * esStrings wrapper, which parses text into the typed properties. Any other value is assigned only
 * when its runtime type exactly matches the column type. InitQuery wires a query to this entity,
 * and OnQueryLoaded fills the entity from the result but rejects more than one row.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaGestionpagos : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Not serialized; after deserialization it is null, and str rebuilds it on next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Returns null unless a derived class overrides it to supply a query for this entity.
		/// </summary>
		protected virtual esErpVistaGestionpagosQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpVistaGestionpagos()
		{
		}
		
		/// <summary>
		/// Wraps an existing DataRow instead of starting empty.
		/// </summary>
		public esErpVistaGestionpagos(DataRow row)
			: base(row)
		{
		}
		
		#region Query Logic			
		/// <summary>
		/// Call this on a query before running it. The load callback then fills this entity, and
		/// the query shares the entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaGestionpagosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The PopulateEntity result tells the caller whether a row was found; zero rows
			// returns false rather than throwing.
			bool dataFound = this.PopulateEntity(table);
			
			// More than one row is an error because the entity models a single record; the rows
			// are already loaded when this throws.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaGestionpagos can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
	
		/// <summary>
		/// Applies the keys one at a time through SetProperty. If a key is unknown, it throws
		/// part-way through, and the keys already applied stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Looks the name up by property name in the metadata. A name that matches no property but
		/// does match a DataTable column is written to the row as is; any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Setting a value on an empty entity first adds a new row, so SetProperty on a fresh
			// entity starts a record.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings take the text path. For example, SetProperty("Num", "42")
				// reaches str.Num, which converts it to 42, while "" or null clears the value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Fecha": this.str.Fecha = (string)value; break; 							
						case "Serie": this.str.Serie = (string)value; break; 							
						case "Num": this.str.Num = (string)value; break; 							
						case "Ejercicio": this.str.Ejercicio = (string)value; break; 							
						case "CodProv": this.str.CodProv = (string)value; break; 							
						case "TotalDoc": this.str.TotalDoc = (string)value; break; 							
						case "Pagado": this.str.Pagado = (string)value; break; 							
						case "Facturado": this.str.Facturado = (string)value; break; 							
						case "Descripcion": this.str.Descripcion = (string)value; break; 							
						case "Tipo": this.str.Tipo = (string)value; break; 							
						case "IdOriginal": this.str.IdOriginal = (string)value; break; 							
						case "FacPagado": this.str.FacPagado = (string)value; break; 							
						case "PtePago": this.str.PtePago = (string)value; break; 							
						case "TipoCobro": this.str.TipoCobro = (string)value; break; 							
						case "Orden": this.str.Orden = (string)value; break; 							
						case "ClaveCobro": this.str.ClaveCobro = (string)value; break; 							
						case "Concepto": this.str.Concepto = (string)value; break; 
					}
				}
				else
				{
					// Non-string values are assigned only on an exact runtime type match:
					// SetProperty("Num", 42) sets 42, but 42L is ignored without error. The text
					// properties have no case here, so a non-string value for Serie, CodProv and
					// the like is not stored.
					switch (name)
					{
						case "Fecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;
						case "Num":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Num = (System.Int32?)value;
							break;
						case "Ejercicio":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Ejercicio = (System.Int32?)value;
							break;
						case "TotalDoc":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalDoc = (System.Decimal?)value;
							break;
						case "Pagado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Pagado = (System.Decimal?)value;
							break;
						case "Facturado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Facturado = (System.Int32?)value;
							break;
						case "IdOriginal":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdOriginal = (System.Int32?)value;
							break;
						case "FacPagado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.FacPagado = (System.Decimal?)value;
							break;
						case "PtePago":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PtePago = (System.Decimal?)value;
							break;
						case "TipoCobro":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoCobro = (System.Int32?)value;
							break;
						case "Orden":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Orden = (System.Int32?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{				
				// Raw write with no type conversion.
				this.Row[name] = value;				
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");				
			}
		}	
		
		/// <summary>
		/// Each property passes the database column name to the typed esEntity getter and setter;
		/// null means the column holds no value.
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
		
		public virtual System.String Serie
		{
			get
			{
				return base.GetSystemString("Serie");
			}
			
			set
			{
				base.SetSystemString("Serie", value);
			}
		}
		
		public virtual System.Int32? Num
		{
			get
			{
				return base.GetSystemInt32("Num");
			}
			
			set
			{
				base.SetSystemInt32("Num", value);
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
		
		public virtual System.String CodProv
		{
			get
			{
				return base.GetSystemString("CodProv");
			}
			
			set
			{
				base.SetSystemString("CodProv", value);
			}
		}
		
		public virtual System.Decimal? TotalDoc
		{
			get
			{
				return base.GetSystemDecimal("TotalDoc");
			}
			
			set
			{
				base.SetSystemDecimal("TotalDoc", value);
			}
		}
		
		public virtual System.Decimal? Pagado
		{
			get
			{
				return base.GetSystemDecimal("Pagado");
			}
			
			set
			{
				base.SetSystemDecimal("Pagado", value);
			}
		}
		
		public virtual System.Int32? Facturado
		{
			get
			{
				return base.GetSystemInt32("Facturado");
			}
			
			set
			{
				base.SetSystemInt32("Facturado", value);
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
		
		public virtual System.String Tipo
		{
			get
			{
				return base.GetSystemString("Tipo");
			}
			
			set
			{
				base.SetSystemString("Tipo", value);
			}
		}
		
		public virtual System.Int32? IdOriginal
		{
			get
			{
				return base.GetSystemInt32("IdOriginal");
			}
			
			set
			{
				base.SetSystemInt32("IdOriginal", value);
			}
		}
		
		public virtual System.Decimal? FacPagado
		{
			get
			{
				return base.GetSystemDecimal("FacPagado");
			}
			
			set
			{
				base.SetSystemDecimal("FacPagado", value);
			}
		}
		
		/// <summary>
		/// The database column is Pte_Pago, while the property and SetProperty use PtePago.
		/// </summary>
		public virtual System.Decimal? PtePago
		{
			get
			{
				return base.GetSystemDecimal("Pte_Pago");
			}
			
			set
			{
				base.SetSystemDecimal("Pte_Pago", value);
			}
		}
		
		/// <summary>
		/// The database column is Tipo_Cobro.
		/// </summary>
		public virtual System.Int32? TipoCobro
		{
			get
			{
				return base.GetSystemInt32("Tipo_Cobro");
			}
			
			set
			{
				base.SetSystemInt32("Tipo_Cobro", value);
			}
		}
		
		/// <summary>
		/// The database column is lower-case orden.
		/// </summary>
		public virtual System.Int32? Orden
		{
			get
			{
				return base.GetSystemInt32("orden");
			}
			
			set
			{
				base.SetSystemInt32("orden", value);
			}
		}
		
		public virtual System.String ClaveCobro
		{
			get
			{
				return base.GetSystemString("ClaveCobro");
			}
			
			set
			{
				base.SetSystemString("ClaveCobro", value);
			}
		}
		
		public virtual System.String Concepto
		{
			get
			{
				return base.GetSystemString("Concepto");
			}
			
			set
			{
				base.SetSystemString("Concepto", value);
			}
		}
		
		/// <summary>
		/// Hidden from designers by Browsable(false); created on first use and reused after that.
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
		
		#region String Properties
		
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps a reference to the entity; every read and write goes straight to its typed
			/// properties.
			/// </summary>
			public esStrings(esErpVistaGestionpagos entity)
			{
				this.entity = entity;
			}
			
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// Convert.ToString formats with the current culture, so the same date can give
					// different text on machines with different settings.
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// Convert.ToDateTime parses with the current culture, so the text must match
					// that culture's date format.
					if(value == null || value.Length == 0)
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String Serie
			{
				get
				{
					System.String data = entity.Serie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// Convert.ToString returns a string unchanged; only empty text is turned into
					// null.
					if(value == null || value.Length == 0)
						entity.Serie = null;
					else
						entity.Serie = Convert.ToString(value);
				}
			}
			
			public System.String Num
			{
				get
				{
					System.Int32? data = entity.Num;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// "42" sets 42; "12x" throws FormatException, and "3000000000" throws
					// OverflowException because it exceeds Int32.
					if(value == null || value.Length == 0)
						entity.Num = null;
					else
						entity.Num = Convert.ToInt32(value);
				}
			}
			
			public System.String Ejercicio
			{
				get
				{
					System.Int32? data = entity.Ejercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Ejercicio = null;
					else
						entity.Ejercicio = Convert.ToInt32(value);
				}
			}
			
			public System.String CodProv
			{
				get
				{
					System.String data = entity.CodProv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.CodProv = null;
					else
						entity.CodProv = Convert.ToString(value);
				}
			}
			
			public System.String TotalDoc
			{
				get
				{
					System.Decimal? data = entity.TotalDoc;
					// A value of 1.5 becomes "1.5" or "1,5" depending on the current culture's
					// decimal separator; the setter parses it back with the same culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.TotalDoc = null;
					else
						entity.TotalDoc = Convert.ToDecimal(value);
				}
			}
			
			public System.String Pagado
			{
				get
				{
					System.Decimal? data = entity.Pagado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Pagado = null;
					else
						entity.Pagado = Convert.ToDecimal(value);
				}
			}
			
			public System.String Facturado
			{
				get
				{
					System.Int32? data = entity.Facturado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Facturado = null;
					else
						entity.Facturado = Convert.ToInt32(value);
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
			
			public System.String Tipo
			{
				get
				{
					System.String data = entity.Tipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Tipo = null;
					else
						entity.Tipo = Convert.ToString(value);
				}
			}
			
			public System.String IdOriginal
			{
				get
				{
					System.Int32? data = entity.IdOriginal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.IdOriginal = null;
					else
						entity.IdOriginal = Convert.ToInt32(value);
				}
			}
			
			public System.String FacPagado
			{
				get
				{
					System.Decimal? data = entity.FacPagado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.FacPagado = null;
					else
						entity.FacPagado = Convert.ToDecimal(value);
				}
			}
			
			public System.String PtePago
			{
				get
				{
					System.Decimal? data = entity.PtePago;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.PtePago = null;
					else
						entity.PtePago = Convert.ToDecimal(value);
				}
			}
			
			public System.String TipoCobro
			{
				get
				{
					System.Int32? data = entity.TipoCobro;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.TipoCobro = null;
					else
						entity.TipoCobro = Convert.ToInt32(value);
				}
			}
			
			public System.String Orden
			{
				get
				{
					System.Int32? data = entity.Orden;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Orden = null;
					else
						entity.Orden = Convert.ToInt32(value);
				}
			}
			
			public System.String ClaveCobro
			{
				get
				{
					System.String data = entity.ClaveCobro;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.ClaveCobro = null;
					else
						entity.ClaveCobro = Convert.ToString(value);
				}
			}
			
			public System.String Concepto
			{
				get
				{
					System.String data = entity.Concepto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.Concepto = null;
					else
						entity.Concepto = Convert.ToString(value);
				}
			}


			/// <summary>
			/// Set once by the constructor; every property reads and writes through it.
			/// </summary>
			private esErpVistaGestionpagos entity;
		}
		#endregion
	}
}
