/*
 * Concrete entity for one ERP_COMBINACION_PRODUCTO row, linking it to a parent ErpCombinacion and
 * a parent ErpProducto through the CombinacionFk and ProductoFk columns. Each parent is either
 * loaded on first read from its foreign key or assigned directly, and is then registered with
 * SetPreSave. Before saving, ApplyPreSaveKeys copies the parents' ids back into the foreign keys.
 * The query logic keeps one lazily built ErpCombinacionProductoQuery, wired through InitQuery so
 * that its loaded table populates this entity.
 */
namespace BusinessObjects
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Xml.Serialization;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;

	[Serializable]
	public class ErpCombinacionProducto : esErpCombinacionProducto
	{
		#region ControlledUpToCollections
		#region UpToErpCombinacionByCombinacionFk
		[XmlIgnore]
		public ErpCombinacion UpToErpCombinacionByCombinacionFk
		{
			get
			{
				// Loads only when nothing is cached and a key is set. The new parent takes this
				// entity's connection name and is queried by CombinacionId equal to CombinacionFk.
				// It stays cached even when no row matches.
				if(this._UpToErpCombinacionByCombinacionFk == null
					&& CombinacionFk != null)
				{
					this._UpToErpCombinacionByCombinacionFk = new ErpCombinacion();
					this._UpToErpCombinacionByCombinacionFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpCombinacionByCombinacionFk", this._UpToErpCombinacionByCombinacionFk);
					this._UpToErpCombinacionByCombinacionFk.Query.Where(this._UpToErpCombinacionByCombinacionFk.Query.CombinacionId == this.CombinacionFk);
					this._UpToErpCombinacionByCombinacionFk.Query.Load();
				}

				return this._UpToErpCombinacionByCombinacionFk;
			}
			
			set
			{
				// Drops any earlier pre-save registration before the new parent is set or cleared.
				this.RemovePreSave("UpToErpCombinacionByCombinacionFk");
	
				if(value == null)
				{
					this.CombinacionFk = null;
					this._UpToErpCombinacionByCombinacionFk = null;
				}
				else
				{
					// The key is set first because the base setter clears the cached parent when
					// the key changes; the field is assigned only afterwards so it survives.
					this.CombinacionFk = value.CombinacionId;
					this._UpToErpCombinacionByCombinacionFk = value;
					this.SetPreSave("UpToErpCombinacionByCombinacionFk", this._UpToErpCombinacionByCombinacionFk);
				}
				
			}
		}
		#endregion
		
		#region UpToErpProductoByProductoFk
		[XmlIgnore]
		public ErpProducto UpToErpProductoByProductoFk
		{
			get
			{
				if(this._UpToErpProductoByProductoFk == null
					&& ProductoFk != null)
				{
					this._UpToErpProductoByProductoFk = new ErpProducto();
					this._UpToErpProductoByProductoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpProductoByProductoFk", this._UpToErpProductoByProductoFk);
					this._UpToErpProductoByProductoFk.Query.Where(this._UpToErpProductoByProductoFk.Query.ProductoId == this.ProductoFk);
					this._UpToErpProductoByProductoFk.Query.Load();
				}

				return this._UpToErpProductoByProductoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpProductoByProductoFk");
	
				if(value == null)
				{
					this.ProductoFk = null;
					this._UpToErpProductoByProductoFk = null;
				}
				else
				{
					this.ProductoFk = value.ProductoId;
					this._UpToErpProductoByProductoFk = value;
					this.SetPreSave("UpToErpProductoByProductoFk", this._UpToErpProductoByProductoFk);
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
		

		#region HierarchicalPreSave
		
		/// <summary>
		/// A parent saved first, such as a new ErpCombinacion whose combinacion_id is
		/// auto-increment, has its id by this point, so the ids are copied into the foreign keys
		/// here; deleted rows are left as they are.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpCombinacionByCombinacionFk != null)
			{
				this.CombinacionFk = this._UpToErpCombinacionByCombinacionFk.CombinacionId;
			}
			if(!this.es.IsDeleted && this._UpToErpProductoByProductoFk != null)
			{
				this.ProductoFk = this._UpToErpProductoByProductoFk.ProductoId;
			}
		}
		#endregion
		

		#region HierarchicalPostSave
		
		override protected void ApplyPostSaveKeys()
		{
		}
		#endregion
		

		#region HierarchicalPostOneSave
		
		override protected void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		

		public ErpCombinacionProducto()
		{

		}
	
		public ErpCombinacionProducto(DataRow row)
			: base(row)
		{

		}
		
		#region IMetadata Members

		protected override IMetadata Meta 
		{
			get 
			{ 
				return ErpCombinacionProductoMetadata.Meta(); 
			}
		}
		#endregion

		#region Query Logic

		protected override esErpCombinacionProductoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpCombinacionProductoQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpCombinacionProductoQuery Query 
		{
			get 
			{
				// Builds the query on first access and hooks it to this entity through InitQuery,
				// which sets its load callback and connection.
				if (this.query == null)
				{
					this.query = new ErpCombinacionProductoQuery();
					base.InitQuery(query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpCombinacionProductoQuery query)
		{
			// Replaces the stored query, then wires it the same way so that its load populates
			// this entity.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		private ErpCombinacionProductoQuery query;
		#endregion
	}
	
}
