/*
 * Defines the collection and single-record entity bases for rows with eleven typed fields keyed by
 * CestaId. Both bases connect a query through InitQuery, which points its load callback at their
 * own OnQueryLoaded and gives it their connection, so a query only feeds these objects after
 * InitQuery. LoadByPrimaryKey either filters the subclass's cached dynamic query on CestaId or
 * calls the stored procedure named by es.spLoadByPrimaryKey with a cesta_id parameter. SetProperty
 * sends text and nulls through the esStrings view, which parses them into nullable Int32, Decimal,
 * Boolean, DateTime and String properties, and accepts other values only when their type matches
 * exactly.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'proc_ERP_CESTA_PRESUPUESTOLoadAll' stored procedure
	/// </summary>

	[Serializable]
	abstract public class esErpCestaPresupuestoCollection : esEntityCollection
	{
		public esErpCestaPresupuestoCollection()
		{
		}

        #region Protected abstract Methods

		protected override string GetCollectionName()
		{
			return "ErpCestaPresupuestoCollection";
		}

        #region Protected Bridge Methods
        /// <summary>
        /// Sends the rows loaded by the query into this collection through OnQueryLoaded, and runs
        /// the query on the collection's own connection.
        /// </summary>
        protected void InitQuery(esErpCestaPresupuestoQuery query)
        {
            query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
            query.es.Connection   = ((IEntityCollection)this).Connection;
        }

		/// <summary>
		/// Fills the collection and returns true only when at least one row was loaded, so an empty
		/// result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
		    this.PopulateCollection(table); 
            return this.RowCount > 0;
		}


        #endregion
		#endregion

        #region Protected abstract Methods
        #region Query Hookup
		/// <summary>
		/// Lets the base collection hook any query; a query of another type becomes null under the
		/// as cast, and InitQuery then throws NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
		    this.InitQuery(query as esErpCestaPresupuestoQuery);
		}
		#endregion

        #endregion

		#region Strongly Typed Methods

		virtual public ErpCestaPresupuesto DetachEntity(ErpCestaPresupuesto entity)
		{
			return base.DetachEntity(entity) as ErpCestaPresupuesto;
		}

		virtual public ErpCestaPresupuesto AttachEntity(ErpCestaPresupuesto entity)
		{
			return base.AttachEntity(entity) as ErpCestaPresupuesto;
		}

		virtual public void Combine(ErpCestaPresupuestoCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Typed indexer hiding the base one; elements of another type come back as null.
		/// </summary>
		new public ErpCestaPresupuesto this[int index]
		{
			get
			{
				return base[index] as ErpCestaPresupuesto;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpCestaPresupuesto);
		}
		#endregion
	}

	[Serializable]
	abstract public class esErpCestaPresupuesto : esEntity
	{
	 
#region Dynamic Query Method
		/// <summary>
		/// Returns null here; ErpCestaPresupuesto overrides it with its cached query, which the
		/// dynamic primary-key load needs.
		/// </summary>
		virtual protected esErpCestaPresupuestoQuery GetDynamicQuery()
		{
			return null;
		}
#endregion

		#region LoadBy...
		
		/// <summary>
		/// DynamicSQL connections filter a query on CestaId, and any other access type calls the
		/// primary-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(Int32 cestaId)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)	
				return this.LoadByPrimaryKeyDynamic(cestaId);			
			else
				return this.LoadByPrimaryKeyStoredProcedure(cestaId);
		}
		
		/// <summary>
		/// Same dispatch, with the access type given by the caller instead of read from the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Int32 cestaId)
		{
		    if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(cestaId);			
			else
				return this.LoadByPrimaryKeyStoredProcedure(cestaId);
		}

		
		/// <summary>
		/// Filters the entity's cached query on CestaId and loads it; more than one matching row
		/// makes OnQueryLoaded throw.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(Int32 cestaId)
		{
			esErpCestaPresupuestoQuery query = this.GetDynamicQuery();
			query.Where(query.CestaId == cestaId);
			return query.Load();
		}	
		
		private bool LoadByPrimaryKeyStoredProcedure(Int32 cestaId)
		{
			 // Passes the key as the single parameter cesta_id to the procedure named by
			 // es.spLoadByPrimaryKey.
			 esParameters parms = new esParameters();
			parms.Add("cesta_id",cestaId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}	
		
		#endregion

		#region IsDirty
		/// <summary>
		/// Sets each entry through SetProperty in dictionary order, so an unknown name throws
		/// partway with the earlier entries already applied.
		/// </summary>
		public override void SetProperties( IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
				
		public override void SetProperty( string name, object value)
		{
			// Creates a row first so the typed setters and the Row.Table column check have a row
			// to act on.
			if (this.Row == null) this.AddNew();
			
		    esColumnMetadata m = this.Meta.Columns.FindByPropertyName(name);

			if (m != null)
			{
            	// Null and string input go through the esStrings setters, which parse the text:
            	// SetProperty("CestaId", "7") stores 7, while null or "" clears the field.
            	if (value == null || value.GetType().ToString() == "System.String")
            	{
            		switch (name)
					{
			  			case "CestaId": this.str.CestaId = (string)value; break;												
						case "CestaProdFk": this.str.CestaProdFk = (string)value; break;												
						case "CestaAlm": this.str.CestaAlm = (string)value; break;												
						case "CestaCantidad": this.str.CestaCantidad = (string)value; break;												
						case "CestaGenerado": this.str.CestaGenerado = (string)value; break;												
						case "CestaUsuario": this.str.CestaUsuario = (string)value; break;												
						case "CestaObservacion": this.str.CestaObservacion = (string)value; break;												
						case "CestaFecha": this.str.CestaFecha = (string)value; break;												
						case "CestaDescripcion": this.str.CestaDescripcion = (string)value; break;												
						case "CestaLineaPre": this.str.CestaLineaPre = (string)value; break;												
						case "CestaProveedor": this.str.CestaProveedor = (string)value; break;						
						default: break;
					}
            	}
            	else
            	{
                	// Typed values are kept only when their runtime type name matches exactly. For
                	// example, SetProperty("CestaCantidad", 3) passes a boxed Int32 rather than a
                	// Decimal and leaves CestaCantidad unchanged. CestaAlm, CestaObservacion and
                	// CestaDescripcion have no case here.
                	switch (name)
					{
			  			case "CestaId": 
			  				if (value == null || value.GetType().ToString() == "System.Int32")
								this.CestaId = (Int32?)value;
							break;										
						case "CestaProdFk": 
			  				if (value == null || value.GetType().ToString() == "System.Int32")
								this.CestaProdFk = (Int32?)value;
							break;										
						case "CestaCantidad": 
			  				if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CestaCantidad = (Decimal?)value;
							break;										
						case "CestaGenerado": 
			  				if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CestaGenerado = (Boolean?)value;
							break;										
						case "CestaUsuario": 
			  				if (value == null || value.GetType().ToString() == "System.Int32")
								this.CestaUsuario = (Int32?)value;
							break;										
						case "CestaFecha": 
			  				if (value == null || value.GetType().ToString() == "System.DateTime")
								this.CestaFecha = (DateTime?)value;
							break;										
						case "CestaLineaPre": 
			  				if (value == null || value.GetType().ToString() == "System.Int32")
								this.CestaLineaPre = (Int32?)value;
							break;										
						case "CestaProveedor": 
			  				if (value == null || value.GetType().ToString() == "System.Int32")
								this.CestaProveedor = (Int32?)value;
							break;						
					}
            	}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
			    // Names with no mapped property but a column in the row's table are written to the
			    // row as given, without conversion.
			    this.Row[name] = value;
			}
			else
			{
				// A name found neither in the metadata nor in the table's columns throws.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion

		#region esStrings
		/// <summary>
		/// Built on first use; esstrings is NonSerialized, so a deserialized entity builds a fresh
		/// view here.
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
		/// Text view of the entity: getters show null as an empty string, and setters treat null or
		/// empty text as null and otherwise convert, throwing FormatException on text that does not
		/// parse.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpCestaPresupuesto entity)
			{
				this.entity = entity;
			}
						
			public System.String CestaId
			{
				get
				{
					System.Nullable<Int32> data = entity.CestaId;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.CestaId = (value == null || value.Length == 0) ? (Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String CestaProdFk
			{
				get
				{
					System.Nullable<Int32> data = entity.CestaProdFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.CestaProdFk = (value == null || value.Length == 0) ? (Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String CestaAlm
			{
				get
				{
					System.String data = entity.CestaAlm;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.CestaAlm = (value == null || value.Length == 0) ? (String)null : Convert.ToString(value);
				}
			}
			
			public System.String CestaCantidad
			{
				get
				{
					System.Nullable<Decimal> data = entity.CestaCantidad;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Convert.ToDecimal parses the text with the current culture's number format.
					entity.CestaCantidad = (value == null || value.Length == 0) ? (Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String CestaGenerado
			{
				get
				{
					System.Nullable<Boolean> data = entity.CestaGenerado;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any letter case; text such as
					// "1" or "yes" throws FormatException.
					entity.CestaGenerado = (value == null || value.Length == 0) ? (Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String CestaUsuario
			{
				get
				{
					System.Nullable<Int32> data = entity.CestaUsuario;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.CestaUsuario = (value == null || value.Length == 0) ? (Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String CestaObservacion
			{
				get
				{
					System.String data = entity.CestaObservacion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.CestaObservacion = (value == null || value.Length == 0) ? (String)null : Convert.ToString(value);
				}
			}
			
			public System.String CestaFecha
			{
				get
				{
					System.Nullable<DateTime> data = entity.CestaFecha;
					// Convert.ToString formats the date with the current culture and the setter's
					// Convert.ToDateTime parses with it, so the text round-trips only under the
					// same culture.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.CestaFecha = (value == null || value.Length == 0) ? (DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String CestaDescripcion
			{
				get
				{
					System.String data = entity.CestaDescripcion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.CestaDescripcion = (value == null || value.Length == 0) ? (String)null : Convert.ToString(value);
				}
			}
			
			public System.String CestaLineaPre
			{
				get
				{
					System.Nullable<Int32> data = entity.CestaLineaPre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.CestaLineaPre = (value == null || value.Length == 0) ? (Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String CestaProveedor
			{
				get
				{
					System.Nullable<Int32> data = entity.CestaProveedor;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.CestaProveedor = (value == null || value.Length == 0) ? (Int32?)null : Convert.ToInt32(value);
				}
			}			
		
			private esErpCestaPresupuesto entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings;

		public esErpCestaPresupuesto()
		{
		}

		public esErpCestaPresupuesto(DataRow row)
			: base(row)
		{
		}

#region esQueryItem

		/// <summary>
		/// Each typed property reads and writes its column through the name in
		/// ErpCestaPresupuestoMetadata.ColumnNames and the Get/Set helper that matches its type.
		/// </summary>
		public virtual System.Nullable<Int32> CestaId
		{
			get
			{
				return base.GetSystemInt32(ErpCestaPresupuestoMetadata.ColumnNames.CestaId);
			}
			set
			{
				base.SetSystemInt32(ErpCestaPresupuestoMetadata.ColumnNames.CestaId, value);
			}
		}
		
		public virtual System.Nullable<Int32> CestaProdFk
		{
			get
			{
				return base.GetSystemInt32(ErpCestaPresupuestoMetadata.ColumnNames.CestaProdFk);
			}
			set
			{
				base.SetSystemInt32(ErpCestaPresupuestoMetadata.ColumnNames.CestaProdFk, value);
			}
		}
		
		public virtual System.String CestaAlm
		{
			get
			{
				return base.GetSystemString(ErpCestaPresupuestoMetadata.ColumnNames.CestaAlm);
			}
			set
			{
				base.SetSystemString(ErpCestaPresupuestoMetadata.ColumnNames.CestaAlm, value);
			}
		}
		
		public virtual System.Nullable<Decimal> CestaCantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpCestaPresupuestoMetadata.ColumnNames.CestaCantidad);
			}
			set
			{
				base.SetSystemDecimal(ErpCestaPresupuestoMetadata.ColumnNames.CestaCantidad, value);
			}
		}
		
		public virtual System.Nullable<Boolean> CestaGenerado
		{
			get
			{
				return base.GetSystemBoolean(ErpCestaPresupuestoMetadata.ColumnNames.CestaGenerado);
			}
			set
			{
				base.SetSystemBoolean(ErpCestaPresupuestoMetadata.ColumnNames.CestaGenerado, value);
			}
		}
		
		public virtual System.Nullable<Int32> CestaUsuario
		{
			get
			{
				return base.GetSystemInt32(ErpCestaPresupuestoMetadata.ColumnNames.CestaUsuario);
			}
			set
			{
				base.SetSystemInt32(ErpCestaPresupuestoMetadata.ColumnNames.CestaUsuario, value);
			}
		}
		
		public virtual System.String CestaObservacion
		{
			get
			{
				return base.GetSystemString(ErpCestaPresupuestoMetadata.ColumnNames.CestaObservacion);
			}
			set
			{
				base.SetSystemString(ErpCestaPresupuestoMetadata.ColumnNames.CestaObservacion, value);
			}
		}
		
		public virtual System.Nullable<DateTime> CestaFecha
		{
			get
			{
				return base.GetSystemDateTime(ErpCestaPresupuestoMetadata.ColumnNames.CestaFecha);
			}
			set
			{
				base.SetSystemDateTime(ErpCestaPresupuestoMetadata.ColumnNames.CestaFecha, value);
			}
		}
		
		public virtual System.String CestaDescripcion
		{
			get
			{
				return base.GetSystemString(ErpCestaPresupuestoMetadata.ColumnNames.CestaDescripcion);
			}
			set
			{
				base.SetSystemString(ErpCestaPresupuestoMetadata.ColumnNames.CestaDescripcion, value);
			}
		}
		
		public virtual System.Nullable<Int32> CestaLineaPre
		{
			get
			{
				return base.GetSystemInt32(ErpCestaPresupuestoMetadata.ColumnNames.CestaLineaPre);
			}
			set
			{
				base.SetSystemInt32(ErpCestaPresupuestoMetadata.ColumnNames.CestaLineaPre, value);
			}
		}
		
		public virtual System.Nullable<Int32> CestaProveedor
		{
			get
			{
				return base.GetSystemInt32(ErpCestaPresupuestoMetadata.ColumnNames.CestaProveedor);
			}
			set
			{
				base.SetSystemInt32(ErpCestaPresupuestoMetadata.ColumnNames.CestaProveedor, value);
			}
		}
		
#endregion

        #region Protected Bridge Methods
        protected void InitQuery(esErpCestaPresupuestoQuery query)
        {
            // Same wiring as the collection's InitQuery, but here the callback fills this single
            // entity.
            query.OnLoadDelegate  = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
            query.es.Connection   = ((IEntity)this).Connection;
        }

        [System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs before the count check, so a result with two or more rows throws
			// only after it has run.
			bool retVal = this.PopulateEntity(table);

			if (this.RowCount > 1)
            {
            	throw new Exception("esErpCestaPresupuesto can only hold one record of data");
            }

            return retVal;
		}
        #endregion
	}
}
