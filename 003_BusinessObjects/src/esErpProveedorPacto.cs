/*
 * Abstract base for an entity that holds at most one row of ERP_PROVEEDOR_PACTO. It has one
 * nullable typed property per column, read and written by column name through the esEntity
 * GetSystem and SetSystem helpers. LoadByPrimaryKey picks one of two paths by access type: a
 * dynamic query, which a derived class must supply by overriding GetDynamicQuery, or the stored
 * procedure named in es.spLoadByPrimaryKey. InitQuery routes a query's results to OnQueryLoaded,
 * which fills the entity and rejects more than one row. SetProperty and the nested esStrings class
 * let callers assign values as text, treating null and the empty string as the same missing value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;


using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_PROVEEDOR_PACTO' table
	/// </summary>

	[Serializable]
	public abstract class esErpProveedorPacto : esEntity
	{
		/// <summary>
		/// Not serialized; the str property recreates it on first use after deserialization.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Used internally by the entity's DynamicQuery mechanism.
		/// </summary>
		/// <returns>Returns an new instance of esErpProveedorPactoQuery.</returns>
		protected virtual esErpProveedorPactoQuery GetDynamicQuery()
		{
			// Returns null here, and LoadByPrimaryKeyDynamic calls Where on the result, so a
			// derived class must override this before the dynamic path can work.
			return null;
		}
		
		public esErpProveedorPacto()
		{
		}
		/// <summary>
		/// Hands the DataRow to esEntity, so this entity reads and writes that row.
		/// </summary>
		public esErpProveedorPacto(DataRow row)
            : base(row)
		{
		}
		
		/// <summary>
		/// Loads an entity by it's primary key.
		/// </summary>
		/// <overloads>
		/// Loads an entity by it's primary key.
		/// </overloads>
		/// <param name="idPacto">Primary key value</param> 
		public virtual bool LoadByPrimaryKey( Int32 idPacto)
		{
            // The connection's configured access type decides; any value other than DynamicSQL
            // goes to the stored procedure.
            if(this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
        		return LoadByPrimaryKeyDynamic(idPacto);
            else
        		return LoadByPrimaryKeyStoredProcedure(idPacto);
		}
		
		/// <summary>
		/// Loads an entity by it's primary key using the given access type.
		/// </summary>
		/// <overloads>
		/// Loads an entity by it's primary key.
		/// </overloads>
		/// <seealso cref="LoadByPrimaryKey" />
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Int32 idPacto)
		{			
            // Same choice as above, but it uses the caller's access type instead of the
            // connection's.
            if(sqlAccessType == esSqlAccessType.DynamicSQL)
        		return LoadByPrimaryKeyDynamic(idPacto);
            else
        		return LoadByPrimaryKeyStoredProcedure(idPacto);
		}
		
		/// <summary>
		/// Loads an entity by it's primary key using a dynamic query.
		/// </summary>
		/// <seealso cref="LoadByPrimaryKey" />
		private bool LoadByPrimaryKeyDynamic( Int32 idPacto)
		{
            esErpProveedorPactoQuery query = this.GetDynamicQuery();
            // The equality on IdPacto becomes the query's condition before Load runs it.
            query.Where(query.IdPacto == idPacto);
			return query.Load();
		}
		
		/// <summary>
		/// Loads an entity by it's primary key using a stored procedure.
		/// </summary>
		/// <seealso cref="LoadByPrimaryKey" />
		private bool LoadByPrimaryKeyStoredProcedure( Int32 idPacto)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter for the id_pacto
			// column.
			parms.Add("id_pacto", idPacto);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#region Properties
		
		/// <summary>
		/// Each key goes through SetProperty, so the same routing, conversions and errors apply to
		/// every entry.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
        {
            foreach (string propertyName in values.Keys)
                this.SetProperty(propertyName, values[propertyName]);
        }
		
		public override void SetProperty(string name, object value)
        {
			// A fresh entity has no row until AddNew, and the writes below need one.
			if(this.Row == null) this.AddNew();
			
			// Looks up by property name, such as "Dto1", not by column name ("dto1"); the
			// raw-column fallback below uses the column name instead.
			esColumnMetadata mappedName = this.Meta.Columns.FindByPropertyName(name);
			
			if(mappedName != null) {
                // Null and strings take the text path, so the conversion happens in esStrings. For
                // example, SetProperty("Dto1", "12.5") sets Dto1 to 12.5 through Convert.ToDecimal
                // under a culture that uses a point as its decimal separator, and
                // SetProperty("Dto1", null) clears it.
                if(value == null || value.GetType().ToString() == "System.String")
                {
                    // A mapped property name that matches no case here is ignored without error.
                    switch(name) 
                    {						
			            case "ProveedorCodigo":
							this.str.ProveedorCodigo = (string)value;
							break;						
			            case "ProductoCodigo":
							this.str.ProductoCodigo = (string)value;
							break;						
			            case "ReferenciaProveedor":
							this.str.ReferenciaProveedor = (string)value;
							break;						
			            case "UnidadesCaja":
							this.str.UnidadesCaja = (string)value;
							break;						
			            case "PrecioCompra":
							this.str.PrecioCompra = (string)value;
							break;						
			            case "Dto1":
							this.str.Dto1 = (string)value;
							break;						
			            case "Dto2":
							this.str.Dto2 = (string)value;
							break;						
			            case "Dto3":
							this.str.Dto3 = (string)value;
							break;						
			            case "DtoEuros":
							this.str.DtoEuros = (string)value;
							break;						
			            case "ProductoDescripcion":
							this.str.ProductoDescripcion = (string)value;
							break;						
			            case "ProveedorNombre":
							this.str.ProveedorNombre = (string)value;
							break;						
			            case "IdPacto":
							this.str.IdPacto = (string)value;
							break;						
			            case "FechaPactoIni":
							this.str.FechaPactoIni = (string)value;
							break;						
			            case "FechaPactoFin":
							this.str.FechaPactoFin = (string)value;
							break;						
			            case "Observaciones":
							this.str.Observaciones = (string)value;
							break;						
			            case "PactoDefecto":
							this.str.PactoDefecto = (string)value;
							break;
                    }
                }
                else
                {
                    // Other values are assigned only when their runtime type matches exactly. For
                    // example, an int 5 for UnidadesCaja fails the System.Decimal test and is
                    // dropped without error. String properties need no case here because strings
                    // took the first branch.
                    switch(name) 
                    {						
			            case "UnidadesCaja":
							if(value == null || value.GetType().ToString() == "System.Decimal")
								this.UnidadesCaja = (decimal?)value;
							break;								
			            case "PrecioCompra":
							if(value == null || value.GetType().ToString() == "System.Decimal")
								this.PrecioCompra = (decimal?)value;
							break;								
			            case "Dto1":
							if(value == null || value.GetType().ToString() == "System.Decimal")
								this.Dto1 = (decimal?)value;
							break;								
			            case "Dto2":
							if(value == null || value.GetType().ToString() == "System.Decimal")
								this.Dto2 = (decimal?)value;
							break;								
			            case "Dto3":
							if(value == null || value.GetType().ToString() == "System.Decimal")
								this.Dto3 = (decimal?)value;
							break;								
			            case "DtoEuros":
							if(value == null || value.GetType().ToString() == "System.Decimal")
								this.DtoEuros = (decimal?)value;
							break;								
			            case "IdPacto":
							if(value == null || value.GetType().ToString() == "System.Int32")
								this.IdPacto = (int?)value;
							break;								
			            case "FechaPactoIni":
							if(value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaPactoIni = (DateTime?)value;
							break;								
			            case "FechaPactoFin":
							if(value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaPactoFin = (DateTime?)value;
							break;						
			            case "PactoDefecto":
							if(value == null || value.GetType().ToString() == "System.Boolean")
								this.PactoDefecto = (bool?)value;
							break;
                    }
                }
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                // The name is not a mapped property but is a column of the row's table, so the
                // value is stored as given, without conversion.
                this.Row[name] = value;
            }
            else
            {
                // Reached when the name is neither a mapped property nor a column of the row's
                // table.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }
        

		/// <summary>
		/// Maps to ERP_PROVEEDOR_PACTO.proveedor_codigo
		/// </summary>
		public virtual System.String ProveedorCodigo
		{
			get
			{
				// Reads the proveedor_codigo column of the current row by name; every property
				// below follows the same pattern, with the helper type matching the column type.
				return base.GetSystemString("proveedor_codigo");
			}
			
			set
			{
				base.SetSystemString("proveedor_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROVEEDOR_PACTO.producto_codigo
		/// </summary>
		public virtual System.String ProductoCodigo
		{
			get
			{
				return base.GetSystemString("producto_codigo");
			}
			
			set
			{
				base.SetSystemString("producto_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROVEEDOR_PACTO.referenciaProveedor
		/// </summary>
		public virtual System.String ReferenciaProveedor
		{
			get
			{
				return base.GetSystemString("referenciaProveedor");
			}
			
			set
			{
				base.SetSystemString("referenciaProveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROVEEDOR_PACTO.unidadesCaja
		/// </summary>
		public virtual System.Decimal? UnidadesCaja
		{
			get
			{
				return base.GetSystemDecimal("unidadesCaja");
			}
			
			set
			{
				base.SetSystemDecimal("unidadesCaja", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROVEEDOR_PACTO.precioCompra
		/// </summary>
		public virtual System.Decimal? PrecioCompra
		{
			get
			{
				return base.GetSystemDecimal("precioCompra");
			}
			
			set
			{
				base.SetSystemDecimal("precioCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROVEEDOR_PACTO.dto1
		/// </summary>
		public virtual System.Decimal? Dto1
		{
			get
			{
				return base.GetSystemDecimal("dto1");
			}
			
			set
			{
				base.SetSystemDecimal("dto1", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROVEEDOR_PACTO.dto2
		/// </summary>
		public virtual System.Decimal? Dto2
		{
			get
			{
				return base.GetSystemDecimal("dto2");
			}
			
			set
			{
				base.SetSystemDecimal("dto2", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROVEEDOR_PACTO.dto3
		/// </summary>
		public virtual System.Decimal? Dto3
		{
			get
			{
				return base.GetSystemDecimal("dto3");
			}
			
			set
			{
				base.SetSystemDecimal("dto3", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROVEEDOR_PACTO.dtoEuros
		/// </summary>
		public virtual System.Decimal? DtoEuros
		{
			get
			{
				return base.GetSystemDecimal("dtoEuros");
			}
			
			set
			{
				base.SetSystemDecimal("dtoEuros", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROVEEDOR_PACTO.producto_descripcion
		/// </summary>
		public virtual System.String ProductoDescripcion
		{
			get
			{
				return base.GetSystemString("producto_descripcion");
			}
			
			set
			{
				base.SetSystemString("producto_descripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROVEEDOR_PACTO.proveedor_nombre
		/// </summary>
		public virtual System.String ProveedorNombre
		{
			get
			{
				return base.GetSystemString("proveedor_nombre");
			}
			
			set
			{
				base.SetSystemString("proveedor_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROVEEDOR_PACTO.id_pacto
		/// </summary>
		public virtual System.Int32? IdPacto
		{
			get
			{
				// The column that LoadByPrimaryKey filters on.
				return base.GetSystemInt32("id_pacto");
			}
			
			set
			{
				base.SetSystemInt32("id_pacto", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROVEEDOR_PACTO.fecha_pacto_ini
		/// </summary>
		public virtual System.DateTime? FechaPactoIni
		{
			get
			{
				return base.GetSystemDateTime("fecha_pacto_ini");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_pacto_ini", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROVEEDOR_PACTO.fecha_pacto_fin
		/// </summary>
		public virtual System.DateTime? FechaPactoFin
		{
			get
			{
				return base.GetSystemDateTime("fecha_pacto_fin");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_pacto_fin", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROVEEDOR_PACTO.observaciones
		/// </summary>
		public virtual System.String Observaciones
		{
			get
			{
				return base.GetSystemString("observaciones");
			}
			
			set
			{
				base.SetSystemString("observaciones", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROVEEDOR_PACTO.pacto_defecto
		/// </summary>
		public virtual System.Boolean? PactoDefecto
		{
			get
			{
				return base.GetSystemBoolean("pacto_defecto");
			}
			
			set
			{
				base.SetSystemBoolean("pacto_defecto", value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Created on first access and reused afterwards; it also comes back after
				// deserialization clears the field.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}		
		
		#endregion
        
        #region	esStrings - Enclosed sub-class
		/// <summary>
		/// Strings enclosed sub-class, which allows for the retrieval and assignment of Null values
		/// from the columns that map to Int, Money, Decimal, SmallMoney, SmallInt, TinyInt,
		/// Float, Bit, DateTime, SmallDateTime data typed columns. Note that DataTypeName mappings
		/// work in SQL and not all data types in all databases will map as expected, such as money types.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
		    #region Constructors
			public esStrings(esErpProveedorPacto entity)
			{
				// Keeps a reference to the entity, so every read and write goes straight to the
				// entity's current values.
				this.entity = entity;
			}
			#endregion
						
			#region String Properties

			public System.String ProveedorCodigo
			{
				get
				{
					System.String data = entity.ProveedorCodigo;
					// Null reads as the empty string, and the setter stores "" as null, so an
					// empty string and null cannot be told apart through this view.
					return data == null ? System.String.Empty : (System.String)data;
				}
				
				set
				{
					entity.ProveedorCodigo = (value == null || value == System.String.Empty) ? null : (System.String)value;
				}
			}
			
			public System.String ProductoCodigo
			{
				get
				{
					System.String data = entity.ProductoCodigo;
					return data == null ? System.String.Empty : (System.String)data;
				}
				
				set
				{
					entity.ProductoCodigo = (value == null || value == System.String.Empty) ? null : (System.String)value;
				}
			}
			
			public System.String ReferenciaProveedor
			{
				get
				{
					System.String data = entity.ReferenciaProveedor;
					return data == null ? System.String.Empty : (System.String)data;
				}
				
				set
				{
					entity.ReferenciaProveedor = (value == null || value == System.String.Empty) ? null : (System.String)value;
				}
			}
			
			public System.String UnidadesCaja
			{
				get
				{
					System.Decimal? data = entity.UnidadesCaja;
					// Decimal text follows the current culture, so 12.5 reads as "12,5" under a
					// culture that uses a comma as its decimal separator.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture; text that is not a number
					// throws FormatException, and the entity keeps its previous value.
					entity.UnidadesCaja = (value == null || value == System.String.Empty) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
			
			public System.String PrecioCompra
			{
				get
				{
					System.Decimal? data = entity.PrecioCompra;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.PrecioCompra = (value == null || value == System.String.Empty) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
			
			public System.String Dto1
			{
				get
				{
					System.Decimal? data = entity.Dto1;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Dto1 = (value == null || value == System.String.Empty) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
			
			public System.String Dto2
			{
				get
				{
					System.Decimal? data = entity.Dto2;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Dto2 = (value == null || value == System.String.Empty) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
			
			public System.String Dto3
			{
				get
				{
					System.Decimal? data = entity.Dto3;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Dto3 = (value == null || value == System.String.Empty) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
			
			public System.String DtoEuros
			{
				get
				{
					System.Decimal? data = entity.DtoEuros;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.DtoEuros = (value == null || value == System.String.Empty) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoDescripcion
			{
				get
				{
					System.String data = entity.ProductoDescripcion;
					return data == null ? System.String.Empty : (System.String)data;
				}
				
				set
				{
					entity.ProductoDescripcion = (value == null || value == System.String.Empty) ? null : (System.String)value;
				}
			}
			
			public System.String ProveedorNombre
			{
				get
				{
					System.String data = entity.ProveedorNombre;
					return data == null ? System.String.Empty : (System.String)data;
				}
				
				set
				{
					entity.ProveedorNombre = (value == null || value == System.String.Empty) ? null : (System.String)value;
				}
			}
			
			public System.String IdPacto
			{
				get
				{
					System.Int32? data = entity.IdPacto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 rejects fractions and out-of-range values: "3.5" throws
					// FormatException and "3000000000" throws OverflowException.
					entity.IdPacto = (value == null || value == System.String.Empty) ? null : (System.Int32?)Convert.ToInt32(value);
				}
			}
			
			public System.String FechaPactoIni
			{
				get
				{
					System.DateTime? data = entity.FechaPactoIni;
					// Date text uses the current culture's format, so a value read under one
					// culture and written back under another may parse differently or fail.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.FechaPactoIni = (value == null || value == System.String.Empty) ? null : (System.DateTime?)Convert.ToDateTime(value);
				}
			}
			
			public System.String FechaPactoFin
			{
				get
				{
					System.DateTime? data = entity.FechaPactoFin;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.FechaPactoFin = (value == null || value == System.String.Empty) ? null : (System.DateTime?)Convert.ToDateTime(value);
				}
			}
			
			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					return data == null ? System.String.Empty : (System.String)data;
				}
				
				set
				{
					entity.Observaciones = (value == null || value == System.String.Empty) ? null : (System.String)value;
				}
			}
			
			public System.String PactoDefecto
			{
				get
				{
					System.Boolean? data = entity.PactoDefecto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts only "True" or "False", in any case and with
					// surrounding whitespace; text such as "1" throws FormatException.
					entity.PactoDefecto = (value == null || value == System.String.Empty) ? null : (System.Boolean?)Convert.ToBoolean(value);
				}
			}
			
			#endregion			

			/// <summary>
			/// Set once by the constructor; every property in this class reads and writes through
			/// it.
			/// </summary>
			private esErpProveedorPacto entity;
		}
		#endregion

		#region Protected Methods
		
		/// <summary>
		/// Used internally by all methods to properly initialize the dynamic query.
		/// </summary>
		/// <param name="query">An instance of esErpProveedorPactoQuery to initialize.</param>
		protected void InitQuery(esErpProveedorPactoQuery query)
		{
			// Sends the query's loaded table back into this entity and gives the query the
			// entity's connection; it must run before the query is loaded.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Rows are copied into the entity first, and the count is checked only afterwards, so
			// a result with several rows is populated before the exception is thrown.
			bool val = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esErpProveedorPacto can only hold one record of data");
			}
			return val;
		}
		#endregion
	}
}
