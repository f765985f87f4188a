/*
 * Represents one row of the ERP_Modulo_Lineas table as an EntitySpaces entity, with nullable typed
 * properties that read and write named columns of the underlying DataRow. A primary-key load goes
 * either through a dynamic query from GetDynamicQuery or through a stored procedure, chosen by the
 * SQL access type. The query's load callback, OnQueryLoaded, fills this entity and rejects any
 * result with more than one row. SetProperty routes name/value pairs to the typed properties, and
 * string values pass through the nested esStrings view, which formats and parses each column as
 * text. Setting the foreign key can also drop the cached related ErpModulo.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract single-record entity; the dynamic load path only works once a derived class
	/// supplies GetDynamicQuery.
	/// </summary>
	[Serializable]
	abstract public class esErpModuloLineas : EntitySpaces.Core.esEntity
	{
		#region Protected Query Factory Method	
		
		/// <summary>
		/// Returns null here, so a derived class must override it: LoadByPrimaryKeyDynamic calls
		/// Where and Load on whatever this returns.
		/// </summary>
		virtual protected esErpModuloLineasQuery GetDynamicQuery()
		{
			return null;
		}
		
		#endregion
		
		#region Default Constructor 
		
		///<summary>
		/// Default constructor.
		///</summary>
		public esErpModuloLineas()											  
		{
					
		}
		
		/// <summary>
		/// Hands an existing DataRow to the base entity instead of loading one from the database.
		/// </summary>
		public esErpModuloLineas(DataRow row): base(row)			 
		{
					
		}
		
		#endregion
				
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an instance of this type from the persistent datasource. 
		/// Table "ERP_Modulo_Lineas".
		/// </summary>
		/// <param name="modLineaId">key.</param> 
		/// <returns>Returns true on success, false on failure or not found.</returns>
		public virtual bool LoadByPrimaryKey(int modLineaId)
		{
			// The connection's configured access type picks the path: DynamicSQL uses a built
			// query, and every other value falls through to the stored procedure.
			if(this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(modLineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(modLineaId);	
		}
		
		/// <summary>
		/// Loads an instance of this type from the persistent datasource. 
		/// Table "ERP_Modulo_Lineas".
		/// </summary>
		/// <param name="sqlAccessType">An override of the default data access methodology set at generation time.</param> 
		/// <param name="modLineaId">key.</param> 
		/// <returns>Returns true on success, false on failure or not found.</returns>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, int modLineaId)
		{
			// Same dispatch as the overload above, but the caller's sqlAccessType replaces the
			// connection setting for this one call.
			if(sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(modLineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(modLineaId);
		}
		
		private bool LoadByPrimaryKeyDynamic(int modLineaId)
		{
			// Loaded rows come back through the query's OnLoadDelegate; InitQuery is the method in
			// this class that points it at OnQueryLoaded.
			esErpModuloLineasQuery query = this.GetDynamicQuery();
			// The == on the esQueryItem builds a filter condition for Where rather than a boolean;
			// for example, key 42 filters on modLinea_id equal to 42.
			query.Where(query.ModLineaId == modLineaId);
			return query.Load();
		}
		
		/// <summary>
		/// The key is passed as the parameter named modLinea_id to the procedure named by
		/// es.spLoadByPrimaryKey, so that name must match what the procedure declares.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int modLineaId)
		{
			EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();
			parms.Add("modLinea_id",modLineaId);
			
			// No query object is involved on this path; the base entity's Load runs the procedure
			// with these parameters.
			return base.Load(EntitySpaces.Interfaces.esQueryType.StoredProcedure, 
						    this.es.spLoadByPrimaryKey, 
						    parms);
		}
		#endregion
		
		#region SetProperties
		
		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's enumeration order; each key
		/// is cast to string, and the first unknown name throws after earlier entries were already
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
		/// Assigns one value by property name. Names known to the metadata go to the typed
		/// properties (strings and null through esStrings, other values only on an exact type
		/// match), names that are only DataRow columns are written raw, and anything else throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// A fresh entity has no row yet, so one is added first; both the typed properties and
			// the raw Row write need a row to target.
			if (this.Row == null) this.AddNew();
			
            // Lookup is by property name such as ModLineaCantidad, not by column name such as
            // modLinea_Cantidad.
            EntitySpaces.Interfaces.esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Strings and null take the text route: for example "12.5" for ModLineaCantidad is
				// parsed with Convert.ToDecimal, while null or "" sets the column to null. A
				// string for a name with no case below is ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ModLineaId": this.str.ModLineaId = (string) value; break;							
						case "ModLineaModuloFk": this.str.ModLineaModuloFk = (string) value; break;							
						case "ModLineaCodArt": this.str.ModLineaCodArt = (string) value; break;							
						case "ModLineaDescripcion": this.str.ModLineaDescripcion = (string) value; break;							
						case "ModLineaCantidad": this.str.ModLineaCantidad = (string) value; break;							
						case "ModLineaCodAlmacen": this.str.ModLineaCodAlmacen = (string) value; break;							
						case "ModLineaPrecio": this.str.ModLineaPrecio = (string) value; break;							
						case "ModLineaPorcIVA": this.str.ModLineaPorcIVA = (string) value; break;							
						case "ModLineaTotal": this.str.ModLineaTotal = (string) value; break;							
						case "ModLineaAlmacenNombre": this.str.ModLineaAlmacenNombre = (string) value; break;							
						case "ModLineaOrden": this.str.ModLineaOrden = (string) value; break;							
						case "ModLineaProdcodFamilia": this.str.ModLineaProdcodFamilia = (string) value; break;							
						case "ModLineaProdFamiliaDescripcion": this.str.ModLineaProdFamiliaDescripcion = (string) value; break;							
						case "ModLineaTipoProducto": this.str.ModLineaTipoProducto = (string) value; break;							
						case "ModLineaCosto": this.str.ModLineaCosto = (string) value; break;							
						case "ModLineaCuotaIva": this.str.ModLineaCuotaIva = (string) value; break;							
						case "ModLineaCuotaIvaTotal": this.str.ModLineaCuotaIvaTotal = (string) value; break;							
						case "ModLineaPrecioIva": this.str.ModLineaPrecioIva = (string) value; break;							
						case "ModLineaTotalIva": this.str.ModLineaTotalIva = (string) value; break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type is exactly the
					// listed Int32 or Decimal; a boxed long for ModLineaId or a double for
					// ModLineaPrecio matches no condition and is dropped without error. Non-string
					// values for text columns such as ModLineaCodArt reach the default case and
					// are ignored as well.
					switch (name)
					{
						case "ModLineaId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ModLineaId = (System.Int32?)value;
							break;
						case "ModLineaModuloFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ModLineaModuloFk = (System.Int32?)value;
							break;
						case "ModLineaCantidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ModLineaCantidad = (System.Decimal?)value;
							break;
						case "ModLineaPrecio":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ModLineaPrecio = (System.Decimal?)value;
							break;
						case "ModLineaPorcIVA":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ModLineaPorcIVA = (System.Decimal?)value;
							break;
						case "ModLineaTotal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ModLineaTotal = (System.Decimal?)value;
							break;
						case "ModLineaOrden":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ModLineaOrden = (System.Decimal?)value;
							break;
						case "ModLineaCosto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ModLineaCosto = (System.Decimal?)value;
							break;
						case "ModLineaCuotaIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ModLineaCuotaIva = (System.Decimal?)value;
							break;
						case "ModLineaCuotaIvaTotal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ModLineaCuotaIvaTotal = (System.Decimal?)value;
							break;
						case "ModLineaPrecioIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ModLineaPrecioIva = (System.Decimal?)value;
							break;
						case "ModLineaTotalIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ModLineaTotalIva = (System.Decimal?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name is not a mapped property but is a column of the row's table, so the
				// value is stored unconverted.
				this.Row[name] = value;
			}
			else
			{
				// Neither the metadata nor the row's table knows the name, so the caller gets a
				// plain Exception that includes it.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}			
		}			
	
		#endregion
		
		/// <summary>
		/// Maps to ERP_Modulo_Lineas.modLinea_id
		/// </summary>
		virtual public System.Int32? ModLineaId
		{
			get
			{
				// Every typed property below follows this pattern: the getter reads and the setter
				// writes one named column through the base class's typed accessors.
				return base.GetSystemInt32("modLinea_id");
			}
			
			set
			{	
				base.SetSystemInt32("modLinea_id", value);
			}
		}
		/// <summary>
		/// Maps to ERP_Modulo_Lineas.modLinea_modulo_fk
		/// </summary>
		virtual public System.Int32? ModLineaModuloFk
		{
			get
			{
				return base.GetSystemInt32("modLinea_modulo_fk");
			}
			
			set
			{
			// When the base setter reports true, the cached ErpModulo in
			// _UpToErpModuloByModLineaModuloFk is cleared, so it does not stay paired with a
			// changed modLinea_modulo_fk value.
			if(base.SetSystemInt32("modLinea_modulo_fk", value))
					{
						this._UpToErpModuloByModLineaModuloFk = null;
			}
				}
		}		
		/// <summary>
		/// Maps to ERP_Modulo_Lineas.modLinea_CodArt
		/// </summary>
		virtual public System.String ModLineaCodArt
		{
			get
			{
				return base.GetSystemString("modLinea_CodArt");
			}
			
			set
			{	
				base.SetSystemString("modLinea_CodArt", value);
			}
		}
		/// <summary>
		/// Maps to ERP_Modulo_Lineas.modLinea_Descripcion
		/// </summary>
		virtual public System.String ModLineaDescripcion
		{
			get
			{
				return base.GetSystemString("modLinea_Descripcion");
			}
			
			set
			{	
				base.SetSystemString("modLinea_Descripcion", value);
			}
		}
		/// <summary>
		/// Maps to ERP_Modulo_Lineas.modLinea_Cantidad
		/// </summary>
		virtual public System.Decimal? ModLineaCantidad
		{
			get
			{
				return base.GetSystemDecimal("modLinea_Cantidad");
			}
			
			set
			{	
				base.SetSystemDecimal("modLinea_Cantidad", value);
			}
		}
		/// <summary>
		/// Maps to ERP_Modulo_Lineas.modLinea_CodAlmacen
		/// </summary>
		virtual public System.String ModLineaCodAlmacen
		{
			get
			{
				return base.GetSystemString("modLinea_CodAlmacen");
			}
			
			set
			{	
				base.SetSystemString("modLinea_CodAlmacen", value);
			}
		}
		/// <summary>
		/// Maps to ERP_Modulo_Lineas.modLinea_Precio
		/// </summary>
		virtual public System.Decimal? ModLineaPrecio
		{
			get
			{
				return base.GetSystemDecimal("modLinea_Precio");
			}
			
			set
			{	
				base.SetSystemDecimal("modLinea_Precio", value);
			}
		}
		/// <summary>
		/// Maps to ERP_Modulo_Lineas.modLinea_PorcIVA
		/// </summary>
		virtual public System.Decimal? ModLineaPorcIVA
		{
			get
			{
				return base.GetSystemDecimal("modLinea_PorcIVA");
			}
			
			set
			{	
				base.SetSystemDecimal("modLinea_PorcIVA", value);
			}
		}
		/// <summary>
		/// Maps to ERP_Modulo_Lineas.modLinea_Total
		/// </summary>
		virtual public System.Decimal? ModLineaTotal
		{
			get
			{
				return base.GetSystemDecimal("modLinea_Total");
			}
			
			set
			{	
				base.SetSystemDecimal("modLinea_Total", value);
			}
		}
		/// <summary>
		/// Maps to ERP_Modulo_Lineas.modLinea_AlmacenNombre
		/// </summary>
		virtual public System.String ModLineaAlmacenNombre
		{
			get
			{
				return base.GetSystemString("modLinea_AlmacenNombre");
			}
			
			set
			{	
				base.SetSystemString("modLinea_AlmacenNombre", value);
			}
		}
		/// <summary>
		/// Maps to ERP_Modulo_Lineas.modLinea_orden
		/// </summary>
		virtual public System.Decimal? ModLineaOrden
		{
			get
			{
				return base.GetSystemDecimal("modLinea_orden");
			}
			
			set
			{	
				base.SetSystemDecimal("modLinea_orden", value);
			}
		}
		/// <summary>
		/// Maps to ERP_Modulo_Lineas.modLinea_ProdcodFamilia
		/// </summary>
		virtual public System.String ModLineaProdcodFamilia
		{
			get
			{
				return base.GetSystemString("modLinea_ProdcodFamilia");
			}
			
			set
			{	
				base.SetSystemString("modLinea_ProdcodFamilia", value);
			}
		}
		/// <summary>
		/// Maps to ERP_Modulo_Lineas.modLinea_ProdFamiliaDescripcion
		/// </summary>
		virtual public System.String ModLineaProdFamiliaDescripcion
		{
			get
			{
				return base.GetSystemString("modLinea_ProdFamiliaDescripcion");
			}
			
			set
			{	
				base.SetSystemString("modLinea_ProdFamiliaDescripcion", value);
			}
		}
		/// <summary>
		/// Maps to ERP_Modulo_Lineas.modLinea_TipoProducto
		/// </summary>
		virtual public System.String ModLineaTipoProducto
		{
			get
			{
				return base.GetSystemString("modLinea_TipoProducto");
			}
			
			set
			{	
				base.SetSystemString("modLinea_TipoProducto", value);
			}
		}
		/// <summary>
		/// Maps to ERP_Modulo_Lineas.modLinea_Costo
		/// </summary>
		virtual public System.Decimal? ModLineaCosto
		{
			get
			{
				return base.GetSystemDecimal("modLinea_Costo");
			}
			
			set
			{	
				base.SetSystemDecimal("modLinea_Costo", value);
			}
		}
		/// <summary>
		/// Maps to ERP_Modulo_Lineas.modLinea_CuotaIva
		/// </summary>
		virtual public System.Decimal? ModLineaCuotaIva
		{
			get
			{
				return base.GetSystemDecimal("modLinea_CuotaIva");
			}
			
			set
			{	
				base.SetSystemDecimal("modLinea_CuotaIva", value);
			}
		}
		/// <summary>
		/// Maps to ERP_Modulo_Lineas.modLinea_CuotaIvaTotal
		/// </summary>
		virtual public System.Decimal? ModLineaCuotaIvaTotal
		{
			get
			{
				return base.GetSystemDecimal("modLinea_CuotaIvaTotal");
			}
			
			set
			{	
				base.SetSystemDecimal("modLinea_CuotaIvaTotal", value);
			}
		}
		/// <summary>
		/// Maps to ERP_Modulo_Lineas.modLinea_PrecioIva
		/// </summary>
		virtual public System.Decimal? ModLineaPrecioIva
		{
			get
			{
				return base.GetSystemDecimal("modLinea_PrecioIva");
			}
			
			set
			{	
				base.SetSystemDecimal("modLinea_PrecioIva", value);
			}
		}
		/// <summary>
		/// Maps to ERP_Modulo_Lineas.modLinea_TotalIva
		/// </summary>
		virtual public System.Decimal? ModLineaTotalIva
		{
			get
			{
				return base.GetSystemDecimal("modLinea_TotalIva");
			}
			
			set
			{	
				base.SetSystemDecimal("modLinea_TotalIva", value);
			}
		}
	
		/// <summary>
		/// Cache for the related ErpModulo reached through modLinea_modulo_fk; the ModLineaModuloFk
		/// setter resets it to null, and internal protected access lets derived classes and this
		/// assembly fill it.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpModulo _UpToErpModuloByModLineaModuloFk;
			
		#region String Properties
		

        /// <summary>
        /// Hidden from property browsers; the view is created on first access and reused
        /// afterwards.
        /// </summary>
        [BrowsableAttribute( false )]
        public esStrings str
        {
            get
            {
                // esstrings is marked NonSerialized, so after deserialization it is null and is
                // rebuilt here around the current entity.
                if (esstrings == null)
                {
                    esstrings = new esStrings(this);
                }
                return esstrings;
            }
        }
        
		/// <summary>
		/// Text view over the entity: each property reads the typed value and formats it, or parses
		/// text and writes it back. It keeps only a reference to the entity, so reads reflect the
		/// entity's current values.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpModuloLineas entity)
			{
				this.entity = entity;
			}
			
	
			public System.String ModLineaId
			{
				get
				{
					System.Int32? data = entity.ModLineaId;
					// A null column reads as String.Empty; otherwise Convert.ToString formats the
					// number, so 42 gives "42".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or "" sets the key to null; other text goes through Convert.ToInt32, so
					// "42" gives 42 while "4.2" or "abc" throws FormatException.
					entity.ModLineaId = value == null || value.Length == 0 ? (System.Int32?) null : Convert.ToInt32(value);
				}
			}
		
			public System.String ModLineaModuloFk
			{
				get
				{
					System.Int32? data = entity.ModLineaModuloFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ModLineaModuloFk = value == null || value.Length == 0 ? (System.Int32?) null : Convert.ToInt32(value);
				}
			}
		
			public System.String ModLineaCodArt
			{
				get
				{
					System.String data = entity.ModLineaCodArt;
					// For text columns the value passes through unchanged, except that null reads
					// as "".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string is stored as null, so "" and null cannot be told apart after
					// a round trip through this view.
					entity.ModLineaCodArt = value == null || value.Length == 0 ? (System.String) null : Convert.ToString(value);
				}
			}
		
			public System.String ModLineaDescripcion
			{
				get
				{
					System.String data = entity.ModLineaDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ModLineaDescripcion = value == null || value.Length == 0 ? (System.String) null : Convert.ToString(value);
				}
			}
		
			public System.String ModLineaCantidad
			{
				get
				{
					System.Decimal? data = entity.ModLineaCantidad;
					// Formatting follows the current culture, so 2.5m may read as "2,5" under a
					// culture with a comma separator.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture, so whether "2,5" or "2.5"
					// means two and a half depends on the thread's culture settings.
					entity.ModLineaCantidad = value == null || value.Length == 0 ? (System.Decimal?) null : Convert.ToDecimal(value);
				}
			}
		
			public System.String ModLineaCodAlmacen
			{
				get
				{
					System.String data = entity.ModLineaCodAlmacen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ModLineaCodAlmacen = value == null || value.Length == 0 ? (System.String) null : Convert.ToString(value);
				}
			}
		
			public System.String ModLineaPrecio
			{
				get
				{
					System.Decimal? data = entity.ModLineaPrecio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ModLineaPrecio = value == null || value.Length == 0 ? (System.Decimal?) null : Convert.ToDecimal(value);
				}
			}
		
			public System.String ModLineaPorcIVA
			{
				get
				{
					System.Decimal? data = entity.ModLineaPorcIVA;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ModLineaPorcIVA = value == null || value.Length == 0 ? (System.Decimal?) null : Convert.ToDecimal(value);
				}
			}
		
			public System.String ModLineaTotal
			{
				get
				{
					System.Decimal? data = entity.ModLineaTotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ModLineaTotal = value == null || value.Length == 0 ? (System.Decimal?) null : Convert.ToDecimal(value);
				}
			}
		
			public System.String ModLineaAlmacenNombre
			{
				get
				{
					System.String data = entity.ModLineaAlmacenNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ModLineaAlmacenNombre = value == null || value.Length == 0 ? (System.String) null : Convert.ToString(value);
				}
			}
		
			public System.String ModLineaOrden
			{
				get
				{
					System.Decimal? data = entity.ModLineaOrden;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ModLineaOrden = value == null || value.Length == 0 ? (System.Decimal?) null : Convert.ToDecimal(value);
				}
			}
		
			public System.String ModLineaProdcodFamilia
			{
				get
				{
					System.String data = entity.ModLineaProdcodFamilia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ModLineaProdcodFamilia = value == null || value.Length == 0 ? (System.String) null : Convert.ToString(value);
				}
			}
		
			public System.String ModLineaProdFamiliaDescripcion
			{
				get
				{
					System.String data = entity.ModLineaProdFamiliaDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ModLineaProdFamiliaDescripcion = value == null || value.Length == 0 ? (System.String) null : Convert.ToString(value);
				}
			}
		
			public System.String ModLineaTipoProducto
			{
				get
				{
					System.String data = entity.ModLineaTipoProducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ModLineaTipoProducto = value == null || value.Length == 0 ? (System.String) null : Convert.ToString(value);
				}
			}
		
			public System.String ModLineaCosto
			{
				get
				{
					System.Decimal? data = entity.ModLineaCosto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ModLineaCosto = value == null || value.Length == 0 ? (System.Decimal?) null : Convert.ToDecimal(value);
				}
			}
		
			public System.String ModLineaCuotaIva
			{
				get
				{
					System.Decimal? data = entity.ModLineaCuotaIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ModLineaCuotaIva = value == null || value.Length == 0 ? (System.Decimal?) null : Convert.ToDecimal(value);
				}
			}
		
			public System.String ModLineaCuotaIvaTotal
			{
				get
				{
					System.Decimal? data = entity.ModLineaCuotaIvaTotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ModLineaCuotaIvaTotal = value == null || value.Length == 0 ? (System.Decimal?) null : Convert.ToDecimal(value);
				}
			}
		
			public System.String ModLineaPrecioIva
			{
				get
				{
					System.Decimal? data = entity.ModLineaPrecioIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ModLineaPrecioIva = value == null || value.Length == 0 ? (System.Decimal?) null : Convert.ToDecimal(value);
				}
			}
		
			public System.String ModLineaTotalIva
			{
				get
				{
					System.Decimal? data = entity.ModLineaTotalIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ModLineaTotalIva = value == null || value.Length == 0 ? (System.Decimal?) null : Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// Owning entity, set once in the constructor; every property of this class reads and
			/// writes through it.
			/// </summary>
			private esErpModuloLineas entity;
		}
		#endregion
		
		#region Query Logic		
		
		/// <summary>
		/// Connects a query to this entity: tables it loads are handed to OnQueryLoaded, and it
		/// uses this entity's connection.
		/// </summary>
		protected void InitQuery(esErpModuloLineasQuery query)
        {
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
        }  
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills this entity from the table before the row count is checked, so
			// when the check throws, the entity already holds the rows.
			bool dataFound = this.PopulateEntity(table);
			
			// More than one row means the filter matched several records, which this single-record
			// class rejects.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpModuloLineas can only hold one record of data");
			}
			
			// Returns whatever PopulateEntity reported about finding data.
			return dataFound;
		}
		#endregion

		/// <summary>
		/// Excluded from serialization; the str getter recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esErpModuloLineas.esStrings esstrings;			
	}
}
