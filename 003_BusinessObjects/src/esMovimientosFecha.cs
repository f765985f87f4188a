/*
 * Gives one Movimientos_fecha row a typed face: each property reads or writes a named column
 * through the base entity's typed getters and setters. The nested esStrings wrapper exposes the
 * same fields as text, turning empty text into null and parsing the rest. SetProperty routes a
 * loosely typed value by its runtime type: strings and nulls go through esStrings, others through
 * the typed properties. InitQuery wires a query's load callback and connection to this entity, and
 * OnQueryLoaded fills it from the result table, refusing more than one row.
 */
using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esMovimientosFecha : esEntity
	{

		#region Override Logic
		/// <summary>
		/// Returns null unless a derived class overrides it to supply a query of this type.
		/// </summary>
		virtual protected esMovimientosFechaQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esMovimientosFecha()
		{
		}

		public esMovimientosFecha(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
		/// Sets each key as a property name in the dictionary's enumeration order. All the rules of
		/// SetProperty apply per key, including its exception for unknown names.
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
			// With no row yet, AddNew creates one so the setters below have somewhere to write.
			if(this.Row == null)
				this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and string values go through esStrings, which parses text for typed columns
				// and turns null or empty text into null. For example, "7" for Tipo stores 7 and
				// "" stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;
						case "Producto": this.str.Producto = (string)value; break;
						case "Almacen": this.str.Almacen = (string)value; break;
						case "Fecha": this.str.Fecha = (string)value; break;
						case "Tipo": this.str.Tipo = (string)value; break;
						case "Estado": this.str.Estado = (string)value; break;
						case "Documento": this.str.Documento = (string)value; break;
						case "Origen": this.str.Origen = (string)value; break;
						case "Destino": this.str.Destino = (string)value; break;
						case "Comentario": this.str.Comentario = (string)value; break;
						case "Unidades": this.str.Unidades = (string)value; break;
					}
				}
				else
				{
					// Only the non-string columns have cases here, and each requires the exact
					// runtime type. A long 5 for Id, or an int for Producto, matches no branch and
					// leaves the column unchanged.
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
						case "Tipo":
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.Tipo = (System.Nullable<System.Int32>)value;
							break;
						case "Estado":
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.Estado = (System.Nullable<System.Int32>)value;
							break;
						case "Unidades":
							if (value == null || value.GetType().ToString() == "System.Decimal") 
								this.Unidades = (System.Nullable<System.Decimal>)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Set the non strong typed property
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a property in the metadata nor a column of the
				// row's table. The branch before it writes such extra table columns raw, without
				// type checks.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		#region Public Methods
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Backed by the lowercase column id; the other properties use column names spelled like
		/// the property.
		/// </summary>
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		public virtual System.String Producto
		{
			get
			{
				return base.GetSystemString("Producto");
			}
			
			set
			{
				base.SetSystemString("Producto", value);
			}
		}
		
		public virtual System.String Almacen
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
		
		public virtual System.Nullable<System.Int32> Tipo
		{
			get
			{
				return base.GetSystemInt32("Tipo");
			}
			
			set
			{
				base.SetSystemInt32("Tipo", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Estado
		{
			get
			{
				return base.GetSystemInt32("Estado");
			}
			
			set
			{
				base.SetSystemInt32("Estado", value);
			}
		}
		
		public virtual System.String Documento
		{
			get
			{
				return base.GetSystemString("Documento");
			}
			
			set
			{
				base.SetSystemString("Documento", value);
			}
		}
		
		public virtual System.String Origen
		{
			get
			{
				return base.GetSystemString("Origen");
			}
			
			set
			{
				base.SetSystemString("Origen", value);
			}
		}
		
		public virtual System.String Destino
		{
			get
			{
				return base.GetSystemString("Destino");
			}
			
			set
			{
				base.SetSystemString("Destino", value);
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
		
		public virtual System.Nullable<System.Decimal> Unidades
		{
			get
			{
				return base.GetSystemDecimal("Unidades");
			}
			
			set
			{
				base.SetSystemDecimal("Unidades", value);
			}
		}
		
		#endregion

		#region String Properties

		/// <summary>
		/// Created on first access and kept; Browsable(false) hides it from property grids and
		/// designers.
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
		/// NonSerialized, so after deserialization the field is null and str builds a new wrapper
		/// for the restored entity.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Holds no values of its own; every getter and setter goes straight to the entity's
			/// typed properties.
			/// </summary>
			public esStrings(esMovimientosFecha entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// Getters return an empty string for null, so a null value and empty text look
					// the same.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Setters map null and empty text to null. Other text goes through Convert,
					// which parses with the current culture and throws FormatException for text
					// like "abc".
					if(value == null || value.Length == 0) 
						this.entity.Id = null;
					else
						this.entity.Id = Convert.ToInt32(value);
				}
			}

			public System.String Producto
			{
				get
				{
					System.String data = entity.Producto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Producto = null;
					else
						this.entity.Producto = Convert.ToString(value);
				}
			}

			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Almacen = null;
					else
						this.entity.Almacen = Convert.ToString(value);
				}
			}

			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					// Formats the date with the current culture, and the setter's
					// Convert.ToDateTime parses with it, so text round-trips only under the same
					// culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Fecha = null;
					else
						this.entity.Fecha = Convert.ToDateTime(value);
				}
			}

			public System.String Tipo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Tipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Tipo = null;
					else
						this.entity.Tipo = Convert.ToInt32(value);
				}
			}

			public System.String Estado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Estado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Estado = null;
					else
						this.entity.Estado = Convert.ToInt32(value);
				}
			}

			public System.String Documento
			{
				get
				{
					System.String data = entity.Documento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Documento = null;
					else
						this.entity.Documento = Convert.ToString(value);
				}
			}

			public System.String Origen
			{
				get
				{
					System.String data = entity.Origen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Origen = null;
					else
						this.entity.Origen = Convert.ToString(value);
				}
			}

			public System.String Destino
			{
				get
				{
					System.String data = entity.Destino;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Destino = null;
					else
						this.entity.Destino = Convert.ToString(value);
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
					if(value == null || value.Length == 0) 
						this.entity.Comentario = null;
					else
						this.entity.Comentario = Convert.ToString(value);
				}
			}

			public System.String Unidades
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Unidades;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsing uses the current culture's decimal separator, so "12,5" reads as
					// 12.5 only where the comma is that separator.
					if(value == null || value.Length == 0) 
						this.entity.Unidades = null;
					else
						this.entity.Unidades = Convert.ToDecimal(value);
				}
			}

			private esMovimientosFecha entity;
		}
		#endregion
	
		#region Query Logic
		protected void InitQuery(esMovimientosFechaQuery query)
		{
			// Setting the load delegate makes the query's results flow into OnQueryLoaded and so
			// into this entity; the query also shares the entity's connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is populated first and the row count checked after, so a two-row result
			// throws with the entity already filled. One row returns PopulateEntity's result.
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esMovimientosFecha can only hold one record of data");
			}
			
			return retVal;
		}
		#endregion
	}
}
