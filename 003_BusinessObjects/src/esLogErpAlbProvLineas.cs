/*
 * Represents one row of the LogErpAlbProvLineas table as an EntitySpaces entity. Each typed
 * property reads or writes its column through the esEntity base getters and setters, keyed by the
 * database column name. A row is loaded by primary key, either through a dynamic query from
 * GetDynamicQuery or through the stored procedure named in es.spLoadByPrimaryKey, and it can be
 * filled by name through SetProperty and SetProperties. The nested esStrings class, reached
 * through the lazily created str property, offers every typed property except APLineaRowVersion as
 * text and parses text back into the typed properties; SetProperty routes null and string values
 * through it. A query prepared with InitQuery hands its results to OnQueryLoaded, which refuses
 * any result holding more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Declared abstract, so the working dynamic query comes from a subclass override of
	/// GetDynamicQuery. Serializable, so the entity's fields travel with it, apart from the
	/// NonSerialized string wrapper.
	/// </summary>
	[Serializable]
	abstract public class esLogErpAlbProvLineas : esEntity
	{
		/// <summary>
		/// Related LogErpAlbProvLineas object associated through the Id key, visible to subclasses
		/// and to the rest of the assembly.
		/// </summary>
		[CLSCompliant(false)]
		protected internal LogErpAlbProvLineas _UpToLogErpAlbProvLineasById;
		/// <summary>
		/// Cached related LogErpAlbaranProveedor reached through id_logfk. The IdLogfk setter
		/// clears it when the base setter reports true, so a new key does not keep pointing at the
		/// old parent.
		/// </summary>
		[CLSCompliant(false)]
		protected internal LogErpAlbaranProveedor _UpToLogErpAlbaranProveedorByIdLogfk;
		/// <summary>
		/// Created on first use by str and excluded from serialization. After deserialization it is
		/// null, and str builds a fresh wrapper on the next access.
		/// </summary>
		[NonSerialized]
		private esLogErpAlbProvLineas.esStrings esstrings;
		
		/// <summary>
		/// The base version yields no query. LoadByPrimaryKeyDynamic calls Where on the result
		/// directly, so DynamicSQL loading depends on a subclass override that returns a real
		/// query.
		/// </summary>
		virtual protected esLogErpAlbProvLineasQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Creates an entity with no row. The first SetProperty call adds one through AddNew.
		/// </summary>
		public esLogErpAlbProvLineas()
		{
		}

		/// <summary>
		/// Binds the entity to a DataRow supplied by the caller instead of starting empty.
		/// </summary>
		public esLogErpAlbProvLineas(DataRow row)
			: base(row)
		{
		}
		
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// The load path follows the connection's configured access type. DynamicSQL builds a
			// filtered query through GetDynamicQuery; any other access type runs the stored
			// procedure.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Same dispatch as the overload above, but the caller's sqlAccessType replaces the
		/// connection setting for this one call.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Loads an instance of esLogErpAlbProvLineas from the persistent storage using a dynamic query.
		/// </summary>
		/// <param name="id">Type: System.Int32, the Id key of the entity instance to retrieve.</param>
		/// <returns>true if the entity is successfully loaded from the persistent storage otherwise false.</returns>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// Relies on a subclass override of GetDynamicQuery, since the base version returns
			// null.
			esLogErpAlbProvLineasQuery query = this.GetDynamicQuery();
			// Filters on the Id column only, not on APLinea_Id. For example, id 42 selects the
			// rows whose Id equals 42; if the query was prepared with InitQuery, a result of more
			// than one row makes OnQueryLoaded throw.
			query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// Loads an instance of esLogErpAlbProvLineas from the persistent storage using the stored procedure specified in es.spLoadByPrimaryKey.
		/// </summary>
		/// <param name="id">Type: System.Int32, the Id key of the entity instance to retrieve.</param>
		/// <returns>true if the entity is successfully loaded from the persistent storage otherwise false.</returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
            // The key is passed under the parameter name Id to the procedure named by
            // es.spLoadByPrimaryKey. The procedure name is configuration on es, not a fixed string
            // here.
            esParameters parms = new esParameters();
			parms.Add("Id", id);
			return base.Load(esQueryType.StoredProcedure, es.spLoadByPrimaryKey, parms);
		}
		
		/// <summary>
		/// Maps all the columns in the LogErpAlbProvLineas table to esLogErpAlbProvLineas.
		/// A strongly-typed alternative to DataTable.Load(IDataReader)
		/// </summary>
		/// <param name="values">An IDictionary object that contains the key/values to be setup in the esLogErpAlbProvLineas.</param>
		public override void SetProperties(IDictionary values)
		{
			// Applies the entries in the dictionary's own enumeration order, so every per-name
			// rule of SetProperty holds for each key. A key that is not a string throws
			// InvalidCastException from the foreach cast. A failing entry stops the loop, and
			// entries handled before it stay applied.
			foreach(string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		
		/// <summary>
		/// Sets the esLogErpAlbProvLineas instance properties from the specified property name and value.
		/// </summary>
		/// <param name="name" type="string">The property name of the property value being set.</param>
		/// <param name="value" type="object">The value of the the property being set.</param>
		public override void SetProperty(string name, object value)
		{
            // Makes sure a row exists before any write, so calling SetProperty on a freshly
            // constructed entity starts a new record.
            if (this.Row == null) this.AddNew();

			// The lookup uses property names such as APLineaOrden. A name the metadata does not
			// know falls through to the raw table-column check further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str wrapper, whose setters turn null or an
				// empty string into a null column and parse any other text. For example,
				// SetProperty("APLineaCantidad", "3") stores 3m, and
				// SetProperty("APLineaCantidad", null) clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// APLineaRowVersion has no case in this switch, so a null or string value for
					// it leaves the row version as it was. Text that cannot be parsed for a
					// numeric, date or boolean property throws from the Convert call inside
					// esStrings.
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "IdLogfk": this.str.IdLogfk = (string)value; break;							
						case "APLineaId": this.str.APLineaId = (string)value; break;							
						case "APLineaAlbProveedorFk": this.str.APLineaAlbProveedorFk = (string)value; break;							
						case "APLineaCodArticulo": this.str.APLineaCodArticulo = (string)value; break;							
						case "APLineaAtributo1": this.str.APLineaAtributo1 = (string)value; break;							
						case "APLineaAtributo2": this.str.APLineaAtributo2 = (string)value; break;							
						case "APLineaCaracteristica1": this.str.APLineaCaracteristica1 = (string)value; break;							
						case "APLineaCaracteristica2": this.str.APLineaCaracteristica2 = (string)value; break;							
						case "APLineaLoteProducto": this.str.APLineaLoteProducto = (string)value; break;							
						case "APLineaPrecio": this.str.APLineaPrecio = (string)value; break;							
						case "APLineaCantidad": this.str.APLineaCantidad = (string)value; break;							
						case "APLineaPorcDto": this.str.APLineaPorcDto = (string)value; break;							
						case "APLineaPorcIVA": this.str.APLineaPorcIVA = (string)value; break;							
						case "APLineaTotal": this.str.APLineaTotal = (string)value; break;							
						case "APLineaCodAlmacen": this.str.APLineaCodAlmacen = (string)value; break;							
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
					}
				}
				else
				{
					// A typed value is assigned only when its runtime type name exactly matches
					// the property type. Any mismatch, such as a long for Id or a double for
					// APLineaPrecio, is dropped without an error. String properties have no case
					// here, so a non-string value for one of them is dropped too.
					switch (name)
					{
						// Id is the key that LoadByPrimaryKey filters on. Setting it clears
						// neither cached related object.
						case "Id":
							if(value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						// Assigns through the IdLogfk property rather than the raw column, so a
						// changed key also drops the cached LogErpAlbaranProveedor.
						case "IdLogfk":
							if(value == null || value.GetType().ToString() == "System.Int32")
								this.IdLogfk = (System.Int32?)value;
							break;
						case "APLineaId":
							if(value == null || value.GetType().ToString() == "System.Int32")
								this.APLineaId = (System.Int32?)value;
							break;
						case "APLineaAlbProveedorFk":
							if(value == null || value.GetType().ToString() == "System.Int32")
								this.APLineaAlbProveedorFk = (System.Int32?)value;
							break;
						case "APLineaPrecio":
							if(value == null || value.GetType().ToString() == "System.Decimal")
								this.APLineaPrecio = (System.Decimal?)value;
							break;
						case "APLineaCantidad":
							if(value == null || value.GetType().ToString() == "System.Decimal")
								this.APLineaCantidad = (System.Decimal?)value;
							break;
						case "APLineaPorcDto":
							if(value == null || value.GetType().ToString() == "System.Decimal")
								this.APLineaPorcDto = (System.Decimal?)value;
							break;
						case "APLineaPorcIVA":
							if(value == null || value.GetType().ToString() == "System.Decimal")
								this.APLineaPorcIVA = (System.Decimal?)value;
							break;
						case "APLineaTotal":
							if(value == null || value.GetType().ToString() == "System.Decimal")
								this.APLineaTotal = (System.Decimal?)value;
							break;
						// The only array-typed property. It is set only from a System.Byte[] value
						// and has no string form.
						case "APLineaRowVersion":
							if(value == null || value.GetType().ToString() == "System.Byte[]")
								this.APLineaRowVersion = (System.Byte[])value;
							break;
						// Accepts only a DateTime instance in this branch. A date given as text
						// takes the string branch and is parsed by Convert.ToDateTime under the
						// current culture.
						case "APLineaFechaCaducidad":
							if(value == null || value.GetType().ToString() == "System.DateTime")
								this.APLineaFechaCaducidad = (System.DateTime?)value;
							break;
						case "APLineaMovimientoFk":
							if(value == null || value.GetType().ToString() == "System.Int32")
								this.APLineaMovimientoFk = (System.Int32?)value;
							break;
						case "APLineaDctoLineal":
							if(value == null || value.GetType().ToString() == "System.Decimal")
								this.APLineaDctoLineal = (System.Decimal?)value;
							break;
						// Flags must arrive as System.Boolean. An integer 0 or 1 does not match
						// the type name and is ignored.
						case "APLineaProdcaduca":
							if(value == null || value.GetType().ToString() == "System.Boolean")
								this.APLineaProdcaduca = (System.Boolean?)value;
							break;
						case "APLineaProdlote":
							if(value == null || value.GetType().ToString() == "System.Boolean")
								this.APLineaProdlote = (System.Boolean?)value;
							break;
						case "APLineaProdtallaColor":
							if(value == null || value.GetType().ToString() == "System.Boolean")
								this.APLineaProdtallaColor = (System.Boolean?)value;
							break;
						case "APLineaOrden":
							if(value == null || value.GetType().ToString() == "System.Int32")
								this.APLineaOrden = (System.Int32?)value;
							break;
						case "APLineaProdNumSerie":
							if(value == null || value.GetType().ToString() == "System.Boolean")
								this.APLineaProdNumSerie = (System.Boolean?)value;
							break;
						case "APLineaCuotaIva":
							if(value == null || value.GetType().ToString() == "System.Decimal")
								this.APLineaCuotaIva = (System.Decimal?)value;
							break;
						case "APLineaCuotaIvaTotal":
							if(value == null || value.GetType().ToString() == "System.Decimal")
								this.APLineaCuotaIvaTotal = (System.Decimal?)value;
							break;
						case "APLineaPrecioIva":
							if(value == null || value.GetType().ToString() == "System.Decimal")
								this.APLineaPrecioIva = (System.Decimal?)value;
							break;
						case "APLineaTotalIva":
							if(value == null || value.GetType().ToString() == "System.Decimal")
								this.APLineaTotalIva = (System.Decimal?)value;
							break;
						case "APLineaPedidoLineaId":
							if(value == null || value.GetType().ToString() == "System.Int32")
								this.APLineaPedidoLineaId = (System.Int32?)value;
							break;
						case "APLineaCargoFk":
							if(value == null || value.GetType().ToString() == "System.Int32")
								this.APLineaCargoFk = (System.Int32?)value;
							break;
						case "APLineaDepartamentoFk":
							if(value == null || value.GetType().ToString() == "System.Int32")
								this.APLineaDepartamentoFk = (System.Int32?)value;
							break;
					}

				}
			}
            else if (this.Row.Table.Columns.Contains(name))
            {
                // Handles a column that exists in the row's DataTable but has no metadata
                // property. The value is written exactly as given, with no type check or
                // conversion.
                this.Row[name] = value;
            }
            else
            {
                // A name that matches neither a metadata property nor a table column raises a
                // plain Exception that names it.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.Id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// Each accessor passes the database column name, not the property name, to the
				// base typed getter or setter; the two can differ, as with IdLogfk and id_logfk.
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.id_logfk
		/// </summary>
		virtual public System.Int32? IdLogfk
		{
			get
			{
				return base.GetSystemInt32("id_logfk");
			}
			
			set
			{
				// The cached parent is cleared only when the base setter returns true. Assigning
				// through this property therefore keeps the cached LogErpAlbaranProveedor
				// consistent with id_logfk.
				if(base.SetSystemInt32("id_logfk", value))
				{
					this._UpToLogErpAlbaranProveedorByIdLogfk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_Id
		/// </summary>
		virtual public System.Int32? APLineaId
		{
			get
			{
				// APLinea_Id is a separate column from the primary key Id. LoadByPrimaryKey never
				// filters on it.
				return base.GetSystemInt32("APLinea_Id");
			}
			
			set
			{
				base.SetSystemInt32("APLinea_Id", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_AlbProveedor_fk
		/// </summary>
		virtual public System.Int32? APLineaAlbProveedorFk
		{
			get
			{
				return base.GetSystemInt32("APLinea_AlbProveedor_fk");
			}
			
			set
			{
				// Reached by SetProperty for both Int32 and string input. The string route parses
				// with Convert.ToInt32 before arriving here.
				base.SetSystemInt32("APLinea_AlbProveedor_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_CodArticulo
		/// </summary>
		virtual public System.String APLineaCodArticulo
		{
			get
			{
				return base.GetSystemString("APLinea_CodArticulo");
			}
			
			set
			{
				base.SetSystemString("APLinea_CodArticulo", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_Atributo1
		/// </summary>
		virtual public System.String APLineaAtributo1
		{
			get
			{
				return base.GetSystemString("APLinea_Atributo1");
			}
			
			set
			{
				base.SetSystemString("APLinea_Atributo1", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_Atributo2
		/// </summary>
		virtual public System.String APLineaAtributo2
		{
			get
			{
				return base.GetSystemString("APLinea_Atributo2");
			}
			
			set
			{
				base.SetSystemString("APLinea_Atributo2", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_Caracteristica1
		/// </summary>
		virtual public System.String APLineaCaracteristica1
		{
			get
			{
				return base.GetSystemString("APLinea_Caracteristica1");
			}
			
			set
			{
				base.SetSystemString("APLinea_Caracteristica1", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_Caracteristica2
		/// </summary>
		virtual public System.String APLineaCaracteristica2
		{
			get
			{
				return base.GetSystemString("APLinea_Caracteristica2");
			}
			
			set
			{
				base.SetSystemString("APLinea_Caracteristica2", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_LoteProducto
		/// </summary>
		virtual public System.String APLineaLoteProducto
		{
			get
			{
				return base.GetSystemString("APLinea_LoteProducto");
			}
			
			set
			{
				base.SetSystemString("APLinea_LoteProducto", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_Precio
		/// </summary>
		virtual public System.Decimal? APLineaPrecio
		{
			get
			{
				return base.GetSystemDecimal("APLinea_Precio");
			}
			
			set
			{
				// Price, quantity, discount, VAT and total are stored independently. No setter in
				// this class recomputes one from the others, so a caller that changes one must
				// update the related amounts itself.
				base.SetSystemDecimal("APLinea_Precio", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_Cantidad
		/// </summary>
		virtual public System.Decimal? APLineaCantidad
		{
			get
			{
				return base.GetSystemDecimal("APLinea_Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("APLinea_Cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_PorcDto
		/// </summary>
		virtual public System.Decimal? APLineaPorcDto
		{
			get
			{
				return base.GetSystemDecimal("APLinea_PorcDto");
			}
			
			set
			{
				base.SetSystemDecimal("APLinea_PorcDto", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_PorcIVA
		/// </summary>
		virtual public System.Decimal? APLineaPorcIVA
		{
			get
			{
				return base.GetSystemDecimal("APLinea_PorcIVA");
			}
			
			set
			{
				base.SetSystemDecimal("APLinea_PorcIVA", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_Total
		/// </summary>
		virtual public System.Decimal? APLineaTotal
		{
			get
			{
				return base.GetSystemDecimal("APLinea_Total");
			}
			
			set
			{
				base.SetSystemDecimal("APLinea_Total", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_CodAlmacen
		/// </summary>
		virtual public System.String APLineaCodAlmacen
		{
			get
			{
				return base.GetSystemString("APLinea_CodAlmacen");
			}
			
			set
			{
				base.SetSystemString("APLinea_CodAlmacen", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_RowVersion
		/// </summary>
		virtual public System.Byte[] APLineaRowVersion
		{
			get
			{
				// Returned as a byte array rather than a nullable value type. SetProperty fills it
				// only from a Byte[], and esStrings has no member for it.
				return base.GetSystemByteArray("APLinea_RowVersion");
			}
			
			set
			{
				base.SetSystemByteArray("APLinea_RowVersion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_FechaCaducidad
		/// </summary>
		virtual public System.DateTime? APLineaFechaCaducidad
		{
			get
			{
				// Returned as a nullable DateTime. Its string form in esStrings is formatted and
				// parsed with the current culture.
				return base.GetSystemDateTime("APLinea_FechaCaducidad");
			}
			
			set
			{
				base.SetSystemDateTime("APLinea_FechaCaducidad", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_Movimiento_fk
		/// </summary>
		virtual public System.Int32? APLineaMovimientoFk
		{
			get
			{
				return base.GetSystemInt32("APLinea_Movimiento_fk");
			}
			
			set
			{
				base.SetSystemInt32("APLinea_Movimiento_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_DctoLineal
		/// </summary>
		virtual public System.Decimal? APLineaDctoLineal
		{
			get
			{
				return base.GetSystemDecimal("APLinea_DctoLineal");
			}
			
			set
			{
				base.SetSystemDecimal("APLinea_DctoLineal", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_ArticuloDescripcion
		/// </summary>
		virtual public System.String APLineaArticuloDescripcion
		{
			get
			{
				return base.GetSystemString("APLinea_ArticuloDescripcion");
			}
			
			set
			{
				base.SetSystemString("APLinea_ArticuloDescripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_Prodatributo1Nombre
		/// </summary>
		virtual public System.String APLineaProdatributo1Nombre
		{
			get
			{
				return base.GetSystemString("APLinea_Prodatributo1Nombre");
			}
			
			set
			{
				base.SetSystemString("APLinea_Prodatributo1Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_Prodatributo2Nombre
		/// </summary>
		virtual public System.String APLineaProdatributo2Nombre
		{
			get
			{
				return base.GetSystemString("APLinea_Prodatributo2Nombre");
			}
			
			set
			{
				base.SetSystemString("APLinea_Prodatributo2Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_ProdCaracteristica1Nombre
		/// </summary>
		virtual public System.String APLineaProdCaracteristica1Nombre
		{
			get
			{
				return base.GetSystemString("APLinea_ProdCaracteristica1Nombre");
			}
			
			set
			{
				base.SetSystemString("APLinea_ProdCaracteristica1Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_ProdCaracteristica2Nombre
		/// </summary>
		virtual public System.String APLineaProdCaracteristica2Nombre
		{
			get
			{
				return base.GetSystemString("APLinea_ProdCaracteristica2Nombre");
			}
			
			set
			{
				base.SetSystemString("APLinea_ProdCaracteristica2Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_ProdcodFamilia
		/// </summary>
		virtual public System.String APLineaProdcodFamilia
		{
			get
			{
				return base.GetSystemString("APLinea_ProdcodFamilia");
			}
			
			set
			{
				base.SetSystemString("APLinea_ProdcodFamilia", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_ProdFamiliaDescripcion
		/// </summary>
		virtual public System.String APLineaProdFamiliaDescripcion
		{
			get
			{
				return base.GetSystemString("APLinea_ProdFamiliaDescripcion");
			}
			
			set
			{
				base.SetSystemString("APLinea_ProdFamiliaDescripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_AlmacenNombre
		/// </summary>
		virtual public System.String APLineaAlmacenNombre
		{
			get
			{
				return base.GetSystemString("APLinea_AlmacenNombre");
			}
			
			set
			{
				base.SetSystemString("APLinea_AlmacenNombre", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_Prodcaduca
		/// </summary>
		virtual public System.Boolean? APLineaProdcaduca
		{
			get
			{
				return base.GetSystemBoolean("APLinea_Prodcaduca");
			}
			
			set
			{
				// Assigning null clears the flag column, which is distinct from false. esStrings
				// reads a null flag as an empty string, not as "False".
				base.SetSystemBoolean("APLinea_Prodcaduca", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_Prodlote
		/// </summary>
		virtual public System.Boolean? APLineaProdlote
		{
			get
			{
				return base.GetSystemBoolean("APLinea_Prodlote");
			}
			
			set
			{
				base.SetSystemBoolean("APLinea_Prodlote", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_ProdtallaColor
		/// </summary>
		virtual public System.Boolean? APLineaProdtallaColor
		{
			get
			{
				return base.GetSystemBoolean("APLinea_ProdtallaColor");
			}
			
			set
			{
				base.SetSystemBoolean("APLinea_ProdtallaColor", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_orden
		/// </summary>
		virtual public System.Int32? APLineaOrden
		{
			get
			{
				// The column name uses lowercase orden, unlike the property name. Raw row access
				// and column-based queries must use APLinea_orden.
				return base.GetSystemInt32("APLinea_orden");
			}
			
			set
			{
				base.SetSystemInt32("APLinea_orden", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_prodNumSerie
		/// </summary>
		virtual public System.Boolean? APLineaProdNumSerie
		{
			get
			{
				// The column name uses a lowercase prefix, APLinea_prodNumSerie, which does not
				// match the property's casing.
				return base.GetSystemBoolean("APLinea_prodNumSerie");
			}
			
			set
			{
				base.SetSystemBoolean("APLinea_prodNumSerie", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_CuotaIva
		/// </summary>
		virtual public System.Decimal? APLineaCuotaIva
		{
			get
			{
				return base.GetSystemDecimal("APLinea_CuotaIva");
			}
			
			set
			{
				base.SetSystemDecimal("APLinea_CuotaIva", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_CuotaIvaTotal
		/// </summary>
		virtual public System.Decimal? APLineaCuotaIvaTotal
		{
			get
			{
				return base.GetSystemDecimal("APLinea_CuotaIvaTotal");
			}
			
			set
			{
				base.SetSystemDecimal("APLinea_CuotaIvaTotal", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_PrecioIva
		/// </summary>
		virtual public System.Decimal? APLineaPrecioIva
		{
			get
			{
				return base.GetSystemDecimal("APLinea_PrecioIva");
			}
			
			set
			{
				base.SetSystemDecimal("APLinea_PrecioIva", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_TotalIva
		/// </summary>
		virtual public System.Decimal? APLineaTotalIva
		{
			get
			{
				return base.GetSystemDecimal("APLinea_TotalIva");
			}
			
			set
			{
				base.SetSystemDecimal("APLinea_TotalIva", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_PedidoLinea_id
		/// </summary>
		virtual public System.Int32? APLineaPedidoLineaId
		{
			get
			{
				// The column name APLinea_PedidoLinea_id ends in lowercase id. SetProperty reaches
				// it under the property name APLineaPedidoLineaId.
				return base.GetSystemInt32("APLinea_PedidoLinea_id");
			}
			
			set
			{
				base.SetSystemInt32("APLinea_PedidoLinea_id", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_ReferenciaWeb
		/// </summary>
		virtual public System.String APLineaReferenciaWeb
		{
			get
			{
				return base.GetSystemString("APLinea_ReferenciaWeb");
			}
			
			set
			{
				base.SetSystemString("APLinea_ReferenciaWeb", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_DescAnidados
		/// </summary>
		virtual public System.String APLineaDescAnidados
		{
			get
			{
				return base.GetSystemString("APLinea_DescAnidados");
			}
			
			set
			{
				base.SetSystemString("APLinea_DescAnidados", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_cargo_fk
		/// </summary>
		virtual public System.Int32? APLineaCargoFk
		{
			get
			{
				// The column names for the cargo and departamento keys are lowercase
				// (APLinea_cargo_fk, APLinea_departamento_fk), unlike their property names.
				return base.GetSystemInt32("APLinea_cargo_fk");
			}
			
			set
			{
				base.SetSystemInt32("APLinea_cargo_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbProvLineas.APLinea_departamento_fk
		/// </summary>
		virtual public System.Int32? APLineaDepartamentoFk
		{
			get
			{
				return base.GetSystemInt32("APLinea_departamento_fk");
			}
			
			set
			{
				base.SetSystemInt32("APLinea_departamento_fk", value);
			}
		}
		
		/// <summary>
		/// Hidden from designers and property grids. The wrapper is built on first access and
		/// reused afterwards, so every string read and write for this entity goes through one
		/// instance bound to it.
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
		/// Prepares a query for this entity. Loaded tables are passed to OnQueryLoaded, and the
		/// query takes the connection the entity exposes through IEntity, so dynamic loads run on
		/// that same connection.
		/// </summary>
		protected void InitQuery(esLogErpAlbProvLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs before the row count is checked. On a multi-row result, the
			// exception is raised after the entity has already been populated.
			bool val = this.PopulateEntity(table);

			// The entity holds a single record. For example, a query that matches two rows leaves
			// RowCount at 2 and throws, while a result of zero or one row returns PopulateEntity's
			// result unchanged.
			if (this.RowCount > 1)
			{
				throw new Exception("esLogErpAlbProvLineas can only hold one record of data");
			}

			return val;
		}		

		/// <summary>
		/// Text view over the entity. Each getter formats the typed value, and each setter parses
		/// text back through the typed property, so side effects such as the IdLogfk cache reset
		/// still apply.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps a reference to the entity instead of copying its values, so every read
			/// reflects the entity's current row.
			/// </summary>
			public esStrings(esLogErpAlbProvLineas entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// A null column reads as String.Empty; for example, an Id of 7 reads as "7"
					// and a null Id reads as "".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the column. Other text goes through
					// Convert.ToInt32, which throws FormatException for "abc" and
					// OverflowException for "3000000000".
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String IdLogfk
			{
				get
				{
					System.Int32? data = entity.IdLogfk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Writes through entity.IdLogfk, so parsing a new key here also resets the
					// cached LogErpAlbaranProveedor.
					if(value == null || value.Length == 0) 
						entity.IdLogfk = null;
					else
						entity.IdLogfk = Convert.ToInt32(value);
				}
			}
				
			public System.String APLineaId
			{
				get
				{
					System.Int32? data = entity.APLineaId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaId = null;
					else
						entity.APLineaId = Convert.ToInt32(value);
				}
			}
				
			public System.String APLineaAlbProveedorFk
			{
				get
				{
					System.Int32? data = entity.APLineaAlbProveedorFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaAlbProveedorFk = null;
					else
						entity.APLineaAlbProveedorFk = Convert.ToInt32(value);
				}
			}
				
			public System.String APLineaCodArticulo
			{
				get
				{
					System.String data = entity.APLineaCodArticulo;
					// For text columns, the getter maps null to String.Empty and the setter maps
					// String.Empty back to null. An empty string therefore can never be stored
					// through this wrapper, and a stored null and an empty string both read as "".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaCodArticulo = null;
					else
						entity.APLineaCodArticulo = Convert.ToString(value);
				}
			}
				
			public System.String APLineaAtributo1
			{
				get
				{
					System.String data = entity.APLineaAtributo1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaAtributo1 = null;
					else
						entity.APLineaAtributo1 = Convert.ToString(value);
				}
			}
				
			public System.String APLineaAtributo2
			{
				get
				{
					System.String data = entity.APLineaAtributo2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaAtributo2 = null;
					else
						entity.APLineaAtributo2 = Convert.ToString(value);
				}
			}
				
			public System.String APLineaCaracteristica1
			{
				get
				{
					System.String data = entity.APLineaCaracteristica1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaCaracteristica1 = null;
					else
						entity.APLineaCaracteristica1 = Convert.ToString(value);
				}
			}
				
			public System.String APLineaCaracteristica2
			{
				get
				{
					System.String data = entity.APLineaCaracteristica2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaCaracteristica2 = null;
					else
						entity.APLineaCaracteristica2 = Convert.ToString(value);
				}
			}
				
			public System.String APLineaLoteProducto
			{
				get
				{
					System.String data = entity.APLineaLoteProducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaLoteProducto = null;
					else
						entity.APLineaLoteProducto = Convert.ToString(value);
				}
			}
				
			public System.String APLineaPrecio
			{
				get
				{
					System.Decimal? data = entity.APLineaPrecio;
					// Decimal text comes from Convert.ToString under the current culture. For
					// example, 12.5m reads as "12,5" in a culture whose decimal separator is a
					// comma.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal also parses with the current culture, so getter output
					// round-trips only on the same culture. Text written under another culture's
					// separator rules can throw or be read with a different value.
					if(value == null || value.Length == 0) 
						entity.APLineaPrecio = null;
					else
						entity.APLineaPrecio = Convert.ToDecimal(value);
				}
			}
				
			public System.String APLineaCantidad
			{
				get
				{
					System.Decimal? data = entity.APLineaCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaCantidad = null;
					else
						entity.APLineaCantidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String APLineaPorcDto
			{
				get
				{
					System.Decimal? data = entity.APLineaPorcDto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaPorcDto = null;
					else
						entity.APLineaPorcDto = Convert.ToDecimal(value);
				}
			}
				
			public System.String APLineaPorcIVA
			{
				get
				{
					System.Decimal? data = entity.APLineaPorcIVA;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaPorcIVA = null;
					else
						entity.APLineaPorcIVA = Convert.ToDecimal(value);
				}
			}
				
			public System.String APLineaTotal
			{
				get
				{
					System.Decimal? data = entity.APLineaTotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaTotal = null;
					else
						entity.APLineaTotal = Convert.ToDecimal(value);
				}
			}
				
			public System.String APLineaCodAlmacen
			{
				get
				{
					System.String data = entity.APLineaCodAlmacen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaCodAlmacen = null;
					else
						entity.APLineaCodAlmacen = Convert.ToString(value);
				}
			}
				
			public System.String APLineaFechaCaducidad
			{
				get
				{
					System.DateTime? data = entity.APLineaFechaCaducidad;
					// Dates are formatted with the current culture's default pattern, which
					// includes the time of day.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses under the current culture and throws
					// FormatException for text it cannot recognise.
					if(value == null || value.Length == 0) 
						entity.APLineaFechaCaducidad = null;
					else
						entity.APLineaFechaCaducidad = Convert.ToDateTime(value);
				}
			}
				
			public System.String APLineaMovimientoFk
			{
				get
				{
					System.Int32? data = entity.APLineaMovimientoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaMovimientoFk = null;
					else
						entity.APLineaMovimientoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String APLineaDctoLineal
			{
				get
				{
					System.Decimal? data = entity.APLineaDctoLineal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaDctoLineal = null;
					else
						entity.APLineaDctoLineal = Convert.ToDecimal(value);
				}
			}
				
			public System.String APLineaArticuloDescripcion
			{
				get
				{
					System.String data = entity.APLineaArticuloDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaArticuloDescripcion = null;
					else
						entity.APLineaArticuloDescripcion = Convert.ToString(value);
				}
			}
				
			public System.String APLineaProdatributo1Nombre
			{
				get
				{
					System.String data = entity.APLineaProdatributo1Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaProdatributo1Nombre = null;
					else
						entity.APLineaProdatributo1Nombre = Convert.ToString(value);
				}
			}
				
			public System.String APLineaProdatributo2Nombre
			{
				get
				{
					System.String data = entity.APLineaProdatributo2Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaProdatributo2Nombre = null;
					else
						entity.APLineaProdatributo2Nombre = Convert.ToString(value);
				}
			}
				
			public System.String APLineaProdCaracteristica1Nombre
			{
				get
				{
					System.String data = entity.APLineaProdCaracteristica1Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaProdCaracteristica1Nombre = null;
					else
						entity.APLineaProdCaracteristica1Nombre = Convert.ToString(value);
				}
			}
				
			public System.String APLineaProdCaracteristica2Nombre
			{
				get
				{
					System.String data = entity.APLineaProdCaracteristica2Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaProdCaracteristica2Nombre = null;
					else
						entity.APLineaProdCaracteristica2Nombre = Convert.ToString(value);
				}
			}
				
			public System.String APLineaProdcodFamilia
			{
				get
				{
					System.String data = entity.APLineaProdcodFamilia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaProdcodFamilia = null;
					else
						entity.APLineaProdcodFamilia = Convert.ToString(value);
				}
			}
				
			public System.String APLineaProdFamiliaDescripcion
			{
				get
				{
					System.String data = entity.APLineaProdFamiliaDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaProdFamiliaDescripcion = null;
					else
						entity.APLineaProdFamiliaDescripcion = Convert.ToString(value);
				}
			}
				
			public System.String APLineaAlmacenNombre
			{
				get
				{
					System.String data = entity.APLineaAlmacenNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaAlmacenNombre = null;
					else
						entity.APLineaAlmacenNombre = Convert.ToString(value);
				}
			}
				
			public System.String APLineaProdcaduca
			{
				get
				{
					System.Boolean? data = entity.APLineaProdcaduca;
					// A set flag reads as "True" or "False". A null flag reads as an empty string,
					// so callers can tell it apart from false.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any letter case. Text such as
					// "1" or "yes" throws FormatException.
					if(value == null || value.Length == 0) 
						entity.APLineaProdcaduca = null;
					else
						entity.APLineaProdcaduca = Convert.ToBoolean(value);
				}
			}
				
			public System.String APLineaProdlote
			{
				get
				{
					System.Boolean? data = entity.APLineaProdlote;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaProdlote = null;
					else
						entity.APLineaProdlote = Convert.ToBoolean(value);
				}
			}
				
			public System.String APLineaProdtallaColor
			{
				get
				{
					System.Boolean? data = entity.APLineaProdtallaColor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaProdtallaColor = null;
					else
						entity.APLineaProdtallaColor = Convert.ToBoolean(value);
				}
			}
				
			public System.String APLineaOrden
			{
				get
				{
					System.Int32? data = entity.APLineaOrden;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Order numbers parse as Int32, so text with a decimal point, such as "2.0",
					// throws FormatException instead of being truncated.
					if(value == null || value.Length == 0) 
						entity.APLineaOrden = null;
					else
						entity.APLineaOrden = Convert.ToInt32(value);
				}
			}
				
			public System.String APLineaProdNumSerie
			{
				get
				{
					System.Boolean? data = entity.APLineaProdNumSerie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaProdNumSerie = null;
					else
						entity.APLineaProdNumSerie = Convert.ToBoolean(value);
				}
			}
				
			public System.String APLineaCuotaIva
			{
				get
				{
					System.Decimal? data = entity.APLineaCuotaIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaCuotaIva = null;
					else
						entity.APLineaCuotaIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String APLineaCuotaIvaTotal
			{
				get
				{
					System.Decimal? data = entity.APLineaCuotaIvaTotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaCuotaIvaTotal = null;
					else
						entity.APLineaCuotaIvaTotal = Convert.ToDecimal(value);
				}
			}
				
			public System.String APLineaPrecioIva
			{
				get
				{
					System.Decimal? data = entity.APLineaPrecioIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaPrecioIva = null;
					else
						entity.APLineaPrecioIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String APLineaTotalIva
			{
				get
				{
					System.Decimal? data = entity.APLineaTotalIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaTotalIva = null;
					else
						entity.APLineaTotalIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String APLineaPedidoLineaId
			{
				get
				{
					System.Int32? data = entity.APLineaPedidoLineaId;
					// Same text rules as the other integer keys: a null link reads as "", and a
					// value is shown in plain digits.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaPedidoLineaId = null;
					else
						entity.APLineaPedidoLineaId = Convert.ToInt32(value);
				}
			}
				
			public System.String APLineaReferenciaWeb
			{
				get
				{
					System.String data = entity.APLineaReferenciaWeb;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaReferenciaWeb = null;
					else
						entity.APLineaReferenciaWeb = Convert.ToString(value);
				}
			}
				
			public System.String APLineaDescAnidados
			{
				get
				{
					System.String data = entity.APLineaDescAnidados;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.APLineaDescAnidados = null;
					else
						entity.APLineaDescAnidados = Convert.ToString(value);
				}
			}
				
			public System.String APLineaCargoFk
			{
				get
				{
					System.Int32? data = entity.APLineaCargoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Clearing the text clears the stored key. Any other text must parse as an
					// Int32, or the Convert call throws before the entity is changed.
					if(value == null || value.Length == 0) 
						entity.APLineaCargoFk = null;
					else
						entity.APLineaCargoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String APLineaDepartamentoFk
			{
				get
				{
					System.Int32? data = entity.APLineaDepartamentoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsing happens before the assignment, so a value that fails to convert
					// leaves APLineaDepartamentoFk unchanged.
					if(value == null || value.Length == 0) 
						entity.APLineaDepartamentoFk = null;
					else
						entity.APLineaDepartamentoFk = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Owning entity, set once by the constructor. Every property of the wrapper reads and
			/// writes through it.
			/// </summary>
			private esLogErpAlbProvLineas entity;
		}
	}
}
