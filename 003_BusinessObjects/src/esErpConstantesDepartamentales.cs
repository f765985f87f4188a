/*
 * Generated base for one ERP_CONSTANTES_DEPARTAMENTALES row, with an integer Id key and four text
 * columns: Codigo, Nombre, Departamento and Grupo. Typed properties work over the current row, an
 * esStrings view converts values to and from text, and SetProperty routes untyped values. The
 * primary key load goes either through a dynamic query, wired by InitQuery to OnQueryLoaded, or
 * through the load-by-key stored procedure.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpConstantesDepartamentales : esEntity
	{
		#region Virtual Methods

		/// <summary>
		/// Returns null. LoadByPrimaryKeyDynamic calls Where on the result, so it needs a subclass
		/// override that returns a wired query.
		/// </summary>
		protected virtual esErpConstantesDepartamentalesQuery GetDynamicQuery()
		{
			return null;
		}
		public esErpConstantesDepartamentales()
		{
		}

		public esErpConstantesDepartamentales(DataRow row) : base(row) 
		{
		}

		/// <summary>
		/// DynamicSQL on the entity's connection builds a filtered query; any other access type
		/// runs the load-by-key stored procedure with parameter "id".
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Makes the same choice with the access type given by the caller.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Filters the query on Id equal to the key and loads it; the rows come back through
		/// OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpConstantesDepartamentalesQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);		
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Applies entries one at a time. An unknown name throws and leaves earlier entries already
		/// set.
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
			// Makes a row first so a blank entity can take values.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through esStrings. SetProperty("Id", "7") stores 7,
				// SetProperty("Grupo", "") stores null, and SetProperty("Id", "x") throws
				// FormatException.
				if (value == null || value is System.String)
				{
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;
						case "Codigo": this.str.Codigo = (string)value; break;
						case "Nombre": this.str.Nombre = (string)value; break;
						case "Departamento": this.str.Departamento = (string)value; break;
						case "Grupo": this.str.Grupo = (string)value; break;
					}
				}
				else
				{
					// Only Id has a typed branch, and only for an Int32 value. A non-string value
					// for any text column, such as SetProperty("Codigo", 5), is ignored without
					// error.
					switch (name)
					{
						case "Id":
							if (value is System.Int32)
								this.Id = (System.Int32?)value;
							break;

						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name is not a mapped property but is a column of the underlying table, so
				// the value is written to the row unconverted.
				this.Row[name] = value;
			}
			else
			{
				// The name is neither a property nor a table column.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion
		
		#region Properties
	
		#region Id

		/// <summary>
		/// Maps to ERP_CONSTANTES_DEPARTAMENTALES.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpConstantesDepartamentalesMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpConstantesDepartamentalesMetadata.ColumnNames.Id, value);
			}
		}
		#endregion
		
		#region Codigo

		/// <summary>
		/// Maps to ERP_CONSTANTES_DEPARTAMENTALES.codigo
		/// </summary>
		virtual public System.String Codigo
		{
			get
			{
				return base.GetSystemString(ErpConstantesDepartamentalesMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemString(ErpConstantesDepartamentalesMetadata.ColumnNames.Codigo, value);
			}
		}
		#endregion
		
		#region Nombre

		/// <summary>
		/// Maps to ERP_CONSTANTES_DEPARTAMENTALES.nombre
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpConstantesDepartamentalesMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpConstantesDepartamentalesMetadata.ColumnNames.Nombre, value);
			}
		}
		#endregion
		
		#region Departamento

		/// <summary>
		/// Maps to ERP_CONSTANTES_DEPARTAMENTALES.departamento
		/// </summary>
		virtual public System.String Departamento
		{
			get
			{
				return base.GetSystemString(ErpConstantesDepartamentalesMetadata.ColumnNames.Departamento);
			}
			
			set
			{
				base.SetSystemString(ErpConstantesDepartamentalesMetadata.ColumnNames.Departamento, value);
			}
		}
		#endregion
		
		#region Grupo

		/// <summary>
		/// Maps to ERP_CONSTANTES_DEPARTAMENTALES.grupo
		/// </summary>
		virtual public System.String Grupo
		{
			get
			{
				return base.GetSystemString(ErpConstantesDepartamentalesMetadata.ColumnNames.Grupo);
			}
			
			set
			{
				base.SetSystemString(ErpConstantesDepartamentalesMetadata.ColumnNames.Grupo, value);
			}
		}
		#endregion
		
		#region String Properties

		/// <summary>
		/// Created on first use; its reads and writes go through the typed properties.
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
			public esStrings(esErpConstantesDepartamentales entity)
			{
				this.entity = entity;
			}
		
	
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Null reads as an empty string; a stored Id of 7 reads as "7".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Empty or null text clears Id. Other text is parsed with Convert.ToInt32,
					// which throws FormatException for non-numeric text and OverflowException past
					// Int32 range.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
					{
						entity.Id = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Text columns store the value as given; only the empty string is turned into
					// null.
					if(value == null || value.Length == 0) 
						entity.Codigo = null;
					else
					{
						entity.Codigo = Convert.ToString(value);
					}
				}
			}
				
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Nombre = null;
					else
					{
						entity.Nombre = Convert.ToString(value);
					}
				}
			}
				
			public System.String Departamento
			{
				get
				{
					System.String data = entity.Departamento;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Departamento = null;
					else
					{
						entity.Departamento = Convert.ToString(value);
					}
				}
			}
				
			public System.String Grupo
			{
				get
				{
					System.String data = entity.Grupo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Grupo = null;
					else
					{
						entity.Grupo = Convert.ToString(value);
					}
				}
			}
			

			private esErpConstantesDepartamentales entity;
		}
		#endregion
		
		/// <summary>
		/// Skipped by serialization, so str rebuilds it after deserialization.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;		
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Sends query results to OnQueryLoaded and gives the query the entity's connection.
		/// </summary>
		protected void InitQuery(esErpConstantesDepartamentalesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}	

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first, then throws if more than one row came back, so the entity is
			// already filled when the exception is raised.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1) 
			{
				throw new Exception("esErpConstantesDepartamentales can only hold one record of data");
			}

			return val;
		}	
		#endregion
		
		
	}
}
