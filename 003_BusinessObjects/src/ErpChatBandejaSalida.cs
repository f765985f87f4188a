/*
 * Concrete ErpChatBandejaSalida entity that completes its generated base. It supplies the
 * metadata, an empty list of hierarchical properties, empty key-apply hooks, and the query that
 * LoadByPrimaryKeyDynamic asks for through GetDynamicQuery. One query field backs GetDynamicQuery,
 * Query and Load. It is created lazily and bound by InitQuery, whose load callback fills this
 * entity and throws when a load returns more than one row. QueryReset clears the field so the next
 * use starts a new query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpChatBandejaSalida : esErpChatBandejaSalida
	{
		ErpChatBandejaSalidaQuery query;

		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}

		/// <summary>
		/// ApplyPreSaveKeys
		/// </summary>
		protected override void ApplyPreSaveKeys () 
		{
			
		}

		/// <summary>
		/// ApplyPostSaveKeys
		/// </summary>
		protected override void ApplyPostSaveKeys ()
		{
		}
		/// <summary>
		/// ApplyPostOneSaveKeys
		/// </summary>
		protected override void ApplyPostOneSaveKeys ()
		{
		}

		public ErpChatBandejaSalida()
		{

		}

		public ErpChatBandejaSalida(DataRow row) : base(row)
		{

		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get {return ErpChatBandejaSalidaMetadata.Meta();}
		}

		protected override esErpChatBandejaSalidaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpChatBandejaSalidaQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		#endregion

		[Browsable(false)]
		public ErpChatBandejaSalidaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpChatBandejaSalidaQuery();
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
		/// Binds the caller's query to this entity before loading, so its result fills this object
		/// and the one-row limit in OnQueryLoaded applies.
		/// </summary>
		public bool Load(ErpChatBandejaSalidaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
}
