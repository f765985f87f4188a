/*
 * Base classes for ERP_PIEZAS_PEDIDO data: a collection base that fills itself from whatever rows
 * a query returns, and an entity base that holds one row. The entity exposes the four columns as
 * nullable Int32 properties. Loads go either through a dynamic query built on
 * esErpPiezasPedidoQuery or through a stored procedure, picked by SQL access type. A query's
 * OnLoadDelegate, set by InitQuery, hands the DataTable back to the object. SetProperty accepts
 * property names with string, null or Int32 values, and the nested esStrings view converts between
 * text and the typed properties.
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

	/// <summary>
	/// Encapsulates the 'ERP_PIEZAS_PEDIDO' table
	/// </summary>

	[Serializable]
	abstract public class esErpPiezasPedidoCollection : esEntityCollection
	{
		public esErpPiezasPedidoCollection()
		{

		}

		/// <summary>
		/// Name that identifies this collection type to the framework.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "ErpPiezasPedidoCollection";
		}

		#region Query Logic
		/// <summary>
		/// Must run before a query loads: it sets the callback that fills this collection and gives
		/// the query this collection's connection.
		/// </summary>
		protected void InitQuery(esErpPiezasPedidoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the table; returns true when at least one row loaded and false
		/// for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Framework hook that wires a query it was given back to this collection.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPiezasPedidoQuery);
		}
		#endregion
			
		public virtual ErpPiezasPedido DetachEntity(ErpPiezasPedido entity)
		{
			return base.DetachEntity(entity) as ErpPiezasPedido;
		}
		
		public virtual ErpPiezasPedido AttachEntity(ErpPiezasPedido entity)
		{
			return base.AttachEntity(entity) as ErpPiezasPedido;
		}
		
		public virtual void Combine(ErpPiezasPedidoCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Typed indexer hiding the base one; an entry of another type comes back as null.
		/// </summary>
		new public ErpPiezasPedido this[int index]
		{
			get
			{
				return base[index] as ErpPiezasPedido;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpPiezasPedido);
		}
	}
	



	[Serializable]
	abstract public class esErpPiezasPedido : esEntity
	{
		/// <summary>
		/// Cached parent reached through ped_linea_prov_fk; the PedLineaProvFk setter clears it.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPedProvLineas _UpToErpPedProvLineasByPedLineaProvFk;
		
		#region Dynamic Query Engine
		
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls Where on its result, so the dynamic
		/// path needs a subclass override that supplies a query.
		/// </summary>
		protected virtual esErpPiezasPedidoQuery GetDynamicQuery()
		{
			return null;
		}	
		
		#endregion
		
		#region Constructors
		
		public esErpPiezasPedido()
		{
		}
		
		public esErpPiezasPedido(DataRow row) : base(row)
		{
		}
		
		#endregion
		
		#region LoadByPrimaryKey - Full Key - Provider
		
		/// <summary>
		/// Picks the path from the connection's SqlAccessType: DynamicSQL builds a Where query, and
		/// any other value calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 pedLineaProvId)
		{
			 if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pedLineaProvId);
			else
				return LoadByPrimaryKeyStoredProcedure(pedLineaProvId);
		}

		/// <summary>
		/// Same choice, but the caller names the access type instead of the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 pedLineaProvId)
		{
			 if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pedLineaProvId);
			else
				return LoadByPrimaryKeyStoredProcedure(pedLineaProvId);
		}
		
		
		
		#endregion
		
		#region LoadByPrimaryKeyDynamic - Full Key
		private bool LoadByPrimaryKeyDynamic(System.Int32 pedLineaProvId)
		{
			esErpPiezasPedidoQuery query = this.GetDynamicQuery();
			// Filters on the key; Load returns the OnQueryLoaded result, false when no row
			// matched.
			query.Where(query.PedLineaProvId == pedLineaProvId );
			return query.Load();
		}
		#endregion

		#region LoadByPrimaryKeyStoredProcedure - Full Key
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 pedLineaProvId)
		{
			esParameters parms = new esParameters();
			// The key is passed under its column name, ped_linea_prov_id, as the procedure
			// parameter.
			parms.Add(ErpPiezasPedidoMetadata.ColumnNames.PedLineaProvId, pedLineaProvId);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion

		#region SetProperty / GetProperty

        /// <summary>
        /// Override - See Entity.SetProperties
        /// </summary>
        public override void SetProperties(IDictionary values)
        {
            // Applies each key in dictionary order through SetProperty, so an unknown name throws
            // after the earlier keys are already set.
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }


	    /// <summary>
	    /// Override - See Entity.SetProperties
	    /// </summary>
	    public override void SetProperty(string name, object value)
	    {
		    if (this.Row == null) this.AddNew();	// If nothing is loaded then we need to force this row into edit mode!

		    // Matches property names, not column names: "PedLineaProvFk" is found,
		    // "ped_linea_prov_fk" is not.
		    esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
		    if (col != null)
		    {
			    // Strings and null go through str, which parses text: "12" becomes 12, and "" or
			    // null becomes null. Non-numeric text throws FormatException from Convert.ToInt32.
			    if (value == null || value.GetType().ToString() == "System.String")
			    {
				    // Use the strongly typed property
				    switch (name)
				    {
					    case "PedLineaProvId":
						    this.str.PedLineaProvId = (string)value; break;
					    case "PedLineaProvMedida":
						    this.str.PedLineaProvMedida = (string)value; break;
					    case "PedLineaProvCantidad":
						    this.str.PedLineaProvCantidad = (string)value; break;
					    case "PedLineaProvFk":
						    this.str.PedLineaProvFk = (string)value; break;
				    }
			    }
			    else
			    {
				    switch (name)
				    {
					    case "PedLineaProvId":
						    // Only an exact boxed Int32 is assigned; a long 5 or a decimal matches
						    // no branch and is ignored without error.
						    if (value == null || value.GetType().ToString() == "System.Int32")
							    this.PedLineaProvId = (System.Int32?)value;
						    break;
					    case "PedLineaProvMedida":
						    if (value == null || value.GetType().ToString() == "System.Int32")
							    this.PedLineaProvMedida = (System.Int32?)value;
						    break;
					    case "PedLineaProvCantidad":
						    if (value == null || value.GetType().ToString() == "System.Int32")
							    this.PedLineaProvCantidad = (System.Int32?)value;
						    break;
					    case "PedLineaProvFk":
						    if (value == null || value.GetType().ToString() == "System.Int32")
							    this.PedLineaProvFk = (System.Int32?)value;
						    break;
				    }
			    }
		    }
            else if (this.Row.Table.Columns.Contains(name))
            {
                // Set the non-clsCompliant property
                this.Row[name] = value;
            }
		    else
		    {
			    // Perhaps setting a Foreign Key with the full name i.e. "CategoryId"
			    throw new Exception("SetProperty Error: '" + name + "' not found");
		    }		
	    }
		#endregion	

        /// <summary>
        /// Maps to ERP_PIEZAS_PEDIDO.ped_linea_prov_id
        /// </summary>
        virtual public System.Int32? PedLineaProvId
        {
            get
            {
                // Reads by column name; null when the column holds a database null.
                return base.GetSystemInt32(ErpPiezasPedidoMetadata.ColumnNames.PedLineaProvId);
            }
            
            set
            {
            	// The bool from SetSystemInt32 is not used for this property.
            	if(base.SetSystemInt32(ErpPiezasPedidoMetadata.ColumnNames.PedLineaProvId, value))
            	{
            	}
            }
        }

        /// <summary>
        /// Maps to ERP_PIEZAS_PEDIDO.ped_linea_prov_medida
        /// </summary>
        virtual public System.Int32? PedLineaProvMedida
        {
            get
            {
                return base.GetSystemInt32(ErpPiezasPedidoMetadata.ColumnNames.PedLineaProvMedida);
            }
            
            set
            {
            	if(base.SetSystemInt32(ErpPiezasPedidoMetadata.ColumnNames.PedLineaProvMedida, value))
            	{
            	}
            }
        }

        /// <summary>
        /// Maps to ERP_PIEZAS_PEDIDO.ped_linea_prov_cantidad
        /// </summary>
        virtual public System.Int32? PedLineaProvCantidad
        {
            get
            {
                return base.GetSystemInt32(ErpPiezasPedidoMetadata.ColumnNames.PedLineaProvCantidad);
            }
            
            set
            {
            	if(base.SetSystemInt32(ErpPiezasPedidoMetadata.ColumnNames.PedLineaProvCantidad, value))
            	{
            	}
            }
        }

        /// <summary>
        /// Maps to ERP_PIEZAS_PEDIDO.ped_linea_prov_fk
        /// </summary>
        virtual public System.Int32? PedLineaProvFk
        {
            get
            {
                return base.GetSystemInt32(ErpPiezasPedidoMetadata.ColumnNames.PedLineaProvFk);
            }
            
            set
            {
            	// When SetSystemInt32 returns true, the cached parent object is dropped so it is
            	// not kept for a key it no longer matches.
            	if(base.SetSystemInt32(ErpPiezasPedidoMetadata.ColumnNames.PedLineaProvFk, value))
            	{
            		this._UpToErpPedProvLineasByPedLineaProvFk = null;
            	}
            }
        }

		#region String Properties
		
        /// <summary>
        /// Created on first access; the backing field is NonSerialized, so after deserialization it
        /// is null and gets rebuilt here.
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
		
		/// <summary>
		/// Text view over the entity; it stores only the entity reference, and every read or write
		/// goes to the typed property.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpPiezasPedido entity)
			{
				this.entity = entity;
			}
			
	
	        public System.String PedLineaProvId
	        {
				get
				{
					System.Int32? data = entity.PedLineaProvId;
					// A null value reads as an empty string; otherwise decimal text, so 42 becomes
					// "42".
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the value. Other text is parsed by
					// Convert.ToInt32: "abc" throws FormatException and "99999999999" throws
					// OverflowException.
					if(value == null || value.Length == 0) 
						entity.PedLineaProvId = null;
					else
						entity.PedLineaProvId = Convert.ToInt32(value);
				}
	        }
	
	        public System.String PedLineaProvMedida
	        {
				get
				{
					System.Int32? data = entity.PedLineaProvMedida;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PedLineaProvMedida = null;
					else
						entity.PedLineaProvMedida = Convert.ToInt32(value);
				}
	        }
	
	        public System.String PedLineaProvCantidad
	        {
				get
				{
					System.Int32? data = entity.PedLineaProvCantidad;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PedLineaProvCantidad = null;
					else
						entity.PedLineaProvCantidad = Convert.ToInt32(value);
				}
	        }
	
	        public System.String PedLineaProvFk
	        {
				get
				{
					System.Int32? data = entity.PedLineaProvFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PedLineaProvFk = null;
					else
						entity.PedLineaProvFk = Convert.ToInt32(value);
				}
	        }

			private esErpPiezasPedido entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Same wiring as the collection's InitQuery, but it takes the connection from the entity.
		/// </summary>
		protected void InitQuery(esErpPiezasPedidoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity holds a single record: if the table has more than one row, for example
			// three rows from an unfiltered query, it throws after populating.
			bool val =  this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPiezasPedido can only hold one record of data");
			}
			
			return val;
		}
		#endregion
		
		/// <summary>
		/// Excluded from serialization; the str getter recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
