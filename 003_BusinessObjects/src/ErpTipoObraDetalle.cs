/*
 * Maps one row of table ERP_TIPO_OBRA_DETALLE, which holds an id, two nullable foreign keys and a
 * nullable day count, to an entity that loads, edits and saves through the EntitySpaces base
 * classes. The abstract base holds the column properties, the string view and the load-by-key
 * logic. The concrete partial class adds the two lazily loaded parent objects and owns the single
 * query instance. Setting a foreign key clears the cached parent. Assigning a parent registers it
 * as a pre-save object, so its key is copied back into the foreign key just before this row is
 * saved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTipoObraDetalle : esEntity
	{
		/// <summary>
		/// Returns null here; the concrete class overrides it to supply the shared query, and
		/// LoadByPrimaryKeyDynamic depends on that override.
		/// </summary>
		virtual protected esErpTipoObraDetalleQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpTipoObraDetalle()
		{

		}

		public esErpTipoObraDetalle(DataRow row)
			: base(row)
		{

		}

		#region LoadByPrimaryKey
		/// <summary>
		/// Chooses dynamic SQL or the stored procedure from the connection's configured access
		/// type; the overload below lets the caller force either path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 detalleId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(detalleId);
			else
				return LoadByPrimaryKeyStoredProcedure(detalleId);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 detalleId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(detalleId);
			else
				return LoadByPrimaryKeyStoredProcedure(detalleId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 detalleId)
		{
			// The query comes from GetDynamicQuery, so its load delegate is already wired to
			// OnQueryLoaded, which fills this entity from the result table.
			esErpTipoObraDetalleQuery query = this.GetDynamicQuery();
			query.Where(query.DetalleId == detalleId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 detalleId)
		{
			esParameters parms = new esParameters();
			// The parameter name matches the key column, and the procedure name comes from the
			// provider metadata's spLoadByPrimaryKey.
			parms.Add("detalle_id", detalleId);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region Properties

		public override void SetProperties(IDictionary values)
		{
			// Each key is cast to string by the foreach, so a dictionary with a non-string key
			// throws InvalidCastException.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// A property set on an empty entity first creates a new row, so it never writes into a
			// missing row.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str wrapper, which parses text: "12" sets
				// DetalleDias to 12, and "" or null sets it to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "DetalleId": this.str.DetalleId = (string)value; break;
						case "DetalleTipoObraFk": this.str.DetalleTipoObraFk = (string)value; break;
						case "DetalleTipoTareaFk": this.str.DetalleTipoTareaFk = (string)value; break;
						case "DetalleDias": this.str.DetalleDias = (string)value; break;
					}
				}
				else
				{
					// Non-string values are stored only when they are exactly System.Int32; a
					// value such as 12L (Int64) matches no branch and is ignored without an error.
					switch (name)
					{
						case "DetalleId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleId = (System.Int32?)value;
							break;

						case "DetalleTipoObraFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleTipoObraFk = (System.Int32?)value;
							break;

						case "DetalleTipoTareaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleTipoTareaFk = (System.Int32?)value;
							break;

						case "DetalleDias":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleDias = (System.Int32?)value;
							break;

						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name with no mapped property but a matching DataTable column, such as an extra
				// column from a joined query, is written straight into the row.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Maps to ERP_TIPO_OBRA_DETALLE.detalle_id
		/// </summary>
		virtual public System.Int32? DetalleId
		{
			get
			{
				return base.GetSystemInt32(ErpTipoObraDetalleMetadata.ColumnNames.DetalleId);
			}

			set
			{
				base.SetSystemInt32(ErpTipoObraDetalleMetadata.ColumnNames.DetalleId, value);
			}
		}

		/// <summary>
		/// Maps to ERP_TIPO_OBRA_DETALLE.detalle_tipo_obra_fk
		/// </summary>
		virtual public System.Int32? DetalleTipoObraFk
		{
			get
			{
				return base.GetSystemInt32(ErpTipoObraDetalleMetadata.ColumnNames.DetalleTipoObraFk);
			}

			set
			{
				// When SetSystemInt32 returns true, the cached ErpTipoObra is dropped so the next
				// read of UpToErpTipoObraByDetalleTipoObraFk loads the parent for the new key.
				if (base.SetSystemInt32(ErpTipoObraDetalleMetadata.ColumnNames.DetalleTipoObraFk, value))
				{
					this._UpToErpTipoObraByDetalleTipoObraFk = null;
				}
			}
		}

		/// <summary>
		/// Maps to ERP_TIPO_OBRA_DETALLE.detalle_tipo_tarea_fk
		/// </summary>
		virtual public System.Int32? DetalleTipoTareaFk
		{
			get
			{
				return base.GetSystemInt32(ErpTipoObraDetalleMetadata.ColumnNames.DetalleTipoTareaFk);
			}

			set
			{
				// Same rule as above, for the cached ErpTipoTareasObra parent.
				if (base.SetSystemInt32(ErpTipoObraDetalleMetadata.ColumnNames.DetalleTipoTareaFk, value))
				{
					this._UpToErpTipoTareasObraByDetalleTipoTareaFk = null;
				}
			}
		}

		/// <summary>
		/// Maps to ERP_TIPO_OBRA_DETALLE.detalle_dias
		/// </summary>
		virtual public System.Int32? DetalleDias
		{
			get
			{
				return base.GetSystemInt32(ErpTipoObraDetalleMetadata.ColumnNames.DetalleDias);
			}

			set
			{
				base.SetSystemInt32(ErpTipoObraDetalleMetadata.ColumnNames.DetalleDias, value);
			}
		}

		/// <summary>
		/// Caches for the two parent objects, shared by the FK setters, the UpTo properties and
		/// ApplyPreSaveKeys; null means not loaded or cleared.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpTipoObra _UpToErpTipoObraByDetalleTipoObraFk;
		[CLSCompliant(false)]
		internal protected ErpTipoTareasObra _UpToErpTipoTareasObraByDetalleTipoTareaFk;
		#endregion

		#region String Properties

		[BrowsableAttribute(false)]
		public esStrings str
		{
			get
			{
				// Created lazily; because the field is NonSerialized, a deserialized entity
				// rebuilds it here on first use.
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
			public esStrings(esErpTipoObraDetalle entity)
			{
				this.entity = entity;
			}

			public System.String DetalleId
			{
				get
				{
					System.Int32? data = entity.DetalleId;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.DetalleId = null;
					else entity.DetalleId = Convert.ToInt32(value);
				}
			}

			public System.String DetalleTipoObraFk
			{
				get
				{
					System.Int32? data = entity.DetalleTipoObraFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.DetalleTipoObraFk = null;
					else entity.DetalleTipoObraFk = Convert.ToInt32(value);
				}
			}

			public System.String DetalleTipoTareaFk
			{
				get
				{
					System.Int32? data = entity.DetalleTipoTareaFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.DetalleTipoTareaFk = null;
					else entity.DetalleTipoTareaFk = Convert.ToInt32(value);
				}
			}

			public System.String DetalleDias
			{
				get
				{
					System.Int32? data = entity.DetalleDias;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.DetalleDias = null;
					else entity.DetalleDias = Convert.ToInt32(value);
				}
			}

			private esErpTipoObraDetalle entity;
		}

		[NonSerialized]
		private esStrings esstrings;

		#endregion

		#region Query Logic
		protected void InitQuery(esErpTipoObraDetalleQuery query)
		{
			// Routes the query's result table into OnQueryLoaded and gives the query this entity's
			// connection, so both use the same database.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			// A single entity can hold one row only; a query that returns two or more rows throws
			// after populating, rather than silently keeping one of them.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTipoObraDetalle can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
	}

	[Serializable]
	public partial class ErpTipoObraDetalle : esErpTipoObraDetalle
	{
		#region UpToErpTipoObraByDetalleTipoObraFk
		[XmlIgnore]
		public ErpTipoObra UpToErpTipoObraByDetalleTipoObraFk
		{
			get
			{
				// Loads the parent lazily, only when nothing is cached and the FK has a value,
				// using this entity's connection name. A null FK returns null without querying.
				if (this._UpToErpTipoObraByDetalleTipoObraFk == null && DetalleTipoObraFk != null)
				{
					this._UpToErpTipoObraByDetalleTipoObraFk = new ErpTipoObra();
					this._UpToErpTipoObraByDetalleTipoObraFk.es.Connection.Name = this.es.Connection.Name;
					// Registering the parent as pre-save lets ApplyPreSaveKeys copy its key into
					// DetalleTipoObraFk before this row is written.
					this.SetPreSave("UpToErpTipoObraByDetalleTipoObraFk", this._UpToErpTipoObraByDetalleTipoObraFk);
					this._UpToErpTipoObraByDetalleTipoObraFk.Query.Where(this._UpToErpTipoObraByDetalleTipoObraFk.Query.TipoobraId == this.DetalleTipoObraFk);
					this._UpToErpTipoObraByDetalleTipoObraFk.Query.Load();
				}

				return this._UpToErpTipoObraByDetalleTipoObraFk;
			}

			set
			{
				// Any earlier registered parent is removed first, so only the newly assigned one
				// is saved ahead of this row.
				this.RemovePreSave("UpToErpTipoObraByDetalleTipoObraFk");

				if (value == null)
				{
					// Setting the FK clears the cache through its setter, and the cache is also
					// cleared directly here.
					this.DetalleTipoObraFk = null;
					this._UpToErpTipoObraByDetalleTipoObraFk = null;
				}
				else
				{
					// The key is copied at assignment time; if the parent is still unsaved,
					// ApplyPreSaveKeys copies it again once the parent has its id.
					this.DetalleTipoObraFk = value.TipoobraId;
					this._UpToErpTipoObraByDetalleTipoObraFk = value;
					this.SetPreSave("UpToErpTipoObraByDetalleTipoObraFk", this._UpToErpTipoObraByDetalleTipoObraFk);
				}
			}
		}
		#endregion

		#region UpToErpTipoTareasObraByDetalleTipoTareaFk
		[XmlIgnore]
		public ErpTipoTareasObra UpToErpTipoTareasObraByDetalleTipoTareaFk
		{
			get
			{
				// Same lazy load as UpToErpTipoObraByDetalleTipoObraFk, matching
				// DetalleTipoTareaFk against TipoTareaId.
				if (this._UpToErpTipoTareasObraByDetalleTipoTareaFk == null && DetalleTipoTareaFk != null)
				{
					this._UpToErpTipoTareasObraByDetalleTipoTareaFk = new ErpTipoTareasObra();
					this._UpToErpTipoTareasObraByDetalleTipoTareaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTipoTareasObraByDetalleTipoTareaFk", this._UpToErpTipoTareasObraByDetalleTipoTareaFk);
					this._UpToErpTipoTareasObraByDetalleTipoTareaFk.Query.Where(this._UpToErpTipoTareasObraByDetalleTipoTareaFk.Query.TipoTareaId == this.DetalleTipoTareaFk);
					this._UpToErpTipoTareasObraByDetalleTipoTareaFk.Query.Load();
				}

				return this._UpToErpTipoTareasObraByDetalleTipoTareaFk;
			}

			set
			{
				this.RemovePreSave("UpToErpTipoTareasObraByDetalleTipoTareaFk");

				if (value == null)
				{
					this.DetalleTipoTareaFk = null;
					this._UpToErpTipoTareasObraByDetalleTipoTareaFk = null;
				}
				else
				{
					this.DetalleTipoTareaFk = value.TipoTareaId;
					this._UpToErpTipoTareasObraByDetalleTipoTareaFk = value;
					this.SetPreSave("UpToErpTipoTareasObraByDetalleTipoTareaFk", this._UpToErpTipoTareasObraByDetalleTipoTareaFk);
				}
			}
		}
		#endregion

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}

		/// <summary>
		/// Runs before save. It copies each cached parent's current key into its FK; for example,
		/// an unsaved ErpTipoObra whose auto-increment id becomes 7 yields DetalleTipoObraFk 7.
		/// Deleted rows are skipped.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if (!this.es.IsDeleted && this._UpToErpTipoObraByDetalleTipoObraFk != null)
			{
				this.DetalleTipoObraFk = this._UpToErpTipoObraByDetalleTipoObraFk.TipoobraId;
			}
			if (!this.es.IsDeleted && this._UpToErpTipoTareasObraByDetalleTipoTareaFk != null)
			{
				this.DetalleTipoTareaFk = this._UpToErpTipoTareasObraByDetalleTipoTareaFk.TipoTareaId;
			}
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		public ErpTipoObraDetalle()
		{

		}

		public ErpTipoObraDetalle(DataRow row)
			: base(row)
		{

		}

		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get
			{
				return ErpTipoObraDetalleMetadata.Meta();
			}
		}

		/// <summary>
		/// Shares the query field with the Query property, so dynamic primary-key loads and user
		/// queries act on the same instance.
		/// </summary>
		override protected esErpTipoObraDetalleQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTipoObraDetalleQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion

		[BrowsableAttribute(false)]
		public ErpTipoObraDetalleQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTipoObraDetalleQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Clears the query so the next access to Query or GetDynamicQuery builds a fresh,
		/// unfiltered one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpTipoObraDetalleQuery query)
		{
			// Replaces the held query with the caller's and wires its load delegate and connection
			// to this entity before loading.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpTipoObraDetalleQuery query;
	}
}
