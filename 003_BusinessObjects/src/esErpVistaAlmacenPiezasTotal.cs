/*
 * Defines the base entity for one row of the ERP_VISTA_ALMACEN_PIEZAS_TOTAL view. Typed properties
 * read and write row columns through the base GetSystemString and GetSystemInt32 helpers, keyed by
 * the view's column names. The nested esStrings wrapper exposes each property as text, turning
 * empty strings into nulls and parsing numbers. SetProperty routes loosely typed values into one
 * of these two paths by runtime type. Loading goes through a query that InitQuery links back to
 * OnQueryLoaded, which fills the entity and rejects results with more than one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaAlmacenPiezasTotal : esEntity
	{
		#region QueryByKey
		virtual protected esErpVistaAlmacenPiezasTotalQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpVistaAlmacenPiezasTotal()
		{
		}
		
		public esErpVistaAlmacenPiezasTotal(DataRow row) : base (row)
		{
		}
		#endregion
		
		#region SetProperties
		/// <summary>
		/// Each entry passes through SetProperty, so the same type dispatch applies to bulk values.
		/// An unknown name throws at that key and leaves the keys handled before it already set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			// This is necessary because the base uses Reflection
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Starts a new row when none exists, so there is something to write into.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata colMetadata = this.Meta.Columns.FindByPropertyName(name);
			// Properties known to the metadata are dispatched by value type; other names fall
			// through to raw column writes.
			if (colMetadata != null)
			{
				// Null and string values go through the esStrings wrappers. For example,
				// SetProperty("Piezas", "12") stores 12, an empty string stores null, and text
				// that is not a number makes Convert.ToInt32 throw FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "CodigoArt": this.str.CodigoArt = (string)value; break;						
						case "CodigoAlm": this.str.CodigoAlm = (string)value; break;						
						case "Medida": this.str.Medida = (string)value; break;						
						case "Piezas": this.str.Piezas = (string)value; break;						
						case "Reservado": this.str.Reservado = (string)value; break;						
						case "Pdis": this.str.Pdis = (string)value; break;						
						case "Disponible": this.str.Disponible = (string)value; break;						
					}
				}
				else
				{
					// Set the strongly typed property											
					switch (name)
					{
						// Non-string values are stored only when their runtime type is exactly
						// System.Int32. A long such as 12L or a decimal is silently ignored, as
						// are non-string values for CodigoArt and CodigoAlm, which have no case
						// here.
						case "Medida":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Medida = (System.Nullable<int>)value;
							break;						
						case "Piezas":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Piezas = (System.Nullable<int>)value;
							break;						
						case "Reservado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Reservado = (System.Nullable<int>)value;
							break;						
						case "Pdis":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Pdis = (System.Nullable<int>)value;
							break;						
						case "Disponible":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Disponible = (System.Nullable<int>)value;
							break;						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Columns present in the row's table but absent from the metadata take the value
				// as is, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// Names found neither in the metadata nor in the row's table are rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		

		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS_TOTAL.codigo_art
		/// </summary>
		virtual public string CodigoArt
		{
			get
			{
				return base.GetSystemString(ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.CodigoArt);
			}
			
			set
			{
				base.SetSystemString(ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.CodigoArt, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS_TOTAL.codigo_alm
		/// </summary>
		virtual public string CodigoAlm
		{
			get
			{
				return base.GetSystemString(ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.CodigoAlm);
			}
			
			set
			{
				base.SetSystemString(ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.CodigoAlm, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS_TOTAL.medida
		/// </summary>
		virtual public System.Nullable<int> Medida
		{
			get
			{
				return base.GetSystemInt32(ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.Medida);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.Medida, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS_TOTAL.Piezas
		/// </summary>
		virtual public System.Nullable<int> Piezas
		{
			get
			{
				return base.GetSystemInt32(ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.Piezas);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.Piezas, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS_TOTAL.Reservado
		/// </summary>
		virtual public System.Nullable<int> Reservado
		{
			get
			{
				return base.GetSystemInt32(ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.Reservado);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.Reservado, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS_TOTAL.Pdis
		/// </summary>
		virtual public System.Nullable<int> Pdis
		{
			get
			{
				return base.GetSystemInt32(ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.Pdis);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.Pdis, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS_TOTAL.Disponible
		/// </summary>
		virtual public System.Nullable<int> Disponible
		{
			get
			{
				return base.GetSystemInt32(ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.Disponible);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.Disponible, value);
			}
		}		
		
		/// <summary>
		/// Created on first access and reused afterwards. The backing field is not serialized, so
		/// after deserialization a new wrapper is made on the next read.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpVistaAlmacenPiezasTotal.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpVistaAlmacenPiezasTotal.esStrings(this);
				}
				return esstrings;
			}
		}
		
		#region Query Logic
		/// <summary>
		/// Must run before a query loads: it routes the result table to OnQueryLoaded and makes the
		/// query use this entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaAlmacenPiezasTotalQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		

		/// <summary>
		/// Fills the entity from the returned table, then throws if that left more than one row, so
		/// a query matching several rows fails after population. Otherwise it returns whether
		/// PopulateEntity found data.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

            if(this.RowCount > 1)
            {
                throw new Exception("esErpVistaAlmacenPiezasTotal can only hold one record of data");
            }

			return dataFound;
			
		}				
		#endregion		
		
		[NonSerialized]
		private esErpVistaAlmacenPiezasTotal.esStrings esstrings;

		/// <summary>
		/// Text view over an entity. Getters turn null into String.Empty and numbers into their
		/// ToString text; setters turn null or an empty string into null and parse other text with
		/// Convert.ToInt32. For example, "7" sets 7, and a null Medida reads as an empty string.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaAlmacenPiezasTotal entity)
			{
				this.entity = entity;
			}
		
		
			public System.String CodigoArt
			{
				get
				{
					string data = entity.CodigoArt;
					return (data == null) ? String.Empty : data;
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.CodigoArt = null;
					else entity.CodigoArt = value;
				}
			}
		
			public System.String CodigoAlm
			{
				get
				{
					string data = entity.CodigoAlm;
					return (data == null) ? String.Empty : data;
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.CodigoAlm = null;
					else entity.CodigoAlm = value;
				}
			}
		
			public System.String Medida
			{
				get
				{
					System.Nullable<int> data = entity.Medida;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.Medida = null;
					else entity.Medida = Convert.ToInt32(value);
				}
			}
		
			public System.String Piezas
			{
				get
				{
					System.Nullable<int> data = entity.Piezas;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.Piezas = null;
					else entity.Piezas = Convert.ToInt32(value);
				}
			}
		
			public System.String Reservado
			{
				get
				{
					System.Nullable<int> data = entity.Reservado;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.Reservado = null;
					else entity.Reservado = Convert.ToInt32(value);
				}
			}
		
			public System.String Pdis
			{
				get
				{
					System.Nullable<int> data = entity.Pdis;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.Pdis = null;
					else entity.Pdis = Convert.ToInt32(value);
				}
			}
		
			public System.String Disponible
			{
				get
				{
					System.Nullable<int> data = entity.Disponible;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.Disponible = null;
					else entity.Disponible = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The entity whose typed properties every getter and setter here reads and writes.
			/// </summary>
			private esErpVistaAlmacenPiezasTotal entity;
		}
	}
}
