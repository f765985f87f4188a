/*
 * Base entity for one ERP_LINEAEMBALAJE row. Each typed, nullable property reads and writes the
 * row through the base getters and setters, keyed by the column names in ErpLineaembalajeMetadata.
 * LoadByPrimaryKey either runs a dynamic query or calls a stored procedure. The dynamic path
 * depends on a subclass-supplied query that InitQuery has wired to OnQueryLoaded, and that
 * callback rejects results with more than one row. SetProperty and SetProperties set values by
 * property name: strings are parsed through the esStrings view and other values are assigned only
 * when their exact type matches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpLineaembalaje : esEntity
	{
		/// <summary>
		/// Kept out of serialization; the str getter rebuilds the wrapper on demand when the field
		/// is null.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic uses the result without a check, so the
		/// dynamic load path needs a subclass override that returns a query.
		/// </summary>
		virtual protected esErpLineaembalajeQuery GetDynamicQuery()
		{
			return null;
		}

        public esErpLineaembalaje()
        {
        }

        /// <summary>
        /// Wraps an existing DataRow instead of starting empty.
        /// </summary>
        public esErpLineaembalaje(System.Data.DataRow row)
            : base(row)
        {
        }

        #region LoadByPrimaryKey

        /// <summary>
        /// The access type comes from the entity's connection; any value other than DynamicSQL,
        /// such as StoredProcedure, takes the stored procedure path.
        /// </summary>
        public virtual bool LoadByPrimaryKey(int lineaembalajeId)
        {
            if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL) 
        	    return LoadByPrimaryKeyDynamic(lineaembalajeId);
			else
				return LoadByPrimaryKeyStoredProcedure( lineaembalajeId);
        }

        /// <summary>
        /// Same dispatch as the overload above, but the caller picks the access type instead of the
        /// connection.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int lineaembalajeId)
        {
            if(sqlAccessType == esSqlAccessType.DynamicSQL) 
        	    return LoadByPrimaryKeyDynamic(lineaembalajeId);
			else
				return LoadByPrimaryKeyStoredProcedure(lineaembalajeId);
        }

		/// <summary>
		/// Filters on lineaembalaje_id equal to the key and returns the result of query.Load; when
		/// InitQuery prepared the query, loading calls back into OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int lineaembalajeId)
		{
            esErpLineaembalajeQuery query = this.GetDynamicQuery();
            query.Where(query.LineaembalajeId == lineaembalajeId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int lineaembalajeId)
		{
			esParameters parms = new esParameters();
			// The parameter name matches the key column name; the procedure name is read from
			// es.spLoadByPrimaryKey.
			parms.Add("lineaembalaje_id", lineaembalajeId);
	        return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

        /// <summary>
        /// Each key is cast to string by the foreach, so a non-string key throws
        /// InvalidCastException. Values are applied one at a time in the dictionary's enumeration
        /// order.
        /// </summary>
        override public void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        override public void SetProperty(string name, object value)
        {
            // Creates a row first when the entity has none, so the write below has a target.
            if (this.Row == null) this.AddNew();

            // Looks up the name among metadata property names, not column names; a name with no
            // match falls through to the row's own columns.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Null and string values go through the esStrings parsers. For example, "12" for
                // LineaembalajeId becomes 12 through Convert.ToInt32, and "" becomes null.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
                        case "LineaembalajeId": this.str.LineaembalajeId = (string)value; break;
                        case "LineaembalajeEmbalajeCodigo": this.str.LineaembalajeEmbalajeCodigo = (string)value; break;
                        case "LineaembalajeNombre": this.str.LineaembalajeNombre = (string)value; break;
                        case "LineaembalajeSeleccionado": this.str.LineaembalajeSeleccionado = (string)value; break;
                        case "LineaembalajeBloqueado": this.str.LineaembalajeBloqueado = (string)value; break;
                        case "LineaembalajeCantidad": this.str.LineaembalajeCantidad = (string)value; break;
                        case "LineaembalajeTipodoc": this.str.LineaembalajeTipodoc = (string)value; break;
                        case "LineaembalajeDocSerEjer": this.str.LineaembalajeDocSerEjer = (string)value; break;
                    }
                }
                else
                {
                    // Other values are assigned only when their runtime type matches exactly; a
                    // long 5 for LineaembalajeId is skipped without an error. LineaembalajeNombre
                    // and LineaembalajeDocSerEjer have no case here, so non-string values for them
                    // are skipped too.
                    switch (name)
                    {
                        case "LineaembalajeId":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.LineaembalajeId = (System.Nullable<System.Int32>)value;
                            break;
                        case "LineaembalajeEmbalajeCodigo":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.LineaembalajeEmbalajeCodigo = (System.Nullable<System.Int32>)value;
                            break;
                        case "LineaembalajeSeleccionado":
                            if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.LineaembalajeSeleccionado = (System.Nullable<System.Boolean>)value;
                            break;
                        case "LineaembalajeBloqueado":
                            if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.LineaembalajeBloqueado = (System.Nullable<System.Boolean>)value;
                            break;
                        case "LineaembalajeCantidad":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.LineaembalajeCantidad = (System.Nullable<System.Decimal>)value;
                            break;
                        case "LineaembalajeTipodoc":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.LineaembalajeTipodoc = (System.Nullable<System.Int32>)value;
                            break;
                    }
                }
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                // A column that exists in the row's table but not in the metadata is written as
                // given, with no type check.
                this.Row[name] = value;
            }
            else
            {
                // A name found neither in the metadata nor in the row's table stops the call with
                // an exception.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }

		#region Columns

		#region LineaembalajeId
        /// <summary>
        /// Maps to ERP_LINEAEMBALAJE.lineaembalaje_id
        /// </summary>
        virtual public System.Nullable<System.Int32> LineaembalajeId
        {
            get
            {
                // Reads by database column name, not property name; the nullable type lets a
                // missing value come back as null.
                return base.GetSystemInt32(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeId);
            }
            set
            {
                // Writes through to the row under the column name; null is accepted.
                base.SetSystemInt32(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeId, value);
            }
        }
		#endregion
		
		#region LineaembalajeEmbalajeCodigo
        /// <summary>
        /// Maps to ERP_LINEAEMBALAJE.lineaembalaje_embalaje_codigo
        /// </summary>
        virtual public System.Nullable<System.Int32> LineaembalajeEmbalajeCodigo
        {
            get
            {
                return base.GetSystemInt32(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeEmbalajeCodigo);
            }
            set
            {
                base.SetSystemInt32(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeEmbalajeCodigo, value);
            }
        }
		#endregion
		
		#region LineaembalajeNombre
        /// <summary>
        /// Maps to ERP_LINEAEMBALAJE.lineaembalaje_nombre
        /// </summary>
        virtual public System.String LineaembalajeNombre
        {
            get
            {
                return base.GetSystemString(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeNombre);
            }
            set
            {
                base.SetSystemString(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeNombre, value);
            }
        }
		#endregion
		
		#region LineaembalajeSeleccionado
        /// <summary>
        /// Maps to ERP_LINEAEMBALAJE.lineaembalaje_seleccionado
        /// </summary>
        virtual public System.Nullable<System.Boolean> LineaembalajeSeleccionado
        {
            get
            {
                return base.GetSystemBoolean(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeSeleccionado);
            }
            set
            {
                base.SetSystemBoolean(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeSeleccionado, value);
            }
        }
		#endregion
		
		#region LineaembalajeBloqueado
        /// <summary>
        /// Maps to ERP_LINEAEMBALAJE.lineaembalaje_bloqueado
        /// </summary>
        virtual public System.Nullable<System.Boolean> LineaembalajeBloqueado
        {
            get
            {
                return base.GetSystemBoolean(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeBloqueado);
            }
            set
            {
                base.SetSystemBoolean(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeBloqueado, value);
            }
        }
		#endregion
		
		#region LineaembalajeCantidad
        /// <summary>
        /// Maps to ERP_LINEAEMBALAJE.lineaembalaje_cantidad
        /// </summary>
        virtual public System.Nullable<System.Decimal> LineaembalajeCantidad
        {
            get
            {
                return base.GetSystemDecimal(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeCantidad);
            }
            set
            {
                base.SetSystemDecimal(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeCantidad, value);
            }
        }
		#endregion
		
		#region LineaembalajeTipodoc
        /// <summary>
        /// Maps to ERP_LINEAEMBALAJE.lineaembalaje_tipodoc
        /// </summary>
        virtual public System.Nullable<System.Int32> LineaembalajeTipodoc
        {
            get
            {
                return base.GetSystemInt32(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeTipodoc);
            }
            set
            {
                base.SetSystemInt32(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeTipodoc, value);
            }
        }
		#endregion
		
		#region LineaembalajeDocSerEjer
        /// <summary>
        /// Maps to ERP_LINEAEMBALAJE.lineaembalaje_doc_ser_ejer
        /// </summary>
        virtual public System.String LineaembalajeDocSerEjer
        {
            get
            {
                return base.GetSystemString(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeDocSerEjer);
            }
            set
            {
                base.SetSystemString(ErpLineaembalajeMetadata.ColumnNames.LineaembalajeDocSerEjer, value);
            }
        }
		#endregion
		
		#endregion

		#region String Properties

        /// <summary>
        /// Creates the string view on first use and keeps it; Browsable(false) hides it from
        /// designers and property grids.
        /// </summary>
        [BrowsableAttribute(false)]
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
			public esStrings(esErpLineaembalaje entity)
			{
				this.entity = entity;
			}
			public System.String LineaembalajeId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineaembalajeId;
					// A set value such as 12 comes back as "12".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
			   		// Only null and the empty string count as empty. " 12 " still parses to 12,
			   		// but a string of spaces throws FormatException.
			   		if(value == null || value.Length == 0) this.entity.LineaembalajeId = null;
					else this.entity.LineaembalajeId = System.Convert.ToInt32(value);
				}
			}
			
			public System.String LineaembalajeEmbalajeCodigo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineaembalajeEmbalajeCodigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
			   		if(value == null || value.Length == 0) this.entity.LineaembalajeEmbalajeCodigo = null;
					else this.entity.LineaembalajeEmbalajeCodigo = System.Convert.ToInt32(value);
				}
			}
			
			public System.String LineaembalajeNombre
			{
				get
				{
					System.String data = entity.LineaembalajeNombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
			   		if(value == null || value.Length == 0) this.entity.LineaembalajeNombre = null;
					else this.entity.LineaembalajeNombre = System.Convert.ToString(value);
				}
			}
			
			public System.String LineaembalajeSeleccionado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.LineaembalajeSeleccionado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
			   		// Convert.ToBoolean accepts "True" or "false" in any letter case; "1" or "yes"
			   		// throws FormatException.
			   		if(value == null || value.Length == 0) this.entity.LineaembalajeSeleccionado = null;
					else this.entity.LineaembalajeSeleccionado = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String LineaembalajeBloqueado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.LineaembalajeBloqueado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
			   		if(value == null || value.Length == 0) this.entity.LineaembalajeBloqueado = null;
					else this.entity.LineaembalajeBloqueado = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String LineaembalajeCantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.LineaembalajeCantidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
			   		// Parsing uses the current culture, so "2,5" and "2.5" can give different
			   		// results depending on the machine's settings.
			   		if(value == null || value.Length == 0) this.entity.LineaembalajeCantidad = null;
					else this.entity.LineaembalajeCantidad = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String LineaembalajeTipodoc
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineaembalajeTipodoc;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
			   		if(value == null || value.Length == 0) this.entity.LineaembalajeTipodoc = null;
					else this.entity.LineaembalajeTipodoc = System.Convert.ToInt32(value);
				}
			}
			
			public System.String LineaembalajeDocSerEjer
			{
				get
				{
					System.String data = entity.LineaembalajeDocSerEjer;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
			   		if(value == null || value.Length == 0) this.entity.LineaembalajeDocSerEjer = null;
					else this.entity.LineaembalajeDocSerEjer = System.Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Back-reference to the owning entity; every getter and setter reads or writes through
			/// it.
			/// </summary>
			private esErpLineaembalaje entity;
		}
		#endregion
		
		#region Query Logic
        /// <summary>
        /// Routes the query's load result into this entity and gives the query this entity's
        /// connection, so both use the same connection settings.
        /// </summary>
        protected void InitQuery(esErpLineaembalajeQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }
        
		/// <summary>
		/// Marked as non-user code, so the debugger steps over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            // The table is copied into the entity before the count check, so a query that matches
            // two rows fills the entity and then throws. Otherwise the PopulateEntity result is
            // returned.
            bool retVal = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpLineaembalaje can only hold one record of data");
			}

            return retVal;
        }
		#endregion		
	}
}
