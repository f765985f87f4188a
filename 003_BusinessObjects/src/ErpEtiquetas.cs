using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Entity for labels. It has no navigation properties, so the key hooks are empty.
	/// </summary>
	[Serializable]
	public class ErpEtiquetas : esErpEtiquetas
	{
		private ErpEtiquetasQuery query;
		

		#region esGenerated_VirtualProperties_Method

		
		#endregion

		#region esInheritsExtra_Method

		#endregion
		
		/// <summary>
		/// Used internally by the entity's Dashboard generated interface.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			
			return props;
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave. Only called when the
		/// entity was just Added thru Add[Entity] so the entities
		/// PostSave events will not be called to retrieve the value.
		/// so we do it manually.
		/// </summary>
		override protected void ApplyPostOneSaveKeys()
		{
		}
		
		/// <summary>
		/// Initializes in instance of <see cref="ErpEtiquetas"/>.
		/// </summary>
		public ErpEtiquetas()
		{
		}	
	
		/// <summary>
		/// Initializes in instance of <see cref="ErpEtiquetas"/>.
		/// </summary>
		public ErpEtiquetas(DataRow row) : base(row)
		{
		}
		
		#region IMetadata Members

		protected override IMetadata Meta
		{
			get { return ErpEtiquetasMetadata.Meta(); }
		}
		
		#endregion
		
		#region Query Logic
		/// <summary>
		/// The query is created on first use and reused, so conditions build up until QueryReset.
		/// </summary>
		protected override esErpEtiquetasQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpEtiquetasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		[System.ComponentModel.Browsable(false)]
		public ErpEtiquetasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpEtiquetasQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// The next use of Query starts from a new query with no conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
    	
		/// <summary>
		/// The query passed in replaces the stored one and is bound to this entity before it loads.
		/// </summary>
		public bool Load(ErpEtiquetasQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		

		#region Custom Methods
		#endregion
		
	}
}
