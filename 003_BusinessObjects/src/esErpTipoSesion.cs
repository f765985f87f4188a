/*
 * Base entity for one ERP_TIPO_SESION row, exposing Id, Codigo and Nombre as typed nullable
 * properties and as text through str. Loading by key uses either a dynamic where-clause query or a
 * stored procedure, chosen by SQL access type. The dynamic query comes from GetDynamicQuery, which
 * returns null here and must be overridden. InitQuery points a query's load callback at
 * OnQueryLoaded, which fills this entity and rejects results with more than one row. SetProperty
 * sends string or null values through esStrings for parsing and typed values straight to the
 * properties.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTipoSesion : esEntity
	{
		public esErpTipoSesion()
		{

		}
	
		public esErpTipoSesion(DataRow row)
			: base(row)
		{
		}
		
		#region Load Methods
		/// <summary>
		/// The connection decides the path: DynamicSQL builds a where clause on Id, and any other
		/// access type calls the key-lookup stored procedure with parameter "id".
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);		
		}
		
		/// <summary>
		/// This path needs a derived GetDynamicQuery that returns a query already passed through
		/// InitQuery, so that Load fills this entity.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpTipoSesionQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties
	 	public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// A property can be set before anything is loaded, because a missing row is created
			// first.
			if (this.Row == null) this.AddNew();
			
			// Lookup is by property name such as "Codigo", not by column name such as "codigo".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through esStrings, so "42" sets Codigo to 42 and "" or null
				// clears it. Other values apply only to Id and Codigo and only when exactly Int32;
				// a long, or a non-string Nombre, is passed over without error.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break; 
						case "Codigo": this.str.Codigo = (string)value; break; 
						case "Nombre": this.str.Nombre = (string)value; break; 						
						default: break;
					}
				}
				else
				{
					switch (name)
					{
						case "Id": if (value == null || value.GetType().ToString() == "System.Int32") this.Id = (System.Int32?)value; break;
						case "Codigo": if (value == null || value.GetType().ToString() == "System.Int32") this.Codigo = (System.Int32?)value; break;
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name outside the metadata can still be written when the row's table has a
				// column of that name, such as an extra column in a loaded result.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		

		#region public properties
		
			virtual public System.Int32? Id
			{
				get
				{
					return base.GetSystemInt32(ErpTipoSesionMetadata.ColumnNames.Id);
				}
				
				set
				{
					base.SetSystemInt32(ErpTipoSesionMetadata.ColumnNames.Id, value);
				}
			}
			
			virtual public System.Int32? Codigo
			{
				get
				{
					return base.GetSystemInt32(ErpTipoSesionMetadata.ColumnNames.Codigo);
				}
				
				set
				{
					base.SetSystemInt32(ErpTipoSesionMetadata.ColumnNames.Codigo, value);
				}
			}
			
			virtual public System.String Nombre
			{
				get
				{
					return base.GetSystemString(ErpTipoSesionMetadata.ColumnNames.Nombre);
				}
				
				set
				{
					base.SetSystemString(ErpTipoSesionMetadata.ColumnNames.Nombre, value);
				}
			}			

		#endregion	
		
		#region String Properties

			[BrowsableAttribute( false )]
			public esStrings str
			{
				get
				{
					// Created on first use; esstrings is NonSerialized, so after deserialization
					// it is null and gets rebuilt here.
					if (esstrings == null)
					{
						esstrings = new esStrings(this);
					}
					return esstrings;
				}
			}
		#endregion	

		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpTipoSesionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
	
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
	
			// The entity is populated before this check, so a query matching several rows throws
			// only after filling it.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTipoSesion can only hold one record of data");
			}
	
			return val;
		}

		virtual protected esErpTipoSesionQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion
		
		[NonSerialized]
		private esErpTipoSesion.esStrings esstrings;
		
		#region Esc Strings Class (Generated by MyGeneration)
	
		/// <summary>
		/// Text view of the entity: null values read as an empty string, and null or empty text
		/// writes null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpTipoSesion entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 turns "007" into 7; text such as "abc" throws
					// FormatException, and a number outside Int32 range throws OverflowException.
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
					return data == null ? System.String.Empty : System.Convert.ToString(data);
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
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Nombre = null;
					else					
						this.entity.Nombre = Convert.ToString(value);
				}
			}
			

			private esErpTipoSesion entity;
		}
		#endregion
	}
}
