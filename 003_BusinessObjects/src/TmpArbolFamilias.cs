using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Concrete family-tree entity; it supplies the query used for dynamic loads by key.
	/// </summary>
	[Serializable]
	public class TmpArbolFamilias : esTmpArbolFamilias
	{

		#region esTmpArbolFamiliasQuery Dynamic Query Builder
	
		/// <summary>
		/// Creates and wires the query on first use and caches it, so the dynamic key load in the
		/// base class gets a usable query.
		/// </summary>
		override protected esTmpArbolFamiliasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new TmpArbolFamiliasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
	
	
		private TmpArbolFamiliasQuery query;
	
		#region Where Clause

		[BrowsableAttribute(false)]
		public TmpArbolFamiliasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new TmpArbolFamiliasQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		#endregion
			
		public void QueryReset()
		{
			this.query = null;
		}


		/// <summary>
		/// Allows you to query for a set of records.  This method opens the query.
		/// </summary>
		/// <returns>True if any rows were found, otherwise false.</returns>
		public bool Load(TmpArbolFamiliasQuery query)
		{
			// The caller's query replaces the cached one and is bound to this entity, so results
			// fill this single row.
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		 
	
		#region IMetadata Member
		override protected IMetadata Meta 
		{
			get {return TmpArbolFamiliasMetadata.Meta();}
		}
		#endregion
		
		#region Hierarchical support

		override protected System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			
			// Returns an empty list: this entity exposes no child collections.
			return props;
		}
		#endregion
		

		#region 3.x Key Management - Pre/Post Save
		/// <summary>
		/// <para>Called at the beginning of Save to update PrimaryKeys.</para>
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// Called at the ending of Save to update PrimaryKeys.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
		}
		
		/// <summary>
		/// <para>Called at the ending of the PostOneSave to update PrimaryKeys.</para>
		/// </summary>
		override protected void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		
		#region Constructors
		public TmpArbolFamilias()
		{
		}

		public TmpArbolFamilias(DataRow row)
			: base(row)
		{
		}
		#endregion		
	}
}
