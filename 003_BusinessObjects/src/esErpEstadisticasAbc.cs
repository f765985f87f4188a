/*
 * Gives an EntitySpaces entity typed, nullable access to one database row of twenty columns: five
 * integers, one string and fourteen decimals, twelve of them named after months. Loading by key
 * goes either through a dynamic query from an overridden GetDynamicQuery, which InitQuery can wire
 * to hand its table to OnQueryLoaded, or through a stored procedure; the connection's SQL access
 * type decides which. SetProperty and the nested esStrings class let callers write values as text
 * or boxed objects, and these end up in the same typed properties over the underlying DataRow. The
 * query classes at the end expose each column as a query item for building filters such as the key
 * lookup.
 */
#region Using directives

using System;
using System.Data;

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base for the entity: it holds column access, key loading and string conversion,
	/// while GetDynamicQuery must be overridden to supply a concrete query object.
	/// </summary>
	[Serializable]
	public abstract class esErpEstadisticasAbc : esEntity
	{
		/// <summary>
		/// Cached related object reached through the estadisticas_detalle_abc column; the
		/// EstadisticasDetalleAbc setter clears it so a stale parent is not kept after the link
		/// value changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDetalleAbc _UpToErpDetalleAbcByEstadisticasDetalleAbc;
		/// <summary>
		/// Cached related object for the estadistica_abc column, cleared by the EstadisticaAbc
		/// setter when SetSystemInt32 returns true.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpMaestroAbc _UpToErpMaestroAbcByEstadisticaAbc;
		/// <summary>
		/// Cached related object for the estadistica_prod_fk column, cleared by the
		/// EstadisticaProdFk setter when SetSystemInt32 returns true.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpProducto _UpToErpProductoByEstadisticaProdFk;
		
		public esErpEstadisticasAbc()
		{

		}
	
		/// <summary>
		/// Wraps an existing DataRow, so the typed properties below read and write that row's
		/// columns.
		/// </summary>
		public esErpEstadisticasAbc(DataRow row)
			: base(row)
		{
			
		}

		#region LoadByPrimaryKey

		/// <summary>
		/// Picks the load path from the SqlAccessType of the entity's current connection; returns
		/// whatever the chosen path reports, the load result for a matching row.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int estadisticaId)
		{
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(estadisticaId);
			else
				return LoadByPrimaryKeyStoredProcedure(estadisticaId);
		}

		/// <summary>
		/// Same as the overload above, but the caller chooses dynamic SQL or stored procedure
		/// explicitly instead of relying on the connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int estadisticaId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(estadisticaId);
			else
				return LoadByPrimaryKeyStoredProcedure(estadisticaId);
		}

		/// <summary>
		/// Builds a WHERE estadistica_id = key filter on the query from GetDynamicQuery and loads
		/// it; this path needs a subclass override, since the base version of GetDynamicQuery
		/// returns null.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int estadisticaId)
		{
			esErpEstadisticasAbcQuery query = this.GetDynamicQuery();
			query.Where(query.EstadisticaId == estadisticaId);
			return query.Load();
		}

		/// <summary>
		/// Calls the stored procedure named by es.spLoadByPrimaryKey with a single parameter whose
		/// name must match the column name "estadistica_id" expected by that procedure.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int estadisticaId)
		{
			esParameters parms = new esParameters();
			parms.Add("estadistica_id", estadisticaId);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region Query Logic
		
		/// <summary>
		/// Ties a query to this entity: the query's load delegate becomes OnQueryLoaded, so loaded
		/// rows fill this entity, and the query shares this entity's connection rather than using
		/// its own.
		/// </summary>
		protected void InitQuery(esErpEstadisticasAbcQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Fills the entity from the loaded table and then enforces the single-row rule; the table
		/// is already populated when the exception is thrown, so a two-row result leaves data in
		/// the entity but raises an error.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			// A key lookup should give zero or one row; for example a filter that matches 2 rows
			// makes RowCount 2 and this throws.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpEstadisticasAbc can only hold one record of data");
			}	
			
			return dataFound;
		}
		#endregion
	
		/// <summary>
		/// Base version returns null; concrete subclasses return their own query type so
		/// LoadByPrimaryKeyDynamic has something to filter.
		/// </summary>
		protected virtual esErpEstadisticasAbcQuery GetDynamicQuery()
		{
			return null;
		}
			
		/// <summary>
		/// Applies each dictionary entry through SetProperty in key order; an unknown key throws
		/// midway, leaving earlier entries already written.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one value by property name, creating a new row first if the entity has none yet.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			// Looks up column metadata by property name (for example "EstadisticasEnero"), not by
			// database column name; names not found there fall through to the raw row branches
			// below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values are routed through the esStrings converters, so a null
				// clears the column and a string such as "12.5" is parsed into the typed property.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Each case parses the text with Convert; empty text stores null, and text
						// that does not parse, such as "abc" for an integer column, throws from
						// Convert rather than being ignored.
						case "EstadisticaId":				this.str.EstadisticaId = (string)value; break;							
						case "EstadisticaAbc":				this.str.EstadisticaAbc = (string)value; break;							
						case "EstadisticaAlm":				this.str.EstadisticaAlm = (string)value; break;							
						case "EstadisticaProdFk":				this.str.EstadisticaProdFk = (string)value; break;							
						case "EstadisticaOperacion":				this.str.EstadisticaOperacion = (string)value; break;							
						case "EstadisticasEnero":				this.str.EstadisticasEnero = (string)value; break;							
						case "EstadisticasFebrero":				this.str.EstadisticasFebrero = (string)value; break;							
						case "EstadisticasMarzo":				this.str.EstadisticasMarzo = (string)value; break;							
						case "EstadisticasAbril":				this.str.EstadisticasAbril = (string)value; break;							
						case "EstadisticasMayo":				this.str.EstadisticasMayo = (string)value; break;							
						case "EstadisticasJunio":				this.str.EstadisticasJunio = (string)value; break;							
						case "EstadisticasJulio":				this.str.EstadisticasJulio = (string)value; break;							
						case "EstadisticasAgosto":				this.str.EstadisticasAgosto = (string)value; break;							
						case "EstadisticasSeptiembre":				this.str.EstadisticasSeptiembre = (string)value; break;							
						case "EstadisticasOctubre":				this.str.EstadisticasOctubre = (string)value; break;							
						case "EstadisticasNoviembre":				this.str.EstadisticasNoviembre = (string)value; break;							
						case "EstadisticasDiciembre":				this.str.EstadisticasDiciembre = (string)value; break;							
						case "EstadisticasPrecio":				this.str.EstadisticasPrecio = (string)value; break;							
						case "EstadisticasPacto":				this.str.EstadisticasPacto = (string)value; break;							
						case "EstadisticasDetalleAbc":				this.str.EstadisticasDetalleAbc = (string)value; break;												
					}
				}
				else
				{
					// Non-string values are only accepted when their runtime type matches the
					// column exactly; a long 5 for EstadisticaId fails the "System.Int32" check
					// and is silently dropped, and a decimal for an Int32 column is dropped too.
					switch (name)
					{
						// The null test here can never pass in this branch, because null values
						// were already handled by the string branch above.
						case "EstadisticaId":				if (value == null || value.GetType().ToString() == "System.Int32") 
								this.EstadisticaId = (System.Int32?)value;
							break;
						case "EstadisticaAbc":				if (value == null || value.GetType().ToString() == "System.Int32") 
								this.EstadisticaAbc = (System.Int32?)value;
							break;
						case "EstadisticaProdFk":				if (value == null || value.GetType().ToString() == "System.Int32") 
								this.EstadisticaProdFk = (System.Int32?)value;
							break;
						case "EstadisticaOperacion":				if (value == null || value.GetType().ToString() == "System.Int32") 
								this.EstadisticaOperacion = (System.Int32?)value;
							break;
						case "EstadisticasEnero":				if (value == null || value.GetType().ToString() == "System.Decimal") 
								this.EstadisticasEnero = (System.Decimal?)value;
							break;
						case "EstadisticasFebrero":				if (value == null || value.GetType().ToString() == "System.Decimal") 
								this.EstadisticasFebrero = (System.Decimal?)value;
							break;
						case "EstadisticasMarzo":				if (value == null || value.GetType().ToString() == "System.Decimal") 
								this.EstadisticasMarzo = (System.Decimal?)value;
							break;
						case "EstadisticasAbril":				if (value == null || value.GetType().ToString() == "System.Decimal") 
								this.EstadisticasAbril = (System.Decimal?)value;
							break;
						case "EstadisticasMayo":				if (value == null || value.GetType().ToString() == "System.Decimal") 
								this.EstadisticasMayo = (System.Decimal?)value;
							break;
						case "EstadisticasJunio":				if (value == null || value.GetType().ToString() == "System.Decimal") 
								this.EstadisticasJunio = (System.Decimal?)value;
							break;
						case "EstadisticasJulio":				if (value == null || value.GetType().ToString() == "System.Decimal") 
								this.EstadisticasJulio = (System.Decimal?)value;
							break;
						case "EstadisticasAgosto":				if (value == null || value.GetType().ToString() == "System.Decimal") 
								this.EstadisticasAgosto = (System.Decimal?)value;
							break;
						case "EstadisticasSeptiembre":				if (value == null || value.GetType().ToString() == "System.Decimal") 
								this.EstadisticasSeptiembre = (System.Decimal?)value;
							break;
						case "EstadisticasOctubre":				if (value == null || value.GetType().ToString() == "System.Decimal") 
								this.EstadisticasOctubre = (System.Decimal?)value;
							break;
						case "EstadisticasNoviembre":				if (value == null || value.GetType().ToString() == "System.Decimal") 
								this.EstadisticasNoviembre = (System.Decimal?)value;
							break;
						case "EstadisticasDiciembre":				if (value == null || value.GetType().ToString() == "System.Decimal") 
								this.EstadisticasDiciembre = (System.Decimal?)value;
							break;
						case "EstadisticasPrecio":				if (value == null || value.GetType().ToString() == "System.Decimal") 
								this.EstadisticasPrecio = (System.Decimal?)value;
							break;
						case "EstadisticasPacto":				if (value == null || value.GetType().ToString() == "System.Decimal") 
								this.EstadisticasPacto = (System.Decimal?)value;
							break;
						case "EstadisticasDetalleAbc":				if (value == null || value.GetType().ToString() == "System.Int32") 
								this.EstadisticasDetalleAbc = (System.Int32?)value;
							break;
						// Known columns without a case here, such as EstadisticaAlm given a
						// non-string value, fall into this default and are left unchanged.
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
				// Neither a mapped property nor a table column: the name is reported in the
				// exception message.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		

		#region Properties
	
			
		/// <summary>
		/// Key column estadistica_id; LoadByPrimaryKey filters on this value.
		/// </summary>
		public virtual System.Int32? EstadisticaId
		{
			get
			{
				return base.GetSystemInt32("estadistica_id");
			}
			
			set
			{
				base.SetSystemInt32("estadistica_id", value);
			}
		}
		
		/// <summary>
		/// Link column estadistica_abc; a successful set also drops the cached related object for
		/// this link so it is fetched again for the new value.
		/// </summary>
		public virtual System.Int32? EstadisticaAbc
		{
			get
			{
				return base.GetSystemInt32("estadistica_abc");
			}
			
			set
			{
				if(base.SetSystemInt32("estadistica_abc", value))
				{
					this._UpToErpMaestroAbcByEstadisticaAbc = null;
				}
			}
		}
		
		/// <summary>
		/// The only string column; empty and null reads both come back as String.Empty through str,
		/// but this property returns the raw value.
		/// </summary>
		public virtual System.String EstadisticaAlm
		{
			get
			{
				return base.GetSystemString("estadistica_alm");
			}
			
			set
			{
				base.SetSystemString("estadistica_alm", value);
			}
		}
		
		/// <summary>
		/// Link column estadistica_prod_fk; when SetSystemInt32 returns true the cached related
		/// product object is discarded.
		/// </summary>
		public virtual System.Int32? EstadisticaProdFk
		{
			get
			{
				return base.GetSystemInt32("estadistica_prod_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("estadistica_prod_fk", value))
				{
					this._UpToErpProductoByEstadisticaProdFk = null;
				}
			}
		}
		
		/// <summary>
		/// Plain integer column with no cached related object attached.
		/// </summary>
		public virtual System.Int32? EstadisticaOperacion
		{
			get
			{
				return base.GetSystemInt32("estadistica_operacion");
			}
			
			set
			{
				base.SetSystemInt32("estadistica_operacion", value);
			}
		}
		
		/// <summary>
		/// First of twelve decimal columns named after months (estadisticas_enero to
		/// estadisticas_diciembre); each maps one property to one column with nullable get and set.
		/// </summary>
		public virtual System.Decimal? EstadisticasEnero
		{
			get
			{
				return base.GetSystemDecimal("estadisticas_enero");
			}
			
			set
			{
				base.SetSystemDecimal("estadisticas_enero", value);
			}
		}
		
		public virtual System.Decimal? EstadisticasFebrero
		{
			get
			{
				return base.GetSystemDecimal("estadisticas_febrero");
			}
			
			set
			{
				base.SetSystemDecimal("estadisticas_febrero", value);
			}
		}
		
		public virtual System.Decimal? EstadisticasMarzo
		{
			get
			{
				return base.GetSystemDecimal("estadisticas_marzo");
			}
			
			set
			{
				base.SetSystemDecimal("estadisticas_marzo", value);
			}
		}
		
		public virtual System.Decimal? EstadisticasAbril
		{
			get
			{
				return base.GetSystemDecimal("estadisticas_abril");
			}
			
			set
			{
				base.SetSystemDecimal("estadisticas_abril", value);
			}
		}
		
		public virtual System.Decimal? EstadisticasMayo
		{
			get
			{
				return base.GetSystemDecimal("estadisticas_mayo");
			}
			
			set
			{
				base.SetSystemDecimal("estadisticas_mayo", value);
			}
		}
		
		public virtual System.Decimal? EstadisticasJunio
		{
			get
			{
				return base.GetSystemDecimal("estadisticas_junio");
			}
			
			set
			{
				base.SetSystemDecimal("estadisticas_junio", value);
			}
		}
		
		public virtual System.Decimal? EstadisticasJulio
		{
			get
			{
				return base.GetSystemDecimal("estadisticas_julio");
			}
			
			set
			{
				base.SetSystemDecimal("estadisticas_julio", value);
			}
		}
		
		public virtual System.Decimal? EstadisticasAgosto
		{
			get
			{
				return base.GetSystemDecimal("estadisticas_agosto");
			}
			
			set
			{
				base.SetSystemDecimal("estadisticas_agosto", value);
			}
		}
		
		public virtual System.Decimal? EstadisticasSeptiembre
		{
			get
			{
				return base.GetSystemDecimal("estadisticas_septiembre");
			}
			
			set
			{
				base.SetSystemDecimal("estadisticas_septiembre", value);
			}
		}
		
		public virtual System.Decimal? EstadisticasOctubre
		{
			get
			{
				return base.GetSystemDecimal("estadisticas_octubre");
			}
			
			set
			{
				base.SetSystemDecimal("estadisticas_octubre", value);
			}
		}
		
		public virtual System.Decimal? EstadisticasNoviembre
		{
			get
			{
				return base.GetSystemDecimal("estadisticas_noviembre");
			}
			
			set
			{
				base.SetSystemDecimal("estadisticas_noviembre", value);
			}
		}
		
		public virtual System.Decimal? EstadisticasDiciembre
		{
			get
			{
				return base.GetSystemDecimal("estadisticas_diciembre");
			}
			
			set
			{
				base.SetSystemDecimal("estadisticas_diciembre", value);
			}
		}
		
		/// <summary>
		/// Decimal column estadisticas_precio; behaves the same as the month columns.
		/// </summary>
		public virtual System.Decimal? EstadisticasPrecio
		{
			get
			{
				return base.GetSystemDecimal("estadisticas_precio");
			}
			
			set
			{
				base.SetSystemDecimal("estadisticas_precio", value);
			}
		}
		
		/// <summary>
		/// Decimal column estadisticas_pacto; behaves the same as the month columns.
		/// </summary>
		public virtual System.Decimal? EstadisticasPacto
		{
			get
			{
				return base.GetSystemDecimal("estadisticas_pacto");
			}
			
			set
			{
				base.SetSystemDecimal("estadisticas_pacto", value);
			}
		}
		
		/// <summary>
		/// Link column estadisticas_detalle_abc; when SetSystemInt32 returns true the cached
		/// related detail object is discarded.
		/// </summary>
		public virtual System.Int32? EstadisticasDetalleAbc
		{
			get
			{
				return base.GetSystemInt32("estadisticas_detalle_abc");
			}
			
			set
			{
				if(base.SetSystemInt32("estadisticas_detalle_abc", value))
				{
					this._UpToErpDetalleAbcByEstadisticasDetalleAbc = null;
				}
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Hidden from designers; lazily creates one esStrings wrapper per entity and reuses it on
		/// later calls.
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

		#region esStrings
		
		/// <summary>
		/// Text view of every column: getters turn null into String.Empty and format the value with
		/// Convert.ToString, and setters treat null or empty text as null and otherwise parse with
		/// Convert.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpEstadisticasAbc entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Round trip example: a key of 42 reads as "42", and setting "42" stores 42; setting
			/// "" stores null, and "3000000000" overflows Int32 and throws.
			/// </summary>
			public System.String EstadisticaId
			{
				get
				{
					System.Int32? data = entity.EstadisticaId;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticaId = null;
					}
					else
					{
						entity.EstadisticaId = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String EstadisticaAbc
			{
				get
				{
					System.Int32? data = entity.EstadisticaAbc;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticaAbc = null;
					}
					else
					{
						entity.EstadisticaAbc = Convert.ToInt32(value);
					}
				}
			}
				
			/// <summary>
			/// String column, so the setter only normalizes empty text to null and stores any other
			/// text unchanged.
			/// </summary>
			public System.String EstadisticaAlm
			{
				get
				{
					System.String data = entity.EstadisticaAlm;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticaAlm = null;
					}
					else
					{
						entity.EstadisticaAlm = Convert.ToString(value);
					}
				}
			}
				
			public System.String EstadisticaProdFk
			{
				get
				{
					System.Int32? data = entity.EstadisticaProdFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticaProdFk = null;
					}
					else
					{
						entity.EstadisticaProdFk = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String EstadisticaOperacion
			{
				get
				{
					System.Int32? data = entity.EstadisticaOperacion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticaOperacion = null;
					}
					else
					{
						entity.EstadisticaOperacion = Convert.ToInt32(value);
					}
				}
			}
				
			/// <summary>
			/// Decimal parsing uses Convert.ToDecimal with the current culture, so "12,5" and
			/// "12.5" can parse differently depending on culture settings.
			/// </summary>
			public System.String EstadisticasEnero
			{
				get
				{
					System.Decimal? data = entity.EstadisticasEnero;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticasEnero = null;
					}
					else
					{
						entity.EstadisticasEnero = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String EstadisticasFebrero
			{
				get
				{
					System.Decimal? data = entity.EstadisticasFebrero;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticasFebrero = null;
					}
					else
					{
						entity.EstadisticasFebrero = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String EstadisticasMarzo
			{
				get
				{
					System.Decimal? data = entity.EstadisticasMarzo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticasMarzo = null;
					}
					else
					{
						entity.EstadisticasMarzo = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String EstadisticasAbril
			{
				get
				{
					System.Decimal? data = entity.EstadisticasAbril;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticasAbril = null;
					}
					else
					{
						entity.EstadisticasAbril = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String EstadisticasMayo
			{
				get
				{
					System.Decimal? data = entity.EstadisticasMayo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticasMayo = null;
					}
					else
					{
						entity.EstadisticasMayo = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String EstadisticasJunio
			{
				get
				{
					System.Decimal? data = entity.EstadisticasJunio;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticasJunio = null;
					}
					else
					{
						entity.EstadisticasJunio = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String EstadisticasJulio
			{
				get
				{
					System.Decimal? data = entity.EstadisticasJulio;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticasJulio = null;
					}
					else
					{
						entity.EstadisticasJulio = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String EstadisticasAgosto
			{
				get
				{
					System.Decimal? data = entity.EstadisticasAgosto;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticasAgosto = null;
					}
					else
					{
						entity.EstadisticasAgosto = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String EstadisticasSeptiembre
			{
				get
				{
					System.Decimal? data = entity.EstadisticasSeptiembre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticasSeptiembre = null;
					}
					else
					{
						entity.EstadisticasSeptiembre = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String EstadisticasOctubre
			{
				get
				{
					System.Decimal? data = entity.EstadisticasOctubre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticasOctubre = null;
					}
					else
					{
						entity.EstadisticasOctubre = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String EstadisticasNoviembre
			{
				get
				{
					System.Decimal? data = entity.EstadisticasNoviembre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticasNoviembre = null;
					}
					else
					{
						entity.EstadisticasNoviembre = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String EstadisticasDiciembre
			{
				get
				{
					System.Decimal? data = entity.EstadisticasDiciembre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticasDiciembre = null;
					}
					else
					{
						entity.EstadisticasDiciembre = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String EstadisticasPrecio
			{
				get
				{
					System.Decimal? data = entity.EstadisticasPrecio;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticasPrecio = null;
					}
					else
					{
						entity.EstadisticasPrecio = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String EstadisticasPacto
			{
				get
				{
					System.Decimal? data = entity.EstadisticasPacto;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticasPacto = null;
					}
					else
					{
						entity.EstadisticasPacto = Convert.ToDecimal(value);
					}
				}
			}
				
			/// <summary>
			/// Setting this link through text goes through the typed setter, so it also clears the
			/// cached related detail object on change.
			/// </summary>
			public System.String EstadisticasDetalleAbc
			{
				get
				{
					System.Int32? data = entity.EstadisticasDetalleAbc;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
					{
						entity.EstadisticasDetalleAbc = null;
					}
					else
					{
						entity.EstadisticasDetalleAbc = Convert.ToInt32(value);
					}
				}
			}
			

			/// <summary>
			/// The entity this wrapper reads and writes; set once in the constructor.
			/// </summary>
			private esErpEstadisticasAbc entity;
		}
		#endregion

		/// <summary>
		/// Not serialized, so after deserialization it is null and the str getter creates a fresh
		/// wrapper.
		/// </summary>
		[NonSerialized]
		private esErpEstadisticasAbc.esStrings esstrings;
		#endregion

}
	
	/// <summary>
	/// Query-side mirror of the entity: each property returns a new esQueryItem naming a database
	/// column and its type, used to build filters such as query.EstadisticaId == key.
	/// </summary>
	[Serializable]
	abstract public class esErpEstadisticasAbcQuery : esDynamicQuery
	{
		/// <summary>
		/// Column metadata comes from ErpEstadisticasAbcMetadata, so the names used below must
		/// match the columns it describes.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpEstadisticasAbcMetadata.Meta();
			}
		}	
		
		public esQueryItem EstadisticaId
		{
			// A new item is built on every access, so two reads give separate objects for the same
			// column.
			get { return new esQueryItem(this, "estadistica_id", esSystemType.Int32); }
		} 
		
		public esQueryItem EstadisticaAbc
		{
			get { return new esQueryItem(this, "estadistica_abc", esSystemType.Int32); }
		} 
		
		public esQueryItem EstadisticaAlm
		{
			get { return new esQueryItem(this, "estadistica_alm", esSystemType.String); }
		} 
		
		public esQueryItem EstadisticaProdFk
		{
			get { return new esQueryItem(this, "estadistica_prod_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem EstadisticaOperacion
		{
			get { return new esQueryItem(this, "estadistica_operacion", esSystemType.Int32); }
		} 
		
		public esQueryItem EstadisticasEnero
		{
			get { return new esQueryItem(this, "estadisticas_enero", esSystemType.Decimal); }
		} 
		
		public esQueryItem EstadisticasFebrero
		{
			get { return new esQueryItem(this, "estadisticas_febrero", esSystemType.Decimal); }
		} 
		
		public esQueryItem EstadisticasMarzo
		{
			get { return new esQueryItem(this, "estadisticas_marzo", esSystemType.Decimal); }
		} 
		
		public esQueryItem EstadisticasAbril
		{
			get { return new esQueryItem(this, "estadisticas_abril", esSystemType.Decimal); }
		} 
		
		public esQueryItem EstadisticasMayo
		{
			get { return new esQueryItem(this, "estadisticas_mayo", esSystemType.Decimal); }
		} 
		
		public esQueryItem EstadisticasJunio
		{
			get { return new esQueryItem(this, "estadisticas_junio", esSystemType.Decimal); }
		} 
		
		public esQueryItem EstadisticasJulio
		{
			get { return new esQueryItem(this, "estadisticas_julio", esSystemType.Decimal); }
		} 
		
		public esQueryItem EstadisticasAgosto
		{
			get { return new esQueryItem(this, "estadisticas_agosto", esSystemType.Decimal); }
		} 
		
		public esQueryItem EstadisticasSeptiembre
		{
			get { return new esQueryItem(this, "estadisticas_septiembre", esSystemType.Decimal); }
		} 
		
		public esQueryItem EstadisticasOctubre
		{
			get { return new esQueryItem(this, "estadisticas_octubre", esSystemType.Decimal); }
		} 
		
		public esQueryItem EstadisticasNoviembre
		{
			get { return new esQueryItem(this, "estadisticas_noviembre", esSystemType.Decimal); }
		} 
		
		public esQueryItem EstadisticasDiciembre
		{
			get { return new esQueryItem(this, "estadisticas_diciembre", esSystemType.Decimal); }
		} 
		
		public esQueryItem EstadisticasPrecio
		{
			get { return new esQueryItem(this, "estadisticas_precio", esSystemType.Decimal); }
		} 
		
		public esQueryItem EstadisticasPacto
		{
			get { return new esQueryItem(this, "estadisticas_pacto", esSystemType.Decimal); }
		} 
		
		public esQueryItem EstadisticasDetalleAbc
		{
			get { return new esQueryItem(this, "estadisticas_detalle_abc", esSystemType.Int32); }
		} 
		
	}
	

	
	/// <summary>
	/// Concrete query type that can be created directly, for instance by a GetDynamicQuery
	/// override.
	/// </summary>
	[Serializable]
	public class ErpEstadisticasAbcQuery : esErpEstadisticasAbcQuery
	{
		public ErpEstadisticasAbcQuery()
		{

		}		
		
		/// <summary>
		/// Sets the alias used when this query takes part in a join, so its columns can be told
		/// apart from those of other tables.
		/// </summary>
		public ErpEstadisticasAbcQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
	

	
}
