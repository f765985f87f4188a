/*
 * Base entity for a single ERP_CERTIFICACION_DETALLE row, built on EntitySpaces' esEntity. It
 * loads one row by cert_detalle_id, through either a dynamic query or a stored procedure depending
 * on the access type. It exposes the seven columns as nullable typed properties, mirrored by
 * string forms in esStrings that parse into them. SetProperty sends null or string input through
 * those string forms, and other input to the typed setters only when its runtime type matches
 * exactly. Query loading routes results into OnQueryLoaded, which fills the entity and rejects
 * more than one row.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_CERTIFICACION_DETALLE' table
	/// </summary>
	
	[Serializable]
	abstract public class esErpCertificacionDetalle : esEntity
	{
		/// <summary>
		/// LoadByPrimaryKeyDynamic calls Where on whatever this returns, so dynamic loading needs
		/// an override that supplies a query.
		/// </summary>
		virtual protected esErpCertificacionDetalleQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpCertificacionDetalle()
		{
		}
		
		public esErpCertificacionDetalle(System.Data.DataRow row)
			: base(row)
		{
		}
		#region LoadByPrimaryKey Functions
		
        /// <summary>
        /// Loads an entity by primary key.
        /// Uses the access type of the entity's connection.
        /// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 certDetalleId)
        {
        	// Only DynamicSQL selects the query path; every other access type falls through to the
        	// stored procedure.
        	if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(certDetalleId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(certDetalleId);
		}
        
		/// <summary>
        /// Loads an entity by primary key.
        /// This version allows you to specify the esSqlAccessType.
        /// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 certDetalleId)
        {
        	if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(certDetalleId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(certDetalleId);
		}
        
        private bool LoadByPrimaryKeyDynamic(System.Int32 certDetalleId)
        {
			esErpCertificacionDetalleQuery query = this.GetDynamicQuery();
			// The query's load delegate decides what is filled; the bool it returns comes from
			// OnQueryLoaded when InitQuery has wired it.
			query.Where(query.CertDetalleId == certDetalleId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 certDetalleId)
        {
			esParameters parms = new esParameters();
			// The parameter name is the column name, and the procedure name comes from
			// es.spLoadByPrimaryKey.
			parms.Add("cert_detalle_id",certDetalleId);

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Properties


		public override void SetProperties(IDictionary values)
		{
			// Keys are cast to string by the foreach, so a non-string key throws
			// InvalidCastException; properties are applied in the dictionary's enumeration order.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// A fresh entity has no row yet, and every branch below writes into one, so one is
			// added first.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null also takes this path, so null reaches the string setters, which map it to a
				// null column value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						// The str setters parse the text, so "42" becomes 42 while "abc" throws
						// FormatException from Convert.ToInt32.
						case "CertDetalleId": this.str.CertDetalleId = (string)value; break;
						case "CertDetalleLineaFk": this.str.CertDetalleLineaFk = (string)value; break;
						case "CertDetallePorc": this.str.CertDetallePorc = (string)value; break;
						case "CertDetalleUnidad": this.str.CertDetalleUnidad = (string)value; break;
						case "CertDetalleTotal": this.str.CertDetalleTotal = (string)value; break;
						// CertDetalleDesc is handled only here; the typed switch below has no case
						// for it, so a non-string value for it changes nothing.
						case "CertDetalleDesc": this.str.CertDetalleDesc = (string)value; break;
						case "CertDetalleCertid": this.str.CertDetalleCertid = (string)value; break;
					}
				}
				else
				{
					switch (name)
					{
						case "CertDetalleId":
							// The type must match exactly: a long 5 has type System.Int64, fails
							// this test and is silently ignored.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CertDetalleId = (System.Int32?)value;
							break;

						case "CertDetalleLineaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CertDetalleLineaFk = (System.Int32?)value;
							break;

						case "CertDetallePorc":
							// The decimal columns likewise accept only System.Decimal, so a double
							// such as 0.5 is ignored rather than converted.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CertDetallePorc = (System.Decimal?)value;
							break;

						case "CertDetalleUnidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CertDetalleUnidad = (System.Decimal?)value;
							break;

						case "CertDetalleTotal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CertDetalleTotal = (System.Decimal?)value;
							break;

						case "CertDetalleCertid":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CertDetalleCertid = (System.Int32?)value;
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
		/// Maps to ERP_CERTIFICACION_DETALLE.cert_detalle_id
		/// </summary>
		virtual public System.Int32? CertDetalleId
		{
			get
			{
				return base.GetSystemInt32("cert_detalle_id");
			}
			
			set
			{
				base.SetSystemInt32("cert_detalle_id", value);
			}
		}

		/// <summary>
		/// Maps to ERP_CERTIFICACION_DETALLE.cert_detalle_linea_fk
		/// </summary>
		virtual public System.Int32? CertDetalleLineaFk
		{
			get
			{
				return base.GetSystemInt32("cert_detalle_linea_fk");
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached parent reference is cleared, so it
				// is no longer held alongside the new key value.
				if(base.SetSystemInt32("cert_detalle_linea_fk", value))
				{
					this._UpToErpCertificacionLineasByCertDetalleLineaFk = null;
				}
			}
		}

		/// <summary>
		/// Maps to ERP_CERTIFICACION_DETALLE.cert_detalle_porc
		/// </summary>
		virtual public System.Decimal? CertDetallePorc
		{
			get
			{
				return base.GetSystemDecimal("cert_detalle_porc");
			}
			
			set
			{
				base.SetSystemDecimal("cert_detalle_porc", value);
			}
		}

		/// <summary>
		/// Maps to ERP_CERTIFICACION_DETALLE.cert_detalle_unidad
		/// </summary>
		virtual public System.Decimal? CertDetalleUnidad
		{
			get
			{
				return base.GetSystemDecimal("cert_detalle_unidad");
			}
			
			set
			{
				base.SetSystemDecimal("cert_detalle_unidad", value);
			}
		}

		/// <summary>
		/// Maps to ERP_CERTIFICACION_DETALLE.cert_detalle_total
		/// </summary>
		virtual public System.Decimal? CertDetalleTotal
		{
			get
			{
				return base.GetSystemDecimal("cert_detalle_total");
			}
			
			set
			{
				base.SetSystemDecimal("cert_detalle_total", value);
			}
		}

		/// <summary>
		/// Maps to ERP_CERTIFICACION_DETALLE.cert_detalle_desc
		/// </summary>
		virtual public System.String CertDetalleDesc
		{
			get
			{
				return base.GetSystemString("cert_detalle_desc");
			}
			
			set
			{
				base.SetSystemString("cert_detalle_desc", value);
			}
		}

		/// <summary>
		/// Maps to ERP_CERTIFICACION_DETALLE.cert_detalle_certid
		/// </summary>
		virtual public System.Int32? CertDetalleCertid
		{
			get
			{
				return base.GetSystemInt32("cert_detalle_certid");
			}
			
			set
			{
				base.SetSystemInt32("cert_detalle_certid", value);
			}
		}
		#endregion
		
		#region String Properties

        [BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created lazily; because the backing field is NonSerialized, it is null after
				// deserialization and rebuilt here on first use.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpCertificacionDetalle entity)
			{
				this.entity = entity;
			}
			
	
			public System.String CertDetalleId
			{
				get
				{
					System.Int32? data = entity.CertDetalleId;
					// Null reads back as an empty string, and setting an empty string writes null,
					// so the two round-trip.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CertDetalleId = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}

			public System.String CertDetalleLineaFk
			{
				get
				{
					System.Int32? data = entity.CertDetalleLineaFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CertDetalleLineaFk = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}

			public System.String CertDetallePorc
			{
				get
				{
					System.Decimal? data = entity.CertDetallePorc;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture, so whether "1,5" means
					// one and a half depends on that culture.
					entity.CertDetallePorc = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}

			public System.String CertDetalleUnidad
			{
				get
				{
					System.Decimal? data = entity.CertDetalleUnidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CertDetalleUnidad = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}

			public System.String CertDetalleTotal
			{
				get
				{
					System.Decimal? data = entity.CertDetalleTotal;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CertDetalleTotal = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}

			public System.String CertDetalleDesc
			{
				get
				{
					System.String data = entity.CertDetalleDesc;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// An empty description is stored as null, so empty and missing text cannot be
					// told apart in the column.
					entity.CertDetalleDesc = value == null || value.Length == 0 ? (System.String)null : System.Convert.ToString(value);
				}
			}

			public System.String CertDetalleCertid
			{
				get
				{
					System.Int32? data = entity.CertDetalleCertid;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CertDetalleCertid = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}


			private esErpCertificacionDetalle entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpCertificacionDetalleQuery query)
		{
			// Routing the load callback here makes query results populate this entity, and the
			// query runs on the entity's own connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The row count is checked only after population, so a multi-row result has already
			// filled the entity when the exception is thrown.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpCertificacionDetalle can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
			
		#region Parent Data Container Properties
		[CLSCompliant(false)]
		internal protected ErpCertificacionLineas _UpToErpCertificacionLineasByCertDetalleLineaFk;
		#endregion
	}
}

#pragma warning restore 1591
