/*
 * Represents one ERP_INMO_CARGOS_MATERIALES row and links it to a parent ErpInmovilizado through
 * InmoFk. The parent is either loaded on first access by matching its Id to InmoFk or assigned
 * directly, and in both cases it is registered as a pre-save object. Before saving,
 * ApplyPreSaveKeys copies the parent's Id back into InmoFk. Queries use the same
 * create-on-first-use pattern as the collection.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpInmoCargosMateriales : esErpInmoCargosMateriales
	{
		/// <summary>
		/// Shared by Query and GetDynamicQuery; it stays null until first use and becomes null
		/// again after QueryReset.
		/// </summary>
		ErpInmoCargosMaterialesQuery query;

		#region UpTo relationship
		[System.Xml.Serialization.XmlIgnore]
		public ErpInmovilizado UpToErpInmovilizadoByInmoFk
		{
			get
			{
				// The parent is loaded only when none is cached and InmoFk has a value, so a null
				// InmoFk returns null without a query. The parent uses the same connection name as
				// this row.
				if (this._UpToErpInmovilizadoByInmoFk == null && this.InmoFk != null)
				{
					this._UpToErpInmovilizadoByInmoFk = new ErpInmovilizado();
					this._UpToErpInmovilizadoByInmoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpInmovilizadoByInmoFk", this._UpToErpInmovilizadoByInmoFk);
					this._UpToErpInmovilizadoByInmoFk.Query.Where(this._UpToErpInmovilizadoByInmoFk.Query.Id == this.InmoFk);
					this._UpToErpInmovilizadoByInmoFk.Query.Load();
				}

				return this._UpToErpInmovilizadoByInmoFk;
			}

			set
			{
				// Clears any earlier pre-save registration, so only the newly assigned parent
				// stays registered.
				this.RemovePreSave("UpToErpInmovilizadoByInmoFk");

				// Null clears both the foreign key and the cached parent. Otherwise InmoFk takes
				// the parent's current Id.
				if(value == null)
				{
					System.Int32? nullValue = null;
					this.InmoFk = nullValue;
					this._UpToErpInmovilizadoByInmoFk = null;
				}
				else
				{
					this.InmoFk = value.Id;
					this._UpToErpInmovilizadoByInmoFk = value;
					this.SetPreSave("UpToErpInmovilizadoByInmoFk", this._UpToErpInmovilizadoByInmoFk);
				}
				
			}
		}
		#endregion

		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			return props;
		}

		#region ApplyPreSaveKeys
		/// <summary>
		/// For a row that is not deleted, this copies the cached parent's Id into InmoFk at save
		/// time, so an Id the parent receives after assignment still reaches this row. Deleted rows
		/// are left as they are.
		/// </summary>
		protected override void ApplyPreSaveKeys()
        {
        	if(!this.es.IsDeleted)
			{
				// InmoFk
				if(this._UpToErpInmovilizadoByInmoFk != null)
				{
					this.InmoFk = this._UpToErpInmovilizadoByInmoFk.Id;
				}
			}
		}
		#endregion
		
		#region ApplyPostSaveKeys
		protected override void ApplyPostSaveKeys()
        {
		}
		#endregion

		#region ApplyPostOneSaveKeys
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion


		public ErpInmoCargosMateriales()
		{
		}

		/// <summary>
		/// Builds the entity over an existing DataRow, as the collection does for each loaded row.
		/// </summary>
		public ErpInmoCargosMateriales(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return ErpInmoCargosMaterialesMetadata.Meta(); }
		}
		

		protected override esErpInmoCargosMaterialesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpInmoCargosMaterialesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpInmoCargosMaterialesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpInmoCargosMaterialesQuery();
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
		/// Replaces the stored query with the caller's, passes it through InitQuery and loads it,
		/// returning the result of that Load.
		/// </summary>
		public bool Load(ErpInmoCargosMaterialesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		
	}
}
