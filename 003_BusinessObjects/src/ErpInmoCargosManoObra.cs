/*
 * Entity for one ErpInmoCargosManoObra row that can lazily load its linked ErpInmovilizado through
 * InmoFk. The entity and that parent share pre-save state: a parent loaded or assigned here is
 * registered so ApplyPreSaveKeys can copy its Id into InmoFk before saving. The typed query is
 * created on first use and cached in one field used by Query, GetDynamicQuery and Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpInmoCargosManoObra : esErpInmoCargosManoObra
	{
		private ErpInmoCargosManoObraQuery query;

		[System.Xml.Serialization.XmlIgnore]
		public ErpInmovilizado UpToErpInmovilizadoByInmoFk
		{
			get
			{
				// Loads only once, while nothing is cached and InmoFk has a value. The parent uses
				// this entity's connection name and is filtered on Id == InmoFk.
				if(_UpToErpInmovilizadoByInmoFk == null && InmoFk != null)
				{
					_UpToErpInmovilizadoByInmoFk = new ErpInmovilizado();
					_UpToErpInmovilizadoByInmoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpInmovilizadoByInmoFk", _UpToErpInmovilizadoByInmoFk);
						_UpToErpInmovilizadoByInmoFk.Query.Where(_UpToErpInmovilizadoByInmoFk.Query.Id == this.InmoFk);
					_UpToErpInmovilizadoByInmoFk.Query.Load();
				}
				return _UpToErpInmovilizadoByInmoFk;
			}
			set
			{
				// Drops any earlier pre-save registration first, so a replaced parent no longer
				// writes its Id into InmoFk. A null value clears both the key and the cached
				// parent.
				this.RemovePreSave("UpToErpInmovilizadoByInmoFk");

				if(value == null)
				{
					this.InmoFk = null;
					this._UpToErpInmovilizadoByInmoFk = null;
				}
				else
				{
					this.InmoFk = value.Id;
					this._UpToErpInmovilizadoByInmoFk = value;
					this.SetPreSave("UpToErpInmovilizadoByInmoFk", _UpToErpInmovilizadoByInmoFk);
				}
				
			}
		}
		
		

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
	

			return props;
		}

		protected override void ApplyPreSaveKeys()
		{
			// Copies the parent's Id just before save, so a parent given its Id in the same save
			// still fills InmoFk. Deleted rows are skipped.
			if(!this.es.IsDeleted && _UpToErpInmovilizadoByInmoFk != null)
			{
				this.InmoFk = _UpToErpInmovilizadoByInmoFk.Id;
			}
		}

		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{

		}

		#region Constructors
		
		public ErpInmoCargosManoObra()
		{ 
		}
			
		public ErpInmoCargosManoObra(DataRow row) : base(row)
		{
		}
		#endregion
				
		#region Properties
		
		protected override IMetadata Meta
		{
			get {	return ErpInmoCargosManoObraMetadata.Meta(); }
		}
		
		protected override esErpInmoCargosManoObraQuery GetDynamicQuery()
		{
			// Shares the query field with Query, so both return the same instance once created.
			if (this.query == null)
			{
				this.query = new ErpInmoCargosManoObraQuery();
				this.InitQuery(query);
			}
			return this.query;
		}	
		
		[System.ComponentModel.Browsable(false)]
		public ErpInmoCargosManoObraQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpInmoCargosManoObraQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}

		public void QueryReset()
		{
			// The next Query access builds a new query without earlier Where conditions.
			this.query = null;
		}
		

		public bool Load(ErpInmoCargosManoObraQuery query)
		{
			// Replaces the cached query with the caller's, hooks it to this entity, then returns
			// whether Load found data.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
	}
}
