/*
 * Single-row entity for ERP_REMESA_PROVEEDOR. Typed nullable properties read and write the
 * underlying DataRow by column name, and a nested esStrings view converts each property to and
 * from text. SetProperty routes name and value pairs to one or the other. Loading by primary key
 * uses either the dynamic query from GetDynamicQuery or the load-by-key stored procedure, chosen
 * by access type. InitQuery wires a query so that its result table comes back through
 * OnQueryLoaded, which refuses more than one row. The subclass ErpRemesaProveedor supplies the
 * query by overriding GetDynamicQuery.
 */
using System;
using System.Data;
using System.ComponentModel;

using EntitySpaces;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    abstract public class esErpRemesaProveedor : EntitySpaces.Core.esEntity
    {
        /// <summary>
        /// Excluded from serialization. The str getter recreates it lazily when it is null,
        /// including after deserialization.
        /// </summary>
        [System.NonSerialized]
        private esErpRemesaProveedor.esStrings esstrings;

        /// <summary>
        /// Returns null here, so the dynamic load path needs an override; query.Where on null would
        /// throw. ErpRemesaProveedor overrides it to return a cached query already passed through
        /// InitQuery.
        /// </summary>
        protected virtual esErpRemesaProveedorQuery GetDynamicQuery()
        {
            return null;
        }		

        public esErpRemesaProveedor()
        {
        }

        public esErpRemesaProveedor(DataRow row)
            : base(row)
        {
        }

        /// <summary>
        /// Uses the access type of the entity's own connection. Any value other than DynamicSQL
        /// takes the stored-procedure path.
        /// </summary>
        public virtual bool LoadByPrimaryKey(int idRemesaProveedor)
        {
            if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(idRemesaProveedor);
            else
                return LoadByPrimaryKeyStoredProcedure(idRemesaProveedor);
        }

        /// <summary>
        /// Makes the same choice, but the caller supplies the access type instead of the
        /// connection.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idRemesaProveedor)
        {
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(idRemesaProveedor);
            else
                return LoadByPrimaryKeyStoredProcedure(idRemesaProveedor);
        }

        private bool LoadByPrimaryKeyDynamic(int idRemesaProveedor)
        {
            esErpRemesaProveedorQuery query = this.GetDynamicQuery();
            // Adds an equality filter on the key to the query obtained above. Load then runs it,
            // and the result table reaches this entity through the OnLoadDelegate set in
            // InitQuery.
            query.Where(query.IdRemesaProveedor == idRemesaProveedor);
            return query.Load();
        }

        private bool LoadByPrimaryKeyStoredProcedure(int idRemesaProveedor)
        {
            esParameters parms = new esParameters();
            // The parameter is named after the database column id_remesa_proveedor, not the
            // property. The procedure name is taken from es.spLoadByPrimaryKey.
            parms.Add("id_remesa_proveedor", idRemesaProveedor);
            return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }

        /// <summary>
        /// Passes each key as a property name to SetProperty, in the dictionary's enumeration
        /// order. An unknown name throws partway through, and values applied before it stay set.
        /// </summary>
        override public void SetProperties(System.Collections.IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        override public void SetProperty(string name, object value)
        {
            // Creates a row first, so a new entity with no data can accept values.
            if (this.Row == null) this.AddNew();

            // Looks the name up as a property name, e.g. "TotalPago" and not the column name
            // "total_pago".
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Null and string values go through the esStrings converters. For TotalPago,
                // "12.5" becomes 12.5m under a culture using a dot as decimal separator, and ""
                // becomes null.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
                        case "IdRemesaProveedor": this.str.IdRemesaProveedor = (string)value; break;							
                        case "BancoEmpresaFk": this.str.BancoEmpresaFk = (string)value; break;							
                        case "TotalPago": this.str.TotalPago = (string)value; break;							
                        case "Pagado": this.str.Pagado = (string)value; break;							
                        case "FechaRemesa": this.str.FechaRemesa = (string)value; break;							
                        case "FechaPago": this.str.FechaPago = (string)value; break;							
                        case "FechaC34": this.str.FechaC34 = (string)value; break;							
                        case "NBanco": this.str.NBanco = (string)value; break;							
                        case "CcBanco": this.str.CcBanco = (string)value; break;												
                    }
                }
                else
                {
                    // Other values are assigned only when their runtime type exactly matches the
                    // column type. An int passed for TotalPago, or any non-string value for NBanco
                    // or CcBanco, matches no branch and is ignored without error.
                    switch (name)
                    {
                        case "IdRemesaProveedor":
							
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.IdRemesaProveedor = (System.Nullable<System.Int32>)value;							
							break;
                        case "BancoEmpresaFk":
							
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.BancoEmpresaFk = (System.Nullable<System.Int32>)value;							
							break;
                        case "TotalPago":
							
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.TotalPago = (System.Nullable<System.Decimal>)value;							
							break;
                        case "Pagado":
							
                            if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.Pagado = (System.Nullable<System.Boolean>)value;							
							break;
                        case "FechaRemesa":
							
                            if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.FechaRemesa = (System.Nullable<System.DateTime>)value;							
							break;
                        case "FechaPago":
							
                            if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.FechaPago = (System.Nullable<System.DateTime>)value;							
							break;
                        case "FechaC34":
							
                            if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.FechaC34 = (System.Nullable<System.DateTime>)value;							
							break;						
						
                        default:
                            break;
                    }
                }
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                // A name that is not a mapped property but exists as a column of the row's table
                // is written straight into the row, without type conversion.
                this.Row[name] = value;
            }
            else
            {
                // A name found neither as a property nor as a table column raises a plain
                // Exception that carries the name.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }	
	
        ///<summary>
        /// Maps to ERP_REMESA_PROVEEDOR.id_remesa_proveedor
        ///</summary>
        virtual public System.Nullable<System.Int32> IdRemesaProveedor
        {
            // Every typed property reads and writes the row through the base typed accessors,
            // keyed by the column name from ErpRemesaProveedorMetadata rather than the property
            // name.
            get
            {
                return base.GetSystemInt32(ErpRemesaProveedorMetadata.ColumnNames.IdRemesaProveedor);
            }

            set
            {
                base.SetSystemInt32(ErpRemesaProveedorMetadata.ColumnNames.IdRemesaProveedor, value);
            }
        }

        ///<summary>
        /// Maps to ERP_REMESA_PROVEEDOR.banco_empresa_fk
        ///</summary>
        virtual public System.Nullable<System.Int32> BancoEmpresaFk
        {
            get
            {
                return base.GetSystemInt32(ErpRemesaProveedorMetadata.ColumnNames.BancoEmpresaFk);
            }

            set
            {
                base.SetSystemInt32(ErpRemesaProveedorMetadata.ColumnNames.BancoEmpresaFk, value);
            }
        }

        ///<summary>
        /// Maps to ERP_REMESA_PROVEEDOR.total_pago
        ///</summary>
        virtual public System.Nullable<System.Decimal> TotalPago
        {
            get
            {
                return base.GetSystemDecimal(ErpRemesaProveedorMetadata.ColumnNames.TotalPago);
            }

            set
            {
                base.SetSystemDecimal(ErpRemesaProveedorMetadata.ColumnNames.TotalPago, value);
            }
        }

        ///<summary>
        /// Maps to ERP_REMESA_PROVEEDOR.pagado
        ///</summary>
        virtual public System.Nullable<System.Boolean> Pagado
        {
            get
            {
                return base.GetSystemBoolean(ErpRemesaProveedorMetadata.ColumnNames.Pagado);
            }

            set
            {
                base.SetSystemBoolean(ErpRemesaProveedorMetadata.ColumnNames.Pagado, value);
            }
        }

        ///<summary>
        /// Maps to ERP_REMESA_PROVEEDOR.fecha_remesa
        ///</summary>
        virtual public System.Nullable<System.DateTime> FechaRemesa
        {
            get
            {
                return base.GetSystemDateTime(ErpRemesaProveedorMetadata.ColumnNames.FechaRemesa);
            }

            set
            {
                base.SetSystemDateTime(ErpRemesaProveedorMetadata.ColumnNames.FechaRemesa, value);
            }
        }

        ///<summary>
        /// Maps to ERP_REMESA_PROVEEDOR.fecha_pago
        ///</summary>
        virtual public System.Nullable<System.DateTime> FechaPago
        {
            get
            {
                return base.GetSystemDateTime(ErpRemesaProveedorMetadata.ColumnNames.FechaPago);
            }

            set
            {
                base.SetSystemDateTime(ErpRemesaProveedorMetadata.ColumnNames.FechaPago, value);
            }
        }

        ///<summary>
        /// Maps to ERP_REMESA_PROVEEDOR.fecha_C34
        ///</summary>
        virtual public System.Nullable<System.DateTime> FechaC34
        {
            get
            {
                return base.GetSystemDateTime(ErpRemesaProveedorMetadata.ColumnNames.FechaC34);
            }

            set
            {
                base.SetSystemDateTime(ErpRemesaProveedorMetadata.ColumnNames.FechaC34, value);
            }
        }

        ///<summary>
        /// Maps to ERP_REMESA_PROVEEDOR.n_banco
        ///</summary>
        virtual public System.String NBanco
        {
            get
            {
                return base.GetSystemString(ErpRemesaProveedorMetadata.ColumnNames.NBanco);
            }

            set
            {
                base.SetSystemString(ErpRemesaProveedorMetadata.ColumnNames.NBanco, value);
            }
        }

        ///<summary>
        /// Maps to ERP_REMESA_PROVEEDOR.cc_banco
        ///</summary>
        virtual public System.String CcBanco
        {
            get
            {
                return base.GetSystemString(ErpRemesaProveedorMetadata.ColumnNames.CcBanco);
            }

            set
            {
                base.SetSystemString(ErpRemesaProveedorMetadata.ColumnNames.CcBanco, value);
            }
        }

        /// <summary>
        /// Created on first use and kept for the rest of the entity's lifetime.
        /// </summary>
        [BrowsableAttribute( false )]
        public esErpRemesaProveedor.esStrings str
        {
            get
            {
                if (esstrings == null)
                {
                    esstrings = new esErpRemesaProveedor.esStrings(this);
                }
                return esstrings;
            }
        }		
		
        /// <summary>
        /// Text view of the entity. Getters return String.Empty for null. Setters store null for
        /// null or empty text and otherwise parse with Convert, which uses the current culture and
        /// throws FormatException on unparseable text.
        /// </summary>
        [Serializable]
        sealed public class esStrings
        {
            public esStrings(esErpRemesaProveedor entity)
            {
                this.entity = entity;
            }
	
            public System.String IdRemesaProveedor
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.IdRemesaProveedor;
                    return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    // Convert.ToInt32 throws OverflowException for text outside the Int32 range,
                    // e.g. "3000000000".
                    if (value == null || value.Length == 0)
                        entity.IdRemesaProveedor = null;
                    else
                        entity.IdRemesaProveedor = Convert.ToInt32(value);
                }
            }
			
            public System.String BancoEmpresaFk
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.BancoEmpresaFk;
                    return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.BancoEmpresaFk = null;
                    else
                        entity.BancoEmpresaFk = Convert.ToInt32(value);
                }
            }
			
            public System.String TotalPago
            {
                get
                {
                    System.Nullable<System.Decimal> data = entity.TotalPago;
                    return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    // Parsing depends on the current culture: "1,5" is 1.5 where the comma is the
                    // decimal separator, but 15 where it is a group separator.
                    if (value == null || value.Length == 0)
                        entity.TotalPago = null;
                    else
                        entity.TotalPago = Convert.ToDecimal(value);
                }
            }
			
            public System.String Pagado
            {
                get
                {
                    System.Nullable<System.Boolean> data = entity.Pagado;
                    return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    // Convert.ToBoolean accepts "True" or "False", ignoring case. Text such as "1"
                    // throws FormatException.
                    if (value == null || value.Length == 0)
                        entity.Pagado = null;
                    else
                        entity.Pagado = Convert.ToBoolean(value);
                }
            }
			
            public System.String FechaRemesa
            {
                get
                {
                    System.Nullable<System.DateTime> data = entity.FechaRemesa;
                    // Formatted with the current culture, so the text may not parse back under a
                    // different culture.
                    return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    // Convert.ToDateTime parses with the current culture, so "03/04/2020" can mean
                    // March 4 or April 3.
                    if (value == null || value.Length == 0)
                        entity.FechaRemesa = null;
                    else
                        entity.FechaRemesa = Convert.ToDateTime(value);
                }
            }
			
            public System.String FechaPago
            {
                get
                {
                    System.Nullable<System.DateTime> data = entity.FechaPago;
                    return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.FechaPago = null;
                    else
                        entity.FechaPago = Convert.ToDateTime(value);
                }
            }
			
            public System.String FechaC34
            {
                get
                {
                    System.Nullable<System.DateTime> data = entity.FechaC34;
                    return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.FechaC34 = null;
                    else
                        entity.FechaC34 = Convert.ToDateTime(value);
                }
            }
			
            public System.String NBanco
            {
                get
                {
                    System.String data = entity.NBanco;
                    return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    // Empty text is stored as null, so setting "" and reading it back gives
                    // String.Empty while the column holds null.
                    if (value == null || value.Length == 0)
                        entity.NBanco = null;
                    else
                        entity.NBanco = Convert.ToString(value);
                }
            }
			
            public System.String CcBanco
            {
                get
                {
                    System.String data = entity.CcBanco;
                    return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.CcBanco = null;
                    else
                        entity.CcBanco = Convert.ToString(value);
                }
            }
			
			private esErpRemesaProveedor entity;
        }

		/// <summary>
		/// Any query used to load this entity must pass through here. It sends the result table to
		/// OnQueryLoaded and gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpRemesaProveedorQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
	
        [System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            // The table is loaded into the entity before the count is checked. A table with more
            // than one row then throws, so any filter used to load this entity must match at most
            // one record.
            bool val = this.PopulateEntity(table);			
            if (this.RowCount > 1)
            {
                throw new Exception("esErpRemesaProveedor can only hold one record of data");
            }
            return val;
        }
    }
}
