/*
 * Concrete single-record entity for the chat view: it hands the shared metadata singleton to the
 * base entity and keeps one lazily built query that Query, GetDynamicQuery and Load all share,
 * wired to this entity's connection and load callback.
 */
using System;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaChat : esErpVistaChat
	{
		public ErpVistaChat()
		{
		}
		
		public ErpVistaChat(System.Data.DataRow row)
			: base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get { return ErpVistaChatMetadata.Meta(); }
		}
		
		protected override esErpVistaChatQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaChatQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}				
		
		#region Dynamic Query Accessor
		[BrowsableAttribute( false )]
		public ErpVistaChatQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaChatQuery();
					this.InitQuery( this.query );
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			// Dropping the reference makes the next Query or GetDynamicQuery access build and wire
			// a fresh query.
			this.query = null;
		}
		
		/// <summary>
		/// The caller's query replaces the stored one and is wired before loading, so its results
		/// fill this entity through the base load callback.
		/// </summary>
		public bool Load(ErpVistaChatQuery query)
		{
			this.query = query;
			this.InitQuery( this.query );
			return this.Query.Load();
		}
		#endregion
				
		#region Protected/Private Properties
		private ErpVistaChatQuery query;
		#endregion
	}
}
