/*
 * Concrete single-record entity for TmpSolicitudesMaterial. It adds no hierarchical properties and
 * no key propagation around saves, and it supplies the concrete query that the base class's
 * dynamic loading needs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	public class TmpSolicitudesMaterial : esTmpSolicitudesMaterial
	{		
		#region Validate
		
		/// <summary>
		/// An empty list, so no child collections or parent references are exposed as hierarchical
		/// properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{		
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor> ();
			
			return props;
		}
		#endregion
		#region Key(s) Propagate Before Save

		/// <summary>
		/// The empty bodies of this hook and the two that follow mean that saving copies no keys
		/// between related objects.
		/// </summary>
		protected override void ApplyPreSaveKeys()		
		{	
						
			return;
		}

		#endregion
		#region Key(s) Propagate Post Save

		protected override void ApplyPostSaveKeys()		
		{	
						
			return;
		}

		#endregion
		#region Key(s) Propagate  Post One Save

		protected override void ApplyPostOneSaveKeys()		
		{	
			return;
		}

		#endregion

		#region Constructors
		public TmpSolicitudesMaterial() : base() {}
		public TmpSolicitudesMaterial(DataRow row) : base(row) {}
		#endregion
		
		#region Dynamic Query Properties			
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return TmpSolicitudesMaterialMetadata.Meta(); }
		}
		
		/// <summary>
		/// Overrides the base version, which returns null, so the dynamic LoadByPrimaryKey path
		/// gets a wired query; it shares the query field with the Query property.
		/// </summary>
		protected override esTmpSolicitudesMaterialQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new TmpSolicitudesMaterialQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
			
		#region Query Logic
		[BrowsableAttribute( false )]
		new public TmpSolicitudesMaterialQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new TmpSolicitudesMaterialQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		/// <summary>
		/// Replaces the stored query and wires it to this entity before loading; if the load
		/// returns more than one row, OnQueryLoaded throws.
		/// </summary>
		public bool Load(TmpSolicitudesMaterialQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		private TmpSolicitudesMaterialQuery query;
	}
}
