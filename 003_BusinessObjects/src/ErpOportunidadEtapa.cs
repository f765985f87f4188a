/*
 * Represents one opportunity-stage row with no related collections or parent references. Its save
 * hooks are therefore empty and it exposes no hierarchical properties. A single cached query
 * object backs Query and GetDynamicQuery; Load swaps in a caller's query and QueryReset clears it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOportunidadEtapa : esErpOportunidadEtapa
	{
		
		/// <summary>
		/// No child collections exist, so an empty list is returned.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		/// <summary>
		/// All three key hooks are empty because this entity has no relations whose keys need
		/// copying.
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
		
		#region Query Logic
		public ErpOportunidadEtapa()
		{
		}

		public ErpOportunidadEtapa(DataRow row) : base(row) 
		{   
		}

		protected override IMetadata Meta
		{
			get { return ErpOportunidadEtapaMetadata.Meta(); }
		}
		
		protected override esErpOportunidadEtapaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpOportunidadEtapaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpOportunidadEtapaQuery Query 
		{
			get 
			{
				if (this.query == null) 
				{
					this.query = new ErpOportunidadEtapaQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// The caller's query is stored, initialized and then used for the load.
		/// </summary>
		public bool Load(ErpOportunidadEtapaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpOportunidadEtapaQuery query;
		#endregion
	}
}
