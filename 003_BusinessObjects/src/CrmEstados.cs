/*
 * Represents one CRM_ESTADOS row and adds a lazily loaded collection of CrmActividades whose
 * IdEstado equals this row's Codigo, along with the query plumbing. The Query property and
 * GetDynamicQuery share one cached query field. QueryReset clears that field, and Load replaces it
 * with a caller's query; in each case InitQuery wires the query before it runs. The child
 * collection is built on first read, takes this entity's connection name and is registered by name
 * with SetPostSave.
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
	public class CrmEstados : esCrmEstados
	{	
		/// <summary>
		/// Cache for the child collection. It stays null until the first read, and the setter sets
		/// it back to null.
		/// </summary>
		private CrmActividadesCollection _CrmActividadesCollectionByIdEstado;

		[System.Xml.Serialization.XmlIgnore]
		public CrmActividadesCollection CrmActividadesCollectionByIdEstado
		{
			get
			{
				if(_CrmActividadesCollectionByIdEstado == null)
				{
					_CrmActividadesCollectionByIdEstado = new CrmActividadesCollection();
					_CrmActividadesCollectionByIdEstado.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("CrmActividadesCollectionByIdEstado", _CrmActividadesCollectionByIdEstado);
					// An entity with no Codigo yet gets an empty collection with no filter and no
					// fks entry.
					if(this.Codigo != null)
					{
						_CrmActividadesCollectionByIdEstado.Query.Where(_CrmActividadesCollectionByIdEstado.Query.IdEstado == this.Codigo);
						_CrmActividadesCollectionByIdEstado.Query.Load();
						_CrmActividadesCollectionByIdEstado.fks.Add("IdEstado", this.Codigo);
					}
				}
				return _CrmActividadesCollectionByIdEstado;
			}
			
			set 
			{ 
				// Only null is accepted, and any other value throws. Assigning null drops the
				// cache and its SetPostSave registration under the same name, so the next read
				// builds and reloads the collection.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_CrmActividadesCollectionByIdEstado != null) 
				{ 
					this.RemovePostSave("CrmActividadesCollectionByIdEstado"); 
					_CrmActividadesCollectionByIdEstado = null;
					
				} 
			} 			
		}
		
		
		
		
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{	
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			// The name string must match the property name above, because the descriptor refers to
			// the property by that text.
			props.Add(new esPropertyDescriptor(this, "CrmActividadesCollectionByIdEstado", typeof(CrmActividadesCollection), new CrmActividades()));
			return props;
		}	
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		public CrmEstados()
		{

		}
	
		public CrmEstados(DataRow row)
			: base(row)
		{

		}
		
		override protected IMetadata Meta
		{
			get
			{
				return CrmEstadosMetadata.Meta();
			}
		}
		
		override protected esCrmEstadosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmEstadosQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public CrmEstadosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmEstadosQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(CrmEstadosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private CrmEstadosQuery query;
	}
}
