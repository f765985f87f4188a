using System;
using System.Diagnostics;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract entity base: concrete subclasses supply the query object through GetDynamicQuery;
	/// everything else here works on the single DataRow held by esEntity.
	/// </summary>
	[Serializable]
	abstract public class esErpContratoClienteLineas : esEntity
	{
		/// <summary>
		/// Cache for the related ErpContratoCliente. The ContCliLineaAlbaranFk setter nulls it
		/// whenever SetSystemInt32 returns true, so the cache cannot keep pairing with an older key
		/// value.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpContratoCliente _UpToErpContratoClienteByContCliLineaAlbaranFk;
		#region Protected Virtual
		
		/// <summary>
		/// Template virtual method that must be overriden.
		/// The virtual method is used internally by the framework to create queries. You don't need
		/// to use the method directly.
		/// </summary>
		/// <returns>An esErpContratoClienteLineasQuery object that can be used for loading the entity.</returns>
		protected virtual esErpContratoClienteLineasQuery GetDynamicQuery()
		{
			// The base returns no query, so LoadByPrimaryKeyDynamic works only in a subclass that
			// overrides this; otherwise the Where call on the result dereferences null.
			return null;
		}
		#endregion

		/// <summary>
		/// Excluded from serialization, so after deserialization it is null and the str getter
		/// builds a fresh wrapper on first use.
		/// </summary>
		[NonSerialized]
		private esErpContratoClienteLineas.esStrings esstrings;
	
		#region Row Functions

		/// <summary>
		/// Grants access to an new instance of esErpContratoClienteLineas. This method is used 
		/// internally for creating joins and subqueries.
		/// </summary>
		public esErpContratoClienteLineas()
		{
			
		}

		/// <summary>
		/// Wraps an existing DataRow, such as one from a collection's table, instead of loading or
		/// creating a row.
		/// </summary>
		public esErpContratoClienteLineas(DataRow row) : base(row) { }

		#endregion

		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <param name="contCliLineaId"></param>
		/// <returns>Returns true if the the requested data is loaded, otherwise false.</returns>
		public virtual bool LoadByPrimaryKey(int contCliLineaId)
		{
			// The connection's SqlAccessType decides the path: DynamicSQL builds a query, and
			// every other value falls through to the stored-procedure load.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(contCliLineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(contCliLineaId);
		}

		/// <summary>
		/// Same dispatch, but the caller's access type overrides whatever the connection is
		/// configured for.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int contCliLineaId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(contCliLineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(contCliLineaId);
		}
        
		/// <summary>
		/// Builds a query filtered on the key column and returns the framework's Load result; if
		/// the subclass prepared the query with InitQuery, the loaded table passes through
		/// OnQueryLoaded first.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int contCliLineaId)
		{
			esErpContratoClienteLineasQuery query = this.GetDynamicQuery();
			// Equality on the key is the only filter; the key is expected to be unique, and
			// OnQueryLoaded throws if more than one row comes back.
			query.Where(query.ContCliLineaId == contCliLineaId);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as the one parameter of the procedure named by es.spLoadByPrimaryKey and
		/// loads its result into this entity.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int contCliLineaId)
		{
			esParameters parms = new esParameters();
			// The parameter name is the database column name, the same string the ContCliLineaId
			// property reads and writes, not the property name.
			parms.Add("ContCliLinea_Id",contCliLineaId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region IDictionary SetProperties
        
		/// <summary>
		/// This method takes an IDictionary object and sets a property
		/// for each key (Key == esPropertyName) to the corresponding value.
		/// </summary>
		/// <param name="values">The IDictionary object</param>
		public override void SetProperties(IDictionary values)
		{
			// Keys are cast to string by the foreach, so a non-string key throws
			// InvalidCastException. Values are applied in the dictionary's enumeration order, and
			// an unknown name throws from SetProperty after the earlier keys have already been
			// written.
			foreach (string propertyName in values.Keys)
			{
				// Each entry takes the full SetProperty path, including creating a row on first
				// use and the string-parsing branch.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		#endregion
		
		#region SetProperty/GetProperty
		
		/// <summary>
		/// Sets the value for a column in the DataTable and the corresponding backing variable 
		/// in this object.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// A freshly constructed entity has no row yet; AddNew creates one so that setting a
			// value on a new object works without a prior load.
			if (this.Row == null) this.AddNew();
            
			// Lookup is by property name (for example "ContCliLineaId"), not by column name
			// ("ContCliLinea_Id"); those names only reach the DataRow through the fallback below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{	
				// The exact runtime type name is compared. Null also takes this branch: the
				// esStrings setters treat null like an empty string and store null, so
				// SetProperty(name, null) clears the column for any of the listed properties.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						// String input is parsed by the esStrings setters, for example "42"
						// becomes Int32 42 and "12.5" becomes decimal 12.5 under the current
						// culture; unparsable text throws a FormatException from Convert.
						case "ContCliLineaId": this.str.ContCliLineaId = (string)value; break;							
						case "ContCliLineaAlbaranFk": this.str.ContCliLineaAlbaranFk = (string)value; break;							
						case "ContCliLineaCodArticulo": this.str.ContCliLineaCodArticulo = (string)value; break;							
						case "ContCliLineaAtributo1": this.str.ContCliLineaAtributo1 = (string)value; break;							
						case "ContCliLineaAtributo2": this.str.ContCliLineaAtributo2 = (string)value; break;							
						case "ContCliLineaMovimientoFk": this.str.ContCliLineaMovimientoFk = (string)value; break;							
						case "ContCliLineaCaracteristica1": this.str.ContCliLineaCaracteristica1 = (string)value; break;							
						case "ContCliLineaCaracteristica2": this.str.ContCliLineaCaracteristica2 = (string)value; break;							
						case "ContCliLineaLoteProducto": this.str.ContCliLineaLoteProducto = (string)value; break;							
						case "ContCliLineaPrecio": this.str.ContCliLineaPrecio = (string)value; break;							
						case "ContCliLineaCantidad": this.str.ContCliLineaCantidad = (string)value; break;							
						case "ContCliLineaPorcDto": this.str.ContCliLineaPorcDto = (string)value; break;							
						case "ContCliLineaPorcIVA": this.str.ContCliLineaPorcIVA = (string)value; break;							
						case "ContCliLineaTotal": this.str.ContCliLineaTotal = (string)value; break;							
						case "ContCliLineaFechaCaducidad": this.str.ContCliLineaFechaCaducidad = (string)value; break;							
						case "ContCliLineaDctoLineal": this.str.ContCliLineaDctoLineal = (string)value; break;							
						case "ContCliLineaProdatributo1Nombre": this.str.ContCliLineaProdatributo1Nombre = (string)value; break;							
						case "ContCliLineaProdatributo2Nombre": this.str.ContCliLineaProdatributo2Nombre = (string)value; break;							
						case "ContCliLineaProdCaracteristica1Nombre": this.str.ContCliLineaProdCaracteristica1Nombre = (string)value; break;							
						case "ContCliLineaProdCaracteristica2Nombre": this.str.ContCliLineaProdCaracteristica2Nombre = (string)value; break;							
						case "ContCliLineaProdcodFamilia": this.str.ContCliLineaProdcodFamilia = (string)value; break;							
						case "ContCliLineaProdFamiliaDescripcion": this.str.ContCliLineaProdFamiliaDescripcion = (string)value; break;							
						case "ContCliLineaCodAlmacen": this.str.ContCliLineaCodAlmacen = (string)value; break;							
						case "ContCliLineaAlmacenNombre": this.str.ContCliLineaAlmacenNombre = (string)value; break;							
						case "ContCliLineaProdcaduca": this.str.ContCliLineaProdcaduca = (string)value; break;							
						case "ContCliLineaProdlote": this.str.ContCliLineaProdlote = (string)value; break;							
						case "ContCliLineaProdtallaColor": this.str.ContCliLineaProdtallaColor = (string)value; break;							
						case "ContCliLineaOrden": this.str.ContCliLineaOrden = (string)value; break;							
						case "ContCliLineaProdDescripcion": this.str.ContCliLineaProdDescripcion = (string)value; break;							
						case "ContCliLineaProdCodBarras": this.str.ContCliLineaProdCodBarras = (string)value; break;							
						case "ContCliLineaPrecioIva": this.str.ContCliLineaPrecioIva = (string)value; break;							
						case "ContCliLineaProdNumSerie": this.str.ContCliLineaProdNumSerie = (string)value; break;							
						case "ContCliLineaCuotaIva": this.str.ContCliLineaCuotaIva = (string)value; break;							
						case "ContCliLineaCuotaIvaTotal": this.str.ContCliLineaCuotaIvaTotal = (string)value; break;							
						case "ContCliLineaTotalIva": this.str.ContCliLineaTotalIva = (string)value; break;							
					}
				}	
				else 
				{				
					// Only non-string, non-null values reach here. The twelve string-typed
					// properties have no case, so a non-string value for one of them, such as an
					// Int32 for ContCliLineaCodArticulo, is dropped without error.
					switch (name)
					{
						case "ContCliLineaId":
							// No conversion is attempted: a boxed Int64 or Int16 fails the
							// exact-name test and the assignment is skipped silently, leaving the
							// column unchanged.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContCliLineaId = (System.Int32?)value;
							break;
						case "ContCliLineaAlbaranFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContCliLineaAlbaranFk = (System.Int32?)value;
							break;
						case "ContCliLineaAtributo1":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContCliLineaAtributo1 = (System.Int32?)value;
							break;
						case "ContCliLineaAtributo2":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContCliLineaAtributo2 = (System.Int32?)value;
							break;
						case "ContCliLineaMovimientoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContCliLineaMovimientoFk = (System.Int32?)value;
							break;
						case "ContCliLineaCaracteristica1":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContCliLineaCaracteristica1 = (System.Int32?)value;
							break;
						case "ContCliLineaCaracteristica2":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContCliLineaCaracteristica2 = (System.Int32?)value;
							break;
						// The decimal columns accept only boxed Decimal.
						// SetProperty("ContCliLineaCantidad", 3) passes an Int32, fails the
						// "System.Decimal" test and changes nothing, while 3m or the string "3" is
						// stored.
						case "ContCliLineaPrecio":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ContCliLineaPrecio = (System.Decimal?)value;
							break;
						case "ContCliLineaCantidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ContCliLineaCantidad = (System.Decimal?)value;
							break;
						case "ContCliLineaPorcDto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ContCliLineaPorcDto = (System.Decimal?)value;
							break;
						case "ContCliLineaPorcIVA":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ContCliLineaPorcIVA = (System.Decimal?)value;
							break;
						case "ContCliLineaTotal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ContCliLineaTotal = (System.Decimal?)value;
							break;
						// Only a boxed DateTime is accepted here; text dates go through the string
						// branch and Convert.ToDateTime instead.
						case "ContCliLineaFechaCaducidad":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ContCliLineaFechaCaducidad = (System.DateTime?)value;
							break;
						case "ContCliLineaDctoLineal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ContCliLineaDctoLineal = (System.Decimal?)value;
							break;
						// The four flag columns take only a boxed Boolean; an Int32 such as 1 is
						// ignored rather than treated as true.
						case "ContCliLineaProdcaduca":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ContCliLineaProdcaduca = (System.Boolean?)value;
							break;
						case "ContCliLineaProdlote":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ContCliLineaProdlote = (System.Boolean?)value;
							break;
						case "ContCliLineaProdtallaColor":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ContCliLineaProdtallaColor = (System.Boolean?)value;
							break;
						case "ContCliLineaOrden":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContCliLineaOrden = (System.Int32?)value;
							break;
						case "ContCliLineaPrecioIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ContCliLineaPrecioIva = (System.Decimal?)value;
							break;
						case "ContCliLineaProdNumSerie":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ContCliLineaProdNumSerie = (System.Boolean?)value;
							break;
						case "ContCliLineaCuotaIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ContCliLineaCuotaIva = (System.Decimal?)value;
							break;
						case "ContCliLineaCuotaIvaTotal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ContCliLineaCuotaIvaTotal = (System.Decimal?)value;
							break;
						case "ContCliLineaTotalIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ContCliLineaTotalIva = (System.Decimal?)value;
							break;
					}
				}					
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Covers columns present in the row's table but not in the metadata, such as extra
				// columns a query brought in; the value is written to the row as given, with no
				// type check or conversion.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name matches neither a metadata property nor a table column, so
				// misspelt property names fail loudly instead of being ignored.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Gets the value for a column in the DataTable and the corresponding backing variable 
		/// in this object.
		/// </summary>
		
		public virtual System.Int32? ContCliLineaId
		{
			get
			{
				// The column name in the string differs from the property name; it is the same
				// name used as the stored-procedure parameter in LoadByPrimaryKeyStoredProcedure.
				return base.GetSystemInt32("ContCliLinea_Id");
			}
			
			set
			{
				base.SetSystemInt32("ContCliLinea_Id", value);
			}
		}
		
		/// <summary>
		/// The only property that invalidates cached related data, because it holds the key that
		/// links the line to an ErpContratoCliente.
		/// </summary>
		public virtual System.Int32? ContCliLineaAlbaranFk
		{
			get
			{
				return base.GetSystemInt32("ContCliLinea_albaran_fk");
			}
			
			set
			{
				// The cache is cleared only when SetSystemInt32 returns true; when it returns
				// false the cached object is kept.
				if(base.SetSystemInt32("ContCliLinea_albaran_fk", value))
				{
					this._UpToErpContratoClienteByContCliLineaAlbaranFk = null;
				}
			}
		}
		
		/// <summary>
		/// String columns return whatever the row holds, including null; only the esStrings view
		/// turns null into an empty string.
		/// </summary>
		public virtual System.String ContCliLineaCodArticulo
		{
			get
			{
				return base.GetSystemString("ContCliLinea_CodArticulo");
			}
			
			set
			{
				base.SetSystemString("ContCliLinea_CodArticulo", value);
			}
		}
		
		public virtual System.Int32? ContCliLineaAtributo1
		{
			get
			{
				return base.GetSystemInt32("ContCliLinea_Atributo1");
			}
			
			set
			{
				base.SetSystemInt32("ContCliLinea_Atributo1", value);
			}
		}
		
		public virtual System.Int32? ContCliLineaAtributo2
		{
			get
			{
				return base.GetSystemInt32("ContCliLinea_Atributo2");
			}
			
			set
			{
				base.SetSystemInt32("ContCliLinea_Atributo2", value);
			}
		}
		
		public virtual System.Int32? ContCliLineaMovimientoFk
		{
			get
			{
				return base.GetSystemInt32("ContCliLinea_movimiento_fk");
			}
			
			set
			{
				base.SetSystemInt32("ContCliLinea_movimiento_fk", value);
			}
		}
		
		public virtual System.Int32? ContCliLineaCaracteristica1
		{
			get
			{
				return base.GetSystemInt32("ContCliLinea_Caracteristica1");
			}
			
			set
			{
				base.SetSystemInt32("ContCliLinea_Caracteristica1", value);
			}
		}
		
		public virtual System.Int32? ContCliLineaCaracteristica2
		{
			get
			{
				return base.GetSystemInt32("ContCliLinea_Caracteristica2");
			}
			
			set
			{
				base.SetSystemInt32("ContCliLinea_Caracteristica2", value);
			}
		}
		
		public virtual System.String ContCliLineaLoteProducto
		{
			get
			{
				return base.GetSystemString("ContCliLinea_LoteProducto");
			}
			
			set
			{
				base.SetSystemString("ContCliLinea_LoteProducto", value);
			}
		}
		
		/// <summary>
		/// Decimal columns are exposed as nullable, so a row with no value reads as null rather
		/// than zero.
		/// </summary>
		public virtual System.Decimal? ContCliLineaPrecio
		{
			get
			{
				return base.GetSystemDecimal("ContCliLinea_Precio");
			}
			
			set
			{
				base.SetSystemDecimal("ContCliLinea_Precio", value);
			}
		}
		
		public virtual System.Decimal? ContCliLineaCantidad
		{
			get
			{
				return base.GetSystemDecimal("ContCliLinea_Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("ContCliLinea_Cantidad", value);
			}
		}
		
		public virtual System.Decimal? ContCliLineaPorcDto
		{
			get
			{
				return base.GetSystemDecimal("ContCliLinea_PorcDto");
			}
			
			set
			{
				base.SetSystemDecimal("ContCliLinea_PorcDto", value);
			}
		}
		
		public virtual System.Decimal? ContCliLineaPorcIVA
		{
			get
			{
				return base.GetSystemDecimal("ContCliLinea_PorcIVA");
			}
			
			set
			{
				base.SetSystemDecimal("ContCliLinea_PorcIVA", value);
			}
		}
		
		public virtual System.Decimal? ContCliLineaTotal
		{
			get
			{
				return base.GetSystemDecimal("ContCliLinea_Total");
			}
			
			set
			{
				base.SetSystemDecimal("ContCliLinea_Total", value);
			}
		}
		
		/// <summary>
		/// Nullable DateTime; the esStrings view formats and parses it with the current culture, so
		/// text round-trips only between machines sharing that culture.
		/// </summary>
		public virtual System.DateTime? ContCliLineaFechaCaducidad
		{
			get
			{
				return base.GetSystemDateTime("ContCliLinea_FechaCaducidad");
			}
			
			set
			{
				base.SetSystemDateTime("ContCliLinea_FechaCaducidad", value);
			}
		}
		
		public virtual System.Decimal? ContCliLineaDctoLineal
		{
			get
			{
				return base.GetSystemDecimal("ContCliLinea_DctoLineal");
			}
			
			set
			{
				base.SetSystemDecimal("ContCliLinea_DctoLineal", value);
			}
		}
		
		public virtual System.String ContCliLineaProdatributo1Nombre
		{
			get
			{
				return base.GetSystemString("ContCliLinea_Prodatributo1Nombre");
			}
			
			set
			{
				base.SetSystemString("ContCliLinea_Prodatributo1Nombre", value);
			}
		}
		
		public virtual System.String ContCliLineaProdatributo2Nombre
		{
			get
			{
				return base.GetSystemString("ContCliLinea_Prodatributo2Nombre");
			}
			
			set
			{
				base.SetSystemString("ContCliLinea_Prodatributo2Nombre", value);
			}
		}
		
		public virtual System.String ContCliLineaProdCaracteristica1Nombre
		{
			get
			{
				return base.GetSystemString("ContCliLinea_ProdCaracteristica1Nombre");
			}
			
			set
			{
				base.SetSystemString("ContCliLinea_ProdCaracteristica1Nombre", value);
			}
		}
		
		public virtual System.String ContCliLineaProdCaracteristica2Nombre
		{
			get
			{
				return base.GetSystemString("ContCliLinea_ProdCaracteristica2Nombre");
			}
			
			set
			{
				base.SetSystemString("ContCliLinea_ProdCaracteristica2Nombre", value);
			}
		}
		
		public virtual System.String ContCliLineaProdcodFamilia
		{
			get
			{
				return base.GetSystemString("ContCliLinea_ProdcodFamilia");
			}
			
			set
			{
				base.SetSystemString("ContCliLinea_ProdcodFamilia", value);
			}
		}
		
		public virtual System.String ContCliLineaProdFamiliaDescripcion
		{
			get
			{
				return base.GetSystemString("ContCliLinea_ProdFamiliaDescripcion");
			}
			
			set
			{
				base.SetSystemString("ContCliLinea_ProdFamiliaDescripcion", value);
			}
		}
		
		public virtual System.String ContCliLineaCodAlmacen
		{
			get
			{
				return base.GetSystemString("ContCliLinea_CodAlmacen");
			}
			
			set
			{
				base.SetSystemString("ContCliLinea_CodAlmacen", value);
			}
		}
		
		public virtual System.String ContCliLineaAlmacenNombre
		{
			get
			{
				return base.GetSystemString("ContCliLinea_AlmacenNombre");
			}
			
			set
			{
				base.SetSystemString("ContCliLinea_AlmacenNombre", value);
			}
		}
		
		/// <summary>
		/// Nullable flag column; through esStrings it reads as "True", "False" or an empty string.
		/// </summary>
		public virtual System.Boolean? ContCliLineaProdcaduca
		{
			get
			{
				return base.GetSystemBoolean("ContCliLinea_Prodcaduca");
			}
			
			set
			{
				base.SetSystemBoolean("ContCliLinea_Prodcaduca", value);
			}
		}
		
		public virtual System.Boolean? ContCliLineaProdlote
		{
			get
			{
				return base.GetSystemBoolean("ContCliLinea_Prodlote");
			}
			
			set
			{
				base.SetSystemBoolean("ContCliLinea_Prodlote", value);
			}
		}
		
		public virtual System.Boolean? ContCliLineaProdtallaColor
		{
			get
			{
				return base.GetSystemBoolean("ContCliLinea_ProdtallaColor");
			}
			
			set
			{
				base.SetSystemBoolean("ContCliLinea_ProdtallaColor", value);
			}
		}
		
		/// <summary>
		/// Column names differ in case from the property names ("ContCliLinea_orden",
		/// "ContCliLinea_prodDescripcion"); the strings are passed to the helpers exactly as
		/// written.
		/// </summary>
		public virtual System.Int32? ContCliLineaOrden
		{
			get
			{
				return base.GetSystemInt32("ContCliLinea_orden");
			}
			
			set
			{
				base.SetSystemInt32("ContCliLinea_orden", value);
			}
		}
		
		/// <summary>
		/// Property and column name differ in the casing of "prod", as with
		/// ContCliLineaProdCodBarras and ContCliLineaProdNumSerie below.
		/// </summary>
		public virtual System.String ContCliLineaProdDescripcion
		{
			get
			{
				return base.GetSystemString("ContCliLinea_prodDescripcion");
			}
			
			set
			{
				base.SetSystemString("ContCliLinea_prodDescripcion", value);
			}
		}
		
		public virtual System.String ContCliLineaProdCodBarras
		{
			get
			{
				return base.GetSystemString("ContCliLinea_prodCodBarras");
			}
			
			set
			{
				base.SetSystemString("ContCliLinea_prodCodBarras", value);
			}
		}
		
		public virtual System.Decimal? ContCliLineaPrecioIva
		{
			get
			{
				return base.GetSystemDecimal("ContCliLinea_PrecioIva");
			}
			
			set
			{
				base.SetSystemDecimal("ContCliLinea_PrecioIva", value);
			}
		}
		
		public virtual System.Boolean? ContCliLineaProdNumSerie
		{
			get
			{
				return base.GetSystemBoolean("ContCliLinea_prodNumSerie");
			}
			
			set
			{
				base.SetSystemBoolean("ContCliLinea_prodNumSerie", value);
			}
		}
		
		public virtual System.Decimal? ContCliLineaCuotaIva
		{
			get
			{
				return base.GetSystemDecimal("ContCliLinea_CuotaIva");
			}
			
			set
			{
				base.SetSystemDecimal("ContCliLinea_CuotaIva", value);
			}
		}
		
		public virtual System.Decimal? ContCliLineaCuotaIvaTotal
		{
			get
			{
				return base.GetSystemDecimal("ContCliLinea_CuotaIvaTotal");
			}
			
			set
			{
				base.SetSystemDecimal("ContCliLinea_CuotaIvaTotal", value);
			}
		}
		
		public virtual System.Decimal? ContCliLineaTotalIva
		{
			get
			{
				return base.GetSystemDecimal("ContCliLinea_TotalIva");
			}
			
			set
			{
				base.SetSystemDecimal("ContCliLinea_TotalIva", value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Hidden from designer property grids through the ComponentModel attribute, so only the
		/// typed properties show there.
		/// </summary>
		[Browsable(false)]
		public esErpContratoClienteLineas.esStrings str
		{
			get
			{
				// Created lazily, one wrapper per entity, and rebuilt after deserialization
				// because the backing field is not serialized.
				if (esstrings == null)
				{
					esstrings = new esErpContratoClienteLineas.esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion

		#region Query Logic
		/// <summary>
		/// Must run on a query meant to fill this entity before it loads: it routes the result
		/// table to OnQueryLoaded and makes the query use this entity's connection.
		/// </summary>
		protected void InitQuery(esErpContratoClienteLineasQuery query)
		{
			// Without this delegate the query's results would not be copied into this entity.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Sharing the connection object keeps the query on the same database and access
			// settings as the entity.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is copied into the entity before the row count is checked, so when the
			// check throws, the entity already holds the extra rows.
			bool val = this.PopulateEntity(table);
			
			// One row is the limit: a key lookup returning 0 or 1 rows passes, while a query
			// matching 2 rows throws here after population.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpContratoClienteLineas can only hold one record of data");
			}
			
			return val;
		}		
		#endregion
        
		/// <summary>
		/// Text view of every property, used by SetProperty's string branch and by code that binds
		/// to strings. Getters turn null into an empty string, and setters turn null or "" into
		/// null and otherwise parse with Convert.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps only a reference to the owning entity; every read and write goes through the
			/// entity's typed properties, so their side effects still apply.
			/// </summary>
			public esStrings(esErpContratoClienteLineas entity)
			{
				this.entity = entity;
			}
			
			public System.String ContCliLineaId
			{
				get
				{
					System.Int32? data = entity.ContCliLineaId;
					// A value of 7 reads as "7", and a missing value as an empty string, so
					// callers cannot tell an empty result from a stored empty value.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 rejects non-numeric text with a FormatException and values
					// beyond 2147483647, such as "3000000000", with an OverflowException; the
					// entity keeps its old value in both cases.
					entity.ContCliLineaId = System.String.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
				
			public System.String ContCliLineaAlbaranFk
			{
				get
				{
					System.Int32? data = entity.ContCliLineaAlbaranFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Goes through the entity's ContCliLineaAlbaranFk setter, so setting the key
					// as text also clears the cached ErpContratoCliente when SetSystemInt32
					// returns true.
					entity.ContCliLineaAlbaranFk = System.String.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
				
			public System.String ContCliLineaCodArticulo
			{
				get
				{
					System.String data = entity.ContCliLineaCodArticulo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// An empty string is stored as null, so an empty string can't be saved through
					// this view; reading it back gives "" either way.
					entity.ContCliLineaCodArticulo = System.String.IsNullOrEmpty(value) ? (System.String)null : value;
				}
			}
				
			public System.String ContCliLineaAtributo1
			{
				get
				{
					System.Int32? data = entity.ContCliLineaAtributo1;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaAtributo1 = System.String.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
				
			public System.String ContCliLineaAtributo2
			{
				get
				{
					System.Int32? data = entity.ContCliLineaAtributo2;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaAtributo2 = System.String.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
				
			public System.String ContCliLineaMovimientoFk
			{
				get
				{
					System.Int32? data = entity.ContCliLineaMovimientoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaMovimientoFk = System.String.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
				
			public System.String ContCliLineaCaracteristica1
			{
				get
				{
					System.Int32? data = entity.ContCliLineaCaracteristica1;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaCaracteristica1 = System.String.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
				
			public System.String ContCliLineaCaracteristica2
			{
				get
				{
					System.Int32? data = entity.ContCliLineaCaracteristica2;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaCaracteristica2 = System.String.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
				
			public System.String ContCliLineaLoteProducto
			{
				get
				{
					System.String data = entity.ContCliLineaLoteProducto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaLoteProducto = System.String.IsNullOrEmpty(value) ? (System.String)null : value;
				}
			}
				
			public System.String ContCliLineaPrecio
			{
				get
				{
					System.Decimal? data = entity.ContCliLineaPrecio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Decimal parsing follows the current culture's decimal separator, so "12,5"
					// and "12.5" can give different results or a FormatException depending on the
					// machine.
					entity.ContCliLineaPrecio = System.String.IsNullOrEmpty(value) ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
				
			public System.String ContCliLineaCantidad
			{
				get
				{
					System.Decimal? data = entity.ContCliLineaCantidad;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaCantidad = System.String.IsNullOrEmpty(value) ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
				
			public System.String ContCliLineaPorcDto
			{
				get
				{
					System.Decimal? data = entity.ContCliLineaPorcDto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaPorcDto = System.String.IsNullOrEmpty(value) ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
				
			public System.String ContCliLineaPorcIVA
			{
				get
				{
					System.Decimal? data = entity.ContCliLineaPorcIVA;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaPorcIVA = System.String.IsNullOrEmpty(value) ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
				
			public System.String ContCliLineaTotal
			{
				get
				{
					System.Decimal? data = entity.ContCliLineaTotal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaTotal = System.String.IsNullOrEmpty(value) ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
				
			public System.String ContCliLineaFechaCaducidad
			{
				get
				{
					System.DateTime? data = entity.ContCliLineaFechaCaducidad;
					// Formatted with the current culture's default date and time pattern, which
					// the setter below must be able to parse back.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDateTime uses the current culture, so the same text can mean
					// different dates on different machines; unparsable text throws a
					// FormatException.
					entity.ContCliLineaFechaCaducidad = System.String.IsNullOrEmpty(value) ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
				
			public System.String ContCliLineaDctoLineal
			{
				get
				{
					System.Decimal? data = entity.ContCliLineaDctoLineal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaDctoLineal = System.String.IsNullOrEmpty(value) ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
				
			public System.String ContCliLineaProdatributo1Nombre
			{
				get
				{
					System.String data = entity.ContCliLineaProdatributo1Nombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaProdatributo1Nombre = System.String.IsNullOrEmpty(value) ? (System.String)null : value;
				}
			}
				
			public System.String ContCliLineaProdatributo2Nombre
			{
				get
				{
					System.String data = entity.ContCliLineaProdatributo2Nombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaProdatributo2Nombre = System.String.IsNullOrEmpty(value) ? (System.String)null : value;
				}
			}
				
			public System.String ContCliLineaProdCaracteristica1Nombre
			{
				get
				{
					System.String data = entity.ContCliLineaProdCaracteristica1Nombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaProdCaracteristica1Nombre = System.String.IsNullOrEmpty(value) ? (System.String)null : value;
				}
			}
				
			public System.String ContCliLineaProdCaracteristica2Nombre
			{
				get
				{
					System.String data = entity.ContCliLineaProdCaracteristica2Nombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaProdCaracteristica2Nombre = System.String.IsNullOrEmpty(value) ? (System.String)null : value;
				}
			}
				
			public System.String ContCliLineaProdcodFamilia
			{
				get
				{
					System.String data = entity.ContCliLineaProdcodFamilia;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaProdcodFamilia = System.String.IsNullOrEmpty(value) ? (System.String)null : value;
				}
			}
				
			public System.String ContCliLineaProdFamiliaDescripcion
			{
				get
				{
					System.String data = entity.ContCliLineaProdFamiliaDescripcion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaProdFamiliaDescripcion = System.String.IsNullOrEmpty(value) ? (System.String)null : value;
				}
			}
				
			public System.String ContCliLineaCodAlmacen
			{
				get
				{
					System.String data = entity.ContCliLineaCodAlmacen;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaCodAlmacen = System.String.IsNullOrEmpty(value) ? (System.String)null : value;
				}
			}
				
			public System.String ContCliLineaAlmacenNombre
			{
				get
				{
					System.String data = entity.ContCliLineaAlmacenNombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaAlmacenNombre = System.String.IsNullOrEmpty(value) ? (System.String)null : value;
				}
			}
				
			public System.String ContCliLineaProdcaduca
			{
				get
				{
					System.Boolean? data = entity.ContCliLineaProdcaduca;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case, with
					// surrounding whitespace; "1" or "yes" throw a FormatException.
					entity.ContCliLineaProdcaduca = System.String.IsNullOrEmpty(value) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
				
			public System.String ContCliLineaProdlote
			{
				get
				{
					System.Boolean? data = entity.ContCliLineaProdlote;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaProdlote = System.String.IsNullOrEmpty(value) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
				
			public System.String ContCliLineaProdtallaColor
			{
				get
				{
					System.Boolean? data = entity.ContCliLineaProdtallaColor;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaProdtallaColor = System.String.IsNullOrEmpty(value) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
				
			public System.String ContCliLineaOrden
			{
				get
				{
					System.Int32? data = entity.ContCliLineaOrden;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Integer parsing here follows the same rules as ContCliLineaId: the empty
					// string gives null, and bad or oversized text throws before anything is
					// stored.
					entity.ContCliLineaOrden = System.String.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
				
			public System.String ContCliLineaProdDescripcion
			{
				get
				{
					System.String data = entity.ContCliLineaProdDescripcion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaProdDescripcion = System.String.IsNullOrEmpty(value) ? (System.String)null : value;
				}
			}
				
			public System.String ContCliLineaProdCodBarras
			{
				get
				{
					System.String data = entity.ContCliLineaProdCodBarras;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaProdCodBarras = System.String.IsNullOrEmpty(value) ? (System.String)null : value;
				}
			}
				
			public System.String ContCliLineaPrecioIva
			{
				get
				{
					System.Decimal? data = entity.ContCliLineaPrecioIva;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaPrecioIva = System.String.IsNullOrEmpty(value) ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
				
			public System.String ContCliLineaProdNumSerie
			{
				get
				{
					System.Boolean? data = entity.ContCliLineaProdNumSerie;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaProdNumSerie = System.String.IsNullOrEmpty(value) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
				
			public System.String ContCliLineaCuotaIva
			{
				get
				{
					System.Decimal? data = entity.ContCliLineaCuotaIva;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaCuotaIva = System.String.IsNullOrEmpty(value) ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
				
			public System.String ContCliLineaCuotaIvaTotal
			{
				get
				{
					System.Decimal? data = entity.ContCliLineaCuotaIvaTotal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaCuotaIvaTotal = System.String.IsNullOrEmpty(value) ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
				
			public System.String ContCliLineaTotalIva
			{
				get
				{
					System.Decimal? data = entity.ContCliLineaTotalIva;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContCliLineaTotalIva = System.String.IsNullOrEmpty(value) ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// Set only by the constructor; the wrapper stores no values of its own, so every view
			/// of the same entity shows the same data.
			/// </summary>
			private esErpContratoClienteLineas entity;
		}
	}
}
