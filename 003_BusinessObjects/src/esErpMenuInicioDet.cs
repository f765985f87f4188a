/*
 * Abstract base for one ERP_MENU_INICIO_DET row. It loads by primary key through either a dynamic
 * query or a stored procedure and exposes a typed property per column over the underlying DataRow.
 * An esStrings wrapper reads and writes the same columns as text. SetProperty routes name/value
 * pairs to the typed or text setters. Queries bound with InitQuery call OnQueryLoaded, which fills
 * this entity and rejects results with more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpMenuInicioDet : esEntity
	{
		#region DynamicQuery
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic uses the result directly, so a subclass must
		/// override it, as ErpMenuInicioDet does.
		/// </summary>
		virtual protected esErpMenuInicioDetQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		#region Constructors
		public esErpMenuInicioDet()
		{
		}

		public esErpMenuInicioDet(DataRow row)
			: base(row)
		{
		}
		#endregion
	
		#region Load Methods
		/// <summary>
		/// Picks dynamic SQL or the stored procedure from the connection's SqlAccessType. Any
		/// access type other than DynamicSQL takes the stored-procedure path.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
	
		/// <summary>
		/// Same as above, but the caller chooses the access type instead of the connection.
		/// </summary>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			return sqlAccessType == esSqlAccessType.DynamicSQL ? LoadByPrimaryKeyDynamic(id) : LoadByPrimaryKeyStoredProcedure(id); 
		}

		/// <summary>
		/// Adds an id filter to the subclass's cached query and loads it. The query's
		/// OnLoadDelegate, set by InitQuery, sends the rows to OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpMenuInicioDetQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// Passes id as a parameter named "id" to the load-by-primary-key procedure name held on
		/// es.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id",id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms); 
		}
		#endregion
		
		#region Properties	
		/// <summary>
		/// Each key is cast to string by the foreach, so a non-string key throws
		/// InvalidCastException.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Accepts a property name and a value, converting text to the column's type where needed.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Ensures a row exists before any column is written.
			if (null == this.Row) this.AddNew();
			
			// Matching uses property names such as "NombreBoton", not column names such as
			// "nombre_boton".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (null != col)
			{
				// Null and string values go through esStrings for conversion. For example, "Orden"
				// with "12" sets Orden to 12, and "" or null sets it to null. A non-numeric string
				// for an Int32 column throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;						
						case "Idcab": this.str.Idcab = (string)value; break;						
						case "Texto1": this.str.Texto1 = (string)value; break;						
						case "Texto2": this.str.Texto2 = (string)value; break;						
						case "CarpetaRecurso": this.str.CarpetaRecurso = (string)value; break;						
						case "NombreRecurso": this.str.NombreRecurso = (string)value; break;						
						case "NombreBoton": this.str.NombreBoton = (string)value; break;						
						case "Orden": this.str.Orden = (string)value; break;												
						default:
							break;
					}
				}
				else
				{
					// Non-string values are assigned only to Id, Idcab and Orden, and only when
					// the value is exactly an Int32. A boxed long such as 5L, or any non-string
					// value for a text column, is skipped without error.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						
						case "Idcab":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idcab = (System.Nullable<System.Int32>)value;
							break;
						
						case "Orden":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Orden = (System.Nullable<System.Int32>)value;
							break;
						
						default:
							break;
					}					
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column present in the DataTable but absent from the metadata is written raw,
				// with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// Neither the metadata nor the row's table has the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}			
		
		/// <summary>
		/// Each typed property reads and writes its row value under the database column name from
		/// ColumnNames.
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpMenuInicioDetMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpMenuInicioDetMetadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> Idcab
		{
			get
			{
				return base.GetSystemInt32(ErpMenuInicioDetMetadata.ColumnNames.Idcab);
			}
			
			set
			{
				base.SetSystemInt32(ErpMenuInicioDetMetadata.ColumnNames.Idcab, value);
			}
		}
		
		virtual public System.String Texto1
		{
			get
			{
				return base.GetSystemString(ErpMenuInicioDetMetadata.ColumnNames.Texto1);
			}
			
			set
			{
				base.SetSystemString(ErpMenuInicioDetMetadata.ColumnNames.Texto1, value);
			}
		}
		
		virtual public System.String Texto2
		{
			get
			{
				return base.GetSystemString(ErpMenuInicioDetMetadata.ColumnNames.Texto2);
			}
			
			set
			{
				base.SetSystemString(ErpMenuInicioDetMetadata.ColumnNames.Texto2, value);
			}
		}
		
		virtual public System.String CarpetaRecurso
		{
			get
			{
				return base.GetSystemString(ErpMenuInicioDetMetadata.ColumnNames.CarpetaRecurso);
			}
			
			set
			{
				base.SetSystemString(ErpMenuInicioDetMetadata.ColumnNames.CarpetaRecurso, value);
			}
		}
		
		virtual public System.String NombreRecurso
		{
			get
			{
				return base.GetSystemString(ErpMenuInicioDetMetadata.ColumnNames.NombreRecurso);
			}
			
			set
			{
				base.SetSystemString(ErpMenuInicioDetMetadata.ColumnNames.NombreRecurso, value);
			}
		}
		
		virtual public System.String NombreBoton
		{
			get
			{
				return base.GetSystemString(ErpMenuInicioDetMetadata.ColumnNames.NombreBoton);
			}
			
			set
			{
				base.SetSystemString(ErpMenuInicioDetMetadata.ColumnNames.NombreBoton, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> Orden
		{
			get
			{
				return base.GetSystemInt32(ErpMenuInicioDetMetadata.ColumnNames.Orden);
			}
			
			set
			{
				base.SetSystemInt32(ErpMenuInicioDetMetadata.ColumnNames.Orden, value);
			}
		}
		
		/// <summary>
		/// Created lazily. Because esstrings is not serialised, it is null again after
		/// deserialisation and is rebuilt on the next access.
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
			/// <summary>
			/// Holds the entity it converts for. Every property below reads and writes through that
			/// entity's typed properties.
			/// </summary>
			public esStrings(esErpMenuInicioDet entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Getters turn null into an empty string and other values into text, for example Orden
			/// 7 becomes "7". Setters turn null or "" into null.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Id = null;
					else 
						entity.Id = Convert.ToInt32(value);
				}
			}
						
			public System.String Idcab
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Idcab;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Idcab = null;
					else 
						entity.Idcab = Convert.ToInt32(value);
				}
			}
						
			public System.String Texto1
			{
				get
				{
					System.String data = entity.Texto1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Texto1 = null;
					else 
						entity.Texto1 = Convert.ToString(value);
				}
			}
						
			public System.String Texto2
			{
				get
				{
					System.String data = entity.Texto2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Texto2 = null;
					else 
						entity.Texto2 = Convert.ToString(value);
				}
			}
						
			public System.String CarpetaRecurso
			{
				get
				{
					System.String data = entity.CarpetaRecurso;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CarpetaRecurso = null;
					else 
						entity.CarpetaRecurso = Convert.ToString(value);
				}
			}
						
			public System.String NombreRecurso
			{
				get
				{
					System.String data = entity.NombreRecurso;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.NombreRecurso = null;
					else 
						entity.NombreRecurso = Convert.ToString(value);
				}
			}
						
			public System.String NombreBoton
			{
				get
				{
					System.String data = entity.NombreBoton;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.NombreBoton = null;
					else 
						entity.NombreBoton = Convert.ToString(value);
				}
			}
						
			public System.String Orden
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Orden;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Orden = null;
					else 
						entity.Orden = Convert.ToInt32(value);
				}
			}
			
			private esErpMenuInicioDet entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this entity and gives it the entity's connection.
		/// Both must be set before the query loads, or results would not reach this object.
		/// </summary>
		protected void InitQuery(esErpMenuInicioDetQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// PopulateEntity runs before the row count is checked, so a query matching two rows fills
		/// the entity and then throws. A single row returns PopulateEntity's result.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpMenuInicioDet can only hold one record of data");
			}			

			return val;
		}

		#endregion
		
		/// <summary>
		/// Skipped during serialisation; the str getter recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
