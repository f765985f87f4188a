/*
 * Entity for one comparison row that links a work (ErpObras) and a product (ErpProducto). Each
 * parent is exposed as a lazily loaded property whose getter and setter keep the foreign key and a
 * cached parent object in step. Both properties register the parent under a fixed pre-save name.
 * ApplyPreSaveKeys copies the cached parents' ids back into the foreign keys before a save, so a
 * parent's id is taken as it stands at save time rather than at assignment time.
 */
using System;
			using System.Data;	
			using System.Collections.Generic;
			using System.ComponentModel;
			using EntitySpaces.Core;
			using EntitySpaces.Interfaces;
			using EntitySpaces.DynamicQuery;
		
namespace BusinessObjects
{
	[Serializable]
	public class ErpComparativaObra : esErpComparativaObra
	{
		#region UpTo ErpObras - (FK_ERP_COMPARATIVA_OBRA_ERP_OBRAS)
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpObras UpToErpObrasByComparativaObra
		{
			get
			{
				// Loads the work only once, and only when ComparativaObra is set; otherwise the
				// getter returns null.
				if (this._UpToErpObrasByComparativaObra == null && ComparativaObra != null)
				{
					this._UpToErpObrasByComparativaObra = new ErpObras();
					// The parent shares this entity's connection name so both read through the
					// same connection.
					this._UpToErpObrasByComparativaObra.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrasByComparativaObra", this._UpToErpObrasByComparativaObra);
					// Selects the work whose ObraId equals ComparativaObra. The load result is not
					// checked, so the cached object is non-null even when no row matches.
					this._UpToErpObrasByComparativaObra.Query.Where(this._UpToErpObrasByComparativaObra.Query.ObraId == this.ComparativaObra);
					this._UpToErpObrasByComparativaObra.Query.Load();
				}

				return this._UpToErpObrasByComparativaObra;
			}
			
			set
			{
				// Clears the previous registration so only the newly assigned work stays tracked.
				this.RemovePreSave("UpToErpObrasByComparativaObra");
				

				if (value == null)
				{
					// Null detaches the work and clears the foreign key.
					this.ComparativaObra = null;
					this._UpToErpObrasByComparativaObra = null;
				}
				else
				{
					// Copies the current ObraId now; ApplyPreSaveKeys copies it again before
					// saving.
					this.ComparativaObra = value.ObraId;
					this._UpToErpObrasByComparativaObra = value;
					this.SetPreSave("UpToErpObrasByComparativaObra", this._UpToErpObrasByComparativaObra);
				}
				
			}
		}
		#endregion
		

		#region UpTo ErpProducto - (FK_ERP_COMPARATIVA_OBRA_ERP_PRODUCTO)
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpProducto UpToErpProductoByComparativaProductoFk
		{
			get
			{
				// Same lazy pattern for the product, keyed by ComparativaProductoFk against
				// ProductoId.
				if (this._UpToErpProductoByComparativaProductoFk == null && ComparativaProductoFk != null)
				{
					this._UpToErpProductoByComparativaProductoFk = new ErpProducto();
					this._UpToErpProductoByComparativaProductoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpProductoByComparativaProductoFk", this._UpToErpProductoByComparativaProductoFk);
					this._UpToErpProductoByComparativaProductoFk.Query.Where(this._UpToErpProductoByComparativaProductoFk.Query.ProductoId == this.ComparativaProductoFk);
					this._UpToErpProductoByComparativaProductoFk.Query.Load();
				}

				return this._UpToErpProductoByComparativaProductoFk;
			}
			
			set
			{
				// Removes the old product registration before the key and cache change.
				this.RemovePreSave("UpToErpProductoByComparativaProductoFk");
				

				if (value == null)
				{
					this.ComparativaProductoFk = null;
					this._UpToErpProductoByComparativaProductoFk = null;
				}
				else
				{
					// Keeps ComparativaProductoFk equal to the assigned product's ProductoId until
					// ApplyPreSaveKeys refreshes it.
					this.ComparativaProductoFk = value.ProductoId;
					this._UpToErpProductoByComparativaProductoFk = value;
					this.SetPreSave("UpToErpProductoByComparativaProductoFk", this._UpToErpProductoByComparativaProductoFk);
				}
				
			}
		}
		#endregion
		

		/// <summary>
		/// Returns an empty list, so no hierarchical properties are exposed.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
	
		/// <summary>
		/// Runs before this row is saved. For each cached parent it overwrites the foreign key with
		/// that parent's current id, so an id the parent received after assignment is picked up.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Skipped for a deleted row, whose keys are left as they are; a parent that was never
			// cached leaves its key unchanged.
			if (!this.es.IsDeleted && this._UpToErpObrasByComparativaObra != null)
				this.ComparativaObra = this._UpToErpObrasByComparativaObra.ObraId;

			if (!this.es.IsDeleted && this._UpToErpProductoByComparativaProductoFk != null)
				this.ComparativaProductoFk = this._UpToErpProductoByComparativaProductoFk.ProductoId;

		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		#region Predefined Queries
		#endregion
		
		public ErpComparativaObra()
		{

		}

		public ErpComparativaObra(DataRow row)
			: base(row)
		{

		}
		
		protected override IMetadata Meta
		{
			get	{  return ErpComparativaObraMetadata.Meta(); }
		}
		
		protected override esErpComparativaObraQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpComparativaObraQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic
			
		#region Query
				
		private ErpComparativaObraQuery query;
		
		[BrowsableAttribute(false)] 
		public ErpComparativaObraQuery Query
		{
			get 
			{ 
				if (this.query == null)
				{
					this.query = new ErpComparativaObraQuery();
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
		/// Uses the supplied query as this entity's query, initialises it and returns the result of
		/// loading it.
		/// </summary>
		public bool Load(ErpComparativaObraQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#endregion
	}
}
