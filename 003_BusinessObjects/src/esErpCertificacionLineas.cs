/*
 * Maps one row of the ErpCertificacionLineas table onto typed, nullable properties of an
 * EntitySpaces entity, and loads that row by its integer key through either a dynamic query or a
 * stored procedure. A dynamic load runs a query that a derived class supplies. InitQuery points
 * that query back at OnQueryLoaded, which fills this entity and rejects results with more than one
 * row. SetProperty takes loosely typed values by property name. It sends strings through the
 * nested esStrings wrapper, which parses text into the typed properties and formats them back as
 * text.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCertificacionLineas : esEntity
	{
        /// <summary>
        /// Created lazily by the str getter. Because it is not serialized, it is null after
        /// deserialization, and the getter builds a new wrapper on first use.
        /// </summary>
        [field: NonSerialized]
		private esErpCertificacionLineas.esStrings esstrings;

		/// <summary>
		/// Returns no query here. LoadByPrimaryKeyDynamic calls Where on the result, so the dynamic
		/// path relies on a derived class overriding this to return a query, for example one
		/// prepared with InitQuery.
		/// </summary>
		virtual protected esErpCertificacionLineasQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpCertificacionLineas()
		{
		}

		public esErpCertificacionLineas(System.Data.DataRow row)
			: base(row)
		{
		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Chooses the load path from the connection's SqlAccessType. DynamicSQL builds a query,
		/// and any other value calls the stored procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int certLineaId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(certLineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(certLineaId);
		}
		
		/// <summary>
		/// Makes the same choice as the overload above, but the caller's access type is used
		/// instead of the one set on the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int certLineaId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(certLineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(certLineaId);
		}
		
		private bool LoadByPrimaryKeyDynamic(int certLineaId)
		{
			// When the query was wired by InitQuery, its rows arrive through OnQueryLoaded, so a
			// match fills this entity and a result of more than one row throws.
			esErpCertificacionLineasQuery query = this.GetDynamicQuery();
			query.Where(query.CertLineaId == certLineaId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int certLineaId)
		{
			esParameters parms = new esParameters();
			// The name given here must match the stored procedure's own parameter name, and the
			// key is passed unchanged.
			parms.Add("certLinea_id", certLineaId);
		
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);		
		}

		#endregion
		
		#region Properties


		/// <summary>
		/// Applies each key as a property name in the dictionary's enumeration order, so a bad name
		/// throws partway through and leaves the values set before it in place.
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
			// Setting a value on an entity that holds no row first creates a new row to hold it.
			if (this.Row == null) 
                this.AddNew();

			// Names are matched against metadata property names. A name with no metadata falls
			// through to the raw column check on the row's table below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the esStrings wrapper, which parses text into
				// the column's type. For example, "42" for CertLineaId becomes 42, null or ""
				// clears the value, and text that does not parse throws from Convert.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{										
						case "CertLineaId": this.str.CertLineaId = (string)value; break;							
						case "CertLineaOrden": this.str.CertLineaOrden = (string)value; break;							
						case "CertLineaOfer": this.str.CertLineaOfer = (string)value; break;							
						case "CertLineaMont": this.str.CertLineaMont = (string)value; break;							
						case "CertLineaPorc": this.str.CertLineaPorc = (string)value; break;							
						case "CertLineaDesc": this.str.CertLineaDesc = (string)value; break;							
						case "CertLineaUnidad": this.str.CertLineaUnidad = (string)value; break;							
						case "CertLineaTotal": this.str.CertLineaTotal = (string)value; break;							
						case "CertLineaCertFk": this.str.CertLineaCertFk = (string)value; break;							
						case "CertLineaCapitulo": this.str.CertLineaCapitulo = (string)value; break;							
						case "CertLineaCert": this.str.CertLineaCert = (string)value; break;
					}
				}
				else
				{
					// A typed value is assigned only when its runtime type is exactly the column's
					// type, so a boxed long for CertLineaId or a double for CertLineaTotal matches
					// no assignment and is ignored. CertLineaDesc and CertLineaCapitulo have no
					// case here, so non-string values for them are dropped as well.
					switch (name)
					{											
						case "CertLineaId": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CertLineaId = (System.Int32?)value;
							break;					
						case "CertLineaOrden": 
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CertLineaOrden = (System.Decimal?)value;
							break;					
						case "CertLineaOfer": 
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CertLineaOfer = (System.Decimal?)value;
							break;					
						case "CertLineaMont": 
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CertLineaMont = (System.Decimal?)value;
							break;					
						case "CertLineaPorc": 
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CertLineaPorc = (System.Decimal?)value;
							break;					
						case "CertLineaUnidad": 
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CertLineaUnidad = (System.Decimal?)value;
							break;					
						case "CertLineaTotal": 
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CertLineaTotal = (System.Decimal?)value;
							break;					
						case "CertLineaCertFk": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CertLineaCertFk = (System.Int32?)value;
							break;					
						case "CertLineaCert": 
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CertLineaCert = (System.Decimal?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Columns that exist in the DataTable but not in the metadata are written
				// directly, with no type check.
				this.Row[name] = value;
			}
			else
			{
				// Reached only when the name matches neither a metadata property nor a column of
				// the row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Each typed property reads and writes its row column through the base helpers, keyed by
		/// the column-name constant in ErpCertificacionLineasMetadata. Null stands for a missing
		/// value.
		/// </summary>
		virtual public System.Int32? CertLineaId
		{
			get
			{
				return base.GetSystemInt32(ErpCertificacionLineasMetadata.ColumnNames.CertLineaId);
			}
			
			set
			{
				base.SetSystemInt32(ErpCertificacionLineasMetadata.ColumnNames.CertLineaId, value);
			}
		}
		
		virtual public System.Decimal? CertLineaOrden
		{
			get
			{
				return base.GetSystemDecimal(ErpCertificacionLineasMetadata.ColumnNames.CertLineaOrden);
			}
			
			set
			{
				base.SetSystemDecimal(ErpCertificacionLineasMetadata.ColumnNames.CertLineaOrden, value);
			}
		}
		
		virtual public System.Decimal? CertLineaOfer
		{
			get
			{
				return base.GetSystemDecimal(ErpCertificacionLineasMetadata.ColumnNames.CertLineaOfer);
			}
			
			set
			{
				base.SetSystemDecimal(ErpCertificacionLineasMetadata.ColumnNames.CertLineaOfer, value);
			}
		}
		
		virtual public System.Decimal? CertLineaMont
		{
			get
			{
				return base.GetSystemDecimal(ErpCertificacionLineasMetadata.ColumnNames.CertLineaMont);
			}
			
			set
			{
				base.SetSystemDecimal(ErpCertificacionLineasMetadata.ColumnNames.CertLineaMont, value);
			}
		}
		
		virtual public System.Decimal? CertLineaPorc
		{
			get
			{
				return base.GetSystemDecimal(ErpCertificacionLineasMetadata.ColumnNames.CertLineaPorc);
			}
			
			set
			{
				base.SetSystemDecimal(ErpCertificacionLineasMetadata.ColumnNames.CertLineaPorc, value);
			}
		}
		
		virtual public System.String CertLineaDesc
		{
			get
			{
				return base.GetSystemString(ErpCertificacionLineasMetadata.ColumnNames.CertLineaDesc);
			}
			
			set
			{
				base.SetSystemString(ErpCertificacionLineasMetadata.ColumnNames.CertLineaDesc, value);
			}
		}
		
		virtual public System.Decimal? CertLineaUnidad
		{
			get
			{
				return base.GetSystemDecimal(ErpCertificacionLineasMetadata.ColumnNames.CertLineaUnidad);
			}
			
			set
			{
				base.SetSystemDecimal(ErpCertificacionLineasMetadata.ColumnNames.CertLineaUnidad, value);
			}
		}
		
		virtual public System.Decimal? CertLineaTotal
		{
			get
			{
				return base.GetSystemDecimal(ErpCertificacionLineasMetadata.ColumnNames.CertLineaTotal);
			}
			
			set
			{
				base.SetSystemDecimal(ErpCertificacionLineasMetadata.ColumnNames.CertLineaTotal, value);
			}
		}
		
		virtual public System.Int32? CertLineaCertFk
		{
			get
			{
				return base.GetSystemInt32(ErpCertificacionLineasMetadata.ColumnNames.CertLineaCertFk);
			}
			
			set
			{
				// When the base setter returns true, the cached related ErpCertificacion is
				// dropped so that it does not keep pointing at the record for the previous key.
				if(base.SetSystemInt32(ErpCertificacionLineasMetadata.ColumnNames.CertLineaCertFk, value))
				{
					this._UpToErpCertificacionByCertLineaCertFk = null;
				}
			}
		}
		
		virtual public System.String CertLineaCapitulo
		{
			get
			{
				return base.GetSystemString(ErpCertificacionLineasMetadata.ColumnNames.CertLineaCapitulo);
			}
			
			set
			{
				base.SetSystemString(ErpCertificacionLineasMetadata.ColumnNames.CertLineaCapitulo, value);
			}
		}
		
		virtual public System.Decimal? CertLineaCert
		{
			get
			{
				return base.GetSystemDecimal(ErpCertificacionLineasMetadata.ColumnNames.CertLineaCert);
			}
			
			set
			{
				base.SetSystemDecimal(ErpCertificacionLineasMetadata.ColumnNames.CertLineaCert, value);
			}
		}
		
		/// <summary>
		/// Hidden from designers. The text wrapper is built once per entity and reused after that.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpCertificacionLineas.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpCertificacionLineas.esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Both assignments must happen before the query loads. The delegate routes the query's
		/// rows into this entity, and the copied connection makes the query run on the entity's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpCertificacionLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Rows are copied in before the count check, so on a multi-row result the entity is
			// already populated when the exception is thrown.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpCertificacionLineas can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion

        #region Protected Internal

		/// <summary>
		/// Cached ErpCertificacion related through CertLineaCertFk. The CertLineaCertFk setter
		/// clears it.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpCertificacion _UpToErpCertificacionByCertLineaCertFk;
		
		#endregion
		
		#region Esoteric


        /// <summary>
        /// Exposes every column as text. Getters return an empty string for null and format other
        /// values with Convert.ToString. Setters treat null or empty text as null and parse
        /// anything else with Convert, which throws on text that does not parse.
        /// </summary>
        [Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpCertificacionLineas entity)
			{
				this.entity = entity;
			}
			
	
			public System.String CertLineaId
			{
				get
				{
					System.Int32? data = entity.CertLineaId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string and null both clear the key, so "" becomes null rather than
					// zero.
					if(value == null || value.Length == 0)
						entity.CertLineaId = null;
					else
						entity.CertLineaId = Convert.ToInt32(value);
				}
			}
				
			public System.String CertLineaOrden
			{
				get
				{
					System.Decimal? data = entity.CertLineaOrden;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertLineaOrden = null;
					else
						entity.CertLineaOrden = Convert.ToDecimal(value);
				}
			}
				
			public System.String CertLineaOfer
			{
				get
				{
					System.Decimal? data = entity.CertLineaOfer;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertLineaOfer = null;
					else
						entity.CertLineaOfer = Convert.ToDecimal(value);
				}
			}
				
			public System.String CertLineaMont
			{
				get
				{
					System.Decimal? data = entity.CertLineaMont;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertLineaMont = null;
					else
						entity.CertLineaMont = Convert.ToDecimal(value);
				}
			}
				
			public System.String CertLineaPorc
			{
				get
				{
					System.Decimal? data = entity.CertLineaPorc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertLineaPorc = null;
					else
						entity.CertLineaPorc = Convert.ToDecimal(value);
				}
			}
				
			public System.String CertLineaDesc
			{
				get
				{
					System.String data = entity.CertLineaDesc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// For text columns an empty string is stored as null, so after a value is set
					// through this wrapper the two cannot be told apart.
					if(value == null || value.Length == 0)
						entity.CertLineaDesc = null;
					else
						entity.CertLineaDesc = Convert.ToString(value);
				}
			}
				
			public System.String CertLineaUnidad
			{
				get
				{
					System.Decimal? data = entity.CertLineaUnidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertLineaUnidad = null;
					else
						entity.CertLineaUnidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String CertLineaTotal
			{
				get
				{
					System.Decimal? data = entity.CertLineaTotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertLineaTotal = null;
					else
						entity.CertLineaTotal = Convert.ToDecimal(value);
				}
			}
				
			public System.String CertLineaCertFk
			{
				get
				{
					System.Int32? data = entity.CertLineaCertFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertLineaCertFk = null;
					else
						entity.CertLineaCertFk = Convert.ToInt32(value);
				}
			}
				
			public System.String CertLineaCapitulo
			{
				get
				{
					System.String data = entity.CertLineaCapitulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertLineaCapitulo = null;
					else
						entity.CertLineaCapitulo = Convert.ToString(value);
				}
			}
				
			public System.String CertLineaCert
			{
				get
				{
					System.Decimal? data = entity.CertLineaCert;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CertLineaCert = null;
					else
						entity.CertLineaCert = Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// The entity whose typed properties every member reads and writes. It is set once, in
			/// the constructor.
			/// </summary>
			private esErpCertificacionLineas entity;
		}
		#endregion
	}
}
