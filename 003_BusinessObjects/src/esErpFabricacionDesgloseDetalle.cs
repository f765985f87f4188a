/*
 * Generated base classes for the detail entity and its query. esErpFabricacionDesgloseDetalle maps
 * each column to a nullable typed property stored in the underlying DataRow, offers string views
 * of those properties through the nested esStrings class, and routes untyped assignments from
 * SetProperty or SetProperties to them. Loading by primary key uses either a dynamic query, built
 * by the derived class's GetDynamicQuery, or the load-by-key stored procedure, depending on the
 * access type. In both paths OnQueryLoaded fills the entity and throws when the result holds more
 * than one row. esErpFabricacionDesgloseDetalleQuery exposes one query item per column for
 * building Where clauses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpFabricacionDesgloseDetalle : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Caches the parent record loaded by the derived class; it is cleared whenever the foreign
		/// key changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDesgloseFabricacion _UpToErpDesgloseFabricacionByFabricacionDetalleFabricaFk;

		/// <summary>
		/// Not serialized; the str getter recreates it on demand after deserialization.
		/// </summary>
		[NonSerialized]
		private esErpFabricacionDesgloseDetalle.esStrings esstrings;

		/// <summary>
		/// Returns null here; ErpFabricacionDesgloseDetalle overrides it, and
		/// LoadByPrimaryKeyDynamic depends on that override.
		/// </summary>
		virtual protected esErpFabricacionDesgloseDetalleQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpFabricacionDesgloseDetalle() {}

		public esErpFabricacionDesgloseDetalle(System.Data.DataRow row) : base(row) { }

		/// <summary>
		/// Chooses the load path from the connection's SqlAccessType; any value other than
		/// DynamicSQL goes through the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int fabricacionDetalleId)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(fabricacionDetalleId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(fabricacionDetalleId);
		}

	    public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, int fabricacionDetalleId)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(fabricacionDetalleId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(fabricacionDetalleId);
		}

		private bool LoadByPrimaryKeyDynamic(int fabricacionDetalleId)
		{
			esErpFabricacionDesgloseDetalleQuery query = this.GetDynamicQuery();
			// Adds the key filter to the query returned by GetDynamicQuery, which the derived
			// class caches and reuses.
			query.Where(query.FabricacionDetalleId == fabricacionDetalleId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int fabricacionDetalleId)
		{
			EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();
			// The parameter name matches the key's column name in the metadata.
			parms.Add("fabricacion_detalle_id", fabricacionDetalleId);
			return base.Load(EntitySpaces.Interfaces.esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Applies each entry through SetProperty, so one unknown name throws partway through and
		/// leaves the earlier entries already set.
		/// </summary>
		override public void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		override public void SetProperty(string name, object value)
		{
			// Creates a row first so that an entity with no data can still accept values.
			if(this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and string values go through the str accessors, which parse text into the
				// column type. For example, "12" for FabricacionDetalleCodemp becomes 12, and null
				// or an empty string clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "FabricacionDetalleId": this.str.FabricacionDetalleId = (string)value; break;
						case "FabricacionDetalleCodigo": this.str.FabricacionDetalleCodigo = (string)value; break;
						case "FabricacionDetalleNombre": this.str.FabricacionDetalleNombre = (string)value; break;
						case "FabricacionDetalleCantidad": this.str.FabricacionDetalleCantidad = (string)value; break;
						case "FabricacionDetalleRectificacion": this.str.FabricacionDetalleRectificacion = (string)value; break;
						case "FabricacionDetalleCodemp": this.str.FabricacionDetalleCodemp = (string)value; break;
						case "FabricacionDetalleFabricaFk": this.str.FabricacionDetalleFabricaFk = (string)value; break;
					}
				}
				else
				{
					// Use the strongly typed property
					switch (name)
					{
						case "FabricacionDetalleId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FabricacionDetalleId = (System.Nullable<int>)value;
							break;
						case "FabricacionDetalleCantidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.FabricacionDetalleCantidad = (System.Nullable<decimal>)value;
							break;
						case "FabricacionDetalleRectificacion":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.FabricacionDetalleRectificacion = (System.Nullable<decimal>)value;
							break;
						case "FabricacionDetalleCodemp":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FabricacionDetalleCodemp = (System.Nullable<int>)value;
							break;
						case "FabricacionDetalleFabricaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FabricacionDetalleFabricaFk = (System.Nullable<int>)value;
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
				// Any other name raises an exception rather than being ignored.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		virtual public System.Nullable<int> FabricacionDetalleId
		{
			get
			{
				return base.GetSystemInt32(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleId);
			}

			set
			{
				base.SetSystemInt32(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleId, value);
			}
		}

		virtual public System.String FabricacionDetalleCodigo
		{
			get
			{
				return base.GetSystemString(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleCodigo);
			}

			set
			{
				base.SetSystemString(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleCodigo, value);
			}
		}

		virtual public System.String FabricacionDetalleNombre
		{
			get
			{
				return base.GetSystemString(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleNombre);
			}

			set
			{
				base.SetSystemString(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleNombre, value);
			}
		}

		virtual public System.Nullable<decimal> FabricacionDetalleCantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleCantidad);
			}

			set
			{
				base.SetSystemDecimal(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleCantidad, value);
			}
		}

		virtual public System.Nullable<decimal> FabricacionDetalleRectificacion
		{
			get
			{
				return base.GetSystemDecimal(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleRectificacion);
			}

			set
			{
				base.SetSystemDecimal(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleRectificacion, value);
			}
		}

		virtual public System.Nullable<int> FabricacionDetalleCodemp
		{
			get
			{
				return base.GetSystemInt32(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleCodemp);
			}

			set
			{
				base.SetSystemInt32(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleCodemp, value);
			}
		}

		virtual public System.Nullable<int> FabricacionDetalleFabricaFk
		{
			get
			{
				return base.GetSystemInt32(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleFabricaFk);
			}

			set
			{
				// When the base setter returns true, the cached parent is cleared so the Up-to
				// property reloads it for the new key.
				if(base.SetSystemInt32(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleFabricaFk, value))
				{
					this._UpToErpDesgloseFabricacionByFabricacionDetalleFabricaFk = null;
				}
			}
		}

		/// <summary>
		/// Creates the string view lazily, one per entity.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpFabricacionDesgloseDetalle.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpFabricacionDesgloseDetalle.esStrings(this);
				}
				return esstrings;
			}
		}

		/// <summary>
		/// Must run on each query this entity loads through: it routes the query's DataTable to
		/// OnQueryLoaded and gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpFabricacionDesgloseDetalleQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the table, then rejects multiple rows. A query that matches
			// three rows, for example, throws, because an entity holds one record.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpFabricacionDesgloseDetalle can only hold one record of data");
			}

			return dataFound;
		}

        [Serializable]
        sealed public class esStrings
        {
        	public esStrings(esErpFabricacionDesgloseDetalle entity)
			{
				this.entity = entity;
			}
		
			public System.String FabricacionDetalleId
			{
				get
				{
					System.Nullable<int> data = entity.FabricacionDetalleId;
					// A null value reads as an empty string; any other value goes through
					// Convert.ToString, which uses the current culture.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Null or empty text clears the column; any other text is parsed with
					// Convert.ToInt32, which throws on text that is not a valid integer, such as
					// "12a".
					if (value == null || value.Length == 0)
						entity.FabricacionDetalleId = null;
					else
						entity.FabricacionDetalleId = System.Convert.ToInt32(value);
				}
			}

			public System.String FabricacionDetalleCodigo
			{
				get
				{
					System.String data = entity.FabricacionDetalleCodigo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FabricacionDetalleCodigo = null;
					else
						entity.FabricacionDetalleCodigo = System.Convert.ToString(value);
				}
			}

			public System.String FabricacionDetalleNombre
			{
				get
				{
					System.String data = entity.FabricacionDetalleNombre;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FabricacionDetalleNombre = null;
					else
						entity.FabricacionDetalleNombre = System.Convert.ToString(value);
				}
			}

			public System.String FabricacionDetalleCantidad
			{
				get
				{
					System.Nullable<decimal> data = entity.FabricacionDetalleCantidad;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FabricacionDetalleCantidad = null;
					else
						entity.FabricacionDetalleCantidad = System.Convert.ToDecimal(value);
				}
			}

			public System.String FabricacionDetalleRectificacion
			{
				get
				{
					System.Nullable<decimal> data = entity.FabricacionDetalleRectificacion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FabricacionDetalleRectificacion = null;
					else
						entity.FabricacionDetalleRectificacion = System.Convert.ToDecimal(value);
				}
			}

			public System.String FabricacionDetalleCodemp
			{
				get
				{
					System.Nullable<int> data = entity.FabricacionDetalleCodemp;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FabricacionDetalleCodemp = null;
					else
						entity.FabricacionDetalleCodemp = System.Convert.ToInt32(value);
				}
			}

			public System.String FabricacionDetalleFabricaFk
			{
				get
				{
					System.Nullable<int> data = entity.FabricacionDetalleFabricaFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FabricacionDetalleFabricaFk = null;
					else
						entity.FabricacionDetalleFabricaFk = System.Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// The owning entity; every property reads and writes through it.
			/// </summary>
			private esErpFabricacionDesgloseDetalle entity;
		}
	}

	[Serializable]
	abstract public class esErpFabricacionDesgloseDetalleQuery : esDynamicQuery
	{
		/// <summary>
		/// Uses the same metadata singleton as the entity and the collection.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpFabricacionDesgloseDetalleMetadata.Meta();
			}
		}

		/// <summary>
		/// Each access returns a new item tied to this query, for use in expressions such as
		/// query.FabricacionDetalleId == 5 inside Where.
		/// </summary>
		public esQueryItem FabricacionDetalleId
		{
			get
			{
				return new esQueryItem(this, ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleId, esSystemType.Int32);
			}
		}

		public esQueryItem FabricacionDetalleCodigo
		{
			get
			{
				return new esQueryItem(this, ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleCodigo, esSystemType.String);
			}
		}

		public esQueryItem FabricacionDetalleNombre
		{
			get
			{
				return new esQueryItem(this, ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleNombre, esSystemType.String);
			}
		}

		public esQueryItem FabricacionDetalleCantidad
		{
			get
			{
				return new esQueryItem(this, ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleCantidad, esSystemType.Decimal);
			}
		}

		public esQueryItem FabricacionDetalleRectificacion
		{
			get
			{
				return new esQueryItem(this, ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleRectificacion, esSystemType.Decimal);
			}
		}

		public esQueryItem FabricacionDetalleCodemp
		{
			get
			{
				return new esQueryItem(this, ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleCodemp, esSystemType.Int32);
			}
		}

		public esQueryItem FabricacionDetalleFabricaFk
		{
			get
			{
				return new esQueryItem(this, ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleFabricaFk, esSystemType.Int32);
			}
		}
	}

}
