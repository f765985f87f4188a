/*
 * Maps one row of the almacen table into a strongly typed entity built on the EntitySpaces
 * esEntity base class. LoadByPrimaryKey picks a dynamic query or a stored procedure. Query results
 * come back through OnQueryLoaded, which fills the entity and rejects more than one row. Each
 * column has a nullable typed property that reads and writes the underlying row through the base
 * class's typed getters and setters. The nested esStrings class exposes the same columns as text
 * with parsing, and SetProperty and SetProperties route loosely typed name/value input to either
 * the string wrappers or the typed properties.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Diagnostics;

using BusinessObjects;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so it is used through a derived class; it is Serializable, but the esStrings cache
	/// field is excluded from serialization.
	/// </summary>
	[Serializable]
	abstract public class esErpAlmacen : esEntity
	{
		/// <summary>
		/// Creates an entity with no row yet; SetProperty adds one through AddNew on first use.
		/// </summary>
		public esErpAlmacen()
		{
			
		}
	
		/// <summary>
		/// Wraps an existing DataRow by handing it to the base constructor, so the typed properties
		/// read and write that row's columns.
		/// </summary>
		public esErpAlmacen(DataRow row) : base(row)
		{
			
		}
	
		#region Static Quick Access Methods
		/// <summary>
		/// Chooses the load path from the SqlAccessType of the entity's connection: DynamicSQL
		/// builds a query, and any other value uses the stored procedure. Returns the bool produced
		/// by the chosen loader.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 almacenId)
		{
			if (base.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(almacenId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(almacenId);
		}
	
		/// <summary>
		/// Same as the overload above, except the caller picks the access type, which overrides the
		/// connection setting for this one call.
		/// </summary>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 almacenId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(almacenId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(almacenId);
		}
		#endregion
		
		#region LoadBy Methods
	
		/// <summary>
		/// Builds a query from GetDynamicQuery, filters on AlmacenId equal to the key and returns
		/// the result of query.Load unchanged.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 almacenId)
		{
			esErpAlmacenQuery query = this.GetDynamicQuery();
			query.Where(query.AlmacenId == almacenId);
			return query.Load();
		}
	
		/// <summary>
		/// Passes the key as a parameter named almacen_id to the procedure named by
		/// es.spLoadByPrimaryKey, so that name has to match the procedure's parameter.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 almacenId)
		{
			esParameters parms = new esParameters();
			parms.Add("almacen_id", almacenId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
	
	    #region Properties	
        /// <summary>
        /// This version returns null. LoadByPrimaryKeyDynamic calls Where and Load on whatever
        /// comes back here, so the dynamic path depends on an override that supplies a real query.
        /// </summary>
        virtual protected esErpAlmacenQuery GetDynamicQuery()
        {
            return null;
        }
	
		/// <summary>
		/// Applies every key through SetProperty in the dictionary's enumeration order. Keys must
		/// be strings or the foreach cast throws. An unknown name throws partway through, leaving
		/// the earlier values already applied.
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
		    // Ensures there is a row to write to, so calling SetProperty on a fresh entity starts
		    // a new record.
		    if (this.Row == null) this.AddNew();
            
			// Looks the name up as a property name, not a column name; a name with no metadata
			// falls through to the raw column check further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            
            if (col != null)
            {
            
                // Null and string values go through the esStrings wrappers, which parse text into
                // the column's type, and a null clears the column. For example,
                // SetProperty("AlmacenTarifa", "15") reaches str.AlmacenTarifa, which stores 15
                // via Convert.ToInt32. AlmacenRowVersion has no case here, so a string or null for
                // it changes nothing.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
																									// Each case forwards the raw string or null to the
																									// matching esStrings setter; the cast cannot fail
																									// because this branch only sees null or
																									// System.String.
																									case "AlmacenId":			this.str.AlmacenId = (string)value; break;							
							case "AlmacenCodigo":			this.str.AlmacenCodigo = (string)value; break;							
							case "AlmacenNombre":			this.str.AlmacenNombre = (string)value; break;													
							case "AlmacenEncargado":			this.str.AlmacenEncargado = (string)value; break;							
							case "AlmacenDireccion":			this.str.AlmacenDireccion = (string)value; break;							
							case "AlmacenLocalidad":			this.str.AlmacenLocalidad = (string)value; break;							
							case "AlmacenProvincia":			this.str.AlmacenProvincia = (string)value; break;							
							case "AlmacenPais":			this.str.AlmacenPais = (string)value; break;							
							case "AlmacenTelefono":			this.str.AlmacenTelefono = (string)value; break;							
							case "AlmacenTelefono2":			this.str.AlmacenTelefono2 = (string)value; break;							
							case "AlmacenFax":			this.str.AlmacenFax = (string)value; break;							
							case "AlmacenMovil":			this.str.AlmacenMovil = (string)value; break;							
							case "AlmacenObservacion":			this.str.AlmacenObservacion = (string)value; break;							
							case "AlmacenPredeterminado":			this.str.AlmacenPredeterminado = (string)value; break;							
							case "AlmacenPra":			this.str.AlmacenPra = (string)value; break;							
							case "AlmacenPraOrden":			this.str.AlmacenPraOrden = (string)value; break;							
							case "AlmacenTipoRegularizacionFk":			this.str.AlmacenTipoRegularizacionFk = (string)value; break;							
							case "AlmacenEsVirtual":			this.str.AlmacenEsVirtual = (string)value; break;							
							case "AlmacenEmpVirtual":			this.str.AlmacenEmpVirtual = (string)value; break;							
							case "AlmacenVirtCentReal":			this.str.AlmacenVirtCentReal = (string)value; break;							
							case "AlmacenVirtBusca":			this.str.AlmacenVirtBusca = (string)value; break;							
							case "AlmacenSeriePedcli":			this.str.AlmacenSeriePedcli = (string)value; break;							
							case "AlmacenClientePedcli":			this.str.AlmacenClientePedcli = (string)value; break;							
							case "AlmacenSeriePedpro":			this.str.AlmacenSeriePedpro = (string)value; break;							
							case "AlmacenProvPedpro":			this.str.AlmacenProvPedpro = (string)value; break;							
							case "AlmacenTarifa":			this.str.AlmacenTarifa = (string)value; break;							
							case "AlmacenAlmPedclipro":			this.str.AlmacenAlmPedclipro = (string)value; break;							
							case "AlmacenUnidadNegocio":			this.str.AlmacenUnidadNegocio = (string)value; break;							
                        }
                }
                else
                {
                    // Non-string values are applied only when their runtime type name matches the
                    // column type exactly; anything else is ignored without error. For example, a
                    // long 15 for AlmacenTarifa fails the System.Int32 test and leaves the column
                    // unchanged. A non-string value for any text column reaches the default case
                    // and is dropped.
                    switch (name)
                    {
						    			    
						case "AlmacenId":
						
							// The exact type-name test rejects boxed short, long, decimal and
							// similar values, so callers must pass an Int32 for the integer
							// columns.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlmacenId = (System.Int32?)value;
							break;
							
						case "AlmacenRowVersion":
						
							// The row-version column can be set only from a byte array, and only
							// through this branch.
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.AlmacenRowVersion = (System.Byte[])value;
							break;
							
						case "AlmacenPredeterminado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlmacenPredeterminado = (System.Boolean?)value;
							break;
							
						case "AlmacenPra":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlmacenPra = (System.Boolean?)value;
							break;
							
						case "AlmacenTipoRegularizacionFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlmacenTipoRegularizacionFk = (System.Int32?)value;
							break;
							
						case "AlmacenEsVirtual":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlmacenEsVirtual = (System.Boolean?)value;
							break;
							
						case "AlmacenVirtBusca":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlmacenVirtBusca = (System.Int32?)value;
							break;
							
						case "AlmacenTarifa":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlmacenTarifa = (System.Int32?)value;
							break;
							
						case "AlmacenUnidadNegocio":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlmacenUnidadNegocio = (System.Int32?)value;
							break;
						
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
				// Any other name throws, so a misspelled property name surfaces at once instead of
				// being dropped.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}	
				
		}	
		
		/// <summary>
		/// Each typed property maps to one column through the base class's typed accessors, and its
		/// nullable type lets a column hold no value.
		/// </summary>
		virtual public System.Int32? AlmacenId
		{
			get
			{
				return base.GetSystemInt32("almacen_id");
			}
			
			set
			{
				base.SetSystemInt32("almacen_id", value);
			}
		}
		
		/// <summary>
		/// Text properties pass values straight through; only the esStrings wrapper turns null into
		/// an empty string and back.
		/// </summary>
		virtual public System.String AlmacenCodigo
		{
			get
			{
				return base.GetSystemString("almacen_codigo");
			}
			
			set
			{
				base.SetSystemString("almacen_codigo", value);
			}
		}
		
		virtual public System.String AlmacenNombre
		{
			get
			{
				return base.GetSystemString("almacen_nombre");
			}
			
			set
			{
				base.SetSystemString("almacen_nombre", value);
			}
		}
		
		/// <summary>
		/// Stored as a byte array, with no esStrings counterpart, so SetProperty accepts it only as
		/// System.Byte[].
		/// </summary>
		virtual public System.Byte[] AlmacenRowVersion
		{
			get
			{
				return base.GetSystemByteArray("almacen_RowVersion");
			}
			
			set
			{
				base.SetSystemByteArray("almacen_RowVersion", value);
			}
		}
		
		virtual public System.String AlmacenEncargado
		{
			get
			{
				return base.GetSystemString("almacen_encargado");
			}
			
			set
			{
				base.SetSystemString("almacen_encargado", value);
			}
		}
		
		virtual public System.String AlmacenDireccion
		{
			get
			{
				return base.GetSystemString("almacen_direccion");
			}
			
			set
			{
				base.SetSystemString("almacen_direccion", value);
			}
		}
		
		virtual public System.String AlmacenLocalidad
		{
			get
			{
				return base.GetSystemString("almacen_localidad");
			}
			
			set
			{
				base.SetSystemString("almacen_localidad", value);
			}
		}
		
		virtual public System.String AlmacenProvincia
		{
			get
			{
				return base.GetSystemString("almacen_provincia");
			}
			
			set
			{
				base.SetSystemString("almacen_provincia", value);
			}
		}
		
		virtual public System.String AlmacenPais
		{
			get
			{
				return base.GetSystemString("almacen_pais");
			}
			
			set
			{
				base.SetSystemString("almacen_pais", value);
			}
		}
		
		virtual public System.String AlmacenTelefono
		{
			get
			{
				return base.GetSystemString("almacen_telefono");
			}
			
			set
			{
				base.SetSystemString("almacen_telefono", value);
			}
		}
		
		virtual public System.String AlmacenTelefono2
		{
			get
			{
				return base.GetSystemString("almacen_telefono2");
			}
			
			set
			{
				base.SetSystemString("almacen_telefono2", value);
			}
		}
		
		virtual public System.String AlmacenFax
		{
			get
			{
				return base.GetSystemString("almacen_fax");
			}
			
			set
			{
				base.SetSystemString("almacen_fax", value);
			}
		}
		
		virtual public System.String AlmacenMovil
		{
			get
			{
				return base.GetSystemString("almacen_movil");
			}
			
			set
			{
				base.SetSystemString("almacen_movil", value);
			}
		}
		
		virtual public System.String AlmacenObservacion
		{
			get
			{
				return base.GetSystemString("almacen_observacion");
			}
			
			set
			{
				base.SetSystemString("almacen_observacion", value);
			}
		}
		
		/// <summary>
		/// Nullable boolean; through esStrings it reads back as "True" or "False", and an empty
		/// string clears it.
		/// </summary>
		virtual public System.Boolean? AlmacenPredeterminado
		{
			get
			{
				return base.GetSystemBoolean("almacen_predeterminado");
			}
			
			set
			{
				base.SetSystemBoolean("almacen_predeterminado", value);
			}
		}
		
		virtual public System.Boolean? AlmacenPra
		{
			get
			{
				return base.GetSystemBoolean("almacen_pra");
			}
			
			set
			{
				base.SetSystemBoolean("almacen_pra", value);
			}
		}
		
		virtual public System.String AlmacenPraOrden
		{
			get
			{
				return base.GetSystemString("almacen_pra_orden");
			}
			
			set
			{
				base.SetSystemString("almacen_pra_orden", value);
			}
		}
		
		virtual public System.Int32? AlmacenTipoRegularizacionFk
		{
			get
			{
				return base.GetSystemInt32("almacen_tipo_regularizacion_fk");
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached ErpTipoRegularizacion held for this
				// key is cleared, so it is not read against the old key value.
				if(base.SetSystemInt32("almacen_tipo_regularizacion_fk", value))
				{
					this._UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk = null;
				}
			}
		}
		
				
		virtual public System.Boolean? AlmacenEsVirtual
		{
			get
			{
				return base.GetSystemBoolean("almacen_es_virtual");
			}
			
			set
			{
				base.SetSystemBoolean("almacen_es_virtual", value);
			}
		}
		
		virtual public System.String AlmacenEmpVirtual
		{
			get
			{
				return base.GetSystemString("almacen_emp_virtual");
			}
			
			set
			{
				base.SetSystemString("almacen_emp_virtual", value);
			}
		}
		
		virtual public System.String AlmacenVirtCentReal
		{
			get
			{
				return base.GetSystemString("almacen_virt_cent_real");
			}
			
			set
			{
				base.SetSystemString("almacen_virt_cent_real", value);
			}
		}
		
		/// <summary>
		/// Unlike the two foreign-key setters, plain Int32 columns such as this one ignore
		/// SetSystemInt32's result and keep no cached object.
		/// </summary>
		virtual public System.Int32? AlmacenVirtBusca
		{
			get
			{
				return base.GetSystemInt32("almacen_virt_busca");
			}
			
			set
			{
				base.SetSystemInt32("almacen_virt_busca", value);
			}
		}
		
		virtual public System.String AlmacenSeriePedcli
		{
			get
			{
				return base.GetSystemString("almacen_serie_pedcli");
			}
			
			set
			{
				base.SetSystemString("almacen_serie_pedcli", value);
			}
		}
		
		virtual public System.String AlmacenClientePedcli
		{
			get
			{
				return base.GetSystemString("almacen_cliente_pedcli");
			}
			
			set
			{
				base.SetSystemString("almacen_cliente_pedcli", value);
			}
		}
		
		virtual public System.String AlmacenSeriePedpro
		{
			get
			{
				return base.GetSystemString("almacen_serie_pedpro");
			}
			
			set
			{
				base.SetSystemString("almacen_serie_pedpro", value);
			}
		}
		
		virtual public System.String AlmacenProvPedpro
		{
			get
			{
				return base.GetSystemString("almacen_prov_pedpro");
			}
			
			set
			{
				base.SetSystemString("almacen_prov_pedpro", value);
			}
		}
		
		virtual public System.Int32? AlmacenTarifa
		{
			get
			{
				return base.GetSystemInt32("almacen_tarifa");
			}
			
			set
			{
				base.SetSystemInt32("almacen_tarifa", value);
			}
		}
		
		virtual public System.String AlmacenAlmPedclipro
		{
			get
			{
				return base.GetSystemString("almacen_alm_pedclipro");
			}
			
			set
			{
				base.SetSystemString("almacen_alm_pedclipro", value);
			}
		}
		
		virtual public System.Int32? AlmacenUnidadNegocio
		{
			get
			{
				return base.GetSystemInt32("almacen_unidad_negocio");
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached ErpDepartamentos for the old unit
				// value is dropped, so it is not reused after the key changes.
				if(base.SetSystemInt32("almacen_unidad_negocio", value))
				{
					this._UpToErpDepartamentosByAlmacenUnidadNegocio = null;
				}
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Lazily creates one esStrings wrapper per entity and reuses it. Because the backing field
		/// is not serialized, a deserialized entity rebuilds the wrapper on first access.
		/// BrowsableAttribute(false) hides it from property grids.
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
		/// Holds no column data itself: every get and set forwards to the owning entity's typed
		/// properties, converting between text and the column type.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpAlmacen entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Reads null as an empty string and writes null or empty text as null, so an empty
			/// string and a missing id cannot be told apart. Non-numeric text makes Convert.ToInt32
			/// throw FormatException, and text outside the Int32 range, such as "3000000000",
			/// throws OverflowException.
			/// </summary>
			public System.String AlmacenId
			{
				get
				{
					System.Int32? data = entity.AlmacenId;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenId = null;
					else
						entity.AlmacenId = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// For text columns, an empty string is stored as null. So "" written here reads back
			/// from the entity as null and from this wrapper as an empty string.
			/// </summary>
			public System.String AlmacenCodigo
			{
				get
				{
					System.String data = entity.AlmacenCodigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenCodigo = null;
					else
						entity.AlmacenCodigo = Convert.ToString(value);
				}
			}
			
			public System.String AlmacenNombre
			{
				get
				{
					System.String data = entity.AlmacenNombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenNombre = null;
					else
						entity.AlmacenNombre = Convert.ToString(value);
				}
			}
						
			public System.String AlmacenEncargado
			{
				get
				{
					System.String data = entity.AlmacenEncargado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenEncargado = null;
					else
						entity.AlmacenEncargado = Convert.ToString(value);
				}
			}
			
			public System.String AlmacenDireccion
			{
				get
				{
					System.String data = entity.AlmacenDireccion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenDireccion = null;
					else
						entity.AlmacenDireccion = Convert.ToString(value);
				}
			}
			
			public System.String AlmacenLocalidad
			{
				get
				{
					System.String data = entity.AlmacenLocalidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenLocalidad = null;
					else
						entity.AlmacenLocalidad = Convert.ToString(value);
				}
			}
			
			public System.String AlmacenProvincia
			{
				get
				{
					System.String data = entity.AlmacenProvincia;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenProvincia = null;
					else
						entity.AlmacenProvincia = Convert.ToString(value);
				}
			}
			
			public System.String AlmacenPais
			{
				get
				{
					System.String data = entity.AlmacenPais;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenPais = null;
					else
						entity.AlmacenPais = Convert.ToString(value);
				}
			}
			
			public System.String AlmacenTelefono
			{
				get
				{
					System.String data = entity.AlmacenTelefono;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenTelefono = null;
					else
						entity.AlmacenTelefono = Convert.ToString(value);
				}
			}
			
			public System.String AlmacenTelefono2
			{
				get
				{
					System.String data = entity.AlmacenTelefono2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenTelefono2 = null;
					else
						entity.AlmacenTelefono2 = Convert.ToString(value);
				}
			}
			
			public System.String AlmacenFax
			{
				get
				{
					System.String data = entity.AlmacenFax;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenFax = null;
					else
						entity.AlmacenFax = Convert.ToString(value);
				}
			}
			
			public System.String AlmacenMovil
			{
				get
				{
					System.String data = entity.AlmacenMovil;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenMovil = null;
					else
						entity.AlmacenMovil = Convert.ToString(value);
				}
			}
			
			public System.String AlmacenObservacion
			{
				get
				{
					System.String data = entity.AlmacenObservacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenObservacion = null;
					else
						entity.AlmacenObservacion = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Convert.ToBoolean accepts "True" or "false" in any letter case and throws
			/// FormatException for other text such as "1" or "yes".
			/// </summary>
			public System.String AlmacenPredeterminado
			{
				get
				{
					System.Boolean? data = entity.AlmacenPredeterminado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenPredeterminado = null;
					else
						entity.AlmacenPredeterminado = Convert.ToBoolean(value);
				}
			}
			
			public System.String AlmacenPra
			{
				get
				{
					System.Boolean? data = entity.AlmacenPra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenPra = null;
					else
						entity.AlmacenPra = Convert.ToBoolean(value);
				}
			}
			
			public System.String AlmacenPraOrden
			{
				get
				{
					System.String data = entity.AlmacenPraOrden;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenPraOrden = null;
					else
						entity.AlmacenPraOrden = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Writes go through the entity's AlmacenTipoRegularizacionFk setter, so they also
			/// clear the cached related ErpTipoRegularizacion whenever that setter's SetSystemInt32
			/// call returns true.
			/// </summary>
			public System.String AlmacenTipoRegularizacionFk
			{
				get
				{
					System.Int32? data = entity.AlmacenTipoRegularizacionFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenTipoRegularizacionFk = null;
					else
						entity.AlmacenTipoRegularizacionFk = Convert.ToInt32(value);
				}
			}
			
			public System.String AlmacenEsVirtual
			{
				get
				{
					System.Boolean? data = entity.AlmacenEsVirtual;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenEsVirtual = null;
					else
						entity.AlmacenEsVirtual = Convert.ToBoolean(value);
				}
			}
			
			public System.String AlmacenEmpVirtual
			{
				get
				{
					System.String data = entity.AlmacenEmpVirtual;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenEmpVirtual = null;
					else
						entity.AlmacenEmpVirtual = Convert.ToString(value);
				}
			}
			
			public System.String AlmacenVirtCentReal
			{
				get
				{
					System.String data = entity.AlmacenVirtCentReal;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenVirtCentReal = null;
					else
						entity.AlmacenVirtCentReal = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Same parsing rules as AlmacenId: empty becomes null, non-numeric or out-of-range
			/// text throws.
			/// </summary>
			public System.String AlmacenVirtBusca
			{
				get
				{
					System.Int32? data = entity.AlmacenVirtBusca;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenVirtBusca = null;
					else
						entity.AlmacenVirtBusca = Convert.ToInt32(value);
				}
			}
			
			public System.String AlmacenSeriePedcli
			{
				get
				{
					System.String data = entity.AlmacenSeriePedcli;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenSeriePedcli = null;
					else
						entity.AlmacenSeriePedcli = Convert.ToString(value);
				}
			}
			
			public System.String AlmacenClientePedcli
			{
				get
				{
					System.String data = entity.AlmacenClientePedcli;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenClientePedcli = null;
					else
						entity.AlmacenClientePedcli = Convert.ToString(value);
				}
			}
			
			public System.String AlmacenSeriePedpro
			{
				get
				{
					System.String data = entity.AlmacenSeriePedpro;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenSeriePedpro = null;
					else
						entity.AlmacenSeriePedpro = Convert.ToString(value);
				}
			}
			
			public System.String AlmacenProvPedpro
			{
				get
				{
					System.String data = entity.AlmacenProvPedpro;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenProvPedpro = null;
					else
						entity.AlmacenProvPedpro = Convert.ToString(value);
				}
			}
			
			public System.String AlmacenTarifa
			{
				get
				{
					System.Int32? data = entity.AlmacenTarifa;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenTarifa = null;
					else
						entity.AlmacenTarifa = Convert.ToInt32(value);
				}
			}
			
			public System.String AlmacenAlmPedclipro
			{
				get
				{
					System.String data = entity.AlmacenAlmPedclipro;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenAlmPedclipro = null;
					else
						entity.AlmacenAlmPedclipro = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Writes go through the entity's AlmacenUnidadNegocio setter, so a changed value also
			/// drops the cached ErpDepartamentos.
			/// </summary>
			public System.String AlmacenUnidadNegocio
			{
				get
				{
					System.Int32? data = entity.AlmacenUnidadNegocio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenUnidadNegocio = null;
					else
						entity.AlmacenUnidadNegocio = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// The entity that all wrapper properties read and write; it is set once, in the
			/// constructor.
			/// </summary>
			private esErpAlmacen entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Wires a query to this entity: its load delegate becomes OnQueryLoaded, and it uses this
		/// entity's connection. Call it before loading the query so the results land in this
		/// entity.
		/// </summary>
		protected void InitQuery(esErpAlmacenQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Populates the entity from the table, then rejects tables with more than one row. The
		/// check runs after PopulateEntity, so a multi-row result is already in the entity when the
		/// exception is thrown. Returns whether PopulateEntity found data.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpAlmacen can only hold one record of data");
			}
		
			return dataFound;
		}
		#endregion
		
		/// <summary>
		/// Backing cache for str; left out of serialization and recreated on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		
		#region UpTo Logic

		/// <summary>
		/// Cached related object for almacen_unidad_negocio, cleared by the AlmacenUnidadNegocio
		/// setter. The attribute matches the compiler rule that exposed identifiers starting with
		/// an underscore are not CLS-compliant.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDepartamentos _UpToErpDepartamentosByAlmacenUnidadNegocio;
		/// <summary>
		/// Cached related object for almacen_tipo_regularizacion_fk, cleared by the
		/// AlmacenTipoRegularizacionFk setter whenever SetSystemInt32 returns true.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpTipoRegularizacion _UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk;
		#endregion

	}
}
