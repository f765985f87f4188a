/*
 * A Bc3Productos entity with one lazily loaded child collection of Bc3Escandallo rows, linked by
 * IdArticulo = IdProducto. The getter builds and fills the collection on first access and
 * registers it with SetPostSave. ApplyPostSaveKeys later copies the product's key onto newly added
 * children. The setter only accepts null, which drops the cached collection so the next read
 * reloads it. The query follows the same lazy, shared-field pattern as the other entities.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class Bc3Productos : esBc3Productos
	{
		/// <summary>
		/// Stays null until the property is first read, and again after it is set to null.
		/// </summary>
		private Bc3EscandalloCollection _Bc3EscandalloCollectionByIdArticulo;

		[XmlIgnore]
		public Bc3EscandalloCollection Bc3EscandalloCollectionByIdArticulo
		{
			get
			{
				if(this._Bc3EscandalloCollectionByIdArticulo == null)
				{
					this._Bc3EscandalloCollectionByIdArticulo = new Bc3EscandalloCollection();
					// Copies the connection name so that children load and save through the same
					// connection as the product.
					this._Bc3EscandalloCollectionByIdArticulo.es.Connection.Name = this.es.Connection.Name;
					// Registers the collection under the property name; the setter removes it with
					// RemovePostSave using the same name.
					this.SetPostSave("Bc3EscandalloCollectionByIdArticulo", this._Bc3EscandalloCollectionByIdArticulo);
					
					// A product with no IdProducto yet gets an empty, unfiltered collection with
					// no foreign-key entry. Nothing is queried in that case.
					if (this.IdProducto.HasValue)
					{
						this._Bc3EscandalloCollectionByIdArticulo.Query.Where(this._Bc3EscandalloCollectionByIdArticulo.Query.IdArticulo == this.IdProducto);
						this._Bc3EscandalloCollectionByIdArticulo.Query.Load();
						// Records Id_Articulo in fks so it carries the parent key along with the
						// loaded rows.
						this._Bc3EscandalloCollectionByIdArticulo.fks.Add("Id_Articulo", this.IdProducto);
					}
				}
				
				return this._Bc3EscandalloCollectionByIdArticulo;
			}
			
			set
			{ 
				// Any non-null value throws. Null just discards the cached collection.
				if(value != null) throw new Exception("'value' Must be null"); 
				
				if(this._Bc3EscandalloCollectionByIdArticulo != null)
				{
					this.RemovePostSave("Bc3EscandalloCollectionByIdArticulo");
					this._Bc3EscandalloCollectionByIdArticulo = null;
				}
			} 
		}
		
		private Bc3ProductosQuery query;
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			// The Bc3Escandallo instance serves as the item template for the descriptor of the
			// child collection.
			props.Add(new esPropertyDescriptor(this, "Bc3EscandalloCollectionByIdArticulo", typeof(Bc3EscandalloCollection), new Bc3Escandallo()));
			return props;
		}
	
		protected override void ApplyPreSaveKeys()
		{
		
		}
		
		protected override void ApplyPostSaveKeys()
		{
			// This does nothing if the collection was never read. Example: after the product saves
			// with IdProducto 42, each child with es.IsAdded gets IdArticulo 42. Children loaded
			// from the database keep their existing value.
			if(this._Bc3EscandalloCollectionByIdArticulo != null)
			{
				foreach(Bc3Escandallo obj in this._Bc3EscandalloCollectionByIdArticulo)
				{
					if(obj.es.IsAdded)
					{
						obj.IdArticulo = this.IdProducto;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		
		}
		
		/// <summary>
		/// 	Used internally by the entity's hierarchical properties.
		/// </summary>
		public Bc3Productos()
		{

		}
	
		/// <summary>
		/// 	Used internally by the entity's hierarchical properties.
		/// </summary>
		public Bc3Productos(DataRow row)
			: base(row)
		{

		}
		
		protected override IMetadata Meta
		{
			get { return Bc3ProductosMetadata.Meta(); }
		}

			
		/// <summary>
		/// This method and the Query getter share one field, so they hand back the same instance.
		/// </summary>
		protected override esBc3ProductosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new Bc3ProductosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
				
		#region Query Logic
		[BrowsableAttribute(false)]
		public Bc3ProductosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new Bc3ProductosQuery();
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
		/// The supplied query replaces the cached one. It is initialised and then loaded through
		/// the Query getter.
		/// </summary>
		public bool Load(Bc3ProductosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
	}
}
