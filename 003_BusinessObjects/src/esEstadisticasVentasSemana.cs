/*
 * Holds one row of sales statistics as an EntitySpaces entity and loads it by its Guid key,
 * through either a dynamic query or a stored procedure. The access type chooses between the two.
 * Typed properties read and write the underlying DataRow by column name. The nested esStrings
 * wrapper, reached through str, exposes the same values as text and parses them back. SetProperty
 * and SetProperties send loose name/value pairs to whichever of these two layers fits the value's
 * runtime type. A query wired by InitQuery hands its loaded table to OnQueryLoaded, which fills
 * this entity and rejects more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;




namespace BusinessObjects
{
    [Serializable]
    abstract public class esEstadisticasVentasSemana : esEntity
    {
        /// <summary>
        /// Cached wrapper built on the first read of str. It is NonSerialized, so after
        /// deserialization it is null and str builds a new one bound to the deserialized entity.
        /// </summary>
        [System.NonSerialized]
        private esEstadisticasVentasSemana.esStrings esstrings;

        /// <summary>
        /// LoadByPrimaryKeyDynamic calls Where and Load on the returned query without a null check,
        /// so the dynamic path depends on an override returning a query. A query passed through
        /// InitQuery is what routes its loaded table back into this entity.
        /// </summary>
        virtual protected esEstadisticasVentasSemanaQuery GetDynamicQuery()
        {
            return null;
        }

        /// <summary>
        /// Starts without a row; SetProperty creates one through AddNew on first use.
        /// </summary>
        public esEstadisticasVentasSemana()
        {
        }

        /// <summary>
        /// Binds the entity to an existing DataRow through the base constructor instead of starting
        /// empty, so SetProperty will not add another row.
        /// </summary>
        public esEstadisticasVentasSemana(DataRow row)
            : base(row)
        {
        }

        /// <summary>
        /// Chooses the load path from the connection's setting: DynamicSQL builds a filtered query,
        /// and every other access type falls through to the stored procedure.
        /// </summary>
        public virtual bool LoadByPrimaryKey(System.Guid id)
        {
            if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(id);
            else
                return LoadByPrimaryKeyStoredProcedure(id);
        }

        /// <summary>
        /// Same dispatch as the overload above, but the caller fixes the access type for this one
        /// call and the connection's setting is ignored.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid id)
        {
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(id);
            else
                return LoadByPrimaryKeyStoredProcedure(id);
        }

        /// <summary>
        /// Filters on the Id query item, whose column is "Id", then loads. If the query was wired
        /// through InitQuery, a result of more than one row makes OnQueryLoaded throw.
        /// </summary>
        private bool LoadByPrimaryKeyDynamic(System.Guid id)
        {
            esEstadisticasVentasSemanaQuery query = GetDynamicQuery();
            query.Where(query.Id == id);
            return query.Load();
        }

        private bool LoadByPrimaryKeyStoredProcedure(System.Guid id)
        {
            // Sends the key as a single parameter named "Id" to the procedure whose name comes
            // from es.spLoadByPrimaryKey, and loads the result through the base entity.
            esParameters parms = new esParameters();
            parms.Add("Id", id);
            return base.Load(esQueryType.StoredProcedure, es.spLoadByPrimaryKey, parms);
        }

        /// <summary>
        /// Applies the pairs in the dictionary's enumeration order. An unknown name throws partway
        /// and leaves the earlier pairs already applied. The foreach casts each key to string, so a
        /// non-string key throws InvalidCastException.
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
            // Runs before the name is checked, so even a call that ends in the exception below
            // leaves a new row behind.
            if (this.Row == null) this.AddNew();

            // Names found in metadata, which the switches below match by property name such as
            // "UdsAa" rather than column name "uds_aa", go through the typed layers. Otherwise a
            // raw column of that name in the row's table is set, and any other name throws.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Null and string values go through esStrings, which parses text into the column's
                // type. SetProperty("Sem", "7") sets Sem to 7, while "" or null clears it.
                // Unparsable text such as "x" makes Convert.ToInt32 throw FormatException.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
                        // There is no default case, so a name present in metadata but absent from
                        // this switch changes nothing and raises no error.
                        case "Id": this.str.Id = (string)value; break;
                        case "Cliente": this.str.Cliente = (string)value; break;
                        case "Producto": this.str.Producto = (string)value; break;
                        case "Sem": this.str.Sem = (string)value; break;
                        case "Uds": this.str.Uds = (string)value; break;
                        case "Euros": this.str.Euros = (string)value; break;
                        case "UdsAa": this.str.UdsAa = (string)value; break;
                        case "EurosAa": this.str.EurosAa = (string)value; break;
                        case "Provincia": this.str.Provincia = (string)value; break;
                        case "Localidad": this.str.Localidad = (string)value; break;
                        case "Agente": this.str.Agente = (string)value; break;
                        case "Almacen": this.str.Almacen = (string)value; break;
                        case "Familia": this.str.Familia = (string)value; break;
                        case "SubFam1": this.str.SubFam1 = (string)value; break;
                        case "SubFam2": this.str.SubFam2 = (string)value; break;
                        case "SubFam3": this.str.SubFam3 = (string)value; break;
                        case "SubFam4": this.str.SubFam4 = (string)value; break;
                        case "SubFam5": this.str.SubFam5 = (string)value; break;
                        case "Proveedor": this.str.Proveedor = (string)value; break;
                    }
                }
                else
                {
                    // Non-string values are assigned only when their runtime type name matches
                    // exactly, with no widening. SetProperty("Sem", 7) sets 7, but 7L or 7m for
                    // Sem, or an int for Uds, changes nothing. Any non-string value for a string
                    // property such as Cliente also falls through silently.
                    switch (name)
                    {
                        case "Id": if (value == null || value.GetType().ToString() == "System.Guid") this.Id = (System.Guid?)value; break;
                        case "Sem": if (value == null || value.GetType().ToString() == "System.Int32") this.Sem = (System.Int32?)value; break;
                        case "Uds": if (value == null || value.GetType().ToString() == "System.Decimal") this.Uds = (System.Decimal?)value; break;
                        case "Euros": if (value == null || value.GetType().ToString() == "System.Decimal") this.Euros = (System.Decimal?)value; break;
                        case "UdsAa": if (value == null || value.GetType().ToString() == "System.Decimal") this.UdsAa = (System.Decimal?)value; break;
                        case "EurosAa": if (value == null || value.GetType().ToString() == "System.Decimal") this.EurosAa = (System.Decimal?)value; break;
                    }
                }
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                // Fallback for columns in the row's table that metadata does not describe; the
                // value is stored as given and DataRow applies its own conversion.
                this.Row[name] = value;
            }
            else
            {
                // The message carries the name exactly as passed, for example "SetProperty Error:
                // 'Foo' not found".
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }

        /// <summary>
        /// Each typed property hands a column name to the base accessor. These are the same strings
        /// the query class uses, so a rename must change both.
        /// </summary>
        public virtual System.Nullable<System.Guid> Id
        {
            get
            {
                return base.GetSystemGuid("Id");
            }

            set
            {
                base.SetSystemGuid("Id", value);
            }
        }

        /// <summary>
        /// The column is lowercase "cliente" while the property is Cliente; SetProperty reaches it
        /// by the property name.
        /// </summary>
        virtual public string Cliente
        {
            get
            {
                return base.GetSystemString("cliente");
            }

            set
            {
                base.SetSystemString("cliente", value);
            }
        }

        virtual public string Producto
        {
            get
            {
                return base.GetSystemString("producto");
            }

            set
            {
                base.SetSystemString("producto", value);
            }
        }

        virtual public System.Nullable<System.Int32> Sem
        {
            get
            {
                return base.GetSystemInt32("Sem");
            }

            set
            {
                base.SetSystemInt32("Sem", value);
            }
        }

        /// <summary>
        /// Decimal properties here and below return null when the row holds no value, so callers
        /// must handle null before arithmetic.
        /// </summary>
        virtual public System.Nullable<System.Decimal> Uds
        {
            get
            {
                return base.GetSystemDecimal("uds");
            }

            set
            {
                base.SetSystemDecimal("uds", value);
            }
        }

        virtual public System.Nullable<System.Decimal> Euros
        {
            get
            {
                return base.GetSystemDecimal("euros");
            }

            set
            {
                base.SetSystemDecimal("euros", value);
            }
        }

        /// <summary>
        /// Backed by column "uds_aa"; str.UdsAa and the query item UdsAa name the same column.
        /// </summary>
        virtual public System.Nullable<System.Decimal> UdsAa
        {
            get
            {
                return base.GetSystemDecimal("uds_aa");
            }

            set
            {
                base.SetSystemDecimal("uds_aa", value);
            }
        }

        virtual public System.Nullable<System.Decimal> EurosAa
        {
            get
            {
                return base.GetSystemDecimal("euros_aa");
            }

            set
            {
                base.SetSystemDecimal("euros_aa", value);
            }
        }

        virtual public string Provincia
        {
            get
            {
                return base.GetSystemString("provincia");
            }

            set
            {
                base.SetSystemString("provincia", value);
            }
        }

        virtual public string Localidad
        {
            get
            {
                return base.GetSystemString("localidad");
            }

            set
            {
                base.SetSystemString("localidad", value);
            }
        }

        virtual public string Agente
        {
            get
            {
                return base.GetSystemString("agente");
            }

            set
            {
                base.SetSystemString("agente", value);
            }
        }

        virtual public string Almacen
        {
            get
            {
                return base.GetSystemString("almacen");
            }

            set
            {
                base.SetSystemString("almacen", value);
            }
        }

        virtual public string Familia
        {
            get
            {
                return base.GetSystemString("familia");
            }

            set
            {
                base.SetSystemString("familia", value);
            }
        }

        /// <summary>
        /// SubFam1 through SubFam5 and Proveedor keep their mixed-case names as column names,
        /// unlike the lowercase columns above.
        /// </summary>
        virtual public string SubFam1
        {
            get
            {
                return base.GetSystemString("SubFam1");
            }

            set
            {
                base.SetSystemString("SubFam1", value);
            }
        }

        virtual public string SubFam2
        {
            get
            {
                return base.GetSystemString("SubFam2");
            }

            set
            {
                base.SetSystemString("SubFam2", value);
            }
        }

        virtual public string SubFam3
        {
            get
            {
                return base.GetSystemString("SubFam3");
            }

            set
            {
                base.SetSystemString("SubFam3", value);
            }
        }

        virtual public string SubFam4
        {
            get
            {
                return base.GetSystemString("SubFam4");
            }

            set
            {
                base.SetSystemString("SubFam4", value);
            }
        }

        virtual public string SubFam5
        {
            get
            {
                return base.GetSystemString("SubFam5");
            }

            set
            {
                base.SetSystemString("SubFam5", value);
            }
        }

        virtual public string Proveedor
        {
            get
            {
                return base.GetSystemString("Proveedor");
            }

            set
            {
                base.SetSystemString("Proveedor", value);
            }
        }


        /// <summary>
        /// Browsable(false) hides it from designer property grids. The wrapper is created lazily
        /// and reused, so every call returns the same instance until deserialization clears the
        /// field.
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


        #region Query Logic
        /// <summary>
        /// Makes OnQueryLoaded the query's load callback, so loaded rows populate this object, and
        /// gives the query this entity's connection. Call it before the query loads.
        /// </summary>
        protected void InitQuery(esEstadisticasVentasSemanaQuery query)
        {
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }
        #endregion

        /// <summary>
        /// DebuggerNonUserCode makes the debugger treat this callback as non-user code and step
        /// over it.
        /// </summary>
        [DebuggerNonUserCode()]
        protected bool OnQueryLoaded(DataTable table)
        {
            // Fills the entity before checking the row count, so when the check throws, the extra
            // rows are already loaded. A two-row table sets RowCount to 2 and throws. Zero or one
            // row returns PopulateEntity's result unchanged.
            bool dataFound = this.PopulateEntity(table);
            if (this.RowCount > 1)
            {
                throw new Exception("esEstadisticasVentasSemana can only hold one record of data");
            }
            return dataFound;
        }
        
        /// <summary>
        /// String view of one entity. Getters turn null into String.Empty and setters turn null or
        /// empty into null, so the two cannot be told apart through this wrapper. Numbers and Guids
        /// pass through Convert or new Guid, which use the current culture for decimals and throw
        /// on malformed text.
        /// </summary>
        [Serializable]
        sealed public class esStrings
        {
            public esStrings(esEstadisticasVentasSemana entity)
            {
                this.entity = entity;
            }
            /// <summary>
            /// The getter formats the Guid in its default hyphenated form. The setter parses with
            /// new Guid, which throws FormatException for text such as "abc".
            /// </summary>
            public System.String Id
            {
                get
                {
                    System.Nullable<System.Guid> data = entity.Id;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.Id = null;
                    else
                        entity.Id = new Guid(value);
                }
            }

            /// <summary>
            /// Text passes through unchanged. Whitespace-only text is kept, since only null or zero
            /// length maps to null.
            /// </summary>
            public System.String Cliente
            {
                get
                {
                    System.String data = entity.Cliente;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.Cliente = null;
                    else
                        entity.Cliente = Convert.ToString(value);
                }
            }

            public System.String Producto
            {
                get
                {
                    System.String data = entity.Producto;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.Producto = null;
                    else
                        entity.Producto = Convert.ToString(value);
                }
            }

            /// <summary>
            /// Convert.ToInt32 throws FormatException for "7a" or "  ", which passes the empty
            /// check. It throws OverflowException for "3000000000", which exceeds Int32.MaxValue.
            /// </summary>
            public System.String Sem
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.Sem;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.Sem = null;
                    else
                        entity.Sem = Convert.ToInt32(value);
                }
            }

            /// <summary>
            /// Both directions use the current culture. Under a comma-decimal culture, 12.5m reads
            /// back as "12,5" and the setter parses "12,5" back to 12.5, but "12.5" would not give
            /// twelve and a half there.
            /// </summary>
            public System.String Uds
            {
                get
                {
                    System.Nullable<System.Decimal> data = entity.Uds;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.Uds = null;
                    else
                        entity.Uds = Convert.ToDecimal(value);
                }
            }

            public System.String Euros
            {
                get
                {
                    System.Nullable<System.Decimal> data = entity.Euros;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.Euros = null;
                    else
                        entity.Euros = Convert.ToDecimal(value);
                }
            }

            public System.String UdsAa
            {
                get
                {
                    System.Nullable<System.Decimal> data = entity.UdsAa;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.UdsAa = null;
                    else
                        entity.UdsAa = Convert.ToDecimal(value);
                }
            }

            public System.String EurosAa
            {
                get
                {
                    System.Nullable<System.Decimal> data = entity.EurosAa;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.EurosAa = null;
                    else
                        entity.EurosAa = Convert.ToDecimal(value);
                }
            }

            public System.String Provincia
            {
                get
                {
                    System.String data = entity.Provincia;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.Provincia = null;
                    else
                        entity.Provincia = Convert.ToString(value);
                }
            }

            public System.String Localidad
            {
                get
                {
                    System.String data = entity.Localidad;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.Localidad = null;
                    else
                        entity.Localidad = Convert.ToString(value);
                }
            }

            public System.String Agente
            {
                get
                {
                    System.String data = entity.Agente;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.Agente = null;
                    else
                        entity.Agente = Convert.ToString(value);
                }
            }

            public System.String Almacen
            {
                get
                {
                    System.String data = entity.Almacen;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.Almacen = null;
                    else
                        entity.Almacen = Convert.ToString(value);
                }
            }

            public System.String Familia
            {
                get
                {
                    System.String data = entity.Familia;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.Familia = null;
                    else
                        entity.Familia = Convert.ToString(value);
                }
            }

            public System.String SubFam1
            {
                get
                {
                    System.String data = entity.SubFam1;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.SubFam1 = null;
                    else
                        entity.SubFam1 = Convert.ToString(value);
                }
            }

            public System.String SubFam2
            {
                get
                {
                    System.String data = entity.SubFam2;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.SubFam2 = null;
                    else
                        entity.SubFam2 = Convert.ToString(value);
                }
            }

            public System.String SubFam3
            {
                get
                {
                    System.String data = entity.SubFam3;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.SubFam3 = null;
                    else
                        entity.SubFam3 = Convert.ToString(value);
                }
            }

            public System.String SubFam4
            {
                get
                {
                    System.String data = entity.SubFam4;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.SubFam4 = null;
                    else
                        entity.SubFam4 = Convert.ToString(value);
                }
            }

            public System.String SubFam5
            {
                get
                {
                    System.String data = entity.SubFam5;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.SubFam5 = null;
                    else
                        entity.SubFam5 = Convert.ToString(value);
                }
            }

            public System.String Proveedor
            {
                get
                {
                    System.String data = entity.Proveedor;
                    return (data == null) ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.Proveedor = null;
                    else
                        entity.Proveedor = Convert.ToString(value);
                }
            }

            /// <summary>
            /// Set once in the constructor, with no cached values, so every getter reads the
            /// entity's current row.
            /// </summary>
            private esEstadisticasVentasSemana entity;
        }
    }
}
