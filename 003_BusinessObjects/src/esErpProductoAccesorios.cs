/*
 * Base entity for the accessories table. Nullable typed properties read and write named columns of
 * the current row, an esStrings view converts each of them to and from text, and SetProperty sends
 * name/value pairs to one or the other. Loading by key uses either the dynamic query from the
 * derived GetDynamicQuery or a stored procedure, chosen by access type. InitQuery wires a query so
 * that its loaded table comes back to OnQueryLoaded, which fills this entity and rejects more than
 * one row.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoAccesorios : esEntity
	{
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic needs a derived class that overrides this, as
		/// ErpProductoAccesorios does, or its Where call has no query to work on.
		/// </summary>
		virtual protected esErpProductoAccesoriosQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpProductoAccesorios()
		{
		}

		public esErpProductoAccesorios(DataRow row)
			: base(row)
		{
		}
		
		#region LoadByPrimaryKey
		/// <summary>
		/// Takes the path from the connection's access type. DynamicSQL filters a query on the key,
		/// and any other value calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 prodAccesorioId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(prodAccesorioId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(prodAccesorioId);
		}

		/// <summary>
		/// Same choice as above, except the caller names the access type instead of the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 prodAccesorioId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(prodAccesorioId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(prodAccesorioId);
		}
		
		/// <summary>
		/// Adds a key condition to the derived class's cached query and runs it. The loaded table
		/// reaches OnQueryLoaded through the delegate that InitQuery set.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 prodAccesorioId)
		{
			esErpProductoAccesoriosQuery query = this.GetDynamicQuery();
			query.Where(query.ProdAccesorioId == prodAccesorioId);
			return query.Load();
		}
	
		/// <summary>
		/// Passes the key as parameter prod_accesorio_id to the procedure named by
		/// es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 prodAccesorioId)
		{
			esParameters parms = new esParameters();
			parms.Add("prod_accesorio_id", prodAccesorioId);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Applies the keys one by one through SetProperty. An unknown name throws partway through
		/// and leaves the earlier values already set.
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
			// Starts a new row if the entity has none, so setting a property on a blank entity
			// creates the record.
			if (this.Row == null) this.AddNew();
					
			// Matches property names, not column names. A name with no mapped property falls back
			// to a raw column of the row below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str view, which parses text. For example,
				// "12" for ProdAccesorioTarifa becomes 12, and null or "" sets it to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
				    {							
						case "ProdAccesorioId":			this.str.ProdAccesorioId = (string)value; break;							
						case "ProdAccesorioIdArticulo":			this.str.ProdAccesorioIdArticulo = (string)value; break;							
						case "ProdAccesorioIdAccesorio":			this.str.ProdAccesorioIdAccesorio = (string)value; break;							
						case "ProdAccesorioCodAccesorio":			this.str.ProdAccesorioCodAccesorio = (string)value; break;							
						case "ProdAccesorioNomAccesorio":			this.str.ProdAccesorioNomAccesorio = (string)value; break;							
						case "ProdAccesorioWeb":			this.str.ProdAccesorioWeb = (string)value; break;							
						case "ProdAccesorioAplicacion":			this.str.ProdAccesorioAplicacion = (string)value; break;							
						case "ProdAccesorioTarifa":			this.str.ProdAccesorioTarifa = (string)value; break;							
						case "ProdAccesorioCantidad":			this.str.ProdAccesorioCantidad = (string)value; break;							
						case "ProdAccesorioAddpedidos":			this.str.ProdAccesorioAddpedidos = (string)value; break;	
				   }
				}
				else
				{
					// A value is set only when its runtime type matches the column's type exactly.
					// With a long for an Int32 column, or any non-string for the two string
					// columns, nothing is set and no error is raised.
					switch (name)
					{
						case "ProdAccesorioId":			if (value == null || value.GetType().ToString() == "System.Int32")
										this.ProdAccesorioId = (System.Int32?)value;
									break;
						case "ProdAccesorioIdArticulo":			if (value == null || value.GetType().ToString() == "System.Int32")
										this.ProdAccesorioIdArticulo = (System.Int32?)value;
									break;
						case "ProdAccesorioIdAccesorio":			if (value == null || value.GetType().ToString() == "System.Int32")
										this.ProdAccesorioIdAccesorio = (System.Int32?)value;
									break;
						case "ProdAccesorioWeb":			if (value == null || value.GetType().ToString() == "System.Boolean")
										this.ProdAccesorioWeb = (System.Boolean?)value;
									break;
						case "ProdAccesorioAplicacion":			if (value == null || value.GetType().ToString() == "System.Boolean")
										this.ProdAccesorioAplicacion = (System.Boolean?)value;
									break;
						case "ProdAccesorioTarifa":			if (value == null || value.GetType().ToString() == "System.Int32")
										this.ProdAccesorioTarifa = (System.Int32?)value;
									break;
						case "ProdAccesorioCantidad":			if (value == null || value.GetType().ToString() == "System.Decimal")
										this.ProdAccesorioCantidad = (System.Decimal?)value;
									break;
						case "ProdAccesorioAddpedidos":			if (value == null || value.GetType().ToString() == "System.Boolean")
										this.ProdAccesorioAddpedidos = (System.Boolean?)value;
									break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Unmapped columns of the row's table are written as given, with no conversion or
				// type check.
				this.Row[name] = value;
			}
			else
			{
				// A name that matches neither a property nor a column of the row throws.
				throw new Exception("SetProperty Error: '" + name + "' not found");				
			}
		}

		/// <summary>
		/// Maps to Erp_Producto_Accesorios.prod_accesorio_id
		/// </summary>
		virtual public System.Int32? ProdAccesorioId
		{
			get
			{
				// This property and each one below read and write their column through the base
				// typed accessor, keyed by the column name shown in the summary.
				return base.GetSystemInt32("prod_accesorio_id");
			}
			
			set
			{
				base.SetSystemInt32("prod_accesorio_id", value);
			}
		}

		/// <summary>
		/// Maps to Erp_Producto_Accesorios.prod_accesorio_IdArticulo
		/// </summary>
		virtual public System.Int32? ProdAccesorioIdArticulo
		{
			get
			{
				return base.GetSystemInt32("prod_accesorio_IdArticulo");
			}
			
			set
			{
				base.SetSystemInt32("prod_accesorio_IdArticulo", value);
			}
		}

		/// <summary>
		/// Maps to Erp_Producto_Accesorios.prod_accesorio_Id_Accesorio
		/// </summary>
		virtual public System.Int32? ProdAccesorioIdAccesorio
		{
			get
			{
				return base.GetSystemInt32("prod_accesorio_Id_Accesorio");
			}
			
			set
			{
				base.SetSystemInt32("prod_accesorio_Id_Accesorio", value);
			}
		}

		/// <summary>
		/// Maps to Erp_Producto_Accesorios.prod_accesorio_cod_Accesorio
		/// </summary>
		virtual public System.String ProdAccesorioCodAccesorio
		{
			get
			{
				return base.GetSystemString("prod_accesorio_cod_Accesorio");
			}
			
			set
			{
				base.SetSystemString("prod_accesorio_cod_Accesorio", value);
			}
		}

		/// <summary>
		/// Maps to Erp_Producto_Accesorios.prod_accesorio_nom_accesorio
		/// </summary>
		virtual public System.String ProdAccesorioNomAccesorio
		{
			get
			{
				return base.GetSystemString("prod_accesorio_nom_accesorio");
			}
			
			set
			{
				base.SetSystemString("prod_accesorio_nom_accesorio", value);
			}
		}

		/// <summary>
		/// Maps to Erp_Producto_Accesorios.prod_accesorio_web
		/// </summary>
		virtual public System.Boolean? ProdAccesorioWeb
		{
			get
			{
				return base.GetSystemBoolean("prod_accesorio_web");
			}
			
			set
			{
				base.SetSystemBoolean("prod_accesorio_web", value);
			}
		}

		/// <summary>
		/// Maps to Erp_Producto_Accesorios.prod_accesorio_aplicacion
		/// </summary>
		virtual public System.Boolean? ProdAccesorioAplicacion
		{
			get
			{
				return base.GetSystemBoolean("prod_accesorio_aplicacion");
			}
			
			set
			{
				base.SetSystemBoolean("prod_accesorio_aplicacion", value);
			}
		}

		/// <summary>
		/// Maps to Erp_Producto_Accesorios.prod_accesorio_tarifa
		/// </summary>
		virtual public System.Int32? ProdAccesorioTarifa
		{
			get
			{
				return base.GetSystemInt32("prod_accesorio_tarifa");
			}
			
			set
			{
				base.SetSystemInt32("prod_accesorio_tarifa", value);
			}
		}

		/// <summary>
		/// Maps to Erp_Producto_Accesorios.prod_accesorio_cantidad
		/// </summary>
		virtual public System.Decimal? ProdAccesorioCantidad
		{
			get
			{
				return base.GetSystemDecimal("prod_accesorio_cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("prod_accesorio_cantidad", value);
			}
		}

		/// <summary>
		/// Maps to Erp_Producto_Accesorios.prod_accesorio_addpedidos
		/// </summary>
		virtual public System.Boolean? ProdAccesorioAddpedidos
		{
			get
			{
				return base.GetSystemBoolean("prod_accesorio_addpedidos");
			}
			
			set
			{
				base.SetSystemBoolean("prod_accesorio_addpedidos", value);
			}
		}

		[BrowsableAttribute(false)]
		public esStrings str
		{
			get
			{
				// Created on first access and then reused, so repeated str calls return the same
				// view of this entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}				
				return esstrings;
			}
		}

		/// <summary>
		/// Not serialized. After deserialization it is null, and str rebuilds it when next used.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;

		#endregion
	
		#region esStrings
		/// <summary>
		/// Text view of the entity. Getters turn null into an empty string and other values into
		/// Convert.ToString output. Setters turn null or empty text into null and parse anything
		/// else with Convert.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{		
			public esStrings(esErpProductoAccesorios entity)
			{
				this.entity = entity;
			}
					
			public System.String ProdAccesorioId
			{
				get
				{
					System.Int32? data = entity.ProdAccesorioId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty text clears the value instead of failing to parse. Text that is not a
					// number, such as "abc", makes Convert.ToInt32 throw a FormatException.
					if (value == null || value.Length == 0) 
						entity.ProdAccesorioId = null;
					else
						entity.ProdAccesorioId = Convert.ToInt32(value);
				}
			}
				
			public System.String ProdAccesorioIdArticulo
			{
				get
				{
					System.Int32? data = entity.ProdAccesorioIdArticulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProdAccesorioIdArticulo = null;
					else
						entity.ProdAccesorioIdArticulo = Convert.ToInt32(value);
				}
			}
				
			public System.String ProdAccesorioIdAccesorio
			{
				get
				{
					System.Int32? data = entity.ProdAccesorioIdAccesorio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProdAccesorioIdAccesorio = null;
					else
						entity.ProdAccesorioIdAccesorio = Convert.ToInt32(value);
				}
			}
				
			public System.String ProdAccesorioCodAccesorio
			{
				get
				{
					System.String data = entity.ProdAccesorioCodAccesorio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty text is stored as null, so reading it back through the getter gives ""
					// either way.
					if (value == null || value.Length == 0) 
						entity.ProdAccesorioCodAccesorio = null;
					else
						entity.ProdAccesorioCodAccesorio = Convert.ToString(value);
				}
			}
				
			public System.String ProdAccesorioNomAccesorio
			{
				get
				{
					System.String data = entity.ProdAccesorioNomAccesorio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProdAccesorioNomAccesorio = null;
					else
						entity.ProdAccesorioNomAccesorio = Convert.ToString(value);
				}
			}
				
			public System.String ProdAccesorioWeb
			{
				get
				{
					System.Boolean? data = entity.ProdAccesorioWeb;
					// Booleans print as True or False, which Convert.ToBoolean in the setter reads
					// back. Other text, such as "1", throws a FormatException.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProdAccesorioWeb = null;
					else
						entity.ProdAccesorioWeb = Convert.ToBoolean(value);
				}
			}
				
			public System.String ProdAccesorioAplicacion
			{
				get
				{
					System.Boolean? data = entity.ProdAccesorioAplicacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProdAccesorioAplicacion = null;
					else
						entity.ProdAccesorioAplicacion = Convert.ToBoolean(value);
				}
			}
				
			public System.String ProdAccesorioTarifa
			{
				get
				{
					System.Int32? data = entity.ProdAccesorioTarifa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProdAccesorioTarifa = null;
					else
						entity.ProdAccesorioTarifa = Convert.ToInt32(value);
				}
			}
				
			public System.String ProdAccesorioCantidad
			{
				get
				{
					System.Decimal? data = entity.ProdAccesorioCantidad;
					// Formats with the current culture, so 1.5 may print as 1,5. The setter parses
					// with that same culture, so a value round-trips only within one culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProdAccesorioCantidad = null;
					else
						entity.ProdAccesorioCantidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProdAccesorioAddpedidos
			{
				get
				{
					System.Boolean? data = entity.ProdAccesorioAddpedidos;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProdAccesorioAddpedidos = null;
					else
						entity.ProdAccesorioAddpedidos = Convert.ToBoolean(value);
				}
			}
			

			/// <summary>
			/// The entity whose properties this view reads and writes.
			/// </summary>
			private esErpProductoAccesorios entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Sets the query's load callback to this entity's OnQueryLoaded and gives the query this
		/// entity's connection. Both must be set before Load runs.
		/// </summary>
		protected void InitQuery(esErpProductoAccesoriosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The result of PopulateEntity is what callers get back as whether data was found.
			bool dataFound = this.PopulateEntity(table);

			// The check runs after populating. This type holds a single record, so a query that
			// matched, say, two rows throws here.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpProductoAccesorios can only hold one record of data");
			}
		
			return dataFound;
		}		
		#endregion
	}
}
