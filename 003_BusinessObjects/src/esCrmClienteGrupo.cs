using System;
using System.Data;
using System.Collections;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Base entity for one customer-to-group link, keyed on both the group id and the customer id.
	/// </summary>
	[Serializable]
	abstract public class esCrmClienteGrupo : esEntity
	{
		public esCrmClienteGrupo()
		{
		}

		public esCrmClienteGrupo(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
		/// Returns null here, so LoadByPrimaryKeyDynamic only works once a derived class overrides
		/// this.
		/// </summary>
		virtual protected esCrmClienteGrupoQuery GetDynamicQuery()
        {
			// This method is only used with conjunction with Dynamic Query
			// You should override this in your derrived class and pass
			// in a reference to the private _query member
            return null;
        }
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>		
		/// <param name="idGrupo">System.Int32.</param>
		/// <param name="idCliente">System.Int32.</param>
		/// <returns>Returns true if the entity is successfully loaded from the database.</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 idGrupo, System.Int32 idCliente)
		{
			// The connection's access type decides between dynamic SQL and the stored procedure;
			// any value other than DynamicSQL takes the stored procedure.
			if (es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idGrupo, idCliente);
			else
				return LoadByPrimaryKeyStoredProcedure(idGrupo, idCliente);
		}
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <param name="sqlAccessType">An enum designating the access method to use, stored procedures or direct SQL.</param>
		/// <param name="idGrupo">System.Int32.</param>
		/// <param name="idCliente">System.Int32.</param>
		/// <returns>Returns true if the entity is successfully loaded from the database.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idGrupo, System.Int32 idCliente)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)			
				return LoadByPrimaryKeyDynamic(idGrupo, idCliente);
			else
				return LoadByPrimaryKeyStoredProcedure(idGrupo, idCliente);
		}
		
		/// <summary>
		/// Loads an entity by primary key using dynamic SQL.
		/// </summary>		
		/// <param name="idGrupo">System.Int32.</param>
		/// <param name="idCliente">System.Int32.</param>
		/// <returns>Returns true if the entity is successfully loaded from the database.</returns>
		private bool LoadByPrimaryKeyDynamic(System.Int32 idGrupo, System.Int32 idCliente)
            {
			esCrmClienteGrupoQuery query = this.GetDynamicQuery();
            // Both key parts are required, since one group id alone can match many customers.
            query.Where(query.IdGrupo == idGrupo, query.IdCliente == idCliente);
			return query.Load();
		}

		/// <summary>
		/// Loads an entity by primary key using stored procedures.
		///	</summary>
		/// <param name="idGrupo">System.Int32.</param>
		/// <param name="idCliente">System.Int32.</param>
		/// <returns>Returns true if the entity is successfully loaded from the database.</returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idGrupo, System.Int32 idCliente)
            {
            esParameters parms = new esParameters();
					// Parameter names must match the column names the procedure expects, id_grupo
					// and id_cliente.
					parms.Add("id_grupo",idGrupo);			parms.Add("id_cliente",idCliente);			
					return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
				}
		
		#endregion
		

		
		#region IDictionary<string,object> Members

		override public void SetProperties(IDictionary values)
		{
			// Keys are applied one at a time in enumeration order; an unknown key throws partway,
			// leaving the earlier ones set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		override public void SetProperty(string name, object value)
		{
			// Creates a row first, so setting a property on an empty entity starts a new record.
			if (this.Row == null) this.AddNew();
			
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
            if (col != null)
			{
                // Null and string values go through the string properties, where an empty or null
                // string becomes null and other text is parsed as an integer.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                     // Use the strongly typed property
                    switch (name)
                    {
                   				
						// A non-numeric string makes Convert.ToInt32 throw.
						case "IdGrupo" : this.str.IdGrupo = (string)value; break;
							
						case "IdCliente" : this.str.IdCliente = (string)value; break;
						
						default: break;
                    }
                }
                else
                {
					switch (name)
                    {
						// Values of any type other than Int32 are silently ignored, so passing a
						// long or a short changes nothing.
						case "IdGrupo" : if (value == null || value.GetType().ToString() == "System.Int32") this.IdGrupo = (System.Nullable<System.Int32>)value; break;
						case "IdCliente" : if (value == null || value.GetType().ToString() == "System.Int32") this.IdCliente = (System.Nullable<System.Int32>)value; break;
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Columns outside the metadata, such as extra columns from a custom query, are
				// written straight into the row.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}

		}
		
		#endregion
		

		
		virtual public System.Nullable<System.Int32> IdGrupo
		{
			get
			{
				return base.GetSystemInt32(CrmClienteGrupoMetadata.ColumnNames.IdGrupo);
			}

			set 
			{ 
				// The cached parent group is dropped only when the value actually changed, so a
				// stale parent is never returned after a key change.
				if(base.SetSystemInt32(CrmClienteGrupoMetadata.ColumnNames.IdGrupo, value))
				{					
					this._UpToCrmGrupoClienteByIdGrupo = null;				}
				}
		}
		
		virtual public System.Nullable<System.Int32> IdCliente
		{
			get
			{
				return base.GetSystemInt32(CrmClienteGrupoMetadata.ColumnNames.IdCliente);
			}

			set 
			{ 
				// Changing the customer id drops the cached parent customer for the same reason.
				if(base.SetSystemInt32(CrmClienteGrupoMetadata.ColumnNames.IdCliente, value))
				{					
					this._UpToCrmClienteByIdCliente = null;				}
				}
		}
		
			
		#region String Properties
		
		/// <summary>
		/// Intended to support the DataSourceControl and ASP .NET web form binding dialog.
		/// </summary>
		[BrowsableAttribute(false)] 
        public esStrings str
        {
            get
            {
				// Created on first use and not serialized, so after deserialization it is built
				// again on demand.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;		
            }
        }

		#endregion	
		
		#region esDynamicQuery Query Logic

		protected void InitQuery(esCrmClienteGrupoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the first row and reports whether any data was found.
			bool dataFound = this.PopulateEntity(table);
			
			// The entity holds a single record, so a query returning more than one row throws
			// after the rows have been loaded.
			if (this.RowCount > 1)
			{
				throw new Exception("esCrmClienteGrupo can only hold one record of data");
			}

			return dataFound;

		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings;

		[CLSCompliant(false)]
		protected internal CrmCliente _UpToCrmClienteByIdCliente;
		[CLSCompliant(false)]
		protected internal CrmGrupoCliente _UpToCrmGrupoClienteByIdGrupo;

		#region String Properties

		/// <summary>
		/// String views of the key properties for binding; the setters accept an empty string as
		/// null.
		/// </summary>
		[Serializable]
        public sealed class esStrings
        {
			#region Constructs
			
            public esStrings(esCrmClienteGrupo entity)
            {
                this.entity = entity;
            }

			#endregion
			
			#region Object Data Properties


				
			public System.String IdGrupo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdGrupo;
					// Null reads as an empty string, so a null key and an empty value look the
					// same to a bound control.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// For example, "" sets the group id to null and "12" sets it to 12.
					if(value == null || value.Length == 0) this.entity.IdGrupo = null;
					else
					{
						this.entity.IdGrupo = Convert.ToInt32(value);
					}
				}
			}

			public System.String IdCliente
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) this.entity.IdCliente = null;
					else
					{
						this.entity.IdCliente = Convert.ToInt32(value);
					}
				}
			}
		

			
			#endregion
			
			esCrmClienteGrupo entity;
		}

		#endregion
	}
}
