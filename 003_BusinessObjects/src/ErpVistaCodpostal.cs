/*
 * Concrete postal-code entity that ties the generated base to its shared metadata and keeps one
 * lazily created query, wired through InitQuery so loaded rows fill this entity.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaCodpostal : esErpVistaCodpostal
	{
		public ErpVistaCodpostal()
		{	
		}
	
		public ErpVistaCodpostal(DataRow row)
			: base(row)
		{
		}
	
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaCodpostalMetadata.Meta();
			}
		}
		
		/// <summary>
		/// GetDynamicQuery and Query share the same lazy field, so both hand back the same query
		/// until QueryReset clears it.
		/// </summary>
		override protected esErpVistaCodpostalQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaCodpostalQuery();
				this.InitQuery(this.query);
			}
			
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaCodpostalQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaCodpostalQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces any cached query with the caller's and wires it before loading, so the Query
		/// getter afterwards returns that same object.
		/// </summary>
		public bool Load(ErpVistaCodpostalQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpVistaCodpostalQuery query;
	}
}
