/*
 * Defines the abstract base entity for a single record of the ErpVistaGestioncobros data, built on
 * the EntitySpaces esEntity. Typed virtual properties read and write the current row through the
 * base class's typed helpers, keyed by column name, and three of them use a column name that
 * differs from the property name. A nested esStrings wrapper, reached through str, exposes every
 * column as text and converts to and from the typed properties. SetProperty and SetProperties
 * route incoming values through str or through the typed properties, depending on the value's
 * runtime type. InitQuery wires a query so its results load back into this entity, which accepts
 * at most one row.
 */
using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaGestioncobros : esEntity
	{
        /// <summary>
        /// Subclasses can override this to supply their query object; the base supplies none.
        /// </summary>
        virtual protected esErpVistaGestioncobrosQuery GetDynamicQuery()
        {
            return null;
        }	

		public esErpVistaGestioncobros()
		{
		}
		
		public esErpVistaGestioncobros(DataRow row) : base(row)
		{
		}		

		/// <summary>
		/// Applies the keys one by one through SetProperty in enumeration order, so an unknown key
		/// throws partway through and leaves the earlier keys already applied.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// An entity without a row gets one on its first SetProperty call, so the writes below
			// have a row to land in.
			if (this.Row == null) this.AddNew();
							
			// The lookup and both switches below use property names such as PteCobro, not column
			// names such as Pte_Cobro.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
		    
			if (col != null)
			{
			    // Null and string values go through the str wrapper, which parses the text into
			    // the typed property. Null or empty text clears the column. For example,
			    // SetProperty("Num", "42") sets Num to 42 through Convert.ToInt32.
			    if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{				
						case "Fecha": this.str.Fecha = (string)value; break;							
						case "Serie": this.str.Serie = (string)value; break;							
						case "Num": this.str.Num = (string)value; break;							
						case "Ejercicio": this.str.Ejercicio = (string)value; break;							
						case "CodCliente": this.str.CodCliente = (string)value; break;							
						case "TotalDoc": this.str.TotalDoc = (string)value; break;							
						case "Cobrado": this.str.Cobrado = (string)value; break;							
						case "Facturado": this.str.Facturado = (string)value; break;							
						case "Descripcion": this.str.Descripcion = (string)value; break;							
						case "Tipo": this.str.Tipo = (string)value; break;							
						case "IdOriginal": this.str.IdOriginal = (string)value; break;							
						case "FacCobrado": this.str.FacCobrado = (string)value; break;							
						case "PteCobro": this.str.PteCobro = (string)value; break;							
						case "TipoCobro": this.str.TipoCobro = (string)value; break;							
						case "Orden": this.str.Orden = (string)value; break;							
						case "ReciboDevuelto": this.str.ReciboDevuelto = (string)value; break;							
						case "EstadoReciboNombre": this.str.EstadoReciboNombre = (string)value; break;							
						case "ClaveCobro": this.str.ClaveCobro = (string)value; break;							
						case "FormaPago": this.str.FormaPago = (string)value; break;	
						default: break;
					}		                   
				}
				else
				{
					// Any other value is applied only when its runtime type name exactly matches
					// the property's type; otherwise the case breaks without setting anything and
					// without error. For example, a boxed int 5 for TotalDoc is not
					// System.Decimal, so TotalDoc stays unchanged. Serie, Descripcion, Tipo,
					// EstadoReciboNombre, ClaveCobro and FormaPago have no case here, so a
					// non-string value for them reaches default and is ignored.
					switch (name)
					{
						case "Fecha":  if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value; break; 
						case "Num":  if (value == null || value.GetType().ToString() == "System.Int32")
								this.Num = (System.Nullable<System.Int32>)value; break; 
						case "Ejercicio":  if (value == null || value.GetType().ToString() == "System.Int32")
								this.Ejercicio = (System.Nullable<System.Int32>)value; break; 
						case "CodCliente":  if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodCliente = (System.Nullable<System.Int32>)value; break; 
						case "TotalDoc":  if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalDoc = (System.Nullable<System.Decimal>)value; break; 
						case "Cobrado":  if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cobrado = (System.Nullable<System.Decimal>)value; break; 
						case "Facturado":  if (value == null || value.GetType().ToString() == "System.Int32")
								this.Facturado = (System.Nullable<System.Int32>)value; break; 
						case "IdOriginal":  if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdOriginal = (System.Nullable<System.Int32>)value; break; 
						case "FacCobrado":  if (value == null || value.GetType().ToString() == "System.Decimal")
								this.FacCobrado = (System.Nullable<System.Decimal>)value; break; 
						case "PteCobro":  if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PteCobro = (System.Nullable<System.Decimal>)value; break; 
						case "TipoCobro":  if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoCobro = (System.Nullable<System.Int32>)value; break; 
						case "Orden":  if (value == null || value.GetType().ToString() == "System.Int32")
								this.Orden = (System.Nullable<System.Int32>)value; break; 
						case "ReciboDevuelto":  if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ReciboDevuelto = (System.Nullable<System.Boolean>)value; break; 
						default: break;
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
		
		
		#region Common Properties

		/// <summary>
		/// Each typed property passes its column name to the base helper for its type; the nullable
		/// types let a column with no value read back as null.
		/// </summary>
		public virtual System.Nullable<System.DateTime> Fecha
		{
            get { return base.GetSystemDateTime("Fecha"); }
		    set { base.SetSystemDateTime("Fecha", value); }
		}
		
		public virtual System.String Serie
		{
            get { return base.GetSystemString("Serie"); }
		    set { base.SetSystemString("Serie", value); }
		}
		
		public virtual System.Nullable<System.Int32> Num
		{
            get { return base.GetSystemInt32("Num"); }
		    set { base.SetSystemInt32("Num", value); }
		}
		
		public virtual System.Nullable<int> Ejercicio
		{
		    get { return base.GetSystemInt32("Ejercicio"); }
			set { base.SetSystemInt32("Ejercicio", value); }
		}
		
		public virtual System.Nullable<System.Int32> CodCliente
		{
            get { return base.GetSystemInt32("CodCliente"); }
		    set { base.SetSystemInt32("CodCliente", value); }
		}
		
		public virtual System.Nullable<System.Decimal> TotalDoc
		{
            get { return base.GetSystemDecimal("TotalDoc"); }
		    set { base.SetSystemDecimal("TotalDoc", value); }
		}
		
		public virtual System.Nullable<System.Decimal> Cobrado
		{
            get { return base.GetSystemDecimal("Cobrado"); }
		    set { base.SetSystemDecimal("Cobrado", value); }
		}
		
		public virtual System.Nullable<System.Int32> Facturado
		{
            get { return base.GetSystemInt32("Facturado"); }
		    set { base.SetSystemInt32("Facturado", value); }
		}
		
		public virtual System.String Descripcion
		{
            get { return base.GetSystemString("Descripcion"); }
		    set { base.SetSystemString("Descripcion", value); }
		}
		
		public virtual System.String Tipo
		{
            get { return base.GetSystemString("Tipo"); }
		    set { base.SetSystemString("Tipo", value); }
		}
		
		public virtual System.Nullable<System.Int32> IdOriginal
		{
            get { return base.GetSystemInt32("IdOriginal"); }
		    set { base.SetSystemInt32("IdOriginal", value); }
		}
		
		public virtual System.Nullable<System.Decimal> FacCobrado
		{
            get { return base.GetSystemDecimal("FacCobrado"); }
		    set { base.SetSystemDecimal("FacCobrado", value); }
		}
		
		/// <summary>
		/// Backed by column Pte_Cobro, while SetProperty and str address it as PteCobro.
		/// </summary>
		public virtual System.Nullable<System.Decimal> PteCobro
		{
            get { return base.GetSystemDecimal("Pte_Cobro"); }
		    set { base.SetSystemDecimal("Pte_Cobro", value); }
		}
		
		/// <summary>
		/// Backed by column Tipo_Cobro, while SetProperty and str address it as TipoCobro.
		/// </summary>
		public virtual System.Nullable<System.Int32> TipoCobro
		{
            get { return base.GetSystemInt32("Tipo_Cobro"); }
		    set { base.SetSystemInt32("Tipo_Cobro", value); }
		}
		
		/// <summary>
		/// Backed by lowercase column orden, while SetProperty and str address it as Orden.
		/// </summary>
		public virtual System.Nullable<System.Int32> Orden
		{
            get { return base.GetSystemInt32("orden"); }
		    set { base.SetSystemInt32("orden", value); }
		}
		
		public virtual System.Nullable<System.Boolean> ReciboDevuelto
		{
            get { return base.GetSystemBoolean("ReciboDevuelto"); }
		    set { base.SetSystemBoolean("ReciboDevuelto", value); }
		}
		
		public virtual System.String EstadoReciboNombre
		{
            get { return base.GetSystemString("EstadoReciboNombre"); }
		    set { base.SetSystemString("EstadoReciboNombre", value); }
		}
		
		public virtual System.String ClaveCobro
		{
            get { return base.GetSystemString("ClaveCobro"); }
		    set { base.SetSystemString("ClaveCobro", value); }
		}
		
		public virtual System.String FormaPago
		{
            get { return base.GetSystemString("FormaPago"); }
		    set { base.SetSystemString("FormaPago", value); }
		}
		
		#endregion
		

		#region String Properties

        /// <summary>
        /// Browsable(false) hides the wrapper from property grids. It is created on first access
        /// and cached in esstrings, and because that field is NonSerialized, a deserialized entity
        /// rebuilds the wrapper on its next use.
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
		/// Holds only a back reference to its entity, so every get and set goes straight to the
		/// matching typed property.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaGestioncobros entity)
			{
				this.entity = entity;
			}		
			
			/// <summary>
			/// Reading returns String.Empty for null and otherwise formats with the current
			/// culture. Writing treats null or empty text as null and otherwise parses with
			/// Convert.ToDateTime, which throws FormatException on unparsable text, so a round trip
			/// needs the same culture at both ends.
			/// </summary>
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Fecha = null;
					else 
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// For string columns the conversion changes nothing except empty text, which is stored
			/// as null. Setting "" and reading it back therefore gives String.Empty, while the row
			/// holds null.
			/// </summary>
			public System.String Serie
			{
				get
				{
					System.String data = entity.Serie;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Serie = null;
					else 
						entity.Serie = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Convert.ToInt32 throws FormatException for text such as "4.5" or "abc", and
			/// OverflowException beyond the Int32 range, such as "3000000000".
			/// </summary>
			public System.String Num
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Num;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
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
					System.Nullable<System.Int32> data = entity.Ejercicio;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Ejercicio = null;
					else 
						entity.Ejercicio = Convert.ToInt32(value);
				}
			}
			
			public System.String CodCliente
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CodCliente;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodCliente = null;
					else 
						entity.CodCliente = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Convert.ToDecimal parses with the current culture. "12.50" gives 12.50 where the
			/// decimal separator is a point, but where the point groups thousands it may be read as
			/// 1250.
			/// </summary>
			public System.String TotalDoc
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.TotalDoc;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TotalDoc = null;
					else 
						entity.TotalDoc = Convert.ToDecimal(value);
				}
			}
			
			public System.String Cobrado
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cobrado;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Cobrado = null;
					else 
						entity.Cobrado = Convert.ToDecimal(value);
				}
			}
			
			public System.String Facturado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Facturado;
					return (data == null) ? String.Empty : Convert.ToString(data);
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
					return (data == null) ? String.Empty : Convert.ToString(data);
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
					return (data == null) ? String.Empty : Convert.ToString(data);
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
					System.Nullable<System.Int32> data = entity.IdOriginal;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdOriginal = null;
					else 
						entity.IdOriginal = Convert.ToInt32(value);
				}
			}
			
			public System.String FacCobrado
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.FacCobrado;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FacCobrado = null;
					else 
						entity.FacCobrado = Convert.ToDecimal(value);
				}
			}
			
			public System.String PteCobro
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PteCobro;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PteCobro = null;
					else 
						entity.PteCobro = Convert.ToDecimal(value);
				}
			}
			
			public System.String TipoCobro
			{
				get
				{
					System.Nullable<System.Int32> data = entity.TipoCobro;
					return (data == null) ? String.Empty : Convert.ToString(data);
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
					System.Nullable<System.Int32> data = entity.Orden;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Orden = null;
					else 
						entity.Orden = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Convert.ToBoolean accepts only "True" or "False" in any letter case, so "1" or "yes"
			/// throws FormatException. Reading gives "True", "False" or String.Empty.
			/// </summary>
			public System.String ReciboDevuelto
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ReciboDevuelto;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ReciboDevuelto = null;
					else 
						entity.ReciboDevuelto = Convert.ToBoolean(value);
				}
			}
			
			public System.String EstadoReciboNombre
			{
				get
				{
					System.String data = entity.EstadoReciboNombre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EstadoReciboNombre = null;
					else 
						entity.EstadoReciboNombre = Convert.ToString(value);
				}
			}
			
			public System.String ClaveCobro
			{
				get
				{
					System.String data = entity.ClaveCobro;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClaveCobro = null;
					else 
						entity.ClaveCobro = Convert.ToString(value);
				}
			}
			
			public System.String FormaPago
			{
				get
				{
					System.String data = entity.FormaPago;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FormaPago = null;
					else 
						entity.FormaPago = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// Set once by the constructor and never replaced, so the wrapper stays bound to one
			/// entity.
			/// </summary>
			private esErpVistaGestioncobros entity;
		}
		#endregion
		
		#region Query Logic
        /// <summary>
        /// Points the query's load callback at OnQueryLoaded and gives it this entity's connection.
        /// It must run before the query loads, or the results will not reach this entity.
        /// </summary>
        protected void InitQuery(esErpVistaGestioncobrosQuery query)
        {
		    query.OnLoadDelegate = OnQueryLoaded;
		    query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Fills the entity from the returned table first and only then checks the row count, so a
		/// load matching two or more records throws instead of returning. Zero or one row returns
		/// what PopulateEntity reported. DebuggerNonUserCode makes the debugger step over this
		/// method.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
		    bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaGestioncobros can only hold one record of data");
			}
					    
			return dataFound;
		}
		#endregion
		
		#region Private Methods, Variables
		/// <summary>
		/// Lazy cache behind str; it is excluded from serialization because it only wraps the
		/// entity it belongs to.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		#endregion
	}
}
