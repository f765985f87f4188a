/*
 * Concrete entity for one ERP_ENTIDAD_DEPARTAMENTO row. It adds lazy navigation to the related
 * ErpDepartamentos through the EntidadDepartDpto key and supplies the typed dynamic query that the
 * base class loads through. The parent is cached in _UpToErpDepartamentosByEntidadDepartDpto and
 * registered as a pre-save item, and ApplyPreSaveKeys copies its IdDepart back into the foreign
 * key.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEntidadDepartamento : esErpEntidadDepartamento
	{
		private ErpEntidadDepartamentoQuery query;

		#region UpToErpDepartamentosByEntidadDepartDpto - Many To One
		/// <summary>
		/// Excluded from XML serialization; on first read it loads the department whose IdDepart
		/// equals EntidadDepartDpto over this entity's connection name, and it returns null while
		/// the key is null and nothing is cached.
		/// </summary>
		[XmlIgnore]
		public ErpDepartamentos UpToErpDepartamentosByEntidadDepartDpto
		{
			get
				{
					if(this._UpToErpDepartamentosByEntidadDepartDpto == null 
						&& EntidadDepartDpto != null					)
					{
						this._UpToErpDepartamentosByEntidadDepartDpto = new ErpDepartamentos();
						this._UpToErpDepartamentosByEntidadDepartDpto.es.Connection.Name = this.es.Connection.Name;
						this.SetPreSave("UpToErpDepartamentosByEntidadDepartDpto", this._UpToErpDepartamentosByEntidadDepartDpto);
						this._UpToErpDepartamentosByEntidadDepartDpto.Query.Where(this._UpToErpDepartamentosByEntidadDepartDpto.Query.IdDepart == this.EntidadDepartDpto);
						this._UpToErpDepartamentosByEntidadDepartDpto.Query.Load();
					}

					return this._UpToErpDepartamentosByEntidadDepartDpto;
				}
				
			set
				{ 
					// Removes any earlier registration so a replaced parent is not kept for
					// saving.
					this.RemovePreSave("UpToErpDepartamentosByEntidadDepartDpto");
					

					if(value == null)
					{
						this.EntidadDepartDpto = null;
						this._UpToErpDepartamentosByEntidadDepartDpto = null;
					}
					else
					{
						// The key is assigned before the cache because the EntidadDepartDpto
						// setter clears the cached parent whenever SetSystemInt32 returns true; in
						// the reverse order the new value would be discarded.
						this.EntidadDepartDpto = value.IdDepart;
						this._UpToErpDepartamentosByEntidadDepartDpto = value;
						this.SetPreSave("UpToErpDepartamentosByEntidadDepartDpto", this._UpToErpDepartamentosByEntidadDepartDpto);
					}
					
				}
			}
			#endregion
			

			#region ArrayOf_ERP_ENTIDAD…
			#region HierarchicalProperties
			override protected List<esPropertyDescriptor> GetHierarchicalProperties()
			{
				List<esPropertyDescriptor> _props = new List<esPropertyDescriptor>();
				return _props;
			}
			#endregion HierarchicalProperties
			
		#endregion
			
		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted rows; otherwise the foreign key follows the cached parent's
			// current IdDepart.
			if (!this.es.IsDeleted && this._UpToErpDepartamentosByEntidadDepartDpto != null)
			{
				this.EntidadDepartDpto = this._UpToErpDepartamentosByEntidadDepartDpto.IdDepart;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#region Protected Properties
		#endregion
		
		#region Constructors
		public ErpEntidadDepartamento() : base()
		{
			
		}
	
		public ErpEntidadDepartamento(DataRow row) : base(row)
		{
			
		}
		#endregion Constructors
		
		#region Private Methods	
		#endregion Private Methods
	
		#region Dynamic Query	
		/// <summary>
		/// Supplies the query that the base LoadByPrimaryKeyDynamic uses; it shares its field with
		/// Query, so both return the same instance until QueryReset.
		/// </summary>
		override protected esErpEntidadDepartamentoQuery GetDynamicQuery()
		{ 
			if (this.query == null)
			{	
				this.query = new ErpEntidadDepartamentoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion

		[BrowsableAttribute(false)]
		public ErpEntidadDepartamentoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEntidadDepartamentoQuery();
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
		/// Replaces the held query with the caller's, wires it to this entity, then loads through
		/// it.
		/// </summary>
		public bool Load(ErpEntidadDepartamentoQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpEntidadDepartamentoMetadata.Meta();;
			}
		}
	}
}
