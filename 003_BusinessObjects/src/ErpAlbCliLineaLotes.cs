/*
 * Defines the concrete lot-line entity and its query type on top of the generated base classes,
 * adding lazy navigation to the parent delivery-note line and invoice line. Each navigation
 * property loads its parent on first read through a new entity on the same connection name,
 * matching the parent key to this row's foreign key. Setting a parent copies its key into the
 * foreign key column, and ApplyPreSaveKeys copies the keys again before save. A single cached
 * query object is shared by Query, GetDynamicQuery and Load, and every route to it goes through
 * InitQuery first.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	public class ErpAlbCliLineaLotes : esErpAlbCliLineaLotes
	{
		/// <summary>
		/// Cached query shared by Query, GetDynamicQuery and Load; it stays null until first needed
		/// and QueryReset drops it so the next access builds and initializes a fresh one.
		/// </summary>
		private ErpAlbCliLineaLotesQuery query;
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranClienteLineas UpToErpAlbaranClienteLineasByLineaLoteIdLinea
		{
			get
			{
				// Loads only once and only when there is a key to look up: a null LineaLoteIdLinea
				// returns null without touching the database.
				if(this._UpToErpAlbaranClienteLineasByLineaLoteIdLinea == null && LineaLoteIdLinea != null)
				{
					this._UpToErpAlbaranClienteLineasByLineaLoteIdLinea = new ErpAlbaranClienteLineas();
					// Uses the same named connection as this entity so the parent is read from the
					// same database.
					this._UpToErpAlbaranClienteLineasByLineaLoteIdLinea.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAlbaranClienteLineasByLineaLoteIdLinea", this._UpToErpAlbaranClienteLineasByLineaLoteIdLinea);
					// Filters the parent on AlbCliLineaId equal to this row's LineaLoteIdLinea;
					// for example a foreign key of 42 loads the delivery-note line whose
					// AlbCliLineaId is 42.
					this._UpToErpAlbaranClienteLineasByLineaLoteIdLinea.Query.Where(this._UpToErpAlbaranClienteLineasByLineaLoteIdLinea.Query.AlbCliLineaId == this.LineaLoteIdLinea);
					this._UpToErpAlbaranClienteLineasByLineaLoteIdLinea.Query.Load();
				}

				return this._UpToErpAlbaranClienteLineasByLineaLoteIdLinea;
			}
			
			set
			{
				// Clears any earlier registration first, so a null assignment leaves nothing
				// registered.
				this.RemovePreSave("UpToErpAlbaranClienteLineasByLineaLoteIdLinea");
				

				if(value == null)
				{
					this.LineaLoteIdLinea = null;
					this._UpToErpAlbaranClienteLineasByLineaLoteIdLinea = null;
				}
				else
				{
					// The foreign key is set before the field because the LineaLoteIdLinea setter
					// can null the cached parent; reversing these two lines could wipe the parent
					// just assigned.
					this.LineaLoteIdLinea = value.AlbCliLineaId;
					this._UpToErpAlbaranClienteLineasByLineaLoteIdLinea = value;
					this.SetPreSave("UpToErpAlbaranClienteLineasByLineaLoteIdLinea", this._UpToErpAlbaranClienteLineasByLineaLoteIdLinea);
				}
				
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public ErpFacturasEmitidasLineas UpToErpFacturasEmitidasLineasByLineaLoteIdLineaFac
		{
			get
			{
				// Same lazy load as the delivery-note line, but for the invoice line matched on
				// IdLinea against LineaLoteIdLineaFac.
				if(this._UpToErpFacturasEmitidasLineasByLineaLoteIdLineaFac == null && LineaLoteIdLineaFac != null)
				{
					this._UpToErpFacturasEmitidasLineasByLineaLoteIdLineaFac = new ErpFacturasEmitidasLineas();
					this._UpToErpFacturasEmitidasLineasByLineaLoteIdLineaFac.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpFacturasEmitidasLineasByLineaLoteIdLineaFac", this._UpToErpFacturasEmitidasLineasByLineaLoteIdLineaFac);
					this._UpToErpFacturasEmitidasLineasByLineaLoteIdLineaFac.Query.Where(this._UpToErpFacturasEmitidasLineasByLineaLoteIdLineaFac.Query.IdLinea == this.LineaLoteIdLineaFac);
					this._UpToErpFacturasEmitidasLineasByLineaLoteIdLineaFac.Query.Load();
				}

				return this._UpToErpFacturasEmitidasLineasByLineaLoteIdLineaFac;
			}
			
			set
			{
				this.RemovePreSave("UpToErpFacturasEmitidasLineasByLineaLoteIdLineaFac");
				

				if(value == null)
				{
					this.LineaLoteIdLineaFac = null;
					this._UpToErpFacturasEmitidasLineasByLineaLoteIdLineaFac = null;
				}
				else
				{
					// As in the other setter, the key is written before the cached field so the
					// setter's cache clearing cannot undo the assignment.
					this.LineaLoteIdLineaFac = value.IdLinea;
					this._UpToErpFacturasEmitidasLineasByLineaLoteIdLineaFac = value;
					this.SetPreSave("UpToErpFacturasEmitidasLineasByLineaLoteIdLineaFac", this._UpToErpFacturasEmitidasLineasByLineaLoteIdLineaFac);
				}
				
			}
		}
		#region Reflection Metadata
		/// <summary>
		/// Returns a List of esPropertyDescriptor objects which describe the properties and traversable HierarchicalProperties
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// No child collections are exposed, so the list stays empty.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
						
			return props;
		}
		#endregion

		override protected void ApplyPreSaveKeys()
		{
			// Copies each assigned parent's current key into the foreign key columns before
			// saving, so a key the parent holds now but did not hold when it was assigned is still
			// written; deleted rows are left as they are.
			if(!this.es.IsDeleted && this._UpToErpAlbaranClienteLineasByLineaLoteIdLinea != null)
			{
				this.LineaLoteIdLinea = this._UpToErpAlbaranClienteLineasByLineaLoteIdLinea.AlbCliLineaId;
			}
			if(!this.es.IsDeleted && this._UpToErpFacturasEmitidasLineasByLineaLoteIdLineaFac != null)
			{
				this.LineaLoteIdLineaFac = this._UpToErpFacturasEmitidasLineasByLineaLoteIdLineaFac.IdLinea;
			}
		}

		override protected void ApplyPostSaveKeys()
		{
		}
		
		override protected void ApplyPostOneSaveKeys()
		{
		}
		
		public ErpAlbCliLineaLotes()
		{

		}
	
		public ErpAlbCliLineaLotes(DataRow row) : base(row)
		{

		}
		
		override protected IMetadata Meta
		{
			get { return ErpAlbCliLineaLotesMetadata.Meta(); }
		}
		
		
		
		override protected esErpAlbCliLineaLotesQuery GetDynamicQuery()
		{
			// Builds the shared query on first use and initializes it, so LoadByPrimaryKey in the
			// base class gets a query wired to this entity.
			if (this.query == null)
			{
				this.query = new ErpAlbCliLineaLotesQuery();
				base.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public ErpAlbCliLineaLotesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAlbCliLineaLotesQuery();
					base.InitQuery(query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			// Only drops the cached query; data already loaded into the entity is kept.
			this.query = null;
		}

		public bool Load(ErpAlbCliLineaLotesQuery query)
		{
			// Adopts the caller's query as the shared one and wires it to this entity, so its
			// results populate this entity through OnQueryLoaded.
			this.query = query;
			base.InitQuery(query);
			return this.Query.Load();
		}
	}
	
	[Serializable]
	public class ErpAlbCliLineaLotesQuery : esErpAlbCliLineaLotesQuery
	{
		public ErpAlbCliLineaLotesQuery()
		{

		}

		public ErpAlbCliLineaLotesQuery(string joinAlias)
		{
			// The alias names this query when it is used in a join.
			this.es.JoinAlias = joinAlias;
		}
	}
}
