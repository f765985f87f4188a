using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
				
		
namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_FORMATO_PRODUCTO' table
	/// </summary>

	[Serializable]
	public abstract class esErpFormatoProducto : esEntity
	{
		/// <summary>
		/// Backing field of the <see cref="str" /> property.
		/// </summary>
		[NonSerialized]
		private esErpFormatoProducto.esStrings esstrings;
		
		/// <summary>
		/// Returns the query used for dynamic loading; overridden by the concrete entity.
		/// </summary>
		/// <returns>esErpFormatoProductoQuery</returns>
		protected virtual esErpFormatoProductoQuery GetDynamicQuery()
		{
			// Concrete entities override this; with the base null, dynamic loading would fail on
			// the first member access of the query.
			return null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="esErpFormatoProducto" /> class.
		/// </summary>
		public esErpFormatoProducto()
		{
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="esErpFormatoProducto" /> class.
		/// </summary>
		/// <param name="row">The underlying data row returned through a <see cref="DataTable" />object.</param>
		public esErpFormatoProducto(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Loads an entity by it's primary key(s).
		/// </summary>
		/// <param name="formatoId">PK: formato_id of Table ERP_FORMATO_PRODUCTO</param>
		/// <returns>Returns true on success, false if recored not found.</returns>
		public virtual bool LoadByPrimaryKey(int formatoId)
		{
			// The connection's configured access type picks the path, so the same call may run
			// generated SQL or the stored procedure named in the provider metadata.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(formatoId);
			else
				return LoadByPrimaryKeyStoredProcedure(formatoId);
		}

		/// <summary>
		/// Loads an entity by it's primary key(s)
		/// using the given SQL access type.
		/// </summary>
		/// <param name="sqlAccessType">An instance of the <see cref="EntitySpaces.Interfaces.esSqlAccessType"/> enum.</param>
		/// <param name="formatoId">PK: formato_id of Table ERP_FORMATO_PRODUCTO</param>
		/// <returns>Returns true on success, false if recored not found.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int formatoId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(formatoId);
			else
				return LoadByPrimaryKeyStoredProcedure(formatoId);
		}
		
		private bool LoadByPrimaryKeyDynamic(int formatoId)
		{
			esErpFormatoProductoQuery query = this.GetDynamicQuery();
			// formato_id is the only primary key column, so at most one row can match.
			query.Where(query.FormatoId == formatoId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int formatoId)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the one the LoadByPrimaryKey stored procedure
			// declares.
			parms.Add("formato_id", formatoId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Sets many properties of this entity from the values in the supplied IDictionary.
		/// </summary>
		/// <param name="values">An IDictionary (i.e. Hashtable) collection containing key/value pairs.</param>
		public override void SetProperties(IDictionary values)
		{
			// Keys are applied in the dictionary's enumeration order; a failing key throws and
			// leaves the properties set before it changed.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets a property by name; string values are converted through <see cref="str" />.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <param name="value">The value to set.</param>
		public override void SetProperty(string name, object value)
		{
			// A new row is added first so that setting a property on an unloaded entity has
			// somewhere to store the value.
			if(this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and string values go through the string accessors, where null or empty
				// becomes a database null and other text is parsed, so "abc" for FormatoId throws
				// a FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
                        case "FormatoId":
							this.str.FormatoId = (string)value;
							break;
                        case "FormatoCodigo":
							this.str.FormatoCodigo = (string)value;
							break;
                        case "FormatoDescripcion":
							this.str.FormatoDescripcion = (string)value;
							break;
                        case "FormatoUnidades":
							this.str.FormatoUnidades = (string)value;
							break;
                        case "FormatoDimensionUnidades":
							this.str.FormatoDimensionUnidades = (string)value;
							break;
                        case "FormatoUnidadesPorSubdivisionEmbalaje":
							this.str.FormatoUnidadesPorSubdivisionEmbalaje = (string)value;
							break;
                        case "FormatoTraduccion":
							this.str.FormatoTraduccion = (string)value;
							break;
					}
				}
				else
				{
					// Typed values are assigned only on an exact type match; an Int64 for
					// FormatoId or a Double for FormatoUnidades is ignored without error.
					switch (name)
					{
						case "FormatoId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FormatoId = (System.Int32?)value;
							break;
						case "FormatoUnidades":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.FormatoUnidades = (System.Decimal?)value;
							break;
						case "FormatoUnidadesPorSubdivisionEmbalaje":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FormatoUnidadesPorSubdivisionEmbalaje = (System.Int32?)value;
							break;
						// String columns given a non-string value fall here and are left
						// unchanged.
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
                 // Any other name is an error rather than being ignored.
                 throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Maps to ERP_FORMATO_PRODUCTO.formato_id
		/// </summary>
		virtual public System.Int32? FormatoId
		{
			get
			{
				return base.GetSystemInt32("formato_id");
			}
			
			set
			{
				base.SetSystemInt32("formato_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FORMATO_PRODUCTO.formato_codigo
		/// </summary>
		virtual public System.String FormatoCodigo
		{
			get
			{
				return base.GetSystemString("formato_codigo");
			}
			
			set
			{
				base.SetSystemString("formato_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FORMATO_PRODUCTO.formato_descripcion
		/// </summary>
		virtual public System.String FormatoDescripcion
		{
			get
			{
				return base.GetSystemString("formato_descripcion");
			}
			
			set
			{
				base.SetSystemString("formato_descripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FORMATO_PRODUCTO.formato_unidades
		/// </summary>
		virtual public System.Decimal? FormatoUnidades
		{
			get
			{
				return base.GetSystemDecimal("formato_unidades");
			}
			
			set
			{
				base.SetSystemDecimal("formato_unidades", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FORMATO_PRODUCTO.formato_dimension_unidades
		/// </summary>
		virtual public System.String FormatoDimensionUnidades
		{
			get
			{
				return base.GetSystemString("formato_dimension_unidades");
			}
			
			set
			{
				base.SetSystemString("formato_dimension_unidades", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FORMATO_PRODUCTO.formato_unidades_por_subdivision_embalaje
		/// </summary>
		virtual public System.Int32? FormatoUnidadesPorSubdivisionEmbalaje
		{
			get
			{
				return base.GetSystemInt32("formato_unidades_por_subdivision_embalaje");
			}
			
			set
			{
				base.SetSystemInt32("formato_unidades_por_subdivision_embalaje", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FORMATO_PRODUCTO.formato_traduccion
		/// </summary>
		virtual public System.String FormatoTraduccion
		{
			get
			{
				return base.GetSystemString("formato_traduccion");
			}
			
			set
			{
				base.SetSystemString("formato_traduccion", value);
			}
		}

		[BrowsableAttribute( false )]
		public esErpFormatoProducto.esStrings str
		{
			get
			{
				// Created on first use and not serialized, so after deserialization it is rebuilt
				// on demand.
				if (esstrings == null)
				{
					esstrings = new esErpFormatoProducto.esStrings(this);
				}
				return esstrings;
			}
		}
		#region esStrings
		
		/// <summary>
		/// String-typed access to the properties of the entity.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{	
			/// <summary>
			/// Initializes a new instance of the <see cref="esStrings" /> class.
			/// </summary>
			/// <param name="entity">The underlying <see cref="esErpFormatoProducto" />.</param>
			public esStrings(esErpFormatoProducto entity)
			{
				this.entity = entity;
			}	
			
			/// <summary>
			/// The underlying entity.
			/// </summary>
			private esErpFormatoProducto entity;
			

				
				
			/// <summary>
			/// Gets or sets FormatoId as a string; an empty string stands for null.
			/// </summary>
			public string FormatoId
			{
				get				
				{
					System.Int32? data = entity.FormatoId;
					// Convert.ToString uses the current culture, so a decimal such as 1.5 may read
					// as "1,5".
					return	(data == null)? String.Empty:
							System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FormatoId = null;
					else
						entity.FormatoId = System.Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Gets or sets FormatoCodigo as a string; an empty string stands for null.
			/// </summary>
			public string FormatoCodigo
			{
				get				
				{
					System.String data = entity.FormatoCodigo;
					return	(data == null)? String.Empty:
							System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FormatoCodigo = null;
					else
						entity.FormatoCodigo = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Gets or sets FormatoDescripcion as a string; an empty string stands for null.
			/// </summary>
			public string FormatoDescripcion
			{
				get				
				{
					System.String data = entity.FormatoDescripcion;
					return	(data == null)? String.Empty:
							System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FormatoDescripcion = null;
					else
						entity.FormatoDescripcion = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Gets or sets FormatoUnidades as a string; an empty string stands for null.
			/// </summary>
			public string FormatoUnidades
			{
				get				
				{
					System.Decimal? data = entity.FormatoUnidades;
					return	(data == null)? String.Empty:
							System.Convert.ToString(data);
				}
				
				set
				{
					// Parsing also follows the current culture; the text must fit the Decimal
					// range or Convert throws.
					if (value == null || value.Length == 0)
						entity.FormatoUnidades = null;
					else
						entity.FormatoUnidades = System.Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Gets or sets FormatoDimensionUnidades as a string; an empty string stands for null.
			/// </summary>
			public string FormatoDimensionUnidades
			{
				get				
				{
					System.String data = entity.FormatoDimensionUnidades;
					return	(data == null)? String.Empty:
							System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FormatoDimensionUnidades = null;
					else
						entity.FormatoDimensionUnidades = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Gets or sets FormatoUnidadesPorSubdivisionEmbalaje as a string; an empty string stands for null.
			/// </summary>
			public string FormatoUnidadesPorSubdivisionEmbalaje
			{
				get				
				{
					System.Int32? data = entity.FormatoUnidadesPorSubdivisionEmbalaje;
					return	(data == null)? String.Empty:
							System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FormatoUnidadesPorSubdivisionEmbalaje = null;
					else
						entity.FormatoUnidadesPorSubdivisionEmbalaje = System.Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Gets or sets FormatoTraduccion as a string; an empty string stands for null.
			/// </summary>
			public string FormatoTraduccion
			{
				get				
				{
					System.String data = entity.FormatoTraduccion;
					return	(data == null)? String.Empty:
							System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FormatoTraduccion = null;
					else
						entity.FormatoTraduccion = System.Convert.ToString(value);
				}
			}
			

			
		}
		#endregion
		

				
		#region Query Logic
		protected void InitQuery(esErpFormatoProductoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			// A query that returns more than one row is rejected after the data has already been
			// put into the entity.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpFormatoProducto can only hold one record of data");
			}
			return val;
		}		
		#endregion
	}
}
