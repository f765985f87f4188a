/*
 * Base entity for one row with five nullable Int32 columns, keyed by VitualPiezasId.
 * LoadByPrimaryKey loads through either a dynamic query or the spLoadByPrimaryKey stored
 * procedure, chosen by access type; the dynamic path needs a subclass to override GetDynamicQuery.
 * Typed properties read and write the row by column name, and the nested esStrings class offers
 * the same values as text. SetProperty routes loosely typed input to one or the other. InitQuery
 * ties a query's results back to this entity, and OnQueryLoaded rejects results with more than one
 * row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;

using EntitySpaces.Core; 
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    abstract public class esErpTpvVirtualPiezas : esEntity
    {
        #region Virtual Methods (intentionally)
        /// <summary>
        /// Returns null here, and LoadByPrimaryKeyDynamic calls Where on the result, so a subclass
        /// must override this before the dynamic path can run.
        /// </summary>
        virtual protected esErpTpvVirtualPiezasQuery GetDynamicQuery()
        {
            return null;
        }
        #endregion

        public esErpTpvVirtualPiezas()
        {
        }

        public esErpTpvVirtualPiezas(DataRow row) : base(row)
        {
        }
    
        #region LoadByPrimaryKey

        /// <summary>
        /// Picks the load path from the connection's configured access type: DynamicSQL builds a
        /// query, and any other value calls the stored procedure.
        /// </summary>
        public virtual bool LoadByPrimaryKey(int vitualPiezasId)
        {
            if (base.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(vitualPiezasId);
            else
                return LoadByPrimaryKeyStoredProcedure(vitualPiezasId);
        }

        /// <summary>
        /// Same choice, but taken from the caller's sqlAccessType instead of the connection
        /// setting.
        /// </summary>
        public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, int vitualPiezasId)
        {
            if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(vitualPiezasId);
            else
                return LoadByPrimaryKeyStoredProcedure(vitualPiezasId);
        }

        /// <summary>
        /// Adds an equality filter on the key column to the entity's query and runs it; the rows
        /// reach this entity through the OnLoadDelegate that InitQuery set.
        /// </summary>
        private bool LoadByPrimaryKeyDynamic(int vitualPiezasId)
        {
            esErpTpvVirtualPiezasQuery query = this.GetDynamicQuery();
            query.Where(query.VitualPiezasId == vitualPiezasId);
            return query.Load();
        }

        private bool LoadByPrimaryKeyStoredProcedure(int vitualPiezasId)
        {
            esParameters parms = new esParameters();
            // The parameter name must match the one the stored procedure named by
            // spLoadByPrimaryKey declares.
            parms.Add("vitual_piezas_id", vitualPiezasId);
            return base.Load(esQueryType.StoredProcedure, base.es.spLoadByPrimaryKey, parms);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Sends each key of values through SetProperty in turn. A key that is neither a mapped
        /// property nor a table column throws there, after the earlier keys have already been
        /// applied.
        /// </summary>
        public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        /// <summary>
        /// Creates a row first if the entity has none. A name found in the metadata is set through
        /// esStrings when value is null or a string, and otherwise only when value is an Int32;
        /// other types are ignored without error. A name that is not a property but is a column of
        /// the row's table is written raw; anything else throws.
        /// </summary>
        public override void SetProperty(string name, object value)
        {
            if (this.Row == null) this.AddNew();

            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Example: SetProperty("VirtualCantidad", "12") goes through str.VirtualCantidad,
                // which stores 12. An empty string or null stores null, and non-numeric text makes
                // Convert.ToInt32 throw FormatException.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    switch (name)
                    {
                        case "VitualPiezasId": this.str.VitualPiezasId = (string)value; break;
                        case "VirtualCantidad": this.str.VirtualCantidad = (string)value; break;
                        case "VirtualMedida": this.str.VirtualMedida = (string)value; break;
                        case "VirtualPaquete": this.str.VirtualPaquete = (string)value; break;
                        case "VirtualLineaFk": this.str.VirtualLineaFk = (string)value; break;
                    }
                }
                else
                {
                    // Type names are compared as strings, so a boxed long or short is skipped
                    // rather than converted.
                    switch (name)
                    {
                        case "VitualPiezasId":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.VitualPiezasId = (System.Int32?)value;
                            break;

                        case "VirtualCantidad":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.VirtualCantidad = (System.Int32?)value;
                            break;

                        case "VirtualMedida":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.VirtualMedida = (System.Int32?)value;
                            break;

                        case "VirtualPaquete":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.VirtualPaquete = (System.Int32?)value;
                            break;

                        case "VirtualLineaFk":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.VirtualLineaFk = (System.Int32?)value;
                            break;

                        // Reached by a metadata property with no case here; nothing is set.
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
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }
		
        /// <summary>
        /// Maps to ErpTpvVirtualPiezas.vitual_piezas_id
        /// </summary>
        virtual public System.Int32? VitualPiezasId
        {
            // All five properties follow this pattern: the value is read and written by column
            // name through the base class, and the nullable type carries a missing value as null.
            get
            {
                return base.GetSystemInt32(ErpTpvVirtualPiezasMetadata.ColumnNames.VitualPiezasId);
            }
			
            set
            {
                base.SetSystemInt32(ErpTpvVirtualPiezasMetadata.ColumnNames.VitualPiezasId, value);
            }
        }
		
        /// <summary>
        /// Maps to ErpTpvVirtualPiezas.virtual_cantidad
        /// </summary>
        virtual public System.Int32? VirtualCantidad
        {
            get
            {
                return base.GetSystemInt32(ErpTpvVirtualPiezasMetadata.ColumnNames.VirtualCantidad);
            }
			
            set
            {
                base.SetSystemInt32(ErpTpvVirtualPiezasMetadata.ColumnNames.VirtualCantidad, value);
            }
        }
		
        /// <summary>
        /// Maps to ErpTpvVirtualPiezas.virtual_medida
        /// </summary>
        virtual public System.Int32? VirtualMedida
        {
            get
            {
                return base.GetSystemInt32(ErpTpvVirtualPiezasMetadata.ColumnNames.VirtualMedida);
            }
			
            set
            {
                base.SetSystemInt32(ErpTpvVirtualPiezasMetadata.ColumnNames.VirtualMedida, value);
            }
        }
		
        /// <summary>
        /// Maps to ErpTpvVirtualPiezas.virtual_paquete
        /// </summary>
        virtual public System.Int32? VirtualPaquete
        {
            get
            {
                return base.GetSystemInt32(ErpTpvVirtualPiezasMetadata.ColumnNames.VirtualPaquete);
            }
			
            set
            {
                base.SetSystemInt32(ErpTpvVirtualPiezasMetadata.ColumnNames.VirtualPaquete, value);
            }
        }
		
        /// <summary>
        /// Maps to ErpTpvVirtualPiezas.virtual_linea_fk
        /// </summary>
        virtual public System.Int32? VirtualLineaFk
        {
            get
            {
                return base.GetSystemInt32(ErpTpvVirtualPiezasMetadata.ColumnNames.VirtualLineaFk);
            }
			
            set
            {
                base.SetSystemInt32(ErpTpvVirtualPiezasMetadata.ColumnNames.VirtualLineaFk, value);
            }
        }
        #endregion

        #region String Properties

        /// <summary>
        /// Created on first access; the backing field is NonSerialized, so after deserialization a
        /// new wrapper is made the next time it is read.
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
        /// String view over the entity. Each getter returns String.Empty for null and otherwise the
        /// number as text. Each setter stores null for null or empty text and otherwise parses with
        /// Convert.ToInt32, which throws on non-numeric or out-of-range text. Example: a
        /// VirtualMedida of 250 reads as "250", and setting "" clears it.
        /// </summary>
        [Serializable]
        sealed public class esStrings
        {
            public esStrings(esErpTpvVirtualPiezas entity)
            {
                this.entity = entity;
            }
			
            public System.String VitualPiezasId
            {
                get
                {
                    System.Int32? data = entity.VitualPiezasId;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
			
                set
                {
                    // Only null and zero-length text clear the value; any other text, including
                    // spaces alone, is passed to Convert.ToInt32.
                    if(value == null || value.Length == 0) entity.VitualPiezasId = null;
                    else entity.VitualPiezasId = Convert.ToInt32(value);
                }
            }
			
            public System.String VirtualCantidad
            {
                get
                {
                    System.Int32? data = entity.VirtualCantidad;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
			
                set
                {
                    if(value == null || value.Length == 0) entity.VirtualCantidad = null;
                    else entity.VirtualCantidad = Convert.ToInt32(value);
                }
            }
			
            public System.String VirtualMedida
            {
                get
                {
                    System.Int32? data = entity.VirtualMedida;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
			
                set
                {
                    if(value == null || value.Length == 0) entity.VirtualMedida = null;
                    else entity.VirtualMedida = Convert.ToInt32(value);
                }
            }
			
            public System.String VirtualPaquete
            {
                get
                {
                    System.Int32? data = entity.VirtualPaquete;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
			
                set
                {
                    if(value == null || value.Length == 0) entity.VirtualPaquete = null;
                    else entity.VirtualPaquete = Convert.ToInt32(value);
                }
            }
			
            public System.String VirtualLineaFk
            {
                get
                {
                    System.Int32? data = entity.VirtualLineaFk;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
			
                set
                {
                    if(value == null || value.Length == 0) entity.VirtualLineaFk = null;
                    else entity.VirtualLineaFk = Convert.ToInt32(value);
                }
            }
			
			private esErpTpvVirtualPiezas entity;
		}
        #endregion
		
    	#region Query Logic
        /// <summary>
        /// Makes the query deliver its result to this entity's OnQueryLoaded and run on the
        /// entity's connection; each query this entity loads from has to pass through here first.
        /// </summary>
        protected void InitQuery(esErpTpvVirtualPiezasQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            // The row count is checked after PopulateEntity runs, so a result with two or more
            // rows raises the exception. Zero rows is not an error, and the flag from
            // PopulateEntity is returned.
            bool val = this.PopulateEntity(table);

            if (this.RowCount > 1)
            {
                throw new Exception("esErpTpvVirtualPiezas can only hold one record of data");
            }

            return val;
        }
        #endregion

        /// <summary>
        /// Cache behind str; it is not serialized with the entity.
        /// </summary>
        [NonSerialized]
        private esStrings esstrings;
    }
}
