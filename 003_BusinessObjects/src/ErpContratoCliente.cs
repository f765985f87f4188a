/*
 * Client contract entity that owns a collection of contract lines. The lines are those whose
 * ContCliLineaAlbaranFk equals this contract's ContratoClienteId. They load on first read using
 * this entity's connection name and are registered to save after the contract. Once loaded, the
 * collection's key entry for that column is set to the contract id. After the contract saves,
 * ApplyPostSaveKeys writes its id into each added line, so lines created under a new contract end
 * up linked. The query object is lazily created and shared by Query, GetDynamicQuery and Load.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	/// <summary>
	/// This is a Business Object.
	/// </summary>	
	[Serializable]
	public class ErpContratoCliente : esErpContratoCliente
	{
		/// <summary>
		/// Zero to Many
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpContratoClienteLineasCollection ErpContratoClienteLineasCollectionByContCliLineaAlbaranFk
		{
			get
			{
				// The lines load once per instance; the setter with null is what forces a reload.
				if(this._ErpContratoClienteLineasCollectionByContCliLineaAlbaranFk == null)
				{
					this._ErpContratoClienteLineasCollectionByContCliLineaAlbaranFk = new ErpContratoClienteLineasCollection();
					this._ErpContratoClienteLineasCollectionByContCliLineaAlbaranFk.es.Connection.Name = this.es.Connection.Name;
					// Registers the line collection so it is saved after this contract.
					this.SetPostSave("ErpContratoClienteLineasCollectionByContCliLineaAlbaranFk", this._ErpContratoClienteLineasCollectionByContCliLineaAlbaranFk);
				
					// With no contract id yet, no query runs and no key is hooked up, so the
					// collection starts empty.
					if (this.ContratoClienteId != null)
					{
						this._ErpContratoClienteLineasCollectionByContCliLineaAlbaranFk.Query.Where(this._ErpContratoClienteLineasCollectionByContCliLineaAlbaranFk.Query.ContCliLineaAlbaranFk == this.ContratoClienteId);
						this._ErpContratoClienteLineasCollectionByContCliLineaAlbaranFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpContratoClienteLineasCollectionByContCliLineaAlbaranFk.fks.Add("ContCliLinea_albaran_fk", this.ContratoClienteId);
					}
				}

				return this._ErpContratoClienteLineasCollectionByContCliLineaAlbaranFk;
			}
			
			set
			{
				// Only null is accepted; it discards the cached lines and their post-save
				// registration.
				if (value != null)
					throw new Exception("'value' Must be null");

				if (this._ErpContratoClienteLineasCollectionByContCliLineaAlbaranFk != null)
				{
					this.RemovePostSave("ErpContratoClienteLineasCollectionByContCliLineaAlbaranFk");
					this._ErpContratoClienteLineasCollectionByContCliLineaAlbaranFk = null;
				}
			} 
		}
						
		/// <summary>
		/// Publishes the line collection as a child property, with an empty line as the template
		/// item.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpContratoClienteLineasCollectionByContCliLineaAlbaranFk", typeof(ErpContratoClienteLineasCollection), new ErpContratoClienteLineas()));
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
			// Does nothing unless the lines were read; only added lines get the id, and existing
			// ones keep theirs.
			if(this._ErpContratoClienteLineasCollectionByContCliLineaAlbaranFk != null)
			{
				foreach(ErpContratoClienteLineas obj in this._ErpContratoClienteLineasCollectionByContCliLineaAlbaranFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ContCliLineaAlbaranFk = this.ContratoClienteId;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{

	  	}
		
		#region Housekeeping methods
	
		override protected IMetadata Meta
		{
			get { return ErpContratoClienteMetadata.Meta(); }
		}	
		
		/// <summary>
		/// Shares the query field with Query, so both give one instance.
		/// </summary>
		override protected esErpContratoClienteQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpContratoClienteQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		
		#endregion
	
		private ErpContratoClienteQuery query;
	
		[BrowsableAttribute( false )]
		public ErpContratoClienteQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpContratoClienteQuery();	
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
		/// Stores the caller's query, initialises it and loads it, returning the result of that
		/// load.
		/// </summary>
		public bool Load(ErpContratoClienteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Cached contract lines; it stays null until first read or after being set to null.
		/// </summary>
		private ErpContratoClienteLineasCollection _ErpContratoClienteLineasCollectionByContCliLineaAlbaranFk;
		
		
			
		public ErpContratoCliente()
		{
		}
		
		/// <summary>
		/// Wraps a loaded data row; used by the collection for each result row.
		/// </summary>
		public ErpContratoCliente(DataRow row) : base(row)
		{
		}
    }
}
