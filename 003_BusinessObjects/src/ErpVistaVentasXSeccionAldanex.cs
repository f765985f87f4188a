/*
 * Defines an entity for one row of ErpVistaVentasXSeccionAldanex with the columns Agente,
 * articulo, fecha, catidad and seccion. The abstract base exposes typed properties over the row
 * and a string facade (str) that converts to and from text. It also has a SetProperty dispatcher
 * that sends string or null values through the facade and typed values to the typed properties.
 * The concrete class supplies the metadata and a lazily created query. InitQuery binds that
 * query's load callback to OnQueryLoaded and shares the entity's connection, so loading a query
 * fills this entity and rejects a result with more than one row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Base entity; GetDynamicQuery returns null here and is overridden by
	/// ErpVistaVentasXSeccionAldanex.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaVentasXSeccionAldanex : esEntity
	{
		protected virtual esErpVistaVentasXSeccionAldanexQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpVistaVentasXSeccionAldanex()
		{
		}
	
		public esErpVistaVentasXSeccionAldanex(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Applies each pair through SetProperty in dictionary order. A key unknown to both
		/// metadata and row throws and stops the loop, leaving earlier keys already set.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Adds a row first if none exists. Null and string values go through str, which parses
		/// text: "12" for Agente becomes 12, and "" or null becomes null. Other values are stored
		/// only when their runtime type is exactly the property's type. An Int32 for Agente is
		/// stored, but an Int64 there, or any non-string value for Articulo or Seccion, is ignored
		/// without error. A name missing from metadata but present as a row column is written raw;
		/// anything else throws.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			if(this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				if(value == null || value.GetType().ToString() == "System.String")
				{				
					// Use the strongly typed property
					switch (name)
					{				
						case "Agente":			this.str.Agente = (string)value; break;							
						case "Articulo":				this.str.Articulo = (string)value; break;							
						case "Fecha":				this.str.Fecha = (string)value; break;							
						case "Catidad":				this.str.Catidad = (string)value; break;							
						case "Seccion":				this.str.Seccion = (string)value; break;							
					}
				}
				else
				{
					switch (name)
					{				
						case "Agente":				
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Agente = (System.Nullable<System.Int32>)value;
							break;
						case "Fecha":				
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
							break;
						case "Catidad":				
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Catidad = (System.Nullable<System.Decimal>)value;
							break;
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Writes the value into the DataRow as given, with no type conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");							
			}
		}
		
		#region Agente
		/// <summary>
		/// Maps to ErpVistaVentasXSeccionAldanex.Agente
		/// </summary>
		virtual public System.Nullable<System.Int32> Agente
		{
			get
			{
				// Unlike the other properties, this column key is capitalized; keep it in line
				// with the metadata and the query item.
				return base.GetSystemInt32("Agente");
			}
			
			set
			{
				base.SetSystemInt32("Agente", value);
			}
		}		
		#endregion
		
		#region Articulo
		/// <summary>
		/// Maps to ErpVistaVentasXSeccionAldanex.articulo
		/// </summary>
		virtual public System.String Articulo
		{
			get
			{
				return base.GetSystemString("articulo");
			}
			
			set
			{
				base.SetSystemString("articulo", value);
			}
		}		
		#endregion
		
		#region Fecha
		/// <summary>
		/// Maps to ErpVistaVentasXSeccionAldanex.fecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return base.GetSystemDateTime("fecha");
			}
			
			set
			{
				base.SetSystemDateTime("fecha", value);
			}
		}		
		#endregion
		
		#region Catidad
		/// <summary>
		/// Maps to ErpVistaVentasXSeccionAldanex.catidad
		/// </summary>
		virtual public System.Nullable<System.Decimal> Catidad
		{
			get
			{
				return base.GetSystemDecimal("catidad");
			}
			
			set
			{
				base.SetSystemDecimal("catidad", value);
			}
		}		
		#endregion
		
		#region Seccion
		/// <summary>
		/// Maps to ErpVistaVentasXSeccionAldanex.seccion
		/// </summary>
		virtual public System.String Seccion
		{
			get
			{
				return base.GetSystemString("seccion");
			}
			
			set
			{
				base.SetSystemString("seccion", value);
			}
		}		
		#endregion
		

		#region String Properties

		/// <summary>
		/// Created on first access and cached. Because esstrings is NonSerialized, a deserialized
		/// entity rebuilds it here.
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
        /// Binds a query to this entity: its load callback fills this entity and it uses the
        /// entity's connection. Query, GetDynamicQuery and Load call this before any load.
        /// </summary>
        protected void InitQuery(esErpVistaVentasXSeccionAldanexQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }

		/// <summary>
		/// Fills the entity from the result table, then throws if more than one row came back. The
		/// check runs after PopulateEntity, so a query matching two rows fails instead of keeping
		/// one silently.
		/// </summary>
		[DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            bool retVal = base.PopulateEntity(table);
            
            if (this.RowCount > 1)
            {
                throw new Exception("esErpVistaVentasXSeccionAldanex can only hold one record of data");
            }

            return retVal;
        }

		/// <summary>
		/// Text view of the entity. Getters return String.Empty for null, and setters turn null or
		/// empty text into null. Other text goes through Convert, which uses the current culture
		/// for dates and decimals and throws FormatException on text it cannot parse.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaVentasXSeccionAldanex entity)
			{
				this.entity = entity;
			}
			public System.String Agente
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Agente;
					return (data == null ? String.Empty : Convert.ToString(data));
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Agente = null;
					else
						entity.Agente = Convert.ToInt32(value);
				}
			}
			
			public System.String Articulo
			{
				get
				{
					System.String data = entity.Articulo;
					return (data == null ? String.Empty : (String)data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Articulo = null;
					else
						entity.Articulo = Convert.ToString(value);
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					return (data == null ? String.Empty : Convert.ToString(data));
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String Catidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Catidad;
					return (data == null ? String.Empty : Convert.ToString(data));
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Catidad = null;
					else
						entity.Catidad = Convert.ToDecimal(value);
				}
			}
			
			public System.String Seccion
			{
				get
				{
					System.String data = entity.Seccion;
					return (data == null ? String.Empty : (String)data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Seccion = null;
					else
						entity.Seccion = Convert.ToString(value);
				}
			}
			
			private esErpVistaVentasXSeccionAldanex entity;
		}

		/// <summary>
		/// Excluded from serialization; str recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		#endregion
	}

	/// <summary>
	/// Concrete entity: supplies the metadata instance and keeps one cached query.
	/// </summary>
	[Serializable]
	public class ErpVistaVentasXSeccionAldanex : esErpVistaVentasXSeccionAldanex
	{
		private ErpVistaVentasXSeccionAldanexQuery query;

		public ErpVistaVentasXSeccionAldanex()
		{
		}

		public ErpVistaVentasXSeccionAldanex(DataRow row)
			: base(row)
		{
		}

		#region IMetadata Members

		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaVentasXSeccionAldanexMetadata.Meta();
			}
		}
		#endregion

		#region Query Logic

		/// <summary>
		/// Same lazy creation as Query; both use and share the one query field.
		/// </summary>
		protected override esErpVistaVentasXSeccionAldanexQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaVentasXSeccionAldanexQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		[BrowsableAttribute(false)]
		public ErpVistaVentasXSeccionAldanexQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaVentasXSeccionAldanexQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Drops the cached query so the next Query access builds a new one bound to this entity.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Adopts the caller's query, binds it to this entity and loads it. OnQueryLoaded throws if
		/// more than one row comes back.
		/// </summary>
		public bool Load(ErpVistaVentasXSeccionAldanexQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
	}
}
