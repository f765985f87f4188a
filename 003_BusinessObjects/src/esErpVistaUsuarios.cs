/*
 * Abstract base for a single-row entity over the ERP_Vista_Usuarios columns, with nullable typed
 * properties that read and write named columns through the esEntity accessors. SetProperty and
 * SetProperties take loosely typed input and route it one of two ways. Strings go through the
 * nested esStrings view, which parses them; other values go straight to the typed properties when
 * their runtime type matches exactly. InitQuery attaches a query's load callback to OnQueryLoaded,
 * and that callback rejects results with more than one row. The str view is created on first use
 * and is not serialized.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    abstract public class esErpVistaUsuarios : esEntity
    {
        /// <summary>
        /// Excluded from serialization, so after deserialization this is null until the str getter
        /// rebuilds it against this entity.
        /// </summary>
        [NonSerialized]
        private esErpVistaUsuarios.esStrings esstrings;
        /// <summary>
        /// Returns null at this level. The concrete ErpVistaUsuarios overrides it to return its
        /// shared, initialized query.
        /// </summary>
        protected virtual esErpVistaUsuariosQuery GetDynamicQuery()
        {
            return null;
        }
        /// <summary>
        /// A new entity gets a row only when one is needed; SetProperty adds one on first use if
        /// Row is still null.
        /// </summary>
        public esErpVistaUsuarios()
        {
        }
        /// <summary>
        /// Wraps an existing DataRow, which is how the collection builds one entity per loaded row.
        /// </summary>
        public esErpVistaUsuarios(DataRow row)
            : base(row)
        {

        }
        /// <summary>
        /// Applies each key through SetProperty in the dictionary's own order. An unknown name
        /// throws partway through and leaves the earlier keys already written; an empty dictionary
        /// changes nothing.
        /// </summary>
        public override void
                    SetProperties(IDictionary values)
        {
            // The foreach casts every key to string, so a non-string key throws
            // InvalidCastException.
            foreach ( string propertyName in values.Keys )
            {
                this.SetProperty( propertyName, values[propertyName] );
            }
        }

        /// <summary>
        /// Sets one value by name. It looks the name up first as a metadata property name, then as
        /// a raw column of the row's table, and otherwise throws an exception naming it. Strings
        /// are accepted for every mapped column; non-string values only for the Int32 and Boolean
        /// columns.
        /// </summary>
        public override void SetProperty(string name, object value)
        {
            // Creating a row first lets a fresh entity be filled by name without an explicit
            // AddNew, and the Row.Table check below depends on a row existing.
            if (this.Row == null) this.AddNew();
            // Matches the property name, such as UsuarioLogin, not the column name usuario_login.
            // A column name misses here and falls through to the table check below.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Null and strings take the esStrings route, which parses text for numeric and
                // boolean columns. For example, SetProperty("UsuarioRol", "3") stores 3 and
                // SetProperty("UsuarioRol", null) clears the role. The test compares the exact
                // runtime type name.
                if ((value == null || value.GetType().ToString() == "System.String"))
                {
                    // Each case forwards to the matching esStrings property. String columns are
                    // copied through with empty text turned into null; numeric and boolean columns
                    // are parsed and can throw on bad text.
                    switch (name)
                    {
                        case "UsuarioId": this.str.UsuarioId = (string)value; break;
                        case "UsuarioNombre": this.str.UsuarioNombre = (string)value; break;
                        case "UsuarioLogin": this.str.UsuarioLogin = (string)value; break;
                        case "UsuarioPassword": this.str.UsuarioPassword = (string)value; break;
                        case "UsuarioRol": this.str.UsuarioRol = (string)value; break;
                        case "UsuarioCodCajero": this.str.UsuarioCodCajero = (string)value; break;
                        case "UsuarioAlias": this.str.UsuarioAlias = (string)value; break;
                        case "UsuarioAlmacen": this.str.UsuarioAlmacen = (string)value; break;
                        case "UsuarioEmpresaFk": this.str.UsuarioEmpresaFk = (string)value; break;
                        case "UsuarioCajaFk": this.str.UsuarioCajaFk = (string)value; break;
                        case "UsuarioWindows": this.str.UsuarioWindows = (string)value; break;
                        case "UsuarioMaquina": this.str.UsuarioMaquina = (string)value; break;
                        case "UsuarioVeo": this.str.UsuarioVeo = (string)value; break;
                        case "UsuarioVendedor": this.str.UsuarioVendedor = (string)value; break;
                        case "UsuarioFiltroFecha": this.str.UsuarioFiltroFecha = (string)value; break;
                        case "UsuarioEscaner": this.str.UsuarioEscaner = (string)value; break;
                        case "UsuarioCarpertaPersonal": this.str.UsuarioCarpertaPersonal = (string)value; break;
                        case "UsuarioIdPlantilla": this.str.UsuarioIdPlantilla = (string)value; break;
                        case "UsuarioEjerini": this.str.UsuarioEjerini = (string)value; break;
                        case "UsuarioEjerfin": this.str.UsuarioEjerfin = (string)value; break;
                        case "UsuarioTokenContabilidad": this.str.UsuarioTokenContabilidad = (string)value; break;
                        case "UsuarioPuertoVisor": this.str.UsuarioPuertoVisor = (string)value; break;
                        case "UsuarioCarpetaTemporal": this.str.UsuarioCarpetaTemporal = (string)value; break;
                    }
                }
                else
                {
                    // Non-string values are stored only when their runtime type is exactly what
                    // the column needs. For example, a long 5L for UsuarioId or an int for
                    // UsuarioVeo matches no branch, and the call returns without changing
                    // anything. String columns have no case here, so a non-string value for them
                    // is dropped the same way.
                    switch (name)
                    {
                        // UsuarioId accepts only a boxed Int32; a short 7 is dropped because its
                        // type name is System.Int16.
                        case "UsuarioId":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.UsuarioId = (System.Int32?)value;
                            break;
                        case "UsuarioRol":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.UsuarioRol = (System.Int32?)value;
                            break;
                        case "UsuarioEmpresaFk":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.UsuarioEmpresaFk = (System.Int32?)value;
                            break;
                        case "UsuarioCajaFk":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.UsuarioCajaFk = (System.Int32?)value;
                            break;
                        // Boolean columns need a boxed bool here; the text "true" never arrives in
                        // this branch because strings take the first one.
                        case "UsuarioVeo":
                            if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.UsuarioVeo = (System.Boolean?)value;
                            break;
                        case "UsuarioVendedor":
                            if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.UsuarioVendedor = (System.Boolean?)value;
                            break;
                        // Same exact-type rule as the other integer columns: only a boxed Int32 is
                        // written.
                        case "UsuarioFiltroFecha":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.UsuarioFiltroFecha = (System.Int32?)value;
                            break;
                        case "UsuarioIdPlantilla":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.UsuarioIdPlantilla = (System.Int32?)value;
                            break;
                        case "UsuarioEjerini":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.UsuarioEjerini = (System.Int32?)value;
                            break;
                        case "UsuarioEjerfin":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.UsuarioEjerfin = (System.Int32?)value;
                            break;
                    }
                }
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                // A column that is in the table but missing from the metadata is written straight
                // into the row with no type conversion.
                this.Row[name] = value;
            }
            else
            {
                // Reached when the name is neither a mapped property nor a table column. The row
                // was already created above, so a fresh entity still gains a row before this
                // throws.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }

        
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_id
        /// </summary>
        virtual public System.Int32? UsuarioId
        {
            // Each property reads and writes its column by a literal column name passed to the
            // esEntity typed accessor. esErpVistaUsuariosQuery uses the same names, so a renamed
            // column must change in both places.
            get
            {
                return base.GetSystemInt32("usuario_id");
            }
            
            set
            {
                // The nullable type lets null be stored, and esStrings relies on this to clear a
                // column when given empty text.
                base.SetSystemInt32("usuario_id", value);
            }
        }
        
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_nombre
        /// </summary>
        virtual public System.String UsuarioNombre
        {
            get
            {
                return base.GetSystemString("usuario_nombre");
            }
            
            set
            {
                base.SetSystemString("usuario_nombre", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_login
        /// </summary>
        virtual public System.String UsuarioLogin
        {
            get
            {
                return base.GetSystemString("usuario_login");
            }
            
            set
            {
                base.SetSystemString("usuario_login", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_password
        /// </summary>
        virtual public System.String UsuarioPassword
        {
            get
            {
                return base.GetSystemString("usuario_password");
            }
            
            set
            {
                base.SetSystemString("usuario_password", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_rol
        /// </summary>
        virtual public System.Int32? UsuarioRol
        {
            get
            {
                return base.GetSystemInt32("usuario_rol");
            }
            
            set
            {
                base.SetSystemInt32("usuario_rol", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_codCajero
        /// </summary>
        virtual public System.String UsuarioCodCajero
        {
            get
            {
                // The column name keeps its mixed case, usuario_codCajero, and must be spelled the
                // same here and in the query item.
                return base.GetSystemString("usuario_codCajero");
            }
            
            set
            {
                base.SetSystemString("usuario_codCajero", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_alias
        /// </summary>
        virtual public System.String UsuarioAlias
        {
            get
            {
                return base.GetSystemString("usuario_alias");
            }
            
            set
            {
                base.SetSystemString("usuario_alias", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_almacen
        /// </summary>
        virtual public System.String UsuarioAlmacen
        {
            get
            {
                return base.GetSystemString("usuario_almacen");
            }
            
            set
            {
                base.SetSystemString("usuario_almacen", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_empresa_fk
        /// </summary>
        virtual public System.Int32? UsuarioEmpresaFk
        {
            get
            {
                return base.GetSystemInt32("usuario_empresa_fk");
            }
            
            set
            {
                base.SetSystemInt32("usuario_empresa_fk", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_caja_fk
        /// </summary>
        virtual public System.Int32? UsuarioCajaFk
        {
            get
            {
                return base.GetSystemInt32("usuario_caja_fk");
            }
            
            set
            {
                base.SetSystemInt32("usuario_caja_fk", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_windows
        /// </summary>
        virtual public System.String UsuarioWindows
        {
            get
            {
                return base.GetSystemString("usuario_windows");
            }
            
            set
            {
                base.SetSystemString("usuario_windows", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_maquina
        /// </summary>
        virtual public System.String UsuarioMaquina
        {
            get
            {
                return base.GetSystemString("usuario_maquina");
            }
            
            set
            {
                base.SetSystemString("usuario_maquina", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_veo
        /// </summary>
        virtual public System.Boolean? UsuarioVeo
        {
            get
            {
                // Boolean columns use the Boolean accessors; esStrings turns them into and from
                // the text True and False.
                return base.GetSystemBoolean("usuario_veo");
            }
            
            set
            {
                base.SetSystemBoolean("usuario_veo", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_vendedor
        /// </summary>
        virtual public System.Boolean? UsuarioVendedor
        {
            get
            {
                return base.GetSystemBoolean("usuario_vendedor");
            }
            
            set
            {
                base.SetSystemBoolean("usuario_vendedor", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_filtro_fecha
        /// </summary>
        virtual public System.Int32? UsuarioFiltroFecha
        {
            get
            {
                return base.GetSystemInt32("usuario_filtro_fecha");
            }
            
            set
            {
                base.SetSystemInt32("usuario_filtro_fecha", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_escaner
        /// </summary>
        virtual public System.String UsuarioEscaner
        {
            get
            {
                return base.GetSystemString("usuario_escaner");
            }
            
            set
            {
                base.SetSystemString("usuario_escaner", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_carperta_personal
        /// </summary>
        virtual public System.String UsuarioCarpertaPersonal
        {
            get
            {
                // The column name is usuario_carperta_personal, spelled exactly as in the query
                // item, and both must stay in step with the table.
                return base.GetSystemString("usuario_carperta_personal");
            }
            
            set
            {
                base.SetSystemString("usuario_carperta_personal", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_id_plantilla
        /// </summary>
        virtual public System.Int32? UsuarioIdPlantilla
        {
            get
            {
                return base.GetSystemInt32("usuario_id_plantilla");
            }
            
            set
            {
                base.SetSystemInt32("usuario_id_plantilla", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_ejerini
        /// </summary>
        virtual public System.Int32? UsuarioEjerini
        {
            get
            {
                return base.GetSystemInt32("usuario_ejerini");
            }
            
            set
            {
                base.SetSystemInt32("usuario_ejerini", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_ejerfin
        /// </summary>
        virtual public System.Int32? UsuarioEjerfin
        {
            get
            {
                return base.GetSystemInt32("usuario_ejerfin");
            }
            
            set
            {
                base.SetSystemInt32("usuario_ejerfin", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_token_contabilidad
        /// </summary>
        virtual public System.String UsuarioTokenContabilidad
        {
            get
            {
                return base.GetSystemString("usuario_token_contabilidad");
            }
            
            set
            {
                base.SetSystemString("usuario_token_contabilidad", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_puerto_visor
        /// </summary>
        virtual public System.String UsuarioPuertoVisor
        {
            get
            {
                return base.GetSystemString("usuario_puerto_visor");
            }
            
            set
            {
                base.SetSystemString("usuario_puerto_visor", value);
            }
        }
        /// <summary>
        /// Maps to ERP_Vista_Usuarios.usuario_carpeta_temporal
        /// </summary>
        virtual public System.String UsuarioCarpetaTemporal
        {
            get
            {
                return base.GetSystemString("usuario_carpeta_temporal");
            }
            
            set
            {
                base.SetSystemString("usuario_carpeta_temporal", value);
            }
        }

        /// <summary>
        /// Gives a text view of every column that is created on first use and then reused;
        /// SetProperty writes string input through it.
        /// </summary>
        [BrowsableAttribute( false )]
        public esErpVistaUsuarios.esStrings str
        {
            get
            {
                // Null both on a new entity and after deserialization, because the backing field
                // is not serialized.
                if (esstrings == null)
                {
                    esstrings = new esErpVistaUsuarios.esStrings(this);
                }
                return esstrings;
            }
        }

        #region Query Logic
        /// <summary>
        /// Binds a query to this entity: load results go to OnQueryLoaded, and the query uses this
        /// entity's connection. Every path in ErpVistaUsuarios that creates or adopts a query calls
        /// this before loading.
        /// </summary>
        protected void InitQuery(esErpVistaUsuariosQuery query)
        {
            // Plain assignment replaces any callback the query already had, so a query bound to
            // two entities reports only to the last one.
            query.OnLoadDelegate = OnQueryLoaded;
            // The connection is read once, when the query is initialized.
            query.es.Connection = ((IEntity)this).Connection;
        }	

        #region OnQueryLoaded
        /// <summary>
        /// Fills this entity from the loaded table, then enforces the one-record rule, and returns
        /// whatever PopulateEntity reports about finding data. The attribute makes the debugger
        /// step over this method by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected bool OnQueryLoaded(DataTable table)
        {
            bool dataFound = this.PopulateEntity(table);
            // The count is checked after populating, so a query that returns two rows throws only
            // after PopulateEntity has received the table. Filtering, for example on UsuarioId,
            // keeps it to one row.
            if (this.RowCount > 1)
            {
                throw new Exception("esErpVistaUsuarios can only hold one record of data");
            }
            return dataFound;			
        }
        #endregion
        #endregion
        
        /// <summary>
        /// Exposes each column as text. Getters return the empty string for null. Setters turn null
        /// or empty input into null and otherwise convert with System.Convert, which uses the
        /// current culture.
        /// </summary>
        [Serializable]
        public sealed class esStrings
        {
            /// <summary>
            /// Keeps the owning entity; every property reads and writes through it, so the view
            /// holds no column values of its own.
            /// </summary>
            public esStrings(esErpVistaUsuarios entity)
            {
                this.entity = entity;
            }
            public System.String UsuarioId
            {
                get
                {
                    // A stored 42 comes back as "42" and null comes back as "". The setter maps ""
                    // back to null, so a round trip through text keeps null.
                    System.Int32? data = entity.UsuarioId;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    // Text such as "42" or " 42 " parses to 42. "4.2" or "abc" throws
                    // FormatException, and "2147483648" throws OverflowException; in both cases
                    // the throw happens before assignment, so the column is unchanged.
                    if(value == null || value.Length == 0) entity.UsuarioId = null;
                    else entity.UsuarioId = Convert.ToInt32(value);
                }
            }
            public System.String UsuarioNombre
            {
                get
                {
                    // For a string column Convert.ToString returns the same text, so only null is
                    // changed, to the empty string.
                    System.String data = entity.UsuarioNombre;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    // Empty text is stored as null, so a name of "" cannot be kept. A single space
                    // is not empty and is stored as given.
                    if(value == null || value.Length == 0) entity.UsuarioNombre = null;
                    else entity.UsuarioNombre = Convert.ToString(value);
                }
            }
            public System.String UsuarioLogin
            {
                get
                {
                    System.String data = entity.UsuarioLogin;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    // Same text rule as the name: empty input clears the login, any other text is
                    // stored unchanged.
                    if(value == null || value.Length == 0) entity.UsuarioLogin = null;
                    else entity.UsuarioLogin = Convert.ToString(value);
                }
            }
            public System.String UsuarioPassword
            {
                get
                {
                    System.String data = entity.UsuarioPassword;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    // Stored exactly as passed, apart from empty text becoming null; nothing here
                    // transforms the value.
                    if(value == null || value.Length == 0) entity.UsuarioPassword = null;
                    else entity.UsuarioPassword = Convert.ToString(value);
                }
            }
            public System.String UsuarioRol
            {
                get
                {
                    System.Int32? data = entity.UsuarioRol;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    // For example, "3" stores 3 and "" clears the role. "-1" parses as -1 because
                    // no range is checked here.
                    if(value == null || value.Length == 0) entity.UsuarioRol = null;
                    else entity.UsuarioRol = Convert.ToInt32(value);
                }
            }
            public System.String UsuarioCodCajero
            {
                get
                {
                    System.String data = entity.UsuarioCodCajero;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    // Kept as text, so digits here are stored as a string, not parsed.
                    if(value == null || value.Length == 0) entity.UsuarioCodCajero = null;
                    else entity.UsuarioCodCajero = Convert.ToString(value);
                }
            }
            public System.String UsuarioAlias
            {
                get
                {
                    System.String data = entity.UsuarioAlias;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    if(value == null || value.Length == 0) entity.UsuarioAlias = null;
                    else entity.UsuarioAlias = Convert.ToString(value);
                }
            }
            public System.String UsuarioAlmacen
            {
                get
                {
                    System.String data = entity.UsuarioAlmacen;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    if(value == null || value.Length == 0) entity.UsuarioAlmacen = null;
                    else entity.UsuarioAlmacen = Convert.ToString(value);
                }
            }
            public System.String UsuarioEmpresaFk
            {
                get
                {
                    System.Int32? data = entity.UsuarioEmpresaFk;
                    // Formats with the current culture; an ordinary value such as 15 yields "15".
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    // Empty text clears the reference; non-numeric text throws FormatException
                    // before anything is written.
                    if(value == null || value.Length == 0) entity.UsuarioEmpresaFk = null;
                    else entity.UsuarioEmpresaFk = Convert.ToInt32(value);
                }
            }
            public System.String UsuarioCajaFk
            {
                get
                {
                    System.Int32? data = entity.UsuarioCajaFk;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    // Same parsing as the other integer columns: "" stores null, "8" stores 8, and
                    // "x" throws.
                    if(value == null || value.Length == 0) entity.UsuarioCajaFk = null;
                    else entity.UsuarioCajaFk = Convert.ToInt32(value);
                }
            }
            public System.String UsuarioWindows
            {
                get
                {
                    System.String data = entity.UsuarioWindows;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    if(value == null || value.Length == 0) entity.UsuarioWindows = null;
                    else entity.UsuarioWindows = Convert.ToString(value);
                }
            }
            public System.String UsuarioMaquina
            {
                get
                {
                    System.String data = entity.UsuarioMaquina;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    if(value == null || value.Length == 0) entity.UsuarioMaquina = null;
                    else entity.UsuarioMaquina = Convert.ToString(value);
                }
            }
            public System.String UsuarioVeo
            {
                get
                {
                    // true comes back as "True" and false as "False", which Convert.ToBoolean
                    // accepts again on the way in.
                    System.Boolean? data = entity.UsuarioVeo;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    // Convert.ToBoolean accepts "true" or "FALSE" in any letter case, with
                    // surrounding spaces. "1", "0" or "yes" throw FormatException.
                    if(value == null || value.Length == 0) entity.UsuarioVeo = null;
                    else entity.UsuarioVeo = Convert.ToBoolean(value);
                }
            }
            public System.String UsuarioVendedor
            {
                get
                {
                    System.Boolean? data = entity.UsuarioVendedor;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    // Same parsing as UsuarioVeo, so "1" throws and "True" stores true.
                    if(value == null || value.Length == 0) entity.UsuarioVendedor = null;
                    else entity.UsuarioVendedor = Convert.ToBoolean(value);
                }
            }
            public System.String UsuarioFiltroFecha
            {
                get
                {
                    System.Int32? data = entity.UsuarioFiltroFecha;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    // "0" is kept as 0, which is distinct from "" because "" stores null.
                    if(value == null || value.Length == 0) entity.UsuarioFiltroFecha = null;
                    else entity.UsuarioFiltroFecha = Convert.ToInt32(value);
                }
            }
            public System.String UsuarioEscaner
            {
                get
                {
                    System.String data = entity.UsuarioEscaner;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    if(value == null || value.Length == 0) entity.UsuarioEscaner = null;
                    else entity.UsuarioEscaner = Convert.ToString(value);
                }
            }
            public System.String UsuarioCarpertaPersonal
            {
                get
                {
                    System.String data = entity.UsuarioCarpertaPersonal;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    if(value == null || value.Length == 0) entity.UsuarioCarpertaPersonal = null;
                    else entity.UsuarioCarpertaPersonal = Convert.ToString(value);
                }
            }
            public System.String UsuarioIdPlantilla
            {
                get
                {
                    System.Int32? data = entity.UsuarioIdPlantilla;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    // Parsed as Int32 like the other numeric columns; an empty string removes the
                    // value.
                    if(value == null || value.Length == 0) entity.UsuarioIdPlantilla = null;
                    else entity.UsuarioIdPlantilla = Convert.ToInt32(value);
                }
            }
            public System.String UsuarioEjerini
            {
                get
                {
                    System.Int32? data = entity.UsuarioEjerini;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    // Parsed on its own; nothing here compares it with UsuarioEjerfin.
                    if(value == null || value.Length == 0) entity.UsuarioEjerini = null;
                    else entity.UsuarioEjerini = Convert.ToInt32(value);
                }
            }
            public System.String UsuarioEjerfin
            {
                get
                {
                    System.Int32? data = entity.UsuarioEjerfin;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    // Parsed independently of UsuarioEjerini, so the two can be set in either
                    // order.
                    if(value == null || value.Length == 0) entity.UsuarioEjerfin = null;
                    else entity.UsuarioEjerfin = Convert.ToInt32(value);
                }
            }
            public System.String UsuarioTokenContabilidad
            {
                get
                {
                    System.String data = entity.UsuarioTokenContabilidad;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    // Stored unchanged apart from empty text becoming null.
                    if(value == null || value.Length == 0) entity.UsuarioTokenContabilidad = null;
                    else entity.UsuarioTokenContabilidad = Convert.ToString(value);
                }
            }
            public System.String UsuarioPuertoVisor
            {
                get
                {
                    System.String data = entity.UsuarioPuertoVisor;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    // Held as text, not a number, so any non-empty string is accepted here without
                    // parsing.
                    if(value == null || value.Length == 0) entity.UsuarioPuertoVisor = null;
                    else entity.UsuarioPuertoVisor = Convert.ToString(value);
                }
            }
            public System.String UsuarioCarpetaTemporal
            {
                get
                {
                    System.String data = entity.UsuarioCarpetaTemporal;
                    return data == null ? String.Empty : Convert.ToString(data);
                }
                set
                {
                    // Stored as given; this setter does not check whether the text is a usable
                    // path.
                    if(value == null || value.Length == 0) entity.UsuarioCarpetaTemporal = null;
                    else entity.UsuarioCarpetaTemporal = Convert.ToString(value);
                }
            }

            /// <summary>
            /// Set once in the constructor and never reassigned, so the view stays tied to one
            /// entity.
            /// </summary>
            private esErpVistaUsuarios entity;
        }
    }
}
