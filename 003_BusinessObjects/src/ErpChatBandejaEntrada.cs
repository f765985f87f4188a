/*
 * Concrete single-row entity for ERP_CHAT_BANDEJA_ENTRADA. It adds a lazily created query to the
 * generated base, and InitQuery wires that query so loading it fills this object. The
 * composite-key hooks are empty and no hierarchical properties are exposed, so saving copies no
 * keys to or from related objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpChatBandejaEntrada : esErpChatBandejaEntrada
	{
		#region Composite Keys

        /// <summary>
        /// Returns a new empty list on each call.
        /// </summary>
        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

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
		#endregion
		
		public ErpChatBandejaEntrada()
		{
		}

		public ErpChatBandejaEntrada(DataRow row)
			: base(row)
		{
		}

		#region Query Logic				
				
		protected override IMetadata Meta
		{
			get { return ErpChatBandejaEntradaMetadata.Meta(); }
		}
		
		/// <summary>
		/// Shares the cached query field with the Query property, so both return the same instance
		/// until QueryReset clears it. The base LoadByPrimaryKeyDynamic gets its query from here.
		/// </summary>
		override protected esErpChatBandejaEntradaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpChatBandejaEntradaQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpChatBandejaEntradaQuery Query
		{
			get 
			{
				if (this.query == null)
				{
					this.query = new ErpChatBandejaEntradaQuery();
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
		/// Replaces any cached query and wires it through InitQuery, so results populate this
		/// entity. OnQueryLoaded throws if more than one row comes back.
		/// </summary>
		public bool Load(ErpChatBandejaEntradaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
		
		#endregion	
	
		private ErpChatBandejaEntradaQuery query;
	}
}
