/*
 * Maps one row of the ERP_MAESTRO_SERVICIOS table onto an EntitySpaces entity whose typed nullable
 * properties read and write the underlying row through the base class's typed getters and setters.
 * A primary-key load goes one of two ways: through a dynamic query from GetDynamicQuery, which
 * InitQuery wires to call back OnQueryLoaded, or through the stored procedure named in
 * es.spLoadByPrimaryKey. SetProperty and the nested esStrings class let callers assign values by
 * property name or as text, converting them to the column types. Changing four of the foreign key
 * properties clears the matching cached related-entity field.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_MAESTRO_SERVICIOS' table
	/// </summary>

	[Serializable]
	abstract public class esErpMaestroServicios : esEntity
	{
		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic uses the result without a null check, so
		/// dynamic loading works only when a derived class overrides this to return a query.
		/// </summary>
		protected virtual esErpMaestroServiciosQuery GetDynamicQuery()
		{
		    return null;
		}

		public esErpMaestroServicios()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow through the base constructor instead of starting with no row.
		/// </summary>
		public esErpMaestroServicios(DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey
		
		/// <summary>
		/// Picks the load path from the connection's configured SqlAccessType; any value other than
		/// DynamicSQL takes the stored procedure path. The loader's result is returned unchanged.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Same dispatch, but the caller's access type replaces the connection setting for this one
		/// call.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpMaestroServiciosQuery query = this.GetDynamicQuery();
			// query.Id == id builds a condition object through esQueryItem, not a boolean; Load
			// then runs the query and, once InitQuery has wired it, OnQueryLoaded copies the
			// result into this entity.
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The key is passed as a single parameter under the name id to the procedure named by
			// es.spLoadByPrimaryKey.
			parms.Add("id",id);
				
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		

		
		#region Properties	
		
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// Keys are applied in the dictionary's enumeration order, one SetProperty call each; a
			// name that is not found throws and stops the loop, leaving the earlier keys already
			// applied.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row first when there is none, so a new entity can be filled by name
			// without an explicit AddNew.
			if (this.Row == null) this.AddNew();

			// Null when the name is not a mapped property, which sends the call to the raw-row
			// fallback further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);			

			if (col != null)
			{
				// Null and string values go through esStrings, which parses text into the column
				// type, and null or empty text stores null. For example, SetProperty("Precio",
				// "12.5") ends in Convert.ToDecimal("12.5"), which parses with the current
				// culture; text that cannot be parsed throws from Convert.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "Codigo": this.str.Codigo = (string)value; break;							
						case "Descripcion": this.str.Descripcion = (string)value; break;							
						case "ProductoFk": this.str.ProductoFk = (string)value; break;							
						case "TipoServicioFk": this.str.TipoServicioFk = (string)value; break;							
						case "SubtipoServicioFk": this.str.SubtipoServicioFk = (string)value; break;							
						case "Precio": this.str.Precio = (string)value; break;							
						case "RetencionFk": this.str.RetencionFk = (string)value; break;							
						case "ProductoRevisionFk": this.str.ProductoRevisionFk = (string)value; break;							
						case "ProductoRetimbradoFk": this.str.ProductoRetimbradoFk = (string)value; break;							
						case "ProductoRecargaFk": this.str.ProductoRecargaFk = (string)value; break;							
						case "IdRecordatorio": this.str.IdRecordatorio = (string)value; break;							
						case "Bono": this.str.Bono = (string)value; break;							
					}
				}
				else
				{
					// Other values are assigned only when their runtime type name matches the
					// column type exactly. A long 5 for Id or a double for Precio matches no check
					// and is dropped without error. Codigo and Descripcion have no case here, so
					// non-string values for them are dropped as well.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "ProductoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoFk = (System.Int32?)value;
							break;
						
						case "TipoServicioFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoServicioFk = (System.Int32?)value;
							break;
						
						case "SubtipoServicioFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SubtipoServicioFk = (System.Int32?)value;
							break;
						
						case "Precio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Decimal?)value;
							break;
						
						case "RetencionFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.RetencionFk = (System.Int32?)value;
							break;
						
						case "ProductoRevisionFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoRevisionFk = (System.Int32?)value;
							break;
						
						case "ProductoRetimbradoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoRetimbradoFk = (System.Int32?)value;
							break;
						
						case "ProductoRecargaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoRecargaFk = (System.Int32?)value;
							break;
						
						case "IdRecordatorio":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdRecordatorio = (System.Int32?)value;
							break;
						
						case "Bono":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Bono = (System.Decimal?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column present in the row's table but not in the metadata is written as given,
				// with no conversion or type check.
				this.Row[name] = value;
			}
			else
			{
				// Reached only when the name is neither a mapped property nor a column of the
				// row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// Maps to ERP_MAESTRO_SERVICIOS.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpMaestroServiciosMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpMaestroServiciosMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_MAESTRO_SERVICIOS.codigo
		/// </summary>
		virtual public System.String Codigo
		{
			get
			{
				return base.GetSystemString(ErpMaestroServiciosMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemString(ErpMaestroServiciosMetadata.ColumnNames.Codigo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_MAESTRO_SERVICIOS.descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpMaestroServiciosMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpMaestroServiciosMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_MAESTRO_SERVICIOS.producto_fk
		/// </summary>
		virtual public System.Int32? ProductoFk
		{
			get
			{
				return base.GetSystemInt32(ErpMaestroServiciosMetadata.ColumnNames.ProductoFk);
			}
			
			set
			{
				// When the base setter returns true, the cached ErpProducto reference is cleared
				// so the object held for the previous key is discarded.
				if(base.SetSystemInt32(ErpMaestroServiciosMetadata.ColumnNames.ProductoFk, value))
				{
					this._UpToErpProductoByProductoFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ERP_MAESTRO_SERVICIOS.tipo_servicio_fk
		/// </summary>
		virtual public System.Int32? TipoServicioFk
		{
			get
			{
				return base.GetSystemInt32(ErpMaestroServiciosMetadata.ColumnNames.TipoServicioFk);
			}
			
			set
			{
				// Clears the cached ErpTipoServicios reference when the base setter returns true.
				if(base.SetSystemInt32(ErpMaestroServiciosMetadata.ColumnNames.TipoServicioFk, value))
				{
					this._UpToErpTipoServiciosByTipoServicioFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ERP_MAESTRO_SERVICIOS.subtipo_servicio_fk
		/// </summary>
		virtual public System.Int32? SubtipoServicioFk
		{
			get
			{
				return base.GetSystemInt32(ErpMaestroServiciosMetadata.ColumnNames.SubtipoServicioFk);
			}
			
			set
			{
				// Clears the cached ErpSubtipoServicios reference when the base setter returns
				// true.
				if(base.SetSystemInt32(ErpMaestroServiciosMetadata.ColumnNames.SubtipoServicioFk, value))
				{
					this._UpToErpSubtipoServiciosBySubtipoServicioFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ERP_MAESTRO_SERVICIOS.precio
		/// </summary>
		virtual public System.Decimal? Precio
		{
			get
			{
				return base.GetSystemDecimal(ErpMaestroServiciosMetadata.ColumnNames.Precio);
			}
			
			set
			{
				base.SetSystemDecimal(ErpMaestroServiciosMetadata.ColumnNames.Precio, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_MAESTRO_SERVICIOS.retencion_fk
		/// </summary>
		virtual public System.Int32? RetencionFk
		{
			get
			{
				return base.GetSystemInt32(ErpMaestroServiciosMetadata.ColumnNames.RetencionFk);
			}
			
			set
			{
				// Clears the cached ErpRetencion reference when the base setter returns true.
				if(base.SetSystemInt32(ErpMaestroServiciosMetadata.ColumnNames.RetencionFk, value))
				{
					this._UpToErpRetencionByRetencionFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ERP_MAESTRO_SERVICIOS.producto_revision_fk
		/// </summary>
		virtual public System.Int32? ProductoRevisionFk
		{
			get
			{
				return base.GetSystemInt32(ErpMaestroServiciosMetadata.ColumnNames.ProductoRevisionFk);
			}
			
			set
			{
				// No related-entity field exists for this column, so the setter's result is
				// ignored; ProductoRetimbradoFk and ProductoRecargaFk behave the same way.
				base.SetSystemInt32(ErpMaestroServiciosMetadata.ColumnNames.ProductoRevisionFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_MAESTRO_SERVICIOS.producto_retimbrado_fk
		/// </summary>
		virtual public System.Int32? ProductoRetimbradoFk
		{
			get
			{
				return base.GetSystemInt32(ErpMaestroServiciosMetadata.ColumnNames.ProductoRetimbradoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpMaestroServiciosMetadata.ColumnNames.ProductoRetimbradoFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_MAESTRO_SERVICIOS.producto_recarga_fk
		/// </summary>
		virtual public System.Int32? ProductoRecargaFk
		{
			get
			{
				return base.GetSystemInt32(ErpMaestroServiciosMetadata.ColumnNames.ProductoRecargaFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpMaestroServiciosMetadata.ColumnNames.ProductoRecargaFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_MAESTRO_SERVICIOS.id_recordatorio
		/// </summary>
		virtual public System.Int32? IdRecordatorio
		{
			get
			{
				return base.GetSystemInt32(ErpMaestroServiciosMetadata.ColumnNames.IdRecordatorio);
			}
			
			set
			{
				base.SetSystemInt32(ErpMaestroServiciosMetadata.ColumnNames.IdRecordatorio, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_MAESTRO_SERVICIOS.bono
		/// </summary>
		virtual public System.Decimal? Bono
		{
			get
			{
				return base.GetSystemDecimal(ErpMaestroServiciosMetadata.ColumnNames.Bono);
			}
			
			set
			{
				base.SetSystemDecimal(ErpMaestroServiciosMetadata.ColumnNames.Bono, value);
			}
		}
		
		#endregion

		#region String Properties

		/// <summary>
		/// Hidden from designer property grids by BrowsableAttribute(false). The wrapper is created
		/// on first access; its backing field is NonSerialized, so after deserialization it is null
		/// and gets rebuilt here.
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
		sealed public class esStrings
		{
			public esStrings(esErpMaestroServicios entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// A null value reads as an empty string, so reading cannot tell null from
					// empty. Convert.ToString formats with the current culture.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text stores null. Otherwise Convert.ToInt32 throws
					// FormatException on non-numeric text and OverflowException outside the Int32
					// range, for example on "2147483648".
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty text is stored as null. Writing "" and reading it back gives "", but
					// the column then holds null rather than an empty string.
					if (value == null || value.Length == 0)
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToString(value);
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
				
			public System.String ProductoFk
			{
				get
				{
					System.Int32? data = entity.ProductoFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoFk = null;
					else
						entity.ProductoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String TipoServicioFk
			{
				get
				{
					System.Int32? data = entity.TipoServicioFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TipoServicioFk = null;
					else
						entity.TipoServicioFk = Convert.ToInt32(value);
				}
			}
				
			public System.String SubtipoServicioFk
			{
				get
				{
					System.Int32? data = entity.SubtipoServicioFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.SubtipoServicioFk = null;
					else
						entity.SubtipoServicioFk = Convert.ToInt32(value);
				}
			}
				
			public System.String Precio
			{
				get
				{
					System.Decimal? data = entity.Precio;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal uses the current culture, so whether "12,5" or "12.5"
					// parses as twelve and a half depends on that culture; Bono parses the same
					// way.
					if (value == null || value.Length == 0)
						entity.Precio = null;
					else
						entity.Precio = Convert.ToDecimal(value);
				}
			}
				
			public System.String RetencionFk
			{
				get
				{
					System.Int32? data = entity.RetencionFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.RetencionFk = null;
					else
						entity.RetencionFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ProductoRevisionFk
			{
				get
				{
					System.Int32? data = entity.ProductoRevisionFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoRevisionFk = null;
					else
						entity.ProductoRevisionFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ProductoRetimbradoFk
			{
				get
				{
					System.Int32? data = entity.ProductoRetimbradoFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoRetimbradoFk = null;
					else
						entity.ProductoRetimbradoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ProductoRecargaFk
			{
				get
				{
					System.Int32? data = entity.ProductoRecargaFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoRecargaFk = null;
					else
						entity.ProductoRecargaFk = Convert.ToInt32(value);
				}
			}
				
			public System.String IdRecordatorio
			{
				get
				{
					System.Int32? data = entity.IdRecordatorio;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdRecordatorio = null;
					else
						entity.IdRecordatorio = Convert.ToInt32(value);
				}
			}
				
			public System.String Bono
			{
				get
				{
					System.Decimal? data = entity.Bono;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Bono = null;
					else
						entity.Bono = Convert.ToDecimal(value);
				}
			}


			/// <summary>
			/// Back-reference to the entity that every property above reads and writes.
			/// </summary>
			private esErpMaestroServicios entity;
		}
		#endregion
		
		#region Relationship Properties

		/// <summary>
		/// Cached related entities. The ProductoFk, TipoServicioFk, SubtipoServicioFk and
		/// RetencionFk setters reset the field for their own relation; the Id setter leaves this
		/// field as it is.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpMaestroServicios _UpToErpMaestroServiciosById;

		[CLSCompliant(false)]
		protected internal ErpProducto _UpToErpProductoByProductoFk;
		
		[CLSCompliant(false)]
		protected internal ErpRetencion _UpToErpRetencionByRetencionFk;

		[CLSCompliant(false)]
		protected internal ErpSubtipoServicios _UpToErpSubtipoServiciosBySubtipoServicioFk;

		[CLSCompliant(false)]
		protected internal ErpTipoServicios _UpToErpTipoServiciosByTipoServicioFk;		
		#endregion


        #region esDataMap

        /// <summary>
        /// Points the query's load callback at this entity and gives the query the entity's
        /// connection, so running the query fills this object using the same connection settings.
        /// </summary>
        protected void InitQuery(esErpMaestroServiciosQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            // Populates before counting, so when more than one row arrives the exception is thrown
            // after the rows are already in the entity. With zero rows, the result of
            // PopulateEntity is returned as is.
            bool retVal = this.PopulateEntity(table);
            if (this.RowCount > 1)
            {
                throw new Exception("esErpMaestroServicios can only hold one record of data");
            }
            return retVal;
        }
        #endregion

        /// <summary>
        /// Excluded from serialization; the str getter recreates it on demand.
        /// </summary>
        [NonSerialized]
        private esStrings esstrings;
	}
}
