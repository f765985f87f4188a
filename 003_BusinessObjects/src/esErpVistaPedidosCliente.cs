/*
 * Base entity for one row of ErpVistaPedidosCliente data. Eleven nullable typed properties read
 * and write the underlying DataRow by column name, and the nested esStrings view converts each of
 * them to and from text. SetProperty routes a name/value pair by property name. It sends strings
 * and nulls through esStrings, and sends other values to the typed property only when their
 * runtime type matches exactly. InitQuery wires a query so that its loaded DataTable comes back
 * through OnQueryLoaded. That method fills this entity and rejects more than one row. The derived
 * ErpVistaPedidosCliente overrides GetDynamicQuery and Meta.
 */
using System;
using System.Collections;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	public abstract class esErpVistaPedidosCliente : esEntity
	{
		/// <summary>
		/// Returns null at this level. ErpVistaPedidosCliente overrides it with a lazily created,
		/// already hooked query.
		/// </summary>
		protected virtual esErpVistaPedidosClienteQuery GetDynamicQuery()
		{
            return null;
		}

		public esErpVistaPedidosCliente()
		{

		}

		/// <summary>
		/// Wraps an existing DataRow, so the properties read and write that row directly.
		/// </summary>
		public esErpVistaPedidosCliente(DataRow row)
			: base(row)
		{

		}

		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's key order. Every key must be
		/// a string, or the foreach cast throws InvalidCastException.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Resolves name as a property name such as "EstcliId", not a column name. Unknown names
		/// fall back to raw DataRow columns and then to an exception.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Ensures a row exists, because both the typed setters and the raw-column fallback
			// write into this.Row.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Text and null go through esStrings, which parses text and turns null or "" into
				// null. For example, "7" for EstcliId is stored as 7.
				if (value == null || value.GetType().ToString() == "System.String")
				{
				// Use the strongly typed property
					switch (name)
					{
			
					case "EstcliId": this.str.EstcliId = (string)value; break; 
					case "EstcliDesc": this.str.EstcliDesc = (string)value; break; 
					case "EstcliEstadofinal": this.str.EstcliEstadofinal = (string)value; break; 
					// Boolean text is parsed with Convert.ToBoolean, which accepts "true" or
					// "false" in any letter case. "1" or "yes" throws FormatException.
					case "EstcliCancelado": this.str.EstcliCancelado = (string)value; break; 
					case "EstcliDefecto": this.str.EstcliDefecto = (string)value; break; 
					case "EstcliPrestashop": this.str.EstcliPrestashop = (string)value; break; 
					case "EstcliNoMostrar": this.str.EstcliNoMostrar = (string)value; break; 
					case "EstcliParcial": this.str.EstcliParcial = (string)value; break; 
					case "EstcliPreparado": this.str.EstcliPreparado = (string)value; break; 
					case "EstcliColor": this.str.EstcliColor = (string)value; break; 
					case "EstcliFuente": this.str.EstcliFuente = (string)value; break; 
						default: break;
				   }
				}
				else
				{
					// A typed value is assigned only when its runtime type matches exactly. A long
					// 5 for EstcliId, or any non-string value for EstcliDesc, matches no branch
					// and is silently ignored.
					switch (name)
					{
				
					case "EstcliId":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.EstcliId = (System.Nullable<System.Int32>)value;
						break;
					
					case "EstcliEstadofinal":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.EstcliEstadofinal = (System.Nullable<System.Boolean>)value;
						break;
					
					case "EstcliCancelado":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.EstcliCancelado = (System.Nullable<System.Boolean>)value;
						break;
					
					case "EstcliDefecto":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.EstcliDefecto = (System.Nullable<System.Boolean>)value;
						break;
					
					case "EstcliPrestashop":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.EstcliPrestashop = (System.Nullable<System.Boolean>)value;
						break;
					
					case "EstcliNoMostrar":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.EstcliNoMostrar = (System.Nullable<System.Boolean>)value;
						break;
					
					case "EstcliParcial":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.EstcliParcial = (System.Nullable<System.Boolean>)value;
						break;
					
					case "EstcliPreparado":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.EstcliPreparado = (System.Nullable<System.Boolean>)value;
						break;
					
					// EstcliColor is the only Int32 column besides EstcliId, so it expects an int
					// rather than a bool.
					case "EstcliColor":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.EstcliColor = (System.Nullable<System.Int32>)value;
						break;
					
					case "EstcliFuente":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.EstcliFuente = (System.Nullable<System.Boolean>)value;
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
				// Reached when the name is neither a known property nor a column of the current
				// row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	

		/// <summary>
		/// Each typed property reads and writes through the base typed accessors, using the
		/// column-name constant from ErpVistaPedidosClienteMetadata. These properties are virtual,
		/// so derived classes can override them.
		/// </summary>
		virtual public System.Nullable<System.Int32> EstcliId
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliId);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliId, value);
			}
		}
		
		/// <summary>
		/// The only string property; SetProperty assigns it solely through the text branch.
		/// </summary>
		virtual public System.String EstcliDesc
		{
			get
			{
				return base.GetSystemString(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliDesc);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliDesc, value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> EstcliEstadofinal
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliEstadofinal);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliEstadofinal, value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> EstcliCancelado
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliCancelado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliCancelado, value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> EstcliDefecto
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliDefecto);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliDefecto, value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> EstcliPrestashop
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliPrestashop);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliPrestashop, value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> EstcliNoMostrar
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliNoMostrar);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliNoMostrar, value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> EstcliParcial
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliParcial);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliParcial, value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> EstcliPreparado
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliPreparado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliPreparado, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> EstcliColor
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliColor);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliColor, value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> EstcliFuente
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliFuente);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaPedidosClienteMetadata.ColumnNames.EstcliFuente, value);
			}
		}
		

		/// <summary>
		/// Provides direct access to the strongly-typed Properties of the
		/// business object, all type conversions are handled for you.
		/// 
		/// For example, on a BusinessEntity object with an friendSSN property
		/// that is an int, you can do this:
		/// 
		///		employee.str.friendSSN = "452889999";
		/// 
		/// And you will have set the integer value.  This is useful when
		/// the wrong data type is stored in a business property, such
		/// as a numeric date of birth, currency with 3 decimal places, or
		/// a GUID stored as a string.  Double duty as a way to get at
		/// formatted data, such as returning a money data type as
		/// 9.99 instead of 9.9900
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			// Created on first use and then reused for this entity.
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
		/// Initializes the query object
		/// </summary>
		protected void InitQuery(esErpVistaPedidosClienteQuery query)
		{		
			// After this, a Load on the query hands its DataTable to OnQueryLoaded, which fills
			// this entity. The query also shares the entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;			
			query.es.Connection = ((IEntity)this).Connection;
		}

		// Custom Method to fill this entity instance		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{			
			// Populates first and then checks the count. A two-row result throws only after the
			// data has been placed into the entity.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaPedidosCliente can only hold one record of data");
			}
			
			// Passes on PopulateEntity's result to the query's caller.
			return val;
		}

		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps a back reference, so every getter and setter here reads and writes the live
			/// entity.
			/// </summary>
			public esStrings(esErpVistaPedidosCliente entity)
			{
				this.entity = entity;
			}			
			
			public System.String EstcliId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EstcliId;
					// Null maps to "" rather than null. A value of 12 becomes "12", formatted with
					// the current culture.
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or "" clears the column. Non-numeric text such as "abc" throws
					// FormatException, and "3000000000" throws OverflowException.
					if (value == null || value.Length == 0)
						entity.EstcliId = null;
					else
						entity.EstcliId = System.Convert.ToInt32(value);
				}
			}
				
			public System.String EstcliDesc
			{
				get
				{
					System.String data = entity.EstcliDesc;
					// Convert.ToString returns the same string, so only the null-to-empty mapping
					// has an effect.
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EstcliDesc = null;
					else
						entity.EstcliDesc = Convert.ToString(value);
				}
			}
				
			public System.String EstcliEstadofinal
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstcliEstadofinal;
					// Booleans render as "True" or "False", which the setter below parses back to
					// the same value.
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EstcliEstadofinal = null;
					else
						entity.EstcliEstadofinal = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String EstcliCancelado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstcliCancelado;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EstcliCancelado = null;
					else
						entity.EstcliCancelado = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String EstcliDefecto
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstcliDefecto;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EstcliDefecto = null;
					else
						entity.EstcliDefecto = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String EstcliPrestashop
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstcliPrestashop;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EstcliPrestashop = null;
					else
						entity.EstcliPrestashop = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String EstcliNoMostrar
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstcliNoMostrar;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EstcliNoMostrar = null;
					else
						entity.EstcliNoMostrar = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String EstcliParcial
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstcliParcial;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EstcliParcial = null;
					else
						entity.EstcliParcial = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String EstcliPreparado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstcliPreparado;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EstcliPreparado = null;
					else
						entity.EstcliPreparado = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String EstcliColor
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EstcliColor;
					// Same int-to-text rule as EstcliId: null gives "" and 255 gives "255".
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EstcliColor = null;
					else
						entity.EstcliColor = System.Convert.ToInt32(value);
				}
			}
				
			public System.String EstcliFuente
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstcliFuente;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EstcliFuente = null;
					else
						entity.EstcliFuente = System.Convert.ToBoolean(value);
				}
			}
			

			private esErpVistaPedidosCliente entity;
		}

		/// <summary>
		/// Not serialized. After deserialization the field is null, and the str getter builds a
		/// fresh view.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
