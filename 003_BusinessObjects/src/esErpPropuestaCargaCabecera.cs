/*
 * Base entity for one ERP_PROPUESTA_CARGA_CABECERA row with eight columns: integers Id, IdRutaFk
 * and Tipo, strings Descripcion and RutaDesc, dates Fecha and FechaVentas, and the boolean
 * PropuestaCreada. Each typed property reads and writes its column by a literal column name, and
 * esStrings offers the same columns as text with culture-based parsing. LoadByPrimaryKey uses
 * either a dynamic query from the subclass or the stored procedure in es.spLoadByPrimaryKey.
 * Either way, a loaded table reaches OnQueryLoaded, which allows at most one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    abstract public class esErpPropuestaCargaCabecera : esEntity
    {
        /// <summary>
        /// 	ORM dynamic query
        /// </summary>
        protected virtual esErpPropuestaCargaCabeceraQuery GetDynamicQuery()
        {
            // Returns null, so LoadByPrimaryKeyDynamic needs a derived override, as in
            // ErpPropuestaCargaCabecera, that supplies a wired query.
            return null;
        }
        public esErpPropuestaCargaCabecera()
        {
        }

        public esErpPropuestaCargaCabecera(DataRow row) : base(row)
        {
        }

        /// <summary>
        /// Loads an entity by primary key
        /// </summary>
        /// <param name="id">PK value for ErpPropuestaCargaCabecera.Id which is of type int</param>
		/// <returns>Returns true upon success, false upon failure.</returns>   
        public virtual bool LoadByPrimaryKey(int id)
        {
            // DynamicSQL connections filter on the id column through the query. Every other access
            // type runs the stored procedure.
            if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(id);
            else
                return LoadByPrimaryKeyStoredProcedure(id);
        }

        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
        {
            // Same dispatch as above, but the caller supplies the access type instead of it being
            // read from the connection.
            if(sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(id);
            else
                return LoadByPrimaryKeyStoredProcedure(id);
        }

        
        /// <summary>
        /// Loads an entity by primary key
        /// </summary>
       	///	<param name="id">PK value for ErpPropuestaCargaCabecera.Id which is of type int</param>
		/// <returns>Returns true upon success, false upon failure.</returns>   
        private bool LoadByPrimaryKeyDynamic(int id)
        {
            esErpPropuestaCargaCabeceraQuery query = this.GetDynamicQuery();
            // The key filter is added to the query GetDynamicQuery returns, and Load fills this
            // entity through the OnQueryLoaded delegate.
            query.Where(query.Id == id);			
            return query.Load();
        }	


		
        /// <summary>
        /// Loads an entity by primary key
        /// </summary>
       	///	<param name="id">PK value for ErpPropuestaCargaCabecera.Id which is of type int</param>
		/// <returns>Returns true upon success, false upon failure.</returns>   
        private bool LoadByPrimaryKeyStoredProcedure(int id)
        {
            esParameters parms = new esParameters();
            // The stored procedure receives the key as a parameter named id.
            parms.Add("id",id);
            return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }

		#region SetProperties

        public override void SetProperties(IDictionary values)
        {
            // Values are applied one at a time in key order. A bad name or unparsable string
            // throws after earlier keys have already been written.
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        public override void SetProperty(string name, object value)
        {
            // Writing needs a row, so an entity that has none gets one from AddNew before any
            // value is applied.
            if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string input goes through esStrings, which clears the column on null or
				// "" and parses other text with Convert. For example, "7" sets Tipo to 7 and
				// "true" sets PropuestaCreada to true.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id":							this.str.Id = (string)value; break;							
						case "Descripcion":					this.str.Descripcion = (string)value; break;							
						case "Fecha":						this.str.Fecha = (string)value; break;							
						case "IdRutaFk":					this.str.IdRutaFk = (string)value; break;							
						case "RutaDesc":					this.str.RutaDesc = (string)value; break;							
						case "FechaVentas":					this.str.FechaVentas = (string)value; break;							
						case "PropuestaCreada":				this.str.PropuestaCreada = (string)value; break;							
						case "Tipo":						this.str.Tipo = (string)value; break;							
					}
				}
				else
				{
					// Non-string input is kept only when its runtime type name matches exactly. A
					// DateTime for Fecha is stored, but a long 7 for Tipo ("System.Int64") is
					// skipped without error. Any non-string for Descripcion or RutaDesc is also
					// ignored, since those have no case.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "Fecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
							break;
						case "IdRutaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdRutaFk = (System.Nullable<System.Int32>)value;
							break;
						case "FechaVentas":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaVentas = (System.Nullable<System.DateTime>)value;
							break;
						case "PropuestaCreada":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PropuestaCreada = (System.Nullable<System.Boolean>)value;
							break;
						case "Tipo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tipo = (System.Nullable<System.Int32>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not a mapped property but exists as a column in the row's table
				// is written straight into the DataRow, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// Any other name stops with a plain Exception that includes the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}			 
        }
		#endregion

		#region Id
		/// <summary>
		/// Maps to ERP_PROPUESTA_CARGA_CABECERA.id
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				// The column name is a literal here, so renaming the column means changing both
				// the getter and the setter.
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		#endregion
		
		#region Descripcion
		/// <summary>
		/// Maps to ERP_PROPUESTA_CARGA_CABECERA.descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString("descripcion");
			}
			
			set
			{
				base.SetSystemString("descripcion", value);
			}
		}
		#endregion
		
		#region Fecha
		/// <summary>
		/// Maps to ERP_PROPUESTA_CARGA_CABECERA.fecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return base.GetSystemDateTime("fecha");
			}
			
			set
			{
				base.SetSystemDateTime("fecha", value);
			}
		}
		#endregion
		
		#region IdRutaFk
		/// <summary>
		/// Maps to ERP_PROPUESTA_CARGA_CABECERA.id_ruta_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> IdRutaFk
		{
			get
			{
				return base.GetSystemInt32("id_ruta_fk");
			}
			
			set
			{
				base.SetSystemInt32("id_ruta_fk", value);
			}
		}
		#endregion
		
		#region RutaDesc
		/// <summary>
		/// Maps to ERP_PROPUESTA_CARGA_CABECERA.ruta_desc
		/// </summary>
		virtual public System.String RutaDesc
		{
			get
			{
				return base.GetSystemString("ruta_desc");
			}
			
			set
			{
				base.SetSystemString("ruta_desc", value);
			}
		}
		#endregion
		
		#region FechaVentas
		/// <summary>
		/// Maps to ERP_PROPUESTA_CARGA_CABECERA.fecha_ventas
		/// </summary>
		virtual public System.Nullable<System.DateTime> FechaVentas
		{
			get
			{
				return base.GetSystemDateTime("fecha_ventas");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_ventas", value);
			}
		}
		#endregion
		
		#region PropuestaCreada
		/// <summary>
		/// Maps to ERP_PROPUESTA_CARGA_CABECERA.propuesta_creada
		/// </summary>
		virtual public System.Nullable<System.Boolean> PropuestaCreada
		{
			get
			{
				return base.GetSystemBoolean("propuesta_creada");
			}
			
			set
			{
				base.SetSystemBoolean("propuesta_creada", value);
			}
		}
		#endregion
		
		#region Tipo
		/// <summary>
		/// Maps to ERP_PROPUESTA_CARGA_CABECERA.tipo
		/// </summary>
		virtual public System.Nullable<System.Int32> Tipo
		{
			get
			{
				return base.GetSystemInt32("tipo");
			}
			
			set
			{
				base.SetSystemInt32("tipo", value);
			}
		}
		#endregion
		
		[BrowsableAttribute( false )]
		public esErpPropuestaCargaCabecera.esStrings str
		{
			get
			{
				// Built on first access. The backing field is NonSerialized, so a deserialized
				// entity rebuilds its wrapper here.
				if (esstrings == null)
				{
					esstrings = new esErpPropuestaCargaCabecera.esStrings(this);
				}
				return esstrings;
			}
		}

		[NonSerialized()]
        private esErpPropuestaCargaCabecera.esStrings esstrings;
		

		#region esStrings Class (Public)
		
		/// <summary>
		/// Used to get/set string values from the object. When getting a string, if the object value is null,
		/// instead of returning null it returns string.Empty. Setting null or an empty string clears the value;
		/// any other string is converted to the type of the property.
		/// </summary>		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpPropuestaCargaCabecera entity)
			{
				this.entity = entity;
			}

			public System.String Id
			{
				get
				{				
					System.Nullable<System.Int32> data = entity.Id;
					// Convert.ToString formats the boxed value, so 15 reads as "15".
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{			    
					entity.Id = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : new System.Nullable<System.Int32>(Convert.ToInt32(value));
				}
			}

			public System.String Descripcion
			{
				get
				{				
					System.String data = entity.Descripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{			    
					entity.Descripcion = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}

			public System.String Fecha
			{
				get
				{				
					System.Nullable<System.DateTime> data = entity.Fecha;
					// Dates are formatted with the current culture, so the text depends on the
					// thread's culture settings.
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{			    
					// Convert.ToDateTime parses with the current culture. Text written under one
					// culture may fail or be read differently under another, and unparsable text
					// throws FormatException.
					entity.Fecha = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : new System.Nullable<System.DateTime>(Convert.ToDateTime(value));
				}
			}

			public System.String IdRutaFk
			{
				get
				{				
					System.Nullable<System.Int32> data = entity.IdRutaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{			    
					entity.IdRutaFk = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : new System.Nullable<System.Int32>(Convert.ToInt32(value));
				}
			}

			public System.String RutaDesc
			{
				get
				{				
					System.String data = entity.RutaDesc;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{			    
					entity.RutaDesc = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}

			public System.String FechaVentas
			{
				get
				{				
					System.Nullable<System.DateTime> data = entity.FechaVentas;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{			    
					// Same culture-dependent parsing as Fecha, with "" clearing the column.
					entity.FechaVentas = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : new System.Nullable<System.DateTime>(Convert.ToDateTime(value));
				}
			}

			public System.String PropuestaCreada
			{
				get
				{				
					System.Nullable<System.Boolean> data = entity.PropuestaCreada;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{			    
					// Convert.ToBoolean accepts "True" or "false" in any letter case, but "1" or
					// "yes" throws FormatException.
					entity.PropuestaCreada = value == null || value.Length == 0 ? (System.Nullable<System.Boolean>)null : new System.Nullable<System.Boolean>(Convert.ToBoolean(value));
				}
			}

			public System.String Tipo
			{
				get
				{				
					System.Nullable<System.Int32> data = entity.Tipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{			    
					// Non-numeric text throws FormatException, and values beyond the Int32 range
					// throw OverflowException.
					entity.Tipo = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : new System.Nullable<System.Int32>(Convert.ToInt32(value));
				}
			}


			/// <summary>
			/// The wrapper keeps a reference to its owning entity and reads and writes only through
			/// that entity's public properties.
			/// </summary>
			private esErpPropuestaCargaCabecera entity;
		}
		#endregion
		
		protected void InitQuery(esErpPropuestaCargaCabeceraQuery query)
		{
			// Sending the load result to OnQueryLoaded and copying the entity's connection ties
			// any query passed here to this entity.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;		
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            bool val = this.PopulateEntity(table);

            // Checked after PopulateEntity runs, so a two-row result from a filter other than the
            // key fills the entity and then throws. The returned flag is PopulateEntity's own.
            if (this.RowCount > 1)
            {
                throw new Exception("esErpPropuestaCargaCabecera can only hold one record of data");
            }

            return val;
        }
	}
}
