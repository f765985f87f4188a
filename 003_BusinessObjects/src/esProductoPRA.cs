/*
 * Represents one row of a product table as an entity with typed, nullable properties over a
 * DataRow. It loads a row by primary key either through a dynamic query or a stored procedure,
 * chosen by SQL access type. The dynamic path takes a query from GetDynamicQuery, filters on Id
 * and loads it; a query prepared with InitQuery hands its table to OnQueryLoaded, which fills the
 * entity and rejects more than one row. SetProperty and SetProperties accept loosely typed values
 * by name: strings and nulls go through the str wrapper, which converts text, and other values
 * must match the typed property exactly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;


using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Holds at most one record: OnQueryLoaded throws as soon as more than one row has been loaded
	/// into it.
	/// </summary>
	[Serializable]
	abstract public class esProductoPRA : esEntity
	{
		/// <summary>
		/// Supplies the query that LoadByPrimaryKeyDynamic filters and loads; this base version
		/// returns null, so the dynamic path relies on a derived type overriding it.
		/// </summary>
		protected virtual esProductoPRAQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Starts with no row; SetProperty calls AddNew on first use so values have somewhere to
		/// go.
		/// </summary>
		public esProductoPRA()
		{
		}

		public esProductoPRA(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
		/// 	Loads an <see cref="esProductoPRA"/> object.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{
			// The access type comes from the entity's connection, so the same call runs dynamic
			// SQL or the stored procedure depending on configuration; any value other than
			// DynamicSQL takes the stored-procedure path.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// 	Loads an <see cref="esProductoPRA"/> object.
		/// </summary>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// Same choice as above, but the caller's access type replaces the connection's for
			// this call only.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		#region LoadByPrimaryKey - Dynamic
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esProductoPRAQuery query = this.GetDynamicQuery();
			// The Id query item maps to the lowercase column id, so this builds a condition of the
			// form id = value; the bool from Load becomes the result of LoadByPrimaryKey.
			query.Where(query.Id == id);
			return query.Load();
		}
		#endregion
		
		#region LoadByPrimaryKey - StoredProcedure
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The parameter name "id" has to match what the procedure named by
			// es.spLoadByPrimaryKey declares.
			parms.Add("id", id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties
		public override void SetProperties(IDictionary values)
		{
			// Keys are applied one by one through SetProperty, so an unknown key throws partway
			// through and leaves the earlier keys already written.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// A fresh entity has no row yet; AddNew creates one so the assignments below can write
			// to it.
			if (this.Row == null) this.AddNew();

			// Lookup is by property name (Id, V15), not by column name (id, v15).
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Strings and null go through the str wrapper, which parses text with the current
				// culture; null or an empty string sets the column to null, and unparsable text
				// throws from Convert.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Codigo":					this.str.Codigo = (string)value;
							break;								
						case "Almacen":					this.str.Almacen = (string)value;
							break;								
						case "StockMinimo":				this.str.StockMinimo = (string)value;
							break;								
						case "StockMaximo":				this.str.StockMaximo = (string)value;
							break;								
						case "PuntoPedido":				this.str.PuntoPedido = (string)value;
							break;								
						case "PedirMultiplosDe":				this.str.PedirMultiplosDe = (string)value;
							break;								
						case "PedidoDirectoEnTienda":				this.str.PedidoDirectoEnTienda = (string)value;
							break;								
						case "FechaInicio":				this.str.FechaInicio = (string)value;
							break;								
						case "FechaFin":				this.str.FechaFin = (string)value;
							break;								
						case "Activa":				this.str.Activa = (string)value;
							break;								
						case "Id":					this.str.Id = (string)value;
							break;								
						case "FechaModificacion":				this.str.FechaModificacion = (string)value;
							break;								
						case "ModificadoPor":				this.str.ModificadoPor = (string)value;
							break;								
						case "V15":					this.str.V15 = (string)value;
							break;								
						case "V30":					this.str.V30 = (string)value;
							break;								
						case "V60":					this.str.V60 = (string)value;
							break;								
						case "V180":					this.str.V180 = (string)value;
							break;								
						case "Compras":					this.str.Compras = (string)value;
							break;								
						case "Ubicacion":					this.str.Ubicacion = (string)value;
							break;								
						case "Codclas":					this.str.Codclas = (string)value;
							break;								
						case "V365":					this.str.V365 = (string)value;
							break;								
						// A name the metadata knows but this switch lacks is ignored without
						// error.
						default:
							break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type matches the
					// property exactly: an Int32 5 for StockMinimo fails the System.Decimal check
					// and is dropped without error.
					switch (name)
					{
						case "StockMinimo":				if (value == null || value.GetType().ToString() == "System.Decimal")
												this.StockMinimo = (System.Decimal?)value;
							break;
						
						case "StockMaximo":				if (value == null || value.GetType().ToString() == "System.Decimal")
												this.StockMaximo = (System.Decimal?)value;
							break;
						
						case "PuntoPedido":				if (value == null || value.GetType().ToString() == "System.Decimal")
												this.PuntoPedido = (System.Decimal?)value;
							break;
						
						case "PedirMultiplosDe":				if (value == null || value.GetType().ToString() == "System.Decimal")
												this.PedirMultiplosDe = (System.Decimal?)value;
							break;
						
						case "PedidoDirectoEnTienda":				if (value == null || value.GetType().ToString() == "System.Boolean")
												this.PedidoDirectoEnTienda = (System.Boolean?)value;
							break;
						
						case "FechaInicio":				if (value == null || value.GetType().ToString() == "System.DateTime")
												this.FechaInicio = (System.DateTime?)value;
							break;
						
						case "FechaFin":				if (value == null || value.GetType().ToString() == "System.DateTime")
												this.FechaFin = (System.DateTime?)value;
							break;
						
						case "Activa":				if (value == null || value.GetType().ToString() == "System.Boolean")
												this.Activa = (System.Boolean?)value;
							break;
						
						case "Id":					if (value == null || value.GetType().ToString() == "System.Int32")
												this.Id = (System.Int32?)value;
							break;
						
						case "FechaModificacion":				if (value == null || value.GetType().ToString() == "System.DateTime")
												this.FechaModificacion = (System.DateTime?)value;
							break;
						
						case "V15":				if (value == null || value.GetType().ToString() == "System.Decimal")
												this.V15 = (System.Decimal?)value;
							break;
						
						case "V30":				if (value == null || value.GetType().ToString() == "System.Decimal")
												this.V30 = (System.Decimal?)value;
							break;
						
						case "V60":				if (value == null || value.GetType().ToString() == "System.Decimal")
												this.V60 = (System.Decimal?)value;
							break;
						
						case "V180":				if (value == null || value.GetType().ToString() == "System.Decimal")
												this.V180 = (System.Decimal?)value;
							break;
						
						case "Compras":				if (value == null || value.GetType().ToString() == "System.Decimal")
												this.Compras = (System.Decimal?)value;
							break;
						
						case "V365":				if (value == null || value.GetType().ToString() == "System.Decimal")
												this.V365 = (System.Decimal?)value;
							break;
						
						// The five string columns (Codigo, Almacen, ModificadoPor, Ubicacion,
						// Codclas) have no case here, so a non-string value for any of them is
						// discarded.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Columns present in the row but unknown to the metadata are written as given,
				// with no type check or conversion.
				this.Row[name] = value;
			}
			else
			{
				// A name unknown both to the metadata and to the row's table is rejected with this
				// exception.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		

		#region Properties
		
		/// <summary>
		/// Each property reads and writes its column through the base helper for its type, keyed by
		/// column name; the nullable types let a database null come back as null.
		/// </summary>
		public virtual string Codigo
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
		
		public virtual string Almacen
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
		
		public virtual System.Decimal? StockMinimo
		{
			get
			{
				return base.GetSystemDecimal("StockMinimo");
			}
			
			set
			{
				base.SetSystemDecimal("StockMinimo", value);
			}
		}
		
		public virtual System.Decimal? StockMaximo
		{
			get
			{
				return base.GetSystemDecimal("StockMaximo");
			}
			
			set
			{
				base.SetSystemDecimal("StockMaximo", value);
			}
		}
		
		public virtual System.Decimal? PuntoPedido
		{
			get
			{
				return base.GetSystemDecimal("PuntoPedido");
			}
			
			set
			{
				base.SetSystemDecimal("PuntoPedido", value);
			}
		}
		
		public virtual System.Decimal? PedirMultiplosDe
		{
			get
			{
				return base.GetSystemDecimal("PedirMultiplosDe");
			}
			
			set
			{
				base.SetSystemDecimal("PedirMultiplosDe", value);
			}
		}
		
		public virtual System.Boolean? PedidoDirectoEnTienda
		{
			get
			{
				return base.GetSystemBoolean("PedidoDirectoEnTienda");
			}
			
			set
			{
				base.SetSystemBoolean("PedidoDirectoEnTienda", value);
			}
		}
		
		public virtual System.DateTime? FechaInicio
		{
			get
			{
				return base.GetSystemDateTime("FechaInicio");
			}
			
			set
			{
				base.SetSystemDateTime("FechaInicio", value);
			}
		}
		
		public virtual System.DateTime? FechaFin
		{
			get
			{
				return base.GetSystemDateTime("FechaFin");
			}
			
			set
			{
				base.SetSystemDateTime("FechaFin", value);
			}
		}
		
		public virtual System.Boolean? Activa
		{
			get
			{
				return base.GetSystemBoolean("Activa");
			}
			
			set
			{
				base.SetSystemBoolean("Activa", value);
			}
		}
		
		/// <summary>
		/// Column name is lowercase id, unlike the property name; the query item and the
		/// stored-procedure parameter use the same id.
		/// </summary>
		public virtual System.Int32? Id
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
		
		public virtual System.DateTime? FechaModificacion
		{
			get
			{
				return base.GetSystemDateTime("FechaModificacion");
			}
			
			set
			{
				base.SetSystemDateTime("FechaModificacion", value);
			}
		}
		
		public virtual string ModificadoPor
		{
			get
			{
				return base.GetSystemString("ModificadoPor");
			}
			
			set
			{
				base.SetSystemString("ModificadoPor", value);
			}
		}
		
		/// <summary>
		/// V15, V30, V60, V180 and V365 all map to lowercase columns v15, v30, v60, v180 and v365.
		/// </summary>
		public virtual System.Decimal? V15
		{
			get
			{
				return base.GetSystemDecimal("v15");
			}
			
			set
			{
				base.SetSystemDecimal("v15", value);
			}
		}
		
		public virtual System.Decimal? V30
		{
			get
			{
				return base.GetSystemDecimal("v30");
			}
			
			set
			{
				base.SetSystemDecimal("v30", value);
			}
		}
		
		public virtual System.Decimal? V60
		{
			get
			{
				return base.GetSystemDecimal("v60");
			}
			
			set
			{
				base.SetSystemDecimal("v60", value);
			}
		}
		
		public virtual System.Decimal? V180
		{
			get
			{
				return base.GetSystemDecimal("v180");
			}
			
			set
			{
				base.SetSystemDecimal("v180", value);
			}
		}
		
		public virtual System.Decimal? Compras
		{
			get
			{
				return base.GetSystemDecimal("Compras");
			}
			
			set
			{
				base.SetSystemDecimal("Compras", value);
			}
		}
		
		public virtual string Ubicacion
		{
			get
			{
				return base.GetSystemString("Ubicacion");
			}
			
			set
			{
				base.SetSystemString("Ubicacion", value);
			}
		}
		
		public virtual string Codclas
		{
			get
			{
				return base.GetSystemString("Codclas");
			}
			
			set
			{
				base.SetSystemString("Codclas", value);
			}
		}
		
		public virtual System.Decimal? V365
		{
			get
			{
				return base.GetSystemDecimal("v365");
			}
			
			set
			{
				base.SetSystemDecimal("v365", value);
			}
		}
		
		#endregion

		#region String Properties

		/// <summary>
		/// Excluded from serialization; after deserialization the str getter rebuilds it on first
		/// access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created lazily once and then reused, so every str access shares one wrapper
				// bound to this entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		/// <summary>
		/// Text view of the entity: getters return an empty string for null and otherwise ToString
		/// in the current culture; setters turn null or empty text into null and otherwise convert
		/// with Convert, which throws FormatException on unparsable text.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esProductoPRA entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					// Empty text becomes null, so this wrapper never stores an empty string in the
					// column.
					if (value == null || value.Length == 0)
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToString(value);
				}
			}

	
			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Almacen = null;
					else
						entity.Almacen = Convert.ToString(value);
				}
			}

	
			public System.String StockMinimo
			{
				get
				{
					System.Decimal? data = entity.StockMinimo;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					// Parsing uses the current culture, so "12.5" gives 12.5m only where the point
					// is the decimal separator.
					if (value == null || value.Length == 0)
						entity.StockMinimo = null;
					else
						entity.StockMinimo = Convert.ToDecimal(value);
				}
			}

	
			public System.String StockMaximo
			{
				get
				{
					System.Decimal? data = entity.StockMaximo;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.StockMaximo = null;
					else
						entity.StockMaximo = Convert.ToDecimal(value);
				}
			}

	
			public System.String PuntoPedido
			{
				get
				{
					System.Decimal? data = entity.PuntoPedido;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PuntoPedido = null;
					else
						entity.PuntoPedido = Convert.ToDecimal(value);
				}
			}

	
			public System.String PedirMultiplosDe
			{
				get
				{
					System.Decimal? data = entity.PedirMultiplosDe;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedirMultiplosDe = null;
					else
						entity.PedirMultiplosDe = Convert.ToDecimal(value);
				}
			}

	
			public System.String PedidoDirectoEnTienda
			{
				get
				{
					System.Boolean? data = entity.PedidoDirectoEnTienda;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case; text such as
					// "1" or "yes" throws FormatException.
					if (value == null || value.Length == 0)
						entity.PedidoDirectoEnTienda = null;
					else
						entity.PedidoDirectoEnTienda = Convert.ToBoolean(value);
				}
			}

	
			public System.String FechaInicio
			{
				get
				{
					System.DateTime? data = entity.FechaInicio;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					// Dates are parsed with the current culture, and the getter formats with it
					// too, so the same text can mean a different date on another machine.
					if (value == null || value.Length == 0)
						entity.FechaInicio = null;
					else
						entity.FechaInicio = Convert.ToDateTime(value);
				}
			}

	
			public System.String FechaFin
			{
				get
				{
					System.DateTime? data = entity.FechaFin;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.FechaFin = null;
					else
						entity.FechaFin = Convert.ToDateTime(value);
				}
			}

	
			public System.String Activa
			{
				get
				{
					System.Boolean? data = entity.Activa;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Activa = null;
					else
						entity.Activa = Convert.ToBoolean(value);
				}
			}

	
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					// Text such as "42" sets Id to 42, while "4.2" or a number outside the Int32
					// range throws.
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}

	
			public System.String FechaModificacion
			{
				get
				{
					System.DateTime? data = entity.FechaModificacion;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.FechaModificacion = null;
					else
						entity.FechaModificacion = Convert.ToDateTime(value);
				}
			}

	
			public System.String ModificadoPor
			{
				get
				{
					System.String data = entity.ModificadoPor;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ModificadoPor = null;
					else
						entity.ModificadoPor = Convert.ToString(value);
				}
			}

	
			public System.String V15
			{
				get
				{
					System.Decimal? data = entity.V15;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.V15 = null;
					else
						entity.V15 = Convert.ToDecimal(value);
				}
			}

	
			public System.String V30
			{
				get
				{
					System.Decimal? data = entity.V30;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.V30 = null;
					else
						entity.V30 = Convert.ToDecimal(value);
				}
			}

	
			public System.String V60
			{
				get
				{
					System.Decimal? data = entity.V60;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.V60 = null;
					else
						entity.V60 = Convert.ToDecimal(value);
				}
			}

	
			public System.String V180
			{
				get
				{
					System.Decimal? data = entity.V180;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.V180 = null;
					else
						entity.V180 = Convert.ToDecimal(value);
				}
			}

	
			public System.String Compras
			{
				get
				{
					System.Decimal? data = entity.Compras;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Compras = null;
					else
						entity.Compras = Convert.ToDecimal(value);
				}
			}

	
			public System.String Ubicacion
			{
				get
				{
					System.String data = entity.Ubicacion;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Ubicacion = null;
					else
						entity.Ubicacion = Convert.ToString(value);
				}
			}

	
			public System.String Codclas
			{
				get
				{
					System.String data = entity.Codclas;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Codclas = null;
					else
						entity.Codclas = Convert.ToString(value);
				}
			}

	
			public System.String V365
			{
				get
				{
					System.Decimal? data = entity.V365;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.V365 = null;
					else
						entity.V365 = Convert.ToDecimal(value);
				}
			}


			/// <summary>
			/// Owning entity passed to the constructor; every wrapper property reads and writes
			/// through it.
			/// </summary>
			private esProductoPRA entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Sets the query's load callback to this entity's OnQueryLoaded and gives the query the
		/// entity's connection, so the table the query loads is passed back to this object.
		/// </summary>
		protected void InitQuery(esProductoPRAQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Rows are copied in before the count check, so with several matching rows the entity
			// is already populated when the exception is thrown.
			bool retVal = this.PopulateEntity(table);
			// Only more than one row is rejected; an empty table passes this check and the result
			// of PopulateEntity is returned unchanged.
			if (this.RowCount > 1)
			{
				throw new Exception("esProductoPRA can only hold one record of data");
			}
			return retVal;
		}
		#endregion
		
	}
}
