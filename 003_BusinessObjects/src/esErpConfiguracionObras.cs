/*
 * Defines the abstract EntitySpaces entity that holds a single row of the erp_configuracion_obras
 * table and exposes each column as a nullable typed property read and written through the esEntity
 * base helpers. Loading goes through LoadByPrimaryKey, which uses either a query from
 * GetDynamicQuery or the stored procedure named by es.spLoadByPrimaryKey. Query results come back
 * through OnQueryLoaded, which rejects more than one row. SetProperty and SetProperties take
 * loosely typed values by property name: strings go through the nested esStrings converter and
 * other values through the typed properties. Setters of foreign-key columns drop the matching
 * cached related object when the base reports that the value changed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so only a subclass can be created. The eleven internal protected _UpTo fields
	/// above cache related objects: six ErpFamilia, four ErpProducto and one ErpObrMaestroGastos,
	/// each tied to one foreign-key column. The setter of that column resets its field to null when
	/// the key changes, so a cached object never stays paired with a key it no longer matches.
	/// </summary>
	[Serializable]
	abstract public class esErpConfiguracionObras : esEntity
	{	
		#region UpToErpFamiliaByFamFinGasto - 
		/// <summary>
		/// Many-To-One
		/// Zero To Many
		/// 
		/// Foreign Keys:
		/// FamFinGasto: erp_configuracion_obras.FamFinGasto = erp_familias.IdFamilia
		/// </summary>

		[CLSCompliant(false)]
		internal protected ErpFamilia _UpToErpFamiliaByFamFinGasto;
		#endregion
		
		#region UpToErpFamiliaByFamFinManoObra - 
		/// <summary>
		/// Many-To-One
		/// Zero To Many
		/// 
		/// Foreign Keys:
		/// FamFinManoObra: erp_configuracion_obras.FamFinManoObra = erp_familias.IdFamilia
		/// </summary>

		[CLSCompliant(false)]
		internal protected ErpFamilia _UpToErpFamiliaByFamFinManoObra;
		#endregion
		
		#region UpToErpFamiliaByFamFinMaquinaria - 
		/// <summary>
		/// Many-To-One
		/// Zero To Many
		/// 
		/// Foreign Keys:
		/// FamFinMaquinaria: erp_configuracion_obras.FamFinMaquinaria = erp_familias.IdFamilia
		/// </summary>

		[CLSCompliant(false)]
		internal protected ErpFamilia _UpToErpFamiliaByFamFinMaquinaria;
		#endregion
		
		#region UpToErpFamiliaByFamiIniGasto - 
		/// <summary>
		/// Many-To-One
		/// Zero To Many
		/// 
		/// Foreign Keys:
		/// FamiIniGasto: erp_configuracion_obras.FamiIniGasto = erp_familias.IdFamilia
		/// </summary>

		[CLSCompliant(false)]
		internal protected ErpFamilia _UpToErpFamiliaByFamiIniGasto;
		#endregion
		
		#region UpToErpFamiliaByFamIniManoObra - 
		/// <summary>
		/// Many-To-One
		/// Zero To Many
		/// 
		/// Foreign Keys:
		/// FamIniManoObra: erp_configuracion_obras.FamIniManoObra = erp_familias.IdFamilia
		/// </summary>

		[CLSCompliant(false)]
		internal protected ErpFamilia _UpToErpFamiliaByFamIniManoObra;
		#endregion
		
		#region UpToErpFamiliaByFamIniMaquinaria - 
		/// <summary>
		/// Many-To-One
		/// Zero To Many
		/// 
		/// Foreign Keys:
		/// FamIniMaquinaria: erp_configuracion_obras.FamIniMaquinaria = erp_familias.IdFamilia
		/// </summary>

		[CLSCompliant(false)]
		internal protected ErpFamilia _UpToErpFamiliaByFamIniMaquinaria;
		#endregion
		
		#region UpToErpObrMaestroGastosByCodGastoFacProv - 
		/// <summary>
		/// Many-To-One
		/// Zero To Many
		/// 
		/// Foreign Keys:
		/// CodGastoFacProv: erp_configuracion_obras.CodGastoFacProv = erp_obr_maestro_gastos.codgasto
		/// </summary>

		[CLSCompliant(false)]
		internal protected ErpObrMaestroGastos _UpToErpObrMaestroGastosByCodGastoFacProv;
		#endregion
		
		#region UpToErpProductoByArtEmpleado - 
		/// <summary>
		/// Many-To-One
		/// Zero To Many
		/// 
		/// Foreign Keys:
		/// ArtEmpleado: erp_configuracion_obras.art_empleado = erp_productos.idProducto
		/// </summary>

		[CLSCompliant(false)]
		internal protected ErpProducto _UpToErpProductoByArtEmpleado;
		#endregion
		
		#region UpToErpProductoByArtGastos - 
		/// <summary>
		/// Many-To-One
		/// Zero To Many
		/// 
		/// Foreign Keys:
		/// ArtGastos: erp_configuracion_obras.art_gastos = erp_productos.idProducto
		/// </summary>

		[CLSCompliant(false)]
		internal protected ErpProducto _UpToErpProductoByArtGastos;
		#endregion
		
		#region UpToErpProductoByArtMaquinaria - 
		/// <summary>
		/// Many-To-One
		/// Zero To Many
		/// 
		/// Foreign Keys:
		/// ArtMaquinaria: erp_configuracion_obras.art_maquinaria = erp_productos.idProducto
		/// </summary>

		[CLSCompliant(false)]
		internal protected ErpProducto _UpToErpProductoByArtMaquinaria;
		#endregion
		
		#region UpToErpProductoByArtTercero - 
		/// <summary>
		/// Many-To-One
		/// Zero To Many
		/// 
		/// Foreign Keys:
		/// ArtTercero: erp_configuracion_obras.art_tercero = erp_productos.idProducto
		/// </summary>

		[CLSCompliant(false)]
		internal protected ErpProducto _UpToErpProductoByArtTercero;
		#endregion
		
	
		#region GetDynamicQuery

		/// <summary>
		/// Returns null in this class. LoadByPrimaryKeyDynamic calls Where and Load on whatever
		/// this returns, so dynamic loading depends on an override that supplies a real query
		/// object.
		/// </summary>
		virtual protected esErpConfiguracionObrasQuery GetDynamicQuery()
		{
			return null;
		}
		
		#endregion
		
		/// <summary>
		/// Creates an entity with no row. SetProperty calls AddNew the first time it runs while Row
		/// is still null.
		/// </summary>
		public esErpConfiguracionObras()
		{

		}

		/// <summary>
		/// Wraps an existing DataRow by handing it to the esEntity base, which the property getters
		/// and setters then work through.
		/// </summary>
		public esErpConfiguracionObras(DataRow row)
			: base(row)
		{

		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// The current Connection and Transaction properties should already be set before calling this method.
		/// </remarks>
		/// <param name="id">id</param>
		/// <returns>True if the entity is successfully loaded from the database,otherwise false</returns>
		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{	
			// Picks the load path from the SqlAccessType of the entity's current connection. Any
			// value other than DynamicSQL takes the stored procedure route. For example, with
			// DynamicSQL and id 7 the result is whatever LoadByPrimaryKeyDynamic(7) returns.
			if (es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// The current Connection and Transaction properties should already be set before calling this method.
		/// </remarks>
		/// <param name="sqlAccessType">An instance of esSqlAccessType enum indicates Dynamic SQL or Stored Procedure</param>
		/// <param name="id">id</param>
		/// <returns>True if the entity is successfully loaded from the database,otherwise false</returns>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{	
			// Same dispatch, but the caller's sqlAccessType replaces the connection setting. One
			// call can therefore load by stored procedure even when the connection defaults to
			// dynamic SQL, or the reverse.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Builds a query filtered on the key and lets the query load itself. The results reach
		/// this entity only if the query's load delegate points back here, which InitQuery sets up.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{		
			// With the base GetDynamicQuery this is null, so the Where call below needs an
			// overriding implementation to succeed.
			esErpConfiguracionObrasQuery query = GetDynamicQuery();
			// Filters on the Id property alone, since the key is this single integer column.
			query.Where(query.Id == id);
			// The bool from Load is returned unchanged, so false means no matching row was found.
			return query.Load();
		}

		/// <summary>
		/// Loads through the stored procedure whose name the es helper exposes as
		/// spLoadByPrimaryKey, passing the key as one parameter.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The value is added under the name id, which is the name the stored procedure call
			// binds it to.
			parms.Add("id", id);
			// The base Load runs the procedure and fills this entity, and its success flag is
			// returned as is.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		

		
		#region SetProperties
		
		/// <summary>
		/// Applies each dictionary key in turn through SetProperty. Keys must be strings, or the
		/// foreach cast throws InvalidCastException. The first unknown name throws and leaves the
		/// keys before it already applied, because nothing here rolls them back.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets one value by property name. Lookup order is the column metadata first, then any
		/// extra column on the row's DataTable, and otherwise an exception.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Makes sure a row exists before any write, so calling this on a fresh entity starts a
			// new record even if the name then proves unknown.
			if (this.Row == null) this.AddNew();
				
			// The lookup uses property names such as ArtMaquinaria, not database column names such
			// as art_maquinaria.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the esStrings converters. Null and empty
				// string both clear the column, and for integer columns text such as "42" is
				// parsed to 42, so non-numeric text throws FormatException from Convert.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{					
						// Id is handled like any other column, so nothing in this method stops a
						// caller from changing the key.
						case "Id": 						
							this.str.Id = (string)value; 							
							break;																		
						case "ArtMaquinaria": 						
							this.str.ArtMaquinaria = (string)value; 							
							break;																		
						case "ArtEmpleado": 						
							this.str.ArtEmpleado = (string)value; 							
							break;																		
						case "ArtGastos": 						
							this.str.ArtGastos = (string)value; 							
							break;																		
						case "EnlaceAuto": 						
							this.str.EnlaceAuto = (string)value; 							
							break;																		
						case "TipoValoracion": 						
							this.str.TipoValoracion = (string)value; 							
							break;																		
						case "FamIniManoObra": 						
							this.str.FamIniManoObra = (string)value; 							
							break;																		
						case "FamFinManoObra": 						
							this.str.FamFinManoObra = (string)value; 							
							break;																		
						case "FamIniMaquinaria": 						
							this.str.FamIniMaquinaria = (string)value; 							
							break;																		
						case "FamFinMaquinaria": 						
							this.str.FamFinMaquinaria = (string)value; 							
							break;																		
						case "FamiIniGasto": 						
							this.str.FamiIniGasto = (string)value; 							
							break;																		
						case "FamFinGasto": 						
							this.str.FamFinGasto = (string)value; 							
							break;																		
						case "ArtIniManoObra": 						
							this.str.ArtIniManoObra = (string)value; 							
							break;																		
						case "ArtFinManoObra": 						
							this.str.ArtFinManoObra = (string)value; 							
							break;																		
						case "ArtIniMaquinaria": 						
							this.str.ArtIniMaquinaria = (string)value; 							
							break;																		
						case "ArtFinMaquinaria": 						
							this.str.ArtFinMaquinaria = (string)value; 							
							break;																		
						case "ArtIniGasto": 						
							this.str.ArtIniGasto = (string)value; 							
							break;																		
						case "ArtFinGasto": 						
							this.str.ArtFinGasto = (string)value; 							
							break;																		
						case "ArtTercero": 						
							this.str.ArtTercero = (string)value; 							
							break;																		
						case "FamIniTercero": 						
							this.str.FamIniTercero = (string)value; 							
							break;																		
						case "FamFinTercero": 						
							this.str.FamFinTercero = (string)value; 							
							break;																		
						case "ArtIniTercero": 						
							this.str.ArtIniTercero = (string)value; 							
							break;																		
						case "ArtFinTercero": 						
							this.str.ArtFinTercero = (string)value; 							
							break;																		
						case "CodGastoFacProv": 						
							this.str.CodGastoFacProv = (string)value; 							
							break;																		
						case "Tipodesglosecomponentes": 						
							this.str.Tipodesglosecomponentes = (string)value; 							
							break;																		
						case "VerificacionDepartamental": 						
							this.str.VerificacionDepartamental = (string)value; 							
							break;																		
						case "SolicitaObra": 						
							this.str.SolicitaObra = (string)value; 							
							break;																		
						case "ClasificaCargos": 						
							this.str.ClasificaCargos = (string)value; 							
							break;		
                        // A name known to the metadata but missing from this switch falls through
                        // here and the value is ignored without error.
                        default:
                            break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type name is exactly
					// the property's type. A boxed long or short for an integer column fails the
					// test and is dropped silently.
					switch (name)
					{					
						// Example: a boxed Int32 5 passes and sets Id to 5, while a boxed Int64 5
						// is skipped and Id keeps its old value.
						case "Id": 						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.Id = (System.Int32?)value; 							
							break;							
						// Assigning through the typed property, not the row, keeps the cached
						// product invalidation in the setter in effect.
						case "ArtMaquinaria": 						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.ArtMaquinaria = (System.Int32?)value; 							
							break;							
						case "ArtEmpleado": 						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.ArtEmpleado = (System.Int32?)value; 							
							break;							
						case "ArtGastos": 						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.ArtGastos = (System.Int32?)value; 							
							break;							
						// Boolean columns accept only a boxed System.Boolean, so an integer 1 or 0
						// leaves EnlaceAuto unchanged.
						case "EnlaceAuto": 						
							if (value == null || value.GetType().ToString() == "System.Boolean") 
								this.EnlaceAuto = (System.Boolean?)value; 							
							break;							
						case "FamIniManoObra": 						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.FamIniManoObra = (System.Int32?)value; 							
							break;							
						case "FamFinManoObra": 						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.FamFinManoObra = (System.Int32?)value; 							
							break;							
						case "FamIniMaquinaria": 						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.FamIniMaquinaria = (System.Int32?)value; 							
							break;							
						case "FamFinMaquinaria": 						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.FamFinMaquinaria = (System.Int32?)value; 							
							break;							
						case "FamiIniGasto": 						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.FamiIniGasto = (System.Int32?)value; 							
							break;							
						case "FamFinGasto": 						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.FamFinGasto = (System.Int32?)value; 							
							break;							
						case "ArtTercero": 						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.ArtTercero = (System.Int32?)value; 							
							break;							
						case "FamIniTercero": 						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.FamIniTercero = (System.Int32?)value; 							
							break;							
						case "FamFinTercero": 						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.FamFinTercero = (System.Int32?)value; 							
							break;							
						// Goes through the CodGastoFacProv setter, so a changed code also drops
						// the cached ErpObrMaestroGastos.
						case "CodGastoFacProv": 						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.CodGastoFacProv = (System.Int32?)value; 							
							break;							
						case "Tipodesglosecomponentes": 						
							if (value == null || value.GetType().ToString() == "System.Boolean") 
								this.Tipodesglosecomponentes = (System.Boolean?)value; 							
							break;							
						case "VerificacionDepartamental": 						
							if (value == null || value.GetType().ToString() == "System.Boolean") 
								this.VerificacionDepartamental = (System.Boolean?)value; 							
							break;							
						case "SolicitaObra": 						
							if (value == null || value.GetType().ToString() == "System.Boolean") 
								this.SolicitaObra = (System.Boolean?)value; 							
							break;							
						case "ClasificaCargos": 						
							if (value == null || value.GetType().ToString() == "System.Boolean") 
								this.ClasificaCargos = (System.Boolean?)value; 							
							break;		
                        // TipoValoracion and the ArtIni/ArtFin text columns have no case in this
                        // switch, so any non-string value for them reaches here and is ignored.
                        default:
                            break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The column is on the row's table but not in the metadata, so the value is
				// written straight into the row with no type check and no cache clearing.
				this.Row[name] = value;
			}
			else
			{
				// Any other name throws, possibly after AddNew above has already created a row.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
		
		/// <summary>
		/// Maps to erp_configuracion_obras.id
		/// </summary>
		virtual public System.Int32? Id
		{
			// Reads through the base helper using the column name from
			// ErpConfiguracionObrasMetadata, so every property here depends on that metadata class
			// for its column names.
			get
			{
				return base.GetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.Id);
			}
			
			set
			{
				// Id has no related object to clear, so the change flag returned by SetSystemInt32
				// is not checked.
				base.SetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.art_maquinaria
		/// </summary>
		virtual public System.Int32? ArtMaquinaria
		{
			get
			{
				return base.GetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.ArtMaquinaria);
			}
			
			set
			{
				// SetSystemInt32 reports whether the stored value changed. Only then is the cached
				// product for the old key dropped, so setting the same value twice keeps the
				// cache.
				if(base.SetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.ArtMaquinaria, value))
				{
					this._UpToErpProductoByArtMaquinaria = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.art_empleado
		/// </summary>
		virtual public System.Int32? ArtEmpleado
		{
			get
			{
				return base.GetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.ArtEmpleado);
			}
			
			set
			{
				// Clears the cached ErpProducto tied to art_empleado only when the key actually
				// changed.
				if(base.SetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.ArtEmpleado, value))
				{
					this._UpToErpProductoByArtEmpleado = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.art_gastos
		/// </summary>
		virtual public System.Int32? ArtGastos
		{
			get
			{
				return base.GetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.ArtGastos);
			}
			
			set
			{
				// Clears the cached ErpProducto tied to art_gastos only when the key actually
				// changed.
				if(base.SetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.ArtGastos, value))
				{
					this._UpToErpProductoByArtGastos = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.enlace_auto
		/// </summary>
		virtual public System.Boolean? EnlaceAuto
		{
			get
			{
				return base.GetSystemBoolean(ErpConfiguracionObrasMetadata.ColumnNames.EnlaceAuto);
			}
			
			set
			{
				// Plain flag column with no related object, so the base setter's return value is
				// ignored.
				base.SetSystemBoolean(ErpConfiguracionObrasMetadata.ColumnNames.EnlaceAuto, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.tipo_valoracion
		/// </summary>
		virtual public System.String TipoValoracion
		{
			get
			{
				return base.GetSystemString(ErpConfiguracionObrasMetadata.ColumnNames.TipoValoracion);
			}
			
			set
			{
				// Text column with no related object. The value is stored as given and not parsed.
				base.SetSystemString(ErpConfiguracionObrasMetadata.ColumnNames.TipoValoracion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.FamIniManoObra
		/// </summary>
		virtual public System.Int32? FamIniManoObra
		{
			get
			{
				return base.GetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.FamIniManoObra);
			}
			
			set
			{
				// A change to the starting labour family drops the cached ErpFamilia for it. The
				// matching end-of-range column is handled separately below.
				if(base.SetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.FamIniManoObra, value))
				{
					this._UpToErpFamiliaByFamIniManoObra = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.FamFinManoObra
		/// </summary>
		virtual public System.Int32? FamFinManoObra
		{
			get
			{
				return base.GetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.FamFinManoObra);
			}
			
			set
			{
				// Clears only its own cached family; FamIniManoObra's cache is not touched.
				if(base.SetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.FamFinManoObra, value))
				{
					this._UpToErpFamiliaByFamFinManoObra = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.FamIniMaquinaria
		/// </summary>
		virtual public System.Int32? FamIniMaquinaria
		{
			get
			{
				return base.GetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.FamIniMaquinaria);
			}
			
			set
			{
				// A change drops the cached ErpFamilia for the starting machinery family.
				if(base.SetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.FamIniMaquinaria, value))
				{
					this._UpToErpFamiliaByFamIniMaquinaria = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.FamFinMaquinaria
		/// </summary>
		virtual public System.Int32? FamFinMaquinaria
		{
			get
			{
				return base.GetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.FamFinMaquinaria);
			}
			
			set
			{
				// A change drops the cached ErpFamilia for the ending machinery family.
				if(base.SetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.FamFinMaquinaria, value))
				{
					this._UpToErpFamiliaByFamFinMaquinaria = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.FamiIniGasto
		/// </summary>
		virtual public System.Int32? FamiIniGasto
		{
			get
			{
				return base.GetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.FamiIniGasto);
			}
			
			set
			{
				// The column keeps its spelling FamiIniGasto, unlike its siblings, and the
				// metadata column name and cache field follow the same spelling.
				if(base.SetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.FamiIniGasto, value))
				{
					this._UpToErpFamiliaByFamiIniGasto = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.FamFinGasto
		/// </summary>
		virtual public System.Int32? FamFinGasto
		{
			get
			{
				return base.GetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.FamFinGasto);
			}
			
			set
			{
				// A change drops the cached ErpFamilia for the ending expense family.
				if(base.SetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.FamFinGasto, value))
				{
					this._UpToErpFamiliaByFamFinGasto = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.ArtIniManoObra
		/// </summary>
		virtual public System.String ArtIniManoObra
		{
			get
			{
				return base.GetSystemString(ErpConfiguracionObrasMetadata.ColumnNames.ArtIniManoObra);
			}
			
			set
			{
				// Text column and not a foreign key, so it has no cached related object.
				base.SetSystemString(ErpConfiguracionObrasMetadata.ColumnNames.ArtIniManoObra, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.ArtFinManoObra
		/// </summary>
		virtual public System.String ArtFinManoObra
		{
			get
			{
				return base.GetSystemString(ErpConfiguracionObrasMetadata.ColumnNames.ArtFinManoObra);
			}
			
			set
			{
				base.SetSystemString(ErpConfiguracionObrasMetadata.ColumnNames.ArtFinManoObra, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.ArtIniMaquinaria
		/// </summary>
		virtual public System.String ArtIniMaquinaria
		{
			get
			{
				return base.GetSystemString(ErpConfiguracionObrasMetadata.ColumnNames.ArtIniMaquinaria);
			}
			
			set
			{
				// Text column stored as given.
				base.SetSystemString(ErpConfiguracionObrasMetadata.ColumnNames.ArtIniMaquinaria, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.ArtFinMaquinaria
		/// </summary>
		virtual public System.String ArtFinMaquinaria
		{
			get
			{
				return base.GetSystemString(ErpConfiguracionObrasMetadata.ColumnNames.ArtFinMaquinaria);
			}
			
			set
			{
				base.SetSystemString(ErpConfiguracionObrasMetadata.ColumnNames.ArtFinMaquinaria, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.ArtIniGasto
		/// </summary>
		virtual public System.String ArtIniGasto
		{
			get
			{
				return base.GetSystemString(ErpConfiguracionObrasMetadata.ColumnNames.ArtIniGasto);
			}
			
			set
			{
				// Text column stored as given.
				base.SetSystemString(ErpConfiguracionObrasMetadata.ColumnNames.ArtIniGasto, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.ArtFinGasto
		/// </summary>
		virtual public System.String ArtFinGasto
		{
			get
			{
				return base.GetSystemString(ErpConfiguracionObrasMetadata.ColumnNames.ArtFinGasto);
			}
			
			set
			{
				base.SetSystemString(ErpConfiguracionObrasMetadata.ColumnNames.ArtFinGasto, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.art_tercero
		/// </summary>
		virtual public System.Int32? ArtTercero
		{
			get
			{
				return base.GetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.ArtTercero);
			}
			
			set
			{
				// A change drops the cached ErpProducto tied to art_tercero.
				if(base.SetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.ArtTercero, value))
				{
					this._UpToErpProductoByArtTercero = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.FamIniTercero
		/// </summary>
		virtual public System.Int32? FamIniTercero
		{
			get
			{
				return base.GetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.FamIniTercero);
			}
			
			set
			{
				// FamIniTercero has no cached related object in this class, so the change flag is
				// ignored even though the other family columns use it.
				base.SetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.FamIniTercero, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.FamFinTercero
		/// </summary>
		virtual public System.Int32? FamFinTercero
		{
			get
			{
				return base.GetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.FamFinTercero);
			}
			
			set
			{
				// Same as FamIniTercero: there is no cache field for this column to clear.
				base.SetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.FamFinTercero, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.ArtIniTercero
		/// </summary>
		virtual public System.String ArtIniTercero
		{
			get
			{
				return base.GetSystemString(ErpConfiguracionObrasMetadata.ColumnNames.ArtIniTercero);
			}
			
			set
			{
				// Text column stored as given.
				base.SetSystemString(ErpConfiguracionObrasMetadata.ColumnNames.ArtIniTercero, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.ArtFinTercero
		/// </summary>
		virtual public System.String ArtFinTercero
		{
			get
			{
				return base.GetSystemString(ErpConfiguracionObrasMetadata.ColumnNames.ArtFinTercero);
			}
			
			set
			{
				base.SetSystemString(ErpConfiguracionObrasMetadata.ColumnNames.ArtFinTercero, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.CodGastoFacProv
		/// </summary>
		virtual public System.Int32? CodGastoFacProv
		{
			get
			{
				return base.GetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.CodGastoFacProv);
			}
			
			set
			{
				// A change to the expense code drops the cached ErpObrMaestroGastos, the only
				// related object of that type here.
				if(base.SetSystemInt32(ErpConfiguracionObrasMetadata.ColumnNames.CodGastoFacProv, value))
				{
					this._UpToErpObrMaestroGastosByCodGastoFacProv = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.tipodesglosecomponentes
		/// </summary>
		virtual public System.Boolean? Tipodesglosecomponentes
		{
			get
			{
				return base.GetSystemBoolean(ErpConfiguracionObrasMetadata.ColumnNames.Tipodesglosecomponentes);
			}
			
			set
			{
				// Flag column with no related object.
				base.SetSystemBoolean(ErpConfiguracionObrasMetadata.ColumnNames.Tipodesglosecomponentes, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.verificacion_departamental
		/// </summary>
		virtual public System.Boolean? VerificacionDepartamental
		{
			get
			{
				return base.GetSystemBoolean(ErpConfiguracionObrasMetadata.ColumnNames.VerificacionDepartamental);
			}
			
			set
			{
				// Flag column with no related object.
				base.SetSystemBoolean(ErpConfiguracionObrasMetadata.ColumnNames.VerificacionDepartamental, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.solicita_obra
		/// </summary>
		virtual public System.Boolean? SolicitaObra
		{
			get
			{
				return base.GetSystemBoolean(ErpConfiguracionObrasMetadata.ColumnNames.SolicitaObra);
			}
			
			set
			{
				// Flag column with no related object.
				base.SetSystemBoolean(ErpConfiguracionObrasMetadata.ColumnNames.SolicitaObra, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_configuracion_obras.clasifica_cargos
		/// </summary>
		virtual public System.Boolean? ClasificaCargos
		{
			get
			{
				return base.GetSystemBoolean(ErpConfiguracionObrasMetadata.ColumnNames.ClasificaCargos);
			}
			
			set
			{
				// Flag column with no related object.
				base.SetSystemBoolean(ErpConfiguracionObrasMetadata.ColumnNames.ClasificaCargos, value);
			}
		}
		
		/// <summary>
		/// Hidden from designers and property grids because it is a string view of the same data,
		/// not a column.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Created on first access and then reused. The backing field is not serialized, so
				// after deserialization it is null and is rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Prepares a query to load this entity. Its results are routed into OnQueryLoaded, and it
		/// runs on the entity's own connection instead of a default one.
		/// </summary>
		protected void InitQuery(esErpConfiguracionObrasQuery query)
		{
			// Without this delegate a loaded query would fill nothing on this entity.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Marked so the debugger steps over this method.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]

		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the returned table. dataFound is the base's report of whether
			// any data was loaded.
			bool dataFound = this.PopulateEntity(table);
			
			// Checked after populating, so if two rows match, the entity has already taken them in
			// when the exception is thrown.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpConfiguracionObras can only hold one record of data");
			}
			
			// For exactly one row the result is true; for an empty table it is whatever
			// PopulateEntity reported.
			return dataFound;
		}
		
		/// <summary>
		/// Excluded from serialization; the str getter recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// String view over the entity. Each property converts between text and the typed property
		/// of the same name, so foreign-key cache clearing in those setters still applies.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps the owning entity; every get and set here reads or writes through it.
			/// </summary>
			public esStrings(esErpConfiguracionObras entity)
			{
				this.entity = entity;
			}		
			
			public System.String Id
			{
				// Null maps to an empty string, so this getter never returns null. A value of 7
				// becomes "7".
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				// Null or empty clears the column. Otherwise Convert.ToInt32 parses the text, so
				// "12" gives 12, "abc" throws FormatException and "3000000000" throws
				// OverflowException.
				set
				{
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
								
			public System.String ArtMaquinaria
			{
				get
				{
					System.Int32? data = entity.ArtMaquinaria;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				// Writes through entity.ArtMaquinaria, so a changed key also drops the cached
				// product.
				set
				{
					if (value == null || value.Length == 0)
						entity.ArtMaquinaria = null;
					else
						entity.ArtMaquinaria = Convert.ToInt32(value);
				}
			}
								
			public System.String ArtEmpleado
			{
				get
				{
					System.Int32? data = entity.ArtEmpleado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				// Same parsing as Id; a changed key drops the cached product through the entity
				// setter.
				set
				{
					if (value == null || value.Length == 0)
						entity.ArtEmpleado = null;
					else
						entity.ArtEmpleado = Convert.ToInt32(value);
				}
			}
								
			public System.String ArtGastos
			{
				get
				{
					System.Int32? data = entity.ArtGastos;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				// Same parsing as Id, through the entity's ArtGastos setter.
				set
				{
					if (value == null || value.Length == 0)
						entity.ArtGastos = null;
					else
						entity.ArtGastos = Convert.ToInt32(value);
				}
			}
								
			public System.String EnlaceAuto
			{
				get
				{
					// Convert.ToString on a bool yields "True" or "False", with a capital first
					// letter.
					System.Boolean? data = entity.EnlaceAuto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				// Convert.ToBoolean accepts "true" or "FALSE" in any letter case but throws
				// FormatException on "1" or "yes".
				set
				{
					if (value == null || value.Length == 0)
						entity.EnlaceAuto = null;
					else
						entity.EnlaceAuto = Convert.ToBoolean(value);
				}
			}
								
			public System.String TipoValoracion
			{
				get
				{
					// For text columns, reading maps null to "" and otherwise returns the stored
					// text unchanged.
					System.String data = entity.TipoValoracion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				// Writing "" stores null, so after str.TipoValoracion = "" the typed property is
				// null while this getter still returns "".
				set
				{
					if (value == null || value.Length == 0)
						entity.TipoValoracion = null;
					else
						entity.TipoValoracion = Convert.ToString(value);
				}
			}
								
			public System.String FamIniManoObra
			{
				get
				{
					System.Int32? data = entity.FamIniManoObra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				// Same parsing as Id, through the entity setter that clears the cached family on
				// change.
				set
				{
					if (value == null || value.Length == 0)
						entity.FamIniManoObra = null;
					else
						entity.FamIniManoObra = Convert.ToInt32(value);
				}
			}
								
			public System.String FamFinManoObra
			{
				get
				{
					System.Int32? data = entity.FamFinManoObra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FamFinManoObra = null;
					else
						entity.FamFinManoObra = Convert.ToInt32(value);
				}
			}
								
			public System.String FamIniMaquinaria
			{
				get
				{
					System.Int32? data = entity.FamIniMaquinaria;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				// Same parsing as Id, through the FamIniMaquinaria setter.
				set
				{
					if (value == null || value.Length == 0)
						entity.FamIniMaquinaria = null;
					else
						entity.FamIniMaquinaria = Convert.ToInt32(value);
				}
			}
								
			public System.String FamFinMaquinaria
			{
				get
				{
					System.Int32? data = entity.FamFinMaquinaria;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FamFinMaquinaria = null;
					else
						entity.FamFinMaquinaria = Convert.ToInt32(value);
				}
			}
								
			public System.String FamiIniGasto
			{
				get
				{
					System.Int32? data = entity.FamiIniGasto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				// Same parsing as Id, through the FamiIniGasto setter.
				set
				{
					if (value == null || value.Length == 0)
						entity.FamiIniGasto = null;
					else
						entity.FamiIniGasto = Convert.ToInt32(value);
				}
			}
								
			public System.String FamFinGasto
			{
				get
				{
					System.Int32? data = entity.FamFinGasto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FamFinGasto = null;
					else
						entity.FamFinGasto = Convert.ToInt32(value);
				}
			}
								
			public System.String ArtIniManoObra
			{
				get
				{
					System.String data = entity.ArtIniManoObra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				// Text column: empty input becomes null and any other text is stored as given.
				set
				{
					if (value == null || value.Length == 0)
						entity.ArtIniManoObra = null;
					else
						entity.ArtIniManoObra = Convert.ToString(value);
				}
			}
								
			public System.String ArtFinManoObra
			{
				get
				{
					System.String data = entity.ArtFinManoObra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ArtFinManoObra = null;
					else
						entity.ArtFinManoObra = Convert.ToString(value);
				}
			}
								
			public System.String ArtIniMaquinaria
			{
				get
				{
					System.String data = entity.ArtIniMaquinaria;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ArtIniMaquinaria = null;
					else
						entity.ArtIniMaquinaria = Convert.ToString(value);
				}
			}
								
			public System.String ArtFinMaquinaria
			{
				get
				{
					System.String data = entity.ArtFinMaquinaria;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ArtFinMaquinaria = null;
					else
						entity.ArtFinMaquinaria = Convert.ToString(value);
				}
			}
								
			public System.String ArtIniGasto
			{
				get
				{
					System.String data = entity.ArtIniGasto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				// Text column: empty input becomes null and any other text is stored as given.
				set
				{
					if (value == null || value.Length == 0)
						entity.ArtIniGasto = null;
					else
						entity.ArtIniGasto = Convert.ToString(value);
				}
			}
								
			public System.String ArtFinGasto
			{
				get
				{
					System.String data = entity.ArtFinGasto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ArtFinGasto = null;
					else
						entity.ArtFinGasto = Convert.ToString(value);
				}
			}
								
			public System.String ArtTercero
			{
				get
				{
					System.Int32? data = entity.ArtTercero;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				// Same parsing as Id; a changed key drops the cached product for art_tercero.
				set
				{
					if (value == null || value.Length == 0)
						entity.ArtTercero = null;
					else
						entity.ArtTercero = Convert.ToInt32(value);
				}
			}
								
			public System.String FamIniTercero
			{
				get
				{
					System.Int32? data = entity.FamIniTercero;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				// Same parsing as Id. The entity setter for this column clears no cache.
				set
				{
					if (value == null || value.Length == 0)
						entity.FamIniTercero = null;
					else
						entity.FamIniTercero = Convert.ToInt32(value);
				}
			}
								
			public System.String FamFinTercero
			{
				get
				{
					System.Int32? data = entity.FamFinTercero;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FamFinTercero = null;
					else
						entity.FamFinTercero = Convert.ToInt32(value);
				}
			}
								
			public System.String ArtIniTercero
			{
				get
				{
					System.String data = entity.ArtIniTercero;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ArtIniTercero = null;
					else
						entity.ArtIniTercero = Convert.ToString(value);
				}
			}
								
			public System.String ArtFinTercero
			{
				get
				{
					System.String data = entity.ArtFinTercero;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ArtFinTercero = null;
					else
						entity.ArtFinTercero = Convert.ToString(value);
				}
			}
								
			public System.String CodGastoFacProv
			{
				get
				{
					System.Int32? data = entity.CodGastoFacProv;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				// Same parsing as Id; a changed code drops the cached ErpObrMaestroGastos.
				set
				{
					if (value == null || value.Length == 0)
						entity.CodGastoFacProv = null;
					else
						entity.CodGastoFacProv = Convert.ToInt32(value);
				}
			}
								
			public System.String Tipodesglosecomponentes
			{
				get
				{
					System.Boolean? data = entity.Tipodesglosecomponentes;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				// Same Convert.ToBoolean rules as EnlaceAuto: text must be true or false in any
				// case.
				set
				{
					if (value == null || value.Length == 0)
						entity.Tipodesglosecomponentes = null;
					else
						entity.Tipodesglosecomponentes = Convert.ToBoolean(value);
				}
			}
								
			public System.String VerificacionDepartamental
			{
				get
				{
					System.Boolean? data = entity.VerificacionDepartamental;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.VerificacionDepartamental = null;
					else
						entity.VerificacionDepartamental = Convert.ToBoolean(value);
				}
			}
								
			public System.String SolicitaObra
			{
				get
				{
					System.Boolean? data = entity.SolicitaObra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				// Same Convert.ToBoolean rules as EnlaceAuto, so "0" throws FormatException.
				set
				{
					if (value == null || value.Length == 0)
						entity.SolicitaObra = null;
					else
						entity.SolicitaObra = Convert.ToBoolean(value);
				}
			}
								
			public System.String ClasificaCargos
			{
				get
				{
					System.Boolean? data = entity.ClasificaCargos;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				// Same Convert.ToBoolean rules as EnlaceAuto; empty text clears the flag to null.
				set
				{
					if (value == null || value.Length == 0)
						entity.ClasificaCargos = null;
					else
						entity.ClasificaCargos = Convert.ToBoolean(value);
				}
			}
								
			/// <summary>
			/// Set once in the constructor and never replaced, so one esStrings always serves the
			/// same entity.
			/// </summary>
			private esErpConfiguracionObras entity;
		}
	}

}
