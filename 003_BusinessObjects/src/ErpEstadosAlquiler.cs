/*
 * Entity for a row of ERP_ESTADOS_ALQUILER (the table named in its metadata), with the child
 * ErpAlbaranCliente collection whose albarancliente_estado_alquiler_fk column points at this row's
 * EstadoAlquilerId. The child collection is loaded lazily on first read and registered for
 * post-save handling. After this entity is saved, ApplyPostSaveKeys copies the key into newly
 * added children. Query, GetDynamicQuery and Load share one cached query field, and QueryReset
 * clears it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEstadosAlquiler : esErpEstadosAlquiler
	{
        [System.Xml.Serialization.XmlIgnore]
        public ErpAlbaranClienteCollection ErpAlbaranClienteCollectionByAlbaranclienteEstadoAlquilerFk
        {
            get
            {
                // The collection is built and loaded only once. Later reads return the cached
                // instance, even if EstadoAlquilerId has changed since.
                if (_ErpAlbaranClienteCollectionByAlbaranclienteEstadoAlquilerFk == null)
                {
                    _ErpAlbaranClienteCollectionByAlbaranclienteEstadoAlquilerFk = new ErpAlbaranClienteCollection();
                    // Copies this entity's connection name so the children are read from the same
                    // database.
                    _ErpAlbaranClienteCollectionByAlbaranclienteEstadoAlquilerFk.es.Connection.Name = this.es.Connection.Name;
                    // Registers the collection for post-save processing under the property name.
                    // The setter removes it using the same name.
                    this.SetPostSave("ErpAlbaranClienteCollectionByAlbaranclienteEstadoAlquilerFk", _ErpAlbaranClienteCollectionByAlbaranclienteEstadoAlquilerFk);

                    // With no key value, the collection stays empty and unfiltered. New children
                    // added to it then get their foreign key only from ApplyPostSaveKeys.
                    if (!this.EstadoAlquilerId.Equals(null))
                    {
                       _ErpAlbaranClienteCollectionByAlbaranclienteEstadoAlquilerFk.Query.Where(_ErpAlbaranClienteCollectionByAlbaranclienteEstadoAlquilerFk.Query.AlbaranclienteEstadoAlquilerFk == this.EstadoAlquilerId);
                        _ErpAlbaranClienteCollectionByAlbaranclienteEstadoAlquilerFk.Query.Load();

                        // Auto-hookup Foreign Keys
                        _ErpAlbaranClienteCollectionByAlbaranclienteEstadoAlquilerFk.fks.Add("albarancliente_estado_alquiler_fk", this.EstadoAlquilerId);
                    }
                }

                return _ErpAlbaranClienteCollectionByAlbaranclienteEstadoAlquilerFk;
            }

            set
            {
                // Only null may be assigned. It discards the cached collection and its post-save
                // registration, so the next read queries the database again.
                if (value != null) throw new Exception("'value' Must be null");

                if (_ErpAlbaranClienteCollectionByAlbaranclienteEstadoAlquilerFk != null)
                {
                    this.RemovePostSave("ErpAlbaranClienteCollectionByAlbaranclienteEstadoAlquilerFk");
                    _ErpAlbaranClienteCollectionByAlbaranclienteEstadoAlquilerFk = null;
                }

            }
        }
		
		private ErpAlbaranClienteCollection _ErpAlbaranClienteCollectionByAlbaranclienteEstadoAlquilerFk;

		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{			
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
				
			// Lists the one child collection for hierarchical binding, described by its property
			// name, its collection type and an ErpAlbaranCliente instance.
			props.Add(new esPropertyDescriptor(this, "ErpAlbaranClienteCollectionByAlbaranclienteEstadoAlquilerFk", typeof(ErpAlbaranClienteCollection), new ErpAlbaranCliente()));

			return props;
		}
		
		/// <summary>
		/// Called by ApplyPreSaves.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// Called by ApplyPostSaves
		/// </summary>		
		override protected void ApplyPostSaveKeys()
		{
		
           // Metadata marks EstadoAlquilerId as auto-increment, so a new row's value may be known
           // only after the save. Only children still in the added state receive it. For example,
           // a new state saved with id 7 gives each newly added child
           // albarancliente_estado_alquiler_fk = 7.
           if(_ErpAlbaranClienteCollectionByAlbaranclienteEstadoAlquilerFk != null)
		   {
				foreach(ErpAlbaranCliente obj in _ErpAlbaranClienteCollectionByAlbaranclienteEstadoAlquilerFk)
				{
					// These are the Keys that need to be hooked up Post-Save
					if (obj.es.IsAdded)
					{
						obj.AlbaranclienteEstadoAlquilerFk = this.EstadoAlquilerId;
					}
				}
			}			
		}

		/// <summary>
		/// Called by ApplyPostOneSave.
		/// </summary>
		override protected void ApplyPostOneSaveKeys()
		{
		}
		
		#region Query Logic
		
		public ErpEstadosAlquiler() : base() {}
		
		public ErpEstadosAlquiler(DataRow row) : base(row) {}

		protected override IMetadata Meta
		{
			get { return ErpEstadosAlquilerMetadata.Meta(); }
		}
		
		protected override esErpEstadosAlquilerQuery GetDynamicQuery()
		{
			// Creates the query lazily and hooks it to this entity via InitQuery. It shares the
			// field with Query, so both return the same instance.
			if (this.query == null)
			{
				this.query = new ErpEstadosAlquilerQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[Browsable(false)]
		public ErpEstadosAlquilerQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEstadosAlquilerQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		private ErpEstadosAlquilerQuery query;
		
		public void QueryReset()
		{
			// The next Query or GetDynamicQuery access builds a fresh query with none of the
			// earlier Where clauses.
			this.query = null;
		}
		
		
		public bool Load(ErpEstadosAlquilerQuery query)
		{
			// Replaces the cached query, so later Query reads return the caller's query. InitQuery
			// hooks it to this entity before loading.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
				
	}
}
