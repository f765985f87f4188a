/*
 * Abstract base entity for one row of works-charge data. Each typed nullable property reads and
 * writes its column through the base GetSystem…/SetSystem… helpers by column name. esStrings
 * exposes the same values as text, converting in both directions. SetProperty sends a named value
 * to the string or typed setter depending on the value's runtime type. A query wired with
 * InitQuery hands its DataTable to OnQueryLoaded, which fills this entity and rejects a result of
 * more than one row. Column metadata comes from ErpVistaCargosObraMetadata.Meta().
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlTypes;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaCargosObra : esEntity
	{
		#region Static Quick Access Methods
		#endregion
		
		#region Custom Quick Access Methods
		/// <summary>
		/// Returns null here; derived classes override it to supply their own query.
		/// </summary>
		virtual protected esErpVistaCargosObraQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
		
		public esErpVistaCargosObra()
		{
		}
		
		public esErpVistaCargosObra(DataRow row)
			: base(row)
		{
		}

		#region SetProperties
		/// <summary>
		/// Applies keys in dictionary order. If a key is unknown, SetProperty throws midway and the
		/// values set before it stay applied. A non-string key throws InvalidCastException in the
		/// foreach.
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
			// Creates a row first so a new entity has Row.Table for the column check below.
			if (this.Row == null) this.AddNew();
			 
			// Looks up by property name, not by database column name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name); 	
			if (col != null)
			{				
				// Null and string values go through str, which parses text. For example, "12" for
				// Cantidad becomes 12m through Convert.ToDecimal, and null clears the value. A
				// metadata name missing from this switch is ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "Fecha": this.str.Fecha = (string)value; break;							
						case "Codigo": this.str.Codigo = (string)value; break;							
						case "Descripcion": this.str.Descripcion = (string)value; break;							
						case "Cantidad": this.str.Cantidad = (string)value; break;							
						case "Precio": this.str.Precio = (string)value; break;							
						case "Preciocosto": this.str.Preciocosto = (string)value; break;							
						case "Preciocostomedio": this.str.Preciocostomedio = (string)value; break;							
						case "Comentario": this.str.Comentario = (string)value; break;							
						case "Descuento": this.str.Descuento = (string)value; break;							
						case "Facturar": this.str.Facturar = (string)value; break;							
						case "Facturado": this.str.Facturado = (string)value; break;							
						case "Coddepart": this.str.Coddepart = (string)value; break;							
						case "Nomdepart": this.str.Nomdepart = (string)value; break;							
						case "ParteId": this.str.ParteId = (string)value; break;							
						case "Nomapartado": this.str.Nomapartado = (string)value; break;							
						case "Obra": this.str.Obra = (string)value; break;							
						case "Tipo": this.str.Tipo = (string)value; break;							
						case "Tipocod": this.str.Tipocod = (string)value; break;							
						case "FacturarAnt": this.str.FacturarAnt = (string)value; break;							
						case "PrecioAnt": this.str.PrecioAnt = (string)value; break;
					}
				}
				else
				{
					// Null has already taken the branch above, so only the exact runtime type
					// decides here. For example, an Int32 5 given for Cantidad fails the
					// System.Decimal test and is dropped without error. A non-string value for a
					// string property such as Codigo falls to default and is ignored.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "Fecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
							break;
						case "Cantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Nullable<System.Decimal>)value;
							break;
						case "Precio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Nullable<System.Decimal>)value;
							break;
						case "Preciocosto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Preciocosto = (System.Nullable<System.Decimal>)value;
							break;
						case "Preciocostomedio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Preciocostomedio = (System.Nullable<System.Decimal>)value;
							break;
						case "Descuento":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Descuento = (System.Nullable<System.Decimal>)value;
							break;
						case "Facturar":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Facturar = (System.Nullable<System.Boolean>)value;
							break;
						case "Facturado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Facturado = (System.Nullable<System.Boolean>)value;
							break;
						case "ParteId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteId = (System.Nullable<System.Int32>)value;
							break;
						case "Obra":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Obra = (System.Nullable<System.Int32>)value;
							break;
						case "Tipocod":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tipocod = (System.Nullable<System.Int32>)value;
							break;
						case "FacturarAnt":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.FacturarAnt = (System.Nullable<System.Boolean>)value;
							break;
						case "PrecioAnt":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PrecioAnt = (System.Nullable<System.Decimal>)value;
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
				// A name found in neither the metadata nor the row's table stops the call.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		#region Properties	
	
		/// <summary>
		/// Each typed property passes a column name to the base helpers; it matches the property
		/// name except for ParteId.
		/// </summary>
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> Fecha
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
		
		public virtual System.String Codigo
		{
			get
			{
				return base.GetSystemString("Codigo");
			}
			
			set
			{
				base.SetSystemString("Codigo", value);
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
		
		public virtual System.Nullable<System.Decimal> Cantidad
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
		
		public virtual System.Nullable<System.Decimal> Precio
		{
			get
			{
				return base.GetSystemDecimal("Precio");
			}
			
			set
			{
				base.SetSystemDecimal("Precio", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Preciocosto
		{
			get
			{
				return base.GetSystemDecimal("Preciocosto");
			}
			
			set
			{
				base.SetSystemDecimal("Preciocosto", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Preciocostomedio
		{
			get
			{
				return base.GetSystemDecimal("Preciocostomedio");
			}
			
			set
			{
				base.SetSystemDecimal("Preciocostomedio", value);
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
		
		public virtual System.Nullable<System.Decimal> Descuento
		{
			get
			{
				return base.GetSystemDecimal("Descuento");
			}
			
			set
			{
				base.SetSystemDecimal("Descuento", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> Facturar
		{
			get
			{
				return base.GetSystemBoolean("Facturar");
			}
			
			set
			{
				base.SetSystemBoolean("Facturar", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> Facturado
		{
			get
			{
				return base.GetSystemBoolean("Facturado");
			}
			
			set
			{
				base.SetSystemBoolean("Facturado", value);
			}
		}
		
		public virtual System.String Coddepart
		{
			get
			{
				return base.GetSystemString("Coddepart");
			}
			
			set
			{
				base.SetSystemString("Coddepart", value);
			}
		}
		
		public virtual System.String Nomdepart
		{
			get
			{
				return base.GetSystemString("Nomdepart");
			}
			
			set
			{
				base.SetSystemString("Nomdepart", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> ParteId
		{
			get
			{
				// Uses the column name parte_id rather than the property name, so this string must
				// match the column and not the property.
				return base.GetSystemInt32("parte_id");
			}
			
			set
			{
				base.SetSystemInt32("parte_id", value);
			}
		}
		
		public virtual System.String Nomapartado
		{
			get
			{
				return base.GetSystemString("Nomapartado");
			}
			
			set
			{
				base.SetSystemString("Nomapartado", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Obra
		{
			get
			{
				return base.GetSystemInt32("Obra");
			}
			
			set
			{
				base.SetSystemInt32("Obra", value);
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
		
		public virtual System.Nullable<System.Int32> Tipocod
		{
			get
			{
				return base.GetSystemInt32("Tipocod");
			}
			
			set
			{
				base.SetSystemInt32("Tipocod", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> FacturarAnt
		{
			get
			{
				return base.GetSystemBoolean("FacturarAnt");
			}
			
			set
			{
				base.SetSystemBoolean("FacturarAnt", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> PrecioAnt
		{
			get
			{
				return base.GetSystemDecimal("PrecioAnt");
			}
			
			set
			{
				base.SetSystemDecimal("PrecioAnt", value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Created on first access and kept for the life of the entity. The backing field is
		/// NonSerialized, so after deserialization it is null and gets rebuilt here.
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
		#endregion

		#region Query Logic
				
		/// <summary>
		/// Points the query's load callback at this entity and gives it this entity's connection. A
		/// query must pass through here before Load, or its results would not reach this entity.
		/// </summary>
		protected void InitQuery(esErpVistaCargosObraQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
				
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked, so on the exception below
			// it already holds the loaded rows.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaCargosObra can only hold one record of data");
			}

			
			return dataFound;
		}
		#endregion

		#region esStrings
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps a back-reference. Every string property reads or writes the entity's typed
			/// property, so both views always show the same data.
			/// </summary>
			public esStrings(esErpVistaCargosObra entity)
			{
				this.entity = entity;
			}
			
			#region Properties
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// Null becomes an empty string and a number is formatted, for example 42 to
					// "42". The setter turns null or "" into null, and text that is not an
					// integer, such as "abc", throws FormatException.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					// Both formatting and Convert.ToDateTime use the current culture, so the text
					// must be in that culture's date format to parse back.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					// Null reads as "" and "" writes back as null, so an empty string cannot be
					// stored through this view.
					return data == null ? String.Empty : Convert.ToString(data);
				} 
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToString(value);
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
					if (value == null || value.Length == 0)
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantidad;
					// Convert.ToDecimal parses with the current culture, so the decimal separator
					// in the text must match it.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Cantidad = null;
					else
						entity.Cantidad = Convert.ToDecimal(value);
				}
			}
			
			public System.String Precio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Precio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Precio = null;
					else
						entity.Precio = Convert.ToDecimal(value);
				}
			}
			
			public System.String Preciocosto
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Preciocosto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Preciocosto = null;
					else
						entity.Preciocosto = Convert.ToDecimal(value);
				}
			}
			
			public System.String Preciocostomedio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Preciocostomedio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Preciocostomedio = null;
					else
						entity.Preciocostomedio = Convert.ToDecimal(value);
				}
			}
			
			public System.String Comentario
			{
				get
				{
					System.String data = entity.Comentario;
					return data == null ? String.Empty : Convert.ToString(data);
				} 
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Comentario = null;
					else
						entity.Comentario = Convert.ToString(value);
				}
			}
			
			public System.String Descuento
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Descuento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Descuento = null;
					else
						entity.Descuento = Convert.ToDecimal(value);
				}
			}
			
			public System.String Facturar
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Facturar;
					// Formats as "True" or "False". Convert.ToBoolean accepts "true" or "false" in
					// any case, while other text such as "1" throws FormatException.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Facturar = null;
					else
						entity.Facturar = Convert.ToBoolean(value);
				}
			}
			
			public System.String Facturado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Facturado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Facturado = null;
					else
						entity.Facturado = Convert.ToBoolean(value);
				}
			}
			
			public System.String Coddepart
			{
				get
				{
					System.String data = entity.Coddepart;
					return data == null ? String.Empty : Convert.ToString(data);
				} 
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Coddepart = null;
					else
						entity.Coddepart = Convert.ToString(value);
				}
			}
			
			public System.String Nomdepart
			{
				get
				{
					System.String data = entity.Nomdepart;
					return data == null ? String.Empty : Convert.ToString(data);
				} 
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Nomdepart = null;
					else
						entity.Nomdepart = Convert.ToString(value);
				}
			}
			
			public System.String ParteId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ParteId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Writes through ParteId, so the value lands in the parte_id column.
					if (value == null || value.Length == 0)
						entity.ParteId = null;
					else
						entity.ParteId = Convert.ToInt32(value);
				}
			}
			
			public System.String Nomapartado
			{
				get
				{
					System.String data = entity.Nomapartado;
					return data == null ? String.Empty : Convert.ToString(data);
				} 
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Nomapartado = null;
					else
						entity.Nomapartado = Convert.ToString(value);
				}
			}
			
			public System.String Obra
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Obra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Obra = null;
					else
						entity.Obra = Convert.ToInt32(value);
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
					if (value == null || value.Length == 0)
						entity.Tipo = null;
					else
						entity.Tipo = Convert.ToString(value);
				}
			}
			
			public System.String Tipocod
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Tipocod;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Tipocod = null;
					else
						entity.Tipocod = Convert.ToInt32(value);
				}
			}
			
			public System.String FacturarAnt
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.FacturarAnt;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FacturarAnt = null;
					else
						entity.FacturarAnt = Convert.ToBoolean(value);
				}
			}
			
			public System.String PrecioAnt
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PrecioAnt;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same culture rule as Cantidad: "" clears the value, and other text must
					// parse as a decimal.
					if (value == null || value.Length == 0)
						entity.PrecioAnt = null;
					else
						entity.PrecioAnt = Convert.ToDecimal(value);
				}
			}
			#endregion
			

			private esErpVistaCargosObra entity;
		}
		#endregion
		
		/// <summary>
		/// SetProperty looks names up in this metadata, so a property missing here goes to the
		/// raw-column path.
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaCargosObraMetadata.Meta();
			}
		}

		[NonSerialized]
		private esStrings esstrings;
	}	
}
