#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpPedProvLineas : esEntity
	{
		/// <summary>
		/// CLSCompliant(false) is needed because a protected member whose name starts with an
		/// underscore is not CLS-compliant.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPedidoProveedor _UpToErpPedidoProveedorByPPLineaPEDProveedorFk;
	
		#region Dynamic Query Methods
	
		/// <summary>
		/// To be overridden in ErpPedProvLineas
		/// </summary>
		protected virtual esErpPedProvLineasQuery GetDynamicQuery()
		{
			// This base version returns null, so the dynamic load path needs a subclass that
			// overrides it. Without the override, LoadByPrimaryKeyDynamic dereferences null and
			// throws NullReferenceException.
			return null;
		}
		#endregion
	
		public esErpPedProvLineas() { }
	
		/// <summary>
		/// This wraps an existing DataRow, typically one from a collection, so edits write straight
		/// into that row.
		/// </summary>
		public esErpPedProvLineas(DataRow row) : base(row) { }
		
		#region LoadByPrimaryKey Methods

		public virtual bool LoadByPrimaryKey(System.Int32 pPLineaId)
		{
			// The load strategy follows the connection's configured access type. Any value other
			// than DynamicSQL goes to the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pPLineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(pPLineaId);
		}

		/// <summary>
		/// This overload lets the caller force the access type regardless of the connection
		/// setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 pPLineaId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pPLineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(pPLineaId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 pPLineaId)
		{
			// The query must come from the override so that it is wired to this entity through
			// InitQuery. Otherwise the loaded row would not populate this object.
			esErpPedProvLineasQuery query = this.GetDynamicQuery();
			query.Where(query.PPLineaId == pPLineaId);
			// This returns false when no row has that identifier. If more than one row came back,
			// OnQueryLoaded throws instead.
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 pPLineaId)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter exactly, which is the
			// column name with its underscore, not the property name.
			parms.Add("PPLinea_Id",pPLineaId);
			// The procedure name comes from the entity's es settings, so renaming the procedure in
			// the database requires matching configuration there.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region SetProperty/GetProperty Methods

		/// <summary>
		/// Set the current <c>esErpPedProvLineas</c> object's properties to the values defined in the supplied
		/// dictionary object.
		/// </summary>
		/// <param name="values">An <c>IDictionary</c> object with key/value pairs defined to initialize this
		/// <c>esErpPedProvLineas</c> object.</param>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// The passed in parameter should be a dictionary list of
			// column property name (key) and it's value (value)

			foreach (string propertyName in values.Keys)
			{
				// A failing key throws out of the loop, leaving earlier properties already changed
				// on the entity.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Assigns a value to the current <c>esErpPedProvLineas</c> entity's properties.
		/// String values (or nulls) are converted through the <c>str</c> properties; other values
		/// are only assigned when their type matches the property's type.
		/// Property names are constructed using the corresponding column name in the database.
		/// </summary>
		/// <param name="name">The name of the property to set.</param>
		/// <param name="value">The value of to set the property to.</param>
		public override void SetProperty(string name, object value)
		{
			// If there's no row let's create one
			if (this.Row == null) this.AddNew();

			// Get the meta data for this property
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if(col != null)
			{
				// A null value also takes this branch, so it is applied through the matching
				// string property, which turns it into a database null. PPLineaRowVersion has no
				// case here, so a null aimed at it is ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the string property
					switch (name)
					{
						case "PPLineaId":
							this.str.PPLineaId = (string)value;
							break;
						case "PPLineaPEDProveedorFk":
							this.str.PPLineaPEDProveedorFk = (string)value;
							break;
						case "PPLineaCodArticulo":
							this.str.PPLineaCodArticulo = (string)value;
							break;
						case "PPLineaAtributo1":
							this.str.PPLineaAtributo1 = (string)value;
							break;
						case "PPLineaAtributo2":
							this.str.PPLineaAtributo2 = (string)value;
							break;
						case "PPLineaCaracteristica1":
							this.str.PPLineaCaracteristica1 = (string)value;
							break;
						case "PPLineaCaracteristica2":
							this.str.PPLineaCaracteristica2 = (string)value;
							break;
						case "PPLineaLoteProducto":
							this.str.PPLineaLoteProducto = (string)value;
							break;
						case "PPLineaPrecio":
							this.str.PPLineaPrecio = (string)value;
							break;
						case "PPLineaCantidad":
							this.str.PPLineaCantidad = (string)value;
							break;
						case "PPLineaPorcDto":
							this.str.PPLineaPorcDto = (string)value;
							break;
						case "PPLineaPorcIVA":
							this.str.PPLineaPorcIVA = (string)value;
							break;
						case "PPLineaTotal":
							this.str.PPLineaTotal = (string)value;
							break;
						case "PPLineaCodAlmacen":
							this.str.PPLineaCodAlmacen = (string)value;
							break;
						case "PPLineaFechaCaducidad":
							this.str.PPLineaFechaCaducidad = (string)value;
							break;
						case "PPLineaMovimientoFk":
							this.str.PPLineaMovimientoFk = (string)value;
							break;
						case "PPLineaDctoLineal":
							this.str.PPLineaDctoLineal = (string)value;
							break;
						case "PPLineaArticuloDescripcion":
							this.str.PPLineaArticuloDescripcion = (string)value;
							break;
						case "PPLineaProdatributo1Nombre":
							this.str.PPLineaProdatributo1Nombre = (string)value;
							break;
						case "PPLineaProdatributo2Nombre":
							this.str.PPLineaProdatributo2Nombre = (string)value;
							break;
						case "PPLineaProdCaracteristica1Nombre":
							this.str.PPLineaProdCaracteristica1Nombre = (string)value;
							break;
						case "PPLineaProdCaracteristica2Nombre":
							this.str.PPLineaProdCaracteristica2Nombre = (string)value;
							break;
						case "PPLineaProdcodFamilia":
							this.str.PPLineaProdcodFamilia = (string)value;
							break;
						case "PPLineaProdFamiliaDescripcion":
							this.str.PPLineaProdFamiliaDescripcion = (string)value;
							break;
						case "PPLineaAlmacenNombre":
							this.str.PPLineaAlmacenNombre = (string)value;
							break;
						case "PPLineaProdcaduca":
							this.str.PPLineaProdcaduca = (string)value;
							break;
						case "PPLineaProdlote":
							this.str.PPLineaProdlote = (string)value;
							break;
						case "PPLineaProdtallaColor":
							this.str.PPLineaProdtallaColor = (string)value;
							break;
						case "PPLineaOrden":
							this.str.PPLineaOrden = (string)value;
							break;
						case "PPLineaProdNumSerie":
							this.str.PPLineaProdNumSerie = (string)value;
							break;
						case "PPLineaPdteRecibir":
							this.str.PPLineaPdteRecibir = (string)value;
							break;
						case "PPLineaRefProveedor":
							this.str.PPLineaRefProveedor = (string)value;
							break;
						case "PPLineaRecibido":
							this.str.PPLineaRecibido = (string)value;
							break;
						case "PPLineaCuotaIva":
							this.str.PPLineaCuotaIva = (string)value;
							break;
						case "PPLineaCuotaIvaTotal":
							this.str.PPLineaCuotaIvaTotal = (string)value;
							break;
						case "PPLineaPrecioIva":
							this.str.PPLineaPrecioIva = (string)value;
							break;
						case "PPLineaTotalIva":
							this.str.PPLineaTotalIva = (string)value;
							break;
						case "PPLineaDescAnidados":
							this.str.PPLineaDescAnidados = (string)value;
							break;
						case "PPLineaReferenciaWeb":
							this.str.PPLineaReferenciaWeb = (string)value;
							break;
						case "PPLineaRecepParcial":
							this.str.PPLineaRecepParcial = (string)value;
							break;
						case "PPLineaDestinoArt":
							this.str.PPLineaDestinoArt = (string)value;
							break;
						case "PPLineaUnidadesPiezas":
							this.str.PPLineaUnidadesPiezas = (string)value;
							break;
						case "PPLineaMedida1":
							this.str.PPLineaMedida1 = (string)value;
							break;
						case "PPLineaMedida2":
							this.str.PPLineaMedida2 = (string)value;
							break;
						case "PPLineaMedida3":
							this.str.PPLineaMedida3 = (string)value;
							break;
						case "PPLineaDescLarga":
							this.str.PPLineaDescLarga = (string)value;
							break;
					}
				}
				else 
				{
					// Non-string values are assigned only when their runtime type name matches the
					// property type exactly. For example, a boxed Int32 5 sent to PPLineaPrecio (a
					// decimal) is silently skipped, and no conversion or error happens.
					switch (name)
    				{
    				    case "PPLineaId":
                            if (value == null || value.GetType().ToString() == "System.Int32")
								this.PPLineaId = (System.Int32?)value;
							break;
    				    case "PPLineaPEDProveedorFk":
                            if (value == null || value.GetType().ToString() == "System.Int32")
								this.PPLineaPEDProveedorFk = (System.Int32?)value;
							break;
    				    case "PPLineaPrecio":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaPrecio = (System.Decimal?)value;
							break;
    				    case "PPLineaCantidad":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaCantidad = (System.Decimal?)value;
							break;
    				    case "PPLineaPorcDto":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaPorcDto = (System.Decimal?)value;
							break;
    				    case "PPLineaPorcIVA":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaPorcIVA = (System.Decimal?)value;
							break;
    				    case "PPLineaTotal":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaTotal = (System.Decimal?)value;
							break;
    				    case "PPLineaRowVersion":
                            if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.PPLineaRowVersion = (System.Byte[])value;
							break;
    				    case "PPLineaFechaCaducidad":
                            if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PPLineaFechaCaducidad = (System.DateTime?)value;
							break;
    				    case "PPLineaMovimientoFk":
                            if (value == null || value.GetType().ToString() == "System.Int32")
								this.PPLineaMovimientoFk = (System.Int32?)value;
							break;
    				    case "PPLineaDctoLineal":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaDctoLineal = (System.Decimal?)value;
							break;
    				    case "PPLineaProdcaduca":
                            if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PPLineaProdcaduca = (System.Boolean?)value;
							break;
    				    case "PPLineaProdlote":
                            if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PPLineaProdlote = (System.Boolean?)value;
							break;
    				    case "PPLineaProdtallaColor":
                            if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PPLineaProdtallaColor = (System.Boolean?)value;
							break;
    				    case "PPLineaOrden":
                            if (value == null || value.GetType().ToString() == "System.Int32")
								this.PPLineaOrden = (System.Int32?)value;
							break;
    				    case "PPLineaProdNumSerie":
                            if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PPLineaProdNumSerie = (System.Boolean?)value;
							break;
    				    case "PPLineaPdteRecibir":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaPdteRecibir = (System.Decimal?)value;
							break;
    				    case "PPLineaRecibido":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaRecibido = (System.Decimal?)value;
							break;
    				    case "PPLineaCuotaIva":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaCuotaIva = (System.Decimal?)value;
							break;
    				    case "PPLineaCuotaIvaTotal":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaCuotaIvaTotal = (System.Decimal?)value;
							break;
    				    case "PPLineaPrecioIva":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaPrecioIva = (System.Decimal?)value;
							break;
    				    case "PPLineaTotalIva":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaTotalIva = (System.Decimal?)value;
							break;
    				    case "PPLineaRecepParcial":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaRecepParcial = (System.Decimal?)value;
							break;
    				    case "PPLineaUnidadesPiezas":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaUnidadesPiezas = (System.Decimal?)value;
							break;
    				    case "PPLineaMedida1":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaMedida1 = (System.Decimal?)value;
							break;
    				    case "PPLineaMedida2":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaMedida2 = (System.Decimal?)value;
							break;
    				    case "PPLineaMedida3":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaMedida3 = (System.Decimal?)value;
							break;
						// Properties that are in the metadata but not listed above, such as the
						// string columns reached with a non-string value, are ignored without
						// error.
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
				// Names matching neither the metadata nor a table column fail loudly, so a
				// misspelt key in SetProperties stops the whole assignment at that key. Keys set
				// before it keep their new values.
				throw new Exception("SetProperty Error: '" + name  + "' not found");
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaId property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_Id' column in the ErpPedProvLineas table.</value>
		public virtual System.Int32? PPLineaId
		{
			// PPLineaId is the primary key used by LoadByPrimaryKey. Changing it on a loaded
			// entity does not reload anything.
			get
			{
				return base.GetSystemInt32("PPLinea_Id");
			}
			
			set
			{
				base.SetSystemInt32("PPLinea_Id", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaPEDProveedorFk property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_PEDProveedor_fk' column in the ErpPedProvLineas table.</value>
		public virtual System.Int32? PPLineaPEDProveedorFk
		{
			// A null value means the line is not attached to any supplier order.
			get
			{
				return base.GetSystemInt32("PPLinea_PEDProveedor_fk");
			}
			
			set
			{
				// The setter returns true only when the stored value actually changed. In that
				// case the cached parent order is dropped, so the next access loads the order
				// matching the new key. Assigning the same key again keeps the cache.
				if(base.SetSystemInt32("PPLinea_PEDProveedor_fk", value))
					this._UpToErpPedidoProveedorByPPLineaPEDProveedorFk = null;
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaCodArticulo property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_CodArticulo' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaCodArticulo
		{
			get
			{
				return base.GetSystemString("PPLinea_CodArticulo");
			}
			
			set
			{
				base.SetSystemString("PPLinea_CodArticulo", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaAtributo1 property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_Atributo1' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaAtributo1
		{
			get
			{
				return base.GetSystemString("PPLinea_Atributo1");
			}
			
			set
			{
				base.SetSystemString("PPLinea_Atributo1", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaAtributo2 property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_Atributo2' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaAtributo2
		{
			get
			{
				return base.GetSystemString("PPLinea_Atributo2");
			}
			
			set
			{
				base.SetSystemString("PPLinea_Atributo2", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaCaracteristica1 property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_Caracteristica1' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaCaracteristica1
		{
			get
			{
				return base.GetSystemString("PPLinea_Caracteristica1");
			}
			
			set
			{
				base.SetSystemString("PPLinea_Caracteristica1", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaCaracteristica2 property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_Caracteristica2' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaCaracteristica2
		{
			get
			{
				return base.GetSystemString("PPLinea_Caracteristica2");
			}
			
			set
			{
				base.SetSystemString("PPLinea_Caracteristica2", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaLoteProducto property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_LoteProducto' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaLoteProducto
		{
			get
			{
				return base.GetSystemString("PPLinea_LoteProducto");
			}
			
			set
			{
				base.SetSystemString("PPLinea_LoteProducto", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaPrecio property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_Precio' column in the ErpPedProvLineas table.</value>
		public virtual System.Decimal? PPLineaPrecio
		{
			get
			{
				return base.GetSystemDecimal("PPLinea_Precio");
			}
			
			set
			{
				base.SetSystemDecimal("PPLinea_Precio", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaCantidad property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_Cantidad' column in the ErpPedProvLineas table.</value>
		public virtual System.Decimal? PPLineaCantidad
		{
			get
			{
				return base.GetSystemDecimal("PPLinea_Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("PPLinea_Cantidad", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaPorcDto property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_PorcDto' column in the ErpPedProvLineas table.</value>
		public virtual System.Decimal? PPLineaPorcDto
		{
			get
			{
				return base.GetSystemDecimal("PPLinea_PorcDto");
			}
			
			set
			{
				base.SetSystemDecimal("PPLinea_PorcDto", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaPorcIVA property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_PorcIVA' column in the ErpPedProvLineas table.</value>
		public virtual System.Decimal? PPLineaPorcIVA
		{
			get
			{
				return base.GetSystemDecimal("PPLinea_PorcIVA");
			}
			
			set
			{
				base.SetSystemDecimal("PPLinea_PorcIVA", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaTotal property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_Total' column in the ErpPedProvLineas table.</value>
		public virtual System.Decimal? PPLineaTotal
		{
			get
			{
				return base.GetSystemDecimal("PPLinea_Total");
			}
			
			set
			{
				base.SetSystemDecimal("PPLinea_Total", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaCodAlmacen property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_CodAlmacen' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaCodAlmacen
		{
			get
			{
				return base.GetSystemString("PPLinea_CodAlmacen");
			}
			
			set
			{
				base.SetSystemString("PPLinea_CodAlmacen", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaRowVersion property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_RowVersion' column in the ErpPedProvLineas table.</value>
		public virtual System.Byte[] PPLineaRowVersion
		{
			// The row version is exposed as a byte array. This entity never assigns it from text,
			// because the string view has no property for it.
			get
			{
				return base.GetSystemByteArray("PPLinea_RowVersion");
			}
			
			set
			{
				base.SetSystemByteArray("PPLinea_RowVersion", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaFechaCaducidad property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_FechaCaducidad' column in the ErpPedProvLineas table.</value>
		public virtual System.DateTime? PPLineaFechaCaducidad
		{
			get
			{
				return base.GetSystemDateTime("PPLinea_FechaCaducidad");
			}
			
			set
			{
				base.SetSystemDateTime("PPLinea_FechaCaducidad", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaMovimientoFk property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_Movimiento_fk' column in the ErpPedProvLineas table.</value>
		public virtual System.Int32? PPLineaMovimientoFk
		{
			get
			{
				return base.GetSystemInt32("PPLinea_Movimiento_fk");
			}
			
			set
			{
				base.SetSystemInt32("PPLinea_Movimiento_fk", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaDctoLineal property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_DctoLineal' column in the ErpPedProvLineas table.</value>
		public virtual System.Decimal? PPLineaDctoLineal
		{
			get
			{
				return base.GetSystemDecimal("PPLinea_DctoLineal");
			}
			
			set
			{
				base.SetSystemDecimal("PPLinea_DctoLineal", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaArticuloDescripcion property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_ArticuloDescripcion' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaArticuloDescripcion
		{
			get
			{
				return base.GetSystemString("PPLinea_ArticuloDescripcion");
			}
			
			set
			{
				base.SetSystemString("PPLinea_ArticuloDescripcion", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaProdatributo1Nombre property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_Prodatributo1Nombre' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaProdatributo1Nombre
		{
			get
			{
				return base.GetSystemString("PPLinea_Prodatributo1Nombre");
			}
			
			set
			{
				base.SetSystemString("PPLinea_Prodatributo1Nombre", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaProdatributo2Nombre property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_Prodatributo2Nombre' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaProdatributo2Nombre
		{
			get
			{
				return base.GetSystemString("PPLinea_Prodatributo2Nombre");
			}
			
			set
			{
				base.SetSystemString("PPLinea_Prodatributo2Nombre", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaProdCaracteristica1Nombre property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_ProdCaracteristica1Nombre' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaProdCaracteristica1Nombre
		{
			get
			{
				return base.GetSystemString("PPLinea_ProdCaracteristica1Nombre");
			}
			
			set
			{
				base.SetSystemString("PPLinea_ProdCaracteristica1Nombre", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaProdCaracteristica2Nombre property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_ProdCaracteristica2Nombre' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaProdCaracteristica2Nombre
		{
			get
			{
				return base.GetSystemString("PPLinea_ProdCaracteristica2Nombre");
			}
			
			set
			{
				base.SetSystemString("PPLinea_ProdCaracteristica2Nombre", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaProdcodFamilia property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_ProdcodFamilia' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaProdcodFamilia
		{
			get
			{
				return base.GetSystemString("PPLinea_ProdcodFamilia");
			}
			
			set
			{
				base.SetSystemString("PPLinea_ProdcodFamilia", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaProdFamiliaDescripcion property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_ProdFamiliaDescripcion' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaProdFamiliaDescripcion
		{
			get
			{
				return base.GetSystemString("PPLinea_ProdFamiliaDescripcion");
			}
			
			set
			{
				base.SetSystemString("PPLinea_ProdFamiliaDescripcion", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaAlmacenNombre property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_AlmacenNombre' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaAlmacenNombre
		{
			get
			{
				return base.GetSystemString("PPLinea_AlmacenNombre");
			}
			
			set
			{
				base.SetSystemString("PPLinea_AlmacenNombre", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaProdcaduca property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_Prodcaduca' column in the ErpPedProvLineas table.</value>
		public virtual System.Boolean? PPLineaProdcaduca
		{
			get
			{
				return base.GetSystemBoolean("PPLinea_Prodcaduca");
			}
			
			set
			{
				base.SetSystemBoolean("PPLinea_Prodcaduca", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaProdlote property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_Prodlote' column in the ErpPedProvLineas table.</value>
		public virtual System.Boolean? PPLineaProdlote
		{
			get
			{
				return base.GetSystemBoolean("PPLinea_Prodlote");
			}
			
			set
			{
				base.SetSystemBoolean("PPLinea_Prodlote", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaProdtallaColor property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_ProdtallaColor' column in the ErpPedProvLineas table.</value>
		public virtual System.Boolean? PPLineaProdtallaColor
		{
			get
			{
				return base.GetSystemBoolean("PPLinea_ProdtallaColor");
			}
			
			set
			{
				base.SetSystemBoolean("PPLinea_ProdtallaColor", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaOrden property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_orden' column in the ErpPedProvLineas table.</value>
		public virtual System.Int32? PPLineaOrden
		{
			get
			{
				return base.GetSystemInt32("PPLinea_orden");
			}
			
			set
			{
				base.SetSystemInt32("PPLinea_orden", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaProdNumSerie property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_prodNumSerie' column in the ErpPedProvLineas table.</value>
		public virtual System.Boolean? PPLineaProdNumSerie
		{
			get
			{
				return base.GetSystemBoolean("PPLinea_prodNumSerie");
			}
			
			set
			{
				base.SetSystemBoolean("PPLinea_prodNumSerie", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaPdteRecibir property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_PdteRecibir' column in the ErpPedProvLineas table.</value>
		public virtual System.Decimal? PPLineaPdteRecibir
		{
			get
			{
				return base.GetSystemDecimal("PPLinea_PdteRecibir");
			}
			
			set
			{
				base.SetSystemDecimal("PPLinea_PdteRecibir", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaRefProveedor property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_RefProveedor' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaRefProveedor
		{
			get
			{
				return base.GetSystemString("PPLinea_RefProveedor");
			}
			
			set
			{
				base.SetSystemString("PPLinea_RefProveedor", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaRecibido property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_Recibido' column in the ErpPedProvLineas table.</value>
		public virtual System.Decimal? PPLineaRecibido
		{
			get
			{
				return base.GetSystemDecimal("PPLinea_Recibido");
			}
			
			set
			{
				base.SetSystemDecimal("PPLinea_Recibido", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaCuotaIva property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_CuotaIva' column in the ErpPedProvLineas table.</value>
		public virtual System.Decimal? PPLineaCuotaIva
		{
			get
			{
				return base.GetSystemDecimal("PPLinea_CuotaIva");
			}
			
			set
			{
				base.SetSystemDecimal("PPLinea_CuotaIva", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaCuotaIvaTotal property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_CuotaIvaTotal' column in the ErpPedProvLineas table.</value>
		public virtual System.Decimal? PPLineaCuotaIvaTotal
		{
			get
			{
				return base.GetSystemDecimal("PPLinea_CuotaIvaTotal");
			}
			
			set
			{
				base.SetSystemDecimal("PPLinea_CuotaIvaTotal", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaPrecioIva property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_PrecioIva' column in the ErpPedProvLineas table.</value>
		public virtual System.Decimal? PPLineaPrecioIva
		{
			get
			{
				return base.GetSystemDecimal("PPLinea_PrecioIva");
			}
			
			set
			{
				base.SetSystemDecimal("PPLinea_PrecioIva", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaTotalIva property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_TotalIva' column in the ErpPedProvLineas table.</value>
		public virtual System.Decimal? PPLineaTotalIva
		{
			get
			{
				return base.GetSystemDecimal("PPLinea_TotalIva");
			}
			
			set
			{
				base.SetSystemDecimal("PPLinea_TotalIva", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaDescAnidados property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_Desc_Anidados' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaDescAnidados
		{
			get
			{
				return base.GetSystemString("PPLinea_Desc_Anidados");
			}
			
			set
			{
				base.SetSystemString("PPLinea_Desc_Anidados", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaReferenciaWeb property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_ReferenciaWeb' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaReferenciaWeb
		{
			get
			{
				return base.GetSystemString("PPLinea_ReferenciaWeb");
			}
			
			set
			{
				base.SetSystemString("PPLinea_ReferenciaWeb", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaRecepParcial property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_RecepParcial' column in the ErpPedProvLineas table.</value>
		public virtual System.Decimal? PPLineaRecepParcial
		{
			get
			{
				return base.GetSystemDecimal("PPLinea_RecepParcial");
			}
			
			set
			{
				base.SetSystemDecimal("PPLinea_RecepParcial", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaDestinoArt property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_DestinoArt' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaDestinoArt
		{
			get
			{
				return base.GetSystemString("PPLinea_DestinoArt");
			}
			
			set
			{
				base.SetSystemString("PPLinea_DestinoArt", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaUnidadesPiezas property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_unidades_piezas' column in the ErpPedProvLineas table.</value>
		public virtual System.Decimal? PPLineaUnidadesPiezas
		{
			get
			{
				return base.GetSystemDecimal("PPLinea_unidades_piezas");
			}
			
			set
			{
				base.SetSystemDecimal("PPLinea_unidades_piezas", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaMedida1 property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_medida1' column in the ErpPedProvLineas table.</value>
		public virtual System.Decimal? PPLineaMedida1
		{
			get
			{
				return base.GetSystemDecimal("PPLinea_medida1");
			}
			
			set
			{
				base.SetSystemDecimal("PPLinea_medida1", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaMedida2 property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_medida2' column in the ErpPedProvLineas table.</value>
		public virtual System.Decimal? PPLineaMedida2
		{
			get
			{
				return base.GetSystemDecimal("PPLinea_medida2");
			}
			
			set
			{
				base.SetSystemDecimal("PPLinea_medida2", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaMedida3 property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_medida3' column in the ErpPedProvLineas table.</value>
		public virtual System.Decimal? PPLineaMedida3
		{
			get
			{
				return base.GetSystemDecimal("PPLinea_medida3");
			}
			
			set
			{
				base.SetSystemDecimal("PPLinea_medida3", value);
			}
		}

		/// <summary>
		/// 	Gets or sets the PPLineaDescLarga property. 
		/// </summary>
		/// <value>This property is mapped to the 'PPLinea_Desc_Larga' column in the ErpPedProvLineas table.</value>
		public virtual System.String PPLineaDescLarga
		{
			get
			{
				return base.GetSystemString("PPLinea_Desc_Larga");
			}
			
			set
			{
				base.SetSystemString("PPLinea_Desc_Larga", value);
			}
		}


		#endregion

		#region String Properties

		/// <summary>
		/// The string helper is not serialized. After deserialization the field is null and the str
		/// getter rebuilds it on first use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Use this object with the <see cref="SetProperty"/> method in order to perform
		/// loosely-typed assignements using string values.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// The helper is created lazily and reused, and it holds a reference back to this
				// entity. All of its properties read and write the live row rather than a copy.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}

				return esstrings;
			}
		}
		
		/// <summary>
		/// This class is a loosely typed view of the entity. Every property converts between text
		/// and the typed column, treating both null and "" as a database null.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpPedProvLineas entity)
			{
				this.entity = entity;
			}
			
	
			public System.String PPLineaId
			{
				// A null column reads back as "", so a read-then-write round trip through these
				// string properties turns an empty string into null, never into zero.
				get
				{
					// Integers convert through Convert.ToString, which gives plain digits such as
					// "42", with no grouping separators.
					System.Int32? data = entity.PPLineaId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Both null and "" clear the column. Any other text must parse as an Int32,
				// otherwise FormatException or OverflowException is thrown.
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaId = null;
					else
						entity.PPLineaId = Convert.ToInt32(value);
				}
			}
			
	
			public System.String PPLineaPEDProveedorFk
			{
				get
				{
					// Changing the order key through this property also goes through the typed
					// setter, so the cached parent order is reset here too.
					System.Int32? data = entity.PPLineaPEDProveedorFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Clearing this text detaches the line from its order, because the foreign key
					// becomes null.
					if(value == null || value.Length == 0) 
						entity.PPLineaPEDProveedorFk = null;
					else
						entity.PPLineaPEDProveedorFk = Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// For text columns, an empty string is stored as null. A caller can therefore never
			/// store "" through the string properties, only through the typed property.
			/// </summary>
			public System.String PPLineaCodArticulo
			{
				get
				{
					System.String data = entity.PPLineaCodArticulo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaCodArticulo = null;
					else
						entity.PPLineaCodArticulo = Convert.ToString(value);
				}
			}
			
	
			public System.String PPLineaAtributo1
			{
				get
				{
					System.String data = entity.PPLineaAtributo1;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaAtributo1 = null;
					else
						entity.PPLineaAtributo1 = Convert.ToString(value);
				}
			}
			
	
			public System.String PPLineaAtributo2
			{
				get
				{
					System.String data = entity.PPLineaAtributo2;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaAtributo2 = null;
					else
						entity.PPLineaAtributo2 = Convert.ToString(value);
				}
			}
			
	
			public System.String PPLineaCaracteristica1
			{
				get
				{
					System.String data = entity.PPLineaCaracteristica1;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaCaracteristica1 = null;
					else
						entity.PPLineaCaracteristica1 = Convert.ToString(value);
				}
			}
			
	
			public System.String PPLineaCaracteristica2
			{
				get
				{
					System.String data = entity.PPLineaCaracteristica2;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaCaracteristica2 = null;
					else
						entity.PPLineaCaracteristica2 = Convert.ToString(value);
				}
			}
			
	
			public System.String PPLineaLoteProducto
			{
				get
				{
					System.String data = entity.PPLineaLoteProducto;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaLoteProducto = null;
					else
						entity.PPLineaLoteProducto = Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Decimals are shown with Convert.ToString and the current culture. The separator in
			/// the returned text therefore changes with regional settings, and feeding it back in
			/// under another culture can change the value.
			/// </summary>
			public System.String PPLineaPrecio
			{
				get
				{
					System.Decimal? data = entity.PPLineaPrecio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Conversion follows the current thread culture, so the same text can give a
				// different price on machines with different regional settings. Empty text or null
				// clears the column instead of storing zero.
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaPrecio = null;
					else
						entity.PPLineaPrecio = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PPLineaCantidad
			{
				get
				{
					System.Decimal? data = entity.PPLineaCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaCantidad = null;
					else
						entity.PPLineaCantidad = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PPLineaPorcDto
			{
				get
				{
					System.Decimal? data = entity.PPLineaPorcDto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaPorcDto = null;
					else
						entity.PPLineaPorcDto = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PPLineaPorcIVA
			{
				get
				{
					System.Decimal? data = entity.PPLineaPorcIVA;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaPorcIVA = null;
					else
						entity.PPLineaPorcIVA = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PPLineaTotal
			{
				get
				{
					System.Decimal? data = entity.PPLineaTotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaTotal = null;
					else
						entity.PPLineaTotal = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PPLineaCodAlmacen
			{
				get
				{
					System.String data = entity.PPLineaCodAlmacen;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaCodAlmacen = null;
					else
						entity.PPLineaCodAlmacen = Convert.ToString(value);
				}
			}
			
	
			public System.String PPLineaFechaCaducidad
			{
				get
				{
					// Dates are formatted with the current culture's general pattern, so the text
					// differs between machines and may need the same culture to parse back.
					System.DateTime? data = entity.PPLineaFechaCaducidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// The date text is parsed with the current culture. For example, "03/04/2024" is
				// read as 4 March under a month-first culture and as 3 April under a day-first
				// culture.
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaFechaCaducidad = null;
					else
						entity.PPLineaFechaCaducidad = Convert.ToDateTime(value);
				}
			}
			
	
			public System.String PPLineaMovimientoFk
			{
				get
				{
					System.Int32? data = entity.PPLineaMovimientoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaMovimientoFk = null;
					else
						entity.PPLineaMovimientoFk = Convert.ToInt32(value);
				}
			}
			
	
			public System.String PPLineaDctoLineal
			{
				get
				{
					System.Decimal? data = entity.PPLineaDctoLineal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaDctoLineal = null;
					else
						entity.PPLineaDctoLineal = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PPLineaArticuloDescripcion
			{
				get
				{
					System.String data = entity.PPLineaArticuloDescripcion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaArticuloDescripcion = null;
					else
						entity.PPLineaArticuloDescripcion = Convert.ToString(value);
				}
			}
			
	
			public System.String PPLineaProdatributo1Nombre
			{
				get
				{
					System.String data = entity.PPLineaProdatributo1Nombre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaProdatributo1Nombre = null;
					else
						entity.PPLineaProdatributo1Nombre = Convert.ToString(value);
				}
			}
			
	
			public System.String PPLineaProdatributo2Nombre
			{
				get
				{
					System.String data = entity.PPLineaProdatributo2Nombre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaProdatributo2Nombre = null;
					else
						entity.PPLineaProdatributo2Nombre = Convert.ToString(value);
				}
			}
			
	
			public System.String PPLineaProdCaracteristica1Nombre
			{
				get
				{
					System.String data = entity.PPLineaProdCaracteristica1Nombre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaProdCaracteristica1Nombre = null;
					else
						entity.PPLineaProdCaracteristica1Nombre = Convert.ToString(value);
				}
			}
			
	
			public System.String PPLineaProdCaracteristica2Nombre
			{
				get
				{
					System.String data = entity.PPLineaProdCaracteristica2Nombre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaProdCaracteristica2Nombre = null;
					else
						entity.PPLineaProdCaracteristica2Nombre = Convert.ToString(value);
				}
			}
			
	
			public System.String PPLineaProdcodFamilia
			{
				get
				{
					System.String data = entity.PPLineaProdcodFamilia;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaProdcodFamilia = null;
					else
						entity.PPLineaProdcodFamilia = Convert.ToString(value);
				}
			}
			
	
			public System.String PPLineaProdFamiliaDescripcion
			{
				get
				{
					System.String data = entity.PPLineaProdFamiliaDescripcion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaProdFamiliaDescripcion = null;
					else
						entity.PPLineaProdFamiliaDescripcion = Convert.ToString(value);
				}
			}
			
	
			public System.String PPLineaAlmacenNombre
			{
				get
				{
					System.String data = entity.PPLineaAlmacenNombre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaAlmacenNombre = null;
					else
						entity.PPLineaAlmacenNombre = Convert.ToString(value);
				}
			}
			
	
			public System.String PPLineaProdcaduca
			{
				get
				{
					System.Boolean? data = entity.PPLineaProdcaduca;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Convert.ToBoolean accepts only "True" or "False", in any letter case and with
				// surrounding white space. Text such as "1", "0" or "yes" throws FormatException,
				// and the column is left unchanged.
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaProdcaduca = null;
					else
						entity.PPLineaProdcaduca = Convert.ToBoolean(value);
				}
			}
			
	
			public System.String PPLineaProdlote
			{
				get
				{
					System.Boolean? data = entity.PPLineaProdlote;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaProdlote = null;
					else
						entity.PPLineaProdlote = Convert.ToBoolean(value);
				}
			}
			
	
			public System.String PPLineaProdtallaColor
			{
				get
				{
					System.Boolean? data = entity.PPLineaProdtallaColor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaProdtallaColor = null;
					else
						entity.PPLineaProdtallaColor = Convert.ToBoolean(value);
				}
			}
			
	
			public System.String PPLineaOrden
			{
				get
				{
					System.Int32? data = entity.PPLineaOrden;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaOrden = null;
					else
						entity.PPLineaOrden = Convert.ToInt32(value);
				}
			}
			
	
			public System.String PPLineaProdNumSerie
			{
				get
				{
					System.Boolean? data = entity.PPLineaProdNumSerie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaProdNumSerie = null;
					else
						entity.PPLineaProdNumSerie = Convert.ToBoolean(value);
				}
			}
			
	
			public System.String PPLineaPdteRecibir
			{
				get
				{
					System.Decimal? data = entity.PPLineaPdteRecibir;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaPdteRecibir = null;
					else
						entity.PPLineaPdteRecibir = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PPLineaRefProveedor
			{
				get
				{
					System.String data = entity.PPLineaRefProveedor;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaRefProveedor = null;
					else
						entity.PPLineaRefProveedor = Convert.ToString(value);
				}
			}
			
	
			public System.String PPLineaRecibido
			{
				get
				{
					System.Decimal? data = entity.PPLineaRecibido;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Convert.ToDecimal reads the text with the current culture. For example, "12.50"
				// parses as 12.5 under a culture that uses "." for decimals. Under a culture that
				// uses "," for decimals and "." for grouping, the same text parses as 1250. Text
				// that is not a number throws FormatException, and a value beyond the decimal
				// range throws OverflowException.
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaRecibido = null;
					else
						entity.PPLineaRecibido = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PPLineaCuotaIva
			{
				get
				{
					System.Decimal? data = entity.PPLineaCuotaIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaCuotaIva = null;
					else
						entity.PPLineaCuotaIva = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PPLineaCuotaIvaTotal
			{
				get
				{
					System.Decimal? data = entity.PPLineaCuotaIvaTotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaCuotaIvaTotal = null;
					else
						entity.PPLineaCuotaIvaTotal = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PPLineaPrecioIva
			{
				get
				{
					System.Decimal? data = entity.PPLineaPrecioIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaPrecioIva = null;
					else
						entity.PPLineaPrecioIva = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PPLineaTotalIva
			{
				get
				{
					System.Decimal? data = entity.PPLineaTotalIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaTotalIva = null;
					else
						entity.PPLineaTotalIva = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PPLineaDescAnidados
			{
				get
				{
					System.String data = entity.PPLineaDescAnidados;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaDescAnidados = null;
					else
						entity.PPLineaDescAnidados = Convert.ToString(value);
				}
			}
			
	
			public System.String PPLineaReferenciaWeb
			{
				get
				{
					System.String data = entity.PPLineaReferenciaWeb;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaReferenciaWeb = null;
					else
						entity.PPLineaReferenciaWeb = Convert.ToString(value);
				}
			}
			
	
			public System.String PPLineaRecepParcial
			{
				get
				{
					System.Decimal? data = entity.PPLineaRecepParcial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaRecepParcial = null;
					else
						entity.PPLineaRecepParcial = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PPLineaDestinoArt
			{
				get
				{
					System.String data = entity.PPLineaDestinoArt;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaDestinoArt = null;
					else
						entity.PPLineaDestinoArt = Convert.ToString(value);
				}
			}
			
	
			public System.String PPLineaUnidadesPiezas
			{
				get
				{
					System.Decimal? data = entity.PPLineaUnidadesPiezas;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaUnidadesPiezas = null;
					else
						entity.PPLineaUnidadesPiezas = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PPLineaMedida1
			{
				get
				{
					System.Decimal? data = entity.PPLineaMedida1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaMedida1 = null;
					else
						entity.PPLineaMedida1 = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PPLineaMedida2
			{
				get
				{
					System.Decimal? data = entity.PPLineaMedida2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaMedida2 = null;
					else
						entity.PPLineaMedida2 = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PPLineaMedida3
			{
				get
				{
					System.Decimal? data = entity.PPLineaMedida3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaMedida3 = null;
					else
						entity.PPLineaMedida3 = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PPLineaDescLarga
			{
				get
				{
					System.String data = entity.PPLineaDescLarga;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaDescLarga = null;
					else
						entity.PPLineaDescLarga = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The helper keeps no values of its own; everything is read from and written to this
			/// entity.
			/// </summary>
			private esErpPedProvLineas entity;
		}
		#endregion
		
	    #region Query Logic
		/// <summary>
		/// This must run on any query used to load this entity. Without the delegate, query results
		/// never reach this object.
		/// </summary>
		protected void InitQuery(esErpPedProvLineasQuery query)
		{
			// Load results are routed back into this entity through OnQueryLoaded.
			query.OnLoadDelegate = OnQueryLoaded;
			// The query shares this entity's connection, so it uses the same database and
			// transaction settings.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
		    // The entity is populated before the row count is checked. When the exception below is
		    // thrown, the entity already holds the loaded data.
		    bool dataFound = this.PopulateEntity(table);
		    // A single entity represents one order line, so a query matching several rows is
		    // rejected rather than keeping only the first.
		    if (this.RowCount > 1)
		    {
		        throw new Exception("esErpPedProvLineas can only hold one record of data");
		    }
		    // This is false when the table is empty, which the load methods pass back as "not
		    // found".
		    return dataFound;
		}
		#endregion
	}

}
