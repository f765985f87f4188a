/*
 * Entity for a temporary labour-charge row with one lazy link to its charge classification. The
 * getter loads the classification by ClasificaCargofk on first read and registers it as pre-save.
 * The setter keeps the key and the cached object in step. ApplyPreSaveKeys then copies the
 * classification's Id back into the key before saving. A single cached query is shared by Query,
 * GetDynamicQuery and Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTmpObrCargosManoObra : esErpTmpObrCargosManoObra
	{
		#region UpToErpClasificacionCargosByClasificaCargofk - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpClasificacionCargos UpToErpClasificacionCargosByClasificaCargofk
		{
			get
			{
				// Nothing is loaded while ClasificaCargofk is null, so the getter returns null in
				// that case.
				if(this._UpToErpClasificacionCargosByClasificaCargofk == null
					&& ClasificaCargofk != null					)
				{
					this._UpToErpClasificacionCargosByClasificaCargofk = new ErpClasificacionCargos();
					this._UpToErpClasificacionCargosByClasificaCargofk.es.Connection.Name = this.es.Connection.Name;
					// Pre-save registration lets ApplyPreSaveKeys read this object's Id later,
					// even if the object is new now.
					this.SetPreSave("UpToErpClasificacionCargosByClasificaCargofk", this._UpToErpClasificacionCargosByClasificaCargofk);
					this._UpToErpClasificacionCargosByClasificaCargofk.Query.Where(this._UpToErpClasificacionCargosByClasificaCargofk.Query.Id == this.ClasificaCargofk);
					this._UpToErpClasificacionCargosByClasificaCargofk.Query.Load();
				}
				
				return this._UpToErpClasificacionCargosByClasificaCargofk;
			}
			
			set
			{
				// Dropping the old registration first ensures a replaced or removed classification
				// is no longer tied to this row's save.
				this.RemovePreSave("UpToErpClasificacionCargosByClasificaCargofk");
				

				if(value == null)
				{
					this.ClasificaCargofk = null;
					this._UpToErpClasificacionCargosByClasificaCargofk = null;
				}
				else
				{
					// If the classification is new and has no Id yet, the key is null until
					// ApplyPreSaveKeys refreshes it.
					this.ClasificaCargofk = value.Id;
					this._UpToErpClasificacionCargosByClasificaCargofk = value;
					this.SetPreSave("UpToErpClasificacionCargosByClasificaCargofk", this._UpToErpClasificacionCargosByClasificaCargofk);
				}
				
			}
		}
		#endregion
		
		// Hierarchical properties
		
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{		
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();			
			return props;
		}

		
		#region Pre/Post Save Handling
	
		override protected void ApplyPreSaveKeys()
		{
			// Deleted rows keep their key unchanged; other rows take the current Id of the cached
			// classification.
			if(!this.es.IsDeleted && this._UpToErpClasificacionCargosByClasificaCargofk != null)
			{
				ClasificaCargofk = this._UpToErpClasificacionCargosByClasificaCargofk.Id;
			}
		}

		override protected void ApplyPostSaveKeys()
		{
		}


		override protected void ApplyPostOneSaveKeys()
		{
		}

		#endregion
		
		

		public ErpTmpObrCargosManoObra()
		{
		}

		public ErpTmpObrCargosManoObra(DataRow row) : base(row)
		{
		}		

		#region IMetadata & Query Logic
		
		protected override IMetadata Meta
		{
			get { return ErpTmpObrCargosManoObraMetadata.Meta(); }
		}

		override protected esErpTmpObrCargosManoObraQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTmpObrCargosManoObraQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpTmpObrCargosManoObraQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTmpObrCargosManoObraQuery();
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
		/// Replaces the cached query with the caller's, initializes it and loads through it.
		/// </summary>
		public bool Load(ErpTmpObrCargosManoObraQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		

		#endregion

		private ErpTmpObrCargosManoObraQuery query;
	}
}
