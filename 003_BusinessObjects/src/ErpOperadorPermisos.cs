/*
 * Entity for one permission record, keyed by Codigo, with a lazily loaded collection of
 * ErpAsignacionPermisosOperador rows whose CodigoPermiso matches it. The first read of that
 * collection builds it on this entity's connection and registers it to be saved after this entity.
 * When Codigo is set, that first read also loads the matching rows and records the foreign key for
 * rows added later. Assigning null to the property drops the cached collection and its save
 * registration. GetHierarchicalProperties exposes the collection to the framework's hierarchical
 * save, while the three key hooks do nothing.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
		
namespace BusinessObjects{
	[Serializable]
	public class ErpOperadorPermisos : esErpOperadorPermisos
	{
		#region Implementation

		public ErpOperadorPermisos()
		{

		}

		public ErpOperadorPermisos(DataRow row)
			: base(row)
		{

		}

		#endregion

#region ErpAsignacionPermisosOperadorCollectionByCodigoPermiso - Zero To Many
		
		/// <summary>
		/// Cache for the child collection; null until the getter first runs or after the setter
		/// clears it.
		/// </summary>
		private ErpAsignacionPermisosOperadorCollection _ErpAsignacionPermisosOperadorCollectionByCodigoPermiso;

		[System.Xml.Serialization.XmlIgnore]
		public ErpAsignacionPermisosOperadorCollection ErpAsignacionPermisosOperadorCollectionByCodigoPermiso
		{
			get
			{
				if(_ErpAsignacionPermisosOperadorCollectionByCodigoPermiso == null)
				{
					_ErpAsignacionPermisosOperadorCollectionByCodigoPermiso = new ErpAsignacionPermisosOperadorCollection();
					_ErpAsignacionPermisosOperadorCollectionByCodigoPermiso.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpAsignacionPermisosOperadorCollectionByCodigoPermiso", _ErpAsignacionPermisosOperadorCollectionByCodigoPermiso);

					// With a null Codigo the collection stays empty and no foreign key entry is
					// recorded, so rows added to it get no CodigoPermiso from this class.
					if(this.Codigo != null)
					{
						_ErpAsignacionPermisosOperadorCollectionByCodigoPermiso.Query.Where(_ErpAsignacionPermisosOperadorCollectionByCodigoPermiso.Query.CodigoPermiso == this.Codigo);
						_ErpAsignacionPermisosOperadorCollectionByCodigoPermiso.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpAsignacionPermisosOperadorCollectionByCodigoPermiso.fks.Add(ErpAsignacionPermisosOperadorMetadata.ColumnNames.CodigoPermiso, this.Codigo);
					}
				}

				return _ErpAsignacionPermisosOperadorCollectionByCodigoPermiso;
			}
			
			set 
			{ 
				// Only null is accepted: it discards the cached collection so the next read
				// reloads it from the database; any other value throws.
				if(value != null) throw new Exception("'value' Must be null"); 
				
				if(_ErpAsignacionPermisosOperadorCollectionByCodigoPermiso != null) 
				{ 
					this.RemovePostSave("ErpAsignacionPermisosOperadorCollectionByCodigoPermiso"); 
					_ErpAsignacionPermisosOperadorCollectionByCodigoPermiso = null;
					
				} 
			} 			
		}

		#endregion
		
		#region esPreSave Functions

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		override protected System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new 
				System.Collections.Generic.List<esPropertyDescriptor>();
			
			props.Add(new esPropertyDescriptor(this, "ErpAsignacionPermisosOperadorCollectionByCodigoPermiso", typeof(ErpAsignacionPermisosOperadorCollection), new ErpAsignacionPermisosOperador()));
			return props;
		}
		#endregion

		/// <summary>
		/// No key copying is done before or after saving this entity.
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

		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpOperadorPermisosMetadata.Meta(); }
		}

		override protected esErpOperadorPermisosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpOperadorPermisosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpOperadorPermisosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpOperadorPermisosQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpOperadorPermisosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpOperadorPermisosQuery query;
		#endregion
	}
}
