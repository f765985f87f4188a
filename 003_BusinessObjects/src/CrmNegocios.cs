/*
 * Represents one CRM_Negocios row and adds a lazily loaded collection of ErpObras whose
 * ObraNegocioFk equals this row's Id. ApplyPostSaveKeys copies Id into every child that is still
 * marked as added, which links new children to this record. Query and GetDynamicQuery share one
 * cached query. QueryReset clears it, and Load installs a caller's query after wiring it through
 * InitQuery.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class CrmNegocios : esCrmNegocios
	{	
		private ErpObrasCollection _ErpObrasCollectionByObraNegocioFk;

		[System.Xml.Serialization.XmlIgnore]
		public ErpObrasCollection ErpObrasCollectionByObraNegocioFk
		{
			get
			{
				if(_ErpObrasCollectionByObraNegocioFk == null)
				{
					_ErpObrasCollectionByObraNegocioFk = new ErpObrasCollection();
					_ErpObrasCollectionByObraNegocioFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpObrasCollectionByObraNegocioFk", _ErpObrasCollectionByObraNegocioFk);
					// With no Id yet, the collection stays empty and unfiltered, and no fks entry
					// is recorded.
					if(this.Id != null)
					{
						_ErpObrasCollectionByObraNegocioFk.Query.Where(_ErpObrasCollectionByObraNegocioFk.Query.ObraNegocioFk == this.Id);
						_ErpObrasCollectionByObraNegocioFk.Query.Load();
						// The fks key is the database column name obra_negocio_fk, not the
						// property name ObraNegocioFk.
						_ErpObrasCollectionByObraNegocioFk.fks.Add("obra_negocio_fk", this.Id);
					}
				}
				return _ErpObrasCollectionByObraNegocioFk;
			}
			
			set 
			{ 
				// Only null is allowed, and any other value throws. Null removes the SetPostSave
				// entry that the getter registered under the same name and drops the cache, so the
				// next read reloads the collection.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpObrasCollectionByObraNegocioFk != null) 
				{ 
					this.RemovePostSave("ErpObrasCollectionByObraNegocioFk"); 
					_ErpObrasCollectionByObraNegocioFk = null;
					
				} 
			} 			
		}
		
		
		
		
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{	
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpObrasCollectionByObraNegocioFk", typeof(ErpObrasCollection), new ErpObras()));
			return props;
		}	
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{	
			// ErpObrasCollectionByObraNegocioFk
			if(this._ErpObrasCollectionByObraNegocioFk != null)
			{
				// This runs only when the child collection has been read at least once; otherwise
				// there are no children in memory to update.
				foreach(ErpObras obj in this._ErpObrasCollectionByObraNegocioFk)
				{
					// Only added children receive the key. Rows that already exist keep their
					// current ObraNegocioFk; for example, with Id 7, a new child gets
					// ObraNegocioFk 7 and a loaded one is left as it was.
					if(obj.es.IsAdded)
					{
						obj.ObraNegocioFk = this.Id;
					}
				}
			}
			
			
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		public CrmNegocios()
		{

		}
	
		public CrmNegocios(DataRow row)
			: base(row)
		{

		}
		
		override protected IMetadata Meta
		{
			get
			{
				return CrmNegociosMetadata.Meta();
			}
		}
		
		override protected esCrmNegociosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmNegociosQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public CrmNegociosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmNegociosQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(CrmNegociosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private CrmNegociosQuery query;
	}
}
