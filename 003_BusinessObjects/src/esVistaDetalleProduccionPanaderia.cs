/*
 * Base entity for a production-detail row. Typed nullable properties read and write named columns
 * of the underlying DataRow, and the nested esStrings view converts each property to and from
 * text. SetProperties and SetProperty look each name up in the metadata and send the value either
 * to the string view or to the typed setters. InitQuery hooks a query to this entity so that its
 * loaded DataTable arrives in OnQueryLoaded, which fills the entity and rejects a result with more
 * than one row.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.ComponentModel;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaDetalleProduccionPanaderia : esEntity
	{
		/// <summary>
		/// Returns null here; concrete entities override it to supply their query.
		/// </summary>
		virtual protected esVistaDetalleProduccionPanaderiaQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esVistaDetalleProduccionPanaderia()
		{
		}
		
		public esVistaDetalleProduccionPanaderia(DataRow row)
			: base(row)
		{
		}
		
		#region Parameters

		/// <summary>
		/// Applies each key/value pair through SetProperty, so a failing pair throws and leaves any
		/// pairs already applied in place.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Creates a row first if there is none. For names found in the metadata, a null or string
		/// value goes through the esStrings converters; any other value is applied only when its
		/// runtime type matches the column exactly. Names missing from the metadata but present as
		/// DataTable columns are written raw, and any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Example: SetProperty("Orden", "12") sets Orden to 12 through str.Orden, while
				// SetProperty("Orden", "") sets it to null. A null value also takes this branch,
				// and the string setters store null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;
						case "CodCliente": this.str.CodCliente = (string)value; break;
						case "NombreCliente": this.str.NombreCliente = (string)value; break;
						case "Orden": this.str.Orden = (string)value; break;
						case "Telefono": this.str.Telefono = (string)value; break;
						case "CodArticulo": this.str.CodArticulo = (string)value; break;
						case "DescArti": this.str.DescArti = (string)value; break;
						case "Cantidad": this.str.Cantidad = (string)value; break;
						case "IdCli": this.str.IdCli = (string)value; break;
						case "IdArt": this.str.IdArt = (string)value; break;
					}
				}
				else
				{
					// The runtime type must match exactly. SetProperty("Id", 7) sets Id, but
					// SetProperty("Id", 7L) passes an Int64 and nothing is set; likewise, a double
					// given for Cantidad is ignored. String properties need no case here, because
					// string values take the branch above.
					switch (name)
					{
						case "Id":
							
							if (value == null || value.GetType().ToString() == "System.Int32") 							
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "CodCliente":
							
							if (value == null || value.GetType().ToString() == "System.Int32") 							
								this.CodCliente = (System.Nullable<System.Int32>)value;
							break;
						
						case "Orden":
							
							if (value == null || value.GetType().ToString() == "System.Int32") 							
								this.Orden = (System.Nullable<System.Int32>)value;
							break;
						
						case "Cantidad":
							
							if (value == null || value.GetType().ToString() == "System.Decimal") 							
								this.Cantidad = (System.Nullable<System.Decimal>)value;
							break;
						case "IdCli":
							
							if (value == null || value.GetType().ToString() == "System.Int32") 							
								this.IdCli = (System.Nullable<System.Int32>)value;
							break;
						case "IdArt":
							
							if (value == null || value.GetType().ToString() == "System.Int32") 							
								this.IdArt = (System.Nullable<System.Int32>)value;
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
		/// Each typed property reads and writes its column by database name; for example, Id maps
		/// to "id" and IdCli maps to "id_cli".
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
		
		public virtual System.Nullable<System.Int32> CodCliente
		{
			get
			{
				return base.GetSystemInt32("cod_cliente");
			}
			
			set
			{
				base.SetSystemInt32("cod_cliente", value);
			}
		}
		
		public virtual System.String NombreCliente
		{
			get
			{
				return base.GetSystemString("nombre_cliente");
			}
			
			set
			{
				base.SetSystemString("nombre_cliente", value);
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
		
		public virtual System.String Telefono
		{
			get
			{
				return base.GetSystemString("telefono");
			}
			
			set
			{
				base.SetSystemString("telefono", value);
			}
		}
		
		public virtual System.String CodArticulo
		{
			get
			{
				return base.GetSystemString("cod_articulo");
			}
			
			set
			{
				base.SetSystemString("cod_articulo", value);
			}
		}
		
		public virtual System.String DescArti
		{
			get
			{
				return base.GetSystemString("desc_arti");
			}
			
			set
			{
				base.SetSystemString("desc_arti", value);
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
		
		public virtual System.Nullable<System.Int32> IdCli
		{
			get
			{
				return base.GetSystemInt32("id_cli");
			}
			
			set
			{
				base.SetSystemInt32("id_cli", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdArt
		{
			get
			{
				return base.GetSystemInt32("id_art");
			}
			
			set
			{
				base.SetSystemInt32("id_art", value);
			}
		}
		#endregion

        #region String Properties

        /// <summary>
        /// Created on first access and cached in esstrings.
        /// </summary>
        [BrowsableAttribute(false)]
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

        #region String Properties

		/// <summary>
		/// Text view over the entity. Getters turn null into an empty string. Setters turn null or
		/// empty text into null and otherwise parse with Convert, which throws FormatException for
		/// text such as "abc" on a numeric property and OverflowException for out-of-range numbers.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esVistaDetalleProduccionPanaderia entity)
			{
				this.entity = entity;
			}
			
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null ? String.Empty : Convert.ToString(data));
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String CodCliente
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CodCliente;
					return (data == null ? String.Empty : Convert.ToString(data));
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.CodCliente = null;
					else
						entity.CodCliente = Convert.ToInt32(value);
				}
			}
			
			public System.String NombreCliente
			{
				get
				{
					System.String data = entity.NombreCliente;
					return (data == null ? String.Empty : Convert.ToString(data));
				}
				
				set
				{
					// Because empty text is stored as null, an empty name cannot be kept; reading
					// it back gives an empty string again.
					if(String.IsNullOrEmpty(value))
						entity.NombreCliente = null;
					else
						entity.NombreCliente = Convert.ToString(value);
				}
			}
			
			public System.String Orden
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Orden;
					return (data == null ? String.Empty : Convert.ToString(data));
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Orden = null;
					else
						entity.Orden = Convert.ToInt32(value);
				}
			}
			
			public System.String Telefono
			{
				get
				{
					System.String data = entity.Telefono;
					return (data == null ? String.Empty : Convert.ToString(data));
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Telefono = null;
					else
						entity.Telefono = Convert.ToString(value);
				}
			}
			
			public System.String CodArticulo
			{
				get
				{
					System.String data = entity.CodArticulo;
					return (data == null ? String.Empty : Convert.ToString(data));
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.CodArticulo = null;
					else
						entity.CodArticulo = Convert.ToString(value);
				}
			}
			
			public System.String DescArti
			{
				get
				{
					System.String data = entity.DescArti;
					return (data == null ? String.Empty : Convert.ToString(data));
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.DescArti = null;
					else
						entity.DescArti = Convert.ToString(value);
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantidad;
					return (data == null ? String.Empty : Convert.ToString(data));
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture, so the decimal separator
					// it expects depends on the thread's culture.
					if(String.IsNullOrEmpty(value))
						entity.Cantidad = null;
					else
						entity.Cantidad = Convert.ToDecimal(value);
				}
			}
			
			public System.String IdCli
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdCli;
					return (data == null ? String.Empty : Convert.ToString(data));
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.IdCli = null;
					else
						entity.IdCli = Convert.ToInt32(value);
				}
			}
			
			public System.String IdArt
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdArt;
					return (data == null ? String.Empty : Convert.ToString(data));
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.IdArt = null;
					else
						entity.IdArt = Convert.ToInt32(value);
				}
			}
			

			private esVistaDetalleProduccionPanaderia entity;
		}
		#endregion
	
		#region Query Logic

		/// <summary>
		/// Points the query's load callback at this entity and gives the query the entity's
		/// connection, so running the query fills this object.
		/// </summary>
		protected void InitQuery(esVistaDetalleProduccionPanaderiaQuery query)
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
				throw new Exception("esVistaDetalleProduccionPanaderia can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
	
		/// <summary>
		/// Not serialized; after deserialization, str builds a fresh view on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
