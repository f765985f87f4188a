/*
 * Represents one row of the master reminder-agenda table, holding an Id key and a Descripcion
 * text. It loads that row either through a dynamic query or through a stored procedure, chosen by
 * the connection's access type. The abstract base holds the column accessors, the string view and
 * the single-row load check. The concrete class supplies the metadata, a cached query object and
 * the child detail collection. A dynamic load runs through the cached query, whose load delegate
 * points back at OnQueryLoaded, so the fetched table fills this entity.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpRecordatoriosAgendaMaestro : esEntity
	{
		/// <summary>
		/// Returns null here; the concrete subclass overrides it with a cached, initialized query,
		/// so LoadByPrimaryKeyDynamic relies on that override.
		/// </summary>
		virtual protected esErpRecordatoriosAgendaMaestroQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpRecordatoriosAgendaMaestro()
		{
		}
	
		public esErpRecordatoriosAgendaMaestro(DataRow row)
			: base(row)
		{
		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Picks the load path from the connection's configured access type; the overload below
		/// lets a caller force either path regardless of configuration.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else				
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// The query's load delegate is OnQueryLoaded, so Load fills this entity and throws if
			// more than one row comes back.
			esErpRecordatoriosAgendaMaestroQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters _params = new esParameters();
			// The parameter name Id must match the stored procedure's parameter; the procedure
			// name comes from the provider metadata's spLoadByPrimaryKey.
			_params.Add("Id",id);
			
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, _params);
		}

		#endregion
		
		#region SetProperty/GetProperty

		public override void SetProperties(IDictionary values)
		{
			// Applies each key/value pair through SetProperty in dictionary order, so an unknown
			// key throws partway and leaves the earlier values already set.
			foreach (string propertyName in values.Keys)
			{
			    this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row on first use so values can be written to an entity that was never
			// loaded.
			if (this.Row == null) this.AddNew();
						
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
                // Strings and null go through the str view, which parses text: "15" sets Id to 15
                // and "" sets it to null, while a non-numeric string makes Convert.ToInt32 throw.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    switch (name)
                    {
                        case "Id": this.str.Id = (string)value; break;							
                        case "Descripcion": this.str.Descripcion = (string)value; break;							
                        default:
                            break;
                    }
                }
                else
                {
                    // Non-string values are assigned only for Id; for Descripcion they fall to the
                    // default branch and leave the column unchanged.
                    switch (name)
                    {
                        case "Id":
                            // Only a boxed Int32 is assigned; a value of another runtime type,
                            // such as a long, passes this branch and leaves Id unchanged.
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.Id = (System.Nullable<System.Int32>)value;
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
				// Reached when the name matches neither a mapped property nor a column of the row.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}				
		}
		
		
		/// <summary>
		/// Maps to ERP_RECORDATORIOS_AGENDA_MAESTRO.Id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpRecordatoriosAgendaMaestroMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpRecordatoriosAgendaMaestroMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_RECORDATORIOS_AGENDA_MAESTRO.Descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpRecordatoriosAgendaMaestroMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpRecordatoriosAgendaMaestroMetadata.ColumnNames.Descripcion, value);
			}
		}
		#endregion

		#region String Properties

		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Created on first access; the backing field is not serialized, so after
				// deserialization the view is rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}

				return esstrings;
			}
		}
		#endregion
		#region Query Logic
		protected void InitQuery(esErpRecordatoriosAgendaMaestroQuery query)
		{
			// Points the query's load callback at this entity, so fetched rows populate this
			// object rather than a new one, and gives the query the entity's connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// A primary-key filter yields at most one row; a broader query that returns more rows
			// throws only after the table has already been copied into the entity.
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpRecordatoriosAgendaMaestro can only hold one record of data");
			}
			
			return retVal;
		}
		#endregion
			
		/// <summary>
		/// Not serialized, because it only wraps this entity and str recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpRecordatoriosAgendaMaestro entity)
			{
				this.entity = entity;
			}

			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// Formats Id as text: 42 becomes "42" and null becomes an empty string.
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
                    // Null or empty text maps to null, so writing "" and reading back gives ""
                    // while the column holds null.
                    if (value == null || value.Length == 0)
                        entity.Id = null;
                    else
        				entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
                    // Same empty-to-null rule as Id, so an empty description is stored as null
                    // rather than as an empty string.
                    if (value == null || value.Length == 0)
                        entity.Descripcion = null;
                    else
        				entity.Descripcion = Convert.ToString(value);
				}
			}
			

			private esErpRecordatoriosAgendaMaestro entity;
		}
	}

	[Serializable]
	public class ErpRecordatoriosAgendaMaestro : esErpRecordatoriosAgendaMaestro
	{
		#region Hierarchical

		[XmlIgnore]
		public ErpRecordatoriosAgendaDetalleCollection ErpRecordatoriosAgendaDetalleCollectionByIdMaestroFk
		{
			get
			{
				// Built on first read, with this entity's connection name, and registered under
				// the property name for post-save handling.
				if (this._ErpRecordatoriosAgendaDetalleCollectionByIdMaestroFk == null)
				{
					this._ErpRecordatoriosAgendaDetalleCollectionByIdMaestroFk = new ErpRecordatoriosAgendaDetalleCollection();
					this._ErpRecordatoriosAgendaDetalleCollectionByIdMaestroFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpRecordatoriosAgendaDetalleCollectionByIdMaestroFk", this._ErpRecordatoriosAgendaDetalleCollectionByIdMaestroFk);

					// For a master that already has an Id, loads the details whose IdMaestroFk
					// equals it and records that key as a foreign key. For a new master with a
					// null Id, the collection starts empty and unloaded.
					if (this.Id != null)
					{
						this._ErpRecordatoriosAgendaDetalleCollectionByIdMaestroFk.Query.Where(this._ErpRecordatoriosAgendaDetalleCollectionByIdMaestroFk.Query.IdMaestroFk == this.Id);
						this._ErpRecordatoriosAgendaDetalleCollectionByIdMaestroFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpRecordatoriosAgendaDetalleCollectionByIdMaestroFk.fks.Add(ErpRecordatoriosAgendaDetalleMetadata.ColumnNames.IdMaestroFk, this.Id);
					}
				}

				return this._ErpRecordatoriosAgendaDetalleCollectionByIdMaestroFk;
			}

			set
			{
				// Only null may be assigned; doing so drops the cached collection and its
				// post-save registration, so the next read loads it again.
				if (value != null) throw new Exception("'value' Must be null");

				if (this._ErpRecordatoriosAgendaDetalleCollectionByIdMaestroFk != null)
				{
					this.RemovePostSave("ErpRecordatoriosAgendaDetalleCollectionByIdMaestroFk");
					this._ErpRecordatoriosAgendaDetalleCollectionByIdMaestroFk = null;
				}
			}
		}

		private ErpRecordatoriosAgendaDetalleCollection _ErpRecordatoriosAgendaDetalleCollectionByIdMaestroFk;

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			// The template ErpRecordatoriosAgendaDetalle instance describes the element type of
			// the hierarchical property.
			props.Add(new esPropertyDescriptor(this, "ErpRecordatoriosAgendaDetalleCollectionByIdMaestroFk", typeof(ErpRecordatoriosAgendaDetalleCollection), new ErpRecordatoriosAgendaDetalle()));

			return props;
		}

		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
			// Skipped when the collection was never read, since no details can have been added
			// through it.
			if (this._ErpRecordatoriosAgendaDetalleCollectionByIdMaestroFk != null)
			{
				foreach (ErpRecordatoriosAgendaDetalle obj in this._ErpRecordatoriosAgendaDetalleCollectionByIdMaestroFk)
				{
					// Only details still marked as added receive the master Id; existing ones keep
					// the IdMaestroFk they were loaded with.
					if (obj.es.IsAdded)
					{
						obj.IdMaestroFk = this.Id;
					}
				}
			}
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		#endregion

		public ErpRecordatoriosAgendaMaestro()
		{
		}

		public ErpRecordatoriosAgendaMaestro(DataRow row)
			: base(row)
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpRecordatoriosAgendaMaestroMetadata.Meta();
			}
		}

		protected override esErpRecordatoriosAgendaMaestroQuery GetDynamicQuery()
		{
			// Shares its cached field with Query, so conditions set through Query are also used by
			// LoadByPrimaryKeyDynamic.
			if (this.query == null)
			{
				this.query = new ErpRecordatoriosAgendaMaestroQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpRecordatoriosAgendaMaestroQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpRecordatoriosAgendaMaestroQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Clears the cached query, so the next access builds a fresh one with no conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpRecordatoriosAgendaMaestroQuery query)
		{
			// Replaces the cached query with the caller's and hooks it to this entity before
			// loading, so Query returns this same object afterwards.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		private ErpRecordatoriosAgendaMaestroQuery query;
	}
}
