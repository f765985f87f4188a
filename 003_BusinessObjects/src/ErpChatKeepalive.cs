/*
 * A concrete keepalive entity that holds at most one ERP_CHAT_KEEPALIVE row. It reads its metadata
 * from ErpChatKeepaliveMetadata and keeps one ErpChatKeepaliveQuery, built on first use. InitQuery
 * wires that query so loading it fills this entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpChatKeepalive : esErpChatKeepalive
	{
		private ErpChatKeepaliveQuery query;

		#region HierarchicalProperties

		protected override List<EntitySpaces.Core.esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<EntitySpaces.Core.esPropertyDescriptor> props = new List<EntitySpaces.Core.esPropertyDescriptor>();
			return props;
		}

		#endregion

		#region ApplyPreSaveKeys

		protected override void ApplyPreSaveKeys()
		{
		}

		#endregion	

		#region ApplyPostSaveKeys

		protected override void ApplyPostSaveKeys()
		{
		}

		#endregion		
		
		#region ApplyPostOneSaveKeys

		protected override void ApplyPostOneSaveKeys()
		{
		}

		#endregion		

		public ErpChatKeepalive()
		{
		}

		public ErpChatKeepalive(DataRow row)
			: base(row)
		{
		}


		#region Dynamic Query Accessor

		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ErpChatKeepaliveMetadata.Meta(); }
		}		

		/// <summary>
		/// Returns the same cached query as Query. Dynamic primary-key loads and conditions set by
		/// a caller therefore act on one object until QueryReset discards it.
		/// </summary>
		protected override esErpChatKeepaliveQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpChatKeepaliveQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		#endregion

		[BrowsableAttribute(false)]
		public ErpChatKeepaliveQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpChatKeepaliveQuery();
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
		/// Makes the caller's query the cached one, attaches it and loads through it; a null
		/// argument fails inside InitQuery.
		/// </summary>
		public bool Load(ErpChatKeepaliveQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
	}
}
