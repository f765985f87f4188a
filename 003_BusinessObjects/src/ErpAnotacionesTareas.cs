/*
 * Entity for one annotation row, with a lazily loaded parent task and the cached dynamic query
 * that loads it. Reading the parent queries TareaId equal to AnotacionTareaFk on this entity's
 * connection and registers it for pre-save. Assigning a parent copies its TareaId into the key.
 * ApplyPreSaveKeys re-copies that key before a save. Query, GetDynamicQuery and Load share the one
 * query field.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpAnotacionesTareas : esErpAnotacionesTareas
	{
		private ErpAnotacionesTareasQuery query;

		[XmlIgnore]
		public ErpTareasObras UpToErpTareasObrasByAnotacionTareaFk
		{
			get
			{
				// Loads once: the cached parent is reused, and with a null key nothing is queried
				// and null is returned.
				if(this._UpToErpTareasObrasByAnotacionTareaFk == null && this.AnotacionTareaFk.HasValue)
				{
					this._UpToErpTareasObrasByAnotacionTareaFk = new ErpTareasObras();
					this._UpToErpTareasObrasByAnotacionTareaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTareasObrasByAnotacionTareaFk", this._UpToErpTareasObrasByAnotacionTareaFk);
					this._UpToErpTareasObrasByAnotacionTareaFk.Query.Where(this._UpToErpTareasObrasByAnotacionTareaFk.Query.TareaId == this.AnotacionTareaFk);
					this._UpToErpTareasObrasByAnotacionTareaFk.Query.Load();
				}

				return this._UpToErpTareasObrasByAnotacionTareaFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpTareasObrasByAnotacionTareaFk");

				if(value == null)
				{
					this.AnotacionTareaFk = null;
					this._UpToErpTareasObrasByAnotacionTareaFk = null;
				}
				else
				{
					// The key is set first because the AnotacionTareaFk setter clears the cached
					// parent when its value changes, which would undo the next line.
					this.AnotacionTareaFk = value.TareaId;
					this._UpToErpTareasObrasByAnotacionTareaFk = value;
					this.SetPreSave("UpToErpTareasObrasByAnotacionTareaFk", this._UpToErpTareasObrasByAnotacionTareaFk);
				}
			}
		}

		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
            System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows keep their key, otherwise the key follows the parent's current TareaId
			// at save time.
			if(!this.es.IsDeleted && this._UpToErpTareasObrasByAnotacionTareaFk != null)
			{
				this.AnotacionTareaFk = this._UpToErpTareasObrasByAnotacionTareaFk.TareaId;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}

		public ErpAnotacionesTareas()
		{
		}

		public ErpAnotacionesTareas(System.Data.DataRow row) : base(row)
		{
		}

		override protected IMetadata Meta
		{
			get
			{
				return ErpAnotacionesTareasMetadata.Meta();
			}
		}

		override protected esErpAnotacionesTareasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAnotacionesTareasQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpAnotacionesTareasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAnotacionesTareasQuery();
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
		/// The caller's query replaces the cached one and stays cached for later Query reads.
		/// </summary>
		public bool Load(ErpAnotacionesTareasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
}
