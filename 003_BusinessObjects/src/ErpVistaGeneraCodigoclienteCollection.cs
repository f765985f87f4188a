/*
 * Collection of ErpVistaGeneraCodigocliente entities, loaded through LoadAll with dynamic SQL or
 * through a typed query. One query field is shared by GetDynamicQuery and Query, built lazily,
 * replaced by Load(query) and reset to null by QueryReset. CreateEntityForCollection wraps each
 * DataRow in an entity, and AddNew appends an empty one. The collection enumerates as typed
 * entities and converts implicitly to a List.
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
    [XmlType("ErpVistaGeneraCodigoclienteCollection")]
    public class ErpVistaGeneraCodigoclienteCollection : esErpVistaGeneraCodigoclienteCollection, IEnumerable<ErpVistaGeneraCodigocliente>
    {
		public ErpVistaGeneraCodigoclienteCollection()
		{
		}
		
		/// <summary>
		/// Copies the entities into a separate List; later changes to either one's membership do
		/// not affect the other.
		/// </summary>
		public static implicit operator List<ErpVistaGeneraCodigocliente>(ErpVistaGeneraCodigoclienteCollection coll)
		{
			List<ErpVistaGeneraCodigocliente> list = new List<ErpVistaGeneraCodigocliente>();
			
			foreach (ErpVistaGeneraCodigocliente emp in coll)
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
				return ErpVistaGeneraCodigoclienteMetadata.Meta(); 
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaGeneraCodigoclienteQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#endregion
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
		    return new ErpVistaGeneraCodigocliente(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaGeneraCodigocliente();
		}		
		
				
		#region LoadAll Methods
		public override bool LoadAll()
		{
			return base.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);
		}
		#endregion
		
		#region IEnumerable<ErpVistaGeneraCodigocliente> Members
		
		/// <summary>
		/// Enumerates through the non-generic interface so this method is not called again, casting
		/// each item to the entity type.
		/// </summary>
		IEnumerator<ErpVistaGeneraCodigocliente> IEnumerable<ErpVistaGeneraCodigocliente>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			
			foreach(ErpVistaGeneraCodigocliente emp in enumer)
			    yield return emp;        
		}
		
		#endregion

		#region Query Properties
		ErpVistaGeneraCodigoclienteQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaGeneraCodigoclienteQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaGeneraCodigoclienteQuery();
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
		/// The caller's query replaces any cached one and is initialised before loading.
		/// </summary>
		public bool Load(ErpVistaGeneraCodigoclienteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Extended Methods
		
		public ErpVistaGeneraCodigocliente AddNew()
		{
			ErpVistaGeneraCodigocliente entity = base.AddNewEntity() as ErpVistaGeneraCodigocliente;
			
			return entity;
		}
		#endregion

		
	}
}
