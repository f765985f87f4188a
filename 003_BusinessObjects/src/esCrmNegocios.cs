/*
 * Abstract base entity for one CRM_Negocios row. Typed properties read and write the row by
 * database column name, and a nested esStrings view converts each value to and from text.
 * SetProperty and SetProperties assign values by property name. LoadByPrimaryKey loads by Id in
 * one of two ways: through a query from GetDynamicQuery, which returns null here and is supplied
 * by a subclass, or through the stored procedure named in es.spLoadByPrimaryKey. InitQuery routes
 * a query's results to OnQueryLoaded, which fills the entity and rejects results with more than
 * one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loaders;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esCrmNegocios : esEntity
	{		
		/// <summary>
		/// Returns null at this level. LoadByPrimaryKeyDynamic uses the result directly, so the
		/// dynamic path depends on an override such as the one in CrmNegocios.
		/// </summary>
		virtual protected esCrmNegociosQuery GetDynamicQuery()
		{
			return null;
		}
				
		public esCrmNegocios()
		{

		}
	
		public esCrmNegocios(DataRow row)
			: base(row)
		{

		}
	
	
		#region LoadByPrimaryKey
	
			
		/// <summary>
		/// Picks the load path from the connection's SqlAccessType. DynamicSQL builds a query, and
		/// any other value uses the stored procedure.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
			
		/// <summary>
		/// Makes the same choice as the overload above, but uses the caller's access type instead
		/// of the connection's.
		/// </summary>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esCrmNegociosQuery query = this.GetDynamicQuery();
			// Filters on the Id column and loads. The result comes back through the load delegate,
			// which InitQuery sets when the subclass creates the query.
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// The key is passed as a single parameter named Id.
			esParameters parms = new esParameters();
			parms.Add("Id",id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		
		#region SetProperties Function
		
		/// <summary>
		/// Used to set properties and values in this instance of esCrmNegocios.
		/// </summary>
		/// <param name="values">This IDictionary object should contain the string names and values pertaining to this instance of esCrmNegocios.</param>
		public override void SetProperties(IDictionary values)
		{
			// Each key is cast to string as it is read, so a non-string key throws
			// InvalidCastException. Values are applied one at a time through SetProperty in the
			// dictionary's key order, so an error stops the loop after the earlier keys were
			// already set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Used to set a property and value in this instance of esCrmNegocios.
		/// </summary>
		/// <param name="name">The string name of the property in esCrmNegocios.</param>
		/// <param name="value">The object value pertaining to the property.</param>
		public override void SetProperty(string name, object value)
		{
			// A blank entity gets a new row first, so that the writes below have somewhere to go.
			if (this.Row == null) this.AddNew();
			
			// The lookup uses property names such as TipoCliente, not database names such as
			// Tipo_cliente.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and strings go through the str converters. For example,
				// SetProperty("Estado", "3") sets Estado to 3, while "" or null sets it to null,
				// and "abc" makes Convert.ToInt32 throw FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string) value; break; 						
						case "Codigo": this.str.Codigo = (string) value; break; 						
						case "TipoCliente": this.str.TipoCliente = (string) value; break; 						
						case "CodCliente": this.str.CodCliente = (string) value; break; 						
						case "TipoNegocioFk": this.str.TipoNegocioFk = (string) value; break; 						
						case "Descripcion": this.str.Descripcion = (string) value; break; 						
						case "Peticion": this.str.Peticion = (string) value; break; 						
						case "ComoConocioFk": this.str.ComoConocioFk = (string) value; break; 						
						case "Estado": this.str.Estado = (string) value; break; 						
						case "ProbabilidadAcepta": this.str.ProbabilidadAcepta = (string) value; break; 						
						case "ImporteAproximado": this.str.ImporteAproximado = (string) value; break; 						
						case "Fecha": this.str.Fecha = (string) value; break; 						
						case "FechaGanancia": this.str.FechaGanancia = (string) value; break; 						
					}
				}
				else
				{
					// Other values are stored only when their runtime type name exactly matches
					// the column's type. SetProperty("Estado", 3) stores 3, but a long 3L or a
					// double 0.5 for a decimal column matches no branch and is ignored without
					// error.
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
						case "CodCliente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodCliente = (System.Int32?)value;
							break;
						case "TipoNegocioFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoNegocioFk = (System.Int32?)value;
							break;
						case "ComoConocioFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ComoConocioFk = (System.Int32?)value;
							break;
						case "Estado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Estado = (System.Int32?)value;
							break;
						case "ProbabilidadAcepta":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProbabilidadAcepta = (System.Decimal?)value;
							break;
						case "ImporteAproximado":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImporteAproximado = (System.Decimal?)value;
							break;
						case "Fecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;
						case "FechaGanancia":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaGanancia = (System.DateTime?)value;
							break;

						// TipoCliente, Descripcion and Peticion have no case here, so a non-string
						// value for them is ignored.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not in the metadata can still be written when the row's table has
				// a column with exactly that name, such as an extra column from a custom query.
				// The value is then stored without type conversion.
				this.Row[name] = value;
			}
			else
			{
				// The name is neither a known property nor a table column, so the call fails
				// instead of dropping the value.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		

		#region Properties			
		/// <summary>
		/// Each typed property passes the database column name from CrmNegociosMetadata.ColumnNames
		/// to the base getters and setters. Renaming a column there therefore changes every read
		/// and write of that value.
		/// </summary>
		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(CrmNegociosMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(CrmNegociosMetadata.ColumnNames.Id, value);
			}
		}
		
		public virtual System.Int32? Codigo
		{
			get
			{
				return base.GetSystemInt32(CrmNegociosMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemInt32(CrmNegociosMetadata.ColumnNames.Codigo, value);
			}
		}
		
		public virtual System.String TipoCliente
		{
			get
			{
				return base.GetSystemString(CrmNegociosMetadata.ColumnNames.TipoCliente);
			}
			
			set
			{
				base.SetSystemString(CrmNegociosMetadata.ColumnNames.TipoCliente, value);
			}
		}
		
		public virtual System.Int32? CodCliente
		{
			get
			{
				return base.GetSystemInt32(CrmNegociosMetadata.ColumnNames.CodCliente);
			}
			
			set
			{
				base.SetSystemInt32(CrmNegociosMetadata.ColumnNames.CodCliente, value);
			}
		}
		
		public virtual System.Int32? TipoNegocioFk
		{
			get
			{
				return base.GetSystemInt32(CrmNegociosMetadata.ColumnNames.TipoNegocioFk);
			}
			
			set
			{
				base.SetSystemInt32(CrmNegociosMetadata.ColumnNames.TipoNegocioFk, value);
			}
		}
		
		public virtual System.String Descripcion
		{
			get
			{
				return base.GetSystemString(CrmNegociosMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(CrmNegociosMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		public virtual System.String Peticion
		{
			get
			{
				return base.GetSystemString(CrmNegociosMetadata.ColumnNames.Peticion);
			}
			
			set
			{
				base.SetSystemString(CrmNegociosMetadata.ColumnNames.Peticion, value);
			}
		}
		
		public virtual System.Int32? ComoConocioFk
		{
			get
			{
				return base.GetSystemInt32(CrmNegociosMetadata.ColumnNames.ComoConocioFk);
			}
			
			set
			{
				base.SetSystemInt32(CrmNegociosMetadata.ColumnNames.ComoConocioFk, value);
			}
		}
		
		public virtual System.Int32? Estado
		{
			get
			{
				return base.GetSystemInt32(CrmNegociosMetadata.ColumnNames.Estado);
			}
			
			set
			{
				base.SetSystemInt32(CrmNegociosMetadata.ColumnNames.Estado, value);
			}
		}
		
		public virtual System.Decimal? ProbabilidadAcepta
		{
			get
			{
				return base.GetSystemDecimal(CrmNegociosMetadata.ColumnNames.ProbabilidadAcepta);
			}
			
			set
			{
				base.SetSystemDecimal(CrmNegociosMetadata.ColumnNames.ProbabilidadAcepta, value);
			}
		}
		
		public virtual System.Decimal? ImporteAproximado
		{
			get
			{
				return base.GetSystemDecimal(CrmNegociosMetadata.ColumnNames.ImporteAproximado);
			}
			
			set
			{
				base.SetSystemDecimal(CrmNegociosMetadata.ColumnNames.ImporteAproximado, value);
			}
		}
		
		public virtual System.DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime(CrmNegociosMetadata.ColumnNames.Fecha);
			}
			
			set
			{
				base.SetSystemDateTime(CrmNegociosMetadata.ColumnNames.Fecha, value);
			}
		}
		
		public virtual System.DateTime? FechaGanancia
		{
			get
			{
				return base.GetSystemDateTime(CrmNegociosMetadata.ColumnNames.FechaGanancia);
			}
			
			set
			{
				base.SetSystemDateTime(CrmNegociosMetadata.ColumnNames.FechaGanancia, value);
			}
		}

		#endregion
		
		#region String Properties
		
		/// <summary>
		/// The view is created on first access and then reused. Because esstrings is NonSerialized,
		/// it is null after deserialization and gets rebuilt here.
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
		/// Text view over an entity. Getters return an empty string for null and Convert.ToString
		/// text otherwise. Setters turn null or empty text into null and parse everything else with
		/// Convert, so both "" and null read back as "".
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esCrmNegocios entity)
			{
				this.entity = entity;
			}
			
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the value. Whitespace or non-numeric text makes
					// Convert.ToInt32 throw FormatException, and numbers outside the Int32 range
					// throw OverflowException; the same rule holds for the other integer columns
					// below.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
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
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToInt32(value);
				}
			}
				
			public System.String TipoCliente
			{
				get
				{
					System.String data = entity.TipoCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoCliente = null;
					else
						entity.TipoCliente = Convert.ToString(value);
				}
			}
				
			public System.String CodCliente
			{
				get
				{
					System.Int32? data = entity.CodCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodCliente = null;
					else
						entity.CodCliente = Convert.ToInt32(value);
				}
			}
				
			public System.String TipoNegocioFk
			{
				get
				{
					System.Int32? data = entity.TipoNegocioFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoNegocioFk = null;
					else
						entity.TipoNegocioFk = Convert.ToInt32(value);
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
				
			public System.String Peticion
			{
				get
				{
					System.String data = entity.Peticion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Peticion = null;
					else
						entity.Peticion = Convert.ToString(value);
				}
			}
				
			public System.String ComoConocioFk
			{
				get
				{
					System.Int32? data = entity.ComoConocioFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ComoConocioFk = null;
					else
						entity.ComoConocioFk = Convert.ToInt32(value);
				}
			}
				
			public System.String Estado
			{
				get
				{
					System.Int32? data = entity.Estado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Estado = null;
					else
						entity.Estado = Convert.ToInt32(value);
				}
			}
				
			public System.String ProbabilidadAcepta
			{
				get
				{
					System.Decimal? data = entity.ProbabilidadAcepta;
					// Decimal text is formatted with the current culture, so one half reads as 0.5
					// or 0,5 depending on the decimal separator. The setter parses with that same
					// culture, so text written under one culture may fail or change value under
					// another.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ProbabilidadAcepta = null;
					else
						entity.ProbabilidadAcepta = Convert.ToDecimal(value);
				}
			}
				
			public System.String ImporteAproximado
			{
				get
				{
					System.Decimal? data = entity.ImporteAproximado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImporteAproximado = null;
					else
						entity.ImporteAproximado = Convert.ToDecimal(value);
				}
			}
				
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// Dates are formatted with the current culture, and Convert.ToDateTime in the
					// setter parses with it too. Text produced on one machine may therefore not
					// parse on another.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaGanancia
			{
				get
				{
					System.DateTime? data = entity.FechaGanancia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaGanancia = null;
					else
						entity.FechaGanancia = Convert.ToDateTime(value);
				}
			}
			

			/// <summary>
			/// The entity this view reads and writes. It is set once in the constructor.
			/// </summary>
			private esCrmNegocios entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// This must run on a query before it loads, so that results reach this entity through
		/// OnQueryLoaded and the query uses the same connection. Both GetDynamicQuery and Load in
		/// CrmNegocios call it.
		/// </summary>
		protected void InitQuery(esCrmNegociosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity and then refuses more than one row. A query that matches two rows
			// ends in an exception, so a filter on a non-unique column fails here rather than
			// keeping the first row.
			bool dataFound = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esCrmNegocios can only hold one record of data");
			}
			return dataFound;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings;
	}
}
