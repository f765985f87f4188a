using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Concrete entity; it keeps one cached query that Query, GetDynamicQuery and Load all share.
	/// </summary>
	[Serializable]
	public class ErpClienteFirma : esErpClienteFirma
	{
		private ErpClienteFirmaQuery query;

		#region Common Method Overrides
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		/// <summary>
		/// The table has no related entities, so there are no keys to copy before or after a save.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
		}
		
		override protected void ApplyPostSaveKeys()
		{
		}

		override protected void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion

		#region Generated dynamic query methods
		
		[System.Diagnostics.DebuggerNonUserCode]
		public ErpClienteFirma()
		{
		} 
 
		[System.Diagnostics.DebuggerNonUserCode]
		public ErpClienteFirma(DataRow row) : base(row)
		{		
		} 	
		#endregion	
		
		#region IMetadataContainer
		[System.Diagnostics.DebuggerNonUserCode]
		override protected IMetadata Meta
		{
			get
			{
				return ErpClienteFirmaMetadata.Meta();
			}
		}
		#endregion
		
		#region Dynamic Query methods
 		/// <summary>
 		/// Lazily builds and hooks up the query, so repeated loads reuse the same query object and
 		/// its conditions.
 		/// </summary>
 		protected override esErpClienteFirmaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
			   this.query = new ErpClienteFirmaQuery();
				this.InitQuery(this.query);
			}
			
			return this.query;
		} 

		[BrowsableAttribute( false )]
		//==================================================================
		/// <summary>
		/// This property allows you to work with the DynamicQuery sub-class
		/// object directly.
		/// The Query available is for the querying of this entity only.
		/// </summary>
		//==================================================================
		public ErpClienteFirmaQuery Query
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				if (this.query == null)
			  {
			      this.query = new ErpClienteFirmaQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Clearing the field drops accumulated Where clauses; the next Query access builds a fresh
		/// query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		//==================================================================
		/// <summary>
		/// Calls DynamicQuery's Load method. Example:
		/// MyObject.Query.Load(), which is equivalent to calling
		/// MyObject.Load(MyObject.Query)
		/// MyObject.Query.Load() and MyObject.Load() take no parameters
		/// and returns a boolean.
		/// </summary>		
		/// <param name="query"></param>
		/// <returns>
		/// bool - if data is found then true is returned, otherwise
		/// false is returned. 
		/// </returns>
		//==================================================================	
		public bool Load(ErpClienteFirmaQuery query)
		{
			// The passed query replaces the cached one and is bound to this entity, so later Query
			// access returns it.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	}		
}
