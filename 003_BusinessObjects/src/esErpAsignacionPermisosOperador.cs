/*
 * Holds one row of operator permission assignment data, keyed by the pair codigo_operador and
 * codigo_permiso, with a nullable boolean permitido flag. LoadByPrimaryKey loads by that pair
 * either through a dynamic query from GetDynamicQuery or through the procedure named in
 * es.spLoadByPrimaryKey. Query results come back through OnQueryLoaded, which rejects more than
 * one row. SetProperty and the str helper turn loose values, often strings, into the typed
 * properties, whose key setters drop cached related objects.
 */
using System;
using System.Collections;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAsignacionPermisosOperador : esEntity
	{
		/// <summary>
		/// Returns null here; the dynamic load path needs a derived class to return a query, since
		/// LoadByPrimaryKeyDynamic calls Where on the result.
		/// </summary>
		virtual protected esErpAsignacionPermisosOperadorQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpAsignacionPermisosOperador()
		{
		}
		
		public esErpAsignacionPermisosOperador(System.Data.DataRow row) : base(row)
		{
		}

        /// <summary>
        /// Picks the load path from the connection's SqlAccessType: DynamicSQL builds a query, and
        /// any other value uses the stored procedure.
        /// </summary>
        virtual public bool LoadByPrimaryKey(System.Int32 codigoOperador, System.String codigoPermiso)
        {
			if(this.es.Connection.SqlAccessType ==  EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(codigoOperador, codigoPermiso);
			else
				return LoadByPrimaryKeyStoredProcedure(codigoOperador, codigoPermiso);
        }
        
        virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 codigoOperador, System.String codigoPermiso)
        {
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(codigoOperador, codigoPermiso);
			else
				return LoadByPrimaryKeyStoredProcedure(codigoOperador, codigoPermiso);
        }
        
		private bool LoadByPrimaryKeyDynamic(System.Int32 codigoOperador, System.String codigoPermiso)
		{
            esErpAsignacionPermisosOperadorQuery query = this.GetDynamicQuery();
            query.Where(query.CodigoOperador == codigoOperador, query.CodigoPermiso == codigoPermiso);
            return query.Load();
		}

		/// <summary>
		/// Parameter names are the table's column names; the procedure name comes from the metadata
		/// through es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 codigoOperador, System.String codigoPermiso)
		{
			esParameters parms = new esParameters();
			parms.Add("codigo_operador",codigoOperador);
			parms.Add("codigo_permiso",codigoPermiso);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region SetProperties

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets a value by property name. Null and string values go through str, which converts
		/// them: SetProperty("CodigoOperador", "42") stores 42 and "" stores null. Int32 and
		/// Boolean values are assigned directly, and other types, including a non-string
		/// CodigoPermiso, are ignored. A name with no column metadata is written straight to a
		/// same-named DataTable column, or throws if there is none.
		/// </summary>
		public override  void SetProperty(string name, object value)
		{
			// Creates a row first so there is somewhere to store the value.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				if ((value == null || value.GetType().ToString() == "System.String") &&
					 value != System.DBNull.Value)
				{
					// Use the strongly typed property
					switch (name)
					{
						case "CodigoOperador": this.str.CodigoOperador = (string)value; break;
						case "CodigoPermiso": this.str.CodigoPermiso = (string)value; break;
						case "Permitido": this.str.Permitido = (string)value; break;
						default: break;
					}
				}
				else
				{
					switch (name)
					{
						case "CodigoOperador":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodigoOperador = (System.Nullable<System.Int32>)value;
							break;
						case "Permitido":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Permitido = (System.Nullable<System.Boolean>)value;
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
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion

		virtual public System.Nullable<System.Int32> CodigoOperador
		{
			get
			{
				return base.GetSystemInt32("codigo_operador");
			}
			
			set
			{
				// Clears the cached ErpOperador when the base setter returns true, so the object
				// for the old code isn't kept.
				if(base.SetSystemInt32("codigo_operador", value))
				{
					this._UpToErpOperadorByCodigoOperador = null;
				}
			}
		}
		
		virtual public System.String CodigoPermiso
		{
			get
			{
				return base.GetSystemString("codigo_permiso");
			}
			
			set
			{
				if(base.SetSystemString("codigo_permiso", value))
				{
					this._UpToErpOperadorPermisosByCodigoPermiso = null;
				}
			}
		}
		
		virtual public System.Nullable<System.Boolean> Permitido
		{
			get
			{
				return base.GetSystemBoolean("permitido");
			}
			
			set
			{
				base.SetSystemBoolean("permitido", value);
			}
		}
		
		[CLSCompliant(false)]
		internal protected ErpOperador _UpToErpOperadorByCodigoOperador;
		[CLSCompliant(false)]
		internal protected ErpOperadorPermisos _UpToErpOperadorPermisosByCodigoPermiso;


		/// <summary>
		/// Created lazily by str and not serialized; after deserialization, str creates it again.
		/// </summary>
		[NonSerialized]
		private esErpAsignacionPermisosOperador.esStrings esstrings;

		[System.ComponentModel.Browsable(false)]
		public esErpAsignacionPermisosOperador.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpAsignacionPermisosOperador.esStrings(this);
				}

				return esstrings;
			}
		}
			
		#region esStrings Sub-Class
		/// <summary>
		/// The esStrings sub-class gives access to the entity's values as strings,
		/// returning an empty string instead of NULL.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpAsignacionPermisosOperador entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Reads return an empty string for null; writes treat null or "" as null and otherwise
			/// convert, so text such as "abc" throws FormatException from Convert.ToInt32.
			/// </summary>
			public System.String CodigoOperador
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CodigoOperador;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CodigoOperador = null;
					else
						entity.CodigoOperador = System.Convert.ToInt32(value);
				}
			}
				
			public System.String CodigoPermiso
			{
				get
				{
					System.String data = entity.CodigoPermiso;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CodigoPermiso = null;
					else
						entity.CodigoPermiso = System.Convert.ToString(value);
				}
			}
				
			public System.String Permitido
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Permitido;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				// Convert.ToBoolean accepts "True" or "false" in any case; other text such as "1"
				// throws FormatException.
				set
				{
					if(value == null || value.Length == 0)
						entity.Permitido = null;
					else
						entity.Permitido = System.Convert.ToBoolean(value);
				}
			}
			

			private esErpAsignacionPermisosOperador entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpAsignacionPermisosOperadorQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal =this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpAsignacionPermisosOperador can only hold one record of data");
			}

			return retVal;	
		}
		#endregion
	}
}
