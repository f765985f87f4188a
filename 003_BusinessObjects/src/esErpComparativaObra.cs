/*
 * An abstract EntitySpaces entity holding one row of the comparativa obra table. Typed nullable
 * properties read and write named columns through esEntity helpers, and the str companion exposes
 * the same values as text. LoadByPrimaryKey fetches the row through a dynamic query from
 * GetDynamicQuery or through the load-by-key stored procedure, depending on the access type.
 * SetProperty routes values by property name to the string or typed setters, and otherwise falls
 * back to a raw row column. Changing either foreign key clears its cached parent object, and
 * OnQueryLoaded rejects results holding more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Diagnostics;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpComparativaObra : esEntity
	{
		/// <summary>
		/// Cached parent objects for the comparativa_obra and comparativa_producto_fk keys. The two
		/// key setters reset them to null.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpObras _UpToErpObrasByComparativaObra;
		[CLSCompliant(false)]
		protected internal ErpProducto _UpToErpProductoByComparativaProductoFk;

		/// <summary>
		/// This version returns null, and LoadByPrimaryKeyDynamic calls Where on the result.
		/// Dynamic loading therefore needs an override that returns a query for this table.
		/// </summary>
		virtual protected esErpComparativaObraQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpComparativaObra()
		{
		}

		public esErpComparativaObra(DataRow row) : base(row)
		{

		}

		#region LoadByPrimaryKey
  		/// <summary>
  		/// Chooses the path from the connection's SqlAccessType: DynamicSQL filters on
  		/// comparativa_id, and any other value calls the stored procedure. Either way it returns
  		/// whether a row was found.
  		/// </summary>
  		public virtual bool LoadByPrimaryKey(System.Int32 comparativaId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(comparativaId);
			else
				return LoadByPrimaryKeyStoredProcedure(comparativaId);
		}

		/// <summary>
		/// Makes the same choice as the overload above, but the caller supplies the access type
		/// instead of reading it from the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 comparativaId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(comparativaId);
			else
				return LoadByPrimaryKeyStoredProcedure(comparativaId);
		}

		/// <summary>
		/// Filters on equality with the key; query.Load() reports whether data came back.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 comparativaId)
		{
			esErpComparativaObraQuery query = this.GetDynamicQuery();
			query.Where(query.ComparativaId == comparativaId);
			return query.Load();
		}

		/// <summary>
		/// The parameter name comparativa_id must match the procedure's parameter. The procedure
		/// name comes from the provider metadata through es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 comparativaId)
		{
			esParameters parms = new esParameters();
			parms.Add("comparativa_id",comparativaId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties
		
		/// <summary>
		/// Applies each entry through SetProperty in key order, and every key must be a string. An
		/// unknown name throws partway through, and values already applied stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys) 
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// If there is no row yet, AddNew creates one, so setting a property on an empty entity
		/// starts a new record.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null) 
			{ 
				// Null and string values both go through the str converters. Null or "" stores
				// null, and other text is parsed; for example, "12.5" for ComparativaPresupuestado
				// becomes 12.5 via Convert.ToDecimal under the current culture.
				if (value == null || value.GetType().ToString() == "System.String") 
				{ 
					// Use the strongly typed property
					switch (name) 
					{ 
						case "ComparativaId":
							this.str.ComparativaId = (string) value;
							break;
						case "ComparativaProductoFk":
							this.str.ComparativaProductoFk = (string) value;					break;
						case "ComparativaPresupuestado":
							this.str.ComparativaPresupuestado = (string) value;
							break;
						case "ComparativaEjecutado":
							this.str.ComparativaEjecutado = (string) value;
							break;
						case "ComparativaDiferencia":
							this.str.ComparativaDiferencia = (string) value;
							break;
						case "ComparativaUsuario":
							this.str.ComparativaUsuario = (string) value;
							break;
						case "ComparativaObra":
							this.str.ComparativaObra = (string) value;					break;
						case "ComparativaEjecucion":
							this.str.ComparativaEjecucion = (string) value;
							break;
						case "ComparativaPrecioPresupuesto":
							this.str.ComparativaPrecioPresupuesto = (string) value;
							break;
						case "ComparativaCostoPresupuesto":
							this.str.ComparativaCostoPresupuesto = (string) value;
							break;
						case "ComparativaPrecioRealizado":
							this.str.ComparativaPrecioRealizado = (string) value;
							break;
						case "ComparativaCostoRealizado":
							this.str.ComparativaCostoRealizado = (string) value;
							break;
						case "ComparativaPrecioFacturable":
							this.str.ComparativaPrecioFacturable = (string) value;
							break;
						case "ComparativaCostoFacturable":
							this.str.ComparativaCostoFacturable = (string) value;
							break;
					}
				} 
				else 
				{
					// Use the strongly typed property
					switch (name) 
					{
						case "ComparativaId":
							// A typed value is stored only when its runtime type is exactly the
							// listed Int32 or Decimal. A long or double for the same property
							// fails the check and nothing is written.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ComparativaId = (Int32?) value;
							break;
						case "ComparativaProductoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ComparativaProductoFk = (Int32?) value;
							break;
						case "ComparativaPresupuestado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ComparativaPresupuestado = (Decimal?) value;
							break;
						case "ComparativaEjecutado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ComparativaEjecutado = (Decimal?) value;
							break;
						case "ComparativaDiferencia":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ComparativaDiferencia = (Decimal?) value;
							break;
						case "ComparativaUsuario":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ComparativaUsuario = (Int32?) value;
							break;
						case "ComparativaObra":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ComparativaObra = (Int32?) value;
							break;
						case "ComparativaEjecucion":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ComparativaEjecucion = (Decimal?) value;
							break;
						case "ComparativaPrecioPresupuesto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ComparativaPrecioPresupuesto = (Decimal?) value;
							break;
						case "ComparativaCostoPresupuesto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ComparativaCostoPresupuesto = (Decimal?) value;
							break;
						case "ComparativaPrecioRealizado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ComparativaPrecioRealizado = (Decimal?) value;
							break;
						case "ComparativaCostoRealizado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ComparativaCostoRealizado = (Decimal?) value;
							break;
						case "ComparativaPrecioFacturable":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ComparativaPrecioFacturable = (Decimal?) value;
							break;
						case "ComparativaCostoFacturable":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ComparativaCostoFacturable = (Decimal?) value;
							break;
					}
				}
			} 
			else if(Row.Table.Columns.Contains(name)) 
			{
				// Names that the metadata lacks but the row's table has as a column are written
				// straight to the row without conversion.
				this.Row[name] = value;
			} 
			else 
			{
				// A name that is neither a mapped property nor a table column is rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion
		
		#region Properties
	
		/// <summary>
		/// Each property reads and writes the column named in its accessor through the base class's
		/// typed helpers. A null result means the column holds no value.
		/// </summary>
		public virtual System.Int32? ComparativaId
		{
			get
			{
				return base.GetSystemInt32("comparativa_id");
			}
			
			set
			{
				base.SetSystemInt32("comparativa_id", value);
			}
		}
		
		public virtual System.Int32? ComparativaProductoFk
		{
			get
			{
				return base.GetSystemInt32("comparativa_producto_fk");
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached ErpProducto is dropped so it is not
				// paired with the new key.
				if(base.SetSystemInt32("comparativa_producto_fk", value))
				{
					this._UpToErpProductoByComparativaProductoFk = null;
				}
			}
		}
		
		public virtual System.Decimal? ComparativaPresupuestado
		{
			get
			{
				return base.GetSystemDecimal("comparativa_presupuestado");
			}
			
			set
			{
				base.SetSystemDecimal("comparativa_presupuestado", value);
			}
		}
		
		public virtual System.Decimal? ComparativaEjecutado
		{
			get
			{
				return base.GetSystemDecimal("comparativa_ejecutado");
			}
			
			set
			{
				base.SetSystemDecimal("comparativa_ejecutado", value);
			}
		}
		
		public virtual System.Decimal? ComparativaDiferencia
		{
			get
			{
				return base.GetSystemDecimal("comparativa_diferencia");
			}
			
			set
			{
				base.SetSystemDecimal("comparativa_diferencia", value);
			}
		}
		
		public virtual System.Int32? ComparativaUsuario
		{
			get
			{
				return base.GetSystemInt32("comparativa_usuario");
			}
			
			set
			{
				base.SetSystemInt32("comparativa_usuario", value);
			}
		}
		
		public virtual System.Int32? ComparativaObra
		{
			get
			{
				return base.GetSystemInt32("comparativa_obra");
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached ErpObras is dropped so it is not
				// paired with the new key.
				if(base.SetSystemInt32("comparativa_obra", value))
				{
					this._UpToErpObrasByComparativaObra = null;
				}
			}
		}
		
		public virtual System.Decimal? ComparativaEjecucion
		{
			get
			{
				return base.GetSystemDecimal("comparativa_ejecucion");
			}
			
			set
			{
				base.SetSystemDecimal("comparativa_ejecucion", value);
			}
		}
		
		public virtual System.Decimal? ComparativaPrecioPresupuesto
		{
			get
			{
				return base.GetSystemDecimal("comparativa_precio_presupuesto");
			}
			
			set
			{
				base.SetSystemDecimal("comparativa_precio_presupuesto", value);
			}
		}
		
		public virtual System.Decimal? ComparativaCostoPresupuesto
		{
			get
			{
				return base.GetSystemDecimal("comparativa_costo_presupuesto");
			}
			
			set
			{
				base.SetSystemDecimal("comparativa_costo_presupuesto", value);
			}
		}
		
		public virtual System.Decimal? ComparativaPrecioRealizado
		{
			get
			{
				return base.GetSystemDecimal("comparativa_precio_realizado");
			}
			
			set
			{
				base.SetSystemDecimal("comparativa_precio_realizado", value);
			}
		}
		
		public virtual System.Decimal? ComparativaCostoRealizado
		{
			get
			{
				return base.GetSystemDecimal("comparativa_costo_realizado");
			}
			
			set
			{
				base.SetSystemDecimal("comparativa_costo_realizado", value);
			}
		}
		
		public virtual System.Decimal? ComparativaPrecioFacturable
		{
			get
			{
				return base.GetSystemDecimal("comparativa_precio_facturable");
			}
			
			set
			{
				base.SetSystemDecimal("comparativa_precio_facturable", value);
			}
		}
		
		public virtual System.Decimal? ComparativaCostoFacturable
		{
			get
			{
				return base.GetSystemDecimal("comparativa_costo_facturable");
			}
			
			set
			{
				base.SetSystemDecimal("comparativa_costo_facturable", value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Created on first read and then reused. Browsable(false) hides it from property grids.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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
        #endregion
		
		#region esStrings
		
		/// <summary>
		/// Text view of every column. Getters return "" for null and Convert.ToString otherwise.
		/// Setters turn null or "" into null and parse anything else, so unparsable text throws
		/// from Convert and leaves the value untouched.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpComparativaObra entity)
			{
				this.entity = entity;
			}
			
			public System.String ComparativaId
			{
				get
				{
					System.Int32? data = entity.ComparativaId;
					// For example, an id of 42 reads as "42" and a missing id reads as "".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// For example, "7" stores 7, and "3.5" throws FormatException because ToInt32
					// accepts only integer text.
					if (System.String.IsNullOrEmpty(value)	)
						entity.ComparativaId = null;
					else
						entity.ComparativaId = System.Convert.ToInt32(value);
				}
			}
				
			public System.String ComparativaProductoFk
			{
				get
				{
					System.Int32? data = entity.ComparativaProductoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (System.String.IsNullOrEmpty(value)	)
						entity.ComparativaProductoFk = null;
					else
						entity.ComparativaProductoFk = System.Convert.ToInt32(value);
				}
			}
				
			public System.String ComparativaPresupuestado
			{
				get
				{
					System.Decimal? data = entity.ComparativaPresupuestado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (System.String.IsNullOrEmpty(value)	)
						entity.ComparativaPresupuestado = null;
					else
						entity.ComparativaPresupuestado = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String ComparativaEjecutado
			{
				get
				{
					System.Decimal? data = entity.ComparativaEjecutado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (System.String.IsNullOrEmpty(value)	)
						entity.ComparativaEjecutado = null;
					else
						entity.ComparativaEjecutado = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String ComparativaDiferencia
			{
				get
				{
					System.Decimal? data = entity.ComparativaDiferencia;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (System.String.IsNullOrEmpty(value)	)
						entity.ComparativaDiferencia = null;
					else
						entity.ComparativaDiferencia = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String ComparativaUsuario
			{
				get
				{
					System.Int32? data = entity.ComparativaUsuario;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (System.String.IsNullOrEmpty(value)	)
						entity.ComparativaUsuario = null;
					else
						entity.ComparativaUsuario = System.Convert.ToInt32(value);
				}
			}
				
			public System.String ComparativaObra
			{
				get
				{
					System.Int32? data = entity.ComparativaObra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (System.String.IsNullOrEmpty(value)	)
						entity.ComparativaObra = null;
					else
						entity.ComparativaObra = System.Convert.ToInt32(value);
				}
			}
				
			public System.String ComparativaEjecucion
			{
				get
				{
					System.Decimal? data = entity.ComparativaEjecucion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (System.String.IsNullOrEmpty(value)	)
						entity.ComparativaEjecucion = null;
					else
						entity.ComparativaEjecucion = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String ComparativaPrecioPresupuesto
			{
				get
				{
					System.Decimal? data = entity.ComparativaPrecioPresupuesto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (System.String.IsNullOrEmpty(value)	)
						entity.ComparativaPrecioPresupuesto = null;
					else
						entity.ComparativaPrecioPresupuesto = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String ComparativaCostoPresupuesto
			{
				get
				{
					System.Decimal? data = entity.ComparativaCostoPresupuesto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (System.String.IsNullOrEmpty(value)	)
						entity.ComparativaCostoPresupuesto = null;
					else
						entity.ComparativaCostoPresupuesto = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String ComparativaPrecioRealizado
			{
				get
				{
					System.Decimal? data = entity.ComparativaPrecioRealizado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (System.String.IsNullOrEmpty(value)	)
						entity.ComparativaPrecioRealizado = null;
					else
						entity.ComparativaPrecioRealizado = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String ComparativaCostoRealizado
			{
				get
				{
					System.Decimal? data = entity.ComparativaCostoRealizado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (System.String.IsNullOrEmpty(value)	)
						entity.ComparativaCostoRealizado = null;
					else
						entity.ComparativaCostoRealizado = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String ComparativaPrecioFacturable
			{
				get
				{
					System.Decimal? data = entity.ComparativaPrecioFacturable;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (System.String.IsNullOrEmpty(value)	)
						entity.ComparativaPrecioFacturable = null;
					else
						entity.ComparativaPrecioFacturable = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String ComparativaCostoFacturable
			{
				get
				{
					System.Decimal? data = entity.ComparativaCostoFacturable;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (System.String.IsNullOrEmpty(value)	)
						entity.ComparativaCostoFacturable = null;
					else
						entity.ComparativaCostoFacturable = System.Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// The owning entity. Every property reads and writes through it, so the wrapper keeps
			/// no values of its own.
			/// </summary>
			private esErpComparativaObra entity;
		}
		#endregion
	
		#region Query Logic
		/// <summary>
		/// Must run before the query loads. It sends the loaded table to OnQueryLoaded and makes
		/// the query share this entity's connection.
		/// </summary>
		protected void InitQuery(esErpComparativaObraQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs before the count is checked, so the exception is raised only
			// after the rows have been taken in.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpComparativaObra can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
		/// <summary>
		/// NonSerialized, so after deserialization it is null and str creates a new wrapper when
		/// next read.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
