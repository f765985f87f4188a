using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using BusinessObjects;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class ErpControlHorarioLaboral : esErpControlHorarioLaboral
	{
		public ErpControlHorarioLaboral()
		{
		}

		public ErpControlHorarioLaboral(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
		/// No child collections or related entities are exposed for data binding.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}
						
		/// <summary>
		/// Nothing to copy before saving, since the table has no foreign keys to parents.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{				
		}
	
		/// <summary>
		/// Allow the entity and it subordinates a chance to resync themselves
		/// with their own data stores after an Save()
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{	
		}
			
		/// <summary>
		/// Called from AcceptChanges(), subordinate entities call this to let them
		/// know they should requery the database during their next save operation.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{	
			
		}		
		
		/// <summary>
		/// Creates the query once and reuses it, so Where clauses pile up across loads until
		/// QueryReset.
		/// </summary>
		override protected esErpControlHorarioLaboralQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new ErpControlHorarioLaboralQuery();
				this.InitQuery(query);
			}
			return query;
		}

		#region Protected Properties
		override protected IMetadata Meta
		{
			get { return ErpControlHorarioLaboralMetadata.Meta(); }
		}
		#endregion
				
		#region Query Logic		
		[BrowsableAttribute(false)]
		public ErpControlHorarioLaboralQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new ErpControlHorarioLaboralQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		/// <summary>
		/// The next access to Query or GetDynamicQuery builds a fresh query with no conditions.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		

		/// <summary>
		/// Replaces the cached query with the caller's and wires it to this entity before loading.
		/// </summary>
		public bool Load(ErpControlHorarioLaboralQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);			
			return this.Query.Load();
		}
		#endregion
		
		private ErpControlHorarioLaboralQuery query;
	}
}
