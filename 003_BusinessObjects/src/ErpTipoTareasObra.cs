/*
 * Concrete EntitySpaces entity for one ERP_TIPO_TAREAS_OBRA row, adding two lazily loaded child
 * collections and the query plumbing the abstract base needs. Each child collection is built on
 * first read, takes this entity's connection name and is registered with SetPostSave. It is loaded
 * only when TipoTareaId already has a value. ApplyPostSaveKeys copies TipoTareaId into newly added
 * children so their foreign key points at this row. Query, GetDynamicQuery and Load share the
 * single query field, so a query passed to Load replaces the one built lazily.
 */
using System;
using System.Collections.Generic; 
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTipoTareasObra : esErpTipoTareasObra
	{
		#region ErpTareasObrasCollectionByTipoTareaFk

		/// <summary>
		/// Child rows whose TipoTareaFk equals this TipoTareaId. For a new entity with no id yet,
		/// the collection comes back empty and unloaded, with no key recorded in fks. It is cached,
		/// so assigning the id later does not reload it unless it is cleared through the setter.
		/// </summary>
		[XmlIgnore]
		public ErpTareasObrasCollection ErpTareasObrasCollectionByTipoTareaFk
		{
			get
			{
				if (this._ErpTareasObrasCollectionByTipoTareaFk == null)
				{
					this._ErpTareasObrasCollectionByTipoTareaFk = new ErpTareasObrasCollection();
					this._ErpTareasObrasCollectionByTipoTareaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpTareasObrasCollectionByTipoTareaFk", this._ErpTareasObrasCollectionByTipoTareaFk);

					if (this.TipoTareaId != null)
					{
						this._ErpTareasObrasCollectionByTipoTareaFk.Query.Where(this._ErpTareasObrasCollectionByTipoTareaFk.Query.TipoTareaFk == this.TipoTareaId);
						this._ErpTareasObrasCollectionByTipoTareaFk.Query.Load();

						this._ErpTareasObrasCollectionByTipoTareaFk.fks.Add("tipo_tarea_fk", this.TipoTareaId);
					}
				}

				return this._ErpTareasObrasCollectionByTipoTareaFk;
			}

			// Only null is accepted, and it drops the cached collection and its SetPostSave
			// registration so the next read queries again. Any other value throws.
			set
			{
				if (value != null) throw new Exception("'value' Must be null");

				if (this._ErpTareasObrasCollectionByTipoTareaFk != null)
				{
					this.RemovePostSave("ErpTareasObrasCollectionByTipoTareaFk");
					this._ErpTareasObrasCollectionByTipoTareaFk = null;
				}
			}
		}

		private ErpTareasObrasCollection _ErpTareasObrasCollectionByTipoTareaFk;
		#endregion

		#region ErpTipoObraDetalleCollectionByDetalleTipoTareaFk

		/// <summary>
		/// Same lazy pattern as the collection above, keyed on DetalleTipoTareaFk; the two
		/// collections are cached independently.
		/// </summary>
		[XmlIgnore]
		public ErpTipoObraDetalleCollection ErpTipoObraDetalleCollectionByDetalleTipoTareaFk
		{
			get
			{
				if (this._ErpTipoObraDetalleCollectionByDetalleTipoTareaFk == null)
				{
					this._ErpTipoObraDetalleCollectionByDetalleTipoTareaFk = new ErpTipoObraDetalleCollection();
					this._ErpTipoObraDetalleCollectionByDetalleTipoTareaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpTipoObraDetalleCollectionByDetalleTipoTareaFk", this._ErpTipoObraDetalleCollectionByDetalleTipoTareaFk);

					if (this.TipoTareaId != null)
					{
						this._ErpTipoObraDetalleCollectionByDetalleTipoTareaFk.Query.Where(this._ErpTipoObraDetalleCollectionByDetalleTipoTareaFk.Query.DetalleTipoTareaFk == this.TipoTareaId);
						this._ErpTipoObraDetalleCollectionByDetalleTipoTareaFk.Query.Load();

						this._ErpTipoObraDetalleCollectionByDetalleTipoTareaFk.fks.Add("detalle_tipo_tarea_fk", this.TipoTareaId);
					}
				}

				return this._ErpTipoObraDetalleCollectionByDetalleTipoTareaFk;
			}

			set
			{
				if (value != null) throw new Exception("'value' Must be null");

				if (this._ErpTipoObraDetalleCollectionByDetalleTipoTareaFk != null)
				{
					this.RemovePostSave("ErpTipoObraDetalleCollectionByDetalleTipoTareaFk");
					this._ErpTipoObraDetalleCollectionByDetalleTipoTareaFk = null;
				}
			}
		}

		private ErpTipoObraDetalleCollection _ErpTipoObraDetalleCollectionByDetalleTipoTareaFk;
		#endregion

		/// <summary>
		/// Describes both child collections for hierarchical binding, each with its collection type
		/// and a blank prototype entity.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			props.Add(new esPropertyDescriptor(this, "ErpTareasObrasCollectionByTipoTareaFk", typeof(ErpTareasObrasCollection), new ErpTareasObras()));
			props.Add(new esPropertyDescriptor(this, "ErpTipoObraDetalleCollectionByDetalleTipoTareaFk", typeof(ErpTipoObraDetalleCollection), new ErpTipoObraDetalle()));

			return props;
		}

		protected override void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// TipoTareaId is auto-increment in the metadata, so children added before this row had an
		/// id could not carry it. This stamps it on every child with es.IsAdded. A collection that
		/// was never read is null and skipped.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if (this._ErpTareasObrasCollectionByTipoTareaFk != null)
			{
				foreach (ErpTareasObras obj in this._ErpTareasObrasCollectionByTipoTareaFk)
				{
					if (obj.es.IsAdded)
					{
						obj.TipoTareaFk = this.TipoTareaId;
					}
				}
			}
			if (this._ErpTipoObraDetalleCollectionByDetalleTipoTareaFk != null)
			{
				foreach (ErpTipoObraDetalle obj in this._ErpTipoObraDetalleCollectionByDetalleTipoTareaFk)
				{
					if (obj.es.IsAdded)
					{
						obj.DetalleTipoTareaFk = this.TipoTareaId;
					}
				}
			}
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		public ErpTipoTareasObra()
		{

		}

		public ErpTipoTareasObra(DataRow row)
			: base(row)
		{

		}

		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ErpTipoTareasObraMetadata.Meta();
			}
		}

		/// <summary>
		/// Returns the same cached query as the Query property. Whichever is used first creates the
		/// query and wires it through InitQuery.
		/// </summary>
		protected override esErpTipoTareasObraQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTipoTareasObraQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		#endregion

		[BrowsableAttribute( false )]
		public ErpTipoTareasObraQuery Query
		{
			get
			{
				if (this.query == null)
				{
					query = new ErpTipoTareasObraQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		/// <summary>
		/// Drops the cached query, so the next access builds a fresh one without the earlier Where
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}

		/// <summary>
		/// Adopts the caller's query and wires its load callback and connection to this entity. It
		/// then loads through Query, which now returns that same object.
		/// </summary>
		public bool Load(ErpTipoTareasObraQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return Query.Load();
		}

		private ErpTipoTareasObraQuery query;
	}
}
