/*
 * Base classes for the ERP_OPERADOR entity and its collection, built on EntitySpaces.
 * esErpOperador exposes each column as a typed property that reads and writes its row through the
 * column names in ErpOperadorMetadata. Its nested esStrings offers the same columns as strings,
 * and SetProperty relies on it. Loading by key uses either a dynamic query or a stored procedure,
 * depending on the SqlAccessType. A dynamic query reports its rows through the OnQueryLoaded
 * callback that InitQuery wires in; the entity accepts at most one row, while the collection takes
 * any number.
 */
namespace BusinessObjects
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Diagnostics;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;
	using System.Collections.Generic;
	
	[Serializable]
	public abstract class esErpOperadorCollection : esEntityCollection
	{
		public esErpOperadorCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpOperadorCollection";
		}
		
		
		#region Query Logic
		/// <summary>
		/// Wires the query's load callback to this collection and gives the query the collection's
		/// connection, so the rows the query loads land here.
		/// </summary>
		protected void InitQuery(esErpOperadorQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true when the table yielded at least one row; an empty result gives false rather
		/// than an error.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The cast uses as, so a query of any other type arrives as null and InitQuery then fails
		/// on the null reference.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpOperadorQuery);
		}
		#endregion
		
		
		public virtual ErpOperador DetachEntity(ErpOperador entity)
		{
			return base.DetachEntity(entity) as ErpOperador;
		}
		
		public virtual ErpOperador AttachEntity(ErpOperador entity)
		{
			return base.AttachEntity(entity) as ErpOperador;
		}
		
		public virtual void Combine(ErpOperadorCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return ErpOperador; because of the as cast, an element of
		/// another type comes back as null.
		/// </summary>
		public new ErpOperador this[int index]
		{
			get
			{
				return base[index] as ErpOperador;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpOperador);
		}
	}
	
	[Serializable]
	public abstract class esErpOperador : esEntity
	{
		
		
		
		
		/// <summary>
		/// 	Used internally by EntitySpaces.
		/// </summary>
		virtual protected esErpOperadorQuery GetDynamicQuery()
		{
			// LoadByPrimaryKeyDynamic calls Where on this result without a null check, so
			// dynamic-SQL loading depends on a derived class overriding this to return a query.
			return null;
		}
		
		public esErpOperador()
		{

		}
		
		public esErpOperador(DataRow row)
			: base(row)
		{
			
		}	
	
		/// <summary>
		/// Picks the path from the connection's access type: DynamicSQL builds a filter on
		/// operador_codigo, and any other type calls the load-by-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 operadorCodigo)
		{
		  if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(operadorCodigo);
			else
				return this.LoadByPrimaryKeyStoredProcedure(operadorCodigo);
		}

		/// <summary>
		/// Makes the same choice, but the caller names the access type and the connection's setting
		/// is not consulted.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 operadorCodigo)
		{
			
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(operadorCodigo);
			else
				return this.LoadByPrimaryKeyStoredProcedure(operadorCodigo);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 operadorCodigo)
		{
			esErpOperadorQuery query = this.GetDynamicQuery();
		  // Filters on operador_codigo equal to the key, for example 7, and loads through the
		  // query. The callback set in InitQuery then fills this entity.
		  query.Where(query.OperadorCodigo == (object)operadorCodigo);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 operadorCodigo)
		{
			esParameters parms = new esParameters();
			// Passes the key as operador_codigo; the procedure name comes from
			// es.spLoadByPrimaryKey.
			parms.Add("operador_codigo", (object)operadorCodigo);
			
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms 
);
		}
		
	
		/// <summary>
		/// Applies the entries in the dictionary's enumeration order. An unknown name throws after
		/// the earlier entries have already been set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}	

		/// <summary>
		/// Creates a row first if the entity has none, so setting a value on a fresh entity works.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (base.Row == null) base.AddNew();

			esColumnMetadata colMeta = this.Meta.Columns.FindByPropertyName(name);
			// Names known to the metadata go through the properties. A null or string value uses
			// the esStrings setters, which convert text: SetProperty("Numero1", "42") stores 42,
			// and an empty string stores null.
			if (colMeta != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
					
						case "OperadorCodigo" : this.str.OperadorCodigo = (string)value; break;
						
						case "OperadorNombre" : this.str.OperadorNombre = (string)value; break;
						
						case "OperadorActivo" : this.str.OperadorActivo = (string)value; break;
						
						case "Clavedepaso" : this.str.Clavedepaso = (string)value; break;
						
						case "OperadorGrupo" : this.str.OperadorGrupo = (string)value; break;
						
						case "OperadorCodigoBarras" : this.str.OperadorCodigoBarras = (string)value; break;
						
						case "Numero1" : this.str.Numero1 = (string)value; break;
						
						case "OperadorDni" : this.str.OperadorDni = (string)value; break;
						
					}
				}
				else
				{
					// Non-string values are accepted only for the three non-string columns, and
					// only with the exact CLR type. For example, a long for OperadorCodigo or an
					// int for OperadorNombre falls through and is ignored without error.
					switch (name)
					{		
						
						case "OperadorCodigo" :
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OperadorCodigo = (System.Nullable<System.Int32>)value;
							break;
						
						case "OperadorActivo" :
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.OperadorActivo = (System.Nullable<System.Boolean>)value;
							break;
						
						case "Numero1" :
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Numero1 = (System.Nullable<System.Int32>)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (base.Row.Table.Columns.Contains(name))
			{
				// A column that is in the row's table but not in the metadata is written as given,
				// without conversion; any other name throws.
				base.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		/// <summary>
		/// Maps to ERP_OPERADOR.operador_codigo
		/// </summary>
		virtual public System.Int32? OperadorCodigo
		{
			get
			{
				return base.GetSystemInt32(ErpOperadorMetadata.ColumnNames.OperadorCodigo);
			}
			
			set
			{
				base.SetSystemInt32(ErpOperadorMetadata.ColumnNames.OperadorCodigo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_OPERADOR.operador_nombre
		/// </summary>
		virtual public System.String OperadorNombre
		{
			get
			{
				return base.GetSystemString(ErpOperadorMetadata.ColumnNames.OperadorNombre);
			}
			
			set
			{
				base.SetSystemString(ErpOperadorMetadata.ColumnNames.OperadorNombre, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_OPERADOR.operador_activo
		/// </summary>
		virtual public System.Boolean? OperadorActivo
		{
			get
			{
				return base.GetSystemBoolean(ErpOperadorMetadata.ColumnNames.OperadorActivo);
			}
			
			set
			{
				base.SetSystemBoolean(ErpOperadorMetadata.ColumnNames.OperadorActivo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_OPERADOR.clavedepaso
		/// </summary>
		virtual public System.String Clavedepaso
		{
			get
			{
				return base.GetSystemString(ErpOperadorMetadata.ColumnNames.Clavedepaso);
			}
			
			set
			{
				base.SetSystemString(ErpOperadorMetadata.ColumnNames.Clavedepaso, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_OPERADOR.operador_grupo
		/// </summary>
		virtual public System.String OperadorGrupo
		{
			get
			{
				return base.GetSystemString(ErpOperadorMetadata.ColumnNames.OperadorGrupo);
			}
			
			set
			{
				base.SetSystemString(ErpOperadorMetadata.ColumnNames.OperadorGrupo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_OPERADOR.operador_codigoBarras
		/// </summary>
		virtual public System.String OperadorCodigoBarras
		{
			get
			{
				return base.GetSystemString(ErpOperadorMetadata.ColumnNames.OperadorCodigoBarras);
			}
			
			set
			{
				base.SetSystemString(ErpOperadorMetadata.ColumnNames.OperadorCodigoBarras, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_OPERADOR.numero1
		/// </summary>
		virtual public System.Int32? Numero1
		{
			get
			{
				return base.GetSystemInt32(ErpOperadorMetadata.ColumnNames.Numero1);
			}
			
			set
			{
				base.SetSystemInt32(ErpOperadorMetadata.ColumnNames.Numero1, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_OPERADOR.operador_dni
		/// </summary>
		virtual public System.String OperadorDni
		{
			get
			{
				return base.GetSystemString(ErpOperadorMetadata.ColumnNames.OperadorDni);
			}
			
			set
			{
				base.SetSystemString(ErpOperadorMetadata.ColumnNames.OperadorDni, value);
			}
		}
		
		/// <summary>
		/// Created on first access and held in a non-serialized field, so after deserialization it
		/// is rebuilt here on demand.
		/// </summary>
		[Browsable(false)]		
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
		
		#region String Properties
		

		/// <summary>
		/// String views of every column. Getters turn null into an empty string, and setters turn
		/// null or empty into null and convert anything else with Convert. Malformed text such as
		/// "abc" for a numeric column therefore throws FormatException.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpOperador entity)
			{
				this.entity = entity;
			}
	
			
			public System.String OperadorCodigo
			{
				get
				{
					System.Int32? data = entity.OperadorCodigo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OperadorCodigo = null;
					else
						entity.OperadorCodigo = Convert.ToInt32(value);
				}
			}
		
			public System.String OperadorNombre
			{
				get
				{
					System.String data = entity.OperadorNombre;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OperadorNombre = null;
					else
						entity.OperadorNombre = Convert.ToString(value);
				}
			}
		
			public System.String OperadorActivo
			{
				get
				{
					System.Boolean? data = entity.OperadorActivo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				// Convert.ToBoolean takes only "True" or "False" in any letter case; text such as
				// "1" or "yes" throws FormatException.
				set
				{
					if(value == null || value.Length == 0)
						entity.OperadorActivo = null;
					else
						entity.OperadorActivo = Convert.ToBoolean(value);
				}
			}
		
			public System.String Clavedepaso
			{
				get
				{
					System.String data = entity.Clavedepaso;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Clavedepaso = null;
					else
						entity.Clavedepaso = Convert.ToString(value);
				}
			}
		
			public System.String OperadorGrupo
			{
				get
				{
					System.String data = entity.OperadorGrupo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OperadorGrupo = null;
					else
						entity.OperadorGrupo = Convert.ToString(value);
				}
			}
		
			public System.String OperadorCodigoBarras
			{
				get
				{
					System.String data = entity.OperadorCodigoBarras;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OperadorCodigoBarras = null;
					else
						entity.OperadorCodigoBarras = Convert.ToString(value);
				}
			}
		
			public System.String Numero1
			{
				get
				{
					System.Int32? data = entity.Numero1;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Numero1 = null;
					else
						entity.Numero1 = Convert.ToInt32(value);
				}
			}
		
			public System.String OperadorDni
			{
				get
				{
					System.String data = entity.OperadorDni;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OperadorDni = null;
					else
						entity.OperadorDni = Convert.ToString(value);
				}
			}		
		
			/// <summary>
			/// The entity whose typed properties every string property reads and writes.
			/// </summary>
			private esErpOperador entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Same wiring as in the collection, but it binds the entity's own connection and callback.
		/// </summary>
		protected void InitQuery(esErpOperadorQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the table first, then rejects results with more than one row.
			// For example, a filter matching two operators throws after population.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpOperador can only hold one record of data");
			}
			
			return val;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings;
	}
}
