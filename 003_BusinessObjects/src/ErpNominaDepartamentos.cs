/*
 * Concrete single-record entity for the ERP_NOMINA_DEPARTAMENTOS table, built on
 * esErpNominaDepartamentos. It supplies the metadata and an ErpNominaDepartamentosQuery that is
 * created lazily and then cached. The base class reaches that query through GetDynamicQuery for
 * dynamic primary-key loads. Every query held here goes through base.InitQuery, so its results
 * load into this entity.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpNominaDepartamentos : esErpNominaDepartamentos
	{		
		/// <summary>
		/// Builds a new empty list on each call, so no hierarchical properties are reported.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			
			return props;
		}
		
		#region ApplyPreSaveKeys / ApplyPostSaveKeys 
		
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

		public ErpNominaDepartamentos() : base()
		{
		}

		public ErpNominaDepartamentos(DataRow row) : base(row)
		{
		}

		#region Properties

		protected override IMetadata Meta
		{
			get { return ErpNominaDepartamentosMetadata.Meta(); }
		}
			
		#endregion
		
		protected override esErpNominaDepartamentosQuery GetDynamicQuery()
		{
			return this.Query;
		}
			
		[BrowsableAttribute( false )]
		public ErpNominaDepartamentosQuery Query
		{
			get
			{
				if(_query == null)
				{
					_query = new ErpNominaDepartamentosQuery();
					base.InitQuery(_query);
				}
			
				return _query;
			}
		}
		
		public void QueryReset()
		{
			// Dropping the cached query makes the next Query access build and wire a new one.
			_query = null;
		}
		
		
		/// <summary>
		/// The caller's query replaces the cached one and is wired to this entity before it runs.
		/// Its rows populate this entity, and Query then returns this same instance.
		/// </summary>
		public bool Load(ErpNominaDepartamentosQuery query)
		{
			_query = query;
			base.InitQuery(_query);
			return this.Query.Load();
		}
		
	
		private ErpNominaDepartamentosQuery _query;
	}
}
