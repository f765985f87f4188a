/*
 * Implements the single-row base for ERP_MULTI_DEPART_RECIBIDAS. Typed properties read and write
 * the underlying DataRow by the column names in ErpMultiDepartRecibidasMetadata. The nested
 * esStrings class gives a text view of the same values. SetProperty routes loosely typed input
 * either through that text view or through the typed properties. Loading goes either through the
 * dynamic query supplied by a subclass's GetDynamicQuery, or through the LoadByPrimaryKey stored
 * procedure. In both cases OnQueryLoaded fills the entity and rejects more than one row. The
 * protected _UpTo field is shared with the derived class, which caches the parent invoice there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpMultiDepartRecibidas : esEntity
	{
		#region GetDynamicQuery		
		
		/// <summary>
		/// Returns null here, so the dynamic load path depends on a subclass overriding this
		/// method.
		/// </summary>
		virtual protected esErpMultiDepartRecibidasQuery GetDynamicQuery()
		{
		
			return null;
		}
		#endregion
		
		public esErpMultiDepartRecibidas()
		{

		}
		
		public esErpMultiDepartRecibidas(DataRow row)
			: base(row) 
		{

		}
      
		#region LoadByPrimaryKey
		/// <summary>
		/// The connection's SqlAccessType picks the path: DynamicSQL builds a Where on Id, and any
		/// other value calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return this.LoadByPrimaryKeyDynamic(id);
            else
                return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Same as the overload above, but the caller picks the access type instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return this.LoadByPrimaryKeyDynamic(id);
            else
                return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		
	    /// <summary>
	    /// The Where clause is added to the subclass's cached query. query.Load sends the rows to
	    /// OnQueryLoaded, which returns whether a row was found.
	    /// </summary>
	    private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
            esErpMultiDepartRecibidasQuery query = this.GetDynamicQuery();
            query.Where(query.Id == id);
			return query.Load();
		}
		
		/// <summary>
		/// The parameter name id must match the procedure's parameter. spLoadByPrimaryKey comes
		/// from the esDefault map.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
            esParameters parms = new esParameters();
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties
		
		/// <summary>
		/// Applies every key of the dictionary in turn, through SetProperty. Keys must be strings,
		/// or the foreach cast throws.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Writing needs a row, so an entity with no row gets a blank one first.
			if(this.Row == null) this.AddNew();
			
			// The name is a property name such as Importe, not a column name such as importe.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and text values go through esStrings, which parses them. For example,
				// SetProperty("Importe", "12.5") reaches str.Importe, which stores 12.5 via
				// Decimal.Parse. Both null and an empty string store null.
				if(value == null || value.GetType().ToString() == "System.String")
				{				
					// Use the strongly typed property
					switch (name)
					{							
						case "Id": this.str.Id = (string)value; break;							
						case "IdFacturaFk": this.str.IdFacturaFk = (string)value; break;							
						case "IdDepartamento": this.str.IdDepartamento = (string)value; break;							
						case "CodDepart": this.str.CodDepart = (string)value; break;							
						case "NomDepart": this.str.NomDepart = (string)value; break;							
						case "Importe": this.str.Importe = (string)value; break;
					}
				}
				else
				{
					// Non-text values are assigned only when the runtime type matches exactly. A
					// long passed for Id, or any non-string for CodDepart or NomDepart, is ignored
					// without error.
					switch (name)
					{	
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "IdFacturaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFacturaFk = (System.Int32?)value;
							break;
						
						case "IdDepartamento":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDepartamento = (System.Int32?)value;
							break;
						
						case "Importe":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Importe = (System.Decimal?)value;
							break;
					
						default:
							break;
					}
				}
			}
            else if(this.Row.Table.Columns.Contains(name))
            {
                // Names with no metadata column but present in the row's table, such as extra
                // columns in the loaded data, are written raw.
                this.Row[name] = value;
            }
            else
            {
                // A name that is neither a mapped property nor a table column throws.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
		}
		
		#endregion
		
		#region Properties	
			
		/// <summary> 
		/// Maps to ERP_MULTI_DEPART_RECIBIDAS.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpMultiDepartRecibidasMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpMultiDepartRecibidasMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary> 
		/// Maps to ERP_MULTI_DEPART_RECIBIDAS.id_factura_fk
		/// </summary>
		virtual public System.Int32? IdFacturaFk
		{
			get
			{
				return base.GetSystemInt32(ErpMultiDepartRecibidasMetadata.ColumnNames.IdFacturaFk);
			}
			
			set
			{
				// When the key changes, the cached parent is dropped so the next read of the
				// parent property reloads it for the new key.
				if(base.SetSystemInt32(ErpMultiDepartRecibidasMetadata.ColumnNames.IdFacturaFk, value))
				{
					this._UpToErpFacturasProveedorByIdFacturaFk = null;
				}
			}
		}
		
		/// <summary> 
		/// Maps to ERP_MULTI_DEPART_RECIBIDAS.id_departamento
		/// </summary>
		virtual public System.Int32? IdDepartamento
		{
			get
			{
				return base.GetSystemInt32(ErpMultiDepartRecibidasMetadata.ColumnNames.IdDepartamento);
			}
			
			set
			{
				base.SetSystemInt32(ErpMultiDepartRecibidasMetadata.ColumnNames.IdDepartamento, value);
			}
		}
		
		/// <summary> 
		/// Maps to ERP_MULTI_DEPART_RECIBIDAS.cod_depart
		/// </summary>
		virtual public System.String CodDepart
		{
			get
			{
				return base.GetSystemString(ErpMultiDepartRecibidasMetadata.ColumnNames.CodDepart);
			}
			
			set
			{
				base.SetSystemString(ErpMultiDepartRecibidasMetadata.ColumnNames.CodDepart, value);
			}
		}
		
		/// <summary> 
		/// Maps to ERP_MULTI_DEPART_RECIBIDAS.nom_depart
		/// </summary>
		virtual public System.String NomDepart
		{
			get
			{
				return base.GetSystemString(ErpMultiDepartRecibidasMetadata.ColumnNames.NomDepart);
			}
			
			set
			{
				base.SetSystemString(ErpMultiDepartRecibidasMetadata.ColumnNames.NomDepart, value);
			}
		}
		
		/// <summary> 
		/// Maps to ERP_MULTI_DEPART_RECIBIDAS.importe
		/// </summary>
		virtual public System.Decimal? Importe
		{
			get
			{
				return base.GetSystemDecimal(ErpMultiDepartRecibidasMetadata.ColumnNames.Importe);
			}
			
			set
			{
				base.SetSystemDecimal(ErpMultiDepartRecibidasMetadata.ColumnNames.Importe, value);
			}
		}
		
        [BrowsableAttribute( false )]
        public esErpMultiDepartRecibidas.esStrings str
        {
            get
            {
                // The text view is created on first use. Its field is NonSerialized, so after
                // deserialization it is rebuilt here.
                if (esstrings == null)
                {
                    esstrings = new esErpMultiDepartRecibidas.esStrings(this);
                }
                return esstrings;
            }
        }
		#endregion

  	
		#region Query Logic
		protected void InitQuery(esErpMultiDepartRecibidasQuery query)
		{
			// The query's load callback is this entity's OnQueryLoaded, and the query shares this
			// entity's connection, so the query's results populate this object.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			// A query returning several rows fills the entity and then throws. For example, a
			// Where that matches 3 rows raises this exception.
			if(this.RowCount > 1)
			{
				throw new Exception("esErpMultiDepartRecibidas can only hold one record of data");
			}
			return dataFound;	        
		}
		#endregion
		

		
	    #region Local class
	    #region esStrings
	
		/// <summary>
		/// Gives a text view of the entity's values. Null reads back as an empty string, and empty
		/// or null input writes null, so null survives a round trip as null.
		/// </summary>
		[Serializable]
        public sealed class esStrings
        {
			public esStrings(esErpMultiDepartRecibidas entity)
			{
				this.entity = entity;
			}	
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return (data == null) ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.Id = null;
					}
					else
					{
						// Int32.Parse uses the current culture and throws FormatException or
						// OverflowException on bad text. For example, "3000000000" overflows.
						entity.Id = System.Int32.Parse(value);;
					}
				}
			}
			
			public System.String IdFacturaFk
			{
				get
				{
					System.Int32? data = entity.IdFacturaFk;
					return (data == null) ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.IdFacturaFk = null;
					}
					else
					{
						entity.IdFacturaFk = System.Int32.Parse(value);;
					}
				}
			}
			
			public System.String IdDepartamento
			{
				get
				{
					System.Int32? data = entity.IdDepartamento;
					return (data == null) ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.IdDepartamento = null;
					}
					else
					{
						entity.IdDepartamento = System.Int32.Parse(value);;
					}
				}
			}
			
			public System.String CodDepart
			{
				get
				{
					System.String data = entity.CodDepart;
					return (data == null) ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.CodDepart = null;
					}
					else
					{
						entity.CodDepart = value;
					}
				}
			}
			
			public System.String NomDepart
			{
				get
				{
					System.String data = entity.NomDepart;
					return (data == null) ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.NomDepart = null;
					}
					else
					{
						entity.NomDepart = value;
					}
				}
			}
			
			public System.String Importe
			{
				get
				{
					System.Decimal? data = entity.Importe;
					return (data == null) ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.Importe = null;
					}
					else
					{
						// Decimal.Parse is culture-sensitive. Under a culture with a comma decimal
						// separator, "12,5" parses as 12.5.
						entity.Importe = System.Decimal.Parse(value);;
					}
				}
			}
			
			private esErpMultiDepartRecibidas entity;
		}
		#endregion

	    #endregion

		#region Hierarchical Properties

        /// <summary> 
        /// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
        /// </summary>		
		[CLSCompliant(false)]
		protected internal ErpFacturasProveedor _UpToErpFacturasProveedorByIdFacturaFk;

		#endregion
		
		[NonSerialized]
		private esErpMultiDepartRecibidas.esStrings esstrings = null;
	}
}
