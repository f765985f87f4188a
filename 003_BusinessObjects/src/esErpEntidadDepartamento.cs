/*
 * Base entity for a single ERP_ENTIDAD_DEPARTAMENTO row, with typed nullable getters and setters
 * over the backing row's columns. It loads by primary key through either dynamic SQL or a stored
 * procedure, and it can also be set from strings through the nested esStrings helper. Dynamic
 * loading depends on a subclass overriding GetDynamicQuery, since the base version returns null. A
 * query wired with InitQuery hands its result table to OnQueryLoaded, which fills the entity and
 * rejects more than one row. Changing EntidadDepartDpto can clear the cached parent department so
 * the subclass reloads it on next access.
 */
#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;
#endregion

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_ENTIDAD_DEPARTAMENTO' table
	/// </summary>

	[Serializable]
	public abstract class esErpEntidadDepartamento : esEntity
	{
        /// <summary>
        /// Returns null here, so LoadByPrimaryKeyDynamic throws NullReferenceException unless a
        /// subclass overrides it, as ErpEntidadDepartamento does.
        /// </summary>
        protected virtual esErpEntidadDepartamentoQuery GetDynamicQuery()
        {
            return null;
        }
        public esErpEntidadDepartamento() {  }

        public esErpEntidadDepartamento(DataRow row) : base(row) { }

		/// <summary>
		/// Picks the path from the connection's access type: DynamicSQL builds a Where on
		/// Entidad_Depart_id, and any other value runs the load-by-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 entidadDepartId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(entidadDepartId);
			else
				return LoadByPrimaryKeyStoredProcedure(entidadDepartId);
		}
		/// <summary>
		/// Makes the same choice, but the caller names the access type instead of the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 entidadDepartId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(entidadDepartId);
			else
				return LoadByPrimaryKeyStoredProcedure(entidadDepartId);
		}

		/// <summary>
		/// Adds the key condition to the query returned by GetDynamicQuery and loads it; the result
		/// reaches this entity through OnQueryLoaded once InitQuery has wired that query.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 entidadDepartId)
		{
			esErpEntidadDepartamentoQuery query = this.GetDynamicQuery();
			query.Where(query.EntidadDepartId == entidadDepartId);

			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 entidadDepartId)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the key column Entidad_Depart_id.
			parms.Add("Entidad_Depart_id", entidadDepartId);
		
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#region Properties

		/// <summary>
		/// Applies each dictionary entry through SetProperty; an unknown name throws at that entry,
		/// and entries applied before it stay applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}

        public override void SetProperty(string name, object value)
        {
			// Ensures a backing row exists before any value is written.
			if(this.Row == null) this.AddNew();

            // The lookup uses property names such as EntidadDepartDoc, not column names such as
            // Entidad_Depart_doc.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Null and strings go through the esStrings setters, so "42" is parsed to 42 and
                // "" or null clears the column.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
                        case "EntidadDepartId": this.str.EntidadDepartId = (string)value; break;							
                        case "EntidadDepartDoc": this.str.EntidadDepartDoc = (string)value; break;							
                        case "EntidadDepartTipoDoc": this.str.EntidadDepartTipoDoc = (string)value; break;							
                        case "EntidadDepartTipo": this.str.EntidadDepartTipo = (string)value; break;							
                        case "EntidadDepartDpto": this.str.EntidadDepartDpto = (string)value; break;							
                        case "EntidadDepartCuenta": this.str.EntidadDepartCuenta = (string)value; break;							
                        default: break;
                    }
                }
                else
                {
                    // Non-string values are assigned only when boxed exactly as Int32; a long 5L
                    // or a short falls through with nothing changed, and EntidadDepartCuenta has
                    // no case here.
                    switch (name)
                    {
                        case "EntidadDepartId":
						
                            if (value == null || value.GetType().ToString() == "System.Int32")
								this.EntidadDepartId = (System.Int32?)value;
                            break;
                        
                        case "EntidadDepartDoc":
						
                            if (value == null || value.GetType().ToString() == "System.Int32")
								this.EntidadDepartDoc = (System.Int32?)value;
                            break;
                        
                        case "EntidadDepartTipoDoc":
						
                            if (value == null || value.GetType().ToString() == "System.Int32")
								this.EntidadDepartTipoDoc = (System.Int32?)value;
                            break;
                        
                        case "EntidadDepartTipo":
						
                            if (value == null || value.GetType().ToString() == "System.Int32")
								this.EntidadDepartTipo = (System.Int32?)value;
                            break;
                        
                        case "EntidadDepartDpto":
						
                            if (value == null || value.GetType().ToString() == "System.Int32")
								this.EntidadDepartDpto = (System.Int32?)value;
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
                // Thrown for a name that is neither a property nor a row column, with the name in
                // the message.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }
		
		/// <summary>
		/// Maps to ERP_ENTIDAD_DEPARTAMENTO.Entidad_Depart_id
		/// </summary>
		virtual public System.Int32? EntidadDepartId
		{
			get
			{
				return base.GetSystemInt32(ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartId);
			}
			
			set
			{
				base.SetSystemInt32(ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ENTIDAD_DEPARTAMENTO.Entidad_Depart_doc
		/// </summary>
		virtual public System.Int32? EntidadDepartDoc
		{
			get
			{
				return base.GetSystemInt32(ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartDoc);
			}
			
			set
			{
				base.SetSystemInt32(ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartDoc, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ENTIDAD_DEPARTAMENTO.Entidad_Depart_tipo_doc
		/// </summary>
		virtual public System.Int32? EntidadDepartTipoDoc
		{
			get
			{
				return base.GetSystemInt32(ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartTipoDoc);
			}
			
			set
			{
				base.SetSystemInt32(ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartTipoDoc, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ENTIDAD_DEPARTAMENTO.Entidad_Depart_tipo
		/// </summary>
		virtual public System.Int32? EntidadDepartTipo
		{
			get
			{
				return base.GetSystemInt32(ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartTipo);
			}
			
			set
			{
				base.SetSystemInt32(ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartTipo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ENTIDAD_DEPARTAMENTO.Entidad_Depart_Dpto
		/// </summary>
		virtual public System.Int32? EntidadDepartDpto
		{
			get
			{
				return base.GetSystemInt32(ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartDpto);
			}
			
			set
			{
				// A true result from SetSystemInt32 clears the cached department, so after a
				// change from 3 to 7 that reports true, the next navigation read loads department
				// 7.
				if(base.SetSystemInt32(ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartDpto, value))
					this._UpToErpDepartamentosByEntidadDepartDpto = null;
			}
		}
		
		/// <summary>
		/// Maps to ERP_ENTIDAD_DEPARTAMENTO.Entidad_Depart_cuenta
		/// </summary>
		virtual public System.String EntidadDepartCuenta
		{
			get
			{
				return base.GetSystemString(ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartCuenta);
			}
			
			set
			{
				base.SetSystemString(ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartCuenta, value);
			}
		}
		
		/// <summary>
		/// Cached parent department for the EntidadDepartDpto key; protected internal so the
		/// subclass's navigation property and ApplyPreSaveKeys can reach it.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDepartamentos _UpToErpDepartamentosByEntidadDepartDpto;
		
		/// <summary>
		/// Created on first access and held in esstrings; because that field is NonSerialized, a
		/// deserialized entity rebuilds it here.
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
		#endregion

		#region esStrings
		
		/// <summary>
		/// Text view of the entity's columns: each getter turns null into String.Empty, and each
		/// setter turns null or empty text into null.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
		
			public esStrings(esErpEntidadDepartamento entity)
			{
				this.entity = entity;
			}
		
		
			public System.String EntidadDepartId
			{
				get
				{
					System.Int32? data = entity.EntidadDepartId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Convert.ToInt32 throws FormatException for text such as "abc" and
				// OverflowException outside the Int32 range, such as "3000000000"; whitespace-only
				// text is not treated as empty.
				set
				{
					if (value == null || value.Length == 0) 
						entity.EntidadDepartId = null;
					else
						entity.EntidadDepartId = Convert.ToInt32(value);
				}
			}
			
			public System.String EntidadDepartDoc
			{
				get
				{
					System.Int32? data = entity.EntidadDepartDoc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.EntidadDepartDoc = null;
					else
						entity.EntidadDepartDoc = Convert.ToInt32(value);
				}
			}
			
			public System.String EntidadDepartTipoDoc
			{
				get
				{
					System.Int32? data = entity.EntidadDepartTipoDoc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.EntidadDepartTipoDoc = null;
					else
						entity.EntidadDepartTipoDoc = Convert.ToInt32(value);
				}
			}
			
			public System.String EntidadDepartTipo
			{
				get
				{
					System.Int32? data = entity.EntidadDepartTipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.EntidadDepartTipo = null;
					else
						entity.EntidadDepartTipo = Convert.ToInt32(value);
				}
			}
			
			public System.String EntidadDepartDpto
			{
				get
				{
					System.Int32? data = entity.EntidadDepartDpto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.EntidadDepartDpto = null;
					else
						entity.EntidadDepartDpto = Convert.ToInt32(value);
				}
			}
			
			public System.String EntidadDepartCuenta
			{
				get
				{
					System.String data = entity.EntidadDepartCuenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Non-empty text is stored unchanged, including whitespace such as " ".
				set
				{
					if (value == null || value.Length == 0) 
						entity.EntidadDepartCuenta = null;
					else
						entity.EntidadDepartCuenta = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// The entity whose columns this view reads and writes, set once by the constructor.
			/// </summary>
			private esErpEntidadDepartamento entity;
		}
		#endregion
	
		/// <summary>
		/// Must run on a query before it loads: it routes the result table to OnQueryLoaded and
		/// gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpEntidadDepartamentoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The row count is checked after PopulateEntity, so a query returning two or more rows
			// ends in an exception, while zero or one row returns PopulateEntity's result.
			bool retVal = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpEntidadDepartamento can only hold one record of data");
			}

			return retVal;
		}
		
		/// <summary>
		/// Excluded from binary serialization; str recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
