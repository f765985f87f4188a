/*
 * Concrete entity for one row. It supplies the metadata and a cached, lazily built query to the
 * abstract base, so dynamic-SQL loads such as LoadByPrimaryKey get a query wired to this entity's
 * load callback and connection. The save-key hooks do nothing, and no hierarchical properties are
 * exposed.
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
	public class ErpResultadosEcoDepart : esErpResultadosEcoDepart
	{
		public ErpResultadosEcoDepart()
		{
		}

		public ErpResultadosEcoDepart(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get
			{
				return ErpResultadosEcoDepartMetadata.Meta();
			}
		}
		
		/// <summary>
		/// GetDynamicQuery, Query and Load all share this one query, and it stays in place until
		/// QueryReset clears it.
		/// </summary>
		private ErpResultadosEcoDepartQuery query;
		
		override protected esErpResultadosEcoDepartQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpResultadosEcoDepartQuery();
				InitQuery(this.query);
			}

			return this.query;
		}


		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpResultadosEcoDepartQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpResultadosEcoDepartQuery();
					InitQuery(query);
				}
		
				return this.query;
			}
		}
		
		/// <summary>
		/// The next access to Query or GetDynamicQuery builds and wires a fresh query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// The query passed in replaces the cached one and is rewired to this entity before it
		/// loads, so its results fill this entity.
		/// </summary>
		public bool Load(ErpResultadosEcoDepartQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();	
		}
		#endregion

		#region Custom Methods
		protected override void ApplyPreSaveKeys()
		{
		}
		#endregion
		
		#region Foreign Key Loaded Events
		
		
		/// <summary>
		/// Returns an empty list, so this entity exposes no child properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
		 	
			return props;
		}
		#endregion

		#region ProcessOrphans
		protected override void ApplyPostSaveKeys()
		{
		}
		#endregion

		#region ProcessOrphans On Save
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion

    }
}
