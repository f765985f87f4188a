/*
 * Supplier delivery-note entity that manages its related data around saves. Child collections
 * (lines, order links, regularised pieces) are built lazily on first access, loaded by this note's
 * id, and registered as post-save work. After the note is saved, ApplyPostSaveKeys writes its id
 * into every newly added child. The parent contract is registered as pre-save work, and
 * ApplyPreSaveKeys copies its id into AlbproveedorContrato before this row is written. Two custom
 * methods run raw SQL into this entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAlbaranProveedor : esErpAlbaranProveedor
	{
		/// <summary>
		/// Cached child collections; null means not yet built, or dropped through the property
		/// setter.
		/// </summary>
		private ErpAlbProvLineasCollection _ErpAlbProvLineasCollectionByAPLineaAlbProveedorFk;
		private ErpPedidoProveedorCollection _UpToErpPedidoProveedorCollection;
		private ErpPedidoAlbaranProveedorCollection _ErpPedidoAlbaranProveedorCollection;
		private ErpPedidoAlbaranProveedorCollection _ErpPedidoAlbaranProveedorCollectionByAlbproveedorFk;
		private ErpPiezasRegularizacionCollection _ErpPiezasRegularizacionCollectionByAlbprovFk;
		/// <summary>
		/// Shared by Query, GetDynamicQuery and Load; built once and reused until QueryReset.
		/// </summary>
		private ErpAlbaranProveedorQuery query;

		/// <summary>
		/// Doubles apostrophes for a single-quoted SQL literal; null stays null and concatenates as
		/// empty text.
		/// </summary>
		private static string Escape(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Loads a single row with the column suma: the total of line amounts for one department
		/// and year, on notes whose invoiced status is not 1. The CASE turns an empty sum, when no
		/// lines match, into 0 instead of NULL.
		/// </summary>
		public Boolean CustomCargarCosteReal(int dep,string ejecicio,int mes)
		{
			String sql="select case when sum(APLinea_Total) is not null then Sum(APLinea_Total) else 0 end as suma from erp_albaran_proveedor left join ERP_ALB_PROV_LINEAS on APLinea_AlbProveedor_fk = AlbProveedor_Id  where APLinea_departamento_fk = " + dep.ToString() + " and year(AlbProveedor_Fecha) = '" + Escape(ejecicio) + "'  and AlbProveedor_statusFacturado <> 1 " ;
			
			// mes 0 means the whole year; e.g. mes 3 adds month(AlbProveedor_Fecha) = 3.
			if(mes!=0)
				sql = sql +" and month(AlbProveedor_Fecha) =" + mes.ToString();
				
            return this.Load(esQueryType.Text, sql);
		}


        /// <summary>
        /// Returns true when no note in the same series and ejercicio has a higher number. For
        /// example, numero 15 with notes up to 15 gives true, while an existing note 16 gives
        /// false. When a higher note exists, it is loaded into this same object.
        /// </summary>
        public Boolean CustomEsUltimaDeLaSerie(int numero, string serie,string ejercicio)
        {
            string sql = "select top 1 * from ERP_ALBARAN_PROVEEDOR  where AlbProveedor_Num > "+ numero.ToString() +" and AlbProveedor_Serie ='" + Escape(serie) + "' And AlbProveedor_Ejercicio='" + Escape(ejercicio) + "'";
            if (this.Load(esQueryType.Text, sql))
                return false;
            else
                return true;
        }


		[XmlIgnore]
		public ErpAlbProvLineasCollection ErpAlbProvLineasCollectionByAPLineaAlbProveedorFk
		{
			// Built on first access with this note's connection name and registered for saving
			// after the note. Only a note that already has an id is queried. A new note gets an
			// empty collection, and the lines added to it receive the id in ApplyPostSaveKeys.
			get
			{
				if(this._ErpAlbProvLineasCollectionByAPLineaAlbProveedorFk == null)
				{
					this._ErpAlbProvLineasCollectionByAPLineaAlbProveedorFk = new ErpAlbProvLineasCollection();
					this._ErpAlbProvLineasCollectionByAPLineaAlbProveedorFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpAlbProvLineasCollectionByAPLineaAlbProveedorFk", this._ErpAlbProvLineasCollectionByAPLineaAlbProveedorFk);

					if (this.AlbProveedorId != null)
					{
						this._ErpAlbProvLineasCollectionByAPLineaAlbProveedorFk.Query.Where(this._ErpAlbProvLineasCollectionByAPLineaAlbProveedorFk.Query.APLineaAlbProveedorFk == this.AlbProveedorId);
						this._ErpAlbProvLineasCollectionByAPLineaAlbProveedorFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpAlbProvLineasCollectionByAPLineaAlbProveedorFk.fks.Add("APLinea_AlbProveedor_fk", this.AlbProveedorId);
					}
				}

				return this._ErpAlbProvLineasCollectionByAPLineaAlbProveedorFk;
			}
			
		    // Only null is accepted: it unregisters the post-save entry and drops the cache, so
		    // the next get reloads from the database. Any other value throws.
		    set
		    {
                if (value != null) throw new Exception("'value' Must be null");
                
                if(this._ErpAlbProvLineasCollectionByAPLineaAlbProveedorFk != null)
				{
					this.RemovePostSave("ErpAlbProvLineasCollectionByAPLineaAlbProveedorFk");
					this._ErpAlbProvLineasCollectionByAPLineaAlbProveedorFk = null;
				}
				
			}
		}


		[XmlIgnore]
		public ErpPedidoProveedorCollection UpToErpPedidoProveedorCollection
		{
			// Loads the orders linked to this note through the link table and registers the result
			// for saving after the note.
			get
			{
				if(this._UpToErpPedidoProveedorCollection == null)
				{
					this._UpToErpPedidoProveedorCollection = new ErpPedidoProveedorCollection();
					this._UpToErpPedidoProveedorCollection.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("UpToErpPedidoProveedorCollection", this._UpToErpPedidoProveedorCollection);
				
					this._UpToErpPedidoProveedorCollection.ManyToManyErpAlbaranProveedorCollection(this.AlbProveedorId);
				}

				return this._UpToErpPedidoProveedorCollection;
			}
			
			set
			{
                if (value != null) throw new Exception("'value' Must be null");
				
				if (this._UpToErpPedidoProveedorCollection != null)
				{
					this.RemovePostSave("UpToErpPedidoProveedorCollection");
					this._UpToErpPedidoProveedorCollection = null;
				}
			}

		}
		
		/// <summary>
		/// Queues a new link row pairing this note with the order. It is written when the note's
		/// post-save work runs, and ApplyPostSaveKeys refreshes its note id if the note was new.
		/// </summary>
		public void AssociateErpPedidoProveedorCollection(ErpPedidoProveedor entity)
		{
			if (this._ErpPedidoAlbaranProveedorCollection == null)
			{
				this._ErpPedidoAlbaranProveedorCollection = new ErpPedidoAlbaranProveedorCollection();
				this._ErpPedidoAlbaranProveedorCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpPedidoAlbaranProveedorCollection", this._ErpPedidoAlbaranProveedorCollection);
			}
			
			ErpPedidoAlbaranProveedor obj = this._ErpPedidoAlbaranProveedorCollection.AddNew();
			obj.AlbproveedorFk = this.AlbProveedorId;
			obj.PedproveedorFk = entity.PedProveedorId;
		}

		/// <summary>
		/// Removes a link by building a matching link row, calling AcceptChanges so it counts as an
		/// existing unchanged row, then MarkAsDeleted so saving deletes that note/order pair. The
		/// order matters: marking a still-added row as deleted would only discard it.
		/// </summary>
		public void DissociateErpPedidoProveedorCollection(ErpPedidoProveedor entity)
		{
			if (this._ErpPedidoAlbaranProveedorCollection == null)
			{
				this._ErpPedidoAlbaranProveedorCollection = new ErpPedidoAlbaranProveedorCollection();
				this._ErpPedidoAlbaranProveedorCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpPedidoAlbaranProveedorCollection", this._ErpPedidoAlbaranProveedorCollection);
			}
			
			ErpPedidoAlbaranProveedor obj = this._ErpPedidoAlbaranProveedorCollection.AddNew();
			obj.AlbproveedorFk = this.AlbProveedorId;
			obj.PedproveedorFk = entity.PedProveedorId;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
		}


		[XmlIgnore]
		public ErpPedidoAlbaranProveedorCollection ErpPedidoAlbaranProveedorCollectionByAlbproveedorFk
		{
			get
			{
				// Same lazy pattern as the lines collection, filtered on albproveedor_fk. This is
				// the loaded view of the links, separate from the collection that the associate
				// and dissociate methods fill.
				if(this._ErpPedidoAlbaranProveedorCollectionByAlbproveedorFk == null)
				{
					this._ErpPedidoAlbaranProveedorCollectionByAlbproveedorFk = new ErpPedidoAlbaranProveedorCollection();
					this._ErpPedidoAlbaranProveedorCollectionByAlbproveedorFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPedidoAlbaranProveedorCollectionByAlbproveedorFk", this._ErpPedidoAlbaranProveedorCollectionByAlbproveedorFk);

					if (this.AlbProveedorId != null)
					{
						this._ErpPedidoAlbaranProveedorCollectionByAlbproveedorFk.Query.Where(this._ErpPedidoAlbaranProveedorCollectionByAlbproveedorFk.Query.AlbproveedorFk == this.AlbProveedorId);
						this._ErpPedidoAlbaranProveedorCollectionByAlbproveedorFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPedidoAlbaranProveedorCollectionByAlbproveedorFk.fks.Add("albproveedor_fk", this.AlbProveedorId);
					}
				}

				return this._ErpPedidoAlbaranProveedorCollectionByAlbproveedorFk;
			}
			
		    set
		    {
                if (value != null) throw new Exception("'value' Must be null");
                
                if(this._ErpPedidoAlbaranProveedorCollectionByAlbproveedorFk != null)
				{
					this.RemovePostSave("ErpPedidoAlbaranProveedorCollectionByAlbproveedorFk");
					this._ErpPedidoAlbaranProveedorCollectionByAlbproveedorFk = null;
				}
				
			}
		}

		[XmlIgnore]
		public ErpPiezasRegularizacionCollection ErpPiezasRegularizacionCollectionByAlbprovFk
		{
			get
			{
				// Same lazy pattern for regularised pieces, filtered on albprov_fk.
				if(this._ErpPiezasRegularizacionCollectionByAlbprovFk == null)
				{
					this._ErpPiezasRegularizacionCollectionByAlbprovFk = new ErpPiezasRegularizacionCollection();
					this._ErpPiezasRegularizacionCollectionByAlbprovFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPiezasRegularizacionCollectionByAlbprovFk", this._ErpPiezasRegularizacionCollectionByAlbprovFk);

					if (this.AlbProveedorId != null)
					{
						this._ErpPiezasRegularizacionCollectionByAlbprovFk.Query.Where(this._ErpPiezasRegularizacionCollectionByAlbprovFk.Query.AlbprovFk == this.AlbProveedorId);
						this._ErpPiezasRegularizacionCollectionByAlbprovFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPiezasRegularizacionCollectionByAlbprovFk.fks.Add("albprov_fk", this.AlbProveedorId);
					}
				}

				return this._ErpPiezasRegularizacionCollectionByAlbprovFk;
			}
			
		    set
		    {
                if (value != null) throw new Exception("'value' Must be null");
                
                if(this._ErpPiezasRegularizacionCollectionByAlbprovFk != null)
				{
					this.RemovePostSave("ErpPiezasRegularizacionCollectionByAlbprovFk");
					this._ErpPiezasRegularizacionCollectionByAlbprovFk = null;
				}
				
			}
		}

		[XmlIgnore]
		public ErpContratoProveedor UpToErpContratoProveedorByAlbproveedorContrato
		{
			// Loads the contract only when AlbproveedorContrato is set, and registers it as
			// pre-save so it is saved before this note. With no contract id it returns null and
			// caches nothing, so a later get tries again.
			get
			{
				if(this._UpToErpContratoProveedorByAlbproveedorContrato == null
					&& AlbproveedorContrato != null					)
				{
					this._UpToErpContratoProveedorByAlbproveedorContrato = new ErpContratoProveedor();
					this._UpToErpContratoProveedorByAlbproveedorContrato.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpContratoProveedorByAlbproveedorContrato", this._UpToErpContratoProveedorByAlbproveedorContrato);
					this._UpToErpContratoProveedorByAlbproveedorContrato.Query.Where(this._UpToErpContratoProveedorByAlbproveedorContrato.Query.ContratoId == this.AlbproveedorContrato);
					this._UpToErpContratoProveedorByAlbproveedorContrato.Query.Load();
				}
				return this._UpToErpContratoProveedorByAlbproveedorContrato;
			}
			
			// Assigning null clears both the contract id and the cache. Assigning a contract
			// copies its ContratoId now and re-registers it as pre-save. A contract that only gets
			// its id when saved is therefore picked up again by ApplyPreSaveKeys.
			set
			{
				this.RemovePreSave("UpToErpContratoProveedorByAlbproveedorContrato");
				if(value == null)
				{
					this.AlbproveedorContrato = null;
					this._UpToErpContratoProveedorByAlbproveedorContrato = null;
				}
				else
				{
					this.AlbproveedorContrato = value.ContratoId;
					this._UpToErpContratoProveedorByAlbproveedorContrato = value;
					this.SetPreSave("UpToErpContratoProveedorByAlbproveedorContrato", this._UpToErpContratoProveedorByAlbproveedorContrato);
				}
				
			}
		}
		

		/// <summary>
		/// Lists the three child collections for hierarchical binding, each with a sample entity
		/// describing its item type; the order collection and the contract are not included.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpAlbProvLineasCollectionByAPLineaAlbProveedorFk", typeof(ErpAlbProvLineasCollection), new ErpAlbProvLineas()));
			props.Add(new esPropertyDescriptor(this, "ErpPedidoAlbaranProveedorCollectionByAlbproveedorFk", typeof(ErpPedidoAlbaranProveedorCollection), new ErpPedidoAlbaranProveedor()));
			props.Add(new esPropertyDescriptor(this, "ErpPiezasRegularizacionCollectionByAlbprovFk", typeof(ErpPiezasRegularizacionCollection), new ErpPiezasRegularizacion()));
			return props;
		}
	
		/// <summary>
		/// Runs before this note is written; a deleted note is skipped so it does not take a
		/// contract id.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpContratoProveedorByAlbproveedorContrato != null)
			{
				this.AlbproveedorContrato = this._UpToErpContratoProveedorByAlbproveedorContrato.ContratoId;
			}
		}
		
		/// <summary>
		/// Runs after this note is saved, so AlbProveedorId is known. Only children still marked as
		/// added receive it, and existing children keep their key.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpAlbProvLineasCollectionByAPLineaAlbProveedorFk != null)
			{
				foreach(ErpAlbProvLineas obj in this._ErpAlbProvLineasCollectionByAPLineaAlbProveedorFk)
				{
					if(obj.es.IsAdded)
					{
						obj.APLineaAlbProveedorFk = this.AlbProveedorId;
					}
				}
			}
			if(this._ErpPedidoAlbaranProveedorCollection != null)
			{
				foreach(ErpPedidoAlbaranProveedor obj in this._ErpPedidoAlbaranProveedorCollection)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbproveedorFk = this.AlbProveedorId;
					}
				}
			}
			if(this._ErpPedidoAlbaranProveedorCollectionByAlbproveedorFk != null)
			{
				foreach(ErpPedidoAlbaranProveedor obj in this._ErpPedidoAlbaranProveedorCollectionByAlbproveedorFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbproveedorFk = this.AlbProveedorId;
					}
				}
			}
			if(this._ErpPiezasRegularizacionCollectionByAlbprovFk != null)
			{
				foreach(ErpPiezasRegularizacion obj in this._ErpPiezasRegularizacionCollectionByAlbprovFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbprovFk = this.AlbProveedorId;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#region Properties Hookup
		public ErpAlbaranProveedor()
		{
		}

		public ErpAlbaranProveedor(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpAlbaranProveedorMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Returns the same lazily built query as the Query property.
		/// </summary>
		protected override esErpAlbaranProveedorQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAlbaranProveedorQuery();
				InitQuery(this.query);
			}
	        
			return this.query;
		}
		#endregion
		
		
		[Browsable(false)]
		public ErpAlbaranProveedorQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAlbaranProveedorQuery();
					InitQuery(this.query);		
				}
 
				return this.query;
			}
		}
		
		public void QueryReset()
		{
		    this.query = null;
		}
		
		
		/// <summary>
		/// Replaces the cached query with the caller's, initialises it for this entity and loads
		/// through it; the query stays in place for later Query access.
		/// </summary>
		public Boolean Load(ErpAlbaranProveedorQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();		
		}
			
	}
}
