/*
 * Single-row entity for the BC3_TMP_IMPORTA_PRE table. It owns one lazily built query, and
 * InitQuery wires that query to this object so that loading fills it. The metadata singleton
 * supplies the column and provider mapping.
 */
using System;
using System.Data;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects 
{
	[Serializable]
	public class Bc3TmpImportaPre : esBc3TmpImportaPre
	{
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			return props;
		}
	
		protected override void ApplyPreSaveKeys()
		{
		}
	
		protected override void ApplyPostSaveKeys()
		{
		}
	
		protected override void ApplyPostOneSaveKeys()
		{
		}
	

		#region 4.3 Compatibility
		public Bc3TmpImportaPre()
		{
		}

		public Bc3TmpImportaPre(DataRow row)
			: base(row)
		{
		}
		#endregion

		#region Query Logic
		protected override IMetadata Meta
		{
			get { return Bc3TmpImportaPreMetadata.Meta(); }
		}
		
		/// <summary>
		/// Shares the query field with the Query property, so the primary-key load and caller-built
		/// filters act on one instance until QueryReset clears it.
		/// </summary>
		protected override esBc3TmpImportaPreQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new Bc3TmpImportaPreQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		[BrowsableAttribute( false )]
		public Bc3TmpImportaPreQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new Bc3TmpImportaPreQuery();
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
		/// The supplied query replaces the cached one and is rewired to this entity and its
		/// connection before loading, so its rows populate this object.
		/// </summary>
		public bool Load(Bc3TmpImportaPreQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		private Bc3TmpImportaPreQuery query;
	}
}
