/*
 * Abstract EntitySpaces base classes for the ERP_PROYECTOS_DETALLE table: a single-row entity and
 * a collection of rows. The entity loads one row by its integer key through either a dynamic query
 * or a stored procedure, depending on the access type. Its typed properties read and write through
 * base helpers keyed by metadata column names, and a lazily created string wrapper exposes the
 * same columns as text and converts them. SetProperty sends loosely typed values, such as those
 * from a dictionary, to either the string or the typed setters. For both classes, InitQuery wires
 * a query's load callback and connection, so results flow back into OnQueryLoaded; the entity
 * rejects results with more than one row, while the collection accepts any number.
 */
using System;
using System.ComponentModel;
using System.Data;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    /// <summary>
    /// Encapsulates the 'ERP_PROYECTOS_DETALLE' table
    /// </summary>
    [Serializable]
    public abstract class esErpProyectosDetalle : EntitySpaces.Core.esEntity
    {
        /// <summary>
        /// Not serialized; after deserialization it is null again and str rebuilds it on first
        /// access.
        /// </summary>
        [System.NonSerialized]
        private esErpProyectosDetalle.esStrings esstrings = null;
		
		/// <summary>
		/// The base version returns null, so LoadByPrimaryKeyDynamic needs an override that returns
		/// a real query, or it fails at query.Where.
		/// </summary>
		protected virtual esErpProyectosDetalleQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpProyectosDetalle()
		{
		}
		
		public esErpProyectosDetalle(DataRow row)
			: base(row)
		{
		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Chooses the load path from the connection's configured SqlAccessType.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 proydetId)
		{
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(proydetId);
			else
				return LoadByPrimaryKeyStoredProcedure(proydetId);		
		}
		
		/// <summary>
		/// Same as the overload above, but the caller's sqlAccessType takes the place of the
		/// connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 proydetId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(proydetId);
			else
				return LoadByPrimaryKeyStoredProcedure(proydetId);		
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 proydetId)
		{
			// The query comes from GetDynamicQuery, which is expected to be hooked to this entity
			// so that the loaded row lands here.
			esErpProyectosDetalleQuery query = this.GetDynamicQuery();
			query.Where(query.ProydetId == proydetId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 proydetId)
		{
			esParameters parms = new esParameters();
			// The key "proydet_id" must match the parameter name expected by the procedure named
			// in es.spLoadByPrimaryKey.
			parms.Add("proydet_id",proydetId);
		
			return base.Load(esQueryType.StoredProcedure, base.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion LoadByPrimaryKey
			
        #region SqlClientTM data loader

        /// <summary>
        /// Keys are cast to string by the foreach, so a non-string key throws InvalidCastException.
        /// An unknown name throws from SetProperty part way through, leaving the keys already
        /// applied in place.
        /// </summary>
        public override void SetProperties(System.Collections.IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        public override void SetProperty(string name, object value)
        {            
            // Creates a row first so that the typed setters and the Row.Table lookup below have
            // something to work on.
            if(this.Row == null) this.AddNew();
            
            // Lookup is by property name (for example "ProydetId"), not by database column name.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

            if (col != null)
            {
                // Null and string values go through the str wrapper, which parses them. For
                // example, "42" for ProydetId becomes Convert.ToInt32("42") = 42, and null or ""
                // becomes a null column value.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the string property
                    switch (name)
                    {	
		                case "ProydetId" : this.str.ProydetId = (string)value; break;
		                case "ProydetDoc" : this.str.ProydetDoc = (string)value; break;
		                case "ProydetFecha" : this.str.ProydetFecha = (string)value; break;
		                case "ProydetCodProyecto" : this.str.ProydetCodProyecto = (string)value; break;
		                case "ProydetTipoDoc" : this.str.ProydetTipoDoc = (string)value; break;
		                case "ProydetIdElto" : this.str.ProydetIdElto = (string)value; break;
               
                    }
                }
                else
                {
                    // A non-string value is assigned only when its runtime type matches exactly. A
                    // long 42 for ProydetId, or any non-string for ProydetDoc or ProydetTipoDoc,
                    // is silently ignored.
                    switch (name)
                    {	
		                case "ProydetId":
			                if (value == null || value.GetType().ToString() == "System.Int32")
				                this.ProydetId = (System.Int32?)value; 
			                break; 
		                case "ProydetFecha":
			                if (value == null || value.GetType().ToString() == "System.DateTime")
				                this.ProydetFecha = (System.DateTime?)value; 
			                break; 
		                case "ProydetCodProyecto":
			                if (value == null || value.GetType().ToString() == "System.Int32")
				                this.ProydetCodProyecto = (System.Int32?)value; 
			                break; 
		                case "ProydetIdElto":
			                if (value == null || value.GetType().ToString() == "System.Int32")
				                this.ProydetIdElto = (System.Int32?)value; 
			                break; 
               
                        default:
                            break;
                    }
                }
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
               	// The name is a raw column of the row's table with no metadata property, so the
               	// value is stored directly in the DataRow without conversion.
               	this.Row[name] = value;
            }
            else
            {
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }
        
        #endregion
        
		#region esDefault
        
		/// <summary>
		/// Maps to ERP_PROYECTOS_DETALLE.proydet_id
		/// </summary>
		virtual public System.Int32? ProydetId
		{
			get
			{
				// The metadata column-name constant is the key that the base storage uses for this
				// field.
				return base.GetSystemInt32(ErpProyectosDetalleMetadata.ColumnNames.ProydetId);
			}
			
			set
			{
				base.SetSystemInt32(ErpProyectosDetalleMetadata.ColumnNames.ProydetId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROYECTOS_DETALLE.proydet_doc
		/// </summary>
		virtual public System.String ProydetDoc
		{
			get
			{
				return base.GetSystemString(ErpProyectosDetalleMetadata.ColumnNames.ProydetDoc);
			}
			
			set
			{
				base.SetSystemString(ErpProyectosDetalleMetadata.ColumnNames.ProydetDoc, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROYECTOS_DETALLE.proydet_fecha
		/// </summary>
		virtual public System.DateTime? ProydetFecha
		{
			get
			{
				return base.GetSystemDateTime(ErpProyectosDetalleMetadata.ColumnNames.ProydetFecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpProyectosDetalleMetadata.ColumnNames.ProydetFecha, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROYECTOS_DETALLE.proydet_codProyecto
		/// </summary>
		virtual public System.Int32? ProydetCodProyecto
		{
			get
			{
				return base.GetSystemInt32(ErpProyectosDetalleMetadata.ColumnNames.ProydetCodProyecto);
			}
			
			set
			{
				base.SetSystemInt32(ErpProyectosDetalleMetadata.ColumnNames.ProydetCodProyecto, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROYECTOS_DETALLE.proydet_tipoDoc
		/// </summary>
		virtual public System.String ProydetTipoDoc
		{
			get
			{
				return base.GetSystemString(ErpProyectosDetalleMetadata.ColumnNames.ProydetTipoDoc);
			}
			
			set
			{
				base.SetSystemString(ErpProyectosDetalleMetadata.ColumnNames.ProydetTipoDoc, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROYECTOS_DETALLE.proydet_idElto
		/// </summary>
		virtual public System.Int32? ProydetIdElto
		{
			get
			{
				return base.GetSystemInt32(ErpProyectosDetalleMetadata.ColumnNames.ProydetIdElto);
			}
			
			set
			{
				base.SetSystemInt32(ErpProyectosDetalleMetadata.ColumnNames.ProydetIdElto, value);
			}
		}
		
		#endregion

		#region String Properties
		
		/// <summary>
		/// Hidden from designer property grids.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpProyectosDetalle.esStrings str
		{
			get
			{
				// Created on first use and then reused, so every call returns the same wrapper
				// bound to this entity.
				if (esstrings == null)
				{
					esstrings = new esErpProyectosDetalle.esStrings(this);
				}
				return esstrings;
			}
		}
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpProyectosDetalle entity)
			{
				this.entity = entity;
			}			
			
	
			/// <summary>
			/// Each string property maps a null column to "" on read, and "" or null back to a null
			/// column on write.
			/// </summary>
			public System.String ProydetId
			{
				get
				{
					System.Int32? data = entity.ProydetId;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for non-numeric text and
					// OverflowException outside the Int32 range, for example "3000000000".
					entity.ProydetId = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String ProydetDoc
			{
				get
				{
					System.String data = entity.ProydetDoc;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// Only an empty string becomes null; whitespace such as " " is stored as
					// given.
					entity.ProydetDoc = string.IsNullOrEmpty(value) ? (string)null : System.Convert.ToString(value);
				}
			}
			
			public System.String ProydetFecha
			{
				get
				{
					System.DateTime? data = entity.ProydetFecha;
					// Both the formatting here and Convert.ToDateTime on write use the current
					// culture, so text round-trips reliably only under the same culture.
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.ProydetFecha = string.IsNullOrEmpty(value) ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
			
			public System.String ProydetCodProyecto
			{
				get
				{
					System.Int32? data = entity.ProydetCodProyecto;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.ProydetCodProyecto = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String ProydetTipoDoc
			{
				get
				{
					System.String data = entity.ProydetTipoDoc;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.ProydetTipoDoc = string.IsNullOrEmpty(value) ? (string)null : System.Convert.ToString(value);
				}
			}
			
			public System.String ProydetIdElto
			{
				get
				{
					System.Int32? data = entity.ProydetIdElto;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.ProydetIdElto = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			private esErpProyectosDetalle entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpProyectosDetalleQuery query)
		{
			// Routes the query's loaded DataTable into OnQueryLoaded, and gives the query this
			// entity's connection so that both use the same database.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// The debugger steps over this method.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			// The entity is populated before the row count is checked, so with two matching rows
			// it is already filled when the exception is thrown.
			bool retVal = this.PopulateEntity(table);

            if (this.RowCount > 1)
            {
                throw new Exception("esErpProyectosDetalle can only hold one record of data");
            }
        
			return retVal;
		}		
		#endregion
		
	}

    /// <summary>
    /// Encapsulates the 'ERP_PROYECTOS_DETALLE' table
    /// </summary>
    [Serializable]
    public abstract class esErpProyectosDetalleCollection : esEntityCollection
    {
		public esErpProyectosDetalleCollection()
		{

		}
		
		/// <summary>
		/// The fixed name this collection reports to the base class.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "ErpProyectosDetalleCollection";
		}
		
        #region Query Logic
		/// <summary>
		/// Same wiring as the entity's InitQuery, but it uses the collection's connection.
		/// </summary>
		protected void InitQuery(esErpProyectosDetalleQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result set populates nothing and returns false; one or more rows returns
			// true.
			return (this.RowCount > 0);
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type becomes null through the as cast, and InitQuery then fails
			// when it dereferences that null.
			this.InitQuery(query as esErpProyectosDetalleQuery);
		}
		#endregion
		
		#region Casting Functions
		/// <summary>
		///  Detaches an ErpProyectosDetalle Entity from this ErpProyectosDetalleCollection.
		/// </summary>
        /// <remarks>Forwards the call to <see cref="EntitySpaces.Core.esEntityCollection.DetachEntity"/></remarks>
		new public virtual ErpProyectosDetalle DetachEntity(ErpProyectosDetalle entity)
		{
			// Uses as, so the result is null if the base returns an object that is not an
			// ErpProyectosDetalle.
			return base.DetachEntity(entity) as ErpProyectosDetalle;
		}
		
		/// <summary>
        /// Attaches a ErpProyectosDetalle Entity to this ErpProyectosDetalleCollection.
		/// </summary>
		/// <remarks>Forwards the call to <see cref="EntitySpaces.Core.esEntityCollection.AttachEntity"/></remarks>
		new public virtual ErpProyectosDetalle AttachEntity(ErpProyectosDetalle entity)
		{
			return base.AttachEntity(entity) as ErpProyectosDetalle;
		}
		
		/// <summary>
		/// Combines a ErpProyectosDetalleCollection with this one.
		/// </summary>
		/// <remarks>Forwards the call to <see cref="EntitySpaces.Core.esEntityCollection.Combine"/></remarks>
		new public virtual void Combine(ErpProyectosDetalleCollection collection)
		{
			base.Combine(collection);
		}
	
		/// <summary>
		/// Indexer property to be able to treat the collection array-like
		/// </summary>
		public ErpProyectosDetalle this[int index]
		{
			// Returns null instead of throwing if the stored item is not an ErpProyectosDetalle.
			get { return base[index] as ErpProyectosDetalle; }
		}
		
		/// <summary>
		/// Return the instantiated Type, must implement!
		/// </summary>
		override public Type GetEntityType()
		{
			// Names the concrete entity type for this collection's items.
			return typeof(ErpProyectosDetalle);
		}
		#endregion
	}
}
