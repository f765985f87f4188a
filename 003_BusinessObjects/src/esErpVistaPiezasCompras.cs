/*
 * Base class for the single-row entity. The typed properties read and write the current DataRow
 * through the column names in ErpVistaPiezasComprasMetadata. The nested esStrings view exposes
 * every column as text and converts the text back when it is set. SetProperty and SetProperties
 * take loosely typed values by property name and send them either through esStrings, for strings
 * and null, or through the typed properties, for values of exactly the column's CLR type.
 * InitQuery wires a query's load callback to OnQueryLoaded, which fills the entity and rejects any
 * result with more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaPiezasCompras : esEntity
	{
		public esErpVistaPiezasCompras()
		{
		}

		public esErpVistaPiezasCompras(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Returns null here; ErpVistaPiezasCompras overrides it to return its lazily built query.
		/// </summary>
		protected virtual esErpVistaPiezasComprasQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Sets each key in turn through SetProperty. An unknown name throws after the earlier keys
		/// have already been written.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Creates a row first if there is none, then looks up name as a property name in the
		/// metadata. For example, SetProperty("Piezas", "12") stores 12, SetProperty("Piezas", "")
		/// stores null, and SetProperty("Piezas", 12L) is skipped because Int64 is not Int32.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();			
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{		
				// Null and string values are parsed through esStrings. This branch is the only one
				// with cases for CodigoArt, CodigoAlm and NomPaquete, so a non-string value for
				// those names matches nothing below and is silently dropped.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "CodigoArt": this.str.CodigoArt = (string)value; break;							
						case "CodigoAlm": this.str.CodigoAlm = (string)value; break;							
						case "PaqueteFk": this.str.PaqueteFk = (string)value; break;							
						case "Medida": this.str.Medida = (string)value; break;							
						case "LineaProvFk": this.str.LineaProvFk = (string)value; break;							
						case "Piezas": this.str.Piezas = (string)value; break;							
						case "ProductoMin1": this.str.ProductoMin1 = (string)value; break;							
						case "ProductoMin2": this.str.ProductoMin2 = (string)value; break;							
						case "ProductoMin3": this.str.ProductoMin3 = (string)value; break;							
						case "Total": this.str.Total = (string)value; break;							
						case "NomPaquete": this.str.NomPaquete = (string)value; break;
					}
				}
				else
				{
					// Use the strongly typed property
					switch (name)
					{						
						// The runtime type name must match exactly, with no widening. A short or
						// long for an Int32 column, or a double for a Decimal column, is ignored
						// without error.
						case "PaqueteFk": if (value == null || value.GetType().ToString() == "System.Int32") 
												this.PaqueteFk = (System.Nullable<System.Int32>)value;
											break;
						
						case "Medida": if (value == null || value.GetType().ToString() == "System.Int32") 
												this.Medida = (System.Nullable<System.Int32>)value;
											break;
						
						case "LineaProvFk": if (value == null || value.GetType().ToString() == "System.Int32") 
												this.LineaProvFk = (System.Nullable<System.Int32>)value;
											break;
						
						case "Piezas": if (value == null || value.GetType().ToString() == "System.Int32") 
												this.Piezas = (System.Nullable<System.Int32>)value;
											break;
						
						case "ProductoMin1": if (value == null || value.GetType().ToString() == "System.Decimal") 
												this.ProductoMin1 = (System.Nullable<System.Decimal>)value;
											break;
						
						case "ProductoMin2": if (value == null || value.GetType().ToString() == "System.Decimal") 
												this.ProductoMin2 = (System.Nullable<System.Decimal>)value;
											break;
						
						case "ProductoMin3": if (value == null || value.GetType().ToString() == "System.Decimal") 
												this.ProductoMin3 = (System.Nullable<System.Decimal>)value;
											break;
						
						case "Total": if (value == null || value.GetType().ToString() == "System.Decimal") 
												this.Total = (System.Nullable<System.Decimal>)value;
											break;

					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Fallback for a name that is not in the metadata but is a column of the row's
				// DataTable; the value is stored as given, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a mapped property nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#region Properties
		
		/// <summary>
		/// Each property reads and writes the column named in ColumnNames through esEntity's typed
		/// helpers. The numeric properties are Nullable, so a column without a value comes back as
		/// null.
		/// </summary>
		virtual public System.String CodigoArt
		{
			get { return base.GetSystemString(ErpVistaPiezasComprasMetadata.ColumnNames.CodigoArt); }
			set { base.SetSystemString(ErpVistaPiezasComprasMetadata.ColumnNames.CodigoArt, value); }
		}
		
		virtual public System.String CodigoAlm
		{
			get { return base.GetSystemString(ErpVistaPiezasComprasMetadata.ColumnNames.CodigoAlm); }
			set { base.SetSystemString(ErpVistaPiezasComprasMetadata.ColumnNames.CodigoAlm, value); }
		}
		
		virtual public System.Nullable<System.Int32> PaqueteFk
		{
			get { return base.GetSystemInt32(ErpVistaPiezasComprasMetadata.ColumnNames.PaqueteFk); }
			set { base.SetSystemInt32(ErpVistaPiezasComprasMetadata.ColumnNames.PaqueteFk, value); }
		}
		
		virtual public System.Nullable<System.Int32> Medida
		{
			get { return base.GetSystemInt32(ErpVistaPiezasComprasMetadata.ColumnNames.Medida); }
			set { base.SetSystemInt32(ErpVistaPiezasComprasMetadata.ColumnNames.Medida, value); }
		}
		
		virtual public System.Nullable<System.Int32> LineaProvFk
		{
			get { return base.GetSystemInt32(ErpVistaPiezasComprasMetadata.ColumnNames.LineaProvFk); }
			set { base.SetSystemInt32(ErpVistaPiezasComprasMetadata.ColumnNames.LineaProvFk, value); }
		}
		
		virtual public System.Nullable<System.Int32> Piezas
		{
			get { return base.GetSystemInt32(ErpVistaPiezasComprasMetadata.ColumnNames.Piezas); }
			set { base.SetSystemInt32(ErpVistaPiezasComprasMetadata.ColumnNames.Piezas, value); }
		}
		
		virtual public System.Nullable<System.Decimal> ProductoMin1
		{
			get { return base.GetSystemDecimal(ErpVistaPiezasComprasMetadata.ColumnNames.ProductoMin1); }
			set { base.SetSystemDecimal(ErpVistaPiezasComprasMetadata.ColumnNames.ProductoMin1, value); }
		}
		
		virtual public System.Nullable<System.Decimal> ProductoMin2
		{
			get { return base.GetSystemDecimal(ErpVistaPiezasComprasMetadata.ColumnNames.ProductoMin2); }
			set { base.SetSystemDecimal(ErpVistaPiezasComprasMetadata.ColumnNames.ProductoMin2, value); }
		}
		
		virtual public System.Nullable<System.Decimal> ProductoMin3
		{
			get { return base.GetSystemDecimal(ErpVistaPiezasComprasMetadata.ColumnNames.ProductoMin3); }
			set { base.SetSystemDecimal(ErpVistaPiezasComprasMetadata.ColumnNames.ProductoMin3, value); }
		}
		
		virtual public System.Nullable<System.Decimal> Total
		{
			get { return base.GetSystemDecimal(ErpVistaPiezasComprasMetadata.ColumnNames.Total); }
			set { base.SetSystemDecimal(ErpVistaPiezasComprasMetadata.ColumnNames.Total, value); }
		}
		
		virtual public System.String NomPaquete
		{
			get { return base.GetSystemString(ErpVistaPiezasComprasMetadata.ColumnNames.NomPaquete); }
			set { base.SetSystemString(ErpVistaPiezasComprasMetadata.ColumnNames.NomPaquete, value); }
		}
		
		#endregion
		
		#region esStrings
		/// <summary>
		/// Created on first use and then reused. esstrings is NonSerialized, so after
		/// deserialization it is null again and gets rebuilt here.
		/// </summary>
		[Browsable(false)]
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
		/// Text view over the entity. Getters return String.Empty for null and otherwise call
		/// ToString. Setters store null for null or "" and otherwise convert with Convert.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaPiezasCompras entity)
			{
				this.entity = entity;
			}
			
			public System.String CodigoArt
			{
				get
				{
					System.String data = entity.CodigoArt;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.CodigoArt = null;
					else 
						entity.CodigoArt = Convert.ToString(value);
				}
			}
			
			public System.String CodigoAlm
			{
				get
				{
					System.String data = entity.CodigoAlm;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.CodigoAlm = null;
					else 
						entity.CodigoAlm = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Convert.ToInt32 throws FormatException for text such as "abc" and OverflowException
			/// beyond the Int32 range, for example "3000000000". In both cases the entity's value
			/// is not assigned.
			/// </summary>
			public System.String PaqueteFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PaqueteFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.PaqueteFk = null;
					else 
						entity.PaqueteFk = Convert.ToInt32(value);
				}
			}
			
			public System.String Medida
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Medida;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.Medida = null;
					else 
						entity.Medida = Convert.ToInt32(value);
				}
			}
			
			public System.String LineaProvFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineaProvFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.LineaProvFk = null;
					else 
						entity.LineaProvFk = Convert.ToInt32(value);
				}
			}
			
			public System.String Piezas
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Piezas;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.Piezas = null;
					else 
						entity.Piezas = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Convert.ToDecimal and the decimal's ToString both use the current culture. So "1,5"
			/// and "1.5" parse differently depending on the thread's culture, and text read here
			/// may not parse back under another culture.
			/// </summary>
			public System.String ProductoMin1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoMin1;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoMin1 = null;
					else 
						entity.ProductoMin1 = Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoMin2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoMin2;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoMin2 = null;
					else 
						entity.ProductoMin2 = Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoMin3
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoMin3;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoMin3 = null;
					else 
						entity.ProductoMin3 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Total
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Total;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.Total = null;
					else 
						entity.Total = Convert.ToDecimal(value);
				}
			}
			
			public System.String NomPaquete
			{
				get
				{
					System.String data = entity.NomPaquete;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.NomPaquete = null;
					else 
						entity.NomPaquete = Convert.ToString(value);
				}
			}
			
			private esErpVistaPiezasCompras entity;
		}
		#endregion
		
		/// <summary>
		/// Kept out of serialization; str recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;

		#region Query Logic
		/// <summary>
		/// Must run before the query loads: it points the query's completion callback at this
		/// entity and gives the query the entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaPiezasComprasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaPiezasCompras can only hold one record of data");
			}


			return val;
		}

		#endregion
		

	}
}
