/*
 * Holds one ERP_PROPUESTA_CARGA detail row and reads and writes its eight columns through typed
 * nullable properties. The nested esStrings class gives a string view of every column, parsing on
 * write and formatting on read. SetProperty sends string or null input through that string view,
 * and other values go to the typed properties. LoadByPrimaryKey picks either a dynamic query or a
 * stored procedure. In both cases InitQuery must have hooked OnQueryLoaded to the query, because
 * that callback fills the entity and rejects multi-row results.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Linq;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

using Newtonsoft.Json;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPropuestaCargaDetalleCarga : esEntity
	{
		/// <summary>
		/// Not serialized, so after deserialization this is null and the str getter rebuilds it on
		/// the next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
	#region DynamicQuery Accessor
		/// <summary>
		/// The base returns null, and the dynamic primary-key load uses the result directly. A
		/// concrete subclass such as ErpPropuestaCargaDetalleCarga must override this.
		/// </summary>
		virtual protected esErpPropuestaCargaDetalleCargaQuery GetDynamicQuery()
		{
			return null;
		}
	#endregion
	
		public esErpPropuestaCargaDetalleCarga()
		{
			
		}
	
		public esErpPropuestaCargaDetalleCarga(DataRow row)
			: base(row)
		{
		
		}
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// Loads based on the accessType and query strategy selected at design time
		/// </remarks>
		/// <param name="id"></param>
		/// <returns>Returns true upon success, false upon failure (no record found) or throws an Exception otherwise</returns> 
		public virtual bool LoadByPrimaryKey(int id)
		{
			// Chooses the access path from the connection's configured SqlAccessType. Any value
			// other than DynamicSQL goes to the stored procedure.
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// Loads based on the given access type
		/// </remarks>
		/// <param name="sqlAccessType"></param>
		/// <param name="id"></param>
		/// <returns>Returns true upon success, false upon failure (no record found) or throws an Exception otherwise</returns> 
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL) 
				return this.LoadByPrimaryKeyDynamic(id);
			else 
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads an entity by primary key
		/// using a dynamic query
		/// </summary>
		/// <param name="id"></param>
		/// <returns>Returns true upon success, false upon failure (no record found) or throws an Exception otherwise</returns> 
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			// The query comes from the subclass already hooked to this entity, so its Load fills
			// this object through OnQueryLoaded.
			esErpPropuestaCargaDetalleCargaQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();	
		}

		/// <summary>
		/// Loads an entity by primary key
		/// using the LoadByPrimaryKey stored procedure
		/// </summary>
		/// <param name="id"></param>
		/// <returns>Returns true upon success, false upon failure (no record found) or throws an Exception otherwise</returns> 
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			// Passes the key as a parameter named id to the procedure named in the metadata, which
			// is proc_ERP_PROPUESTA_CARGA_CABECERALoadByPrimaryKey for the header table.
			esParameters parms = new esParameters();
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties
		public override void SetProperties(IDictionary values)
		{
			// Each key is cast to string by the foreach, so a dictionary with a non-string key
			// throws InvalidCastException.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
				
		public override void SetProperty(string name, object value)
		{
			// Makes sure a row exists before any column is written, so setting properties on a
			// fresh entity creates its row.
			if (this.Row == null) this.AddNew();

            // The lookup uses the property name (for example "Cantidad"), not the database column
            // name.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Null and string values go through the string view, which parses them. For
                // example, SetProperty("Cantidad", "12.5") calls str.Cantidad, which sets Cantidad
                // to 12.5m, and an empty string sets the column to null.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
                        case "Id": this.str.Id = (string)value; break;
                        case "IdPropuestaFk": this.str.IdPropuestaFk = (string)value; break;
                        case "CodArticulo": this.str.CodArticulo = (string)value; break;
                        case "Cantidad": this.str.Cantidad = (string)value; break;
                        case "DescArti": this.str.DescArti = (string)value; break;
                        case "Envases": this.str.Envases = (string)value; break;
                        case "Cajas": this.str.Cajas = (string)value; break;
                        case "IdDetPropuesta": this.str.IdDetPropuesta = (string)value; break;
                    }
                }
                else
                {
                    // Non-string values are assigned only when their runtime type matches exactly.
                    // For example, the int 3 for "Cantidad" or the long 5L for "Id" is ignored
                    // without error. Non-string values for CodArticulo and DescArti are also
                    // ignored.
                    switch (name)
                    {
                        case "Id":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.Id = (System.Int32?)value;
                            break;
                        
                        case "IdPropuestaFk":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.IdPropuestaFk = (System.Int32?)value;
                            break;
                        
                        case "Cantidad":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.Cantidad = (System.Decimal?)value;
                            break;
                        
                        case "Envases":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.Envases = (System.Decimal?)value;
                            break;
                        
                        case "Cajas":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.Cajas = (System.Decimal?)value;
                            break;
                        
                        case "IdDetPropuesta":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.IdDetPropuesta = (System.Int32?)value;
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
				// A name that matches neither the metadata nor the row's table throws.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion

        #region Properties

			
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				// Each typed property reads and writes the row through the base helpers, keyed by
				// the database column name.
				return base.GetSystemInt32(ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.Id, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdPropuestaFk
		{
			get
			{
				return base.GetSystemInt32(ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.IdPropuestaFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.IdPropuestaFk, value);
			}
		}
		
		public virtual System.String CodArticulo
		{
			get
			{
				return base.GetSystemString(ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.CodArticulo);
			}
			
			set
			{
				base.SetSystemString(ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.CodArticulo, value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Cantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.Cantidad, value);
			}
		}
		
		public virtual System.String DescArti
		{
			get
			{
				return base.GetSystemString(ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.DescArti);
			}
			
			set
			{
				base.SetSystemString(ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.DescArti, value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Envases
		{
			get
			{
				return base.GetSystemDecimal(ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.Envases);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.Envases, value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Cajas
		{
			get
			{
				return base.GetSystemDecimal(ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.Cajas);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.Cajas, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdDetPropuesta
		{
			get
			{
				return base.GetSystemInt32(ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.IdDetPropuesta);
			}
			
			set
			{
				base.SetSystemInt32(ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.IdDetPropuesta, value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		#region esStrings
		[BrowsableAttribute(false)]
		public esStrings str
		{
			get
			{
				// Created on first use and then reused, so every str access works on this same
				// entity.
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
			public esStrings(esErpPropuestaCargaDetalleCarga entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// A null value reads as an empty string, and other values are formatted with
					// Convert using the current culture.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
        			// Null or empty input clears the column. Other text is parsed with Convert, so
        			// "abc" throws FormatException, and a number outside the Int32 range throws
        			// OverflowException.
        			if (value == null || value.Length == 0) 
        				entity.Id = null;
        			else
        			{
						entity.Id = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String IdPropuestaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdPropuestaFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
        			if (value == null || value.Length == 0) 
        				entity.IdPropuestaFk = null;
        			else
        			{
						entity.IdPropuestaFk = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String CodArticulo
			{
				get
				{
					System.String data = entity.CodArticulo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
        			if (value == null || value.Length == 0) 
        				entity.CodArticulo = null;
        			else
        			{
						entity.CodArticulo = Convert.ToString(value);
					}
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantidad;
					// Decimal parsing and formatting follow the current culture, so the decimal
					// separator accepted by the setter depends on it.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
        			if (value == null || value.Length == 0) 
        				entity.Cantidad = null;
        			else
        			{
						entity.Cantidad = Convert.ToDecimal(value);
					}
				}
			}
			
			public System.String DescArti
			{
				get
				{
					System.String data = entity.DescArti;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
        			if (value == null || value.Length == 0) 
        				entity.DescArti = null;
        			else
        			{
						entity.DescArti = Convert.ToString(value);
					}
				}
			}
			
			public System.String Envases
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Envases;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
        			if (value == null || value.Length == 0) 
        				entity.Envases = null;
        			else
        			{
						entity.Envases = Convert.ToDecimal(value);
					}
				}
			}
			
			public System.String Cajas
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cajas;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
        			if (value == null || value.Length == 0) 
        				entity.Cajas = null;
        			else
        			{
						entity.Cajas = Convert.ToDecimal(value);
					}
				}
			}
			
			public System.String IdDetPropuesta
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdDetPropuesta;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
        			if (value == null || value.Length == 0) 
        				entity.IdDetPropuesta = null;
        			else
        			{
						entity.IdDetPropuesta = Convert.ToInt32(value);
					}
				}
			}
			

			private esErpPropuestaCargaDetalleCarga entity;
		}
		#endregion
		
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpPropuestaCargaDetalleCargaQuery query)
		{
			// Must run before the query loads. It routes the loaded table back into this entity
			// and makes the query use this entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity first, so a multi-row result is already populated by the time the
			// check below throws.
			bool dataFound = this.PopulateEntity(table);

            // The entity holds a single record, so any load returning two or more rows ends in an
            // exception instead of a silent first-row pick.
            if (this.RowCount > 1)
            {
                throw new Exception("esErpPropuestaCargaDetalleCarga can only hold one record of data");
            }
			
			return dataFound;
		}
		#endregion		
	}
}
