/*
 * Entity for one row of the table described by ErpPresupuestariaMesesMetadata, linked through
 * PresupMesPresFk to a parent ErpPresupuestaria. The parent is loaded lazily on first read and
 * then cached. Assigning a parent copies its IdPresupuestaria into the key and registers the
 * parent under a pre-save name, and ApplyPreSaveKeys copies that id again. One query object is
 * kept: Query or GetDynamicQuery create it on demand, Load replaces it and QueryReset drops it.
 */
using System;
using System.Data;
using System.Data.Common;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPresupuestariaMeses : esErpPresupuestariaMeses
	{
		/// <summary>
		/// Shared by Query, GetDynamicQuery and Load; it is null until first needed or after
		/// QueryReset.
		/// </summary>
		private ErpPresupuestariaMesesQuery query;
		#region UpTo Parents

		[System.Xml.Serialization.XmlIgnore]
		public BusinessObjects.ErpPresupuestaria UpToErpPresupuestariaByPresupMesPresFk
		{
			get
			{
				// Loads only when nothing is cached and the key is set. With a null key the getter
				// returns null, and once an object is cached it is returned on later reads without
				// reloading.
				if(this._UpToErpPresupuestariaByPresupMesPresFk == null && PresupMesPresFk != null)
				{
					this._UpToErpPresupuestariaByPresupMesPresFk = new ErpPresupuestaria();
					this._UpToErpPresupuestariaByPresupMesPresFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPresupuestariaByPresupMesPresFk", this._UpToErpPresupuestariaByPresupMesPresFk);
					this._UpToErpPresupuestariaByPresupMesPresFk.Query.Where(this._UpToErpPresupuestariaByPresupMesPresFk.Query.IdPresupuestaria == this.PresupMesPresFk);
					this._UpToErpPresupuestariaByPresupMesPresFk.Query.Load();
				}

				return this._UpToErpPresupuestariaByPresupMesPresFk;
			}
			
			set
			{
				// Drops any earlier registration first, so a replaced or cleared parent does not
				// stay registered.
				this.RemovePreSave("UpToErpPresupuestariaByPresupMesPresFk");
				

				if(value == null)
				{
					this.PresupMesPresFk = null;
					this._UpToErpPresupuestariaByPresupMesPresFk = null;
				}
				else
				{
					this.PresupMesPresFk = value.IdPresupuestaria;
					this._UpToErpPresupuestariaByPresupMesPresFk = value;
					this.SetPreSave("UpToErpPresupuestariaByPresupMesPresFk", this._UpToErpPresupuestariaByPresupMesPresFk);
				}
				
			}
		}
		#endregion
		
		override protected System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{ 
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List <esPropertyDescriptor>();
			return props;
		} 
		
		override protected void ApplyPreSaveKeys()
		{
			// Deleted rows are skipped; otherwise the parent's id is read again here, so the key
			// takes the parent's id as it is now rather than at assignment.
			if(!this.es.IsDeleted && this._UpToErpPresupuestariaByPresupMesPresFk != null)
			{
				this.PresupMesPresFk = this._UpToErpPresupuestariaByPresupMesPresFk.IdPresupuestaria;
			}
		}
		override protected void ApplyPostSaveKeys()
		{
		}
		override protected void ApplyPostOneSaveKeys() 
		{
		}
		
		public ErpPresupuestariaMeses()
		{

		}
	
		public ErpPresupuestariaMeses(DataRow row)
			: base(row)
		{

		}

		#region Query Logic
		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpPresupuestariaMesesMetadata.Meta(); }
		}
	
		protected override esErpPresupuestariaMesesQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpPresupuestariaMesesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpPresupuestariaMesesQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpPresupuestariaMesesQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Query returns this same object because it is no longer null, and the result of its Load
		/// is passed back.
		/// </summary>
		public bool Load(ErpPresupuestariaMesesQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		#endregion
	}
}
