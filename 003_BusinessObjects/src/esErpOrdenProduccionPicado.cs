/*
 * Base entity for one record of the ErpOrdenProduccionPicado table, with typed nullable properties
 * over the row's columns. A load by primary key goes either through a dynamic query, which a
 * subclass must supply by overriding GetDynamicQuery, or through a stored procedure, chosen by the
 * connection's access type. Either way, OnQueryLoaded fills the entity and rejects a result of
 * more than one row. Setting any of the three foreign-key properties clears the matching cached
 * navigation field. The str wrapper and SetProperty let callers set columns from text or from
 * untyped values by property name.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Collections;
	using System.ComponentModel;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;

	[Serializable]
	abstract public class esErpOrdenProduccionPicado : esEntity
	{
		#region Navigation Property Members

		/// <summary>
		/// Cached related operator entity; the OrdenpicadoCodigooperador setter clears it when that
		/// setter returns true.
		/// </summary>
		[System.CLSCompliant(false)]
		internal protected ErpOperador _UpToErpOperadorByOrdenpicadoCodigooperador;
		/// <summary>
		/// Cached related phase entity; the OrdenpicadoOrdenfaseid setter clears it when that
		/// setter returns true.
		/// </summary>
		[System.CLSCompliant(false)]
        internal protected ErpOrdenProduccionFase _UpToErpOrdenProduccionFaseByOrdenpicadoOrdenfaseid;
       /// <summary>
       /// Cached related process entity; the OrdenpicadoProceso setter clears it when that setter
       /// returns true.
       /// </summary>
       [System.CLSCompliant(false)]
        internal protected ErpOrdenProduccionProceso _UpToErpOrdenProduccionProcesoByOrdenpicadoProceso;

		#endregion

		#region Query Logic

		/// <summary>
		/// Hooks a query to this entity: its load callback becomes OnQueryLoaded and it uses this
		/// entity's connection.
		/// </summary>
		protected void InitQuery(esErpOrdenProduccionPicadoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpOrdenProduccionPicado can only hold one record of data");
			}

			return val;	
		}
		#endregion
		
		/// <summary>
		/// This base returns null, and LoadByPrimaryKeyDynamic calls Where on the result, so a
		/// dynamic-SQL load only works through a subclass that overrides this.
		/// </summary>
		virtual protected esErpOrdenProduccionPicadoQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpOrdenProduccionPicado()
		{
		}
		
	    public esErpOrdenProduccionPicado(DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey

		public virtual bool LoadByPrimaryKey(System.Int32 ordenpicadoId)
		{
			// Any access type other than DynamicSQL takes the stored-procedure path.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(ordenpicadoId);
			else
				return LoadByPrimaryKeyStoredProcedure(ordenpicadoId);
		}

        /// <summary>
        /// Same as the other overload, but the caller's access type is used and the connection's
        /// setting is ignored.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 ordenpicadoId)
        {
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(ordenpicadoId);
			else
				return LoadByPrimaryKeyStoredProcedure(ordenpicadoId);
        }
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 ordenpicadoId)
		{
            esErpOrdenProduccionPicadoQuery query = this.GetDynamicQuery();
            query.Where(query.OrdenpicadoId == ordenpicadoId);

            return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 ordenpicadoId)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter name exactly.
			parms.Add("ordenpicado_id", ordenpicadoId);
			
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
	
		#region IHierarchical Members

		/// <summary>
		/// Keys are applied one at a time. An unknown key throws partway through and leaves the
		/// keys set before it in place.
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
			// With no row yet, a new one is added first so the setters below have a row to write
			// into.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name, such as "OrdenpicadoHoras", not by database column
			// name.
			esColumnMetadata mdColumn = this.Meta.Columns.FindByPropertyName(name);	

			if (mdColumn != null)
			{
				// Null and string values go through the str wrappers, which parse the text. "42"
				// for OrdenpicadoId becomes 42, while null or "" stores null. Unparsable text
				// throws from the Convert call inside the wrapper.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "OrdenpicadoId":			this.str.OrdenpicadoId = (string)value; break;							
						case "OrdenpicadoOrdenid":			this.str.OrdenpicadoOrdenid = (string)value; break;							
						case "OrdenpicadoOrdenfaseid":			this.str.OrdenpicadoOrdenfaseid = (string)value; break;							
						case "OrdenpicadoCodigooperador":			this.str.OrdenpicadoCodigooperador = (string)value; break;							
						case "OrdenpicadoNombreoperador":			this.str.OrdenpicadoNombreoperador = (string)value; break;							
						case "OrdenpicadoHorainicio":			this.str.OrdenpicadoHorainicio = (string)value; break;							
						case "OrdenpicadoHorafin":			this.str.OrdenpicadoHorafin = (string)value; break;							
						case "OrdenpicadoHoras":			this.str.OrdenpicadoHoras = (string)value; break;							
						case "OrdenpicadoProceso":			this.str.OrdenpicadoProceso = (string)value; break;							
					}
				}
				else
				{
					// A value is stored only when its runtime type matches exactly. A long 5 for
					// OrdenpicadoId, or any non-string for OrdenpicadoNombreoperador, matches no
					// branch and is dropped without error.
					switch (name)
					{
						case "OrdenpicadoId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenpicadoId = (System.Int32?)value;
							break;
						case "OrdenpicadoOrdenid":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenpicadoOrdenid = (System.Int32?)value;
							break;
						case "OrdenpicadoOrdenfaseid":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenpicadoOrdenfaseid = (System.Int32?)value;
							break;
						case "OrdenpicadoCodigooperador":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenpicadoCodigooperador = (System.Int32?)value;
							break;
						case "OrdenpicadoHorainicio":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.OrdenpicadoHorainicio = (System.DateTime?)value;
							break;
						case "OrdenpicadoHorafin":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.OrdenpicadoHorafin = (System.DateTime?)value;
							break;
						case "OrdenpicadoHoras":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenpicadoHoras = (System.Decimal?)value;
							break;
						case "OrdenpicadoProceso":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenpicadoProceso = (System.Int32?)value;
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
		#region Properties

		/// <summary>
		/// Each property reads and writes its column through the base class's typed helpers, keyed
		/// by the metadata column name.
		/// </summary>
		public virtual System.Int32? OrdenpicadoId
		{
			get
			{
				return base.GetSystemInt32(ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoId);
			}
			
			set
			{
				base.SetSystemInt32(ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoId, value);
			}
		}

		public virtual System.Int32? OrdenpicadoOrdenid
		{
			get
			{
				return base.GetSystemInt32(ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoOrdenid);
			}
			
			set
			{
				base.SetSystemInt32(ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoOrdenid, value);
			}
		}

		public virtual System.Int32? OrdenpicadoOrdenfaseid
		{
			get
			{
				return base.GetSystemInt32(ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoOrdenfaseid);
			}
			
			set
			{
                    // When SetSystemInt32 returns true, the cached phase reference is cleared so
                    // it no longer stands for the previous key.
                    if (base.SetSystemInt32(ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoOrdenfaseid, value))
					this._UpToErpOrdenProduccionFaseByOrdenpicadoOrdenfaseid = null;
			}
		}

		public virtual System.Int32? OrdenpicadoCodigooperador
		{
			get
			{
				return base.GetSystemInt32(ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoCodigooperador);
			}
			
			set
			{
                    // When the setter returns true, the cached operator reference is cleared.
                    if (base.SetSystemInt32(ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoCodigooperador, value))
					this._UpToErpOperadorByOrdenpicadoCodigooperador = null;
			}
		}

		public virtual System.String OrdenpicadoNombreoperador
		{
			get
			{
				return base.GetSystemString(ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoNombreoperador);
			}
			
			set
			{
				base.SetSystemString(ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoNombreoperador, value);
			}
		}

		public virtual System.DateTime? OrdenpicadoHorainicio
		{
			get
			{
				return base.GetSystemDateTime(ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoHorainicio);
			}
			
			set
			{
				base.SetSystemDateTime(ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoHorainicio, value);
			}
		}

		public virtual System.DateTime? OrdenpicadoHorafin
		{
			get
			{
				return base.GetSystemDateTime(ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoHorafin);
			}
			
			set
			{
				base.SetSystemDateTime(ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoHorafin, value);
			}
		}

		public virtual System.Decimal? OrdenpicadoHoras
		{
			get
			{
				return base.GetSystemDecimal(ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoHoras);
			}
			
			set
			{
				base.SetSystemDecimal(ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoHoras, value);
			}
		}

		public virtual System.Int32? OrdenpicadoProceso
		{
			get
			{
				return base.GetSystemInt32(ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoProceso);
			}
			
			set
			{
                    // When the setter returns true, the cached process reference is cleared.
                    if (base.SetSystemInt32(ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoProceso, value))
					this._UpToErpOrdenProduccionProcesoByOrdenpicadoProceso = null;
			}
		}

		#endregion
		
		#region String Properties

		#region esStrings
		
		/// <summary>
		/// Created on first access and reused afterwards. The backing field is NonSerialized, so
		/// after deserialization a fresh wrapper is built on the next access.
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
		/// String view over the entity's typed properties: getters format a value or return an
		/// empty string for null, and setters parse text or store null for null or empty input.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpOrdenProduccionPicado entity)
			{
				this.entity = entity;
			}
			
		
			public System.String OrdenpicadoId
			{
				get
				{
					System.Int32? data = entity.OrdenpicadoId;
					// A null column gives String.Empty rather than null, so callers can't tell an
					// empty string from a missing value.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Both null and "" clear the column. Other text is parsed by Convert.ToInt32,
					// which throws FormatException for "abc" and OverflowException for
					// "3000000000".
					if (value == null || value.Length == 0)
						entity.OrdenpicadoId = null;
					else
						entity.OrdenpicadoId = Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenpicadoOrdenid
			{
				get
				{
					System.Int32? data = entity.OrdenpicadoOrdenid;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenpicadoOrdenid = null;
					else
						entity.OrdenpicadoOrdenid = Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenpicadoOrdenfaseid
			{
				get
				{
					System.Int32? data = entity.OrdenpicadoOrdenfaseid;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenpicadoOrdenfaseid = null;
					else
						entity.OrdenpicadoOrdenfaseid = Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenpicadoCodigooperador
			{
				get
				{
					System.Int32? data = entity.OrdenpicadoCodigooperador;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenpicadoCodigooperador = null;
					else
						entity.OrdenpicadoCodigooperador = Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenpicadoNombreoperador
			{
				get
				{
					System.String data = entity.OrdenpicadoNombreoperador;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenpicadoNombreoperador = null;
					else
						entity.OrdenpicadoNombreoperador = Convert.ToString(value);
				}
			}
				
			public System.String OrdenpicadoHorainicio
			{
				get
				{
					System.DateTime? data = entity.OrdenpicadoHorainicio;
					// Convert.ToString formats with the current culture, so the same instant can
					// produce different text on machines with different regional settings.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture, so "03/04/2020" can read
					// as 3 April or 4 March depending on the machine.
					if (value == null || value.Length == 0)
						entity.OrdenpicadoHorainicio = null;
					else
						entity.OrdenpicadoHorainicio = Convert.ToDateTime(value);
				}
			}
				
			public System.String OrdenpicadoHorafin
			{
				get
				{
					System.DateTime? data = entity.OrdenpicadoHorafin;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenpicadoHorafin = null;
					else
						entity.OrdenpicadoHorafin = Convert.ToDateTime(value);
				}
			}
				
			public System.String OrdenpicadoHoras
			{
				get
				{
					System.Decimal? data = entity.OrdenpicadoHoras;
					// Formatting depends on the current culture; 1.5 can come out as "1,5".
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal uses the current culture, so under a comma-decimal culture
					// "1.5" does not parse as one and a half.
					if (value == null || value.Length == 0)
						entity.OrdenpicadoHoras = null;
					else
						entity.OrdenpicadoHoras = Convert.ToDecimal(value);
				}
			}
				
			public System.String OrdenpicadoProceso
			{
				get
				{
					System.Int32? data = entity.OrdenpicadoProceso;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenpicadoProceso = null;
					else
						entity.OrdenpicadoProceso = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The entity whose properties every getter and setter here reads and writes.
			/// </summary>
			private esErpOrdenProduccionPicado entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
		#endregion
	}
}
