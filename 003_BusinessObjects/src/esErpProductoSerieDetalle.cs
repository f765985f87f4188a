/*
 * Base entity for one ERP_PRODUCTO_SERIE_DETALLE row, exposing its three columns both as nullable
 * typed properties and as strings through esStrings. LoadByPrimaryKey chooses by access type
 * between a dynamic query and the stored procedure named in es.spLoadByPrimaryKey. The dynamic
 * path depends on a subclass overriding GetDynamicQuery. SetProperty routes untyped values either
 * through the string converters or through the typed setters. Queries hand their result table to
 * OnQueryLoaded, which rejects more than one row.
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
    abstract public class esErpProductoSerieDetalle : esEntity
    {
        /// <summary>
        /// 	ORM dynamic query
        /// </summary>
        protected virtual esErpProductoSerieDetalleQuery GetDynamicQuery()
        {
            // Returning null leaves the dynamic load path to a derived override, such as
            // ErpProductoSerieDetalle's cached query.
            return null;
        }
        public esErpProductoSerieDetalle()
        {
        }

        public esErpProductoSerieDetalle(DataRow row) : base(row)
        {
        }

        /// <summary>
        /// Loads an entity by primary key
        /// </summary>
        /// <param name="detalleSerieId">PK value for ErpProductoSerieDetalle.DetalleSerieId which is of type int</param>
		/// <returns>Returns true upon success, false upon failure.</returns>   
        public virtual bool LoadByPrimaryKey(int detalleSerieId)
        {
            // The connection's SqlAccessType decides the path. DynamicSQL builds a filter on
            // detalleSerie_id, and any other access type calls the stored procedure.
            if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(detalleSerieId);
            else
                return LoadByPrimaryKeyStoredProcedure(detalleSerieId);
        }

        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int detalleSerieId)
        {
            if(sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(detalleSerieId);
            else
                return LoadByPrimaryKeyStoredProcedure(detalleSerieId);
        }

        
        /// <summary>
        /// Loads an entity by primary key
        /// </summary>
       	///	<param name="detalleSerieId">PK value for ErpProductoSerieDetalle.DetalleSerieId which is of type int</param>
		/// <returns>Returns true upon success, false upon failure.</returns>   
        private bool LoadByPrimaryKeyDynamic(int detalleSerieId)
        {
            esErpProductoSerieDetalleQuery query = this.GetDynamicQuery();
            // Adds the key filter to whatever query GetDynamicQuery returns, then loads through
            // the delegate that InitQuery installed.
            query.Where(query.DetalleSerieId == detalleSerieId);			
            return query.Load();
        }	


		
        /// <summary>
        /// Loads an entity by primary key
        /// </summary>
       	///	<param name="detalleSerieId">PK value for ErpProductoSerieDetalle.DetalleSerieId which is of type int</param>
		/// <returns>Returns true upon success, false upon failure.</returns>   
        private bool LoadByPrimaryKeyStoredProcedure(int detalleSerieId)
        {
            esParameters parms = new esParameters();
            // The stored procedure receives the key in a parameter named after the column,
            // detalleSerie_id.
            parms.Add("detalleSerie_id",detalleSerieId);
            return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }

		#region SetProperties

        public override void SetProperties(IDictionary values)
        {
            // Keys are applied one by one in dictionary order. An unknown name throws partway
            // through, leaving earlier values already set.
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        public override void SetProperty(string name, object value)
        {
            // A row must exist before any column is written, so an empty entity gets a new one
            // first.
            if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through esStrings, which parses text. For example,
				// "42" sets DetalleSerieId to 42, "" or null clears it, and "abc" throws
				// FormatException from Convert.ToInt32.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "DetalleSerieId":				this.str.DetalleSerieId = (string)value; break;							
						case "DetalleSerieProdserieFk":	this.str.DetalleSerieProdserieFk = (string)value; break;							
						case "DetalleSerieDetalle":			this.str.DetalleSerieDetalle = (string)value; break;							
					}
				}
				else
				{
					// Other values must match the exact runtime type name, so a long 42 for
					// DetalleSerieId is skipped without error. DetalleSerieDetalle has no case
					// here, so any non-string value for it is ignored.
					switch (name)
					{
						case "DetalleSerieId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleSerieId = (System.Nullable<System.Int32>)value;
							break;
						case "DetalleSerieProdserieFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleSerieProdserieFk = (System.Nullable<System.Int32>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not a mapped property but is a column of the row's table is
				// written straight into the DataRow, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}			 
        }
		#endregion

		#region DetalleSerieId
		/// <summary>
		/// Maps to ERP_PRODUCTO_SERIE_DETALLE.detalleSerie_id
		/// </summary>
		virtual public System.Nullable<System.Int32> DetalleSerieId
		{
			get
			{
				// Uses the ColumnNames constant, so the column name is defined in one place in the
				// metadata.
				return base.GetSystemInt32(ErpProductoSerieDetalleMetadata.ColumnNames.DetalleSerieId);
			}
			
			set
			{
				base.SetSystemInt32(ErpProductoSerieDetalleMetadata.ColumnNames.DetalleSerieId, value);
			}
		}
		#endregion
		
		#region DetalleSerieProdserieFk
		/// <summary>
		/// Maps to ERP_PRODUCTO_SERIE_DETALLE.detalleSerie_prodserie_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> DetalleSerieProdserieFk
		{
			get
			{
				return base.GetSystemInt32(ErpProductoSerieDetalleMetadata.ColumnNames.DetalleSerieProdserieFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpProductoSerieDetalleMetadata.ColumnNames.DetalleSerieProdserieFk, value);
			}
		}
		#endregion
		
		#region DetalleSerieDetalle
		/// <summary>
		/// Maps to ERP_PRODUCTO_SERIE_DETALLE.detalleSerie_Detalle
		/// </summary>
		virtual public System.String DetalleSerieDetalle
		{
			get
			{
				return base.GetSystemString(ErpProductoSerieDetalleMetadata.ColumnNames.DetalleSerieDetalle);
			}
			
			set
			{
				base.SetSystemString(ErpProductoSerieDetalleMetadata.ColumnNames.DetalleSerieDetalle, value);
			}
		}
		#endregion
		
		[BrowsableAttribute( false )]
		public esErpProductoSerieDetalle.esStrings str
		{
			get
			{
				// Created on first use. The field is NonSerialized, so after deserialization a new
				// wrapper is built here on demand.
				if (esstrings == null)
				{
					esstrings = new esErpProductoSerieDetalle.esStrings(this);
				}
				return esstrings;
			}
		}
		
		[NonSerialized]
		private esErpProductoSerieDetalle.esStrings esstrings;
		
		#region esStrings Class (Public)
		
		/// <summary>
		/// Used to get/set string values from the object. When getting a string, if the object value is null,
		/// instead of returning null it returns string.Empty. Setting null or an empty string clears the value;
		/// any other string is converted to the type of the property.
		/// </summary>		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpProductoSerieDetalle entity)
			{
				this.entity = entity;
			}

			public System.String DetalleSerieId
			{
				get
				{				
					System.Nullable<System.Int32> data = entity.DetalleSerieId;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{			    
					// Null or "" stores null. Other text goes through Convert.ToInt32, which
					// throws FormatException for non-numeric input and OverflowException beyond
					// the Int32 range.
					entity.DetalleSerieId = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : new System.Nullable<System.Int32>(Convert.ToInt32(value));
				}
			}

			public System.String DetalleSerieProdserieFk
			{
				get
				{				
					System.Nullable<System.Int32> data = entity.DetalleSerieProdserieFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{			    
					entity.DetalleSerieProdserieFk = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : new System.Nullable<System.Int32>(Convert.ToInt32(value));
				}
			}

			public System.String DetalleSerieDetalle
			{
				get
				{				
					System.String data = entity.DetalleSerieDetalle;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{			    
					// Convert.ToString on a string returns the same text, so only the
					// empty-to-null rule changes anything.
					entity.DetalleSerieDetalle = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}


			private esErpProductoSerieDetalle entity;
		}
		#endregion
		
		protected void InitQuery(esErpProductoSerieDetalleQuery query)
		{
			// The delegate routes a loaded DataTable into OnQueryLoaded, and copying the
			// connection makes the query run against the entity's own connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;		
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            bool val = this.PopulateEntity(table);

            // The check runs after PopulateEntity, so a query matching three rows fills the entity
            // and then throws. With zero rows, the result is whatever PopulateEntity reported.
            if (this.RowCount > 1)
            {
                throw new Exception("esErpProductoSerieDetalle can only hold one record of data");
            }

            return val;
        }
    }
}
