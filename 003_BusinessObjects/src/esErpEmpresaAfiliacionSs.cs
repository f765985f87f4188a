/*
 * Base entity for one row holding id_afiliacion and numero_afiliacion, built the same way as
 * esErpEmbalaje. LoadByPrimaryKey loads by the int id through a dynamic query or a stored
 * procedure, depending on the access type. SetProperty assigns by property name, str exposes both
 * values as text, and OnQueryLoaded rejects results with more than one row. The dynamic path needs
 * a derived class that overrides GetDynamicQuery.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpEmpresaAfiliacionSs : esEntity
	{ 
		[NonSerialized]
		private esStrings esstrings;

		#region "Query Logic"
		/// <summary>
		/// Null here; LoadByPrimaryKeyDynamic calls Where on the result, so DynamicSQL loading
		/// needs an override.
		/// </summary>
		protected virtual esErpEmpresaAfiliacionSsQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion 	
		
		#region Constructors

		public esErpEmpresaAfiliacionSs()
		{

		}
		
		public esErpEmpresaAfiliacionSs(DataRow row)
			: base(row)
		{

		}
		#endregion
	
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <returns>true if successful, false if entity does not exist</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 idAfiliacion)
		{
			// The connection's access type decides: DynamicSQL filters on IdAfiliacion, and
			// otherwise the load-by-key procedure gets an id_afiliacion parameter.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idAfiliacion);
			else
				return LoadByPrimaryKeyStoredProcedure(idAfiliacion);
		}
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>Esta función ayuda a obtener un acceso alternativo al objeto esErpEmpresaAfiliacionSs utilizando 'sqlAccessType'>.</remarks>
		/// <param name="sqlAccessType">An enum designating the access method to use.</param>
		/// <param name="idAfiliacion">Columna 'id_afiliacion' de tipo 'int'.</param>
		/// <returns>true if successful, false if entity does not exist.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idAfiliacion)
		{
			// The caller-chosen access type replaces the connection's setting for this call only.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idAfiliacion);
			else
				return LoadByPrimaryKeyStoredProcedure(idAfiliacion);
		}

		/// <summary>
		/// Cargar una entidad lk vía llave
		/// </summary>
		/// <returns>true si se es exisoto, falso si no existe la entidad</returns>
		private bool LoadByPrimaryKeyDynamic(System.Int32 idAfiliacion)
		{
            esErpEmpresaAfiliacionSsQuery query = GetDynamicQuery();
            query.Where(query.IdAfiliacion == idAfiliacion);
            return query.Load();
		}
	
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idAfiliacion)
		{
            esParameters parms = new esParameters();
            parms.Add("id_afiliacion", idAfiliacion);
	
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion 
		
		#region System Setters

		/// <summary>
		/// Keys must be strings; assignments run in key order and stop at the first name that
		/// throws.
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
			// Adds a row if none exists, so assignment by name works on a fresh entity.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null or text goes through str: "42" for IdAfiliacion becomes 42, "" or null
				// becomes null, and "4x" throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdAfiliacion" : this.str.IdAfiliacion = (string)value; break;							
						case "NumeroAfiliacion" : this.str.NumeroAfiliacion = (string)value; break;							
					}					
				}
				else
				{
		   		// Only IdAfiliacion is accepted here, and only as a boxed Int32; a long, a short,
		   		// or any non-string value for NumeroAfiliacion is skipped without error.
		   		switch (name)
		   		{
						case "IdAfiliacion":

							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdAfiliacion = (System.Int32?)value;
							break;							
						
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
				// Any other name throws; AddNew may already have added a row.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		#region Entity Properties not in the Database

		#endregion		
	
		#region Columns
		
		
		public virtual System.Int32? IdAfiliacion
		{
			get
			{
				return base.GetSystemInt32("id_afiliacion");
			}
			
			set
			{
				base.SetSystemInt32("id_afiliacion", value);
			}
		}
		
		public virtual System.String NumeroAfiliacion
		{
			get
			{
				return base.GetSystemString("numero_afiliacion");
			}
			
			set
			{
				base.SetSystemString("numero_afiliacion", value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Built on first use and rebuilt after deserialization, since esstrings is not serialized.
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
		public sealed class esStrings
		{
			public esStrings(esErpEmpresaAfiliacionSs entity)
			{
				this.entity = entity;
			}
			
			public System.String IdAfiliacion
			{
				get
				{
					System.Int32? data = entity.IdAfiliacion;
					// Null reads as String.Empty; a value of 42 reads as "42" under the current
					// culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdAfiliacion = null;
					else 
						entity.IdAfiliacion = Convert.ToInt32(value);
				}
			}
		
			public System.String NumeroAfiliacion
			{
				get
				{
					System.String data = entity.NumeroAfiliacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NumeroAfiliacion = null;
					else 
						entity.NumeroAfiliacion = Convert.ToString(value);
				}
			}
			

			private esErpEmpresaAfiliacionSs entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Sends a query's loaded rows to OnQueryLoaded and gives the query this entity's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpEmpresaAfiliacionSsQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
   			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates before checking, so a two-row result leaves data in the entity when the
			// exception is raised.
			bool val = this.PopulateEntity(table);
				
			if (this.RowCount > 1)
			{
				throw new Exception("esErpEmpresaAfiliacionSs can only hold one record of data");
			}
			
			return val;
		}		
		#endregion
	}
}
