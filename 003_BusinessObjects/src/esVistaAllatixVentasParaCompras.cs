/*
 * Wraps one row of a sales-for-purchasing view as an EntitySpaces entity. Its nullable typed
 * properties each read and write a named column through the base class helpers. A nested esStrings
 * object, reached through str, exposes the same columns as text and converts in both directions.
 * SetProperty sends string or null input through str and sends other input straight to the typed
 * properties. InitQuery points a query's load callback at OnQueryLoaded, which fills the entity
 * and rejects results with more than one row. Writes need a row, so SetProperty creates one with
 * AddNew when none exists.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so instances come from a derived type; all column access goes through the esEntity
	/// row helpers.
	/// </summary>
	[Serializable]
	abstract public class esVistaAllatixVentasParaCompras : esEntity
	{
		#region Dynamic Query Definition
		/// <summary>
		/// Returns null here; because it is virtual, a derived class can override it to hand out a
		/// query for this view.
		/// </summary>
		protected virtual esVistaAllatixVentasParaComprasQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
		
		#region Constructor
		public esVistaAllatixVentasParaCompras()
		{
		}
		
		/// <summary>
		/// Passes an existing DataRow to the base constructor, so the properties read that row
		/// instead of starting empty.
		/// </summary>
		public esVistaAllatixVentasParaCompras(DataRow row)
			: base(row)
		{
		}
		#endregion

        #region SetProperties
        /// <summary>
        /// Applies each key in the dictionary's enumeration order through SetProperty. A key that
        /// matches neither a property nor a column throws partway through, and the keys already
        /// applied stay in place.
        /// </summary>
        public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }
		
		/// <summary>
		/// Sets a value by property name. A null or string value goes through str and is parsed:
		/// SetProperty("Stock", "12.5") calls str.Stock, which stores Convert.ToDecimal("12.5").
		/// Any other value is stored only if its runtime type exactly matches the property, so
		/// SetProperty("Stock", 12) passes a System.Int32, matches no test and changes nothing.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Special case if we're not in an AddNew state
			if(this.Row == null) this.AddNew();
		
			// The lookup uses the property name (for example Ly30), which the typed properties
			// below map to their own column strings.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null always takes this branch, so a null for any property listed below reaches
				// the str setter and clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "Codigo":				
							this.str.Codigo = (string)value;							
							break;							
						case "Descripcion":				
							this.str.Descripcion = (string)value;							
							break;							
						case "Bloqueado":				
							this.str.Bloqueado = (string)value;							
							break;							
						case "Ly30":				
							this.str.Ly30 = (string)value;							
							break;							
						case "L30":				
							this.str.L30 = (string)value;							
							break;							
						case "N30":				
							this.str.N30 = (string)value;							
							break;							
						case "L365":				
							this.str.L365 = (string)value;							
							break;							
						case "PedInt":				
							this.str.PedInt = (string)value;							
							break;							
						case "Stock":				
							this.str.Stock = (string)value;							
							break;							
						case "OneYearOld":				
							this.str.OneYearOld = (string)value;							
							break;							
						case "Dias":				
							this.str.Dias = (string)value;							
							break;							
						case "UltCompra":				
							this.str.UltCompra = (string)value;							
							break;							
						case "DiasUltCompra":				
							this.str.DiasUltCompra = (string)value;							
							break;							
						case "DiasUltVenta":				
							this.str.DiasUltVenta = (string)value;							
							break;							
						case "P30d":				
							this.str.P30d = (string)value;							
							break;							
						case "PCompra":				
							this.str.PCompra = (string)value;							
							break;
						case "Proveedor":				
							this.str.Proveedor = (string)value;							
							break;
						case "ProductoRefproveedor":				
							this.str.ProductoRefproveedor = (string)value;							
							break;
					}
				}
				else
				{
					// Each case compares the exact runtime type name, so no widening happens.
					// Codigo, Descripcion, Proveedor and ProductoRefproveedor have no case here,
					// and a non-string value for them is ignored.
					switch (name)
					{				
						// Bloqueado accepts only a boxed System.Boolean; an integer such as 1 is
						// skipped without error.
						case "Bloqueado":				
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Bloqueado = (System.Boolean?)value;
							break;
						case "Ly30":				
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Ly30 = (System.Decimal?)value;
							break;
						case "L30":				
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.L30 = (System.Decimal?)value;
							break;
						case "N30":				
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.N30 = (System.Decimal?)value;
							break;
						case "L365":				
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.L365 = (System.Decimal?)value;
							break;
						case "PedInt":				
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedInt = (System.Decimal?)value;
							break;
						case "Stock":				
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Stock = (System.Decimal?)value;
							break;
						case "OneYearOld":				
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OneYearOld = (System.Int32?)value;
							break;
						case "Dias":				
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Dias = (System.Decimal?)value;
							break;
						case "UltCompra":				
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.UltCompra = (System.Decimal?)value;
							break;
						case "DiasUltCompra":				
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DiasUltCompra = (System.Int32?)value;
							break;
						case "DiasUltVenta":				
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DiasUltVenta = (System.Int32?)value;
							break;
						case "P30d":				
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.P30d = (System.Decimal?)value;
							break;
						case "PCompra":				
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PCompra = (System.Decimal?)value;
							break;					
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Set the value with no blinking conversions
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither in the metadata nor a column of the row's
				// table, for example a misspelt key passed to SetProperties.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion

		#region String Properties
			
		/// <summary>
		/// Each typed property reads and writes its column through the base helpers. The column
		/// string, not the property name, has to match the view, and several differ in case or
		/// spelling (LY30, DIAS, P30D, producto_refproveedor).
		/// </summary>
		public virtual System.String Codigo
		{
			get
			{
				return this.GetSystemString("Codigo");
			}
			
			set
			{
				this.SetSystemString("Codigo", value);
			}
		}

        public virtual System.String Descripcion
		{
			get
			{
				return this.GetSystemString("Descripcion");
			}
			
			set
			{
				this.SetSystemString("Descripcion", value);
			}
		}

        public virtual System.Boolean? Bloqueado
		{
			get
			{
				return this.GetSystemBoolean("Bloqueado");
			}
			
			set
			{
				this.SetSystemBoolean("Bloqueado", value);
			}
		}

        public virtual System.Decimal? Ly30
		{
			get
			{
				return this.GetSystemDecimal("LY30");
			}
			
			set
			{
				this.SetSystemDecimal("LY30", value);
			}
		}

        public virtual System.Decimal? L30
		{
			get
			{
				return this.GetSystemDecimal("L30");
			}
			
			set
			{
				this.SetSystemDecimal("L30", value);
			}
		}

        public virtual System.Decimal? N30
		{
			get
			{
				return this.GetSystemDecimal("N30");
			}
			
			set
			{
				this.SetSystemDecimal("N30", value);
			}
		}

        public virtual System.Decimal? L365
		{
			get
			{
				return this.GetSystemDecimal("L365");
			}
			
			set
			{
				this.SetSystemDecimal("L365", value);
			}
		}

        public virtual System.Decimal? PedInt
		{
			get
			{
				return this.GetSystemDecimal("PedInt");
			}
			
			set
			{
				this.SetSystemDecimal("PedInt", value);
			}
		}

        public virtual System.Decimal? Stock
		{
			get
			{
				return this.GetSystemDecimal("Stock");
			}
			
			set
			{
				this.SetSystemDecimal("Stock", value);
			}
		}

        public virtual System.Int32? OneYearOld
		{
			get
			{
				return this.GetSystemInt32("OneYearOld");
			}
			
			set
			{
				this.SetSystemInt32("OneYearOld", value);
			}
		}

        public virtual System.Decimal? Dias
		{
			get
			{
				return this.GetSystemDecimal("DIAS");
			}
			
			set
			{
				this.SetSystemDecimal("DIAS", value);
			}
		}

        public virtual System.Decimal? UltCompra
		{
			get
			{
				return this.GetSystemDecimal("UltCompra");
			}
			
			set
			{
				this.SetSystemDecimal("UltCompra", value);
			}
		}

        public virtual System.Int32? DiasUltCompra
		{
			get
			{
				return this.GetSystemInt32("DiasUltCompra");
			}
			
			set
			{
				this.SetSystemInt32("DiasUltCompra", value);
			}
		}

        public virtual System.Int32? DiasUltVenta
		{
			get
			{
				return this.GetSystemInt32("DiasUltVenta");
			}
			
			set
			{
				this.SetSystemInt32("DiasUltVenta", value);
			}
		}

        public virtual System.Decimal? P30d
		{
			get
			{
				return this.GetSystemDecimal("P30D");
			}
			
			set
			{
				this.SetSystemDecimal("P30D", value);
			}
		}

        public virtual System.Decimal? PCompra
		{
			get
			{
				return this.GetSystemDecimal("PCompra");
			}
			
			set
			{
				this.SetSystemDecimal("PCompra", value);
			}
		}

        public virtual System.String Proveedor
        {
            get
            {
                return this.GetSystemString("Proveedor");
            }

            set
            {
                this.SetSystemString("Proveedor", value);
            }
        }

        /// <summary>
        /// The column name is lower case with an underscore, unlike the property; the query class
        /// uses the same column string.
        /// </summary>
        public virtual System.String ProductoRefproveedor
        {
            get
            {
                return this.GetSystemString("producto_refproveedor");
            }

            set
            {
                this.SetSystemString("producto_refproveedor", value);
            }
        }

		#endregion
			
		#region esStrings
		/// <summary>
		/// Created on first access and cached in esstrings; the Browsable attribute hides it from
		/// property grids.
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
		/// Runs before a query loads. It points the query's load callback at OnQueryLoaded and
		/// reuses this entity's connection, so the results fill this entity over the same
		/// connection.
		/// </summary>
		protected void InitQuery(esVistaAllatixVentasParaComprasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}	
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			// The check runs after PopulateEntity, so the entity already holds the extra rows when
			// the exception is thrown; otherwise the result of PopulateEntity is returned as
			// whether data was found.
			if(this.RowCount > 1)
			{
				throw new Exception("esVistaAllatixVentasParaCompras can only hold one record of data");
			}
	
			return dataFound;
		}
		

		/// <summary>
		/// Text view of the entity. Getters turn null into an empty string and format other values
		/// with ToString under the current culture. Setters store null for null or empty text and
		/// otherwise parse with Convert, which throws on text it cannot parse.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{			
			public esStrings(esVistaAllatixVentasParaCompras entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					// String columns come back as String.Empty instead of null, so through this
					// view an empty value looks the same as a missing one.
					return (data == null) ? String.Empty : data;
				}
				
				set
				{
					// Empty text is stored as null, never as an empty string; Convert.ToString on
					// a string returns it unchanged.
					if(value == null || value.Length == 0)
						this.entity.Codigo = null;
					else
						this.entity.Codigo = Convert.ToString(value);
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null) ? String.Empty : data;
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Descripcion = null;
					else
						this.entity.Descripcion = Convert.ToString(value);
				}
			}
				
			public System.String Bloqueado
			{
				get
				{
					System.Boolean? data = entity.Bloqueado;
					// A Boolean formats as "True" or "False", which the setter can read back.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts only "True" or "False" in any letter case. Text
					// such as "1" or "yes" throws FormatException and leaves the value unchanged.
					if(value == null || value.Length == 0)
						this.entity.Bloqueado = null;
					else
						this.entity.Bloqueado = Convert.ToBoolean(value);
				}
			}
				
			public System.String Ly30
			{
				get
				{
					System.Decimal? data = entity.Ly30;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Decimal parsing and formatting both follow the current culture, so a round
					// trip of text through the getter and setter is consistent only under the same
					// culture.
					if(value == null || value.Length == 0)
						this.entity.Ly30 = null;
					else
						this.entity.Ly30 = Convert.ToDecimal(value);
				}
			}
				
			public System.String L30
			{
				get
				{
					System.Decimal? data = entity.L30;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.L30 = null;
					else
						this.entity.L30 = Convert.ToDecimal(value);
				}
			}
				
			public System.String N30
			{
				get
				{
					System.Decimal? data = entity.N30;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.N30 = null;
					else
						this.entity.N30 = Convert.ToDecimal(value);
				}
			}
				
			public System.String L365
			{
				get
				{
					System.Decimal? data = entity.L365;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.L365 = null;
					else
						this.entity.L365 = Convert.ToDecimal(value);
				}
			}
				
			public System.String PedInt
			{
				get
				{
					System.Decimal? data = entity.PedInt;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.PedInt = null;
					else
						this.entity.PedInt = Convert.ToDecimal(value);
				}
			}
				
			public System.String Stock
			{
				get
				{
					System.Decimal? data = entity.Stock;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Stock = null;
					else
						this.entity.Stock = Convert.ToDecimal(value);
				}
			}
				
			public System.String OneYearOld
			{
				get
				{
					System.Int32? data = entity.OneYearOld;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 throws OverflowException for text beyond the Int32 range and
					// FormatException for text such as "3.5".
					if(value == null || value.Length == 0)
						this.entity.OneYearOld = null;
					else
						this.entity.OneYearOld = Convert.ToInt32(value);
				}
			}
				
			public System.String Dias
			{
				get
				{
					System.Decimal? data = entity.Dias;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Dias = null;
					else
						this.entity.Dias = Convert.ToDecimal(value);
				}
			}
				
			public System.String UltCompra
			{
				get
				{
					System.Decimal? data = entity.UltCompra;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.UltCompra = null;
					else
						this.entity.UltCompra = Convert.ToDecimal(value);
				}
			}
				
			public System.String DiasUltCompra
			{
				get
				{
					System.Int32? data = entity.DiasUltCompra;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.DiasUltCompra = null;
					else
						this.entity.DiasUltCompra = Convert.ToInt32(value);
				}
			}
				
			public System.String DiasUltVenta
			{
				get
				{
					System.Int32? data = entity.DiasUltVenta;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.DiasUltVenta = null;
					else
						this.entity.DiasUltVenta = Convert.ToInt32(value);
				}
			}
				
			public System.String P30d
			{
				get
				{
					System.Decimal? data = entity.P30d;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.P30d = null;
					else
						this.entity.P30d = Convert.ToDecimal(value);
				}
			}
				
			public System.String PCompra
			{
				get
				{
					System.Decimal? data = entity.PCompra;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.PCompra = null;
					else
						this.entity.PCompra = Convert.ToDecimal(value);
				}
			}
				
			public System.String Proveedor
			{
				get
				{
					System.String data = entity.Proveedor;
					return (data == null) ? String.Empty : data;
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Proveedor = null;
					else
						this.entity.Proveedor = Convert.ToString(value);
				}
			}
				
			public System.String ProductoRefproveedor
			{
				get
				{
					System.String data = entity.ProductoRefproveedor;
					return (data == null) ? String.Empty : data;
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ProductoRefproveedor = null;
					else
						this.entity.ProductoRefproveedor = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The owning entity; every property reads and writes through it, so this object holds
			/// no values of its own.
			/// </summary>
			private esVistaAllatixVentasParaCompras entity;
		}
		#endregion
		
		/// <summary>
		/// Not serialized; after deserialization it is null, and str rebuilds it on the next
		/// access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
