/*
 * Base class that gives typed access to one ERP_VISTA_ACUENTA row. Each typed property reads or
 * writes its column by name through the esEntity helpers. The nested esStrings class wraps those
 * properties with string conversions, so text input can set any column. SetProperty and
 * SetProperties route named values, by property name, to either the string path or the typed path.
 * InitQuery hooks a query to OnQueryLoaded, which fills this entity from the loaded table and
 * rejects more than one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


	
namespace BusinessObjects
{
	/// <summary>
	/// Abstract: ErpVistaAcuenta supplies Meta and the concrete query.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaAcuenta : esEntity
	{
		// esErpVistaAcuenta_Properties Constructors
		public esErpVistaAcuenta()
		{ }
		
		public esErpVistaAcuenta(DataRow row)
			: base(row)
		{ }
		

		#region esErpVistaAcuenta_DynamicBaseMethods
		/// <summary>
		/// Returns null here; ErpVistaAcuenta overrides it to return its lazily built query.
		/// </summary>
		virtual protected esErpVistaAcuentaQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Sets each key of the dictionary in turn through SetProperty. If one name is unknown, it
		/// throws after the earlier keys have already been written.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Resolves name as a property name through the metadata. A null or string value goes
		/// through str and is converted. Any other value is assigned only when its runtime type
		/// exactly matches the column type.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// Adds a new row first, so the writes below and the Row.Table check have a row to work
			// on.
			if (this.Row == null) this.AddNew();

			// FindByPropertyName matches PropertyNames values such as "TotalCobrar", not database
			// names such as "Total_Cobrar"; those fall through to the DataTable check below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null also takes this branch: (string)null reaches the str setter, which clears
				// the column. For example, "42" for AcuentaId becomes 42, and "" becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "AcuentaId":	this.str.AcuentaId = (string)value; break;							
						case "AcuentaFecha":	this.str.AcuentaFecha = (string)value; break;							
						case "AcuentaPresupuestoFk":	this.str.AcuentaPresupuestoFk = (string)value; break;							
						case "AcuentaFacturaFk":	this.str.AcuentaFacturaFk = (string)value; break;							
						case "AcuentaDependiente":	this.str.AcuentaDependiente = (string)value; break;							
						case "AcuentaImporte":	this.str.AcuentaImporte = (string)value; break;							
						case "AcuentaIva":	this.str.AcuentaIva = (string)value; break;							
						case "AcuentaComentario":	this.str.AcuentaComentario = (string)value; break;							
						case "Factura":	this.str.Factura = (string)value; break;							
						case "TotalCobrar":	this.str.TotalCobrar = (string)value; break;							
						case "Cobrado":	this.str.Cobrado = (string)value; break;							
						case "Pendiente":	this.str.Pendiente = (string)value; break;							
						case "Documento":	this.str.Documento = (string)value; break;							
						case "AlbaranClienteId":	this.str.AlbaranClienteId = (string)value; break;							
					}
				}
				else
				{
					// Types are compared by name with no conversion, so 5L (Int64) for AcuentaId
					// or 3.5 (Double) for AcuentaImporte matches no case and leaves the column
					// unchanged, with no error. String columns have no case here, so they also
					// ignore non-string values.
					switch (name)
					{
						case "AcuentaId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AcuentaId = (System.Int32?)value;
							break;
						
						case "AcuentaFecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AcuentaFecha = (System.DateTime?)value;
							break;
						
						case "AcuentaPresupuestoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AcuentaPresupuestoFk = (System.Int32?)value;
							break;
						
						case "AcuentaFacturaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AcuentaFacturaFk = (System.Int32?)value;
							break;
						
						case "AcuentaImporte":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcuentaImporte = (System.Decimal?)value;
							break;
						
						case "AcuentaIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcuentaIva = (System.Decimal?)value;
							break;
						
						case "TotalCobrar":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalCobrar = (System.Decimal?)value;
							break;
						
						case "Cobrado":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cobrado = (System.Decimal?)value;
							break;
						
						case "Pendiente":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Pendiente = (System.Decimal?)value;
							break;
						
						case "AlbaranClienteId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteId = (System.Int32?)value;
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
		#endregion
		
		#region esErpVistaAcuenta_Properties

		/// <summary>
		/// Every typed property below follows the same pattern. The getter and setter pass the
		/// column name from ColumnNames to the base helper for that type, and the nullable types
		/// let null stand for a database null.
		/// </summary>
		public virtual System.Int32? AcuentaId
		{
			get
			{
				return base.GetSystemInt32(ErpVistaAcuentaMetadata.ColumnNames.AcuentaId);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaAcuentaMetadata.ColumnNames.AcuentaId, value);
			}
		}
		
		public virtual System.DateTime? AcuentaFecha
		{
			get
			{
				return base.GetSystemDateTime(ErpVistaAcuentaMetadata.ColumnNames.AcuentaFecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVistaAcuentaMetadata.ColumnNames.AcuentaFecha, value);
			}
		}
		
		public virtual System.Int32? AcuentaPresupuestoFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaAcuentaMetadata.ColumnNames.AcuentaPresupuestoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaAcuentaMetadata.ColumnNames.AcuentaPresupuestoFk, value);
			}
		}
		
		public virtual System.Int32? AcuentaFacturaFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaAcuentaMetadata.ColumnNames.AcuentaFacturaFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaAcuentaMetadata.ColumnNames.AcuentaFacturaFk, value);
			}
		}
		
		public virtual System.String AcuentaDependiente
		{
			get
			{
				return base.GetSystemString(ErpVistaAcuentaMetadata.ColumnNames.AcuentaDependiente);
			}
			
			set
			{
				base.SetSystemString(ErpVistaAcuentaMetadata.ColumnNames.AcuentaDependiente, value);
			}
		}
		
		public virtual System.Decimal? AcuentaImporte
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaAcuentaMetadata.ColumnNames.AcuentaImporte);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaAcuentaMetadata.ColumnNames.AcuentaImporte, value);
			}
		}
		
		public virtual System.Decimal? AcuentaIva
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaAcuentaMetadata.ColumnNames.AcuentaIva);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaAcuentaMetadata.ColumnNames.AcuentaIva, value);
			}
		}
		
		public virtual System.String AcuentaComentario
		{
			get
			{
				return base.GetSystemString(ErpVistaAcuentaMetadata.ColumnNames.AcuentaComentario);
			}
			
			set
			{
				base.SetSystemString(ErpVistaAcuentaMetadata.ColumnNames.AcuentaComentario, value);
			}
		}
		
		public virtual System.String Factura
		{
			get
			{
				return base.GetSystemString(ErpVistaAcuentaMetadata.ColumnNames.Factura);
			}
			
			set
			{
				base.SetSystemString(ErpVistaAcuentaMetadata.ColumnNames.Factura, value);
			}
		}
		
		public virtual System.Decimal? TotalCobrar
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaAcuentaMetadata.ColumnNames.TotalCobrar);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaAcuentaMetadata.ColumnNames.TotalCobrar, value);
			}
		}
		
		public virtual System.Decimal? Cobrado
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaAcuentaMetadata.ColumnNames.Cobrado);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaAcuentaMetadata.ColumnNames.Cobrado, value);
			}
		}
		
		/// <summary>
		/// Pendiente is read back as a stored column value; nothing here derives it from
		/// TotalCobrar and Cobrado.
		/// </summary>
		public virtual System.Decimal? Pendiente
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaAcuentaMetadata.ColumnNames.Pendiente);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaAcuentaMetadata.ColumnNames.Pendiente, value);
			}
		}
		
		public virtual System.String Documento
		{
			get
			{
				return base.GetSystemString(ErpVistaAcuentaMetadata.ColumnNames.Documento);
			}
			
			set
			{
				base.SetSystemString(ErpVistaAcuentaMetadata.ColumnNames.Documento, value);
			}
		}
		
		public virtual System.Int32? AlbaranClienteId
		{
			get
			{
				return base.GetSystemInt32(ErpVistaAcuentaMetadata.ColumnNames.AlbaranClienteId);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaAcuentaMetadata.ColumnNames.AlbaranClienteId, value);
			}
		}
		#endregion	

		#region String Properties

		/// <summary>
		/// Created on first access and then reused. Its backing field is NonSerialized, so after
		/// deserialization a new wrapper is built on the next access.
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
		
		/// <summary>
		/// Each property converts between text and the typed entity property. The getter turns null
		/// into an empty string. The setter turns null or an empty string into null and otherwise
		/// parses the text with System.Convert.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps a reference to the entity rather than copies of its values, so every read
			/// reflects the current row.
			/// </summary>
			public esStrings(esErpVistaAcuenta entity)
			{
				this.entity = entity;
			}
			
			
			public System.String AcuentaId
			{
				get
				{
					System.Int32? data = entity.AcuentaId;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Empty text clears the column instead of failing to parse. Text such as "abc"
					// makes Convert.ToInt32 throw FormatException, and "3000000000" throws
					// OverflowException.
					if(value == null || value.Length == 0) 
						entity.AcuentaId = null;
					else
						entity.AcuentaId = System.Convert.ToInt32(value);
				}
			}
				
			public System.String AcuentaFecha
			{
				get
				{
					System.DateTime? data = entity.AcuentaFecha;
					// Convert.ToString formats the date with the current thread culture, and
					// ToDateTime in the setter parses with that same culture, so text moved
					// between cultures may not read back.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AcuentaFecha = null;
					else
						entity.AcuentaFecha = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String AcuentaPresupuestoFk
			{
				get
				{
					System.Int32? data = entity.AcuentaPresupuestoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AcuentaPresupuestoFk = null;
					else
						entity.AcuentaPresupuestoFk = System.Convert.ToInt32(value);
				}
			}
				
			public System.String AcuentaFacturaFk
			{
				get
				{
					System.Int32? data = entity.AcuentaFacturaFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AcuentaFacturaFk = null;
					else
						entity.AcuentaFacturaFk = System.Convert.ToInt32(value);
				}
			}
				
			public System.String AcuentaDependiente
			{
				get
				{
					System.String data = entity.AcuentaDependiente;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// For text columns the conversion leaves the value as it is, so only the
					// empty-to-null rule has an effect: "" is stored as null.
					if(value == null || value.Length == 0) 
						entity.AcuentaDependiente = null;
					else
						entity.AcuentaDependiente = System.Convert.ToString(value);
				}
			}
				
			public System.String AcuentaImporte
			{
				get
				{
					System.Decimal? data = entity.AcuentaImporte;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture. "12,50" reads as 12.50
					// where the comma is the decimal separator, and as 1250 where the comma groups
					// thousands.
					if(value == null || value.Length == 0) 
						entity.AcuentaImporte = null;
					else
						entity.AcuentaImporte = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String AcuentaIva
			{
				get
				{
					System.Decimal? data = entity.AcuentaIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AcuentaIva = null;
					else
						entity.AcuentaIva = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String AcuentaComentario
			{
				get
				{
					System.String data = entity.AcuentaComentario;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AcuentaComentario = null;
					else
						entity.AcuentaComentario = System.Convert.ToString(value);
				}
			}
				
			public System.String Factura
			{
				get
				{
					System.String data = entity.Factura;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Factura = null;
					else
						entity.Factura = System.Convert.ToString(value);
				}
			}
				
			public System.String TotalCobrar
			{
				get
				{
					System.Decimal? data = entity.TotalCobrar;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TotalCobrar = null;
					else
						entity.TotalCobrar = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Cobrado
			{
				get
				{
					System.Decimal? data = entity.Cobrado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Cobrado = null;
					else
						entity.Cobrado = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Pendiente
			{
				get
				{
					System.Decimal? data = entity.Pendiente;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Pendiente = null;
					else
						entity.Pendiente = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Documento
			{
				get
				{
					System.String data = entity.Documento;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Documento = null;
					else
						entity.Documento = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteId
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteId;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteId = null;
					else
						entity.AlbaranClienteId = System.Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The entity whose typed properties every conversion reads and writes.
			/// </summary>
			private esErpVistaAcuenta entity;
		}
		#endregion
		
		#region Query Logic

		/// <summary>
		/// Routes the query's load result to OnQueryLoaded and gives the query this entity's
		/// connection. Every path in ErpVistaAcuenta that creates or sets a query calls this before
		/// loading.
		/// </summary>
		protected void InitQuery(esErpVistaAcuentaQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// Receives the loaded table. PopulateEntity fills this entity first and the row count is
		/// checked afterwards, so a two-row result throws after population. The return value is
		/// seen only when at most one row came back.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaAcuenta can only hold one record of data");
			}

			return dataFound;
		}

		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
