/*
 * Abstract base for the DetUsuarios entity, holding the nullable Id, IdCuadro and CodUsuario
 * values in the current row. LoadByPrimaryKey chooses dynamic SQL or a stored procedure from the
 * connection's access type. Both paths end in a load that fills this entity, and OnQueryLoaded
 * rejects more than one row. SetProperty and the esStrings wrapper accept values by name or as
 * text and convert them to Int32 before they reach the typed properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCuadrosMandosDetUsuarios : esEntity
	{
		/// <summary>
		/// Created on first use of str. Being non-serialized, it is null again after
		/// deserialization and is rebuilt on the next access.
		/// </summary>
		[NonSerialized]
		private esErpCuadrosMandosDetUsuarios.esStrings esstrings;		
		#region Query Logic
		/// <summary>
		/// Derived classes supply the query; the dynamic primary-key load calls this.
		/// </summary>
		protected virtual esErpCuadrosMandosDetUsuariosQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		public esErpCuadrosMandosDetUsuarios()
		{

		}
		
		public esErpCuadrosMandosDetUsuarios(DataRow row) : base(row) { }
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Picks the path from the connection's SqlAccessType: DynamicSQL builds a Where on id, and
		/// any other value calls the load-by-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Same choice as the other overload, but the caller decides the access type instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}		
		
		/// <summary>
		/// Adds the condition id equals the given value to the cached query; its load callback, set
		/// by InitQuery, fills this entity.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpCuadrosMandosDetUsuariosQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		/// <summary>
		/// Passes the key as a single parameter named id to the procedure named by
		/// es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
				
		#region Properties	
	
		/// <summary>
		/// Applies each key and value in turn through SetProperty, so an unknown name throws at
		/// that key, after earlier keys have already been set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Creates a row first if none exists. Null or string values go through the str wrappers,
		/// where "42" becomes 42 and "" becomes null. An Int32 is assigned directly. A value of any
		/// other type, such as a long, matches neither check and leaves the column unchanged. A
		/// name missing from the metadata but present as a table column is written raw to the row,
		/// and any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
						
			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{																			
						case "Id": this.str.Id = (string)value; break;							
						case "IdCuadro": this.str.IdCuadro = (string)value; break;							
						case "CodUsuario": this.str.CodUsuario = (string)value; break;	
						
						default:
							break;
					}				
				}
				else
				{
					switch (name)
					{	
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;	
							break;
						
						case "IdCuadro":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCuadro = (System.Int32?)value;	
							break;
						
						case "CodUsuario":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodUsuario = (System.Int32?)value;	
							break;
					
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Set the property even though it may not have been defined in metadata
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_DET_USUARIOS.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpCuadrosMandosDetUsuariosMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpCuadrosMandosDetUsuariosMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_DET_USUARIOS.id_cuadro
		/// </summary>
		virtual public System.Int32? IdCuadro
		{
			get
			{
				return base.GetSystemInt32(ErpCuadrosMandosDetUsuariosMetadata.ColumnNames.IdCuadro);
			}
			
			set
			{
				base.SetSystemInt32(ErpCuadrosMandosDetUsuariosMetadata.ColumnNames.IdCuadro, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_DET_USUARIOS.cod_usuario
		/// </summary>
		virtual public System.Int32? CodUsuario
		{
			get
			{
				return base.GetSystemInt32(ErpCuadrosMandosDetUsuariosMetadata.ColumnNames.CodUsuario);
			}
			
			set
			{
				base.SetSystemInt32(ErpCuadrosMandosDetUsuariosMetadata.ColumnNames.CodUsuario, value);
			}
		}
		
		#endregion

		#region String Properties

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
		public sealed class esStrings
		{
			public esStrings(esErpCuadrosMandosDetUsuarios entity)
			{
				this.entity = entity;
			}
				
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Id = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
				
			public System.String IdCuadro
			{
				get
				{
					System.Int32? data = entity.IdCuadro;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.IdCuadro = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
				
			public System.String CodUsuario
			{
				get
				{
					System.Int32? data = entity.CodUsuario;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.CodUsuario = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}			


			private esErpCuadrosMandosDetUsuarios entity;
		}
		#endregion
	
		#region Query Hookup
		/// <summary>
		/// Must run on every query this entity uses, so that Load hands its DataTable to
		/// OnQueryLoaded and uses this entity's connection.
		/// </summary>
		protected void InitQuery(esErpCuadrosMandosDetUsuariosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpCuadrosMandosDetUsuarios can only hold one record of data");
			}

			return val;
		}
		#endregion	
		
	}
}
