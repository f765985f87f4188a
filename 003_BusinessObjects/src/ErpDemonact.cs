using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;


namespace BusinessObjects
{
	/// <summary>
	/// This entity has no related collections or parents, so the hierarchical save hooks below do
	/// nothing and return an empty list.
	/// </summary>
	[Serializable]
	public class ErpDemonact : esErpDemonact
	{
		private ErpDemonactQuery query;
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// An empty list means no child collections are saved along with this entity.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
	
		/// <summary>
		/// Used internally to retrieve AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}	
		
		#region Constructors


			
			

		public ErpDemonact() : base()
		{
		}
		
		// For hierarchical queries
		public ErpDemonact(DataRow row) : base(row)
		{
		}
		

		#endregion

		#region Dynamic Query Interface
		
		
		protected override IMetadata Meta { get { return ErpDemonactMetadata.Meta(); } }
		/// <summary>
		/// Created lazily and cached; Query and Load share this same field.
		/// </summary>
		protected override esErpDemonactQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
			   this.query = new ErpDemonactQuery();
			   this.InitQuery(query);
			}
			return this.query;
		}

		#endregion
		
		#region Properties
	


		#endregion

		#region Query Logic
		[System.ComponentModel.BrowsableAttribute(false)]
		public ErpDemonactQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDemonactQuery();
				   this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The query passed in replaces the cached one and is initialized before it runs.
		/// </summary>
		public bool Load(ErpDemonactQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}

		#endregion
	}
}
