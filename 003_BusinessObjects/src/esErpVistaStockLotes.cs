using System;
using System.Data.SqlTypes;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

using System.Xml.Schema;
using System.Xml.Serialization;

using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


		
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaStockLotes : esEntity
	{
		/// <summary>
		/// Returns null here; a derived class can override it to supply a query.
		/// </summary>
		virtual protected esErpVistaStockLotesQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpVistaStockLotes()
		{

		}
		
		/// <summary>
		/// Wraps an existing DataRow through the base constructor.
		/// </summary>
		public esErpVistaStockLotes(DataRow row)
			: base(row)
		{

		}
		
		#region DynamicQuery Logic
		/// <summary>
		/// Prepares a query so that its loaded table is passed to OnQueryLoaded and it runs on this
		/// entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaStockLotesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}	
		
		/// <summary>
		/// Fills the entity from the table first, then throws if more than one row came back. A
		/// query matching two rows therefore fails after the rows are loaded rather than silently
		/// keeping one of them.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retval = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaStockLotes can only hold one record of data");
			}

			return retval;
		}
		#endregion
		
		/// <summary>
		/// Applies each key in turn through SetProperty. Keys must be strings, and an unknown name
		/// throws partway through, leaving the keys before it already applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Creates a row if none exists, then dispatches by property name. Null and string values
		/// go through str, so SetProperty("Cajas", "12") becomes Convert.ToInt32("12") = 12, and
		/// SetProperty("Cajas", null) clears the value. Other values are assigned only when their
		/// runtime type is exactly the property's type; an Int64 value of 5 for Cajas matches no
		/// case and is ignored without error.
		/// </summary>
		public override void SetProperty(string name, object value)
		{		
 			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// The test compares full type names, so only exact types pass, not derived or
				// convertible ones.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "Articulo": this.str.Articulo = (string)value; break;							
						case "Cantidad": this.str.Cantidad = (string)value; break;							
						case "NumLote": this.str.NumLote = (string)value; break;							
						case "FechaCad": this.str.FechaCad = (string)value; break;							
						case "Almacen": this.str.Almacen = (string)value; break;							
						case "Ubicacion": this.str.Ubicacion = (string)value; break;							
						case "Cajas": this.str.Cajas = (string)value; break;							
						case "IDEntrada": this.str.IDEntrada = (string)value; break;							
						case "Entrada": this.str.Entrada = (string)value; break;							
						case "Salida": this.str.Salida = (string)value; break;							
						case "FEntrada": this.str.FEntrada = (string)value; break;
					}
				}
				else
				{
					// String-typed properties such as Articulo have no case here, so a non-string
					// value for them falls to default and is dropped.
					switch (name)
					{				
						case "Cantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
							break;
							
						case "FechaCad":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaCad = (System.DateTime?)value;
							break;
							
						case "Cajas":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Cajas = (System.Int32?)value;
							break;
							
						case "IDEntrada":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IDEntrada = (System.Int32?)value;
							break;
							
						case "Entrada":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Entrada = (System.Decimal?)value;
							break;
							
						case "Salida":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Salida = (System.Decimal?)value;
							break;
							
						case "FEntrada":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FEntrada = (System.DateTime?)value;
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
		/// Reads and writes the named value through the base helpers; each typed property below
		/// follows the same pattern with its own type.
		/// </summary>
		public virtual String Articulo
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
		
		public virtual System.Decimal? Cantidad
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
		
		public virtual String NumLote
		{
			get
			{
				return base.GetSystemString("NumLote");
			}
			
			set
			{
				base.SetSystemString("NumLote", value);
			}
		}
		
		public virtual System.DateTime? FechaCad
		{
			get
			{
				return base.GetSystemDateTime("FechaCad");
			}
			
			set
			{
				base.SetSystemDateTime("FechaCad", value);
			}
		}
		
		public virtual String Almacen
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
		
		public virtual String Ubicacion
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
		
		public virtual System.Int32? Cajas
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
		
		public virtual System.Int32? IDEntrada
		{
			get
			{
				return base.GetSystemInt32("IDEntrada");
			}
			
			set
			{
				base.SetSystemInt32("IDEntrada", value);
			}
		}
		
		public virtual System.Decimal? Entrada
		{
			get
			{
				return base.GetSystemDecimal("Entrada");
			}
			
			set
			{
				base.SetSystemDecimal("Entrada", value);
			}
		}
		
		public virtual System.Decimal? Salida
		{
			get
			{
				return base.GetSystemDecimal("Salida");
			}
			
			set
			{
				base.SetSystemDecimal("Salida", value);
			}
		}
		
		public virtual System.DateTime? FEntrada
		{
			get
			{
				return base.GetSystemDateTime("FEntrada");
			}
			
			set
			{
				base.SetSystemDateTime("FEntrada", value);
			}
		}
		
		#region String Properties
		
		/// <summary>
		/// Created on first access and then reused; Browsable(false) hides it from designers.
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
		/// String view of the entity. Getters return an empty string for null. Setters treat null
		/// or empty as null and otherwise convert, so a malformed number or date throws from
		/// Convert.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaStockLotes entity)
			{
				this.entity = entity;
			}
			
		
			public System.String Articulo
			{
				get
				{
					System.String data = entity.Articulo;
					return (data == null ? System.String.Empty : (System.String)data);
				}
				
				set	
				{
					if (value == null || value.Length == 0)
						entity.Articulo = null;
					else
						entity.Articulo = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Conversion uses the current culture in both directions, so "1,5" parses as 1.5 only
			/// where the comma is the decimal separator.
			/// </summary>
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return data == null ? System.String.Empty : ((System.Decimal)data).ToString();

				}
				
				set	
				{
					if (value == null || value.Length == 0)
						entity.Cantidad = null;
					else
						entity.Cantidad = Convert.ToDecimal(value);
				}
			}
			
			public System.String NumLote
			{
				get
				{
					System.String data = entity.NumLote;
					return (data == null ? System.String.Empty : (System.String)data);
				}
				
				set	
				{
					if (value == null || value.Length == 0)
						entity.NumLote = null;
					else
						entity.NumLote = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Dates are formatted by DateTime.ToString() and parsed by Convert.ToDateTime, both
			/// using the current culture.
			/// </summary>
			public System.String FechaCad
			{
				get
				{
					System.DateTime? data = entity.FechaCad;
					return data == null ? System.String.Empty : ((DateTime)data).ToString();

				}
				
				set	
				{
					if (value == null || value.Length == 0)
						entity.FechaCad = null;
					else
						entity.FechaCad = Convert.ToDateTime(value);
				}
			}
			
			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return (data == null ? System.String.Empty : (System.String)data);
				}
				
				set	
				{
					if (value == null || value.Length == 0)
						entity.Almacen = null;
					else
						entity.Almacen = Convert.ToString(value);
				}
			}
			
			public System.String Ubicacion
			{
				get
				{
					System.String data = entity.Ubicacion;
					return (data == null ? System.String.Empty : (System.String)data);
				}
				
				set	
				{
					if (value == null || value.Length == 0)
						entity.Ubicacion = null;
					else
						entity.Ubicacion = Convert.ToString(value);
				}
			}
			
			public System.String Cajas
			{
				get
				{
					System.Int32? data = entity.Cajas;
					return data == null ? System.String.Empty : ((System.Int32)data).ToString();

				}
				
				set	
				{
					if (value == null || value.Length == 0)
						entity.Cajas = null;
					else
						entity.Cajas = Convert.ToInt32(value);
				}
			}
			
			public System.String IDEntrada
			{
				get
				{
					System.Int32? data = entity.IDEntrada;
					return data == null ? System.String.Empty : ((System.Int32)data).ToString();

				}
				
				set	
				{
					if (value == null || value.Length == 0)
						entity.IDEntrada = null;
					else
						entity.IDEntrada = Convert.ToInt32(value);
				}
			}
			
			public System.String Entrada
			{
				get
				{
					System.Decimal? data = entity.Entrada;
					return data == null ? System.String.Empty : ((System.Decimal)data).ToString();

				}
				
				set	
				{
					if (value == null || value.Length == 0)
						entity.Entrada = null;
					else
						entity.Entrada = Convert.ToDecimal(value);
				}
			}
			
			public System.String Salida
			{
				get
				{
					System.Decimal? data = entity.Salida;
					return data == null ? System.String.Empty : ((System.Decimal)data).ToString();

				}
				
				set	
				{
					if (value == null || value.Length == 0)
						entity.Salida = null;
					else
						entity.Salida = Convert.ToDecimal(value);
				}
			}
			
			public System.String FEntrada
			{
				get
				{
					System.DateTime? data = entity.FEntrada;
					return data == null ? System.String.Empty : ((DateTime)data).ToString();

				}
				
				set	
				{
					if (value == null || value.Length == 0)
						entity.FEntrada = null;
					else
						entity.FEntrada = Convert.ToDateTime(value);
				}
			}
			

			/// <summary>
			/// The wrapped entity; every property reads and writes through it, so the wrapper holds
			/// no values of its own.
			/// </summary>
			private esErpVistaStockLotes entity;
		}
		#endregion
		
		/// <summary>
		/// Not serialized, so it is null after deserialization and str rebuilds it on the next
		/// access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;		
	}
}
