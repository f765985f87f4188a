/*
 * Abstract base holding the columns of one ErpInmoCargosGastos row. Typed properties read and
 * write values through the esEntity getters and setters, the str view exposes the same values as
 * strings, and SetProperty routes a name and value to either one. LoadByPrimaryKey picks a dynamic
 * query or a stored procedure, and OnQueryLoaded rejects results with more than one row. The
 * InmoFk and CargoFk setters clear the parent references cached in fields declared here, so the
 * subclass getters reload them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpInmoCargosGastos : esEntity
	{
		public esErpInmoCargosGastos()
		{
		}
		
		public esErpInmoCargosGastos(DataRow row)
			: base(row)
		{
		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Chooses the load path from the SQL access type of the entity's connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if(base.es.Connection.SqlAccessType  == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same choice, but the caller states the access type instead of the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType  == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Needs a subclass that overrides GetDynamicQuery, since the base version returns null.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpInmoCargosGastosQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as a parameter named "Id" to the load-by-key procedure named in the
		/// metadata.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id",id);
			
			return base.Load(esQueryType.StoredProcedure, base.es.spLoadByPrimaryKey, parms);
		}
		#endregion
				
		#region Properties
		
		/// <summary>
		/// Every key must be a string, or the foreach cast throws InvalidCastException. Properties
		/// are set in the dictionary's enumeration order.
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
			// Creates a row first, so there is always somewhere to write the value.
			if (this.Row == null) this.AddNew();
		
			// Names found in the metadata go through typed properties. Other names are written
			// straight to a matching DataRow column, and anything else throws.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str setters, which parse text. For
				// example, SetProperty("Cantidad", "12.5") reaches str.Cantidad, and
				// Convert.ToDecimal turns it into 12.5 under the current culture.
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
						case "CargoFk": this.str.CargoFk = (string)value; break;	
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type matches exactly.
					// A long passed for "Id", or any non-string for Nombre or Comentario, is
					// silently ignored.
					switch (name)
					{						
						case "Id": if (value == null || value.GetType().ToString() == "System.Int32") this.Id = (System.Int32?)value; break;							
						case "Codigo": if (value == null || value.GetType().ToString() == "System.Int32") this.Codigo = (System.Int32?)value; break;							
						case "Fecha": if (value == null || value.GetType().ToString() == "System.DateTime") this.Fecha = (System.DateTime?)value; break;							
						case "Cantidad": if (value == null || value.GetType().ToString() == "System.Decimal") this.Cantidad = (System.Decimal?)value; break;							
						case "Precio": if (value == null || value.GetType().ToString() == "System.Decimal") this.Precio = (System.Decimal?)value; break;							
						case "Costo": if (value == null || value.GetType().ToString() == "System.Decimal") this.Costo = (System.Decimal?)value; break;							
						case "Facturar": if (value == null || value.GetType().ToString() == "System.Boolean") this.Facturar = (System.Boolean?)value; break;							
						case "Facturado": if (value == null || value.GetType().ToString() == "System.Boolean") this.Facturado = (System.Boolean?)value; break;							
						case "InmoFk": if (value == null || value.GetType().ToString() == "System.Int32") this.InmoFk = (System.Int32?)value; break;							
						case "AlbFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbFk = (System.Int32?)value; break;							
						case "CargoFk": if (value == null || value.GetType().ToString() == "System.Int32") this.CargoFk = (System.Int32?)value; break;
						default: break;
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
		/// Each typed property reads and writes the row value under the name passed to the base
		/// getter and setter.
		/// </summary>
		virtual public System.Int32? Id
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
		
		virtual public System.Int32? Codigo
		{
			get
			{
				return base.GetSystemInt32("Codigo");
			}
			
			set
			{
				base.SetSystemInt32("Codigo", value);
			}
		}
		
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString("Nombre");
			}
			
			set
			{
				base.SetSystemString("Nombre", value);
			}
		}
		
		virtual public System.String Comentario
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
		
		virtual public System.DateTime? Fecha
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
		
		virtual public System.Decimal? Cantidad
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
		
		virtual public System.Decimal? Precio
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
		
		virtual public System.Decimal? Costo
		{
			get
			{
				return base.GetSystemDecimal("Costo");
			}
			
			set
			{
				base.SetSystemDecimal("Costo", value);
			}
		}
		
		virtual public System.Boolean? Facturar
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
		
		virtual public System.Boolean? Facturado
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
		
		/// <summary>
		/// Stored under "inmo_fk", not under the property name.
		/// </summary>
		virtual public System.Int32? InmoFk
		{
			get
			{
				return base.GetSystemInt32("inmo_fk");
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached ErpInmovilizado is discarded, so
				// the next getter call reloads it for the new key.
				if(base.SetSystemInt32("inmo_fk", value))
				{
					this._UpToErpInmovilizadoByInmoFk = null;
				}
			}
		}
		
		virtual public System.Int32? AlbFk
		{
			get
			{
				return base.GetSystemInt32("alb_fk");
			}
			
			set
			{
				base.SetSystemInt32("alb_fk", value);
			}
		}
		
		virtual public System.Int32? CargoFk
		{
			get
			{
				return base.GetSystemInt32("cargo_fk");
			}
			
			set
			{
				// On a true result from the setter the cached ErpObrCargosGastos is discarded, as
				// with InmoFk.
				if(base.SetSystemInt32("cargo_fk", value))
				{
					this._UpToErpObrCargosGastosByCargoFk = null;
				}
			}
		}
		
		/// <summary>
		/// Parent caches filled and cleared by the subclass getters and setters. They are internal
		/// protected so the subclass can reach them.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpInmovilizado _UpToErpInmovilizadoByInmoFk;
		[CLSCompliant(false)]
		internal protected ErpObrCargosGastos _UpToErpObrCargosGastosByCargoFk;
		#endregion

		#region String Properties

		/// <summary>
		/// Created on first use. Because esstrings is not serialized, a deserialized entity builds
		/// a new view on demand.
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
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpInmoCargosGastos entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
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
					return data == null ? string.Empty : System.Convert.ToString(data);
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
					return data == null ? string.Empty : System.Convert.ToString(data);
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
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Comentario = null;
					else
						this.entity.Comentario = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Convert.ToDateTime parses with the current culture, so the same text can give
			/// different dates on machines with different settings.
			/// </summary>
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Fecha = null;
					else
						this.entity.Fecha = Convert.ToDateTime(value);
				}
			}
				
			/// <summary>
			/// Convert.ToDecimal also uses the current culture, so whether "12,5" or "12.5" reads
			/// as twelve and a half depends on the machine.
			/// </summary>
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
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
					return data == null ? string.Empty : System.Convert.ToString(data);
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
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Costo = null;
					else
						this.entity.Costo = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Convert.ToBoolean accepts only "True" or "False", case-insensitive and trimmed. Text
			/// such as "1" throws FormatException.
			/// </summary>
			public System.String Facturar
			{
				get
				{
					System.Boolean? data = entity.Facturar;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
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
					return data == null ? string.Empty : System.Convert.ToString(data);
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
					return data == null ? string.Empty : System.Convert.ToString(data);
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
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.AlbFk = null;
					else
						this.entity.AlbFk = Convert.ToInt32(value);
				}
			}
				
			public System.String CargoFk
			{
				get
				{
					System.Int32? data = entity.CargoFk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.CargoFk = null;
					else
						this.entity.CargoFk = Convert.ToInt32(value);
				}
			}
			

			private esErpInmoCargosGastos entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Must run before a query loads, so that its rows populate this entity and it uses this
		/// entity's connection.
		/// </summary>
		protected void InitQuery(esErpInmoCargosGastosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
        
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is copied into the entity before the count check, so a result with two or
			// more rows throws after the data has already been taken in.
			bool retVal = base.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpInmoCargosGastos can only hold one record of data");
			}
			
			return retVal;
		}

		/// <summary>
		/// The base returns null, and subclasses supply the real query.
		/// </summary>
		virtual protected esErpInmoCargosGastosQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
