/*
 * Collection of ErpVistaFamiliaDescripcioncompleta entities, filled by LoadAll with dynamic SQL or
 * by a typed query. GetDynamicQuery and Query lazily create one shared query object, Load(query)
 * swaps in the caller's and QueryReset clears it. CreateEntityForCollection wraps each loaded
 * DataRow in an entity, CreateEntity gives an empty one, and AddNew appends one. The collection
 * can be enumerated as typed entities or converted to a List of them.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
    [Serializable]
    [XmlType("ErpVistaFamiliaDescripcioncompletaCollection")]
    public class ErpVistaFamiliaDescripcioncompletaCollection : esErpVistaFamiliaDescripcioncompletaCollection, IEnumerable<ErpVistaFamiliaDescripcioncompleta>
    {
		public ErpVistaFamiliaDescripcioncompletaCollection()
		{
		}
		
		/// <summary>
		/// Walks the collection and adds each entity to a fresh List. The list and the collection
		/// share the entity objects but not membership.
		/// </summary>
		public static implicit operator List<ErpVistaFamiliaDescripcioncompleta>(ErpVistaFamiliaDescripcioncompletaCollection coll)
		{
			List<ErpVistaFamiliaDescripcioncompleta> list = new List<ErpVistaFamiliaDescripcioncompleta>();
			
			foreach (ErpVistaFamiliaDescripcioncompleta emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get 
			{ 
				return ErpVistaFamiliaDescripcioncompletaMetadata.Meta(); 
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaFamiliaDescripcioncompletaQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#endregion
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
		    return new ErpVistaFamiliaDescripcioncompleta(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaFamiliaDescripcioncompleta();
		}		
		
				
		#region LoadAll Methods
		public override bool LoadAll()
		{
			return base.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);
		}
		#endregion
		
		#region IEnumerable<ErpVistaFamiliaDescripcioncompleta> Members
		
		/// <summary>
		/// Enumerates through the non-generic interface so the call does not return to this method,
		/// casting each item to the entity type.
		/// </summary>
		IEnumerator<ErpVistaFamiliaDescripcioncompleta> IEnumerable<ErpVistaFamiliaDescripcioncompleta>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			
			foreach(ErpVistaFamiliaDescripcioncompleta emp in enumer)
			    yield return emp;        
		}
		
		#endregion

		#region Query Properties
		ErpVistaFamiliaDescripcioncompletaQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaFamiliaDescripcioncompletaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaFamiliaDescripcioncompletaQuery();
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
		/// The caller's query replaces the cached one and is initialised against this collection
		/// before loading.
		/// </summary>
		public bool Load(ErpVistaFamiliaDescripcioncompletaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Extended Methods
		
		/// <summary>
		/// Returns null instead of throwing if the entity AddNewEntity creates is of another type.
		/// </summary>
		public ErpVistaFamiliaDescripcioncompleta AddNew()
		{
			ErpVistaFamiliaDescripcioncompleta entity = base.AddNewEntity() as ErpVistaFamiliaDescripcioncompleta;
			
			return entity;
		}
		#endregion

		
	}
}
