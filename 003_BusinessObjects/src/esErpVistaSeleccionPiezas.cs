/*
 * Abstract entity base for one row of ERP_VISTA_SELECCION_PIEZAS, with three nullable Int32
 * properties read and written by column name through the base GetSystemInt32 and SetSystemInt32.
 * SetProperty dispatches a name/value pair: strings and null go through the esStrings wrapper,
 * which parses text, and Int32 values go to the typed properties. Names without metadata fall back
 * to a raw DataRow column. InitQuery hooks a query's load callback and connection to this entity,
 * and OnQueryLoaded fills the entity and rejects results of more than one row.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaSeleccionPiezas : esEntity
	{
		public esErpVistaSeleccionPiezas()
		{
	
		}
	
		public esErpVistaSeleccionPiezas(DataRow row)
			: base(row)
		{
	
		}

		#region Housekeeping methods
			
		/// <summary>
		/// Overriding method that allows you to individually set properties on an object.		
		/// </summary>
		/// <param name="values">A dictionary of property/value pairs to set.</param>
		override public void SetProperties(IDictionary values)
		{
			// Each key must be a string, or the foreach cast throws. Values are applied one by one
			// in key order, so a bad name throws after the earlier ones were already set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Assigns a value to the mapped table field.
		/// If the current DataRow object does not already exist, a new one is created.
	    /// </summary>
		/// <param name="name">Name of the property to set.</param>
		/// <param name="value">Object to assign.</param>
		override public void SetProperty(string name, object value)
		{
			// AddNew runs first when there is no row yet, so the setters and the DataRow fallback
			// below have a row to write to.
			if (this.Row == null) this.AddNew();	

            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            
			if (col != null)
			{
				// Null and string values take the text path. For example, "42" sets Piezas to 42,
				// "" or null clears it, and "abc" throws FormatException from Convert.ToInt32.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "Piezas": this.str.Piezas = (string)value; break;							
						case "Variable": this.str.Variable = (string)value; break;							
						case "SinStock": this.str.SinStock = (string)value; break;							
						default: break;
					}
				}
				else
				{
					// Only boxed Int32 values are assigned. Any other type, such as a long 5L,
					// leaves the property unchanged without error.
					switch (name)
					{				
						case "Piezas":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Piezas = (System.Nullable<System.Int32>)value;
							break;
						case "Variable":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Variable = (System.Nullable<System.Int32>)value;
							break;
						case "SinStock":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SinStock = (System.Nullable<System.Int32>)value;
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
		/// This property corresponds to db column "ERP_VISTA_SELECCION_PIEZAS.Piezas". Int32, Not Null.
		/// </summary>
		virtual public System.Nullable<System.Int32> Piezas
		{
		  	get
			{
				return base.GetSystemInt32(ErpVistaSeleccionPiezasMetadata.ColumnNames.Piezas);
			}
			
		  	set	
			{
				base.SetSystemInt32(ErpVistaSeleccionPiezasMetadata.ColumnNames.Piezas, value);
  			}
		}
		
		/// <summary>
		/// This property corresponds to db column "ERP_VISTA_SELECCION_PIEZAS.Variable". Int32, Not Null.
		/// </summary>
		virtual public System.Nullable<System.Int32> Variable
		{
		  	get
			{
				return base.GetSystemInt32(ErpVistaSeleccionPiezasMetadata.ColumnNames.Variable);
			}
			
		  	set	
			{
				base.SetSystemInt32(ErpVistaSeleccionPiezasMetadata.ColumnNames.Variable, value);
  			}
		}
		
		/// <summary>
		/// This property corresponds to db column "ERP_VISTA_SELECCION_PIEZAS.SinStock". Int32, Not Null.
		/// </summary>
		virtual public System.Nullable<System.Int32> SinStock
		{
		  	get
			{
				return base.GetSystemInt32(ErpVistaSeleccionPiezasMetadata.ColumnNames.SinStock);
			}
			
		  	set	
			{
				base.SetSystemInt32(ErpVistaSeleccionPiezasMetadata.ColumnNames.SinStock, value);
  			}
		}
		
		/// <summary>
		/// Created lazily. The backing field is NonSerialized, so a deserialized entity recreates
		/// the wrapper on first access.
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
		
		[Serializable]
		sealed public class esStrings
		{	
			public esStrings(esErpVistaSeleccionPiezas entity)
			{
				this.entity = entity;
			}
			
			public System.String Piezas
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Piezas;
					// Null reads as String.Empty; otherwise this returns the number's text, so 7
					// reads as "7".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the value. Other text must parse as an Int32, or
					// Convert.ToInt32 throws FormatException, or OverflowException for values
					// above 2,147,483,647.
					if(value == null || value.Length == 0)
					   entity.Piezas = null;
					else
					{
						entity.Piezas = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Variable
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Variable;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
					   entity.Variable = null;
					else
					{
						entity.Variable = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String SinStock
			{
				get
				{
					System.Nullable<System.Int32> data = entity.SinStock;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
					   entity.SinStock = null;
					else
					{
						entity.SinStock = Convert.ToInt32(value);
					}
				}
			}
			

			private esErpVistaSeleccionPiezas entity;
		}
		#endregion
	
		#region Query Logic
		
		/// <summary>
		/// Must run before a query loads: it makes the query pass its results to OnQueryLoaded and
		/// use this entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaSeleccionPiezasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is loaded into the entity before the row count is checked, so a two-row
			// result throws after the entity is populated.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaSeleccionPiezas can only hold one record of data");
			}
			
			return val;
		}

		/// <summary>
		/// Returns null in this base class; a subclass can override it to supply a typed query.
		/// </summary>
		virtual protected esErpVistaSeleccionPiezasQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion
	
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
