/*
 * Collection of ErpVistaFacturas entities, loaded through LoadAll with dynamic SQL or through a
 * typed query. One query field is created on first use by GetDynamicQuery or Query, replaced by
 * Load(query) and cleared by QueryReset. CreateEntityForCollection turns each loaded DataRow into
 * an entity, and AddNew appends an empty one.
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
    [XmlType("ErpVistaFacturasCollection")]
    public class ErpVistaFacturasCollection : esErpVistaFacturasCollection, IEnumerable<ErpVistaFacturas>
    {
		public ErpVistaFacturasCollection()
		{
		}
		
		/// <summary>
		/// Builds a new List holding the same entity objects, so list adds and removes do not touch
		/// the collection.
		/// </summary>
		public static implicit operator List<ErpVistaFacturas>(ErpVistaFacturasCollection coll)
		{
			List<ErpVistaFacturas> list = new List<ErpVistaFacturas>();
			
			foreach (ErpVistaFacturas emp in coll)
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
				return ErpVistaFacturasMetadata.Meta(); 
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaFacturasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#endregion
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
		    return new ErpVistaFacturas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaFacturas();
		}		
		
				
		#region LoadAll Methods
		public override bool LoadAll()
		{
			return base.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);
		}
		#endregion
		
		#region IEnumerable<ErpVistaFacturas> Members
		
		/// <summary>
		/// Casting to the non-generic IEnumerable keeps this method from calling itself; every item
		/// is cast to ErpVistaFacturas.
		/// </summary>
		IEnumerator<ErpVistaFacturas> IEnumerable<ErpVistaFacturas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			
			foreach(ErpVistaFacturas emp in enumer)
			    yield return emp;        
		}
		
		#endregion

		#region Query Properties
		ErpVistaFacturasQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaFacturasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaFacturasQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpVistaFacturasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Extended Methods
		
		/// <summary>
		/// as yields null, not an exception, if AddNewEntity returns another type.
		/// </summary>
		public ErpVistaFacturas AddNew()
		{
			ErpVistaFacturas entity = base.AddNewEntity() as ErpVistaFacturas;
			
			return entity;
		}
		#endregion

		
	}
}
