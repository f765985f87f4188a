/*
 * Concrete entity for ditas that adds navigation to related rows: a child VencimientoEmitidas
 * collection keyed by dita_fk, plus two parents, ErpCliente and ErpFacturasEmitidas. Each is
 * loaded on first access using the same connection name. Parents are registered with SetPreSave
 * and children with SetPostSave. ApplyPreSaveKeys copies parent keys into this entity's foreign
 * key columns, and ApplyPostSaveKeys copies its IdDita into newly added children. The class also
 * owns the cached query shared by GetDynamicQuery and Query.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.SqlTypes;
												
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	public class ErpDitas : esErpDitas
	{
		private VencimientoEmitidasCollection _VencimientoEmitidasCollectionByDitaFk;
		private ErpDitasQuery query;

		/// <summary>
		/// Lists the child collection as the only hierarchical property of this entity.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{			
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();		
			props.Add(new esPropertyDescriptor(this, "VencimientoEmitidasCollectionByDitaFk", typeof(VencimientoEmitidasCollection), new VencimientoEmitidas()));
			
			return props;
		}


		[System.Xml.Serialization.XmlIgnore]
		public VencimientoEmitidasCollection VencimientoEmitidasCollectionByDitaFk
		{
			get
			{
				// Built once per entity. When IdDita is null nothing is loaded and the collection
				// starts empty; ApplyPostSaveKeys later fills dita_fk on the rows added to it.
				if(this._VencimientoEmitidasCollectionByDitaFk == null)
				{
					this._VencimientoEmitidasCollectionByDitaFk = new VencimientoEmitidasCollection();
					this._VencimientoEmitidasCollectionByDitaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("VencimientoEmitidasCollectionByDitaFk", this._VencimientoEmitidasCollectionByDitaFk);
			
					if(this.IdDita != null)
					{
						this._VencimientoEmitidasCollectionByDitaFk.Query.Where(this._VencimientoEmitidasCollectionByDitaFk.Query.DitaFk == this.IdDita);
						this._VencimientoEmitidasCollectionByDitaFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._VencimientoEmitidasCollectionByDitaFk.fks.Add("dita_fk", this.IdDita);
					}
				}

				return this._VencimientoEmitidasCollectionByDitaFk;
			}
			
			set 
			{
			    // Only null is accepted; it unregisters the collection from post-save so that the
			    // next read builds and reloads it.
			    if (value != null) throw new Exception("'value' Must be null"); // use .Clear()

				if(this._VencimientoEmitidasCollectionByDitaFk != null) 
				{ 
					this.RemovePostSave("VencimientoEmitidasCollectionByDitaFk"); 
					this._VencimientoEmitidasCollectionByDitaFk = null;
				}
			} 			
		}
		
		[System.Xml.Serialization.XmlIgnore]

		public ErpCliente UpToErpClienteByClienteCodigoFk
		{
			get
			{
				// Loads only when a key is present; with ClienteCodigoFk null the getter returns
				// null.
				if(this._UpToErpClienteByClienteCodigoFk == null
					&& ClienteCodigoFk != null					)
				{
					this._UpToErpClienteByClienteCodigoFk = new ErpCliente();
					this._UpToErpClienteByClienteCodigoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpClienteByClienteCodigoFk", this._UpToErpClienteByClienteCodigoFk);
					this._UpToErpClienteByClienteCodigoFk.Query.Where(this._UpToErpClienteByClienteCodigoFk.Query.ClienteCodigo == this.ClienteCodigoFk);
					this._UpToErpClienteByClienteCodigoFk.Query.Load();
				}

				return this._UpToErpClienteByClienteCodigoFk;
			}
			
			set
			{
				// Unregisters any previous parent first, so at most one is queued for pre-save.
				this.RemovePreSave("UpToErpClienteByClienteCodigoFk");

				if(value == null)
				{
					this.ClienteCodigoFk = null;
					this._UpToErpClienteByClienteCodigoFk = null;
				}
				else
				{
					// The key is written before the cache field because the ClienteCodigoFk setter
					// clears that field when the write succeeds; the reverse order would leave it
					// null.
					this.ClienteCodigoFk = value.ClienteCodigo;
					this._UpToErpClienteByClienteCodigoFk = value;
					this.SetPreSave("UpToErpClienteByClienteCodigoFk", this._UpToErpClienteByClienteCodigoFk);
				}
				
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]

		public ErpFacturasEmitidas UpToErpFacturasEmitidasByFacturaFk
		{
			get
			{
				if(this._UpToErpFacturasEmitidasByFacturaFk == null
					&& FacturaFk != null					)
				{
					this._UpToErpFacturasEmitidasByFacturaFk = new ErpFacturasEmitidas();
					this._UpToErpFacturasEmitidasByFacturaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpFacturasEmitidasByFacturaFk", this._UpToErpFacturasEmitidasByFacturaFk);
					this._UpToErpFacturasEmitidasByFacturaFk.Query.Where(this._UpToErpFacturasEmitidasByFacturaFk.Query.IdFactura == this.FacturaFk);
					this._UpToErpFacturasEmitidasByFacturaFk.Query.Load();
				}

				return this._UpToErpFacturasEmitidasByFacturaFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpFacturasEmitidasByFacturaFk");

				if(value == null)
				{
					this.FacturaFk = null;
					this._UpToErpFacturasEmitidasByFacturaFk = null;
				}
				else
				{
					// Same ordering for FacturaFk, whose setter clears the cached invoice.
					this.FacturaFk = value.IdFactura;
					this._UpToErpFacturasEmitidasByFacturaFk = value;
					this.SetPreSave("UpToErpFacturasEmitidasByFacturaFk", this._UpToErpFacturasEmitidasByFacturaFk);
				}
				
			}
		}
		
		/// <summary>
		/// Copies the current keys of cached parents into the foreign key columns; skipped when
		/// this entity is marked deleted.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpClienteByClienteCodigoFk != null)
			{
				this.ClienteCodigoFk = this._UpToErpClienteByClienteCodigoFk.ClienteCodigo;
			}
			if(!this.es.IsDeleted && this._UpToErpFacturasEmitidasByFacturaFk != null)
			{
				this.FacturaFk = this._UpToErpFacturasEmitidasByFacturaFk.IdFactura;
			}
		}

		/// <summary>
		/// Only children still marked as added receive IdDita; existing children keep their
		/// dita_fk.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._VencimientoEmitidasCollectionByDitaFk != null)
			{
				foreach(VencimientoEmitidas obj in this._VencimientoEmitidasCollectionByDitaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DitaFk = this.IdDita;
					}
				}
			}
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		public ErpDitas()
		{
		}

		public ErpDitas(DataRow row)
			: base(row)
		{
		}

		#region Meta and Query
		override protected IMetadata Meta
		{
			get
			{
				return ErpDitasMetadata.Meta();
			}
		}

		/// <summary>
		/// Shares the query field with Query, so both return the same cached ErpDitasQuery until
		/// QueryReset clears it.
		/// </summary>
		override protected esErpDitasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDitasQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		[Browsable(false)]
		public ErpDitasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDitasQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query with the one passed in, wires it to this entity and loads it;
		/// later reads of Query return this query.
		/// </summary>
		public bool Load(ErpDitasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	}	
}
