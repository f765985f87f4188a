/*
 * Maps one combination row's id, description, active flag and code to row columns through the
 * library's typed getters and setters, using literal column names. LoadByPrimaryKey chooses
 * between a dynamic query from the subclass's GetDynamicQuery and the stored procedure in
 * es.spLoadByPrimaryKey. SetProperty routes values by property name: strings and null go through
 * the esStrings text facade, and other values go straight to the typed properties. InitQuery wires
 * a query so that OnQueryLoaded fills this entity and rejects results with more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.ComponentModel;

using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;	
	
namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpCombinacion : esEntity
	{
		/// <summary>
		/// Not serialized; str rebuilds it lazily after deserialization.
		/// </summary>
		[System.NonSerialized]
		private esStrings esstrings;	
	
		#region Database.Query.Where Helpers
			
		/// <summary>
		/// Returns an instance of the dynamic query class for the entity, or null.
		/// </summary>
		/// <returns></returns>
		protected virtual esErpCombinacionQuery GetDynamicQuery()
		{
			// Null here means dynamic loads depend on the subclass override, which ErpCombinacion
			// provides.
			return null;
		}			
		#endregion

		#region Constructors
		public esErpCombinacion()
		{

		}

		public esErpCombinacion(DataRow row)
			: base(row)
		{

		}
		#endregion
	
		#region LoadByPrimaryKey

		/// <summary>
		///  Loads an entity by primary key
		///  using the SQL access type of the entity's connection.
		/// </summary>
		/// <param name="combinacionId">CombinacionId</param>
		/// <returns>true if successful, false if the key was not found</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 combinacionId)
		{
			// The connection's SqlAccessType decides the path: DynamicSQL filters on
			// CombinacionId, and any other access type runs the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(combinacionId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(combinacionId);
		}

		/// <summary>
		/// Loads an entity by primary key.
		/// </summary>
		/// <param name="sqlAccessType">To dynamically generate SQL or call a stored proc</param>
		/// <param name="combinacionId">CombinacionId</param>
		/// <returns>true if successful, false if the key was not found</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 combinacionId)
		{
			// This overload ignores the connection's setting and uses the access type the caller
			// passes.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(combinacionId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(combinacionId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 combinacionId)
		{
			esErpCombinacionQuery query = this.GetDynamicQuery();
			query.Where(query.CombinacionId == combinacionId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 combinacionId)
		{
			esParameters parms = new esParameters();
			// The parameter takes the column name combinacion_id, not the property name.
			parms.Add("combinacion_id", combinacionId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);	
		}
			
		#endregion
		
		#region SetProperties, SetProperty	
		
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}			
		
		public override void SetProperty(string name, object value)
		{
			// Assigning by name on an entity without a row first adds one.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{	
				// Strings and null take the text path. "true" or "False" set CombinacionActiva,
				// "1" makes Convert.ToBoolean throw FormatException, and "" or null clear any
				// column.
				if (value == null || value.GetType().ToString() == "System.String")
        {
					// Use the strongly typed property
					switch (name)
					{
						case "CombinacionId": this.str.CombinacionId = (string)value; break;
						case "CombinacionDescripcion": this.str.CombinacionDescripcion = (string)value; break;
						case "CombinacionActiva": this.str.CombinacionActiva = (string)value; break;
						case "CombinacionCodigo": this.str.CombinacionCodigo = (string)value; break;
						default: break;
					}
				}
        else
        {
					// Typed values are taken only when the boxed type matches exactly: Int32 for
					// CombinacionId and CombinacionCodigo, and Boolean for CombinacionActiva.
					// CombinacionDescripcion has no case here, so a non-string value for it is not
					// assigned, and neither is an Int64 for the code.
					switch (name)
					{
						case "CombinacionId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CombinacionId = (System.Int32?)value;
							break;
						case "CombinacionActiva":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CombinacionActiva = (System.Boolean?)value;
							break;
						case "CombinacionCodigo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CombinacionCodigo = (System.Int32?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column that is in the row's table but not in the metadata is written as given,
				// without conversion.
				this.Row[name] = value;
			}
			else
			{
				// The name is neither a mapped property nor a table column, so it is rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		#endregion
		
		#region Properties	
		virtual public System.Nullable<System.Int32> CombinacionId
		{
			get
			{
				// These column names are literals and must match the table, as the query items in
				// esErpCombinacionQuery do.
				return base.GetSystemInt32("combinacion_id");
			}
			
			set
			{
				base.SetSystemInt32("combinacion_id", value);
			}
		}
		
		virtual public System.String CombinacionDescripcion
		{
			get
			{
				return base.GetSystemString("combinacion_descripcion");
			}
			
			set
			{
				base.SetSystemString("combinacion_descripcion", value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> CombinacionActiva
		{
			get
			{
				return base.GetSystemBoolean("combinacion_activa");
			}
			
			set
			{
				base.SetSystemBoolean("combinacion_activa", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> CombinacionCodigo
		{
			get
			{
				return base.GetSystemInt32("combinacion_codigo");
			}
			
			set
			{
				base.SetSystemInt32("combinacion_codigo", value);
			}
		}
		#endregion	

		#region String Properties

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
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpCombinacion entity)
			{
				this.entity = entity;
			}
			public System.String CombinacionId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CombinacionId;
					// A missing id reads as an empty string, and 12 reads as "12".
					return (!data.HasValue) ? String.Empty : System.Convert.ToString(data.Value);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.CombinacionId = null;
					else
					{
						// Text such as "12" becomes 12. "12.5" or "abc" throw FormatException, and
						// values beyond the Int32 range throw OverflowException.
						System.Nullable<System.Int32> data = new System.Nullable<System.Int32>(System.Convert.ToInt32(value));
						entity.CombinacionId = data.Value;
					}
				}
			}
			
			public System.String CombinacionDescripcion
			{
				get
				{
					System.String data = entity.CombinacionDescripcion;
					// A null description reads as an empty string, and the setter stores an empty
					// string as null, so through str the two are the same.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.CombinacionDescripcion = null;
					else
					{
						System.String data = value;
						entity.CombinacionDescripcion = data;
					}
				}
			}
			
			public System.String CombinacionActiva
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.CombinacionActiva;
					// Reads as "True" or "False", which the setter parses back.
					return (!data.HasValue) ? String.Empty : System.Convert.ToString(data.Value);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.CombinacionActiva = null;
					else
					{
						System.Nullable<System.Boolean> data = new System.Nullable<System.Boolean>(System.Convert.ToBoolean(value));
						entity.CombinacionActiva = data.Value;
					}
				}
			}
			
			public System.String CombinacionCodigo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CombinacionCodigo;
					return (!data.HasValue) ? String.Empty : System.Convert.ToString(data.Value);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.CombinacionCodigo = null;
					else
					{
						System.Nullable<System.Int32> data = new System.Nullable<System.Int32>(System.Convert.ToInt32(value));
						entity.CombinacionCodigo = data.Value;
					}
				}
			}
			private esErpCombinacion entity;
		}
		#endregion
		
		#region Query Logic
				
		protected void InitQuery(esErpCombinacionQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			// The query takes this entity's connection, so its load runs on the same connection as
			// the entity.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);
			
			// PopulateEntity runs first, so a two-row result fills the entity and then throws
			// instead of returning.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpCombinacion can only hold one record of data");
			}
			
			return retVal;
		}		
		#endregion
		

	}
}
