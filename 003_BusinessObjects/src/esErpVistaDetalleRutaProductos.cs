/*
 * Base entity for one row of the route-products view. Typed properties read and write named
 * columns of the entity's DataRow through the base Get/Set helpers, and the nested esStrings
 * wrapper exposes the same values as text, converting in both directions. SetProperty and
 * SetProperties dispatch by property name, sending null and string values through esStrings and
 * other values through the typed properties. InitQuery wires a query's load callback and
 * connection to this entity, and OnQueryLoaded rejects results with more than one row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDetalleRutaProductos : esEntity
	{
		/// <summary>
		/// Returns null here; the concrete entity overrides it with its cached query.
		/// </summary>
		virtual protected esErpVistaDetalleRutaProductosQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpVistaDetalleRutaProductos()
		{
		}
		
		public esErpVistaDetalleRutaProductos(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
		/// Applies each dictionary entry through SetProperty in key order, so the first unknown
		/// name throws and leaves the earlier ones already set.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// loop through and set the properties
			foreach(string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Looks the name up as a property in the metadata. Null or string values convert through
		/// str, so ("Cantidad", "12.5") becomes Convert.ToDecimal("12.5"), which uses the current
		/// culture. Other values are assigned only when their runtime type matches exactly, so an
		/// Int64 5 for "Id" is ignored. Names absent from the metadata but present as DataRow
		/// columns get the raw value, and anything else throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Ensures a row exists before the metadata lookup and the Row.Table fallback below use
			// it.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);			
			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;						
						case "Padreid": this.str.Padreid = (string)value; break;						
						case "Codcliente": this.str.Codcliente = (string)value; break;						
						case "NombreComercial": this.str.NombreComercial = (string)value; break;						
						case "Delegacion": this.str.Delegacion = (string)value; break;						
						case "Direccion": this.str.Direccion = (string)value; break;						
						case "Localidad": this.str.Localidad = (string)value; break;						
						case "Provincia": this.str.Provincia = (string)value; break;						
						case "CodProducto": this.str.CodProducto = (string)value; break;						
						case "DescProducto": this.str.DescProducto = (string)value; break;						
						case "Cantidad": this.str.Cantidad = (string)value; break;						
						case "Activo": this.str.Activo = (string)value; break;						
						case "Orden": this.str.Orden = (string)value; break;						
						case "Idruta": this.str.Idruta = (string)value; break;		
					}
				}
				else
				{
					// Text-only properties such as Codcliente have no case here, so a non-string
					// value for them is ignored without error.
					switch (name)
					{
						case "Id": if (value == null || value.GetType().ToString() == "System.Int32")
									this.Id = (System.Nullable<System.Int32>)value;
									break;						
						case "Padreid": if (value == null || value.GetType().ToString() == "System.Int32")
									this.Padreid = (System.Nullable<System.Int32>)value;
									break;						
						case "Cantidad": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.Cantidad = (System.Nullable<System.Decimal>)value;
									break;						
						case "Activo": if (value == null || value.GetType().ToString() == "System.Boolean")
									this.Activo = (System.Nullable<System.Boolean>)value;
									break;						
						case "Orden": if (value == null || value.GetType().ToString() == "System.Int32")
									this.Orden = (System.Nullable<System.Int32>)value;
									break;						
						case "Idruta": if (value == null || value.GetType().ToString() == "System.Int32")
									this.Idruta = (System.Nullable<System.Int32>)value;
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
		/// Each typed property reads or writes a lowercase column of the row, e.g. NombreComercial
		/// uses nombre_comercial; a null value stands for no value in the column.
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
		
		public virtual System.Nullable<System.Int32> Padreid
		{
			get
			{
				return base.GetSystemInt32("padreid");
			}
			
			set
			{
				base.SetSystemInt32("padreid", value);
			}
		}
		
		public virtual System.String Codcliente
		{
			get
			{
				return base.GetSystemString("codcliente");
			}
			
			set
			{
				base.SetSystemString("codcliente", value);
			}
		}
		
		public virtual System.String NombreComercial
		{
			get
			{
				return base.GetSystemString("nombre_comercial");
			}
			
			set
			{
				base.SetSystemString("nombre_comercial", value);
			}
		}
		
		public virtual System.String Delegacion
		{
			get
			{
				return base.GetSystemString("delegacion");
			}
			
			set
			{
				base.SetSystemString("delegacion", value);
			}
		}
		
		public virtual System.String Direccion
		{
			get
			{
				return base.GetSystemString("direccion");
			}
			
			set
			{
				base.SetSystemString("direccion", value);
			}
		}
		
		public virtual System.String Localidad
		{
			get
			{
				return base.GetSystemString("localidad");
			}
			
			set
			{
				base.SetSystemString("localidad", value);
			}
		}
		
		public virtual System.String Provincia
		{
			get
			{
				return base.GetSystemString("provincia");
			}
			
			set
			{
				base.SetSystemString("provincia", value);
			}
		}
		
		public virtual System.String CodProducto
		{
			get
			{
				return base.GetSystemString("cod_producto");
			}
			
			set
			{
				base.SetSystemString("cod_producto", value);
			}
		}
		
		public virtual System.String DescProducto
		{
			get
			{
				return base.GetSystemString("desc_producto");
			}
			
			set
			{
				base.SetSystemString("desc_producto", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Cantidad
		{
			get
			{
				return base.GetSystemDecimal("cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("cantidad", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> Activo
		{
			get
			{
				return base.GetSystemBoolean("activo");
			}
			
			set
			{
				base.SetSystemBoolean("activo", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Orden
		{
			get
			{
				return base.GetSystemInt32("orden");
			}
			
			set
			{
				base.SetSystemInt32("orden", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Idruta
		{
			get
			{
				return base.GetSystemInt32("idruta");
			}
			
			set
			{
				base.SetSystemInt32("idruta", value);
			}
		}
		
		/// <summary>
		/// Created on first access and bound to this entity, so its setters write straight through
		/// to the typed properties.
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
		/// Not serialized; after deserialization it is null and gets rebuilt on the next access to
		/// str.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;

		#region String Properties
		
		/// <summary>
		/// Text view of the entity: getters turn null into String.Empty, and setters turn null or
		/// empty text into null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaDetalleRutaProductos entity)
			{
				this.entity = entity;
			}

			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				// Convert.ToInt32 throws FormatException on non-numeric text such as "abc" and
				// OverflowException beyond the Int32 range.
				set
				{
					if(value == null || value == String.Empty)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}		

			public System.String Padreid
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Padreid;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == String.Empty)
						entity.Padreid = null;
					else
						entity.Padreid = Convert.ToInt32(value);
				}
			}		

			public System.String Codcliente
			{
				get
				{
					System.String data = entity.Codcliente;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == String.Empty)
						entity.Codcliente = null;
					else
						entity.Codcliente = Convert.ToString(value);
				}
			}		

			public System.String NombreComercial
			{
				get
				{
					System.String data = entity.NombreComercial;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == String.Empty)
						entity.NombreComercial = null;
					else
						entity.NombreComercial = Convert.ToString(value);
				}
			}		

			public System.String Delegacion
			{
				get
				{
					System.String data = entity.Delegacion;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == String.Empty)
						entity.Delegacion = null;
					else
						entity.Delegacion = Convert.ToString(value);
				}
			}		

			public System.String Direccion
			{
				get
				{
					System.String data = entity.Direccion;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == String.Empty)
						entity.Direccion = null;
					else
						entity.Direccion = Convert.ToString(value);
				}
			}		

			public System.String Localidad
			{
				get
				{
					System.String data = entity.Localidad;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == String.Empty)
						entity.Localidad = null;
					else
						entity.Localidad = Convert.ToString(value);
				}
			}		

			public System.String Provincia
			{
				get
				{
					System.String data = entity.Provincia;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == String.Empty)
						entity.Provincia = null;
					else
						entity.Provincia = Convert.ToString(value);
				}
			}		

			public System.String CodProducto
			{
				get
				{
					System.String data = entity.CodProducto;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == String.Empty)
						entity.CodProducto = null;
					else
						entity.CodProducto = Convert.ToString(value);
				}
			}		

			public System.String DescProducto
			{
				get
				{
					System.String data = entity.DescProducto;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == String.Empty)
						entity.DescProducto = null;
					else
						entity.DescProducto = Convert.ToString(value);
				}
			}		

			public System.String Cantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantidad;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == String.Empty)
						entity.Cantidad = null;
					else
						entity.Cantidad = Convert.ToDecimal(value);
				}
			}		

			public System.String Activo
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Activo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				// Convert.ToBoolean accepts "true" or "false" in any letter case and throws on "1"
				// or "0"; the getter returns "True" or "False".
				set
				{
					if(value == null || value == String.Empty)
						entity.Activo = null;
					else
						entity.Activo = Convert.ToBoolean(value);
				}
			}		

			public System.String Orden
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Orden;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == String.Empty)
						entity.Orden = null;
					else
						entity.Orden = Convert.ToInt32(value);
				}
			}		

			public System.String Idruta
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Idruta;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == String.Empty)
						entity.Idruta = null;
					else
						entity.Idruta = Convert.ToInt32(value);
				}
			}			
			private esErpVistaDetalleRutaProductos entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Makes the query's load fill this entity and run on the entity's own connection; it must
		/// be called before the query loads.
		/// </summary>
		protected void InitQuery(esErpVistaDetalleRutaProductosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaDetalleRutaProductos can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
	}
}
