/*
 * Collection of ErpVistaFacturaV2 entities, filled through LoadAll with dynamic SQL or through a
 * typed query. GetDynamicQuery and Query lazily build one shared query object, Load(query)
 * replaces it, and QueryReset clears it so the next access starts fresh. CreateEntityForCollection
 * turns each loaded DataRow into an entity, and AddNew appends a blank one.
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
    [XmlType("ErpVistaFacturaV2Collection")]
    public class ErpVistaFacturaV2Collection : esErpVistaFacturaV2Collection, IEnumerable<ErpVistaFacturaV2>
    {
		public ErpVistaFacturaV2Collection()
		{
		}
		
		/// <summary>
		/// Copies each entity into a new List, so the list's membership no longer follows the
		/// collection.
		/// </summary>
		public static implicit operator List<ErpVistaFacturaV2>(ErpVistaFacturaV2Collection coll)
		{
			List<ErpVistaFacturaV2> list = new List<ErpVistaFacturaV2>();
			
			foreach (ErpVistaFacturaV2 emp in coll)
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
				return ErpVistaFacturaV2Metadata.Meta(); 
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaFacturaV2Query();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#endregion
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
		    return new ErpVistaFacturaV2(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaFacturaV2();
		}		
		
				
		#region LoadAll Methods
		public override bool LoadAll()
		{
			return base.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);
		}
		#endregion
		
		#region IEnumerable<ErpVistaFacturaV2> Members
		
		/// <summary>
		/// Uses the non-generic enumerator, so this explicit implementation does not call itself
		/// again; each item is cast to ErpVistaFacturaV2.
		/// </summary>
		IEnumerator<ErpVistaFacturaV2> IEnumerable<ErpVistaFacturaV2>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			
			foreach(ErpVistaFacturaV2 emp in enumer)
			    yield return emp;        
		}
		
		#endregion

		#region Query Properties
		ErpVistaFacturaV2Query query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaFacturaV2Query Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaFacturaV2Query();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpVistaFacturaV2Query query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Extended Methods
		
		/// <summary>
		/// With as, the result is null rather than an exception if the new entity is not an
		/// ErpVistaFacturaV2.
		/// </summary>
		public ErpVistaFacturaV2 AddNew()
		{
			ErpVistaFacturaV2 entity = base.AddNewEntity() as ErpVistaFacturaV2;
			
			return entity;
		}
		#endregion

		
	}
}
