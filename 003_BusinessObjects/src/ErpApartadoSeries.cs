/*
 * Extends the generated row entity with lazy navigation to two parent records: an ErpObras row
 * matched on ObraId and an ErpObrasFase row matched on ObraFaseId. It also holds the query object
 * that loads this entity. Each navigation getter loads its parent on first access, sharing this
 * entity's connection name, and registers it through SetPreSave. Before a save, ApplyPreSaveKeys
 * copies each cached parent's key back into the foreign-key column. The base class's foreign-key
 * setters drop the cached parent when the key changes, so the next getter call reloads it.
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
	/// <summary>
	/// The 'back' class for the 'ERP_APARTADO_SERIES' table.
	/// </summary>
	/// <example>
	/// esErpApartadoSeries and ErpApartadoSeries both map to the 'ERP_APARTADO_SERIES'.
	/// esErpApartadoSeries provides the base data access methods.
	/// ErpApartadoSeries provides easy extensibility.
	/// Add custom methods, properties or attributes to ErpApartadoSeries.
	/// </example>
	[Serializable]
	public class ErpApartadoSeries : esErpApartadoSeries
	{
		public ErpApartadoSeries()
		{
		}

		public ErpApartadoSeries(DataRow row)
			: base(row)
		{
		}

		#region UpToErpObrasByApartadoSerieObrafk

		[XmlIgnore]
		public ErpObras UpToErpObrasByApartadoSerieObrafk
		{
			get
			{
				// Loads only when nothing is cached and the key is non-null; with a null
				// ApartadoSerieObrafk the getter returns null without querying. If no row matches,
				// the empty ErpObras object stays cached and is returned.
				if (this._UpToErpObrasByApartadoSerieObrafk == null && this.ApartadoSerieObrafk.HasValue)
				{
					this._UpToErpObrasByApartadoSerieObrafk = new ErpObras();
					// Copying the connection name makes the parent query run against the same
					// connection as this entity.
					this._UpToErpObrasByApartadoSerieObrafk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrasByApartadoSerieObrafk", this._UpToErpObrasByApartadoSerieObrafk);
					this._UpToErpObrasByApartadoSerieObrafk.Query.Where(this._UpToErpObrasByApartadoSerieObrafk.Query.ObraId == this.ApartadoSerieObrafk);
					this._UpToErpObrasByApartadoSerieObrafk.Query.Load();
				}

				return this._UpToErpObrasByApartadoSerieObrafk;
			}

			set
			{
				// The old registration is dropped first, so a replaced or cleared parent is not
				// processed at save time.
				this.RemovePreSave("UpToErpObrasByApartadoSerieObrafk");

				if (value == null)
				{
					this.ApartadoSerieObrafk = null;
					this._UpToErpObrasByApartadoSerieObrafk = null;
				}
				else
				{
					// The key setter clears the cached field when SetSystemInt32 returns true, so
					// the field is assigned after it; reversing these two lines would leave
					// nothing cached.
					this.ApartadoSerieObrafk = value.ObraId;
					this._UpToErpObrasByApartadoSerieObrafk = value;
					this.SetPreSave("UpToErpObrasByApartadoSerieObrafk", this._UpToErpObrasByApartadoSerieObrafk);
				}
			}
		}

		#endregion

		#region UpToErpObrasFaseByApartadoSerieAparfk

		[XmlIgnore]
		public ErpObrasFase UpToErpObrasFaseByApartadoSerieAparfk
		{
			get
			{
				// Same lazy-load pattern as the ErpObras navigation, keyed on ApartadoSerieAparfk
				// and matched against ObraFaseId.
				if (this._UpToErpObrasFaseByApartadoSerieAparfk == null && this.ApartadoSerieAparfk.HasValue)
				{
					this._UpToErpObrasFaseByApartadoSerieAparfk = new ErpObrasFase();
					this._UpToErpObrasFaseByApartadoSerieAparfk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrasFaseByApartadoSerieAparfk", this._UpToErpObrasFaseByApartadoSerieAparfk);
					this._UpToErpObrasFaseByApartadoSerieAparfk.Query.Where(this._UpToErpObrasFaseByApartadoSerieAparfk.Query.ObraFaseId == this.ApartadoSerieAparfk);
					this._UpToErpObrasFaseByApartadoSerieAparfk.Query.Load();
				}

				return this._UpToErpObrasFaseByApartadoSerieAparfk;
			}

			set
			{
				this.RemovePreSave("UpToErpObrasFaseByApartadoSerieAparfk");

				if (value == null)
				{
					this.ApartadoSerieAparfk = null;
					this._UpToErpObrasFaseByApartadoSerieAparfk = null;
				}
				else
				{
					this.ApartadoSerieAparfk = value.ObraFaseId;
					this._UpToErpObrasFaseByApartadoSerieAparfk = value;
					this.SetPreSave("UpToErpObrasFaseByApartadoSerieAparfk", this._UpToErpObrasFaseByApartadoSerieAparfk);
				}
			}
		}

		#endregion

		/// <summary>
		/// Returns an empty list, so no child collections are exposed as hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		/// <summary>
		/// Copies each cached parent's current key into the matching foreign-key column, so the
		/// saved row carries the key as it stands at save time; deleted rows are left untouched.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if (!this.es.IsDeleted && this._UpToErpObrasByApartadoSerieObrafk != null)
			{
				this.ApartadoSerieObrafk = this._UpToErpObrasByApartadoSerieObrafk.ObraId;
			}

			if (!this.es.IsDeleted && this._UpToErpObrasFaseByApartadoSerieAparfk != null)
			{
				this.ApartadoSerieAparfk = this._UpToErpObrasFaseByApartadoSerieAparfk.ObraFaseId;
			}
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpApartadoSeriesMetadata.Meta();
			}
		}

		/// <summary>
		/// Overrides the base hook that returns null, so LoadByPrimaryKey's dynamic path gets the
		/// same lazily created query as Query.
		/// </summary>
		protected override esErpApartadoSeriesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpApartadoSeriesQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}

		[Browsable(false)]
		public ErpApartadoSeriesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpApartadoSeriesQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Discards the cached query, so the next Query access builds a fresh one without
		/// conditions added earlier.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Adopts a caller-built query and rewires its load callback and connection to this entity
		/// before loading; the query then stays cached for later Query calls.
		/// </summary>
		public bool Load(ErpApartadoSeriesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpApartadoSeriesQuery query;
	}
}
