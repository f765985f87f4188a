/*
 * Maps one ERP_APARTADO_SERIES row onto typed properties and supplies the loading and
 * property-setting logic the concrete entity builds on. LoadByPrimaryKey uses either a generated
 * query from GetDynamicQuery or the primary-key stored procedure, chosen by the connection's
 * access type or an explicit argument. SetProperty routes values by property name: strings go
 * through the esStrings wrapper, which converts text to column types, and boxed ints go straight
 * to the typed properties. Writing a changed value to either foreign-key property clears the
 * matching cached parent. OnQueryLoaded fills the entity from a loaded table and throws when more
 * than one row arrives.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	/// <summary>
	/// Encapsulates the 'ERP_APARTADO_SERIES' table
	/// </summary>

	[Serializable]
	public abstract class esErpApartadoSeries : esEntity
	{		
		public esErpApartadoSeries()
		{
		}

		public esErpApartadoSeries(System.Data.DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey

		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <param name="apartadoSerieId">PK: ERP_APARTADO_SERIES.apartado_serie_id</param>
		/// <returns>Returns true on success, false if no record loaded or an execption is thrown.</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 apartadoSerieId)
		{
			// Any access type other than DynamicSQL takes the stored-procedure path.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(apartadoSerieId);
			else
				return LoadByPrimaryKeyStoredProcedure(apartadoSerieId);
		}

		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <param name="sqlAccessType">An overriding mechanism, pass in esSqlAccessType.StoredProcedure to force SqlAccessType StoredProcedure.</param>
		/// <param name="apartadoSerieId">PK: ERP_APARTADO_SERIES.apartado_serie_id</param>
		/// <returns>Returns true on success, false if no record loaded or an execption is thrown.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 apartadoSerieId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(apartadoSerieId);
			else
				return LoadByPrimaryKeyStoredProcedure(apartadoSerieId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 apartadoSerieId)
		{
			// Relies on the override in ErpApartadoSeries, since the version here returns null;
			// the query's load callback fills this entity.
			esErpApartadoSeriesQuery query = this.GetDynamicQuery();
			query.Where(query.ApartadoSerieId == apartadoSerieId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 apartadoSerieId)
		{
			esParameters parms = new esParameters();
			// The parameter is named with the raw column name apartado_serie_id.
			parms.Add("apartado_serie_id", apartadoSerieId);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region SetProperty

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Calls AddNew first when no row exists, so setting a property on an empty entity starts a
		/// new record.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			// Names are matched against metadata property names such as ApartadoSerieNumero, not
			// column names; unknown names fall through to the row's own columns, then to an
			// exception.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and strings both take the text path, so null reaches a str setter and
				// clears the column. For example, SetProperty("ApartadoSerieAparfk", "12")
				// converts "12" to 12 via Convert.ToInt32.
				if ((value == null || value.GetType().ToString() == "System.String") && 
					 value != System.DBNull.Value)
				{
					switch(name)
					{
						case "ApartadoSerieId": this.str.ApartadoSerieId = (string)value; break;
						case "ApartadoSerieNumero": this.str.ApartadoSerieNumero = (string)value; break;
						case "ApartadoSerieDescripcion": this.str.ApartadoSerieDescripcion = (string)value; break;
						case "ApartadoSerieAparfk": this.str.ApartadoSerieAparfk = (string)value; break;
						case "ApartadoSerieObrafk": this.str.ApartadoSerieObrafk = (string)value; break;
					}
				}
				else
				{	
					// Only boxed Int32 values are applied to the int columns. Other types,
					// including DBNull and a long such as 12L, are ignored without error, as is
					// any non-string value for the two text columns.
					switch (name)
					{
						case "ApartadoSerieId":

							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ApartadoSerieId = (System.Int32?)value;
							break;
						
						case "ApartadoSerieAparfk":

							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ApartadoSerieAparfk = (System.Int32?)value;
							break;
						
						case "ApartadoSerieObrafk":

							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ApartadoSerieObrafk = (System.Int32?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Covers columns present in the row's DataTable but absent from the metadata; the
				// value is stored exactly as given.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion

		/// <summary>
		/// Returns null here; the concrete entity overrides it to supply its cached query.
		/// </summary>
		protected virtual esErpApartadoSeriesQuery GetDynamicQuery()
		{
			return null;
		}

		#region Properties

        public virtual System.Int32? ApartadoSerieId
        {
            get
            {
                return base.GetSystemInt32(ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieId);
            }

            set
            {
                base.SetSystemInt32(ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieId, value);
            }
        }

        public virtual System.String ApartadoSerieNumero
        {
            get
            {
                return base.GetSystemString(ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieNumero);
            }

            set
            {
                base.SetSystemString(ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieNumero, value);
            }
        }

        public virtual System.String ApartadoSerieDescripcion
        {
            get
            {
                return base.GetSystemString(ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieDescripcion);
            }

            set
            {
                base.SetSystemString(ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieDescripcion, value);
            }
        }

        public virtual System.Int32? ApartadoSerieAparfk
        {
            get
            {
                return base.GetSystemInt32(ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieAparfk);
            }

            set
            {
                // When SetSystemInt32 returns true, the cached ErpObrasFase is dropped so the
                // navigation property reloads it for the new key; otherwise the cache is kept.
                if(base.SetSystemInt32(ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieAparfk, value))
                {
                    this._UpToErpObrasFaseByApartadoSerieAparfk = null;
                }
            }
        }

        /// <summary>
        /// Cached parent for ApartadoSerieAparfk, filled lazily by the subclass's navigation
        /// property and read by its ApplyPreSaveKeys.
        /// </summary>
        [CLSCompliant(false)]
        internal protected ErpObrasFase _UpToErpObrasFaseByApartadoSerieAparfk;

        public virtual System.Int32? ApartadoSerieObrafk
        {
            get
            {
                return base.GetSystemInt32(ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieObrafk);
            }

            set
            {
                // Same rule for ApartadoSerieObrafk: if SetSystemInt32 returns true, the cached
                // ErpObras is dropped.
                if(base.SetSystemInt32(ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieObrafk, value))
                {
                    this._UpToErpObrasByApartadoSerieObrafk = null;
                }
            }
        }

        [CLSCompliant(false)]
        internal protected ErpObras _UpToErpObrasByApartadoSerieObrafk;

		#endregion

		#region String Properties

		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Created on first use and reused; because the backing field is NonSerialized, it
				// is rebuilt on first access after deserialization.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
	
		#region esStrings
	
		/// <summary>
		/// Text view of the entity: getters turn null into an empty string, while setters turn null
		/// or empty into a null column and otherwise convert, so "7" becomes 7. A non-numeric
		/// string makes Convert.ToInt32 throw FormatException.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpApartadoSeries entity)
			{
				this.entity = entity;
			}
		
			public System.String ApartadoSerieId
			{
				get
				{
					System.Int32? data = entity.ApartadoSerieId;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ApartadoSerieId = null;
					else
						entity.ApartadoSerieId = Convert.ToInt32(value);
				}
			}
		
			public System.String ApartadoSerieNumero
			{
				get			
				{
					System.String data = entity.ApartadoSerieNumero;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ApartadoSerieNumero = null;
					else
						entity.ApartadoSerieNumero = Convert.ToString(value);
				}
			}
		
			public System.String ApartadoSerieDescripcion
			{
				get			
				{
					System.String data = entity.ApartadoSerieDescripcion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ApartadoSerieDescripcion = null;
					else
						entity.ApartadoSerieDescripcion = Convert.ToString(value);
				}
			}
		
			public System.String ApartadoSerieAparfk
			{
				get
				{
					System.Int32? data = entity.ApartadoSerieAparfk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ApartadoSerieAparfk = null;
					else
						entity.ApartadoSerieAparfk = Convert.ToInt32(value);
				}
			}
		
			public System.String ApartadoSerieObrafk
			{
				get
				{
					System.Int32? data = entity.ApartadoSerieObrafk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ApartadoSerieObrafk = null;
					else
						entity.ApartadoSerieObrafk = Convert.ToInt32(value);
				}
			}
			

			private esErpApartadoSeries entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
		#endregion
		
		#region 3.0 Structures And Properties
		
		/// <summary>
		/// Every query this entity loads through needs this call, so results come back to
		/// OnQueryLoaded and run on this entity's connection.
		/// </summary>
		protected void InitQuery(esErpApartadoSeriesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The row count is checked after populating, so the result is returned only when at
			// most one row arrived.
			bool val = this.PopulateEntity(table);
			
			if(this.RowCount > 1)
			{
				throw new Exception("esErpApartadoSeries can only hold one record of data");
			}
			
			return val;
		}
        #endregion
    }
}
