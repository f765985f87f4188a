/*
 * Concrete entity for one row of ERP_CUADROS_MANDOS_PALETA, built on the abstract
 * esErpCuadrosMandosPaleta base, which holds the Id, Color and Orden properties and the load
 * logic. One lazily built query is kept in a private field and shared by GetDynamicQuery, the
 * Query property and Load. Each of these wires the query through InitQuery so that loaded rows
 * populate this entity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCuadrosMandosPaleta : esErpCuadrosMandosPaleta
	{
		#region GetHierarchicalProperties
		
		/// <summary>
		/// Returns an empty list, so no hierarchical properties are added.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}
		
		#endregion
	
		#region OnApplyPostSave
		
		/// <summary>
		/// These save hooks are empty, so no key handling is added around a save.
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
		
		#region Constructors
		
		public ErpCuadrosMandosPaleta()
		{

		}
		
		public ErpCuadrosMandosPaleta(DataRow row) : base(row) { }
		
		#endregion
		
		#region Query Logic
		
		/// <summary>
		/// Used by the base's dynamic primary-key load; the Where it adds stays on this cached
		/// query until QueryReset.
		/// </summary>
		protected override esErpCuadrosMandosPaletaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpCuadrosMandosPaletaQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		#endregion
		
		#region Custom Attribute Hookup	
	
		protected override IMetadata Meta
		{
			get { return ErpCuadrosMandosPaletaMetadata.Meta(); }
		}
		
		#endregion	
		
		#region Query Logic
		
		[Browsable(false)]
		public ErpCuadrosMandosPaletaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCuadrosMandosPaletaQuery();
					base.InitQuery(query);
				}
			
				return this.query;
			}
		}

		/// <summary>
		/// After reset, the next access builds a new query with no prior conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Points the caller's query at this entity's callback and connection, caches it, and
		/// returns the result of its Load.
		/// </summary>
		public bool Load(ErpCuadrosMandosPaletaQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();	
		}

		private ErpCuadrosMandosPaletaQuery query;

		#endregion
	}
}
