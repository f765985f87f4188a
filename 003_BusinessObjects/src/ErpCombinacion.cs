/*
 * Holds one combination row on top of esErpCombinacion, plus a lazily loaded collection of its
 * ErpCombinacionProducto children. The first read of the child property creates the collection on
 * the parent's connection name and registers it with SetPostSave. When the parent has an id, that
 * read also loads the children whose CombinacionFk matches it. ApplyPostSaveKeys copies the
 * parent's id into children added to that collection. The entity's own query follows the same lazy
 * create-and-wire pattern as the telephone entity.
 */
using System;
using BusinessObjects;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCombinacion : esErpCombinacion
	{
		#region ErpCombinacionProductoCollectionByCombinacionFk - Zero To Many

		/// <summary>
		/// Null until the child property is first read, and null again after the property is set to
		/// null.
		/// </summary>
		private ErpCombinacionProductoCollection _ErpCombinacionProductoCollectionByCombinacionFk;

		[System.Xml.Serialization.XmlIgnore]
		public ErpCombinacionProductoCollection ErpCombinacionProductoCollectionByCombinacionFk
		{
			get
			{  
				if(_ErpCombinacionProductoCollectionByCombinacionFk == null)
				{
					_ErpCombinacionProductoCollectionByCombinacionFk = new ErpCombinacionProductoCollection();
					_ErpCombinacionProductoCollectionByCombinacionFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpCombinacionProductoCollectionByCombinacionFk", _ErpCombinacionProductoCollectionByCombinacionFk);
					
					// A parent with no id yet gets an empty, unfiltered collection and no load.
					// Only with an id does the getter filter, load and record combinacion_fk in
					// fks.
					if (this.CombinacionId.HasValue)
					{
						_ErpCombinacionProductoCollectionByCombinacionFk.Query.Where(_ErpCombinacionProductoCollectionByCombinacionFk.Query.CombinacionFk == this.CombinacionId);
						_ErpCombinacionProductoCollectionByCombinacionFk.Query.Load();
						
						// Auto hookup FKs for those who are new
						_ErpCombinacionProductoCollectionByCombinacionFk.fks.Add("combinacion_fk", this.CombinacionId);
					}
				}
				
				return _ErpCombinacionProductoCollectionByCombinacionFk;
			}
			
			set
			{
				// Only null is accepted. It drops the cached children and their post-save
				// registration, so the next read rebuilds and reloads them.
				if (value != null) throw new Exception("'value' Must be null");
			
				if (_ErpCombinacionProductoCollectionByCombinacionFk != null)
				{
					this.RemovePostSave("ErpCombinacionProductoCollectionByCombinacionFk");
					_ErpCombinacionProductoCollectionByCombinacionFk = null;
				}
			}  	
		}

		#endregion

		#region TunnelingProperties

		override protected System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> val = new System.Collections.Generic.List<esPropertyDescriptor>();
			// Exposes the child collection as the only hierarchical property for binding.
			val.Add(new esPropertyDescriptor(this, "ErpCombinacionProductoCollectionByCombinacionFk", typeof(ErpCombinacionProductoCollection), new ErpCombinacionProducto()));
			return val;
		}
		#endregion

		#region IPrimaryKey Members		
		protected override void ApplyPreSaveKeys()
		{
		
		}

		protected override void ApplyPostSaveKeys()
		{
				// Nothing happens if the child collection was never read. Otherwise each child
				// marked added receives this row's CombinacionId: with id 7, two added children
				// get CombinacionFk 7, and loaded children keep their value.
				if (this._ErpCombinacionProductoCollectionByCombinacionFk != null)
				{
					foreach(ErpCombinacionProducto obj in this._ErpCombinacionProductoCollectionByCombinacionFk)
					{
						if (obj.es.IsAdded)
						{
							obj.CombinacionFk = this.CombinacionId;
						}
					}
				}
		}

		protected override void ApplyPostOneSaveKeys()
		{

		}
		#endregion

		//---------------------------------------------------

		#region Constructors
		public ErpCombinacion()
		{

		}
		
		public ErpCombinacion(System.Data.DataRow row)
			: base(row)
		{

		}
		#endregion

		//---------------------------------------------------

		#region Overrides
		protected override IMetadata Meta
		{
			get	{ return ErpCombinacionMetadata.Meta(); }	
		}	

		override protected esErpCombinacionQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpCombinacionQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion

		#region Query Logic
		ErpCombinacionQuery query = null;

		/// <summary>
		/// The entity's query, created on first use. It holds the same
		/// reference as the query passed to Load(ErpCombinacionQuery).
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpCombinacionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCombinacionQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Used internally by the query mechanism.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Loads the entity with the given query.
		/// </summary>
		public bool Load(ErpCombinacionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	}
}
