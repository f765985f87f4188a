/*
 * Represents one row of a table keyed by an integer id. It gets its column mapping from
 * ErpTempPropuestaFabricacionMetadata. The query object is created lazily and cached in one
 * private field. Both Query and GetDynamicQuery return that field, so the base class's dynamic
 * LoadByPrimaryKey uses the same instance. InitQuery must run on any query the entity uses, so
 * that its results are written into this entity.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTempPropuestaFabricacion : esErpTempPropuestaFabricacion
	{
		#region Parent

		/// <summary>
		/// Returns an empty list, so no related parent or child objects are exposed as hierarchical
		/// properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}

		#endregion

		#region Foreign Keys

		/// <summary>
		/// These save hooks are empty, so no key values are copied into or out of related objects
		/// around a save.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		#endregion
		public ErpTempPropuestaFabricacion()
		{
		}

		public ErpTempPropuestaFabricacion(DataRow row)
			: base(row)
		{
		}
		#region Dynamic Query Methods

		protected override esErpTempPropuestaFabricacionQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTempPropuestaFabricacionQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#endregion

		protected override IMetadata Meta
		{
			get { return ErpTempPropuestaFabricacionMetadata.Meta(); }
		}


		#region Query Logic

		[BrowsableAttribute(false)]
		public ErpTempPropuestaFabricacionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTempPropuestaFabricacionQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// Drops the cached query, so the next access to Query builds a fresh one with no
		/// conditions from earlier use.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Adopts the caller's query and wires it to this entity before loading, so the rows it
		/// returns populate this object.
		/// </summary>
		public bool Load(ErpTempPropuestaFabricacionQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		private ErpTempPropuestaFabricacionQuery query;

		#endregion
	}
}
