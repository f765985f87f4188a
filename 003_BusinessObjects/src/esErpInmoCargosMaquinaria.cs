/*
 * Abstract base for the ErpInmoCargosMaquinaria entity. It maps each column to a typed nullable
 * property, holds a cached ErpInmovilizado parent, and loads one record by dynamic query or by
 * stored procedure. LoadByPrimaryKey picks the path. The dynamic path depends on a subclass
 * GetDynamicQuery whose query InitQuery has wired, so that OnQueryLoaded fills this entity and
 * rejects more than one row. SetProperty takes values by name: strings go through the nested
 * esStrings converter and typed values go to the matching property. Changing InmoFk drops the
 * cached parent so that it is reloaded for the new key.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;

	[Serializable]
    abstract public class esErpInmoCargosMaquinaria : esEntity
	{
		#region CLSCompliant Protected Members
		/// <summary>
		/// Cached parent used by the subclass's UpToErpInmovilizadoByInmoFk; the InmoFk setter
		/// resets it to null when the key changes.
		/// </summary>
		[CLSCompliant(false)] protected internal ErpInmovilizado _UpToErpInmovilizadoByInmoFk;
		#endregion

		/// <summary>
		/// Returns null at this level, so LoadByPrimaryKeyDynamic works only through a subclass
		/// override such as ErpInmoCargosMaquinaria's, which builds and wires a query.
		/// </summary>
		protected virtual esErpInmoCargosMaquinariaQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpInmoCargosMaquinaria()
		{
		}
		
		public esErpInmoCargosMaquinaria(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Uses the connection's configured access type; any value other than DynamicSQL goes to
		/// the stored procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same choice as the other overload, but the caller picks the access type instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Adds an equality condition on Id to the subclass's query and reports whether Load found
		/// data; OnQueryLoaded does the actual filling.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpInmoCargosMaquinariaQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as a parameter named "Id" to the procedure named by
		/// es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id",id);

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Sets each dictionary entry in key order. An unknown name throws in SetProperty partway
		/// through, so entries set before it stay applied.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one value by property or column name, first creating a row if the entity is still
		/// empty.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and strings both go through the string accessors. A null therefore clears
				// the column, and a string such as "12.5" for Cantidad is parsed by
				// Convert.ToDecimal.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break; 							
						case "Codigo": this.str.Codigo = (string)value; break; 							
						case "Nombre": this.str.Nombre = (string)value; break; 							
						case "Comentario": this.str.Comentario = (string)value; break; 							
						case "Fecha": this.str.Fecha = (string)value; break; 							
						case "Cantidad": this.str.Cantidad = (string)value; break; 							
						case "Precio": this.str.Precio = (string)value; break; 							
						case "Costo": this.str.Costo = (string)value; break; 							
						case "Facturar": this.str.Facturar = (string)value; break; 							
						case "Facturado": this.str.Facturado = (string)value; break; 							
						case "InmoFk": this.str.InmoFk = (string)value; break; 							
						case "AlbFk": this.str.AlbFk = (string)value; break; 							
						case "Unidad": this.str.Unidad = (string)value; break; 							
					}
				}
				else
				{
					// A non-string value is applied only when its runtime type is exactly the
					// column's type. For example, a long 5 for Id is System.Int64 and is skipped
					// without error. Nombre and Comentario have no case here, so non-string values
					// for them reach default and are ignored.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
													
							break;
						case "Codigo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Int32?)value;
													
							break;
						
						case "Fecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
													
							break;
						case "Cantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
													
							break;
						case "Precio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Decimal?)value;
													
							break;
						case "Costo":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo = (System.Decimal?)value;
													
							break;
						case "Facturar":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Facturar = (System.Boolean?)value;
													
							break;
						case "Facturado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Facturado = (System.Boolean?)value;
													
							break;
						case "InmoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.InmoFk = (System.Int32?)value;
													
							break;
						case "AlbFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbFk = (System.Int32?)value;
													
							break;
						case "Unidad":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Unidad = (System.Int32?)value;
													
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column that is in the loaded table but not in the metadata is written straight
				// into the DataRow, without conversion.
				this.Row[name] = value;
			}
			else
			{
				// A name that is neither a metadata property nor a table column is rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}

		}

		/// <summary>
		/// Each column property reads and writes the current row through the base's typed
		/// accessors, keyed by the column name from the metadata; null stands for a database null.
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpInmoCargosMaquinariaMetadata.ColumnNames.Id);
			}
			
			set
			{
			base.SetSystemInt32(ErpInmoCargosMaquinariaMetadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.Int32? Codigo
		{
			get
			{
				return base.GetSystemInt32(ErpInmoCargosMaquinariaMetadata.ColumnNames.Codigo);
			}
			
			set
			{
			base.SetSystemInt32(ErpInmoCargosMaquinariaMetadata.ColumnNames.Codigo, value);
			}
		}
		
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpInmoCargosMaquinariaMetadata.ColumnNames.Nombre);
			}
			
			set
			{
			base.SetSystemString(ErpInmoCargosMaquinariaMetadata.ColumnNames.Nombre, value);
			}
		}
		
		virtual public System.String Comentario
		{
			get
			{
				return base.GetSystemString(ErpInmoCargosMaquinariaMetadata.ColumnNames.Comentario);
			}
			
			set
			{
			base.SetSystemString(ErpInmoCargosMaquinariaMetadata.ColumnNames.Comentario, value);
			}
		}
		
		virtual public System.DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime(ErpInmoCargosMaquinariaMetadata.ColumnNames.Fecha);
			}
			
			set
			{
			base.SetSystemDateTime(ErpInmoCargosMaquinariaMetadata.ColumnNames.Fecha, value);
			}
		}
		
		virtual public System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpInmoCargosMaquinariaMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
			base.SetSystemDecimal(ErpInmoCargosMaquinariaMetadata.ColumnNames.Cantidad, value);
			}
		}
		
		virtual public System.Decimal? Precio
		{
			get
			{
				return base.GetSystemDecimal(ErpInmoCargosMaquinariaMetadata.ColumnNames.Precio);
			}
			
			set
			{
			base.SetSystemDecimal(ErpInmoCargosMaquinariaMetadata.ColumnNames.Precio, value);
			}
		}
		
		virtual public System.Decimal? Costo
		{
			get
			{
				return base.GetSystemDecimal(ErpInmoCargosMaquinariaMetadata.ColumnNames.Costo);
			}
			
			set
			{
			base.SetSystemDecimal(ErpInmoCargosMaquinariaMetadata.ColumnNames.Costo, value);
			}
		}
		
		virtual public System.Boolean? Facturar
		{
			get
			{
				return base.GetSystemBoolean(ErpInmoCargosMaquinariaMetadata.ColumnNames.Facturar);
			}
			
			set
			{
			base.SetSystemBoolean(ErpInmoCargosMaquinariaMetadata.ColumnNames.Facturar, value);
			}
		}
		
		virtual public System.Boolean? Facturado
		{
			get
			{
				return base.GetSystemBoolean(ErpInmoCargosMaquinariaMetadata.ColumnNames.Facturado);
			}
			
			set
			{
			base.SetSystemBoolean(ErpInmoCargosMaquinariaMetadata.ColumnNames.Facturado, value);
			}
		}
		
		virtual public System.Int32? InmoFk
		{
			get
			{
				return base.GetSystemInt32(ErpInmoCargosMaquinariaMetadata.ColumnNames.InmoFk);
			}
			
			set
			{
				// Only when the base setter returns true is the cached parent dropped, so that the
				// next UpToErpInmovilizadoByInmoFk access loads the row for the new key.
				if(base.SetSystemInt32(ErpInmoCargosMaquinariaMetadata.ColumnNames.InmoFk, value))
				{
					this._UpToErpInmovilizadoByInmoFk = null;
				}
			}
		}
		
		virtual public System.Int32? AlbFk
		{
			get
			{
				return base.GetSystemInt32(ErpInmoCargosMaquinariaMetadata.ColumnNames.AlbFk);
			}
			
			set
			{
			base.SetSystemInt32(ErpInmoCargosMaquinariaMetadata.ColumnNames.AlbFk, value);
			}
		}
		
		virtual public System.Int32? Unidad
		{
			get
			{
				return base.GetSystemInt32(ErpInmoCargosMaquinariaMetadata.ColumnNames.Unidad);
			}
			
			set
			{
			base.SetSystemInt32(ErpInmoCargosMaquinariaMetadata.ColumnNames.Unidad, value);
			}
		}
		
		/// <summary>
		/// Created on first access and reused. Because its backing field is not serialized, it is
		/// rebuilt after deserialization.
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
		/// Wires the query so that its results flow into OnQueryLoaded on this entity, and gives it
		/// this entity's connection. Both the dynamic load path and the subclass query members rely
		/// on this having been called.
		/// </summary>
		protected void InitQuery(esErpInmoCargosMaquinariaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			if (base.RowCount > 1)
			{
				throw new Exception("esErpInmoCargosMaquinaria can only hold one record of data");
			}

			return dataFound;
		}
		
		/// <summary>
		/// Excluded from serialization; the str property recreates it when it is next needed.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Converts between strings and the entity's typed properties, writing through the owning
		/// entity so that its setters, including InmoFk's cache reset, still run.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpInmoCargosMaquinaria entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The getter turns null into an empty string; numbers and dates are formatted by
			/// Convert.ToString with the current culture.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty input clears the column. Any other text must parse, so "abc"
					// or "3000000000" makes Convert.ToInt32 throw, and a string of spaces is not
					// treated as empty.
					if(value == null || value.Length == 0) 
						this.entity.Id = null;
					else
						this.entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String Codigo
			{
				get
				{
					System.Int32? data = entity.Codigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Codigo = null;
					else
						this.entity.Codigo = Convert.ToInt32(value);
				}
			}
				
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Nombre = null;
					else
						this.entity.Nombre = Convert.ToString(value);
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
				
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsed with the current culture, so the same text can mean different dates
					// on machines with different settings.
					if(value == null || value.Length == 0) 
						this.entity.Fecha = null;
					else
						this.entity.Fecha = Convert.ToDateTime(value);
				}
			}
				
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Decimal parsing also follows the current culture, so "12,5" and "12.5" may
					// not both be accepted.
					if(value == null || value.Length == 0) 
						this.entity.Cantidad = null;
					else
						this.entity.Cantidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String Precio
			{
				get
				{
					System.Decimal? data = entity.Precio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Precio = null;
					else
						this.entity.Precio = Convert.ToDecimal(value);
				}
			}
				
			public System.String Costo
			{
				get
				{
					System.Decimal? data = entity.Costo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Costo = null;
					else
						this.entity.Costo = Convert.ToDecimal(value);
				}
			}
				
			public System.String Facturar
			{
				get
				{
					System.Boolean? data = entity.Facturar;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case and throws on
					// other text such as "1".
					if(value == null || value.Length == 0) 
						this.entity.Facturar = null;
					else
						this.entity.Facturar = Convert.ToBoolean(value);
				}
			}
				
			public System.String Facturado
			{
				get
				{
					System.Boolean? data = entity.Facturado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Facturado = null;
					else
						this.entity.Facturado = Convert.ToBoolean(value);
				}
			}
				
			public System.String InmoFk
			{
				get
				{
					System.Int32? data = entity.InmoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.InmoFk = null;
					else
						this.entity.InmoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbFk
			{
				get
				{
					System.Int32? data = entity.AlbFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.AlbFk = null;
					else
						this.entity.AlbFk = Convert.ToInt32(value);
				}
			}
				
			public System.String Unidad
			{
				get
				{
					System.Int32? data = entity.Unidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Unidad = null;
					else
						this.entity.Unidad = Convert.ToInt32(value);
				}
			}
			
			private esErpInmoCargosMaquinaria entity;
		}
		
	}
}
