/*
 * Entity for one ERP_Tarea_Usuario row that points at its parent ErpTarea through TareaFk.
 * UpToErpTareaByTareaFk either loads the parent from TareaFk or accepts an assigned one, and
 * registers it with SetPreSave. ApplyPreSaveKeys copies the cached parent's TareaId back into
 * TareaFk, so the key follows the parent object rather than the last direct edit. Queries follow
 * the same lazy shared-field pattern as the other entities.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization.Json;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;

using BusinessObjects;

/// <summary>
/// Encapsulates the 'ERP_Tarea_Usuario' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	public class ErpTareaUsuario : esErpTareaUsuario
	{

		#region UpToErpTareaByTareaFk - Many To One
		/// <summary>
		/// Many to One
		/// Foreign Key Name - FK__ERP_Tarea__tarea__3AB25316
		/// </summary>

		[XmlIgnore]
		public BusinessObjects.ErpTarea UpToErpTareaByTareaFk
		{
			get
			{
				// Returns null while TareaFk is null. Otherwise the parent is loaded once and
				// cached even if no row matches, and later direct edits to TareaFk do not reload
				// it.
				if(this._UpToErpTareaByTareaFk == null && TareaFk != null)
				{
					_UpToErpTareaByTareaFk = new ErpTarea();
					_UpToErpTareaByTareaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTareaByTareaFk", _UpToErpTareaByTareaFk);
					_UpToErpTareaByTareaFk.Query.Where(_UpToErpTareaByTareaFk.Query.TareaId == this.TareaFk);
					_UpToErpTareaByTareaFk.Query.Load();
				}
				
				return _UpToErpTareaByTareaFk;
			}
			
			set
			{
				// Removed first so that a replaced parent stays out of this row's pre-save work.
				this.RemovePreSave("UpToErpTareaByTareaFk");
				

				if(value == null)
				{
					this.TareaFk = null;
					this._UpToErpTareaByTareaFk = null;
				}
				else
				{
					// Assigning a parent with TareaId 7 sets TareaFk to 7 at once. An unsaved
					// parent may still give null here until ApplyPreSaveKeys copies its key again.
					this.TareaFk = value.TareaId;
					this._UpToErpTareaByTareaFk = value;
					this.SetPreSave("UpToErpTareaByTareaFk", _UpToErpTareaByTareaFk);
				}
				
			}
		}
		#endregion
						
		protected override List<esPropertyDescriptor> GetHierarchicalProperties() 
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}	

		protected override void ApplyPreSaveKeys()
		{
			// A deleted row keeps its TareaFk. Otherwise a cached parent overwrites whatever
			// TareaFk currently holds.
			if(!this.es.IsDeleted && this._UpToErpTareaByTareaFk != null)
			{
				this.TareaFk = this._UpToErpTareaByTareaFk.TareaId;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get{ return ErpTareaUsuarioMetadata.Meta(); }
		}
		#endregion

		#region Query Logic

		protected override esErpTareaUsuarioQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTareaUsuarioQuery();
				this.InitQuery(query);
			}
				
			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpTareaUsuarioQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTareaUsuarioQuery();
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
		/// Loads this entity with the given ErpTareaUsuarioQuery instance.
		/// </summary>
		public bool Load(ErpTareaUsuarioQuery query)
		{
			// Replaces the shared query field, so conditions built earlier through Query are
			// discarded before loading.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		private ErpTareaUsuarioQuery query;
		
		#endregion
		
		#region Constructors
		
		public ErpTareaUsuario() : base()
		{
		}
		
		public ErpTareaUsuario(System.Data.DataRow row) : base(row)
		{
		}
		
		#endregion
    }
}
