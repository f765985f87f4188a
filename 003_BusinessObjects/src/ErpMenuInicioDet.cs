/*
 * Concrete single-row entity over the ERP_MENU_INICIO_DET metadata. It supplies the dynamic query
 * that the base class's primary-key loading needs, and it caches that query until QueryReset
 * clears it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMenuInicioDet : esErpMenuInicioDet
	{
		#region Custom Properties

		/// <summary>
		/// No hierarchical properties are exposed, and the three key-application hooks below do
		/// nothing for this entity.
		/// </summary>
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		override protected void ApplyPreSaveKeys()
		{
			return;
		}

		override protected void ApplyPostSaveKeys()
		{
			return;
		}

		override protected void ApplyPostOneSaveKeys()
		{
			return;
		}
		#endregion
		
		#region Constructors

		public ErpMenuInicioDet()
		{
		}
		
		public ErpMenuInicioDet( DataRow row ) : base( row )
		{
		}

		#endregion

		#region Query Logic

		ErpMenuInicioDetQuery query;

		override protected IMetadata Meta
		{
			get
			{
				return ErpMenuInicioDetMetadata.Meta();
			}
		}

		/// <summary>
		/// Lazily creates the query and binds it with InitQuery so its results load into this
		/// entity. Query shares the same cached instance.
		/// </summary>
		override protected esErpMenuInicioDetQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new ErpMenuInicioDetQuery();
				InitQuery(query);
			}
			return query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpMenuInicioDetQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpMenuInicioDetQuery();
					InitQuery(query);
				}

				return query;
			}
		}

		/// <summary>
		/// Dropping the cached query makes the next access build a fresh, unconditioned one.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's, binds it to this entity, then loads through
		/// it.
		/// </summary>
		public bool Load(ErpMenuInicioDetQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion

	}
}
