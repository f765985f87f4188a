/*
 * Base entity for one row of ERP_CALENDARIO_CRECIMIENTO_LINEAS, keyed by an integer id and linked
 * to a header row through the text column CalendariocrecimientolineaCalendarioFk. It follows the
 * same flow as the header entity. LoadByPrimaryKey chooses dynamic SQL or a stored procedure, and
 * a query prepared through InitQuery hands its table to OnQueryLoaded. SetProperty and the nested
 * esStrings class convert text into the int and decimal column types. Changing the foreign key
 * through its setter can reset the cached parent entity, so it does not stay paired with a
 * different key.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_CALENDARIO_CRECIMIENTO_LINEAS' table
	/// </summary>

	[Serializable]
	abstract public class esErpCalendarioCrecimientoLineas : esEntity
	{
		/// <summary>
		/// Used internally
		/// </summary>
		protected virtual esErpCalendarioCrecimientoLineasQuery GetDynamicQuery()
		{
			// Dynamic loading calls Where on this result, so a subclass has to override this
			// method and return a query.
			return null;
		}
		
		public esErpCalendarioCrecimientoLineas()
		{
		
		}
	
		public esErpCalendarioCrecimientoLineas(DataRow row)
			: base(row)
		{

		}
		
		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <param name="calendariocrecimientolineaId">PK: ERP_CALENDARIO_CRECIMIENTO_LINEAS_PK</param>
		/// <returns><see cref="bool"/>true if the load succeeds, <see cref="bool"/>false if the load fails</returns>
		virtual public bool LoadByPrimaryKey(int calendariocrecimientolineaId)
		{
			// When the connection's access type is DynamicSQL, the load filters on the id column.
			// Any other access type runs the procedure named in es.spLoadByPrimaryKey.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(calendariocrecimientolineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(calendariocrecimientolineaId);
		}

		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <param name="sqlAccessType">An enum designating the access method to use, this parameter will override
		///                        the global static property esConfigSettings.DefaultSqlAccessType 
		///                        this property overrides. You can specify this property here: <see cref="EntitySpaces.Core.esProviderFactory" /></param>
		/// <param name="calendariocrecimientolineaId">PK: ERP_CALENDARIO_CRECIMIENTO_LINEAS_PK</param>
		/// <returns><see cref="bool"/>true if the load succeeds, <see cref="bool"/>false if the load fails</returns>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int calendariocrecimientolineaId)
		{
			// The argument overrides the connection's access type, for this call only.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(calendariocrecimientolineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(calendariocrecimientolineaId);
		}

		private bool LoadByPrimaryKeyDynamic(int calendariocrecimientolineaId)
		{
			// Load runs the query. The delegate set in InitQuery is what fills this entity from
			// the returned table.
			esErpCalendarioCrecimientoLineasQuery query = this.GetDynamicQuery();
			query.Where(query.CalendariocrecimientolineaId == calendariocrecimientolineaId);
			return (query.Load());
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int calendariocrecimientolineaId)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the key column and carries the integer id.
			parms.Add("calendariocrecimientolinea_id", calendariocrecimientolineaId);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

        /// <summary>
        /// Sets the properties of the Entity by way an IDictionary object
        /// </summary>
        /// <param name="values">An IDictionary of properties to set.</param>
        public override void SetProperties(System.Collections.IDictionary values)
        {
            // Keys must be strings because foreach casts each one. Values pass through SetProperty
            // one at a time, so a bad value stops the loop after the earlier ones are already set.
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

		/// <summary>
		/// Sets the value for the property with the specified name.
		/// </summary>    
		/// <param name="name">The name of the property to set.</param>
		/// <param name="value">The value to set the property to.</param>
		public override void SetProperty(string name, object value)
		{
			// An entity without a row gets one from AddNew before anything is written.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Text and null go through the esStrings converters. "7" on
				// CalendariocrecimientolineaSemana becomes 7 and "" becomes null, while "7.5"
				// throws FormatException from Convert.ToInt32.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "CalendariocrecimientolineaId": this.str.CalendariocrecimientolineaId = (string)value; break;							
						case "CalendariocrecimientolineaCalendarioFk": this.str.CalendariocrecimientolineaCalendarioFk = (string)value; break;							
						case "CalendariocrecimientolineaSemana": this.str.CalendariocrecimientolineaSemana = (string)value; break;							
						case "CalendariocrecimientolineaDias": this.str.CalendariocrecimientolineaDias = (string)value; break;							
						case "CalendariocrecimientolineaSemanarecogida": this.str.CalendariocrecimientolineaSemanarecogida = (string)value; break;							
						default:
							break;
					}
				}
				else
				{
					// Non-text values are applied only when the runtime type name matches exactly.
					// A boxed int 7 sets CalendariocrecimientolineaSemana, but a long 7L is
					// skipped without error. The foreign-key column has no case here, so it only
					// takes strings.
					switch (name)
					{				
						case "CalendariocrecimientolineaId":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CalendariocrecimientolineaId = (System.Nullable<int>)value;							
							break;
						case "CalendariocrecimientolineaSemana":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CalendariocrecimientolineaSemana = (System.Nullable<int>)value;							
							break;
						case "CalendariocrecimientolineaDias":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CalendariocrecimientolineaDias = (System.Nullable<decimal>)value;							
							break;
						case "CalendariocrecimientolineaSemanarecogida":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CalendariocrecimientolineaSemanarecogida = (System.Nullable<int>)value;							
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
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
			
		/// <summary>
		/// Maps to ERP_CALENDARIO_CRECIMIENTO_LINEAS.calendariocrecimientolinea_id
		/// </summary>
		virtual public System.Nullable<int> CalendariocrecimientolineaId
		{
			get
			{
				return base.GetSystemInt32(ErpCalendarioCrecimientoLineasMetadata.ColumnNames.CalendariocrecimientolineaId);
			}
			
			set
			{
				base.SetSystemInt32(ErpCalendarioCrecimientoLineasMetadata.ColumnNames.CalendariocrecimientolineaId, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_CALENDARIO_CRECIMIENTO_LINEAS.calendariocrecimientolinea_calendario_fk
		/// </summary>
		virtual public System.String CalendariocrecimientolineaCalendarioFk
		{
			get
			{
				return base.GetSystemString(ErpCalendarioCrecimientoLineasMetadata.ColumnNames.CalendariocrecimientolineaCalendarioFk);
			}
			
			set
			{
				// The cached parent is cleared only when SetSystemString returns true; otherwise
				// the existing reference is kept.
				if(base.SetSystemString(ErpCalendarioCrecimientoLineasMetadata.ColumnNames.CalendariocrecimientolineaCalendarioFk, value))
				{
					this._UpToErpCalendarioCrecimientoByCalendariocrecimientolineaCalendarioFk = null;
				}
			}
		}		
		
		/// <summary>
		/// Maps to ERP_CALENDARIO_CRECIMIENTO_LINEAS.calendariocrecimientolinea_semana
		/// </summary>
		virtual public System.Nullable<int> CalendariocrecimientolineaSemana
		{
			get
			{
				return base.GetSystemInt32(ErpCalendarioCrecimientoLineasMetadata.ColumnNames.CalendariocrecimientolineaSemana);
			}
			
			set
			{
				base.SetSystemInt32(ErpCalendarioCrecimientoLineasMetadata.ColumnNames.CalendariocrecimientolineaSemana, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_CALENDARIO_CRECIMIENTO_LINEAS.calendariocrecimientolinea_dias
		/// </summary>
		virtual public System.Nullable<decimal> CalendariocrecimientolineaDias
		{
			get
			{
				return base.GetSystemDecimal(ErpCalendarioCrecimientoLineasMetadata.ColumnNames.CalendariocrecimientolineaDias);
			}
			
			set
			{
				base.SetSystemDecimal(ErpCalendarioCrecimientoLineasMetadata.ColumnNames.CalendariocrecimientolineaDias, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_CALENDARIO_CRECIMIENTO_LINEAS.calendariocrecimientolinea_semanarecogida
		/// </summary>
		virtual public System.Nullable<int> CalendariocrecimientolineaSemanarecogida
		{
			get
			{
				return base.GetSystemInt32(ErpCalendarioCrecimientoLineasMetadata.ColumnNames.CalendariocrecimientolineaSemanarecogida);
			}
			
			set
			{
				base.SetSystemInt32(ErpCalendarioCrecimientoLineasMetadata.ColumnNames.CalendariocrecimientolineaSemanarecogida, value);
			}
		}		
		
		/// <summary>
		/// Cached parent entity for the foreign key. The CalendariocrecimientolineaCalendarioFk
		/// setter resets it to null when the base setter returns true.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpCalendarioCrecimiento _UpToErpCalendarioCrecimientoByCalendariocrecimientolineaCalendarioFk;
		/// <summary>
		/// Excluded from serialization; the str getter creates a new wrapper whenever this is null.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Hidden from designers. The wrapper is created lazily and then reused.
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
		/// Used internally
		/// </summary>
		protected void InitQuery(esErpCalendarioCrecimientoLineasQuery query)
		{
			// The query shares this entity's connection and hands its loaded table to
			// OnQueryLoaded.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// Used internally
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs before the count check, so a multi-row result is already loaded
			// into the entity when the exception is raised. The return value says whether any data
			// was found.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				// A load into this entity must yield at most one row.
				throw new Exception("esErpCalendarioCrecimientoLineas can only hold one record of data");
			}
			
			return dataFound;
		}

        /// <summary>
        /// Text view over the line's columns. Getters show null as "" and other values via
        /// ToString. Setters store null for null or "" and otherwise use Convert.
        /// </summary>
        [Serializable]
        sealed public class esStrings
        {
            public esStrings(esErpCalendarioCrecimientoLineas entity)
            {
                this.entity = entity;
            }

            public System.String CalendariocrecimientolineaId
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.CalendariocrecimientolineaId;
                    return (data == null) ? System.String.Empty : data.ToString();
                }
                set
                {
                    // Convert.ToInt32 throws FormatException for "abc" or "1.5", and
                    // OverflowException beyond the Int32 range, for example "3000000000".
                    if (value == null || value.Length == 0)
                        entity.CalendariocrecimientolineaId = null;
                    else
                        entity.CalendariocrecimientolineaId = Convert.ToInt32(value);
                }
            }
				
            public System.String CalendariocrecimientolineaCalendarioFk
            {
                get
                {
                    System.String data = entity.CalendariocrecimientolineaCalendarioFk;
                    return (data == null) ? System.String.Empty : data.ToString();
                }
                set
                {
                    // Empty text is stored as null. Both "" and null go through the typed setter,
                    // which may reset the cached parent.
                    if (value == null || value.Length == 0)
                        entity.CalendariocrecimientolineaCalendarioFk = null;
                    else
                        entity.CalendariocrecimientolineaCalendarioFk = Convert.ToString(value);
                }
            }
				
            public System.String CalendariocrecimientolineaSemana
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.CalendariocrecimientolineaSemana;
                    return (data == null) ? System.String.Empty : data.ToString();
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.CalendariocrecimientolineaSemana = null;
                    else
                        entity.CalendariocrecimientolineaSemana = Convert.ToInt32(value);
                }
            }
				
            public System.String CalendariocrecimientolineaDias
            {
                get
                {
                    // Values are formatted with the current culture, so 3.5 may show as "3,5"; the
                    // setter parses with that same culture.
                    System.Nullable<System.Decimal> data = entity.CalendariocrecimientolineaDias;
                    return (data == null) ? System.String.Empty : data.ToString();
                }
                set
                {
                    // Text with letters, such as "3d", makes Convert.ToDecimal throw
                    // FormatException, and nothing is written.
                    if (value == null || value.Length == 0)
                        entity.CalendariocrecimientolineaDias = null;
                    else
                        entity.CalendariocrecimientolineaDias = Convert.ToDecimal(value);
                }
            }
				
            public System.String CalendariocrecimientolineaSemanarecogida
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.CalendariocrecimientolineaSemanarecogida;
                    return (data == null) ? System.String.Empty : data.ToString();
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.CalendariocrecimientolineaSemanarecogida = null;
                    else
                        entity.CalendariocrecimientolineaSemanarecogida = Convert.ToInt32(value);
                }
            }
			
			/// <summary>
			/// Set once in the constructor; every property delegates to this entity.
			/// </summary>
			private esErpCalendarioCrecimientoLineas entity;
		}
	}
}
