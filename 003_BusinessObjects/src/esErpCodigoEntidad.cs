/*
 * Base for the single-row ErpCodigoEntidad entity: typed string properties over the columns
 * Entidad, NombreColumna, Mascara, Ultimo_asignado and Descripcion, loading by key, and name-based
 * setters. LoadByPrimaryKey goes either through the query from GetDynamicQuery or through the
 * stored procedure named in es.spLoadByPrimaryKey. On the query path, InitQuery has routed results
 * to OnQueryLoaded, which fills this entity and rejects more than one row. SetProperty sends null
 * and string values for known properties through the esStrings wrapper returned by str, which
 * turns empty strings into null.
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
	abstract public class esErpCodigoEntidad : esEntity
	{

		#region Dynamic Query Engine Support

		/// <summary>
		/// Must run on a query before it loads: it routes the loaded table back into this entity
		/// and makes the query use this entity's connection.
		/// </summary>
		protected void InitQuery(esErpCodigoEntidadQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val =  this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpCodigoEntidad can only hold one record of data");
			}
			
			return val;
		}
		#endregion
		
		#region Dynamic Query Engine Support

		/// <summary>
		/// Returns null in this class. LoadByPrimaryKeyDynamic calls Where on the result, so a
		/// subclass must override this method to load by key with dynamic SQL, as ErpCodigoEntidad
		/// does.
		/// </summary>
		protected virtual esErpCodigoEntidadQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion		
		
		public esErpCodigoEntidad()
		{

		}

		public esErpCodigoEntidad(DataRow row)
			: base(row)
		{

		}

		#region LoadByPrimaryKey
		
		/// <summary>
		/// The access type comes from the entity's connection; any value other than DynamicSQL
		/// takes the stored procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.String entidad)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(entidad);
			else
				return LoadByPrimaryKeyStoredProcedure(entidad);
		}

		/// <summary>
		/// Makes the same choice, but the caller's access type decides instead of the connection's.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.String entidad)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(entidad);
			else
				return LoadByPrimaryKeyStoredProcedure(entidad);				
		}

		#endregion
		
		#region LoadByPrimaryKeyDynamic

		/// <summary>
		/// Filters on equality with the Entidad column, which is the key, and returns the query's
		/// Load result.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.String entidad)
		{
		    esErpCodigoEntidadQuery query = this.GetDynamicQuery();
		    query.Where(query.Entidad == entidad);
			return query.Load();
		}
		
		#endregion
		
		#region LoadByPrimaryKeyStoredProcedure
		
		/// <summary>
		/// Passes the key as a parameter named Entidad to the procedure named in
		/// es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.String entidad)
		{
			esParameters parms = new esParameters();
			parms.Add("Entidad", entidad);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
        
        /// <summary>
        /// Applies each entry through SetProperty in the dictionary's key order; a key that is not
        /// a string makes the foreach cast throw InvalidCastException.
        /// </summary>
        public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        /// <summary>
        /// Creates a row first if there is none. A name found in the metadata is written only when
        /// the value is null or a string, and it goes through str, so an empty string is stored as
        /// null. Values of other types leave the column unchanged; for example,
        /// SetProperty("Mascara", 5) changes nothing. A name that is not a property but is a column
        /// of the row's table gets the value written as is, and any other name throws.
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
                        case "Entidad": this.str.Entidad = (string)value; break;
                        case "NombreColumna": this.str.NombreColumna = (string)value; break;
                        case "Mascara": this.str.Mascara = (string)value; break;
                        case "UltimoAsignado": this.str.UltimoAsignado = (string)value; break;
                        case "Descripcion": this.str.Descripcion = (string)value; break;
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
		
		/// <summary>
		/// Maps to column Entidad
		/// </summary>
		virtual public System.String Entidad
		{
			get
			{
				return base.GetSystemString("Entidad");
			}
			
			set
			{
				base.SetSystemString("Entidad", value);
			}
		}
		
		/// <summary>
		/// Maps to column NombreColumna
		/// </summary>
		virtual public System.String NombreColumna
		{
			get
			{
				return base.GetSystemString("NombreColumna");
			}
			
			set
			{
				base.SetSystemString("NombreColumna", value);
			}
		}
		
		/// <summary>
		/// Maps to column Mascara
		/// </summary>
		virtual public System.String Mascara
		{
			get
			{
				return base.GetSystemString("Mascara");
			}
			
			set
			{
				base.SetSystemString("Mascara", value);
			}
		}
		
		/// <summary>
		/// Maps to column Ultimo_asignado
		/// </summary>
		virtual public System.String UltimoAsignado
		{
			get
			{
				return base.GetSystemString("Ultimo_asignado");
			}
			
			set
			{
				base.SetSystemString("Ultimo_asignado", value);
			}
		}
		
		/// <summary>
		/// Maps to column Descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString("Descripcion");
			}
			
			set
			{
				base.SetSystemString("Descripcion", value);
			}
		}

		/// <summary>
		/// String access to the columns: null values read as empty strings,
		/// and empty strings are written as null.
		/// </summary>
		[BrowsableAttribute(false)]
		public esErpCodigoEntidad.esStrings str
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
		
		[NonSerializedAttribute]
		private esStrings esstrings = null;

		[Serializable]
		public sealed class esStrings
		{		
			public esStrings(esErpCodigoEntidad entity)
			{
				this.entity = entity;
			}
			
			public System.String Entidad
			{
				get
				{
					System.String data = entity.Entidad;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null and "" both clear the column to null, so reading it back through this
					// wrapper gives "" either way.
					if(value == null || value.Length == 0)
						entity.Entidad = null;
					else
						entity.Entidad = System.Convert.ToString(value);
				}
			}
			
			public System.String NombreColumna
			{
				get
				{
					System.String data = entity.NombreColumna;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.NombreColumna = null;
					else
						entity.NombreColumna = System.Convert.ToString(value);
				}
			}
			
			public System.String Mascara
			{
				get
				{
					System.String data = entity.Mascara;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Mascara = null;
					else
						entity.Mascara = System.Convert.ToString(value);
				}
			}
			
			public System.String UltimoAsignado
			{
				get
				{
					System.String data = entity.UltimoAsignado;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.UltimoAsignado = null;
					else
						entity.UltimoAsignado = System.Convert.ToString(value);
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Descripcion = null;
					else
						entity.Descripcion = System.Convert.ToString(value);
				}
			}

			private esErpCodigoEntidad entity;
		}
	}
}
