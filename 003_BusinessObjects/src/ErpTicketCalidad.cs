/*
 * Wraps one ERP_TICKET_CALIDAD row and adds a child collection of ErpPartesAviso rows, linked
 * through their ParteCalidad column. The child collection loads on first use and is registered for
 * post-save, so it is saved after this entity. ApplyPostSaveKeys then copies the new Id into the
 * children that were added. The entity and its Query property share one query field: Load replaces
 * it and QueryReset clears it.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Collections.Generic; 
	
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	using EntitySpaces.DynamicQuery;
	
	using System.ComponentModel;
	using System.Xml.Serialization;

    [Serializable]
	public class ErpTicketCalidad : esErpTicketCalidad
	{
		
		// ERP_PARTES_AVISOCollectionByParte_calidad - one to many relationship
		[System.Xml.Serialization.XmlIgnore]
		public ErpPartesAvisoCollection ErpPartesAvisoCollectionByParteCalidad
		{
			get
			{
				// On first access the collection is created on this entity's connection. Later
				// accesses return the same cached instance, even if Id has changed since.
				if(this._ErpPartesAvisoCollectionByParteCalidad == null)
				{
					this._ErpPartesAvisoCollectionByParteCalidad = new ErpPartesAvisoCollection();
					this._ErpPartesAvisoCollectionByParteCalidad.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPartesAvisoCollectionByParteCalidad", this._ErpPartesAvisoCollectionByParteCalidad);					
					
					// When Id is null (the entity is not saved yet), no rows are loaded and no key
					// is registered, so the collection starts empty.
					if(this.Id != null)
					{
						this._ErpPartesAvisoCollectionByParteCalidad.Query.Where(this._ErpPartesAvisoCollectionByParteCalidad.Query.ParteCalidad == this.Id);
						this._ErpPartesAvisoCollectionByParteCalidad.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPartesAvisoCollectionByParteCalidad.fks.Add(ErpPartesAvisoMetadata.ColumnNames.ParteCalidad, this.Id);
					}
				}

				return this._ErpPartesAvisoCollectionByParteCalidad;
			}
			
			set
			{
				// Only null may be assigned. Assigning null unregisters the post-save entry and
				// drops the cached collection, so the next get builds and loads a new one.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpPartesAvisoCollectionByParteCalidad != null) 
				{ 
					this.RemovePostSave("ErpPartesAvisoCollectionByParteCalidad"); 
					this._ErpPartesAvisoCollectionByParteCalidad = null;
					
				} 
			} 			
		}

		private ErpPartesAvisoCollection _ErpPartesAvisoCollectionByParteCalidad;

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();		
			// Only one hierarchical property is exposed: the child collection, with ErpPartesAviso
			// as its element prototype.
			props.Add(new esPropertyDescriptor(this, "ErpPartesAvisoCollectionByParteCalidad", typeof(ErpPartesAvisoCollection), new ErpPartesAviso()));
			return props;	
		}

		protected override void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// Copies the primary key to newly added child rows after saving.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{	
			
			if (this._ErpPartesAvisoCollectionByParteCalidad != null)
			{
				// Example: the ticket is inserted and gets Id 7. Every child whose IsAdded is true
				// gets ParteCalidad = 7, and children that were already stored keep their value.
				foreach(ErpPartesAviso obj in this._ErpPartesAvisoCollectionByParteCalidad)
				{
					if(obj.es.IsAdded)
					{
						obj.ParteCalidad = this.Id;
					}
				}
			}
		}

		protected override void ApplyPostOneSaveKeys()
		{	
		}

		#region Constructors

		public ErpTicketCalidad()
		{
		}

		public ErpTicketCalidad(DataRow row) : base(row)
		{
		}

		#endregion

		#region Schema and Table

        protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpTicketCalidadMetadata.Meta();
			}
		}	
				

		#endregion
		
		#region DynamicQuery Accessor

		/// <summary>
		/// Builds the same lazily created query as Query, returned as the base type so that
		/// LoadByPrimaryKeyDynamic can add its Id condition to it.
		/// </summary>
		override protected esErpTicketCalidadQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTicketCalidadQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}		
		#endregion

		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpTicketCalidadQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTicketCalidadQuery();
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
		/// Replaces any current query with the one passed in and wires it to this entity before
		/// loading. Conditions built earlier on Query are dropped.
		/// </summary>
		public Boolean Load(ErpTicketCalidadQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		

		#endregion
		
		private ErpTicketCalidadQuery query;		
	}
}
