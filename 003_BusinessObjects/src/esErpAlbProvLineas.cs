/*
 * Gives one row of the ErpAlbProvLineas table typed properties on top of the EntitySpaces esEntity
 * base. Each property reads or writes its column through the base class's typed getters and
 * setters, keyed by names from ErpAlbProvLineasMetadata.ColumnNames. Loading by primary key goes
 * either through a dynamic query from GetDynamicQuery, which InitQuery wires to OnQueryLoaded, or
 * through the stored procedure named by the entity's es object. SetProperty routes untyped values
 * by property name, sending null and strings through the nested esStrings view, which parses text
 * into the typed properties and formats them back. The two foreign-key setters drop a cached
 * related object when the base setter returns true, and OnQueryLoaded throws if a load yields more
 * than one row.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
    /// <summary>
    /// Base class for entities
    /// </summary>
    [Serializable()]
    public abstract class esErpAlbProvLineas : EntitySpaces.Core.esEntity
    {
        /// <summary>
        /// Built lazily by str and excluded from serialization, so a deserialized entity starts
        /// with null here and gets a fresh esStrings bound to itself on the first read of str.
        /// </summary>
        [System.NonSerialized]
        esErpAlbProvLineas.esStrings esstrings;
        /// <summary>
        /// Cached ErpAlbaranProveedor for this line. The APLineaAlbProveedorFk setter sets it back
        /// to null whenever SetSystemInt32 returns true, so an object fetched for the old key is
        /// not left attached. CLSCompliant(false) is needed because a visible identifier that
        /// begins with an underscore is not CLS-compliant.
        /// </summary>
        [System.CLSCompliant(false)]
        protected internal ErpAlbaranProveedor _UpToErpAlbaranProveedorByAPLineaAlbProveedorFk;
        /// <summary>
        /// Cached ErpPedProvLineas, reset by the APLineaPedidoLineaId setter in the same way:
        /// whenever SetSystemInt32 returns true for that column, this field goes back to null.
        /// </summary>
        [System.CLSCompliant(false)]
        protected internal ErpPedProvLineas _UpToErpPedProvLineasByAPLineaPedidoLineaId;
        /// <summary>
        /// Returns null at this level. LoadByPrimaryKeyDynamic calls Where on whatever this
        /// returns, so the DynamicSQL path only works in a subclass that overrides this method to
        /// return a query, normally one passed through InitQuery.
        /// </summary>
        protected virtual esErpAlbProvLineasQuery GetDynamicQuery()
        {
            return null;
        }

        /// <summary>
        /// Creates an entity with no row. SetProperty calls AddNew on first use while Row is still
        /// null, so values can be assigned without loading first.
        /// </summary>
        public esErpAlbProvLineas()
        {

        }

        /// <summary>
        /// Wraps an existing DataRow by handing it to the esEntity constructor. SetProperty then
        /// skips AddNew, because Row is already set.
        /// </summary>
        public esErpAlbProvLineas(System.Data.DataRow row)
            : base(row)
        {

        }

        #region LoadByPrimaryKey

        /// <summary>
        /// Chooses the load path from the connection's SqlAccessType: DynamicSQL builds a filter on
        /// APLineaId, and every other access type calls the stored procedure. The bool from
        /// whichever path ran is returned unchanged.
        /// </summary>
        public virtual bool LoadByPrimaryKey(System.Int32 aPLineaId)
        {
            // Only DynamicSQL is tested, so any other enum value falls to the stored-procedure
            // branch, not just StoredProcedure.
            if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(aPLineaId);
            else
                return LoadByPrimaryKeyStoredProcedure(aPLineaId);
        }

        /// <summary>
        /// Same dispatch as the other overload, but the caller picks the access type. The
        /// connection's own SqlAccessType is ignored for this one call.
        /// </summary>
        public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 aPLineaId)
        {
            if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(aPLineaId);
            else
                return LoadByPrimaryKeyStoredProcedure(aPLineaId);
        }

        /// <summary>
        /// Gets a query from GetDynamicQuery, narrows it to rows whose APLineaId equals the key and
        /// loads it. For key 42, Where receives the condition query.APLineaId == 42, built from the
        /// query's column object.
        /// </summary>
        private bool LoadByPrimaryKeyDynamic(System.Int32 aPLineaId)
        {
            esErpAlbProvLineasQuery query = this.GetDynamicQuery();
            query.Where(query.APLineaId == aPLineaId);
            // Returns Load's result as is. For a query wired by InitQuery, the loaded table
            // reaches OnQueryLoaded, which fills this entity and throws if more than one row came
            // back.
            return query.Load();
        }

        /// <summary>
        /// Loads through the stored procedure named by es.spLoadByPrimaryKey, with the key as its
        /// only parameter.
        /// </summary>
        private bool LoadByPrimaryKeyStoredProcedure(System.Int32 aPLineaId)
        {
            EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();
            // The parameter takes the database column name APLinea_Id, not the property name
            // APLineaId, so the procedure receives the key under the column's name.
            parms.Add("APLinea_Id", aPLineaId);

            // Calls esEntity.Load with StoredProcedure as the query type, so the procedure named
            // by es.spLoadByPrimaryKey runs with the parameter set above.
            return base.Load(EntitySpaces.Interfaces.esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }
        #endregion

        /// <summary>
        /// Applies every key of the dictionary through SetProperty, in the dictionary's enumeration
        /// order. The foreach casts each key to string, so a non-string key throws
        /// InvalidCastException. The first unknown name throws from SetProperty and leaves the
        /// earlier properties already set.
        /// </summary>
        public override void SetProperties(System.Collections.IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        /// <summary>
        /// Sets one property by name from an untyped value. Null and strings go through str, which
        /// parses them. Any other value is assigned only when its runtime type name matches the
        /// property's type exactly. A name the metadata lacks but the row's table has as a column
        /// is written raw, and anything else throws.
        /// </summary>
        public override void SetProperty(string name, object value)
        {
            // A fresh entity has no row yet, so one is added first. After this, this.Row is
            // non-null, which the Row.Table check further down relies on.
            if (this.Row == null) this.AddNew();

            // Looks the name up as a property name, such as APLineaAlbProveedorFk, not as the
            // column name APLinea_AlbProveedor_fk. A column name misses here and is only written
            // if the row's table has a column by that exact name.
            EntitySpaces.Interfaces.esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Compares the full type name, so only an exact System.String goes this way. Null
                // also takes this branch, so a null clears the value through the str setters,
                // which turn null into a null property value.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
                        // Each case hands the text to the matching esStrings setter. "" or null
                        // makes the property null, and any other text is parsed by Convert, so
                        // "abc" for APLineaId throws FormatException from Convert.ToInt32.
                        case "APLineaId": this.str.APLineaId = (string)value; break;
                        case "APLineaAlbProveedorFk": this.str.APLineaAlbProveedorFk = (string)value; break;
                        case "APLineaCodArticulo": this.str.APLineaCodArticulo = (string)value; break;
                        case "APLineaAtributo1": this.str.APLineaAtributo1 = (string)value; break;
                        case "APLineaAtributo2": this.str.APLineaAtributo2 = (string)value; break;
                        case "APLineaCaracteristica1": this.str.APLineaCaracteristica1 = (string)value; break;
                        case "APLineaCaracteristica2": this.str.APLineaCaracteristica2 = (string)value; break;
                        case "APLineaLoteProducto": this.str.APLineaLoteProducto = (string)value; break;
                        // Decimal text is parsed under the current culture: "12,5" gives 12.5
                        // where the comma is the decimal separator, but under en-US the comma is
                        // read as a group separator and the same text gives 125.
                        case "APLineaPrecio": this.str.APLineaPrecio = (string)value; break;
                        case "APLineaCantidad": this.str.APLineaCantidad = (string)value; break;
                        case "APLineaPorcDto": this.str.APLineaPorcDto = (string)value; break;
                        case "APLineaPorcIVA": this.str.APLineaPorcIVA = (string)value; break;
                        case "APLineaTotal": this.str.APLineaTotal = (string)value; break;
                        case "APLineaCodAlmacen": this.str.APLineaCodAlmacen = (string)value; break;
                        // The date text goes to Convert.ToDateTime under the current culture, so
                        // the same string can give a different date, or throw, on a machine with
                        // different regional settings.
                        case "APLineaFechaCaducidad": this.str.APLineaFechaCaducidad = (string)value; break;
                        case "APLineaMovimientoFk": this.str.APLineaMovimientoFk = (string)value; break;
                        case "APLineaDctoLineal": this.str.APLineaDctoLineal = (string)value; break;
                        case "APLineaArticuloDescripcion": this.str.APLineaArticuloDescripcion = (string)value; break;
                        case "APLineaProdatributo1Nombre": this.str.APLineaProdatributo1Nombre = (string)value; break;
                        case "APLineaProdatributo2Nombre": this.str.APLineaProdatributo2Nombre = (string)value; break;
                        case "APLineaProdCaracteristica1Nombre": this.str.APLineaProdCaracteristica1Nombre = (string)value; break;
                        case "APLineaProdCaracteristica2Nombre": this.str.APLineaProdCaracteristica2Nombre = (string)value; break;
                        case "APLineaProdcodFamilia": this.str.APLineaProdcodFamilia = (string)value; break;
                        case "APLineaProdFamiliaDescripcion": this.str.APLineaProdFamiliaDescripcion = (string)value; break;
                        case "APLineaAlmacenNombre": this.str.APLineaAlmacenNombre = (string)value; break;
                        // For Boolean properties, Convert.ToBoolean accepts "True" or "false" in
                        // any letter case, while "1" or "yes" throws FormatException.
                        case "APLineaProdcaduca": this.str.APLineaProdcaduca = (string)value; break;
                        case "APLineaProdlote": this.str.APLineaProdlote = (string)value; break;
                        case "APLineaProdtallaColor": this.str.APLineaProdtallaColor = (string)value; break;
                        case "APLineaOrden": this.str.APLineaOrden = (string)value; break;
                        case "APLineaProdNumSerie": this.str.APLineaProdNumSerie = (string)value; break;
                        case "APLineaCuotaIva": this.str.APLineaCuotaIva = (string)value; break;
                        case "APLineaCuotaIvaTotal": this.str.APLineaCuotaIvaTotal = (string)value; break;
                        case "APLineaPrecioIva": this.str.APLineaPrecioIva = (string)value; break;
                        case "APLineaTotalIva": this.str.APLineaTotalIva = (string)value; break;
                        case "APLineaPedidoLineaId": this.str.APLineaPedidoLineaId = (string)value; break;
                        case "APLineaReferenciaWeb": this.str.APLineaReferenciaWeb = (string)value; break;
                        case "APLineaDescAnidados": this.str.APLineaDescAnidados = (string)value; break;
                        case "APLineaCargoFk": this.str.APLineaCargoFk = (string)value; break;
                        case "APLineaDepartamentoFk": this.str.APLineaDepartamentoFk = (string)value; break;
                        case "APLineaProdTransformado": this.str.APLineaProdTransformado = (string)value; break;
                        case "APLineaUnidadesPiezas": this.str.APLineaUnidadesPiezas = (string)value; break;
                        case "APLineaMedida1": this.str.APLineaMedida1 = (string)value; break;
                        case "APLineaMedida2": this.str.APLineaMedida2 = (string)value; break;
                        // If the metadata knows a property that has no case in this switch, such
                        // as APLineaRowVersion, a null or string value for it changes nothing and
                        // raises no error.
                        case "APLineaMedida3": this.str.APLineaMedida3 = (string)value; break;
                    }
                }
                else
                {
                    // Non-string values are assigned only when their runtime type name equals the
                    // property's type. A boxed Int32 5 sets APLineaId, but a long 5L or a short 5
                    // is skipped silently. The same goes for a non-string value aimed at a string
                    // property such as APLineaCodArticulo, which has no case here.
                    switch (name)
                    {
                        case "APLineaId": if (value == null || value.GetType().ToString() == "System.Int32")
                                this.APLineaId = (System.Int32?)value;
                            break;

                        // Assigning through the typed property rather than the row means the
                        // foreign-key setter still runs, clearing the cached ErpAlbaranProveedor
                        // when SetSystemInt32 returns true.
                        case "APLineaAlbProveedorFk": if (value == null || value.GetType().ToString() == "System.Int32")
                                this.APLineaAlbProveedorFk = (System.Int32?)value;
                            break;

                        // Only an exact System.Decimal passes. A double 9.99 for APLineaPrecio is
                        // ignored without error, so callers must pass a decimal such as 9.99m.
                        case "APLineaPrecio": if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.APLineaPrecio = (System.Decimal?)value;
                            break;

                        case "APLineaCantidad": if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.APLineaCantidad = (System.Decimal?)value;
                            break;

                        case "APLineaPorcDto": if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.APLineaPorcDto = (System.Decimal?)value;
                            break;

                        case "APLineaPorcIVA": if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.APLineaPorcIVA = (System.Decimal?)value;
                            break;

                        case "APLineaTotal": if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.APLineaTotal = (System.Decimal?)value;
                            break;

                        // The byte[] check is the only way SetProperty reaches APLineaRowVersion,
                        // since the string switch has no case for it.
                        case "APLineaRowVersion": if (value == null || value.GetType().ToString() == "System.Byte[]")
                                this.APLineaRowVersion = (System.Byte[])value;
                            break;

                        // A DateTime must arrive boxed as System.DateTime. A DateTimeOffset has a
                        // different type name and is ignored.
                        case "APLineaFechaCaducidad": if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.APLineaFechaCaducidad = (System.DateTime?)value;
                            break;

                        case "APLineaMovimientoFk": if (value == null || value.GetType().ToString() == "System.Int32")
                                this.APLineaMovimientoFk = (System.Int32?)value;
                            break;

                        case "APLineaDctoLineal": if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.APLineaDctoLineal = (System.Decimal?)value;
                            break;

                        // Booleans need an exact System.Boolean. An int 1 or 0 has the type name
                        // System.Int32 and is skipped.
                        case "APLineaProdcaduca": if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.APLineaProdcaduca = (System.Boolean?)value;
                            break;

                        case "APLineaProdlote": if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.APLineaProdlote = (System.Boolean?)value;
                            break;

                        case "APLineaProdtallaColor": if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.APLineaProdtallaColor = (System.Boolean?)value;
                            break;

                        case "APLineaOrden": if (value == null || value.GetType().ToString() == "System.Int32")
                                this.APLineaOrden = (System.Int32?)value;
                            break;

                        case "APLineaProdNumSerie": if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.APLineaProdNumSerie = (System.Boolean?)value;
                            break;

                        case "APLineaCuotaIva": if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.APLineaCuotaIva = (System.Decimal?)value;
                            break;

                        case "APLineaCuotaIvaTotal": if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.APLineaCuotaIvaTotal = (System.Decimal?)value;
                            break;

                        case "APLineaPrecioIva": if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.APLineaPrecioIva = (System.Decimal?)value;
                            break;

                        case "APLineaTotalIva": if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.APLineaTotalIva = (System.Decimal?)value;
                            break;

                        // As with the other foreign key, assigning through the property lets its
                        // setter clear the cached ErpPedProvLineas.
                        case "APLineaPedidoLineaId": if (value == null || value.GetType().ToString() == "System.Int32")
                                this.APLineaPedidoLineaId = (System.Int32?)value;
                            break;

                        case "APLineaCargoFk": if (value == null || value.GetType().ToString() == "System.Int32")
                                this.APLineaCargoFk = (System.Int32?)value;
                            break;

                        case "APLineaDepartamentoFk": if (value == null || value.GetType().ToString() == "System.Int32")
                                this.APLineaDepartamentoFk = (System.Int32?)value;
                            break;

                        case "APLineaProdTransformado": if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.APLineaProdTransformado = (System.Boolean?)value;
                            break;

                        case "APLineaUnidadesPiezas": if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.APLineaUnidadesPiezas = (System.Decimal?)value;
                            break;

                        case "APLineaMedida1": if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.APLineaMedida1 = (System.Decimal?)value;
                            break;

                        case "APLineaMedida2": if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.APLineaMedida2 = (System.Decimal?)value;
                            break;

                        case "APLineaMedida3": if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.APLineaMedida3 = (System.Decimal?)value;
                            break;
                        // Names with no case here, including every string-typed property given a
                        // non-string value, change nothing.
                        default:
                            break;
                    }
                }
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                // Reached only when the metadata has no property of this name but the underlying
                // DataTable has a column of it. The value is written as is, with no type check, no
                // conversion and no clearing of cached objects.
                this.Row[name] = value;
            }
            else
            {
                // The message quotes the name, for example SetProperty Error: 'Foo' not found.
                // AddNew may already have run above, so a fresh entity is left holding a new,
                // empty row.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }



        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_Id
        /// </summary>
        virtual public System.Int32? APLineaId
        {
            get
            {
                // This is the value both LoadByPrimaryKey paths filter on. It is read through the
                // esEntity Int32 accessor, using the column name from ErpAlbProvLineasMetadata.
                return base.GetSystemInt32(ErpAlbProvLineasMetadata.ColumnNames.APLineaId);
            }

            set
            {
                // Plain setter whose bool result is discarded, because no related object is cached
                // against this column.
                base.SetSystemInt32(ErpAlbProvLineasMetadata.ColumnNames.APLineaId, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_AlbProveedor_fk
        /// </summary>
        virtual public System.Int32? APLineaAlbProveedorFk
        {
            get
            {
                // A null key reads back as null here, and str shows it as an empty string.
                return base.GetSystemInt32(ErpAlbProvLineasMetadata.ColumnNames.APLineaAlbProveedorFk);
            }

            set
            {
                // Only when SetSystemInt32 returns true is the cached ErpAlbaranProveedor dropped;
                // while it returns false, the cached object is kept.
                if (base.SetSystemInt32(ErpAlbProvLineasMetadata.ColumnNames.APLineaAlbProveedorFk, value))
                    this._UpToErpAlbaranProveedorByAPLineaAlbProveedorFk = null;
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_CodArticulo
        /// </summary>
        virtual public System.String APLineaCodArticulo
        {
            get
            {
                // String columns come back as null or text. esStrings maps null to an empty
                // string, so through str a null and an empty value look the same.
                return base.GetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaCodArticulo);
            }

            set
            {
                // Assigning "" here passes the empty string to SetSystemString, while the same ""
                // sent through str or SetProperty becomes null.
                base.SetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaCodArticulo, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_Atributo1
        /// </summary>
        virtual public System.String APLineaAtributo1
        {
            get
            {
                return base.GetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaAtributo1);
            }

            set
            {
                base.SetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaAtributo1, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_Atributo2
        /// </summary>
        virtual public System.String APLineaAtributo2
        {
            get
            {
                return base.GetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaAtributo2);
            }

            set
            {
                base.SetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaAtributo2, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_Caracteristica1
        /// </summary>
        virtual public System.String APLineaCaracteristica1
        {
            get
            {
                return base.GetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaCaracteristica1);
            }

            set
            {
                base.SetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaCaracteristica1, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_Caracteristica2
        /// </summary>
        virtual public System.String APLineaCaracteristica2
        {
            get
            {
                return base.GetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaCaracteristica2);
            }

            set
            {
                base.SetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaCaracteristica2, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_LoteProducto
        /// </summary>
        virtual public System.String APLineaLoteProducto
        {
            get
            {
                return base.GetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaLoteProducto);
            }

            set
            {
                base.SetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaLoteProducto, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_Precio
        /// </summary>
        virtual public System.Decimal? APLineaPrecio
        {
            get
            {
                // Read as a nullable decimal. str formats it with Convert.ToString under the
                // current culture, so 12.5 shows as "12,5" under a comma-decimal culture.
                return base.GetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaPrecio);
            }

            set
            {
                base.SetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaPrecio, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_Cantidad
        /// </summary>
        virtual public System.Decimal? APLineaCantidad
        {
            get
            {
                // Nullable decimal. SetProperty fills it only from a boxed decimal or, through
                // str, from text parsed with Convert.ToDecimal.
                return base.GetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaCantidad);
            }

            set
            {
                base.SetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaCantidad, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_PorcDto
        /// </summary>
        virtual public System.Decimal? APLineaPorcDto
        {
            get
            {
                return base.GetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaPorcDto);
            }

            set
            {
                base.SetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaPorcDto, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_PorcIVA
        /// </summary>
        virtual public System.Decimal? APLineaPorcIVA
        {
            get
            {
                return base.GetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaPorcIVA);
            }

            set
            {
                base.SetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaPorcIVA, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_Total
        /// </summary>
        virtual public System.Decimal? APLineaTotal
        {
            get
            {
                // Stored and read as given. Nothing in this class derives it from the price,
                // quantity or discount columns.
                return base.GetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaTotal);
            }

            set
            {
                base.SetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaTotal, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_CodAlmacen
        /// </summary>
        virtual public System.String APLineaCodAlmacen
        {
            get
            {
                // Text column. A blank value set through str becomes null rather than an empty
                // string.
                return base.GetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaCodAlmacen);
            }

            set
            {
                base.SetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaCodAlmacen, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_RowVersion
        /// </summary>
        virtual public System.Byte[] APLineaRowVersion
        {
            get
            {
                // Returned as the byte array for the column. This is the one property of the class
                // with no counterpart in esStrings.
                return base.GetSystemByteArray(ErpAlbProvLineasMetadata.ColumnNames.APLineaRowVersion);
            }

            set
            {
                // Takes null as well as an array. From SetProperty, only a value whose type is
                // exactly byte[] reaches this setter.
                base.SetSystemByteArray(ErpAlbProvLineasMetadata.ColumnNames.APLineaRowVersion, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_FechaCaducidad
        /// </summary>
        virtual public System.DateTime? APLineaFechaCaducidad
        {
            get
            {
                // Nullable DateTime. str renders it with Convert.ToString, so the text includes
                // the time part and follows the current culture's format.
                return base.GetSystemDateTime(ErpAlbProvLineasMetadata.ColumnNames.APLineaFechaCaducidad);
            }

            set
            {
                base.SetSystemDateTime(ErpAlbProvLineasMetadata.ColumnNames.APLineaFechaCaducidad, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_Movimiento_fk
        /// </summary>
        virtual public System.Int32? APLineaMovimientoFk
        {
            get
            {
                return base.GetSystemInt32(ErpAlbProvLineasMetadata.ColumnNames.APLineaMovimientoFk);
            }

            set
            {
                // An Int32 key column whose setter, unlike those of APLineaAlbProveedorFk and
                // APLineaPedidoLineaId, has no cached related object to clear.
                base.SetSystemInt32(ErpAlbProvLineasMetadata.ColumnNames.APLineaMovimientoFk, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_DctoLineal
        /// </summary>
        virtual public System.Decimal? APLineaDctoLineal
        {
            get
            {
                return base.GetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaDctoLineal);
            }

            set
            {
                base.SetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaDctoLineal, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_ArticuloDescripcion
        /// </summary>
        virtual public System.String APLineaArticuloDescripcion
        {
            get
            {
                // Text column. SetProperty reaches it only through str, since a non-string value
                // has no case in the typed switch.
                return base.GetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaArticuloDescripcion);
            }

            set
            {
                base.SetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaArticuloDescripcion, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_Prodatributo1Nombre
        /// </summary>
        virtual public System.String APLineaProdatributo1Nombre
        {
            get
            {
                return base.GetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdatributo1Nombre);
            }

            set
            {
                base.SetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdatributo1Nombre, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_Prodatributo2Nombre
        /// </summary>
        virtual public System.String APLineaProdatributo2Nombre
        {
            get
            {
                return base.GetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdatributo2Nombre);
            }

            set
            {
                base.SetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdatributo2Nombre, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_ProdCaracteristica1Nombre
        /// </summary>
        virtual public System.String APLineaProdCaracteristica1Nombre
        {
            get
            {
                return base.GetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdCaracteristica1Nombre);
            }

            set
            {
                base.SetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdCaracteristica1Nombre, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_ProdCaracteristica2Nombre
        /// </summary>
        virtual public System.String APLineaProdCaracteristica2Nombre
        {
            get
            {
                return base.GetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdCaracteristica2Nombre);
            }

            set
            {
                base.SetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdCaracteristica2Nombre, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_ProdcodFamilia
        /// </summary>
        virtual public System.String APLineaProdcodFamilia
        {
            get
            {
                return base.GetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdcodFamilia);
            }

            set
            {
                base.SetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdcodFamilia, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_ProdFamiliaDescripcion
        /// </summary>
        virtual public System.String APLineaProdFamiliaDescripcion
        {
            get
            {
                return base.GetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdFamiliaDescripcion);
            }

            set
            {
                base.SetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdFamiliaDescripcion, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_AlmacenNombre
        /// </summary>
        virtual public System.String APLineaAlmacenNombre
        {
            get
            {
                return base.GetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaAlmacenNombre);
            }

            set
            {
                base.SetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaAlmacenNombre, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_Prodcaduca
        /// </summary>
        virtual public System.Boolean? APLineaProdcaduca
        {
            get
            {
                // Nullable Boolean, so null, true and false are three distinct states. str shows
                // them as "", "True" and "False".
                return base.GetSystemBoolean(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdcaduca);
            }

            set
            {
                base.SetSystemBoolean(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdcaduca, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_Prodlote
        /// </summary>
        virtual public System.Boolean? APLineaProdlote
        {
            get
            {
                return base.GetSystemBoolean(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdlote);
            }

            set
            {
                base.SetSystemBoolean(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdlote, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_ProdtallaColor
        /// </summary>
        virtual public System.Boolean? APLineaProdtallaColor
        {
            get
            {
                return base.GetSystemBoolean(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdtallaColor);
            }

            set
            {
                base.SetSystemBoolean(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdtallaColor, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_orden
        /// </summary>
        virtual public System.Int32? APLineaOrden
        {
            get
            {
                // Nullable Int32. SetProperty assigns it only from a boxed Int32, or through str
                // from digits parsed by Convert.ToInt32.
                return base.GetSystemInt32(ErpAlbProvLineasMetadata.ColumnNames.APLineaOrden);
            }

            set
            {
                base.SetSystemInt32(ErpAlbProvLineasMetadata.ColumnNames.APLineaOrden, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_prodNumSerie
        /// </summary>
        virtual public System.Boolean? APLineaProdNumSerie
        {
            get
            {
                return base.GetSystemBoolean(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdNumSerie);
            }

            set
            {
                base.SetSystemBoolean(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdNumSerie, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_CuotaIva
        /// </summary>
        virtual public System.Decimal? APLineaCuotaIva
        {
            get
            {
                // Decimal column set independently of APLineaCuotaIvaTotal. This class keeps no
                // relation between the two values.
                return base.GetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaCuotaIva);
            }

            set
            {
                base.SetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaCuotaIva, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_CuotaIvaTotal
        /// </summary>
        virtual public System.Decimal? APLineaCuotaIvaTotal
        {
            get
            {
                return base.GetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaCuotaIvaTotal);
            }

            set
            {
                base.SetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaCuotaIvaTotal, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_PrecioIva
        /// </summary>
        virtual public System.Decimal? APLineaPrecioIva
        {
            get
            {
                return base.GetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaPrecioIva);
            }

            set
            {
                base.SetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaPrecioIva, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_TotalIva
        /// </summary>
        virtual public System.Decimal? APLineaTotalIva
        {
            get
            {
                return base.GetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaTotalIva);
            }

            set
            {
                base.SetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaTotalIva, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_PedidoLinea_id
        /// </summary>
        virtual public System.Int32? APLineaPedidoLineaId
        {
            get
            {
                return base.GetSystemInt32(ErpAlbProvLineasMetadata.ColumnNames.APLineaPedidoLineaId);
            }

            set
            {
                // Same pattern as APLineaAlbProveedorFk: the cached ErpPedProvLineas is cleared
                // only when SetSystemInt32 returns true.
                if (base.SetSystemInt32(ErpAlbProvLineasMetadata.ColumnNames.APLineaPedidoLineaId, value))
                    this._UpToErpPedProvLineasByAPLineaPedidoLineaId = null;
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_ReferenciaWeb
        /// </summary>
        virtual public System.String APLineaReferenciaWeb
        {
            get
            {
                return base.GetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaReferenciaWeb);
            }

            set
            {
                base.SetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaReferenciaWeb, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_DescAnidados
        /// </summary>
        virtual public System.String APLineaDescAnidados
        {
            get
            {
                return base.GetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaDescAnidados);
            }

            set
            {
                base.SetSystemString(ErpAlbProvLineasMetadata.ColumnNames.APLineaDescAnidados, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_cargo_fk
        /// </summary>
        virtual public System.Int32? APLineaCargoFk
        {
            get
            {
                return base.GetSystemInt32(ErpAlbProvLineasMetadata.ColumnNames.APLineaCargoFk);
            }

            set
            {
                // Plain Int32 setter. No related object is cached for this column in this class,
                // so there is nothing to reset.
                base.SetSystemInt32(ErpAlbProvLineasMetadata.ColumnNames.APLineaCargoFk, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_departamento_fk
        /// </summary>
        virtual public System.Int32? APLineaDepartamentoFk
        {
            get
            {
                return base.GetSystemInt32(ErpAlbProvLineasMetadata.ColumnNames.APLineaDepartamentoFk);
            }

            set
            {
                // Like APLineaCargoFk, it writes the value and ignores SetSystemInt32's bool
                // result.
                base.SetSystemInt32(ErpAlbProvLineasMetadata.ColumnNames.APLineaDepartamentoFk, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_ProdTransformado
        /// </summary>
        virtual public System.Boolean? APLineaProdTransformado
        {
            get
            {
                return base.GetSystemBoolean(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdTransformado);
            }

            set
            {
                // A nullable Boolean written as given. SetProperty reaches it only with an exact
                // System.Boolean or through str text.
                base.SetSystemBoolean(ErpAlbProvLineasMetadata.ColumnNames.APLineaProdTransformado, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_unidades_piezas
        /// </summary>
        virtual public System.Decimal? APLineaUnidadesPiezas
        {
            get
            {
                return base.GetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaUnidadesPiezas);
            }

            set
            {
                base.SetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaUnidadesPiezas, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_medida1
        /// </summary>
        virtual public System.Decimal? APLineaMedida1
        {
            get
            {
                return base.GetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaMedida1);
            }

            set
            {
                base.SetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaMedida1, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_medida2
        /// </summary>
        virtual public System.Decimal? APLineaMedida2
        {
            get
            {
                return base.GetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaMedida2);
            }

            set
            {
                base.SetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaMedida2, value);
            }
        }

        /// <summary>
        /// Maps to ErpAlbProvLineas.APLinea_medida3
        /// </summary>
        virtual public System.Decimal? APLineaMedida3
        {
            get
            {
                return base.GetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaMedida3);
            }

            set
            {
                // As with every decimal property, SetProperty assigns this only from a boxed
                // decimal or, through str, from text parsed by Convert.ToDecimal.
                base.SetSystemDecimal(ErpAlbProvLineasMetadata.ColumnNames.APLineaMedida3, value);
            }
        }

        /// <summary>
        /// Hidden from designer property browsers, since it only re-exposes the same columns as
        /// text.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public esErpAlbProvLineas.esStrings str
        {
            get
            {
                // Created on the first read and reused afterwards, so every later read of str
                // returns the same esStrings bound to this entity.
                if (esstrings == null)
                {
                    esstrings = new esErpAlbProvLineas.esStrings(this);
                }
                return esstrings;
            }
        }

        /// <summary>
        /// Wires a query to this entity. Its load delegate becomes OnQueryLoaded, so a loaded table
        /// fills this object, and it takes this entity's connection. The wiring must be in place
        /// before the query loads for the result to reach this entity.
        /// </summary>
        protected void InitQuery(esErpAlbProvLineasQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            // The cast to IEntity reaches the Connection member through the interface, so the
            // query runs on this entity's connection.
            query.es.Connection = ((IEntity)this).Connection;
        }

        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this method by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            // Fills the entity from the table first. The row-count check runs afterwards, so when
            // it throws, the entity already holds the loaded rows.
            bool val = this.PopulateEntity(table);

            // Zero or one row passes, and val is returned. Two or more rows throw, for example
            // when a subclass query filtered on something other than the key matches three lines.
            if (this.RowCount > 1)
            {
                throw new Exception("esErpAlbProvLineas can only hold one record of data");
            }

            // The bool from PopulateEntity goes back unchanged to whoever invoked the load
            // delegate.
            return val;
        }

        /// <summary>
        /// Text view over one entity. Every getter turns null into an empty string and formats
        /// other values with Convert.ToString. Every setter turns null or "" into null and
        /// otherwise parses with the matching Convert method under the current culture. A null
        /// property therefore reads as "", and writing that "" back stores null again.
        /// </summary>
        [Serializable()]
        public sealed class esStrings
        {
            /// <summary>
            /// Keeps a reference to the owning entity. All reads and writes go through the entity's
            /// typed properties, not the row, so the foreign-key setters still clear their caches.
            /// </summary>
            public esStrings(esErpAlbProvLineas entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_Id
            /// </summary>
            public System.String APLineaId
            {
                get
                {
                    System.Int32? data = entity.APLineaId;
                    // Convert.ToString receives the boxed Int32 value, with null caught first, so
                    // 7 becomes "7" and null becomes "".
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    // Only null and zero length count as empty. " " is passed to Convert.ToInt32
                    // and throws FormatException, and "3000000000" throws OverflowException
                    // because it exceeds Int32.MaxValue.
                    if (value == null || value.Length == 0)
                        entity.APLineaId = null;
                    else
                        entity.APLineaId = System.Convert.ToInt32(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_AlbProveedor_fk
            /// </summary>
            public System.String APLineaAlbProveedorFk
            {
                get
                {
                    System.Int32? data = entity.APLineaAlbProveedorFk;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    // Setting "" clears the foreign key through the entity's property, which also
                    // drops the cached ErpAlbaranProveedor when the base setter returns true.
                    if (value == null || value.Length == 0)
                        entity.APLineaAlbProveedorFk = null;
                    else
                        entity.APLineaAlbProveedorFk = System.Convert.ToInt32(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_CodArticulo
            /// </summary>
            public System.String APLineaCodArticulo
            {
                get
                {
                    System.String data = entity.APLineaCodArticulo;
                    // For string columns, Convert.ToString passes the text through unchanged; only
                    // null is altered, into "".
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    // An empty string is stored as null, never as "". Any other text, including
                    // whitespace only, is stored as given.
                    if (value == null || value.Length == 0)
                        entity.APLineaCodArticulo = null;
                    else
                        entity.APLineaCodArticulo = System.Convert.ToString(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_Atributo1
            /// </summary>
            public System.String APLineaAtributo1
            {
                get
                {
                    System.String data = entity.APLineaAtributo1;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaAtributo1 = null;
                    else
                        entity.APLineaAtributo1 = System.Convert.ToString(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_Atributo2
            /// </summary>
            public System.String APLineaAtributo2
            {
                get
                {
                    System.String data = entity.APLineaAtributo2;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaAtributo2 = null;
                    else
                        entity.APLineaAtributo2 = System.Convert.ToString(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_Caracteristica1
            /// </summary>
            public System.String APLineaCaracteristica1
            {
                get
                {
                    System.String data = entity.APLineaCaracteristica1;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaCaracteristica1 = null;
                    else
                        entity.APLineaCaracteristica1 = System.Convert.ToString(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_Caracteristica2
            /// </summary>
            public System.String APLineaCaracteristica2
            {
                get
                {
                    System.String data = entity.APLineaCaracteristica2;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaCaracteristica2 = null;
                    else
                        entity.APLineaCaracteristica2 = System.Convert.ToString(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_LoteProducto
            /// </summary>
            public System.String APLineaLoteProducto
            {
                get
                {
                    System.String data = entity.APLineaLoteProducto;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaLoteProducto = null;
                    else
                        entity.APLineaLoteProducto = System.Convert.ToString(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_Precio
            /// </summary>
            public System.String APLineaPrecio
            {
                get
                {
                    System.Decimal? data = entity.APLineaPrecio;
                    // Formats with the current culture, so 1234.5 becomes "1234,5" under a
                    // comma-decimal culture, which Convert.ToDecimal on the same machine reads
                    // back as 1234.5.
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    // Convert.ToDecimal accepts group separators and a leading sign. "1.234,50"
                    // parses to 1234.5 under a culture with a comma decimal and period grouping,
                    // while "abc" throws FormatException.
                    if (value == null || value.Length == 0)
                        entity.APLineaPrecio = null;
                    else
                        entity.APLineaPrecio = System.Convert.ToDecimal(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_Cantidad
            /// </summary>
            public System.String APLineaCantidad
            {
                get
                {
                    System.Decimal? data = entity.APLineaCantidad;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaCantidad = null;
                    else
                        entity.APLineaCantidad = System.Convert.ToDecimal(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_PorcDto
            /// </summary>
            public System.String APLineaPorcDto
            {
                get
                {
                    System.Decimal? data = entity.APLineaPorcDto;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaPorcDto = null;
                    else
                        entity.APLineaPorcDto = System.Convert.ToDecimal(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_PorcIVA
            /// </summary>
            public System.String APLineaPorcIVA
            {
                get
                {
                    System.Decimal? data = entity.APLineaPorcIVA;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaPorcIVA = null;
                    else
                        entity.APLineaPorcIVA = System.Convert.ToDecimal(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_Total
            /// </summary>
            public System.String APLineaTotal
            {
                get
                {
                    System.Decimal? data = entity.APLineaTotal;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    // The parsed text is stored as the total directly; nothing here checks it
                    // against the other amount columns.
                    if (value == null || value.Length == 0)
                        entity.APLineaTotal = null;
                    else
                        entity.APLineaTotal = System.Convert.ToDecimal(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_CodAlmacen
            /// </summary>
            public System.String APLineaCodAlmacen
            {
                get
                {
                    System.String data = entity.APLineaCodAlmacen;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaCodAlmacen = null;
                    else
                        entity.APLineaCodAlmacen = System.Convert.ToString(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_FechaCaducidad
            /// </summary>
            public System.String APLineaFechaCaducidad
            {
                get
                {
                    System.DateTime? data = entity.APLineaFechaCaducidad;
                    // Uses the current culture's general date format, which includes the time part
                    // even when it is midnight.
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    // Convert.ToDateTime parses with the current culture, so a day-month text may
                    // be read as month-day under other settings, or throw when the first number
                    // exceeds 12.
                    if (value == null || value.Length == 0)
                        entity.APLineaFechaCaducidad = null;
                    else
                        entity.APLineaFechaCaducidad = System.Convert.ToDateTime(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_Movimiento_fk
            /// </summary>
            public System.String APLineaMovimientoFk
            {
                get
                {
                    System.Int32? data = entity.APLineaMovimientoFk;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    // Like the other Int32 setters, it clears on "" and parses anything else. No
                    // cached object is tied to this key on the entity side.
                    if (value == null || value.Length == 0)
                        entity.APLineaMovimientoFk = null;
                    else
                        entity.APLineaMovimientoFk = System.Convert.ToInt32(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_DctoLineal
            /// </summary>
            public System.String APLineaDctoLineal
            {
                get
                {
                    System.Decimal? data = entity.APLineaDctoLineal;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaDctoLineal = null;
                    else
                        entity.APLineaDctoLineal = System.Convert.ToDecimal(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_ArticuloDescripcion
            /// </summary>
            public System.String APLineaArticuloDescripcion
            {
                get
                {
                    System.String data = entity.APLineaArticuloDescripcion;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaArticuloDescripcion = null;
                    else
                        entity.APLineaArticuloDescripcion = System.Convert.ToString(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_Prodatributo1Nombre
            /// </summary>
            public System.String APLineaProdatributo1Nombre
            {
                get
                {
                    System.String data = entity.APLineaProdatributo1Nombre;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaProdatributo1Nombre = null;
                    else
                        entity.APLineaProdatributo1Nombre = System.Convert.ToString(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_Prodatributo2Nombre
            /// </summary>
            public System.String APLineaProdatributo2Nombre
            {
                get
                {
                    System.String data = entity.APLineaProdatributo2Nombre;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaProdatributo2Nombre = null;
                    else
                        entity.APLineaProdatributo2Nombre = System.Convert.ToString(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_ProdCaracteristica1Nombre
            /// </summary>
            public System.String APLineaProdCaracteristica1Nombre
            {
                get
                {
                    System.String data = entity.APLineaProdCaracteristica1Nombre;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaProdCaracteristica1Nombre = null;
                    else
                        entity.APLineaProdCaracteristica1Nombre = System.Convert.ToString(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_ProdCaracteristica2Nombre
            /// </summary>
            public System.String APLineaProdCaracteristica2Nombre
            {
                get
                {
                    System.String data = entity.APLineaProdCaracteristica2Nombre;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaProdCaracteristica2Nombre = null;
                    else
                        entity.APLineaProdCaracteristica2Nombre = System.Convert.ToString(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_ProdcodFamilia
            /// </summary>
            public System.String APLineaProdcodFamilia
            {
                get
                {
                    System.String data = entity.APLineaProdcodFamilia;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaProdcodFamilia = null;
                    else
                        entity.APLineaProdcodFamilia = System.Convert.ToString(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_ProdFamiliaDescripcion
            /// </summary>
            public System.String APLineaProdFamiliaDescripcion
            {
                get
                {
                    System.String data = entity.APLineaProdFamiliaDescripcion;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaProdFamiliaDescripcion = null;
                    else
                        entity.APLineaProdFamiliaDescripcion = System.Convert.ToString(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_AlmacenNombre
            /// </summary>
            public System.String APLineaAlmacenNombre
            {
                get
                {
                    System.String data = entity.APLineaAlmacenNombre;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaAlmacenNombre = null;
                    else
                        entity.APLineaAlmacenNombre = System.Convert.ToString(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_Prodcaduca
            /// </summary>
            public System.String APLineaProdcaduca
            {
                get
                {
                    System.Boolean? data = entity.APLineaProdcaduca;
                    // A nullable bool shows as "True", "False" or "".
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    // Convert.ToBoolean takes "True" or "false" in any case, with surrounding
                    // whitespace allowed. "1", "0" and "yes" throw FormatException.
                    if (value == null || value.Length == 0)
                        entity.APLineaProdcaduca = null;
                    else
                        entity.APLineaProdcaduca = System.Convert.ToBoolean(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_Prodlote
            /// </summary>
            public System.String APLineaProdlote
            {
                get
                {
                    System.Boolean? data = entity.APLineaProdlote;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaProdlote = null;
                    else
                        entity.APLineaProdlote = System.Convert.ToBoolean(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_ProdtallaColor
            /// </summary>
            public System.String APLineaProdtallaColor
            {
                get
                {
                    System.Boolean? data = entity.APLineaProdtallaColor;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaProdtallaColor = null;
                    else
                        entity.APLineaProdtallaColor = System.Convert.ToBoolean(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_orden
            /// </summary>
            public System.String APLineaOrden
            {
                get
                {
                    System.Int32? data = entity.APLineaOrden;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    // Parsed as Int32 under the current culture without group separators, so
                    // "1,000" throws FormatException instead of giving 1000.
                    if (value == null || value.Length == 0)
                        entity.APLineaOrden = null;
                    else
                        entity.APLineaOrden = System.Convert.ToInt32(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_prodNumSerie
            /// </summary>
            public System.String APLineaProdNumSerie
            {
                get
                {
                    System.Boolean? data = entity.APLineaProdNumSerie;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaProdNumSerie = null;
                    else
                        entity.APLineaProdNumSerie = System.Convert.ToBoolean(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_CuotaIva
            /// </summary>
            public System.String APLineaCuotaIva
            {
                get
                {
                    System.Decimal? data = entity.APLineaCuotaIva;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaCuotaIva = null;
                    else
                        entity.APLineaCuotaIva = System.Convert.ToDecimal(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_CuotaIvaTotal
            /// </summary>
            public System.String APLineaCuotaIvaTotal
            {
                get
                {
                    System.Decimal? data = entity.APLineaCuotaIvaTotal;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaCuotaIvaTotal = null;
                    else
                        entity.APLineaCuotaIvaTotal = System.Convert.ToDecimal(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_PrecioIva
            /// </summary>
            public System.String APLineaPrecioIva
            {
                get
                {
                    System.Decimal? data = entity.APLineaPrecioIva;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaPrecioIva = null;
                    else
                        entity.APLineaPrecioIva = System.Convert.ToDecimal(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_TotalIva
            /// </summary>
            public System.String APLineaTotalIva
            {
                get
                {
                    System.Decimal? data = entity.APLineaTotalIva;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaTotalIva = null;
                    else
                        entity.APLineaTotalIva = System.Convert.ToDecimal(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_PedidoLinea_id
            /// </summary>
            public System.String APLineaPedidoLineaId
            {
                get
                {
                    System.Int32? data = entity.APLineaPedidoLineaId;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    // Clearing or changing this key through text goes through the entity property,
                    // so the cached ErpPedProvLineas is dropped just as with a typed assignment.
                    if (value == null || value.Length == 0)
                        entity.APLineaPedidoLineaId = null;
                    else
                        entity.APLineaPedidoLineaId = System.Convert.ToInt32(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_ReferenciaWeb
            /// </summary>
            public System.String APLineaReferenciaWeb
            {
                get
                {
                    System.String data = entity.APLineaReferenciaWeb;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaReferenciaWeb = null;
                    else
                        entity.APLineaReferenciaWeb = System.Convert.ToString(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_DescAnidados
            /// </summary>
            public System.String APLineaDescAnidados
            {
                get
                {
                    System.String data = entity.APLineaDescAnidados;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaDescAnidados = null;
                    else
                        entity.APLineaDescAnidados = System.Convert.ToString(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_cargo_fk
            /// </summary>
            public System.String APLineaCargoFk
            {
                get
                {
                    System.Int32? data = entity.APLineaCargoFk;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    // Same Int32 handling as the other key setters: "" gives null, and "12" gives
                    // 12.
                    if (value == null || value.Length == 0)
                        entity.APLineaCargoFk = null;
                    else
                        entity.APLineaCargoFk = System.Convert.ToInt32(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_departamento_fk
            /// </summary>
            public System.String APLineaDepartamentoFk
            {
                get
                {
                    System.Int32? data = entity.APLineaDepartamentoFk;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaDepartamentoFk = null;
                    else
                        entity.APLineaDepartamentoFk = System.Convert.ToInt32(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_ProdTransformado
            /// </summary>
            public System.String APLineaProdTransformado
            {
                get
                {
                    System.Boolean? data = entity.APLineaProdTransformado;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    // Text parsed by Convert.ToBoolean, so "TRUE" sets true and an unrecognised
                    // word throws.
                    if (value == null || value.Length == 0)
                        entity.APLineaProdTransformado = null;
                    else
                        entity.APLineaProdTransformado = System.Convert.ToBoolean(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_unidades_piezas
            /// </summary>
            public System.String APLineaUnidadesPiezas
            {
                get
                {
                    System.Decimal? data = entity.APLineaUnidadesPiezas;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaUnidadesPiezas = null;
                    else
                        entity.APLineaUnidadesPiezas = System.Convert.ToDecimal(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_medida1
            /// </summary>
            public System.String APLineaMedida1
            {
                get
                {
                    System.Decimal? data = entity.APLineaMedida1;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaMedida1 = null;
                    else
                        entity.APLineaMedida1 = System.Convert.ToDecimal(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_medida2
            /// </summary>
            public System.String APLineaMedida2
            {
                get
                {
                    System.Decimal? data = entity.APLineaMedida2;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    if (value == null || value.Length == 0)
                        entity.APLineaMedida2 = null;
                    else
                        entity.APLineaMedida2 = System.Convert.ToDecimal(value);
                }
            }

            /// <summary>
            /// Maps to ErpAlbProvLineas.APLinea_medida3
            /// </summary>
            public System.String APLineaMedida3
            {
                get
                {
                    System.Decimal? data = entity.APLineaMedida3;
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }

                set
                {
                    // As with every decimal setter, only "" or null clears the value. Text of
                    // blanks alone is not empty, so Convert.ToDecimal throws FormatException
                    // instead of clearing.
                    if (value == null || value.Length == 0)
                        entity.APLineaMedida3 = null;
                    else
                        entity.APLineaMedida3 = System.Convert.ToDecimal(value);
                }
            }

            /// <summary>
            /// The owning entity, set once by the constructor. esStrings holds no values of its
            /// own, so every read reflects the entity's current data.
            /// </summary>
            private esErpAlbProvLineas entity;
        }
    }
}
