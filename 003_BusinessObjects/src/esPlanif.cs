/*
 * Holds one record of eighteen columns in a DataRow and exposes each column as a nullable typed
 * property, with a parallel string view in esStrings. LoadByPrimaryKey loads a record by its
 * integer key, either through a dynamic query or a stored procedure, depending on the connection's
 * access type. The dynamic path needs a derived class to supply the query, and InitQuery hooks
 * that query back into OnQueryLoaded so the loaded rows fill this entity. SetProperty and
 * SetProperties assign columns by property name. Strings and nulls go through the string view;
 * other values go through the typed properties only when their runtime type matches exactly.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// The cached string view in esstrings is marked NonSerialized, so a deserialized entity builds
	/// a new one the first time str is read.
	/// </summary>
	[Serializable]
	abstract public class esPlanif : esEntity
	{
		/// <summary>
		/// Starts with no row; SetProperty calls AddNew on first use so later writes have a row to
		/// land in.
		/// </summary>
		public esPlanif()
		{
		}

		/// <summary>
		/// Wraps a row that already exists; the base class takes it as this entity's data.
		/// </summary>
		public esPlanif(DataRow row)
			: base(row)
		{
		}

		#region GetDynamicQuery

		/// <summary>
		/// Derived classes override this to supply the query that the dynamic load path filters and
		/// runs. The base returns null, so LoadByPrimaryKeyDynamic needs an override before it can
		/// be used.
		/// </summary>
		virtual protected esPlanifQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion

		#region LoadByPrimaryKey

		/// <summary>
		/// Lets the connection's SqlAccessType pick the path: DynamicSQL builds a query, and any
		/// other value calls the stored procedure. The result is the loader's found flag.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 planifId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(planifId);
			else
				return LoadByPrimaryKeyStoredProcedure(planifId);
		}
	
		/// <summary>
		/// Same as above, but the caller's sqlAccessType overrides the connection setting for this
		/// one call.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 planifId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(planifId);
			else
				return LoadByPrimaryKeyStoredProcedure(planifId);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 planifId)
		{
			// Needs the override of GetDynamicQuery; Load then reports through OnQueryLoaded when
			// InitQuery has wired it.
			esPlanifQuery query = this.GetDynamicQuery();
			// Builds the condition planif_id = planifId, so at most one row is expected back.
			query.Where(query.PlanifId == planifId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 planifId)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter; the procedure name
			// itself comes from es.spLoadByPrimaryKey.
			parms.Add("planif_id",planifId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region SetProperties
		/// <summary>
		/// Each key is cast to string by the foreach, so a non-string key throws
		/// InvalidCastException. Properties set before a failing key keep their new values.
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
			// Ensures a row exists before any column is written.
			if (this.Row == null) this.AddNew();

			// Looks the name up by property name (for example PlanifVentasAnt), not by column name
			// (planif_Ventas_ant).
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null takes this branch too, and the string setters turn null into a null column.
				// For example, SetProperty("PlanifSemanaventa", "12") reaches
				// str.PlanifSemanaventa, which converts the text to 12.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "PlanifId": this.str.PlanifId = (string)value; break;							
						case "PlanifEjercicioventa": this.str.PlanifEjercicioventa = (string)value; break;							
						case "PlanifSemanaventa": this.str.PlanifSemanaventa = (string)value; break;							
						case "PlanifEjercicioproduccion": this.str.PlanifEjercicioproduccion = (string)value; break;							
						case "PlanifSemanaproduccion": this.str.PlanifSemanaproduccion = (string)value; break;							
						case "PlanifCodigoproducto": this.str.PlanifCodigoproducto = (string)value; break;							
						case "PlanifDescripcionproducto": this.str.PlanifDescripcionproducto = (string)value; break;							
						case "PlanifVentasAnt": this.str.PlanifVentasAnt = (string)value; break;							
						case "PlanifIncrementoPorc": this.str.PlanifIncrementoPorc = (string)value; break;							
						case "PlanifPrevisionVentas": this.str.PlanifPrevisionVentas = (string)value; break;							
						case "PlanifProduccionReal": this.str.PlanifProduccionReal = (string)value; break;							
						case "PlanifVentasReales": this.str.PlanifVentasReales = (string)value; break;							
						case "PlanifCodigofamilia": this.str.PlanifCodigofamilia = (string)value; break;							
						case "PlanifDescripcionFamilia": this.str.PlanifDescripcionFamilia = (string)value; break;							
						case "PlanifBloqueadoporfecha": this.str.PlanifBloqueadoporfecha = (string)value; break;							
						case "PlanifGeneradaOrdenProd": this.str.PlanifGeneradaOrdenProd = (string)value; break;							
						case "PlanifHorashombrePrevistas": this.str.PlanifHorashombrePrevistas = (string)value; break;							
						case "PlanifHorashombreReales": this.str.PlanifHorashombreReales = (string)value; break;							
					}
				}
				else
				{
					// Writes only when the runtime type matches the column exactly; any other type
					// is silently ignored. For example, an int 5 for PlanifVentasAnt has type
					// System.Int32, not System.Decimal, so nothing changes. Non-string values for
					// the string columns fall to default and are ignored as well.
					switch (name)
					{
						case "PlanifId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PlanifId = (System.Int32?)value;
							break;
						case "PlanifSemanaventa":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PlanifSemanaventa = (System.Int32?)value;
							break;
						case "PlanifSemanaproduccion":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PlanifSemanaproduccion = (System.Int32?)value;
							break;
						case "PlanifVentasAnt":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PlanifVentasAnt = (System.Decimal?)value;
							break;
						case "PlanifIncrementoPorc":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PlanifIncrementoPorc = (System.Decimal?)value;
							break;
						case "PlanifPrevisionVentas":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PlanifPrevisionVentas = (System.Decimal?)value;
							break;
						case "PlanifProduccionReal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PlanifProduccionReal = (System.Decimal?)value;
							break;
						case "PlanifVentasReales":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PlanifVentasReales = (System.Decimal?)value;
							break;
						case "PlanifBloqueadoporfecha":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PlanifBloqueadoporfecha = (System.Boolean?)value;
							break;
						case "PlanifGeneradaOrdenProd":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PlanifGeneradaOrdenProd = (System.Boolean?)value;
							break;
						case "PlanifHorashombrePrevistas":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PlanifHorashombrePrevistas = (System.Decimal?)value;
							break;
						case "PlanifHorashombreReales":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PlanifHorashombreReales = (System.Decimal?)value;
							break;							
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Columns that have no metadata but exist in the row's table are written raw, with
				// no type conversion.
				this.Row[name] = value;
			}
			else
			{
				// Names found neither in the metadata nor in the table are rejected rather than
				// ignored.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Each typed property reads and writes its column by name through the base helpers. A null
		/// value means the column is null. The column strings must match the metadata and the query
		/// class exactly.
		/// </summary>
		public virtual System.Int32? PlanifId
		{
			get
			{
				return base.GetSystemInt32("planif_id");
			}
			
			set
			{
				base.SetSystemInt32("planif_id", value);
			}
		}
		
		public virtual System.String PlanifEjercicioventa
		{
			get
			{
				return base.GetSystemString("planif_ejercicioventa");
			}
			
			set
			{
				base.SetSystemString("planif_ejercicioventa", value);
			}
		}
		
		public virtual System.Int32? PlanifSemanaventa
		{
			get
			{
				return base.GetSystemInt32("planif_semanaventa");
			}
			
			set
			{
				base.SetSystemInt32("planif_semanaventa", value);
			}
		}
		
		public virtual System.String PlanifEjercicioproduccion
		{
			get
			{
				return base.GetSystemString("planif_ejercicioproduccion");
			}
			
			set
			{
				base.SetSystemString("planif_ejercicioproduccion", value);
			}
		}
		
		public virtual System.Int32? PlanifSemanaproduccion
		{
			get
			{
				return base.GetSystemInt32("planif_semanaproduccion");
			}
			
			set
			{
				base.SetSystemInt32("planif_semanaproduccion", value);
			}
		}
		
		public virtual System.String PlanifCodigoproducto
		{
			get
			{
				return base.GetSystemString("planif_codigoproducto");
			}
			
			set
			{
				base.SetSystemString("planif_codigoproducto", value);
			}
		}
		
		public virtual System.String PlanifDescripcionproducto
		{
			get
			{
				return base.GetSystemString("planif_descripcionproducto");
			}
			
			set
			{
				base.SetSystemString("planif_descripcionproducto", value);
			}
		}
		
		/// <summary>
		/// The column names here use mixed case, such as planif_Ventas_ant, and must keep that
		/// spelling to match esPlanifQuery.
		/// </summary>
		public virtual System.Decimal? PlanifVentasAnt
		{
			get
			{
				return base.GetSystemDecimal("planif_Ventas_ant");
			}
			
			set
			{
				base.SetSystemDecimal("planif_Ventas_ant", value);
			}
		}
		
		public virtual System.Decimal? PlanifIncrementoPorc
		{
			get
			{
				return base.GetSystemDecimal("planif_Incremento_porc");
			}
			
			set
			{
				base.SetSystemDecimal("planif_Incremento_porc", value);
			}
		}
		
		public virtual System.Decimal? PlanifPrevisionVentas
		{
			get
			{
				return base.GetSystemDecimal("planif_Prevision_ventas");
			}
			
			set
			{
				base.SetSystemDecimal("planif_Prevision_ventas", value);
			}
		}
		
		public virtual System.Decimal? PlanifProduccionReal
		{
			get
			{
				return base.GetSystemDecimal("planif_Produccion_real");
			}
			
			set
			{
				base.SetSystemDecimal("planif_Produccion_real", value);
			}
		}
		
		public virtual System.Decimal? PlanifVentasReales
		{
			get
			{
				return base.GetSystemDecimal("planif_Ventas_reales");
			}
			
			set
			{
				base.SetSystemDecimal("planif_Ventas_reales", value);
			}
		}
		
		public virtual System.String PlanifCodigofamilia
		{
			get
			{
				return base.GetSystemString("planif_codigofamilia");
			}
			
			set
			{
				base.SetSystemString("planif_codigofamilia", value);
			}
		}
		
		public virtual System.String PlanifDescripcionFamilia
		{
			get
			{
				return base.GetSystemString("planif_descripcion_familia");
			}
			
			set
			{
				base.SetSystemString("planif_descripcion_familia", value);
			}
		}
		
		/// <summary>
		/// A nullable Boolean lets the flag be true, false or unset (null column).
		/// </summary>
		public virtual System.Boolean? PlanifBloqueadoporfecha
		{
			get
			{
				return base.GetSystemBoolean("planif_bloqueadoporfecha");
			}
			
			set
			{
				base.SetSystemBoolean("planif_bloqueadoporfecha", value);
			}
		}
		
		public virtual System.Boolean? PlanifGeneradaOrdenProd
		{
			get
			{
				return base.GetSystemBoolean("planif_generadaOrdenProd");
			}
			
			set
			{
				base.SetSystemBoolean("planif_generadaOrdenProd", value);
			}
		}
		
		public virtual System.Decimal? PlanifHorashombrePrevistas
		{
			get
			{
				return base.GetSystemDecimal("planif_horashombrePrevistas");
			}
			
			set
			{
				base.SetSystemDecimal("planif_horashombrePrevistas", value);
			}
		}
		
		public virtual System.Decimal? PlanifHorashombreReales
		{
			get
			{
				return base.GetSystemDecimal("planif_horashombreReales");
			}
			
			set
			{
				base.SetSystemDecimal("planif_horashombreReales", value);
			}
		}

		#endregion

		#region String Properties

		/// <summary>
		/// Created lazily on first read and then reused. Browsable false keeps it out of property
		/// grids.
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
		/// Text view of the entity. Getters turn null into an empty string, and setters turn null
		/// or empty text into null, so "" and null round-trip to each other. Numbers and flags are
		/// parsed with Convert, so invalid text throws FormatException and the property keeps its
		/// old value.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esPlanif entity)
			{
				this.entity = entity;
			}		
						
			/// <summary>
			/// For example, "42" stores 42 and "" stores null; reading a null PlanifId gives "".
			/// </summary>
			public System.String PlanifId
			{
				get
				{
					System.Int32? data = entity.PlanifId;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					// Convert.ToInt32 throws OverflowException for text outside the Int32 range,
					// such as "3000000000".
					entity.PlanifId = value == null || value == System.String.Empty ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
				
			public System.String PlanifEjercicioventa
			{
				get
				{
					System.String data = entity.PlanifEjercicioventa;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.PlanifEjercicioventa = value == null || value == System.String.Empty ? (System.String)null : value.ToString();
				}
			}
				
			public System.String PlanifSemanaventa
			{
				get
				{
					System.Int32? data = entity.PlanifSemanaventa;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					entity.PlanifSemanaventa = value == null || value == System.String.Empty ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
				
			public System.String PlanifEjercicioproduccion
			{
				get
				{
					System.String data = entity.PlanifEjercicioproduccion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.PlanifEjercicioproduccion = value == null || value == System.String.Empty ? (System.String)null : value.ToString();
				}
			}
				
			public System.String PlanifSemanaproduccion
			{
				get
				{
					System.Int32? data = entity.PlanifSemanaproduccion;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					entity.PlanifSemanaproduccion = value == null || value == System.String.Empty ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
				
			public System.String PlanifCodigoproducto
			{
				get
				{
					System.String data = entity.PlanifCodigoproducto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.PlanifCodigoproducto = value == null || value == System.String.Empty ? (System.String)null : value.ToString();
				}
			}
				
			public System.String PlanifDescripcionproducto
			{
				get
				{
					System.String data = entity.PlanifDescripcionproducto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.PlanifDescripcionproducto = value == null || value == System.String.Empty ? (System.String)null : value.ToString();
				}
			}
				
			/// <summary>
			/// Convert.ToDecimal and ToString both use the current culture. "1,5" therefore reads
			/// as 1.5 under a comma-decimal culture, and text round-trips consistently only within
			/// one culture.
			/// </summary>
			public System.String PlanifVentasAnt
			{
				get
				{
					System.Decimal? data = entity.PlanifVentasAnt;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					entity.PlanifVentasAnt = value == null || value == System.String.Empty ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
				
			public System.String PlanifIncrementoPorc
			{
				get
				{
					System.Decimal? data = entity.PlanifIncrementoPorc;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					entity.PlanifIncrementoPorc = value == null || value == System.String.Empty ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
				
			public System.String PlanifPrevisionVentas
			{
				get
				{
					System.Decimal? data = entity.PlanifPrevisionVentas;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					entity.PlanifPrevisionVentas = value == null || value == System.String.Empty ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
				
			public System.String PlanifProduccionReal
			{
				get
				{
					System.Decimal? data = entity.PlanifProduccionReal;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					entity.PlanifProduccionReal = value == null || value == System.String.Empty ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
				
			public System.String PlanifVentasReales
			{
				get
				{
					System.Decimal? data = entity.PlanifVentasReales;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					entity.PlanifVentasReales = value == null || value == System.String.Empty ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
				
			public System.String PlanifCodigofamilia
			{
				get
				{
					System.String data = entity.PlanifCodigofamilia;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.PlanifCodigofamilia = value == null || value == System.String.Empty ? (System.String)null : value.ToString();
				}
			}
				
			public System.String PlanifDescripcionFamilia
			{
				get
				{
					System.String data = entity.PlanifDescripcionFamilia;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.PlanifDescripcionFamilia = value == null || value == System.String.Empty ? (System.String)null : value.ToString();
				}
			}
				
			/// <summary>
			/// Convert.ToBoolean accepts "True" or "False" regardless of case; text such as "1" or
			/// "yes" throws FormatException.
			/// </summary>
			public System.String PlanifBloqueadoporfecha
			{
				get
				{
					System.Boolean? data = entity.PlanifBloqueadoporfecha;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					entity.PlanifBloqueadoporfecha = value == null || value == System.String.Empty ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
				
			public System.String PlanifGeneradaOrdenProd
			{
				get
				{
					System.Boolean? data = entity.PlanifGeneradaOrdenProd;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					entity.PlanifGeneradaOrdenProd = value == null || value == System.String.Empty ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
				
			public System.String PlanifHorashombrePrevistas
			{
				get
				{
					System.Decimal? data = entity.PlanifHorashombrePrevistas;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					entity.PlanifHorashombrePrevistas = value == null || value == System.String.Empty ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
				
			public System.String PlanifHorashombreReales
			{
				get
				{
					System.Decimal? data = entity.PlanifHorashombreReales;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					entity.PlanifHorashombreReales = value == null || value == System.String.Empty ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// Back-reference used by every getter and setter, so the string view always reflects
			/// the entity's current row.
			/// </summary>
			private esPlanif entity;
		}
		#endregion

		#region Query Logic

		/// <summary>
		/// Must run on a query before it loads, so the rows go to OnQueryLoaded and the query uses
		/// the same connection as this entity.
		/// </summary>
		protected void InitQuery(esPlanifQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this method.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the table first; the row-count check below runs after that
			// fill.
			bool dataFound = this.PopulateEntity(table);

			// More than one row is rejected, because the entity represents a single record. No
			// rows simply returns the found flag from PopulateEntity.
			if (this.RowCount > 1)
			{
				throw new Exception("esPlanif can only hold one record of data");
			}

			return dataFound;
		}

		#endregion

		/// <summary>
		/// Excluded from serialization; str recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
