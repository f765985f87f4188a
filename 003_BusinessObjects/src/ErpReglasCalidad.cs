/*
 * Represents one row of the quality-rules table (id, name, code) and links it to three child
 * collections keyed by that id. Each child collection is built on first read. It takes the
 * parent's connection name and is registered through SetPostSave under its property name. When
 * ReglacalidadId has a value, it is loaded with the rows whose foreign key equals that id. After
 * saving, ApplyPostSaveKeys writes the parent's id into every child still marked as added, so
 * children created before the parent had a key receive it. Query, Load and GetDynamicQuery share
 * one cached query field, bound to this entity by InitQuery.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public class ErpReglasCalidad : esErpReglasCalidad
	{
		/// <summary>
		/// Lists the three child collection properties for hierarchical binding; each descriptor
		/// pairs the property name with its collection type and a blank child entity of that type.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			props.Add(new esPropertyDescriptor(this, "ErpDetalleReglaCalidadCollectionByDetallereglaReglaFk", typeof(ErpDetalleReglaCalidadCollection), new ErpDetalleReglaCalidad()));
			props.Add(new esPropertyDescriptor(this, "ErpDetalleReglaParteCollectionByLineareglaParteReglaFk", typeof(ErpDetalleReglaParteCollection), new ErpDetalleReglaParte()));
			props.Add(new esPropertyDescriptor(this, "ErpTipoparteReglasCollectionByTiporeglaReglaFk", typeof(ErpTipoparteReglasCollection), new ErpTipoparteReglas()));
		
			return props;
		}
		
	
	
		#region Generic Relationship Properties
	
		/// <summary>
		/// Cache for the lazily built child collection; null means it was never built or was
		/// cleared through the setter.
		/// </summary>
		private ErpDetalleReglaCalidadCollection _ErpDetalleReglaCalidadCollectionByDetallereglaReglaFk;
	
	
		[XmlIgnore]
		public ErpDetalleReglaCalidadCollection ErpDetalleReglaCalidadCollectionByDetallereglaReglaFk
		{
			get
			{
				if(_ErpDetalleReglaCalidadCollectionByDetallereglaReglaFk == null)
				{
					_ErpDetalleReglaCalidadCollectionByDetallereglaReglaFk = new ErpDetalleReglaCalidadCollection();
					// The collection uses the parent's connection name so its load and later save
					// go to the same connection.
					_ErpDetalleReglaCalidadCollectionByDetallereglaReglaFk.es.Connection.Name = this.es.Connection.Name;
					// Registering under the property name lets the parent save this collection as
					// a post-save step and lets the setter remove it by the same key.
					this.SetPostSave("ErpDetalleReglaCalidadCollectionByDetallereglaReglaFk", _ErpDetalleReglaCalidadCollectionByDetallereglaReglaFk);
					
					// A parent with no id skips the load and the key hookup, leaving an empty
					// collection whose new children get the key later in ApplyPostSaveKeys. For id
					// 7, the query loads children whose DetallereglaReglaFk is 7 and records that
					// column with 7 in fks.
					if (this.ReglacalidadId.HasValue)
					{
					
						_ErpDetalleReglaCalidadCollectionByDetallereglaReglaFk.Query.Where(_ErpDetalleReglaCalidadCollectionByDetallereglaReglaFk.Query.DetallereglaReglaFk == this.ReglacalidadId);
						_ErpDetalleReglaCalidadCollectionByDetallereglaReglaFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpDetalleReglaCalidadCollectionByDetallereglaReglaFk.fks.Add(ErpDetalleReglaCalidadMetadata.ColumnNames.DetallereglaReglaFk, this.ReglacalidadId);
					}
				}

				return _ErpDetalleReglaCalidadCollectionByDetallereglaReglaFk;
			}
			
			set 
			{ 
				// Only null is accepted, to drop the cached collection; any other value throws.
				// Clearing also unregisters the post-save entry, so the next read builds and
				// reloads a fresh collection.
				if(value != null)
					throw new Exception("'value' Must be null");
				
				if (_ErpDetalleReglaCalidadCollectionByDetallereglaReglaFk != null) 
				{ 
					this.RemovePostSave("ErpDetalleReglaCalidadCollectionByDetallereglaReglaFk"); 
					_ErpDetalleReglaCalidadCollectionByDetallereglaReglaFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Same lazy load, post-save registration and null-only setter as above, filtered on
		/// LineareglaParteReglaFk.
		/// </summary>
		private ErpDetalleReglaParteCollection _ErpDetalleReglaParteCollectionByLineareglaParteReglaFk;
	
	
		[XmlIgnore]
		public ErpDetalleReglaParteCollection ErpDetalleReglaParteCollectionByLineareglaParteReglaFk
		{
			get
			{
				if(_ErpDetalleReglaParteCollectionByLineareglaParteReglaFk == null)
				{
					_ErpDetalleReglaParteCollectionByLineareglaParteReglaFk = new ErpDetalleReglaParteCollection();
					_ErpDetalleReglaParteCollectionByLineareglaParteReglaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpDetalleReglaParteCollectionByLineareglaParteReglaFk", _ErpDetalleReglaParteCollectionByLineareglaParteReglaFk);
					
					if (this.ReglacalidadId.HasValue)
					{
					
						_ErpDetalleReglaParteCollectionByLineareglaParteReglaFk.Query.Where(_ErpDetalleReglaParteCollectionByLineareglaParteReglaFk.Query.LineareglaParteReglaFk == this.ReglacalidadId);
						_ErpDetalleReglaParteCollectionByLineareglaParteReglaFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpDetalleReglaParteCollectionByLineareglaParteReglaFk.fks.Add(ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteReglaFk, this.ReglacalidadId);
					}
				}

				return _ErpDetalleReglaParteCollectionByLineareglaParteReglaFk;
			}
			
			set 
			{ 
				if(value != null)
					throw new Exception("'value' Must be null");
				
				if (_ErpDetalleReglaParteCollectionByLineareglaParteReglaFk != null) 
				{ 
					this.RemovePostSave("ErpDetalleReglaParteCollectionByLineareglaParteReglaFk"); 
					_ErpDetalleReglaParteCollectionByLineareglaParteReglaFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Same pattern again, filtered on TiporeglaReglaFk.
		/// </summary>
		private ErpTipoparteReglasCollection _ErpTipoparteReglasCollectionByTiporeglaReglaFk;
	
	
		[XmlIgnore]
		public ErpTipoparteReglasCollection ErpTipoparteReglasCollectionByTiporeglaReglaFk
		{
			get
			{
				if(_ErpTipoparteReglasCollectionByTiporeglaReglaFk == null)
				{
					_ErpTipoparteReglasCollectionByTiporeglaReglaFk = new ErpTipoparteReglasCollection();
					_ErpTipoparteReglasCollectionByTiporeglaReglaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpTipoparteReglasCollectionByTiporeglaReglaFk", _ErpTipoparteReglasCollectionByTiporeglaReglaFk);
					
					if (this.ReglacalidadId.HasValue)
					{
					
						_ErpTipoparteReglasCollectionByTiporeglaReglaFk.Query.Where(_ErpTipoparteReglasCollectionByTiporeglaReglaFk.Query.TiporeglaReglaFk == this.ReglacalidadId);
						_ErpTipoparteReglasCollectionByTiporeglaReglaFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpTipoparteReglasCollectionByTiporeglaReglaFk.fks.Add(ErpTipoparteReglasMetadata.ColumnNames.TiporeglaReglaFk, this.ReglacalidadId);
					}
				}

				return _ErpTipoparteReglasCollectionByTiporeglaReglaFk;
			}
			
			set 
			{ 
				if(value != null)
					throw new Exception("'value' Must be null");
				
				if (_ErpTipoparteReglasCollectionByTiporeglaReglaFk != null) 
				{ 
					this.RemovePostSave("ErpTipoparteReglasCollectionByTiporeglaReglaFk"); 
					_ErpTipoparteReglasCollectionByTiporeglaReglaFk = null;
					
				} 
			} 			
		}

		protected override void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// Only collections already built are visited, and only children with es.IsAdded set
		/// receive ReglacalidadId; loaded children keep their existing foreign key.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(_ErpDetalleReglaCalidadCollectionByDetallereglaReglaFk != null)
			{
				foreach(ErpDetalleReglaCalidad obj in _ErpDetalleReglaCalidadCollectionByDetallereglaReglaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DetallereglaReglaFk = this.ReglacalidadId;
					}
				}
			}
			if(_ErpDetalleReglaParteCollectionByLineareglaParteReglaFk != null)
			{
				foreach(ErpDetalleReglaParte obj in _ErpDetalleReglaParteCollectionByLineareglaParteReglaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.LineareglaParteReglaFk = this.ReglacalidadId;
					}
				}
			}
			if(_ErpTipoparteReglasCollectionByTiporeglaReglaFk != null)
			{
				foreach(ErpTipoparteReglas obj in _ErpTipoparteReglasCollectionByTiporeglaReglaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.TiporeglaReglaFk = this.ReglacalidadId;
					}
				}
			}
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		
		
		public ErpReglasCalidad()
		{
	
		}
	
		/// <summary>
		/// Wraps an existing DataRow; ErpReglasCalidadCollection creates each loaded entity through
		/// this constructor.
		/// </summary>
		public ErpReglasCalidad(DataRow row)
			: base(row)
		{

		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpReglasCalidadMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Returns the same cached query as the Query property, creating and binding it on first
		/// use; the base class's LoadByPrimaryKeyDynamic reaches the query through this override.
		/// </summary>
		protected override esErpReglasCalidadQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpReglasCalidadQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic

			[BrowsableAttribute( false )]
		public ErpReglasCalidadQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpReglasCalidadQuery();
					InitQuery(this.query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// Drops the cached query, so the next Query access starts from a new, unfiltered query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's and binds it to this entity's callback and
		/// connection before running it. The result is what OnQueryLoaded returns.
		/// </summary>
		public bool Load(ErpReglasCalidadQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpReglasCalidadQuery query;
		#endregion
	}
}
