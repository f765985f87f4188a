/*
 * Entity that exposes four child collections, each built on first read and loaded by matching one
 * child foreign key column against ProdSerieId. Each collection, once read, is kept in a private
 * field and registered through SetPostSave. ApplyPostSaveKeys later walks those same fields and
 * writes ProdSerieId into the foreign key of every added child, so children created under a parent
 * whose id was still null get its key. A single query field backs GetDynamicQuery, Query and Load,
 * so they act on one query object until QueryReset clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.Data;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoSerie : esErpProductoSerie
	{
		#region custom

		#endregion



		#region Collection Properties

		/// <summary>
		/// Children whose ProductoSerieFk equals ProdSerieId. The getter builds the collection on
		/// first read with this entity's connection name and registers it under the property name
		/// via SetPostSave. It queries the database only if ProdSerieId is set. For a new entity
		/// with a null id it returns an empty collection, and rows added to it get the key in
		/// ApplyPostSaveKeys. Later reads return the cached instance without querying again.
		/// </summary>
		[XmlIgnore]
		public ErpDesgloseSerieCollection ErpDesgloseSerieCollectionByProductoSerieFk
		{
			get
			{
				if(_ErpDesgloseSerieCollectionByProductoSerieFk == null)
				{
					_ErpDesgloseSerieCollectionByProductoSerieFk = new ErpDesgloseSerieCollection();
					_ErpDesgloseSerieCollectionByProductoSerieFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpDesgloseSerieCollectionByProductoSerieFk", _ErpDesgloseSerieCollectionByProductoSerieFk);

					// With a null ProdSerieId no row can match yet, so the load and the fks entry
					// are both skipped.
					if(this.ProdSerieId != null)
					{
						_ErpDesgloseSerieCollectionByProductoSerieFk.Query.Where(_ErpDesgloseSerieCollectionByProductoSerieFk.Query.ProductoSerieFk == this.ProdSerieId);
						_ErpDesgloseSerieCollectionByProductoSerieFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpDesgloseSerieCollectionByProductoSerieFk.fks.Add("producto_serie_fk", this.ProdSerieId);
					}
				}

				return _ErpDesgloseSerieCollectionByProductoSerieFk;
			}
			
			// Only null is accepted; any other value throws. Clearing drops the cached collection
			// and its post-save registration, so the next get reloads it from the database.
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpDesgloseSerieCollectionByProductoSerieFk != null) 
				{ 
					this.RemovePostSave("ErpDesgloseSerieCollectionByProductoSerieFk"); 
					_ErpDesgloseSerieCollectionByProductoSerieFk = null;
					
				} 
			} 			
		}
		/// <summary>
		/// Null until the getter first runs; while it is null, ApplyPostSaveKeys skips this
		/// collection.
		/// </summary>
		private ErpDesgloseSerieCollection _ErpDesgloseSerieCollectionByProductoSerieFk;

		/// <summary>
		/// Same lazy load and registration as ErpDesgloseSerieCollectionByProductoSerieFk, here
		/// matching SeriePeticionProdserie to ProdSerieId.
		/// </summary>
		[XmlIgnore]
		public ErpPeticionesSeriesCollection ErpPeticionesSeriesCollectionBySeriePeticionProdserie
		{
			get
			{
				if(_ErpPeticionesSeriesCollectionBySeriePeticionProdserie == null)
				{
					_ErpPeticionesSeriesCollectionBySeriePeticionProdserie = new ErpPeticionesSeriesCollection();
					_ErpPeticionesSeriesCollectionBySeriePeticionProdserie.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPeticionesSeriesCollectionBySeriePeticionProdserie", _ErpPeticionesSeriesCollectionBySeriePeticionProdserie);

					if(this.ProdSerieId != null)
					{
						_ErpPeticionesSeriesCollectionBySeriePeticionProdserie.Query.Where(_ErpPeticionesSeriesCollectionBySeriePeticionProdserie.Query.SeriePeticionProdserie == this.ProdSerieId);
						_ErpPeticionesSeriesCollectionBySeriePeticionProdserie.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpPeticionesSeriesCollectionBySeriePeticionProdserie.fks.Add("serie_peticion_prodserie", this.ProdSerieId);
					}
				}

				return _ErpPeticionesSeriesCollectionBySeriePeticionProdserie;
			}
			
			// Null-only, as in the other collection setters.
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpPeticionesSeriesCollectionBySeriePeticionProdserie != null) 
				{ 
					this.RemovePostSave("ErpPeticionesSeriesCollectionBySeriePeticionProdserie"); 
					_ErpPeticionesSeriesCollectionBySeriePeticionProdserie = null;
					
				} 
			} 			
		}
		private ErpPeticionesSeriesCollection _ErpPeticionesSeriesCollectionBySeriePeticionProdserie;

		/// <summary>
		/// Same pattern, matching PreslineaProdSerie to ProdSerieId.
		/// </summary>
		[XmlIgnore]
		public ErpPresupuestoLineasCollection ErpPresupuestoLineasCollectionByPreslineaProdSerie
		{
			get
			{
				if(_ErpPresupuestoLineasCollectionByPreslineaProdSerie == null)
				{
					_ErpPresupuestoLineasCollectionByPreslineaProdSerie = new ErpPresupuestoLineasCollection();
					_ErpPresupuestoLineasCollectionByPreslineaProdSerie.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPresupuestoLineasCollectionByPreslineaProdSerie", _ErpPresupuestoLineasCollectionByPreslineaProdSerie);

					if(this.ProdSerieId != null)
					{
						_ErpPresupuestoLineasCollectionByPreslineaProdSerie.Query.Where(_ErpPresupuestoLineasCollectionByPreslineaProdSerie.Query.PreslineaProdSerie == this.ProdSerieId);
						_ErpPresupuestoLineasCollectionByPreslineaProdSerie.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpPresupuestoLineasCollectionByPreslineaProdSerie.fks.Add("Preslinea_ProdSerie", this.ProdSerieId);
					}
				}

				return _ErpPresupuestoLineasCollectionByPreslineaProdSerie;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpPresupuestoLineasCollectionByPreslineaProdSerie != null) 
				{ 
					this.RemovePostSave("ErpPresupuestoLineasCollectionByPreslineaProdSerie"); 
					_ErpPresupuestoLineasCollectionByPreslineaProdSerie = null;
					
				} 
			} 			
		}
		private ErpPresupuestoLineasCollection _ErpPresupuestoLineasCollectionByPreslineaProdSerie;

		/// <summary>
		/// Same pattern, matching NumSerieFk to ProdSerieId.
		/// </summary>
		[XmlIgnore]
		public ErpProductoImagenesCollection ErpProductoImagenesCollectionByNumSerieFk
		{
			get
			{
				if(_ErpProductoImagenesCollectionByNumSerieFk == null)
				{
					_ErpProductoImagenesCollectionByNumSerieFk = new ErpProductoImagenesCollection();
					_ErpProductoImagenesCollectionByNumSerieFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpProductoImagenesCollectionByNumSerieFk", _ErpProductoImagenesCollectionByNumSerieFk);

					if(this.ProdSerieId != null)
					{
						_ErpProductoImagenesCollectionByNumSerieFk.Query.Where(_ErpProductoImagenesCollectionByNumSerieFk.Query.NumSerieFk == this.ProdSerieId);
						_ErpProductoImagenesCollectionByNumSerieFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpProductoImagenesCollectionByNumSerieFk.fks.Add("Num_serie_fk", this.ProdSerieId);
					}
				}

				return _ErpProductoImagenesCollectionByNumSerieFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpProductoImagenesCollectionByNumSerieFk != null) 
				{ 
					this.RemovePostSave("ErpProductoImagenesCollectionByNumSerieFk"); 
					_ErpProductoImagenesCollectionByNumSerieFk = null;
					
				} 
			} 			
		}
		private ErpProductoImagenesCollection _ErpProductoImagenesCollectionByNumSerieFk;

		#endregion
		
		#region Protected Methods
		
		/// <summary>
		/// Lists the four child collections by property name and collection type, each paired with
		/// a new empty entity of the child type, in the order the properties are declared.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			props.Add(new esPropertyDescriptor(this, "ErpDesgloseSerieCollectionByProductoSerieFk", typeof(ErpDesgloseSerieCollection), new ErpDesgloseSerie()));
			props.Add(new esPropertyDescriptor(this, "ErpPeticionesSeriesCollectionBySeriePeticionProdserie", typeof(ErpPeticionesSeriesCollection), new ErpPeticionesSeries()));
			props.Add(new esPropertyDescriptor(this, "ErpPresupuestoLineasCollectionByPreslineaProdSerie", typeof(ErpPresupuestoLineasCollection), new ErpPresupuestoLineas()));
			props.Add(new esPropertyDescriptor(this, "ErpProductoImagenesCollectionByNumSerieFk", typeof(ErpProductoImagenesCollection), new ErpProductoImagenes()));

			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// For each collection already materialized, copies ProdSerieId into the foreign key of
		/// every child whose es.IsAdded is true; children that already existed keep their value.
		/// Example: a child added to the DesgloseSerie collection while ProdSerieId was null gets
		/// ProductoSerieFk set here to whatever ProdSerieId holds at this point. Collections that
		/// were never read are still null and are skipped.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(_ErpDesgloseSerieCollectionByProductoSerieFk != null)
			{
				foreach(ErpDesgloseSerie obj in _ErpDesgloseSerieCollectionByProductoSerieFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ProductoSerieFk = this.ProdSerieId;
					}
				}
			}
			if(_ErpPeticionesSeriesCollectionBySeriePeticionProdserie != null)
			{
				foreach(ErpPeticionesSeries obj in _ErpPeticionesSeriesCollectionBySeriePeticionProdserie)
				{
					if(obj.es.IsAdded)
					{
						obj.SeriePeticionProdserie = this.ProdSerieId;
					}
				}
			}
			if(_ErpPresupuestoLineasCollectionByPreslineaProdSerie != null)
			{
				foreach(ErpPresupuestoLineas obj in _ErpPresupuestoLineasCollectionByPreslineaProdSerie)
				{
					if(obj.es.IsAdded)
					{
						obj.PreslineaProdSerie = this.ProdSerieId;
					}
				}
			}
			if(_ErpProductoImagenesCollectionByNumSerieFk != null)
			{
				foreach(ErpProductoImagenes obj in _ErpProductoImagenesCollectionByNumSerieFk)
				{
					if(obj.es.IsAdded)
					{
						obj.NumSerieFk = this.ProdSerieId;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion
		#region Constructors

		public ErpProductoSerie()
		{

		}
	
		/// <summary>
		/// Builds the entity from an existing DataRow through the base constructor; the
		/// collection's row factory uses this.
		/// </summary>
		public ErpProductoSerie(DataRow row)
			: base(row)
		{

		}
		#endregion


		#region Query Logic
		/// <summary>
		/// Shares the query field with Query, so the base class and callers work on the same lazily
		/// created, initialized query.
		/// </summary>
		protected override esErpProductoSerieQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpProductoSerieQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		#endregion
		
		#region Metadata

		override protected IMetadata Meta
		{
			get
			{
				return ErpProductoSerieMetadata.Meta();
			}
		}
		#endregion

		#region Query Accessor
		[BrowsableAttribute( false )]
		public ErpProductoSerieQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpProductoSerieQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Dropping the query makes the next Query or GetDynamicQuery access build and initialize a
		/// fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		/// <summary>
		/// Replaces the stored query with the caller's and initializes it for this entity. It then
		/// loads through Query, which now returns that same object, and returns the load result.
		/// </summary>
		public bool Load(ErpProductoSerieQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		private ErpProductoSerieQuery query;
	}
}
