using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPreguntasFrecuentesClaves : esErpPreguntasFrecuentesClaves
	{
		private ErpPreguntasFrecuentesClavesQuery query;

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPreguntasFrecuentes UpToErpPreguntasFrecuentesByIdPreguntaFk
		{
			// The first read with a foreign key set loads the parent record from the database on
			// this object's connection. After that the cached instance is returned until the
			// setter or a change of IdPreguntaFk clears it.
			get
			{
				if (_UpToErpPreguntasFrecuentesByIdPreguntaFk == null && IdPreguntaFk != null)
				{
					_UpToErpPreguntasFrecuentesByIdPreguntaFk = new ErpPreguntasFrecuentes();
					_UpToErpPreguntasFrecuentesByIdPreguntaFk.es.Connection.Name = this.es.Connection.Name;
					// The loaded parent is registered for pre-save, so saving this record also
					// saves the parent first.
					this.SetPreSave("UpToErpPreguntasFrecuentesByIdPreguntaFk", _UpToErpPreguntasFrecuentesByIdPreguntaFk);
					_UpToErpPreguntasFrecuentesByIdPreguntaFk.Query.Where(_UpToErpPreguntasFrecuentesByIdPreguntaFk.Query.Id == this.IdPreguntaFk);
					_UpToErpPreguntasFrecuentesByIdPreguntaFk.Query.Load();
				}

				return _UpToErpPreguntasFrecuentesByIdPreguntaFk;
			}
			
			set
			{
				// Any earlier pre-save parent is removed first, so assigning a new parent never
				// leaves a stale one queued for saving.
				this.RemovePreSave("UpToErpPreguntasFrecuentesByIdPreguntaFk");
			

				// A null assignment clears both the foreign key and the cached parent, detaching
				// the keyword from any question.
				if (value == null)
				{
					this.IdPreguntaFk = null;
					this._UpToErpPreguntasFrecuentesByIdPreguntaFk = null;
				}
				else
				{
					// The key is copied now, but for an unsaved parent it may still be unset;
					// ApplyPreSaveKeys copies it again at save time.
					this.IdPreguntaFk = value.Id;
					this._UpToErpPreguntasFrecuentesByIdPreguntaFk = value;
					this.SetPreSave("UpToErpPreguntasFrecuentesByIdPreguntaFk", _UpToErpPreguntasFrecuentesByIdPreguntaFk);
				}
				
			}
		}

		#region Foreign Key Hierarchy Properties

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		#endregion

		#region Protected Apply Save Keys Methods

		/// <summary>
		/// Called by Save before a save operation is performed. The routine
		/// is a hierarchical call that will call this same method on all
		/// objects lower in the hierarchy.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows keep their key as loaded, so a parent's new identity is copied only
			// onto rows that will be inserted or updated.
			if (!this.es.IsDeleted && this._UpToErpPreguntasFrecuentesByIdPreguntaFk != null)
			{
				this.IdPreguntaFk = this._UpToErpPreguntasFrecuentesByIdPreguntaFk.Id;
			}
		}

		/// <summary>
		/// Called by Save after a save operation is performed. The routine
		/// is a hierarchical call that will call this same method on all
		/// objects lower in the hierarchy.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{}

		/// <summary>
		/// Called by Save after 1.) a New record has been saved; with 2.) an IDENTITY column. 
		/// Allows child objects to retrieve the new IDENTITY value.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{}
		#endregion

		public ErpPreguntasFrecuentesClaves() : base() {}
		public ErpPreguntasFrecuentesClaves(DataRow row) : base(row) {}
		
		protected override IMetadata Meta
		{
			get {	return ErpPreguntasFrecuentesClavesMetadata.Meta(); 	}
		}

		/// <summary>
		/// The query is created lazily and reused, so Where clauses from earlier calls stay on it
		/// until QueryReset is called.
		/// </summary>
		protected override esErpPreguntasFrecuentesClavesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPreguntasFrecuentesClavesQuery();
				this.InitQuery(query);
			}

			return this.query;		
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpPreguntasFrecuentesClavesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPreguntasFrecuentesClavesQuery();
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
		/// The caller's query replaces the cached one and is wired to this entity's connection and
		/// load callback before running.
		/// </summary>
		public bool Load(ErpPreguntasFrecuentesClavesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
}
