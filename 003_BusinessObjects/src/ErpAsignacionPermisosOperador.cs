/*
 * Entity for one permission assignment to an operator, with two lazily loaded many-to-one links to
 * ErpOperador and ErpOperadorPermisos. On first read, each getter loads its parent from the
 * matching key and registers it as a pre-save object. Each setter keeps the key column and the
 * cached parent in step. The save-key hooks are empty and no child collections are exposed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAsignacionPermisosOperador : esErpAsignacionPermisosOperador
	{
        private ErpAsignacionPermisosOperadorQuery query;
        
		#region Foreign Keys
		
		#region UpToErpOperadorByCodigoOperador
		
		/// <summary>
		/// Many to One
		/// </summary>
		[XmlIgnore]
		public ErpOperador UpToErpOperadorByCodigoOperador
		{
			// Loads only when nothing is cached and CodigoOperador is set; otherwise it returns
			// the cache, which stays in place even if CodigoOperador changes later. The new
			// ErpOperador uses this entity's connection name and is returned even if the query
			// finds no row.
			get
			{
				if(this._UpToErpOperadorByCodigoOperador == null && CodigoOperador != null)
				{
					this._UpToErpOperadorByCodigoOperador = new ErpOperador();
					this._UpToErpOperadorByCodigoOperador.es.Connection.Name = this.es.Connection.Name;
					// Registered before loading so that the parent is saved ahead of this entity.
					this.SetPreSave("UpToErpOperadorByCodigoOperador", this._UpToErpOperadorByCodigoOperador);
					this._UpToErpOperadorByCodigoOperador.Query.Where(this._UpToErpOperadorByCodigoOperador.Query.OperadorCodigo == this.CodigoOperador);
					this._UpToErpOperadorByCodigoOperador.Query.Load();
				}
				
				return this._UpToErpOperadorByCodigoOperador;
			}
			
			// Drops the old pre-save entry first. Null clears both key and cache, while a parent
			// copies its OperadorCodigo into CodigoOperador and is registered again.
			set
			{
				this.RemovePreSave("UpToErpOperadorByCodigoOperador");
				

				if(value == null)
				{
					this.CodigoOperador = null;
					this._UpToErpOperadorByCodigoOperador = null;
				}
				else
				{
					this.CodigoOperador = value.OperadorCodigo;
					this._UpToErpOperadorByCodigoOperador = value;
					this.SetPreSave("UpToErpOperadorByCodigoOperador", this._UpToErpOperadorByCodigoOperador);
				}
				
			}
		}
		#endregion
		
		#region UpToErpOperadorPermisosByCodigoPermiso
		
		/// <summary>
		/// Many to One
		/// </summary>
		[XmlIgnore]
		public ErpOperadorPermisos UpToErpOperadorPermisosByCodigoPermiso
		{
			// Same lazy pattern, keyed on CodigoPermiso and matched against the parent's Codigo.
			get
			{
				if(this._UpToErpOperadorPermisosByCodigoPermiso == null && CodigoPermiso != null)
				{
					this._UpToErpOperadorPermisosByCodigoPermiso = new ErpOperadorPermisos();
					this._UpToErpOperadorPermisosByCodigoPermiso.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpOperadorPermisosByCodigoPermiso", this._UpToErpOperadorPermisosByCodigoPermiso);
					this._UpToErpOperadorPermisosByCodigoPermiso.Query.Where(this._UpToErpOperadorPermisosByCodigoPermiso.Query.Codigo == this.CodigoPermiso);
					this._UpToErpOperadorPermisosByCodigoPermiso.Query.Load();
				}
				
				return this._UpToErpOperadorPermisosByCodigoPermiso;
			}
			
			// Setting null clears CodigoPermiso; a parent supplies its Codigo and becomes the
			// pre-save object.
			set
			{
				this.RemovePreSave("UpToErpOperadorPermisosByCodigoPermiso");
				

				if(value == null)
				{
					this.CodigoPermiso = null;
					this._UpToErpOperadorPermisosByCodigoPermiso = null;
				}
				else
				{
					this.CodigoPermiso = value.Codigo;
					this._UpToErpOperadorPermisosByCodigoPermiso = value;
					this.SetPreSave("UpToErpOperadorPermisosByCodigoPermiso", this._UpToErpOperadorPermisosByCodigoPermiso);
				}
				
			}
		}
		#endregion
		
		#endregion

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

		public ErpAsignacionPermisosOperador()
		{
		}

		public ErpAsignacionPermisosOperador(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return ErpAsignacionPermisosOperadorMetadata.Meta(); }
		}

		protected override esErpAsignacionPermisosOperadorQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAsignacionPermisosOperadorQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpAsignacionPermisosOperadorQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAsignacionPermisosOperadorQuery();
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
		/// Makes the supplied query the cached one, initialises it, and loads this entity from it.
		/// </summary>
		public bool Load(ErpAsignacionPermisosOperadorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}







	}
}
