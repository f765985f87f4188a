/*
 * Wraps one data row that has two text columns, Almacen and Producto_Codigo, and forty-eight
 * nullable decimal columns, and exposes each column as a typed property built on the EntitySpaces
 * esEntity base. Values can be written in three ways: through the typed properties, through the
 * nested esStrings wrapper reached via str, which parses text in and formats text out, or by name
 * through SetProperty and SetProperties. SetProperty picks between the typed and text paths by the
 * runtime type of the value. The str wrapper is created on first use and keeps a reference back to
 * this entity, so every path edits the same row. A query prepared with InitQuery fills the entity
 * through OnQueryLoaded, which throws once the populated result holds more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'VistaVentasPorMesComparativa' table
	/// </summary>

	[Serializable]
	public abstract class esVistaVentasPorMesComparativa : esEntity
	{
		#region Protected : Virtual

        /// <summary>
        /// Yields no query at this level; a derived class can override it to supply an
        /// esVistaVentasPorMesComparativaQuery. Any caller must expect null from this base version.
        /// </summary>
        protected virtual esVistaVentasPorMesComparativaQuery GetDynamicQuery()
        {
            return null;
        }
		#endregion

		#region Constructors
		/// <summary>
		/// Creates an entity with no row attached; the first SetProperty call adds one through
		/// AddNew before writing.
		/// </summary>
		public esVistaVentasPorMesComparativa() 
		{
		}

		/// <summary>
		/// Binds the entity to an existing DataRow through the esEntity base constructor, so every
		/// property read and write below acts on that row's columns.
		/// </summary>
		public esVistaVentasPorMesComparativa(DataRow row)
			: base(row) 
		{
		}
		#endregion

		#region SetProperties
        
		/// <summary>
		/// Set the entity values for the corresponding column
		/// name in the DataTable.
		/// </summary>
		/// <param name="values">Dictionary key == column name, value == new column value</param>
		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a dictionary with a non-string key throws
			// InvalidCastException when that key is reached. Keys are handled in the dictionary's
			// own enumeration order, which for a Hashtable is not insertion order. Example:
			// {"EneUn": "4", "Almacen": "A1"} results in two SetProperty calls, one per key.
			foreach (string propname in values.Keys)
			{
				// Each pair is applied at once, so if a later key throws, the values set for
				// earlier keys stay in the row; the dictionary is not applied as a unit.
				this.SetProperty(propname, values[propname]);
			}
		}
		#endregion
        		
		#region SetProperty / GetProperty
        #region SetProperty
		/// <summary>
		/// Sets one value by property name through four routes. A name with metadata and a null or
		/// string value goes through the str wrapper, which parses the text. A name with metadata
		/// and a boxed Decimal goes to the typed property. A name that is missing from the metadata
		/// but is a column of the row's DataTable is written raw. Any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{	
			// Makes sure a row exists before writing; without it, the Row.Table access further
			// down would throw NullReferenceException on an entity built with the parameterless
			// constructor.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name, and the switch cases below use the same names, so
			// callers pass "EneUn" and not the underscored column name "Ene_un".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
		
            // If metadata is found but the name matches no case in the switch that runs, that
            // switch falls to its default and the call returns without changing the row and
            // without throwing.
            if (col != null)
			{
				// The test compares the full type name as text. Null also takes this branch, so a
				// null value reaches the str setter, which turns null into a null property value.
				// Example: SetProperty("DicEur", null) runs str.DicEur = null, which sets DicEur
				// to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Text path: each case passes the string to the esStrings setter of the same
					// name, which does the conversion. Example: SetProperty("EneUn", "12.5") runs
					// str.EneUn = "12.5", which stores 12.5m when the current culture uses a
					// period as its decimal separator.
					switch (name)
					{
						case "Almacen": 
							// For the two text columns the str setter stores the text unchanged,
							// except that an empty string is stored as null.
							this.str.Almacen = (string)value; 
							break;
						case "ProductoCodigo": 
							this.str.ProductoCodigo = (string)value; 
							break;						
						// For decimal columns the str setter parses with Convert.ToDecimal in the
						// current culture. Non-numeric text such as "abc" throws FormatException,
						// which SetProperty does not catch.
						case "EneUn": 
							this.str.EneUn = (string)value; 
							break;
						case "FebUn": 
							this.str.FebUn = (string)value; 
							break;
						case "MarUn": 
							this.str.MarUn = (string)value; 
							break;
						case "AbrUn": 
							this.str.AbrUn = (string)value; 
							break;
						case "MayUn": 
							this.str.MayUn = (string)value; 
							break;
						case "JunUn": 
							this.str.JunUn = (string)value; 
							break;
						case "JulUn": 
							this.str.JulUn = (string)value; 
							break;
						case "AgoUn": 
							this.str.AgoUn = (string)value; 
							break;
						case "SepUn": 
							this.str.SepUn = (string)value; 
							break;
						case "OctUn": 
							this.str.OctUn = (string)value; 
							break;
						case "NovUn": 
							this.str.NovUn = (string)value; 
							break;
						case "DicUn": 
							this.str.DicUn = (string)value; 
							break;
						case "EneUnAa": 
							this.str.EneUnAa = (string)value; 
							break;
						case "FebUnAa": 
							this.str.FebUnAa = (string)value; 
							break;
						case "MarUnAa": 
							this.str.MarUnAa = (string)value; 
							break;
						case "AbrUnAa": 
							this.str.AbrUnAa = (string)value; 
							break;
						case "MayUnAa": 
							this.str.MayUnAa = (string)value; 
							break;
						case "JunUnAa": 
							this.str.JunUnAa = (string)value; 
							break;
						case "JulUnAa": 
							this.str.JulUnAa = (string)value; 
							break;
						case "AgoUnAa": 
							this.str.AgoUnAa = (string)value; 
							break;
						case "SepUnAa": 
							this.str.SepUnAa = (string)value; 
							break;
						case "OctUnAa": 
							this.str.OctUnAa = (string)value; 
							break;
						case "NovUnAa": 
							this.str.NovUnAa = (string)value; 
							break;
						case "DicUnAa": 
							this.str.DicUnAa = (string)value; 
							break;
						case "EneEur": 
							this.str.EneEur = (string)value; 
							break;
						case "FebEur": 
							this.str.FebEur = (string)value; 
							break;
						case "MarEur": 
							this.str.MarEur = (string)value; 
							break;
						case "AbrEur": 
							this.str.AbrEur = (string)value; 
							break;
						case "MayEur": 
							this.str.MayEur = (string)value; 
							break;
						case "JeurEur": 
							this.str.JeurEur = (string)value; 
							break;
						case "JulEur": 
							this.str.JulEur = (string)value; 
							break;
						case "AgoEur": 
							this.str.AgoEur = (string)value; 
							break;
						case "SepEur": 
							this.str.SepEur = (string)value; 
							break;
						case "OctEur": 
							this.str.OctEur = (string)value; 
							break;
						case "NovEur": 
							this.str.NovEur = (string)value; 
							break;
						case "DicEur": 
							this.str.DicEur = (string)value; 
							break;
						case "EneEurAa": 
							this.str.EneEurAa = (string)value; 
							break;
						case "FebEurAa": 
							this.str.FebEurAa = (string)value; 
							break;
						case "MarEurAa": 
							this.str.MarEurAa = (string)value; 
							break;
						case "AbrEurAa": 
							this.str.AbrEurAa = (string)value; 
							break;
						case "MayEurAa": 
							this.str.MayEurAa = (string)value; 
							break;
						case "JeurEurAa": 
							this.str.JeurEurAa = (string)value; 
							break;
						case "JulEurAa": 
							this.str.JulEurAa = (string)value; 
							break;
						case "AgoEurAa": 
							this.str.AgoEurAa = (string)value; 
							break;
						case "SepEurAa": 
							this.str.SepEurAa = (string)value; 
							break;
						case "OctEurAa": 
							this.str.OctEurAa = (string)value; 
							break;
						case "NovEurAa": 
							this.str.NovEurAa = (string)value; 
							break;
						case "DicEurAa": 
							this.str.DicEurAa = (string)value; 
							break;
						// Reached when the metadata has the name but no case here matches; the
						// value is dropped without error.
						default: break;
					}
				}
				else
				{
					// Typed path: only an exact System.Decimal is stored. An int, a double or any
					// other boxed number passes no type check and is dropped. Example:
					// SetProperty("FebUn", 7) leaves FebUn unchanged, while SetProperty("FebUn",
					// 7m) stores 7.
					switch (name)
					{
						case "EneUn":
                            // The type-name check guards the cast below. Casting a boxed int to
                            // Decimal? would throw InvalidCastException, so without this check a
                            // non-decimal number would throw instead of being skipped.
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.EneUn = (System.Decimal?)value;
							break;
						case "FebUn":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.FebUn = (System.Decimal?)value;
							break;
						case "MarUn":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MarUn = (System.Decimal?)value;
							break;
						case "AbrUn":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AbrUn = (System.Decimal?)value;
							break;
						case "MayUn":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MayUn = (System.Decimal?)value;
							break;
						case "JunUn":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.JunUn = (System.Decimal?)value;
							break;
						case "JulUn":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.JulUn = (System.Decimal?)value;
							break;
						case "AgoUn":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AgoUn = (System.Decimal?)value;
							break;
						case "SepUn":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.SepUn = (System.Decimal?)value;
							break;
						case "OctUn":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OctUn = (System.Decimal?)value;
							break;
						case "NovUn":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.NovUn = (System.Decimal?)value;
							break;
						case "DicUn":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DicUn = (System.Decimal?)value;
							break;
						case "EneUnAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.EneUnAa = (System.Decimal?)value;
							break;
						case "FebUnAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.FebUnAa = (System.Decimal?)value;
							break;
						case "MarUnAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MarUnAa = (System.Decimal?)value;
							break;
						case "AbrUnAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AbrUnAa = (System.Decimal?)value;
							break;
						case "MayUnAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MayUnAa = (System.Decimal?)value;
							break;
						case "JunUnAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.JunUnAa = (System.Decimal?)value;
							break;
						case "JulUnAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.JulUnAa = (System.Decimal?)value;
							break;
						case "AgoUnAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AgoUnAa = (System.Decimal?)value;
							break;
						case "SepUnAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.SepUnAa = (System.Decimal?)value;
							break;
						case "OctUnAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OctUnAa = (System.Decimal?)value;
							break;
						case "NovUnAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.NovUnAa = (System.Decimal?)value;
							break;
						case "DicUnAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DicUnAa = (System.Decimal?)value;
							break;
						case "EneEur":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.EneEur = (System.Decimal?)value;
							break;
						case "FebEur":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.FebEur = (System.Decimal?)value;
							break;
						case "MarEur":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MarEur = (System.Decimal?)value;
							break;
						case "AbrEur":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AbrEur = (System.Decimal?)value;
							break;
						case "MayEur":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MayEur = (System.Decimal?)value;
							break;
						case "JeurEur":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.JeurEur = (System.Decimal?)value;
							break;
						case "JulEur":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.JulEur = (System.Decimal?)value;
							break;
						case "AgoEur":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AgoEur = (System.Decimal?)value;
							break;
						case "SepEur":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.SepEur = (System.Decimal?)value;
							break;
						case "OctEur":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OctEur = (System.Decimal?)value;
							break;
						case "NovEur":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.NovEur = (System.Decimal?)value;
							break;
						case "DicEur":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DicEur = (System.Decimal?)value;
							break;
						case "EneEurAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.EneEurAa = (System.Decimal?)value;
							break;
						case "FebEurAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.FebEurAa = (System.Decimal?)value;
							break;
						case "MarEurAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MarEurAa = (System.Decimal?)value;
							break;
						case "AbrEurAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AbrEurAa = (System.Decimal?)value;
							break;
						case "MayEurAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MayEurAa = (System.Decimal?)value;
							break;
						case "JeurEurAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.JeurEurAa = (System.Decimal?)value;
							break;
						case "JulEurAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.JulEurAa = (System.Decimal?)value;
							break;
						case "AgoEurAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AgoEurAa = (System.Decimal?)value;
							break;
						case "SepEurAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.SepEurAa = (System.Decimal?)value;
							break;
						case "OctEurAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OctEurAa = (System.Decimal?)value;
							break;
						case "NovEurAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.NovEurAa = (System.Decimal?)value;
							break;
						case "DicEurAa":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DicEurAa = (System.Decimal?)value;
							break;
						// Almacen and ProductoCodigo have no case in this switch, so a non-null
						// value for them that is not a string, such as an int, ends here and the
						// column stays unchanged.
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A raw DataRow assignment; the DataTable converts or rejects the value according
				// to the column's DataType and throws ArgumentException if the value cannot be
				// stored.
				this.Row[name] = value;
			}
			else
			{
				// A name known to neither the metadata nor the table throws a plain Exception that
				// contains the name. When this is called from SetProperties, keys handled before
				// this one stay applied.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		#endregion
		
		#region Properties

		/// <summary>
		/// Text column whose column name "Almacen" is the same as the property name. SetProperty
		/// reaches it only through str.Almacen, because its typed switch has no Almacen case.
		/// </summary>
		public virtual System.String Almacen
		{
			get
			{
				// Reads through the base string accessor using the column name. The str wrapper
				// turns a null result into an empty string for display.
				return base.GetSystemString("Almacen");
			}
			
			set
			{
			   base.SetSystemString("Almacen", value);
			}
		}
		
		/// <summary>
		/// Here the property name ProductoCodigo differs from the column name "Producto_Codigo".
		/// SetProperty and the metadata lookup use the first name, and the base accessors use the
		/// second.
		/// </summary>
		public virtual System.String ProductoCodigo
		{
			get
			{
				return base.GetSystemString("Producto_Codigo");
			}
			
			set
			{
			   // Writes under the underscored column name. Renaming either the column or the
			   // property needs matching edits in SetProperty's switch and in esStrings.
			   base.SetSystemString("Producto_Codigo", value);
			}
		}
		
		/// <summary>
		/// Nullable decimal over the column "Ene_un". The same pattern repeats for all forty-eight
		/// decimal properties below: each property name is its column name with the underscores
		/// removed.
		/// </summary>
		public virtual System.Decimal? EneUn
		{
			get
			{
				// GetSystemDecimal is keyed by column name. A typo in this string would not be
				// caught at compile time, because the column is addressed only by text.
				return base.GetSystemDecimal("Ene_un");
			}
			
			set
			{
			   // The write goes through SetSystemDecimal with the column name, so a value that
			   // arrives through SetProperty or through str ends up in this same call.
			   base.SetSystemDecimal("Ene_un", value);
			}
		}
		
		public virtual System.Decimal? FebUn
		{
			get
			{
				return base.GetSystemDecimal("Feb_un");
			}
			
			set
			{
			   base.SetSystemDecimal("Feb_un", value);
			}
		}
		
		public virtual System.Decimal? MarUn
		{
			get
			{
				return base.GetSystemDecimal("Mar_un");
			}
			
			set
			{
			   base.SetSystemDecimal("Mar_un", value);
			}
		}
		
		public virtual System.Decimal? AbrUn
		{
			get
			{
				return base.GetSystemDecimal("Abr_un");
			}
			
			set
			{
			   base.SetSystemDecimal("Abr_un", value);
			}
		}
		
		public virtual System.Decimal? MayUn
		{
			get
			{
				return base.GetSystemDecimal("May_un");
			}
			
			set
			{
			   base.SetSystemDecimal("May_un", value);
			}
		}
		
		public virtual System.Decimal? JunUn
		{
			get
			{
				return base.GetSystemDecimal("Jun_un");
			}
			
			set
			{
			   base.SetSystemDecimal("Jun_un", value);
			}
		}
		
		public virtual System.Decimal? JulUn
		{
			get
			{
				return base.GetSystemDecimal("Jul_un");
			}
			
			set
			{
			   base.SetSystemDecimal("Jul_un", value);
			}
		}
		
		public virtual System.Decimal? AgoUn
		{
			get
			{
				return base.GetSystemDecimal("Ago_un");
			}
			
			set
			{
			   base.SetSystemDecimal("Ago_un", value);
			}
		}
		
		public virtual System.Decimal? SepUn
		{
			get
			{
				return base.GetSystemDecimal("Sep_un");
			}
			
			set
			{
			   base.SetSystemDecimal("Sep_un", value);
			}
		}
		
		public virtual System.Decimal? OctUn
		{
			get
			{
				return base.GetSystemDecimal("Oct_un");
			}
			
			set
			{
			   base.SetSystemDecimal("Oct_un", value);
			}
		}
		
		public virtual System.Decimal? NovUn
		{
			get
			{
				return base.GetSystemDecimal("Nov_un");
			}
			
			set
			{
			   base.SetSystemDecimal("Nov_un", value);
			}
		}
		
		/// <summary>
		/// Closes the group of twelve properties whose columns end in "_un". The next group uses
		/// the same twelve prefixes with "_un_Aa" appended.
		/// </summary>
		public virtual System.Decimal? DicUn
		{
			get
			{
				return base.GetSystemDecimal("Dic_un");
			}
			
			set
			{
			   base.SetSystemDecimal("Dic_un", value);
			}
		}
		
		/// <summary>
		/// First of the "_un_Aa" columns. The property name EneUnAa is the key that callers must
		/// use with SetProperty.
		/// </summary>
		public virtual System.Decimal? EneUnAa
		{
			get
			{
				return base.GetSystemDecimal("Ene_un_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Ene_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? FebUnAa
		{
			get
			{
				return base.GetSystemDecimal("Feb_un_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Feb_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? MarUnAa
		{
			get
			{
				return base.GetSystemDecimal("Mar_un_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Mar_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? AbrUnAa
		{
			get
			{
				return base.GetSystemDecimal("Abr_un_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Abr_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? MayUnAa
		{
			get
			{
				return base.GetSystemDecimal("May_un_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("May_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? JunUnAa
		{
			get
			{
				return base.GetSystemDecimal("Jun_un_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Jun_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? JulUnAa
		{
			get
			{
				return base.GetSystemDecimal("Jul_un_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Jul_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? AgoUnAa
		{
			get
			{
				return base.GetSystemDecimal("Ago_un_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Ago_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? SepUnAa
		{
			get
			{
				return base.GetSystemDecimal("Sep_un_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Sep_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? OctUnAa
		{
			get
			{
				return base.GetSystemDecimal("Oct_un_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Oct_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? NovUnAa
		{
			get
			{
				return base.GetSystemDecimal("Nov_un_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Nov_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? DicUnAa
		{
			get
			{
				return base.GetSystemDecimal("Dic_un_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Dic_un_Aa", value);
			}
		}
		
		/// <summary>
		/// First of the "_eur" columns. It follows the same read and write pattern as the "_un"
		/// group but is backed by a separate column.
		/// </summary>
		public virtual System.Decimal? EneEur
		{
			get
			{
				return base.GetSystemDecimal("Ene_eur");
			}
			
			set
			{
			   base.SetSystemDecimal("Ene_eur", value);
			}
		}
		
		public virtual System.Decimal? FebEur
		{
			get
			{
				return base.GetSystemDecimal("Feb_eur");
			}
			
			set
			{
			   base.SetSystemDecimal("Feb_eur", value);
			}
		}
		
		public virtual System.Decimal? MarEur
		{
			get
			{
				return base.GetSystemDecimal("Mar_eur");
			}
			
			set
			{
			   base.SetSystemDecimal("Mar_eur", value);
			}
		}
		
		public virtual System.Decimal? AbrEur
		{
			get
			{
				return base.GetSystemDecimal("Abr_eur");
			}
			
			set
			{
			   base.SetSystemDecimal("Abr_eur", value);
			}
		}
		
		public virtual System.Decimal? MayEur
		{
			get
			{
				return base.GetSystemDecimal("May_eur");
			}
			
			set
			{
			   base.SetSystemDecimal("May_eur", value);
			}
		}
		
		/// <summary>
		/// Reads and writes the column "Jeur_eur". The matching SetProperty case and str member are
		/// both named JeurEur, so callers must use that exact key.
		/// </summary>
		public virtual System.Decimal? JeurEur
		{
			get
			{
				return base.GetSystemDecimal("Jeur_eur");
			}
			
			set
			{
			   base.SetSystemDecimal("Jeur_eur", value);
			}
		}
		
		public virtual System.Decimal? JulEur
		{
			get
			{
				return base.GetSystemDecimal("Jul_eur");
			}
			
			set
			{
			   base.SetSystemDecimal("Jul_eur", value);
			}
		}
		
		public virtual System.Decimal? AgoEur
		{
			get
			{
				return base.GetSystemDecimal("Ago_eur");
			}
			
			set
			{
			   base.SetSystemDecimal("Ago_eur", value);
			}
		}
		
		public virtual System.Decimal? SepEur
		{
			get
			{
				return base.GetSystemDecimal("Sep_eur");
			}
			
			set
			{
			   base.SetSystemDecimal("Sep_eur", value);
			}
		}
		
		public virtual System.Decimal? OctEur
		{
			get
			{
				return base.GetSystemDecimal("Oct_eur");
			}
			
			set
			{
			   base.SetSystemDecimal("Oct_eur", value);
			}
		}
		
		public virtual System.Decimal? NovEur
		{
			get
			{
				return base.GetSystemDecimal("Nov_eur");
			}
			
			set
			{
			   base.SetSystemDecimal("Nov_eur", value);
			}
		}
		
		public virtual System.Decimal? DicEur
		{
			get
			{
				return base.GetSystemDecimal("Dic_eur");
			}
			
			set
			{
			   base.SetSystemDecimal("Dic_eur", value);
			}
		}
		
		/// <summary>
		/// First of the "_eur_Aa" columns, the fourth group of twelve decimal properties.
		/// </summary>
		public virtual System.Decimal? EneEurAa
		{
			get
			{
				return base.GetSystemDecimal("Ene_eur_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Ene_eur_Aa", value);
			}
		}
		
		public virtual System.Decimal? FebEurAa
		{
			get
			{
				return base.GetSystemDecimal("Feb_eur_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Feb_eur_Aa", value);
			}
		}
		
		public virtual System.Decimal? MarEurAa
		{
			get
			{
				return base.GetSystemDecimal("Mar_eur_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Mar_eur_Aa", value);
			}
		}
		
		public virtual System.Decimal? AbrEurAa
		{
			get
			{
				return base.GetSystemDecimal("Abr_eur_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Abr_eur_Aa", value);
			}
		}
		
		public virtual System.Decimal? MayEurAa
		{
			get
			{
				return base.GetSystemDecimal("May_eur_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("May_eur_Aa", value);
			}
		}
		
		/// <summary>
		/// Backed by "Jeur_eur_Aa"; SetProperty and str use the key JeurEurAa for it.
		/// </summary>
		public virtual System.Decimal? JeurEurAa
		{
			get
			{
				return base.GetSystemDecimal("Jeur_eur_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Jeur_eur_Aa", value);
			}
		}
		
		public virtual System.Decimal? JulEurAa
		{
			get
			{
				return base.GetSystemDecimal("Jul_eur_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Jul_eur_Aa", value);
			}
		}
		
		public virtual System.Decimal? AgoEurAa
		{
			get
			{
				return base.GetSystemDecimal("Ago_eur_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Ago_eur_Aa", value);
			}
		}
		
		public virtual System.Decimal? SepEurAa
		{
			get
			{
				return base.GetSystemDecimal("Sep_eur_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Sep_eur_Aa", value);
			}
		}
		
		public virtual System.Decimal? OctEurAa
		{
			get
			{
				return base.GetSystemDecimal("Oct_eur_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Oct_eur_Aa", value);
			}
		}
		
		public virtual System.Decimal? NovEurAa
		{
			get
			{
				return base.GetSystemDecimal("Nov_eur_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Nov_eur_Aa", value);
			}
		}
		
		/// <summary>
		/// Last of the forty-eight decimal properties. Adding a column means adding a property
		/// here, a case in both switches of SetProperty and a member in esStrings.
		/// </summary>
		public virtual System.Decimal? DicEurAa
		{
			get
			{
				return base.GetSystemDecimal("Dic_eur_Aa");
			}
			
			set
			{
			   base.SetSystemDecimal("Dic_eur_Aa", value);
			}
		}
		
		#endregion

		#region String Properties

		/// <summary>
		/// Marked NonSerialized, so an entity restored from serialization has null here; the str
		/// getter then builds a new wrapper that points at the restored entity.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// BrowsableAttribute(false) hides str from property grids and designers that list
		/// properties through System.ComponentModel.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// The wrapper is created on the first access and reused after that. The wrapper
				// has no state of its own, so rebuilding it after deserialization loses nothing.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
		#endregion

        #region esStrings

        /// <summary>
        /// Text view of the entity. Each member reads the matching typed property and formats it,
        /// or parses text into that property. All values stay in the entity's row; this class
        /// stores only the reference to the entity.
        /// </summary>
        [Serializable]
        public sealed class esStrings
        {
            /// <summary>
            /// Stores the entity whose properties every member reads and writes. A null entity
            /// makes the first member access throw NullReferenceException.
            /// </summary>
            public esStrings(esVistaVentasPorMesComparativa entity)
            {
                this.entity = entity;
            }

            public System.String Almacen
            {
                get
                {
                    System.String data = entity.Almacen;
                    // Null becomes an empty string, so a text column read through str never
                    // returns null.
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    // An empty string and null both clear the column, so str.Almacen = "" and
                    // str.Almacen = null store the same value, and both read back as "".
                    if (value == null || value.Length == 0)
						entity.Almacen = null;
					else
						entity.Almacen = Convert.ToString(value);
                }
            }
			
            public System.String ProductoCodigo
            {
                get
                {
                    System.String data = entity.ProductoCodigo;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    // Same rule as Almacen: an empty string is never stored, only null. Any other
                    // text, including whitespace, is stored as given.
                    if (value == null || value.Length == 0)
						entity.ProductoCodigo = null;
					else
						entity.ProductoCodigo = Convert.ToString(value);
                }
            }
			
            public System.String EneUn
            {
                get
                {
                    // Reads the nullable decimal first so that the null check and the formatting
                    // both use the same value.
                    System.Decimal? data = entity.EneUn;
                    // Convert.ToString formats the boxed decimal in the current culture and keeps
                    // the decimal's scale. Example: 1234.50m gives "1234.50" where the decimal
                    // separator is a period and "1234,50" where it is a comma.
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    // Only null or "" clears the value. Whitespace-only text is not treated as
                    // empty, and Convert.ToDecimal throws FormatException for it.
                    if (value == null || value.Length == 0)
						entity.EneUn = null;
					else
						entity.EneUn = Convert.ToDecimal(value);
                }
            }
			
            public System.String FebUn
            {
                get
                {
                    System.Decimal? data = entity.FebUn;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.FebUn = null;
					else
						entity.FebUn = Convert.ToDecimal(value);
                }
            }
			
            public System.String MarUn
            {
                get
                {
                    System.Decimal? data = entity.MarUn;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.MarUn = null;
					else
						entity.MarUn = Convert.ToDecimal(value);
                }
            }
			
            public System.String AbrUn
            {
                get
                {
                    System.Decimal? data = entity.AbrUn;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.AbrUn = null;
					else
						entity.AbrUn = Convert.ToDecimal(value);
                }
            }
			
            public System.String MayUn
            {
                get
                {
                    System.Decimal? data = entity.MayUn;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.MayUn = null;
					else
						entity.MayUn = Convert.ToDecimal(value);
                }
            }
			
            public System.String JunUn
            {
                get
                {
                    System.Decimal? data = entity.JunUn;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.JunUn = null;
					else
						entity.JunUn = Convert.ToDecimal(value);
                }
            }
			
            public System.String JulUn
            {
                get
                {
                    System.Decimal? data = entity.JulUn;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.JulUn = null;
					else
						entity.JulUn = Convert.ToDecimal(value);
                }
            }
			
            public System.String AgoUn
            {
                get
                {
                    System.Decimal? data = entity.AgoUn;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.AgoUn = null;
					else
						entity.AgoUn = Convert.ToDecimal(value);
                }
            }
			
            public System.String SepUn
            {
                get
                {
                    System.Decimal? data = entity.SepUn;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.SepUn = null;
					else
						entity.SepUn = Convert.ToDecimal(value);
                }
            }
			
            public System.String OctUn
            {
                get
                {
                    System.Decimal? data = entity.OctUn;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.OctUn = null;
					else
						entity.OctUn = Convert.ToDecimal(value);
                }
            }
			
            public System.String NovUn
            {
                get
                {
                    System.Decimal? data = entity.NovUn;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.NovUn = null;
					else
						entity.NovUn = Convert.ToDecimal(value);
                }
            }
			
            public System.String DicUn
            {
                get
                {
                    System.Decimal? data = entity.DicUn;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.DicUn = null;
					else
						entity.DicUn = Convert.ToDecimal(value);
                }
            }
			
            /// <summary>
            /// Same text rules as EneUn, applied to EneUnAa. Reading a value and writing the same
            /// string back gives the same decimal as long as the culture does not change between
            /// the two calls.
            /// </summary>
            public System.String EneUnAa
            {
                get
                {
                    System.Decimal? data = entity.EneUnAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.EneUnAa = null;
					else
						entity.EneUnAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String FebUnAa
            {
                get
                {
                    System.Decimal? data = entity.FebUnAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.FebUnAa = null;
					else
						entity.FebUnAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String MarUnAa
            {
                get
                {
                    System.Decimal? data = entity.MarUnAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.MarUnAa = null;
					else
						entity.MarUnAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String AbrUnAa
            {
                get
                {
                    System.Decimal? data = entity.AbrUnAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.AbrUnAa = null;
					else
						entity.AbrUnAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String MayUnAa
            {
                get
                {
                    System.Decimal? data = entity.MayUnAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.MayUnAa = null;
					else
						entity.MayUnAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String JunUnAa
            {
                get
                {
                    System.Decimal? data = entity.JunUnAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.JunUnAa = null;
					else
						entity.JunUnAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String JulUnAa
            {
                get
                {
                    System.Decimal? data = entity.JulUnAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.JulUnAa = null;
					else
						entity.JulUnAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String AgoUnAa
            {
                get
                {
                    System.Decimal? data = entity.AgoUnAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.AgoUnAa = null;
					else
						entity.AgoUnAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String SepUnAa
            {
                get
                {
                    System.Decimal? data = entity.SepUnAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.SepUnAa = null;
					else
						entity.SepUnAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String OctUnAa
            {
                get
                {
                    System.Decimal? data = entity.OctUnAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.OctUnAa = null;
					else
						entity.OctUnAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String NovUnAa
            {
                get
                {
                    System.Decimal? data = entity.NovUnAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.NovUnAa = null;
					else
						entity.NovUnAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String DicUnAa
            {
                get
                {
                    System.Decimal? data = entity.DicUnAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.DicUnAa = null;
					else
						entity.DicUnAa = Convert.ToDecimal(value);
                }
            }
			
            /// <summary>
            /// First text member for the "_eur" group. The decimal is stored in the row, so the
            /// culture matters only at the moment of parsing or formatting.
            /// </summary>
            public System.String EneEur
            {
                get
                {
                    System.Decimal? data = entity.EneEur;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.EneEur = null;
					else
						entity.EneEur = Convert.ToDecimal(value);
                }
            }
			
            public System.String FebEur
            {
                get
                {
                    System.Decimal? data = entity.FebEur;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.FebEur = null;
					else
						entity.FebEur = Convert.ToDecimal(value);
                }
            }
			
            public System.String MarEur
            {
                get
                {
                    System.Decimal? data = entity.MarEur;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.MarEur = null;
					else
						entity.MarEur = Convert.ToDecimal(value);
                }
            }
			
            public System.String AbrEur
            {
                get
                {
                    System.Decimal? data = entity.AbrEur;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.AbrEur = null;
					else
						entity.AbrEur = Convert.ToDecimal(value);
                }
            }
			
            public System.String MayEur
            {
                get
                {
                    System.Decimal? data = entity.MayEur;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.MayEur = null;
					else
						entity.MayEur = Convert.ToDecimal(value);
                }
            }
			
            public System.String JeurEur
            {
                get
                {
                    // Text view of JeurEur; it is the member that SetProperty calls for the key
                    // "JeurEur".
                    System.Decimal? data = entity.JeurEur;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.JeurEur = null;
					else
						entity.JeurEur = Convert.ToDecimal(value);
                }
            }
			
            public System.String JulEur
            {
                get
                {
                    System.Decimal? data = entity.JulEur;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.JulEur = null;
					else
						entity.JulEur = Convert.ToDecimal(value);
                }
            }
			
            public System.String AgoEur
            {
                get
                {
                    System.Decimal? data = entity.AgoEur;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.AgoEur = null;
					else
						entity.AgoEur = Convert.ToDecimal(value);
                }
            }
			
            public System.String SepEur
            {
                get
                {
                    System.Decimal? data = entity.SepEur;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.SepEur = null;
					else
						entity.SepEur = Convert.ToDecimal(value);
                }
            }
			
            public System.String OctEur
            {
                get
                {
                    System.Decimal? data = entity.OctEur;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.OctEur = null;
					else
						entity.OctEur = Convert.ToDecimal(value);
                }
            }
			
            public System.String NovEur
            {
                get
                {
                    System.Decimal? data = entity.NovEur;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.NovEur = null;
					else
						entity.NovEur = Convert.ToDecimal(value);
                }
            }
			
            public System.String DicEur
            {
                get
                {
                    System.Decimal? data = entity.DicEur;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.DicEur = null;
					else
						entity.DicEur = Convert.ToDecimal(value);
                }
            }
			
            /// <summary>
            /// First text member for the "_eur_Aa" group, with the same null, empty and parsing
            /// rules as the other decimal members.
            /// </summary>
            public System.String EneEurAa
            {
                get
                {
                    System.Decimal? data = entity.EneEurAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.EneEurAa = null;
					else
						entity.EneEurAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String FebEurAa
            {
                get
                {
                    System.Decimal? data = entity.FebEurAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.FebEurAa = null;
					else
						entity.FebEurAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String MarEurAa
            {
                get
                {
                    System.Decimal? data = entity.MarEurAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.MarEurAa = null;
					else
						entity.MarEurAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String AbrEurAa
            {
                get
                {
                    System.Decimal? data = entity.AbrEurAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.AbrEurAa = null;
					else
						entity.AbrEurAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String MayEurAa
            {
                get
                {
                    System.Decimal? data = entity.MayEurAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.MayEurAa = null;
					else
						entity.MayEurAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String JeurEurAa
            {
                get
                {
                    System.Decimal? data = entity.JeurEurAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.JeurEurAa = null;
					else
						entity.JeurEurAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String JulEurAa
            {
                get
                {
                    System.Decimal? data = entity.JulEurAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.JulEurAa = null;
					else
						entity.JulEurAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String AgoEurAa
            {
                get
                {
                    System.Decimal? data = entity.AgoEurAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.AgoEurAa = null;
					else
						entity.AgoEurAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String SepEurAa
            {
                get
                {
                    System.Decimal? data = entity.SepEurAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.SepEurAa = null;
					else
						entity.SepEurAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String OctEurAa
            {
                get
                {
                    System.Decimal? data = entity.OctEurAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.OctEurAa = null;
					else
						entity.OctEurAa = Convert.ToDecimal(value);
                }
            }
			
            public System.String NovEurAa
            {
                get
                {
                    System.Decimal? data = entity.NovEurAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.NovEurAa = null;
					else
						entity.NovEurAa = Convert.ToDecimal(value);
                }
            }
			
            /// <summary>
            /// Last text member. Every member follows the same rule: a null value reads as "", and
            /// "" or null writes null.
            /// </summary>
            public System.String DicEurAa
            {
                get
                {
                    System.Decimal? data = entity.DicEurAa;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
				
                set
                {
                    if (value == null || value.Length == 0)
						entity.DicEurAa = null;
					else
						entity.DicEurAa = Convert.ToDecimal(value);
                }
            }
			


			/// <summary>
			/// Set only in the constructor. All members read and write through it, so the wrapper
			/// always reflects the entity's current row.
			/// </summary>
			private esVistaVentasPorMesComparativa entity;
		}
        #endregion
		
		#region Query Logic

        /// <summary>
        /// Prepares a query to load into this entity. Call it before the query loads: it sets this
        /// entity as the load target and gives the query this entity's connection, so the load runs
        /// on the same connection as the entity.
        /// </summary>
        protected void InitQuery(esVistaVentasPorMesComparativaQuery query)
        {
            // Routes the loaded DataTable to OnQueryLoaded, which fills this entity's row from it.
            query.OnLoadDelegate = this.OnQueryLoaded;
            // Copies the connection from the IEntity view of this entity, so the query uses the
            // same connection settings.
            query.es.Connection = ((IEntity)this).Connection;
        }
        
		/// <summary>
		/// DebuggerNonUserCode makes the debugger treat this method as non-user code and step over
		/// it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
			// The entity is populated first. If the check below then throws, the entity already
			// holds the multi-row table that was loaded.
			bool res = this.PopulateEntity(table);
			
			// Zero or one row passes. Example: a query that returns three rows fills the entity
			// and then throws, because this class holds only one record.
			if (this.RowCount > 1) 
			{
				throw new Exception("esVistaVentasPorMesComparativa can only hold one record of data");
			}
			
            // Returns PopulateEntity's result unchanged to the query's load callback.
            return res;
        }		
		#endregion	
    }
}
