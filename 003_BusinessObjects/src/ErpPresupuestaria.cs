/*
 * Represents one ERP_PRESUPUESTARIA row and links it to related rows: lazily loaded
 * ErpPresupuestariaMeses children matched on presup_mes_pres_fk, and a lazily loaded parent
 * ErpDepartamentos matched on IdDepartamento. The parent is registered for pre-save and the
 * children for post-save. On save, ApplyPreSaveKeys first copies the department key into this row,
 * and ApplyPostSaveKeys then stamps this row's IdPresupuestaria onto newly added children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPresupuestaria : esErpPresupuestaria
	{
		public ErpPresupuestaria()
		{
		}

		public ErpPresupuestaria(DataRow row)
			: base(row)
		{
		}

		#region ErpPresupuestariaMesesCollectionByPresupMesPresFk - Zero To Many

		private ErpPresupuestariaMesesCollection _ErpPresupuestariaMesesCollectionByPresupMesPresFk;

	    [XmlIgnore] 
		public ErpPresupuestariaMesesCollection ErpPresupuestariaMesesCollectionByPresupMesPresFk
		{
			get
			{
				// Built once and cached, so later reads return the same collection even if
				// IdPresupuestaria changes.
				if(_ErpPresupuestariaMesesCollectionByPresupMesPresFk == null)
				{
					_ErpPresupuestariaMesesCollectionByPresupMesPresFk = new ErpPresupuestariaMesesCollection();
					_ErpPresupuestariaMesesCollectionByPresupMesPresFk.es.Connection.Name = this.es.Connection.Name;
					// Registering it for post-save makes saving this entity also save the
					// children, after this row has its key.
					this.SetPostSave("ErpPresupuestariaMesesCollectionByPresupMesPresFk", _ErpPresupuestariaMesesCollectionByPresupMesPresFk);

					// Only load if we are not a New record
					if(this.IdPresupuestaria.HasValue)
					{
						// Example: with IdPresupuestaria 7 the collection loads every meses row
						// whose PresupMesPresFk is 7.
						_ErpPresupuestariaMesesCollectionByPresupMesPresFk.Query.Where(_ErpPresupuestariaMesesCollectionByPresupMesPresFk.Query.PresupMesPresFk == this.IdPresupuestaria);
						_ErpPresupuestariaMesesCollectionByPresupMesPresFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpPresupuestariaMesesCollectionByPresupMesPresFk.fks.Add("presup_mes_pres_fk", this.IdPresupuestaria);
					}
				}

				return _ErpPresupuestariaMesesCollectionByPresupMesPresFk;
			}
			
			set 
			{ 
				// Only null is accepted. It drops the cached collection and its post-save
				// registration, so the next read reloads from the database.
				if(value != null)
					throw new Exception("'value' Must be null");
					
				if (_ErpPresupuestariaMesesCollectionByPresupMesPresFk != null) 
				{ 
					this.RemovePostSave("ErpPresupuestariaMesesCollectionByPresupMesPresFk"); 
					_ErpPresupuestariaMesesCollectionByPresupMesPresFk = null;
				}
			} 
		}

		#endregion

		#region UpToErpDepartamentosByIdDepartamento - Many To One

		[XmlIgnore]
		public ErpDepartamentos UpToErpDepartamentosByIdDepartamento
		{
			get
			{
				// A null IdDepartamento gives null. Otherwise the department is loaded once and
				// cached, so changing IdDepartamento later does not reload it. The object is
				// returned even when no row matched.
				if(this._UpToErpDepartamentosByIdDepartamento == null && IdDepartamento != null)
				{
					this._UpToErpDepartamentosByIdDepartamento = new ErpDepartamentos();
					this._UpToErpDepartamentosByIdDepartamento.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDepartamentosByIdDepartamento", this._UpToErpDepartamentosByIdDepartamento);
					this._UpToErpDepartamentosByIdDepartamento.Query.Where(this._UpToErpDepartamentosByIdDepartamento.Query.IdDepart == this.IdDepartamento);
					this._UpToErpDepartamentosByIdDepartamento.Query.Load();
				}

				return this._UpToErpDepartamentosByIdDepartamento;
			}
			
			set
			{
				// Removing first keeps a single pre-save registration when one department replaces
				// another.
				this.RemovePreSave("UpToErpDepartamentosByIdDepartamento");
			
				if(value == null)
				{
					this.IdDepartamento = null;
					this._UpToErpDepartamentosByIdDepartamento = null;
				}
				else
				{
					this.IdDepartamento = value.IdDepart;
					this._UpToErpDepartamentosByIdDepartamento = value;
					this.SetPreSave("UpToErpDepartamentosByIdDepartamento", this._UpToErpDepartamentosByIdDepartamento);
				}
				
			} 
		}

		#endregion
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpPresupuestariaMesesCollectionByPresupMesPresFk", typeof(ErpPresupuestariaMesesCollection), new ErpPresupuestariaMeses()));
			
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
			// Re-reads IdDepart after the department itself was saved, so a department inserted in
			// the same save supplies its new key. This is skipped for a deleted row.
			if(!this.es.IsDeleted && this._UpToErpDepartamentosByIdDepartamento != null)
			{
				this.IdDepartamento = this._UpToErpDepartamentosByIdDepartamento.IdDepart;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpPresupuestariaMesesCollectionByPresupMesPresFk != null)
			{
				foreach(ErpPresupuestariaMeses obj in this._ErpPresupuestariaMesesCollectionByPresupMesPresFk)
				{
					// Only newly added children get the key; existing ones keep theirs.
					if(obj.es.IsAdded)
					{
						obj.PresupMesPresFk = this.IdPresupuestaria;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}

		#region Query Logic

		private ErpPresupuestariaQuery query;

		protected override IMetadata Meta
		{
			get { return ErpPresupuestariaMetadata.Meta(); }
		}

		protected override esErpPresupuestariaQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpPresupuestariaQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpPresupuestariaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpPresupuestariaQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Dropping the query discards its conditions, so the next Query read starts a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpPresupuestariaQuery query)
		{
			// The supplied query replaces the cached one and is hooked to this entity before
			// loading. The result is whatever its Load reports.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
	}
}
