/*
 * Concrete TmpVidaArticuloLot entity that adds a lazily loaded link to the TmpVidaArticuloDet row
 * its IdLineaFk points to, plus a held TmpVidaArticuloLotQuery. The link is registered with
 * SetPreSave, and before a save ApplyPreSaveKeys copies the linked row's Id back into IdLineaFk.
 * Query, GetDynamicQuery and Load share the query field and run InitQuery so results fill this
 * entity.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class TmpVidaArticuloLot : esTmpVidaArticuloLot
	{
		#region UpToTmpVidaArticuloDetByIdLineaFk - n:1:n Association
        [System.Xml.Serialization.XmlIgnore]
        public TmpVidaArticuloDet UpToTmpVidaArticuloDetByIdLineaFk
		{
			get
			{
				// Loads only when nothing is cached and IdLineaFk has a value; with a null key the
				// getter returns null.
				if(this._UpToTmpVidaArticuloDetByIdLineaFk == null
					&& IdLineaFk != null					)
				{
					this._UpToTmpVidaArticuloDetByIdLineaFk = new TmpVidaArticuloDet();
					// The linked entity is given the same named connection as this one.
					this._UpToTmpVidaArticuloDetByIdLineaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToTmpVidaArticuloDetByIdLineaFk", this._UpToTmpVidaArticuloDetByIdLineaFk);
					// Filters on the linked row's Id equal to IdLineaFk and loads the match into
					// that entity.
					this._UpToTmpVidaArticuloDetByIdLineaFk.Query.Where(this._UpToTmpVidaArticuloDetByIdLineaFk.Query.Id == this.IdLineaFk);
					this._UpToTmpVidaArticuloDetByIdLineaFk.Query.Load();
				}

				return this._UpToTmpVidaArticuloDetByIdLineaFk;
			}
			
			set
			{
				// Any earlier pre-save registration is dropped before the new value is applied.
				this.RemovePreSave("UpToTmpVidaArticuloDetByIdLineaFk");
				

				if(value == null)
				{
					this.IdLineaFk = null;
					this._UpToTmpVidaArticuloDetByIdLineaFk = null;
				}
				else
				{
					// The IdLineaFk setter can clear the cached link, so the field is assigned
					// only after the key is set.
					this.IdLineaFk = value.Id;
					this._UpToTmpVidaArticuloDetByIdLineaFk = value;
					this.SetPreSave("UpToTmpVidaArticuloDetByIdLineaFk", this._UpToTmpVidaArticuloDetByIdLineaFk);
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
			// Refreshes IdLineaFk from the linked row's current Id, except when this row is marked
			// deleted.
			if(!this.es.IsDeleted && this._UpToTmpVidaArticuloDetByIdLineaFk != null)
			{
				this.IdLineaFk = this._UpToTmpVidaArticuloDetByIdLineaFk.Id;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}

		#region Housekeeping methods
		public TmpVidaArticuloLot()
		{
		}
	
		public TmpVidaArticuloLot(DataRow row) : base(row)
		{
		}	
		
		protected override IMetadata Meta
		{
			get
			{
				return TmpVidaArticuloLotMetadata.Meta();
			}
		}
		

		
		protected override esTmpVidaArticuloLotQuery GetDynamicQuery()
		{
			if (null == this.query)
			{
				this.query = new TmpVidaArticuloLotQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		[BrowsableAttribute( false )]
		public TmpVidaArticuloLotQuery Query
		{
			get
			{
				if (null == this.query)
				{
					this.query = new TmpVidaArticuloLotQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Resets the internal "dynamic query". Any subsequent queries will
		/// create a new one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(TmpVidaArticuloLotQuery query)
		{
			// The caller's query replaces the held one, so Query returns that object and it is the
			// one loaded.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	
		private TmpVidaArticuloLotQuery query;
	}
}
