/*
 * Defines an abstract single-row entity and its abstract dynamic query. Both are driven by the
 * shared CrmValesDescuentoMetadata instance. The entity exposes each column as a nullable typed
 * property stored in its DataRow, and also as a string view through str. Values can be set
 * generically with SetProperty, which sends strings through the string view and exact-type values
 * to the typed properties. A record is loaded by primary key either with a dynamic query, whose
 * results come back through InitQuery and OnQueryLoaded, or with the load-by-key stored procedure.
 * The query class turns each column into an esQueryItem for building Where clauses.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    /// <summary>
    /// Abstract base for the entity. A concrete subclass supplies the query object through
    /// GetDynamicQuery; all column access goes through the row accessors inherited from esEntity.
    /// </summary>
    [Serializable]
    abstract public class esCrmValesDescuento : esEntity
    {
        /// <summary>
        /// Cache for the string view. Because it is NonSerialized, it is null after
        /// deserialization, and the str getter creates it again on first access.
        /// </summary>
        [NonSerialized]
        private esStrings esstrings;

        /// <summary>
        /// The base version returns null. LoadByPrimaryKeyDynamic calls Where on the result without
        /// checking it, so the dynamic load path needs an override that returns a real query,
        /// normally one prepared with InitQuery.
        /// </summary>
        virtual protected esCrmValesDescuentoQuery GetDynamicQuery()
        {
            return null;
        }

        #region Common Constructors
        public esCrmValesDescuento() : base() { }
        public esCrmValesDescuento(DataRow row) : base(row) { }
        #endregion
        #region LoadByPrimaryKey

        /// <summary>
        /// Picks the load path from the connection's SqlAccessType. DynamicSQL uses a query; any
        /// other value uses the stored procedure.
        /// </summary>
        public virtual bool LoadByPrimaryKey(System.Int32 idVale)
        {
            if (es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(idVale);
            else
                return LoadByPrimaryKeyStoredProcedure(idVale);
        }

        /// <summary>
        /// Same choice as the overload above, but the caller names the access type, so the
        /// connection's own setting is ignored.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idVale)
        {
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(idVale);
            else
                return LoadByPrimaryKeyStoredProcedure(idVale);
        }

        /// <summary>
        /// Filters on the key column through an esQueryItem comparison. Load returns whether data
        /// was found; OnQueryLoaded fills this entity when the query has been set up with
        /// InitQuery.
        /// </summary>
        private bool LoadByPrimaryKeyDynamic(System.Int32 idVale)
        {
            esCrmValesDescuentoQuery query = this.GetDynamicQuery();
            query.Where(query.IdVale == idVale);
            return query.Load();
        }

        /// <summary>
        /// The parameter name is the column name id_vale, not the property name. The procedure name
        /// comes from es.spLoadByPrimaryKey.
        /// </summary>
        private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idVale)
        {
            esParameters parms = new esParameters();
            parms.Add("id_vale",idVale);
            
            return base.Load(esQueryType.StoredProcedure, es.spLoadByPrimaryKey, parms);
        }
        #endregion

        #region SetProperties
        /// <summary>
        /// Applies each key of the dictionary in turn through SetProperty. A key that matches
        /// neither a property nor a table column throws and stops the loop, and values set before
        /// it stay set.
        /// </summary>
        public override void SetProperties( IDictionary values )
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        /// <summary>
        /// Resolves name as a property name first, then as a raw column of the underlying table,
        /// and throws if it is neither. For example, SetProperty("Valor", "12.50") takes the string
        /// branch and stores the decimal 12.50 through str.Valor.
        /// </summary>
        public override void SetProperty( string name, object value )
        {
            // Makes sure a row exists before any write, so calling SetProperty on an empty entity
            // starts a new record.
            if (this.Row == null) this.AddNew();

            // FindByPropertyName expects names such as "CantidadVales", not database names such as
            // "cantidad_vales". A database name ends up in the raw-column branch instead.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Null and string values are both routed to the string view. A null value
                // therefore clears the column, because every str setter turns null into a null
                // column. Strings are parsed with Convert, so text that does not parse throws
                // FormatException.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
                        case "IdVale": this.str.IdVale = (string)value; break;							
                        case "CodigoVale": this.str.CodigoVale = (string)value; break;							
                        case "IdTipoDeDescuento": this.str.IdTipoDeDescuento = (string)value; break;							
                        case "IdCrmCliente": this.str.IdCrmCliente = (string)value; break;							
                        case "IdCrmGrupoCliente": this.str.IdCrmGrupoCliente = (string)value; break;							
                        case "ConceptoVale": this.str.ConceptoVale = (string)value; break;							
                        case "Valor": this.str.Valor = (string)value; break;							
                        case "CantidadVales": this.str.CantidadVales = (string)value; break;							
                        case "CantidadPorUsuario": this.str.CantidadPorUsuario = (string)value; break;							
                        case "Acumulable": this.str.Acumulable = (string)value; break;							
                        case "CompraMinima": this.str.CompraMinima = (string)value; break;							
                        case "Desde": this.str.Desde = (string)value; break;							
                        case "Hasta": this.str.Hasta = (string)value; break;							
                        case "Activo": this.str.Activo = (string)value; break;							
                        case "Cajero": this.str.Cajero = (string)value; break;
                    }
                }
                else
                {
                    // Non-string values are applied only when their runtime type matches the
                    // column exactly. An Int64 passed for IdVale, or a Double passed for Valor,
                    // matches no branch and leaves the column unchanged. The string columns have
                    // no case here and fall through to default.
                    switch (name)
                    {
                        case "IdVale":
						
							// The null test cannot succeed on this path because nulls took the
							// string branch. The type-name check is what guards the unboxing cast.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdVale = (System.Int32?)value;
							break;
						
                        case "IdTipoDeDescuento":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdTipoDeDescuento = (System.Int32?)value;
							break;
						
                        case "IdCrmCliente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCrmCliente = (System.Int32?)value;
							break;
						
                        case "IdCrmGrupoCliente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCrmGrupoCliente = (System.Int32?)value;
							break;
						
                        case "Valor":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Valor = (System.Decimal?)value;
							break;
						
                        case "CantidadVales":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CantidadVales = (System.Int32?)value;
							break;
						
                        case "CantidadPorUsuario":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CantidadPorUsuario = (System.Int32?)value;
							break;
						
                        case "Acumulable":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Acumulable = (System.Boolean?)value;
							break;
						
                        case "CompraMinima":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CompraMinima = (System.Decimal?)value;
							break;
						
                        case "Desde":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Desde = (System.DateTime?)value;
							break;
						
                        case "Hasta":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Hasta = (System.DateTime?)value;
							break;
						
                        case "Activo":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Activo = (System.Boolean?)value;
							break;
						
						default:
							break;
                    }
                }
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                // Reached only for a column the metadata does not describe but the table contains,
                // such as an extra column returned by a query. The value is written without
                // conversion.
                this.Row[name] = value;
            }
            else
            {
                // Plain Exception with the offending name in the message.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }
        #endregion
        #region Properties

        /// <summary>
        /// Each typed property reads and writes the current row through the base accessor, keyed by
        /// the column name. A null value stands for a null column, and the types follow the column
        /// metadata.
        /// </summary>
        public virtual System.Int32? IdVale
        {
            get
            {
                return base.GetSystemInt32(CrmValesDescuentoMetadata.ColumnNames.IdVale);
            }

			set
			{
                base.SetSystemInt32(CrmValesDescuentoMetadata.ColumnNames.IdVale, value);
			}
		}
		public virtual System.String CodigoVale
		{
            get
            {
                return base.GetSystemString(CrmValesDescuentoMetadata.ColumnNames.CodigoVale);
            }

			set
			{
                base.SetSystemString(CrmValesDescuentoMetadata.ColumnNames.CodigoVale, value);
			}
		}
		public virtual System.Int32? IdTipoDeDescuento
		{
            get
            {
                return base.GetSystemInt32(CrmValesDescuentoMetadata.ColumnNames.IdTipoDeDescuento);
            }

			set
			{
                base.SetSystemInt32(CrmValesDescuentoMetadata.ColumnNames.IdTipoDeDescuento, value);
			}
		}
		public virtual System.Int32? IdCrmCliente
		{
            get
            {
                return base.GetSystemInt32(CrmValesDescuentoMetadata.ColumnNames.IdCrmCliente);
            }

			set
			{
                base.SetSystemInt32(CrmValesDescuentoMetadata.ColumnNames.IdCrmCliente, value);
			}
		}
		public virtual System.Int32? IdCrmGrupoCliente
		{
            get
            {
                return base.GetSystemInt32(CrmValesDescuentoMetadata.ColumnNames.IdCrmGrupoCliente);
            }

			set
			{
                base.SetSystemInt32(CrmValesDescuentoMetadata.ColumnNames.IdCrmGrupoCliente, value);
			}
		}
		public virtual System.String ConceptoVale
		{
            get
            {
                return base.GetSystemString(CrmValesDescuentoMetadata.ColumnNames.ConceptoVale);
            }

			set
			{
                base.SetSystemString(CrmValesDescuentoMetadata.ColumnNames.ConceptoVale, value);
			}
		}
		/// <summary>
		/// Stored as a decimal even though the metadata and the query item tag the column as
		/// Double.
		/// </summary>
		public virtual System.Decimal? Valor
		{
            get
            {
                return base.GetSystemDecimal(CrmValesDescuentoMetadata.ColumnNames.Valor);
            }

			set
			{
                base.SetSystemDecimal(CrmValesDescuentoMetadata.ColumnNames.Valor, value);
			}
		}
		public virtual System.Int32? CantidadVales
		{
            get
            {
                return base.GetSystemInt32(CrmValesDescuentoMetadata.ColumnNames.CantidadVales);
            }

			set
			{
                base.SetSystemInt32(CrmValesDescuentoMetadata.ColumnNames.CantidadVales, value);
			}
		}
		public virtual System.Int32? CantidadPorUsuario
		{
            get
            {
                return base.GetSystemInt32(CrmValesDescuentoMetadata.ColumnNames.CantidadPorUsuario);
            }

			set
			{
                base.SetSystemInt32(CrmValesDescuentoMetadata.ColumnNames.CantidadPorUsuario, value);
			}
		}
		public virtual System.Boolean? Acumulable
		{
            get
            {
                return base.GetSystemBoolean(CrmValesDescuentoMetadata.ColumnNames.Acumulable);
            }

			set
			{
                base.SetSystemBoolean(CrmValesDescuentoMetadata.ColumnNames.Acumulable, value);
			}
		}
		public virtual System.Decimal? CompraMinima
		{
            get
            {
                return base.GetSystemDecimal(CrmValesDescuentoMetadata.ColumnNames.CompraMinima);
            }

			set
			{
                base.SetSystemDecimal(CrmValesDescuentoMetadata.ColumnNames.CompraMinima, value);
			}
		}
		public virtual System.DateTime? Desde
		{
            get
            {
                return base.GetSystemDateTime(CrmValesDescuentoMetadata.ColumnNames.Desde);
            }

			set
			{
                base.SetSystemDateTime(CrmValesDescuentoMetadata.ColumnNames.Desde, value);
			}
		}
		public virtual System.DateTime? Hasta
		{
            get
            {
                return base.GetSystemDateTime(CrmValesDescuentoMetadata.ColumnNames.Hasta);
            }

			set
			{
                base.SetSystemDateTime(CrmValesDescuentoMetadata.ColumnNames.Hasta, value);
			}
		}
		public virtual System.Boolean? Activo
		{
            get
            {
                return base.GetSystemBoolean(CrmValesDescuentoMetadata.ColumnNames.Activo);
            }

			set
			{
                base.SetSystemBoolean(CrmValesDescuentoMetadata.ColumnNames.Activo, value);
			}
		}
		public virtual System.String Cajero
		{
            get
            {
                return base.GetSystemString(CrmValesDescuentoMetadata.ColumnNames.Cajero);
            }

			set
			{
                base.SetSystemString(CrmValesDescuentoMetadata.ColumnNames.Cajero, value);
			}
		}
		#endregion
		
        #region String Properties

        /// <summary>
        /// Lazily created string view over this entity. It is hidden from designers by
        /// Browsable(false) and used by SetProperty for string input.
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
        /// String view of the entity. Each getter returns String.Empty for a null column and
        /// otherwise the value from Convert.ToString. Each setter stores null for null or empty
        /// input and otherwise converts with Convert. For example, a null IdVale reads as "" and
        /// writing "" back keeps it null.
        /// </summary>
        [Serializable]
        sealed public class esStrings
        {
            public esStrings(esCrmValesDescuento entity)
            {
                this.entity = entity;
            }
            public System.String IdVale
            {
                get
                {
                    System.Int32? data = entity.IdVale;
                    // Convert.ToString follows the current culture for the decimal and DateTime
                    // properties, so their text can differ between machines.
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
            		// Empty and null input are treated alike. Whitespace-only text is passed to
            		// Convert and throws FormatException for numeric, boolean and date columns.
            		if(value == null || value.Length == 0) 
					{
						entity.IdVale = null;
					}
					else
					{
						// Convert.ToInt32 throws FormatException for non-numeric text and
						// OverflowException beyond the Int32 range, for example "3000000000".
						entity.IdVale = Convert.ToInt32(value);
					}
                }
            }
            		
            public System.String CodigoVale
            {
                get
                {
                    System.String data = entity.CodigoVale;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
            		if(value == null || value.Length == 0) 
					{
						entity.CodigoVale = null;
					}
					else
					{
						entity.CodigoVale = Convert.ToString(value);
					}
                }
            }
            		
            public System.String IdTipoDeDescuento
            {
                get
                {
                    System.Int32? data = entity.IdTipoDeDescuento;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
            		if(value == null || value.Length == 0) 
					{
						entity.IdTipoDeDescuento = null;
					}
					else
					{
						entity.IdTipoDeDescuento = Convert.ToInt32(value);
					}
                }
            }
            		
            public System.String IdCrmCliente
            {
                get
                {
                    System.Int32? data = entity.IdCrmCliente;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
            		if(value == null || value.Length == 0) 
					{
						entity.IdCrmCliente = null;
					}
					else
					{
						entity.IdCrmCliente = Convert.ToInt32(value);
					}
                }
            }
            		
            public System.String IdCrmGrupoCliente
            {
                get
                {
                    System.Int32? data = entity.IdCrmGrupoCliente;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
            		if(value == null || value.Length == 0) 
					{
						entity.IdCrmGrupoCliente = null;
					}
					else
					{
						entity.IdCrmGrupoCliente = Convert.ToInt32(value);
					}
                }
            }
            		
            public System.String ConceptoVale
            {
                get
                {
                    System.String data = entity.ConceptoVale;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
            		if(value == null || value.Length == 0) 
					{
						entity.ConceptoVale = null;
					}
					else
					{
						entity.ConceptoVale = Convert.ToString(value);
					}
                }
            }
            		
            public System.String Valor
            {
                get
                {
                    System.Decimal? data = entity.Valor;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
            		if(value == null || value.Length == 0) 
					{
						entity.Valor = null;
					}
					else
					{
						// Parsed with the current culture, so "12,50" means 12.5 where the comma
						// is the decimal separator.
						entity.Valor = Convert.ToDecimal(value);
					}
                }
            }
            		
            public System.String CantidadVales
            {
                get
                {
                    System.Int32? data = entity.CantidadVales;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
            		if(value == null || value.Length == 0) 
					{
						entity.CantidadVales = null;
					}
					else
					{
						entity.CantidadVales = Convert.ToInt32(value);
					}
                }
            }
            		
            public System.String CantidadPorUsuario
            {
                get
                {
                    System.Int32? data = entity.CantidadPorUsuario;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
            		if(value == null || value.Length == 0) 
					{
						entity.CantidadPorUsuario = null;
					}
					else
					{
						entity.CantidadPorUsuario = Convert.ToInt32(value);
					}
                }
            }
            		
            public System.String Acumulable
            {
                get
                {
                    System.Boolean? data = entity.Acumulable;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
            		if(value == null || value.Length == 0) 
					{
						entity.Acumulable = null;
					}
					else
					{
						// Convert.ToBoolean accepts only "True" or "False" in any letter case.
						// Text such as "1" or "si" throws FormatException.
						entity.Acumulable = Convert.ToBoolean(value);
					}
                }
            }
            		
            public System.String CompraMinima
            {
                get
                {
                    System.Decimal? data = entity.CompraMinima;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
            		if(value == null || value.Length == 0) 
					{
						entity.CompraMinima = null;
					}
					else
					{
						entity.CompraMinima = Convert.ToDecimal(value);
					}
                }
            }
            		
            public System.String Desde
            {
                get
                {
                    System.DateTime? data = entity.Desde;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
            		if(value == null || value.Length == 0) 
					{
						entity.Desde = null;
					}
					else
					{
						// Parsed with the current culture's date format.
						entity.Desde = Convert.ToDateTime(value);
					}
                }
            }
            		
            public System.String Hasta
            {
                get
                {
                    System.DateTime? data = entity.Hasta;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
            		if(value == null || value.Length == 0) 
					{
						entity.Hasta = null;
					}
					else
					{
						entity.Hasta = Convert.ToDateTime(value);
					}
                }
            }
            		
            public System.String Activo
            {
                get
                {
                    System.Boolean? data = entity.Activo;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
            		if(value == null || value.Length == 0) 
					{
						entity.Activo = null;
					}
					else
					{
						entity.Activo = Convert.ToBoolean(value);
					}
                }
            }
            		
            public System.String Cajero
            {
                get
                {
                    System.String data = entity.Cajero;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
            		if(value == null || value.Length == 0) 
					{
						entity.Cajero = null;
					}
					else
					{
						entity.Cajero = Convert.ToString(value);
					}
                }
            }
			

			/// <summary>
			/// The entity whose typed properties every getter and setter reads and writes.
			/// </summary>
			private esCrmValesDescuento entity;
		}
		#endregion


        /// <summary>
        /// Wires a query to this entity. Loaded results come back through OnQueryLoaded, and the
        /// query runs on the entity's own connection. This must be done before the query is loaded,
        /// or the rows never reach the entity.
        /// </summary>
        protected void InitQuery(esCrmValesDescuentoQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
         	// Populates the entity from the returned table and records whether any row came back.
         	bool dataFound = this.PopulateEntity(table);
                        
            // The check runs after population, so a query that returns two or more rows throws
            // after the entity has already taken in that data. A key filter on IdVale returns at
            // most one row.
            if (this.RowCount > 1)
            {
                throw new Exception("esCrmValesDescuento can only hold one record of data");
            }

         	return dataFound;
        }
    }

	/// <summary>
	/// Abstract dynamic query over the same table. Its metadata is the shared
	/// CrmValesDescuentoMetadata instance, and each property names one column for use in Where,
	/// OrderBy and similar clauses.
	/// </summary>
	[Serializable]
	abstract public class esCrmValesDescuentoQuery : esDynamicQuery
    {
        /// <summary>
        /// Hands the runtime the single shared metadata instance and does not create a new one.
        /// </summary>
        override protected IMetadata Meta
        {
            get
            {
                return CrmValesDescuentoMetadata.Meta();
            }
        }	
        /// <summary>
        /// Each access builds a new esQueryItem tied to this query. query.IdVale == idVale
        /// therefore yields a condition on the id_vale column that is typed as Int32.
        /// </summary>
        public esQueryItem IdVale
        { 
    		get 
    		{
    		    return new esQueryItem(this, CrmValesDescuentoMetadata.ColumnNames.IdVale, esSystemType.Int32);
    		}
        } 
        
        public esQueryItem CodigoVale
        { 
    		get 
    		{
    		    return new esQueryItem(this, CrmValesDescuentoMetadata.ColumnNames.CodigoVale, esSystemType.String);
    		}
        } 
        
        public esQueryItem IdTipoDeDescuento
        { 
    		get 
    		{
    		    return new esQueryItem(this, CrmValesDescuentoMetadata.ColumnNames.IdTipoDeDescuento, esSystemType.Int32);
    		}
        } 
        
        public esQueryItem IdCrmCliente
        { 
    		get 
    		{
    		    return new esQueryItem(this, CrmValesDescuentoMetadata.ColumnNames.IdCrmCliente, esSystemType.Int32);
    		}
        } 
        
        public esQueryItem IdCrmGrupoCliente
        { 
    		get 
    		{
    		    return new esQueryItem(this, CrmValesDescuentoMetadata.ColumnNames.IdCrmGrupoCliente, esSystemType.Int32);
    		}
        } 
        
        public esQueryItem ConceptoVale
        { 
    		get 
    		{
    		    return new esQueryItem(this, CrmValesDescuentoMetadata.ColumnNames.ConceptoVale, esSystemType.String);
    		}
        } 
        
        public esQueryItem Valor
        { 
    		get 
    		{
    		    // Tagged Double to match the column metadata, while the entity property holds a
    		    // decimal.
    		    return new esQueryItem(this, CrmValesDescuentoMetadata.ColumnNames.Valor, esSystemType.Double);
    		}
        } 
        
        public esQueryItem CantidadVales
        { 
    		get 
    		{
    		    return new esQueryItem(this, CrmValesDescuentoMetadata.ColumnNames.CantidadVales, esSystemType.Int32);
    		}
        } 
        
        public esQueryItem CantidadPorUsuario
        { 
    		get 
    		{
    		    return new esQueryItem(this, CrmValesDescuentoMetadata.ColumnNames.CantidadPorUsuario, esSystemType.Int32);
    		}
        } 
        
        public esQueryItem Acumulable
        { 
    		get 
    		{
    		    return new esQueryItem(this, CrmValesDescuentoMetadata.ColumnNames.Acumulable, esSystemType.Boolean);
    		}
        } 
        
        public esQueryItem CompraMinima
        { 
    		get 
    		{
    		    return new esQueryItem(this, CrmValesDescuentoMetadata.ColumnNames.CompraMinima, esSystemType.Double);
    		}
        } 
        
        public esQueryItem Desde
        { 
    		get 
    		{
    		    return new esQueryItem(this, CrmValesDescuentoMetadata.ColumnNames.Desde, esSystemType.DateTime);
    		}
        } 
        
        public esQueryItem Hasta
        { 
    		get 
    		{
    		    return new esQueryItem(this, CrmValesDescuentoMetadata.ColumnNames.Hasta, esSystemType.DateTime);
    		}
        } 
        
        public esQueryItem Activo
        { 
    		get 
    		{
    		    return new esQueryItem(this, CrmValesDescuentoMetadata.ColumnNames.Activo, esSystemType.Boolean);
    		}
        } 
        
        public esQueryItem Cajero
        { 
    		get 
    		{
    		    return new esQueryItem(this, CrmValesDescuentoMetadata.ColumnNames.Cajero, esSystemType.String);
    		}
        } 

    }
}
