/*
 * Base entity logic for one TipoContrato row with four columns, one of them a foreign key to an
 * ErpEstadoServicios row. Loading by primary key chooses a dynamic query or the primary-key stored
 * procedure by the connection's SqlAccessType or an explicit argument, and results come back
 * through OnQueryLoaded, which rejects more than one row. SetProperty routes strings and nulls
 * through the esStrings converters and other values through exact-type casts. Changing the foreign
 * key through its property can clear the cached parent reference held in
 * _UpToErpEstadoServiciosByTipoContratoEstadoserFk.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Diagnostics;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTipoContrato : esEntity
	{
		public esErpTipoContrato()
		{
		}	

		public esErpTipoContrato(DataRow row) : base(row)
		{
		}	
			
		#region LoadBy... Methods
		
		public virtual bool LoadByPrimaryKey(System.Int32 tipoContratoId)
		{
			// The connection's SqlAccessType picks the path; anything but DynamicSQL uses the
			// stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tipoContratoId);
			else
				return LoadByPrimaryKeyStoredProcedure(tipoContratoId);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 tipoContratoId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tipoContratoId);
			else
				return LoadByPrimaryKeyStoredProcedure(tipoContratoId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 tipoContratoId)
		{
			// Needs a derived override of GetDynamicQuery, since the base version returns null and
			// this line dereferences it.
			esErpTipoContratoQuery query = this.GetDynamicQuery();
			query.Where(query.TipoContratoId == tipoContratoId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 tipoContratoId)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the column TipoContrato_id, while the dynamic path
			// filters through the TipoContratoId query item.
			parms.Add("TipoContrato_id", tipoContratoId);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion LoadBy... Methods

		#region Dynamic Query Method
		
		protected virtual esErpTipoContratoQuery GetDynamicQuery()
		{
			return null;
		}		
		
		#endregion Dynamic Query Method

		#region IEnumerable<ErpTipoContrato> Members

		public override void SetProperties(IDictionary values)
		{
			foreach(string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}

		public override void SetProperty(string name, object value)
		{
			// Starts a new row when the entity is empty, so assignment works on a fresh entity.
			if(this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Strings and null use str, e.g. "3" for TipoContratoEstadoserFk converts to 3 and
				// then passes through the property setter that may clear the cached parent.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{					
						case "TipoContratoId": 
							this.str.TipoContratoId = (string)value;
						break;
						
						case "TipoContratoCodigo": 
							this.str.TipoContratoCodigo = (string)value;
						break;
						
						case "TipoContratoNombre": 
							this.str.TipoContratoNombre = (string)value;
						break;
						
						case "TipoContratoEstadoserFk": 
							this.str.TipoContratoEstadoserFk = (string)value;
						break;
					}
				}
				else
				{
					// Only the two Int32 properties have cases, so a non-string value for
					// TipoContratoCodigo or TipoContratoNombre is silently ignored, as is an Int32
					// property given a value of another type.
					switch (name)
					{
						case "TipoContratoId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoContratoId = (System.Nullable<System.Int32>)value;
						break;
						
						case "TipoContratoEstadoserFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoContratoEstadoserFk = (System.Nullable<System.Int32>)value;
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
		
		#endregion
		
		virtual public System.Nullable<System.Int32> TipoContratoId
		{
            // Column names are written inline here rather than taken from a metadata constants
            // class.
            get { return base.GetSystemInt32("TipoContrato_id"); }
			set { base.SetSystemInt32("TipoContrato_id", value); }
		}
		
		virtual public System.String TipoContratoCodigo
		{
            get { return base.GetSystemString("TipoContrato_codigo"); }
			set { base.SetSystemString("TipoContrato_codigo", value); }
		}
		
		virtual public System.String TipoContratoNombre
		{
            get { return base.GetSystemString("TipoContrato_nombre"); }
			set { base.SetSystemString("TipoContrato_nombre", value); }
		}
		
		virtual public System.Nullable<System.Int32> TipoContratoEstadoserFk
		{
            get { return base.GetSystemInt32("TipoContrato_estadoser_fk"); }
		    set 
			{ 
				// The cached ErpEstadoServicios is cleared only when SetSystemInt32 returns true;
				// when it returns false the cached parent is kept.
				if (base.SetSystemInt32("TipoContrato_estadoser_fk", value))
					this._UpToErpEstadoServiciosByTipoContratoEstadoserFk = null; 
			}
		}
		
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
		/// Must be applied to a query before it loads, so results fill this entity through
		/// OnQueryLoaded over this entity's connection.
		/// </summary>
		protected void InitQuery(esErpTipoContratoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			// Checked after PopulateEntity, so a multi-row result has already been applied to the
			// entity when this throws.
			if(this.RowCount > 1)
			{
				throw new Exception("esErpTipoContrato can only hold one record of data");
			}
			
			return val;
		}

        #region String Properties
        
        [Serializable]
        sealed public class esStrings
        {
            public esStrings(esErpTipoContrato entity)
            {
                this.entity = entity;
            }			
			
			public System.String TipoContratoId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.TipoContratoId;
					// Null reads as an empty string; e.g. 15 reads as "15".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text sets null; other text goes through Convert.ToInt32, which
					// throws FormatException on text such as "abc".
					if(value == null || value.Length == 0) 
						entity.TipoContratoId = null;
					else
					{
						entity.TipoContratoId = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String TipoContratoCodigo
			{
				get
				{
                    System.String data = entity.TipoContratoCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoContratoCodigo = null;
					else
					{
						entity.TipoContratoCodigo = Convert.ToString(value);
					}
				}
			}
			
			public System.String TipoContratoNombre
			{
				get
				{
                    System.String data = entity.TipoContratoNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoContratoNombre = null;
					else
					{
						entity.TipoContratoNombre = Convert.ToString(value);
					}
				}
			}
			
			public System.String TipoContratoEstadoserFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.TipoContratoEstadoserFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoContratoEstadoserFk = null;
					else
					{
						entity.TipoContratoEstadoserFk = Convert.ToInt32(value);
					}
				}
			}			
			
            private esErpTipoContrato entity;
        }
        #endregion
		
		#region Protected Properties
		/// <summary>
		/// Cached parent row for TipoContratoEstadoserFk, visible to the assembly and to derived
		/// classes; the foreign key setter nulls it.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpEstadoServicios _UpToErpEstadoServiciosByTipoContratoEstadoserFk;
		/// <summary>
		/// Built on the first use of str and left out of serialization.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		#endregion
		
	}
}
