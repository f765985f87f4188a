/*
 * Abstract base for the ERP_VISTA_BONO_SERVICIOS entity. It exposes each column as a typed
 * nullable property over the current data row and adds string access through esStrings.
 * SetProperty sends a string or null value through esStrings and assigns any other value to the
 * typed property only when its runtime type matches exactly. It writes an unmapped name straight
 * into the row if the table has such a column. Loading goes through InitQuery, which points a
 * query's load callback at OnQueryLoaded, and that callback rejects a result of more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaBonoServicios : esEntity
	{
		virtual protected esErpVistaBonoServiciosQuery GetDynamicQuery()
		{
			// Returns null here; ErpVistaBonoServicios overrides it to supply its shared query.
			return null;
		}

		public esErpVistaBonoServicios()
		{
		}
		
		public esErpVistaBonoServicios(DataRow row)	: base(row)
		{
		}		

		#region SetProperties
		
		public override void SetProperties(IDictionary values)
		{
			// Applies each key as a property name in the dictionary's enumeration order; the first
			// failing name throws and leaves earlier values already set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// A fresh entity has no row yet, so one is created before any value is written.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
 
			if (col != null)
			{				
				// Strings and null take the string path, where parsing happens: "12.5" for Bono
				// becomes the decimal 12.5 under a culture that uses a dot, and null clears the
				// column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ClienteFk": this.str.ClienteFk = (string)value; break;							
						case "Aplicado": this.str.Aplicado = (string)value; break;							
						case "Referencia": this.str.Referencia = (string)value; break;							
						case "Nombre": this.str.Nombre = (string)value; break;							
						case "Id": this.str.Id = (string)value; break;							
						case "Bono": this.str.Bono = (string)value; break;							
						case "BonoConsumido": this.str.BonoConsumido = (string)value; break;							
						case "Bonodisponible": this.str.Bonodisponible = (string)value; break;
					}
				}
				else
				{
					// Typed values are assigned only on an exact runtime type match, so a long
					// passed for ClienteFk, or any non-string value for Referencia or Nombre, is
					// ignored without error.
					switch (name)
					{
						case "ClienteFk": if (value == null || value.GetType().ToString() == "System.Int32")
									this.ClienteFk = (System.Nullable<System.Int32>)value;
								break;
						case "Aplicado": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.Aplicado = (System.Nullable<System.Decimal>)value;
								break;
						case "Id": if (value == null || value.GetType().ToString() == "System.Int32")
									this.Id = (System.Nullable<System.Int32>)value;
								break;
						case "Bono": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.Bono = (System.Nullable<System.Decimal>)value;
								break;
						case "BonoConsumido": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.BonoConsumido = (System.Nullable<System.Decimal>)value;
								break;
						case "Bonodisponible": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.Bonodisponible = (System.Nullable<System.Decimal>)value;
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
				// Any other name fails, and the message carries that name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		

		#region ClienteFk
		
		/// <summary>
		/// Reads and writes the cliente_fk column of the current row through the base typed
		/// accessors; the other column properties follow the same pattern with their own names and
		/// types.
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaBonoServiciosMetadata.ColumnNames.ClienteFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaBonoServiciosMetadata.ColumnNames.ClienteFk, value);
			}
		}
		#endregion
		

		#region Aplicado
		
		virtual public System.Nullable<System.Decimal> Aplicado
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaBonoServiciosMetadata.ColumnNames.Aplicado);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaBonoServiciosMetadata.ColumnNames.Aplicado, value);
			}
		}
		#endregion
		

		#region Referencia
		
		virtual public System.String Referencia
		{
			get
			{
				return base.GetSystemString(ErpVistaBonoServiciosMetadata.ColumnNames.Referencia);
			}
			
			set
			{
				base.SetSystemString(ErpVistaBonoServiciosMetadata.ColumnNames.Referencia, value);
			}
		}
		#endregion
		

		#region Nombre
		
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpVistaBonoServiciosMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpVistaBonoServiciosMetadata.ColumnNames.Nombre, value);
			}
		}
		#endregion
		

		#region Id
		
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpVistaBonoServiciosMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaBonoServiciosMetadata.ColumnNames.Id, value);
			}
		}
		#endregion
		

		#region Bono
		
		virtual public System.Nullable<System.Decimal> Bono
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaBonoServiciosMetadata.ColumnNames.Bono);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaBonoServiciosMetadata.ColumnNames.Bono, value);
			}
		}
		#endregion
		

		#region BonoConsumido
		
		virtual public System.Nullable<System.Decimal> BonoConsumido
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaBonoServiciosMetadata.ColumnNames.BonoConsumido);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaBonoServiciosMetadata.ColumnNames.BonoConsumido, value);
			}
		}
		#endregion
		

		#region Bonodisponible
		
		virtual public System.Nullable<System.Decimal> Bonodisponible
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaBonoServiciosMetadata.ColumnNames.Bonodisponible);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaBonoServiciosMetadata.ColumnNames.Bonodisponible, value);
			}
		}
		#endregion
		

		#region String Properties
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			// Created on first use; the backing field is not serialized, so after deserialization
			// a new esStrings is built on the next access.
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
		protected void InitQuery(esErpVistaBonoServiciosQuery query)
		{
			// The query reports its result table here and uses this entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
        [DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The rows are taken into the entity before the count check, so a multi-row result
			// throws only after populating.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
			 	throw new Exception("esErpVistaBonoServicios can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		

		
		#region esStrings
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaBonoServicios entity)
			{
				this.entity = entity;
			}
			
	
			public System.String ClienteFk
			{
				get
				{
					// Null reads as an empty string; any other value is formatted with
					// Convert.ToString.
					System.Nullable<System.Int32> data = entity.ClienteFk;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the column; other text is parsed with
					// Convert.ToInt32, so "42" stores 42, while "abc" or "3000000000" throws.
					if (value == null || value.Length == 0) 
						entity.ClienteFk = null;
					else
						entity.ClienteFk = Convert.ToInt32(value);
				}
			}
				
			public System.String Aplicado
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Aplicado;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					// Parsed with Convert.ToDecimal under the current culture; text that does not
					// parse throws.
					if (value == null || value.Length == 0) 
						entity.Aplicado = null;
					else
						entity.Aplicado = Convert.ToDecimal(value);
				}
			}
				
			public System.String Referencia
			{
				get
				{
					System.String data = entity.Referencia;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					// Empty text is stored as null, never as an empty string.
					if (value == null || value.Length == 0) 
						entity.Referencia = null;
					else
						entity.Referencia = Convert.ToString(value);
				}
			}
				
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Nombre = null;
					else
						entity.Nombre = Convert.ToString(value);
				}
			}
				
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String Bono
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Bono;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Bono = null;
					else
						entity.Bono = Convert.ToDecimal(value);
				}
			}
				
			public System.String BonoConsumido
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.BonoConsumido;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.BonoConsumido = null;
					else
						entity.BonoConsumido = Convert.ToDecimal(value);
				}
			}
				
			public System.String Bonodisponible
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Bonodisponible;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Bonodisponible = null;
					else
						entity.Bonodisponible = Convert.ToDecimal(value);
				}
			}
			

			private esErpVistaBonoServicios entity;
		}
		#endregion

		[NonSerialized]
		private esStrings esstrings;
	}
}
