/*
 * Header entity for TmpVidaArticuloCab that also owns its detail rows, TmpVidaArticuloDet, which
 * are linked by their IdCab field to the header's Id. The detail collection is created on first
 * access, shares the header's connection name and is registered for saving after the header. If
 * the header already has an Id, the matching details are loaded at once. After a save,
 * ApplyPostSaveKeys writes the header's Id into newly added details so the link holds. Queries use
 * the same lazy pattern as the base, with InitQuery wiring each one to this entity's load
 * callback.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class TmpVidaArticuloCab : esTmpVidaArticuloCab
	{		
		private TmpVidaArticuloDetCollection _TmpVidaArticuloDetCollectionByIdCab;
		private TmpVidaArticuloCabQuery query;

        #region Static Methods
		
		override protected void ApplyPreSaveKeys()
		{
			 
		}
		
		override protected void ApplyPostSaveKeys()
		{
			// Only details in the added state receive the header's Id here; the others are left as
			// they are.
			if(this._TmpVidaArticuloDetCollectionByIdCab != null)
			{
				foreach(TmpVidaArticuloDet obj in this._TmpVidaArticuloDetCollectionByIdCab)
				{
					if(obj.es.IsAdded)
					{
						obj.IdCab = this.Id;
					}
				}
			}
		}

		override protected void ApplyPostOneSaveKeys()
		{
		}		

		#endregion

        #region TmpVidaArticuloDetCollectionByIdCab
		
		[XmlIgnoreAttribute]
        public TmpVidaArticuloDetCollection TmpVidaArticuloDetCollectionByIdCab
        {
            get
            {
                if(this._TmpVidaArticuloDetCollectionByIdCab == null)
                {
                    this._TmpVidaArticuloDetCollectionByIdCab = new TmpVidaArticuloDetCollection();
                    this._TmpVidaArticuloDetCollectionByIdCab.es.Connection.Name = this.es.Connection.Name;
                    // Registers the collection under this name for saving after the header; the
                    // setter removes it again by the same name.
                    this.SetPostSave("TmpVidaArticuloDetCollectionByIdCab", this._TmpVidaArticuloDetCollectionByIdCab);
					
					// A header with no Id gets an empty collection. Otherwise only details whose
					// IdCab equals this Id are loaded, and fks records id_cab with the parent key.
					if(this.Id != null)
					{
						this._TmpVidaArticuloDetCollectionByIdCab.Query.Where(this._TmpVidaArticuloDetCollectionByIdCab.Query.IdCab == this.Id);
						this._TmpVidaArticuloDetCollectionByIdCab.Query.Load();
						this._TmpVidaArticuloDetCollectionByIdCab.fks.Add("id_cab", this.Id);
					}
                }

                return this._TmpVidaArticuloDetCollectionByIdCab;
            }
			
            set
            {
                // Only null is accepted. It drops the cached collection and its post-save
                // registration, so the next read builds a new one and, when Id is set, loads it
                // again.
                if(value != null)  throw new Exception("'value' Must be null");


                if(this._TmpVidaArticuloDetCollectionByIdCab != null) 
                {
                    this.RemovePostSave("TmpVidaArticuloDetCollectionByIdCab");
                    this._TmpVidaArticuloDetCollectionByIdCab = null;
                }
            }
        }

	
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// Exposes the detail collection as a child property for hierarchical binding; an empty
			// TmpVidaArticuloDet describes its item type.
			props.Add(new esPropertyDescriptor(this, "TmpVidaArticuloDetCollectionByIdCab", typeof(TmpVidaArticuloDetCollection), new TmpVidaArticuloDet()));
			 
			return props;
		}
        
        #endregion
		
		#region Object Querying - Dynamic
		#region Stored Procedure Params				
	 	#endregion
		
		override protected esTmpVidaArticuloCabQuery GetDynamicQuery()
		{	
			if (this.query == null)
			{
				this.query = new TmpVidaArticuloCabQuery();
				this.InitQuery(query);
			}

			return this.query;
		 }
		
		[BrowsableAttribute( false )]
		public TmpVidaArticuloCabQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new TmpVidaArticuloCabQuery();
					InitQuery(query);
				}

				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
	
		public bool Load(TmpVidaArticuloCabQuery query)
		{
			// Adopts the caller's query, wires it to this entity and loads through Query, which
			// now returns that same object. A result of more than one row throws in OnQueryLoaded.
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
		#region Metadata Perperties
		
	
		override protected IMetadata Meta
		{
			get { return TmpVidaArticuloCabMetadata.Meta(); }
		}	
		#endregion
		#region Constructors
		
		public TmpVidaArticuloCab() : base() 
		{
		}
		
		public TmpVidaArticuloCab(DataRow row) : base(row) 
		{
		}
		#endregion
	}
}
