/*
 * Gives typed access to one ERP_PLANNING_PAGOS row and to the ErpObras row that its
 * planing_pago_obra column points to. esErpPlanningPagos holds the column properties, their string
 * views in esStrings, primary-key loading by dynamic SQL or stored procedure, and name-based
 * SetProperty. ErpPlanningPagos adds the cached query, the metadata link and the many-to-one
 * navigation. Loads go through a query whose OnLoadDelegate is OnQueryLoaded, which fills the
 * entity and rejects results with more than one row. The related ErpObras is cached, dropped when
 * the foreign key changes, and registered as a pre-save so that ApplyPreSaveKeys copies its key
 * back.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlanningPagos : esEntity
	{
		#region Protected - Methods

		/// <summary>
		/// Returns null here; ErpPlanningPagos overrides it with its cached query, which
		/// LoadByPrimaryKeyDynamic relies on.
		/// </summary>
		protected virtual esErpPlanningPagosQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		public esErpPlanningPagos()
		{
		}

		public esErpPlanningPagos(DataRow row) : base(row)
		{
		}
		
		#region LoadByPrimaryKey
		/// <summary>
		/// Picks the load path from the connection's SqlAccessType. DynamicSQL builds a WHERE on
		/// PlaningPagoId; any other type calls the load-by-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 planingPagoId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(planingPagoId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(planingPagoId);
		}

		/// <summary>
		/// Makes the same choice, but the caller names the access type instead of taking it from
		/// the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 planingPagoId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(planingPagoId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(planingPagoId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 planingPagoId)
		{
			esErpPlanningPagosQuery query = this.GetDynamicQuery();
			query.Where(query.PlaningPagoId == planingPagoId);
			// The load reports its rows through OnQueryLoaded, which fills this entity.
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 planingPagoId)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the key column, planing_pago_id, and the procedure name
			// comes from the entity's metadata.
			parms.Add("planing_pago_id", planingPagoId);			
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region Properties


		/// <summary>
		/// Applies each pair in the dictionary's enumeration order through SetProperty, so an
		/// unknown name throws after the earlier pairs have already been applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		///	Allows you to set a property by it's string name. The value you attempt to set is
		///	type checked at runtime and an exception will be thrown if the passed in value's
		///	type does not run-time cast to the underlying property's type. Allows all of the
		///	properties in the esEntity from which your business entity inherits to fire all
		///	necessary events, setup Foreign Keys, Dirty Bits, etc.
		/// 
		///	** IMPORTANT SECURITY TIP **
		///	Do not ever architect your application such that the string name of the property comes
		///	from the user.
		/// </summary>
		/// <param name="name">The string name of the property to set.</param>
		/// <param name="value">The new value of the property.</param>
		/// <exception cref="Exception">
		///	Throws an Exception if the passed in value is of the wrong run-time type.
		///	</exception>
		/// <exception cref="Exception">
		///	Throws the "SetProperty Error: 'propertyName' not found" if the
		///	passed in property name cannot be found.
		///	</exception>
		override public void SetProperty(string name, object value)
		{
			// Creates a row first, so a fresh entity can be set by name.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and string values go through the esStrings converters. Null and "" both
				// clear the column, and "12" becomes 12 for an int column; text that does not
				// parse makes Convert throw.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strong type property
					switch (name)
					{
						case "PlaningPagoId": this.str.PlaningPagoId = (string)value; break;
						case "PlaningPagoFecha": this.str.PlaningPagoFecha = (string)value; break;
						case "PlaningPagoObra": this.str.PlaningPagoObra = (string)value; break;
						case "PlaningPagoImporte": this.str.PlaningPagoImporte = (string)value; break;

					}
				}
				else
				{
					// A typed value is assigned only when its runtime type name matches exactly.
					// Otherwise nothing changes and no error is raised, so passing 5L (a long) for
					// PlaningPagoId is ignored.
					switch (name)
					{
						case "PlaningPagoId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PlaningPagoId = (System.Nullable<System.Int32>)value;
							break;

						case "PlaningPagoFecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PlaningPagoFecha = (System.Nullable<System.DateTime>)value;
							break;

						case "PlaningPagoObra":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PlaningPagoObra = (System.Nullable<System.Int32>)value;
							break;

						case "PlaningPagoImporte":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PlaningPagoImporte = (System.Nullable<System.Decimal>)value;
							break;

						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Set the value in the base row collection.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a mapped property nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion

		
		#region PlanningPagoId

		/// <summary>
		/// Maps to ERP_PLANNING_PAGOS.planing_pago_id
		/// </summary>
		virtual public System.Nullable<System.Int32> PlaningPagoId
		{
			get
			{
				return base.GetSystemInt32(ErpPlanningPagosMetadata.ColumnNames.PlaningPagoId);
			}
			
			set
			{
				base.SetSystemInt32(ErpPlanningPagosMetadata.ColumnNames.PlaningPagoId, value);
			}
		}
		#endregion
	
		#region PlaningPagoFecha

		/// <summary>
		/// Maps to ERP_PLANNING_PAGOS.planing_pago_fecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> PlaningPagoFecha
		{
			get
			{
				return base.GetSystemDateTime(ErpPlanningPagosMetadata.ColumnNames.PlaningPagoFecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpPlanningPagosMetadata.ColumnNames.PlaningPagoFecha, value);
			}
		}
		#endregion
	
		#region PlaningPagoObra

		/// <summary>
		/// Maps to ERP_PLANNING_PAGOS.planing_pago_obra
		/// </summary>
		virtual public System.Nullable<System.Int32> PlaningPagoObra
		{
			get
			{
				return base.GetSystemInt32(ErpPlanningPagosMetadata.ColumnNames.PlaningPagoObra);
			}
			
			set
			{
				// When the base setter returns true, the cached ErpObras is dropped, so the next
				// read of UpToErpObrasByPlaningPagoObra loads the row for the new key.
				if(base.SetSystemInt32(ErpPlanningPagosMetadata.ColumnNames.PlaningPagoObra, value))
				{
					this._UpToErpObrasByPlaningPagoObra = null;
				}
			}
		}
		#endregion
	
		#region PlaningPagoImporte

		/// <summary>
		/// Maps to ERP_PLANNING_PAGOS.planing_pago_importe
		/// </summary>
		virtual public System.Nullable<System.Decimal> PlaningPagoImporte
		{
			get
			{
				return base.GetSystemDecimal(ErpPlanningPagosMetadata.ColumnNames.PlaningPagoImporte);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlanningPagosMetadata.ColumnNames.PlaningPagoImporte, value);
			}
		}
		#endregion
	
		
			
		#region String Properties


		/// <summary>
		/// Created on first use and not serialized, so after deserialization it is recreated on the
		/// next read.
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
		
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Each string property reads and writes through the entity's typed property: null
			/// reads back as "", and writing null or "" stores null.
			/// </summary>
			public esStrings(esErpPlanningPagos entity)
			{
				this.entity = entity;
			}
			public System.String PlaningPagoId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PlaningPagoId;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PlaningPagoId = (value == null || value == String.Empty) ? null : (System.Nullable<System.Int32>)Convert.ToInt32(value);
				}
			}
			
			public System.String PlaningPagoFecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PlaningPagoFecha;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDateTime and the getter's ToString both use the current culture,
					// so the text form of a date depends on it.
					entity.PlaningPagoFecha = (value == null || value == String.Empty) ? null : (System.Nullable<System.DateTime>)Convert.ToDateTime(value);
				}
			}
			
			public System.String PlaningPagoObra
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PlaningPagoObra;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PlaningPagoObra = (value == null || value == String.Empty) ? null : (System.Nullable<System.Int32>)Convert.ToInt32(value);
				}
			}
			
			public System.String PlaningPagoImporte
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PlaningPagoImporte;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Decimal text is also parsed with the current culture, so "12.50" or "12,50"
					// is accepted depending on its decimal separator.
					entity.PlaningPagoImporte = (value == null || value == String.Empty) ? null : (System.Nullable<System.Decimal>)Convert.ToDecimal(value);
				}
			}
			
		
			private esErpPlanningPagos entity;
		}
		#endregion

		#region Query Logic
		protected void InitQuery(esErpPlanningPagosQuery query)
		{
			// Routes the loaded DataTable back into this entity and runs the query on this
			// entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is applied before the count check, so when more than one row arrives, the
			// entity already holds them at the moment the exception is thrown.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpPlanningPagos can only hold one record of data");
			}

			return dataFound;
		}
		
		#endregion
		
		/// <summary>
		/// Marked non-CLS-compliant because its name starts with an underscore and derived types
		/// outside the assembly can see it.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpObras _UpToErpObrasByPlaningPagoObra;
		[NonSerialized]
		private esErpPlanningPagos.esStrings esstrings;
	}



	[Serializable]
	public class ErpPlanningPagos : esErpPlanningPagos
	{
		#region UpToErpObrasByPlaningPagoObra - m:1
			
		/// <summary>
		/// Maps to ERP_OBRAS.obra_id
		/// </summary>
		[XmlIgnore]
		public ErpObras UpToErpObrasByPlaningPagoObra
		{
			get
			{
				// Loads only when nothing is cached and the foreign key has a value; with a null
				// key the getter returns null. The instance is cached even when no ErpObras
				// matches, so the result may be an empty entity.
				if(_UpToErpObrasByPlaningPagoObra == null
					&& PlaningPagoObra != null					)
				{
					_UpToErpObrasByPlaningPagoObra = new ErpObras();
					// The parent uses the same named connection as this entity.
					_UpToErpObrasByPlaningPagoObra.es.Connection.Name = this.es.Connection.Name;
					// Registering before the load lets ApplyPreSaveKeys copy the parent's ObraId
					// into PlaningPagoObra at save time.
					this.SetPreSave("UpToErpObrasByPlaningPagoObra", _UpToErpObrasByPlaningPagoObra);
					_UpToErpObrasByPlaningPagoObra.Query.Where(_UpToErpObrasByPlaningPagoObra.Query.ObraId == this.PlaningPagoObra);
					_UpToErpObrasByPlaningPagoObra.Query.Load();
				}
				
				return _UpToErpObrasByPlaningPagoObra;
			}
			
			set
			{
				// Drops any earlier pre-save registration before the new value is applied.
				this.RemovePreSave("UpToErpObrasByPlaningPagoObra");
				

				if(value == null)
				{
					this.PlaningPagoObra = null;
					this._UpToErpObrasByPlaningPagoObra = null;
				}
				else
				{
					// The key is set first because that setter may clear the cache; the new parent
					// is stored only afterwards.
					this.PlaningPagoObra = value.ObraId;
					this._UpToErpObrasByPlaningPagoObra = value;
					this.SetPreSave("UpToErpObrasByPlaningPagoObra", _UpToErpObrasByPlaningPagoObra);
				}
				
			}
		}
		#endregion
		

		
		/// <summary>
		/// No child collections are exposed, so the list is empty.
		/// </summary>
		override protected System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			return props;
		}

		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted rows; otherwise the parent's current ObraId replaces whatever
			// key was set earlier.
			if(!this.es.IsDeleted && _UpToErpObrasByPlaningPagoObra != null)
			{
				this.PlaningPagoObra = _UpToErpObrasByPlaningPagoObra.ObraId;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}

		
		#region Constructors
		public ErpPlanningPagos()
		{
		}

		public ErpPlanningPagos(System.Data.DataRow row) : base(row)
		{
		}
		#endregion	

		#region Meta
		protected override IMetadata Meta
		{
			get{ return ErpPlanningPagosMetadata.Meta(); }
		}
		#endregion

		#region DynamicQuery
		/// <summary>
		/// Shares the query field with Query, so both return the same instance until QueryReset
		/// clears it.
		/// </summary>
		protected override esErpPlanningPagosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPlanningPagosQuery();
						
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#endregion

		#region Query
		[BrowsableAttribute( false )]
		public ErpPlanningPagosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPlanningPagosQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's, wires it to this entity, then loads it and
		/// returns what Load returns.
		/// </summary>
		public bool Load(ErpPlanningPagosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		private ErpPlanningPagosQuery query;
	}
}
