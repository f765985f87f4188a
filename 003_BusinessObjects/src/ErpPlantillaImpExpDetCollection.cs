/*
 * Concrete collection of detail-table entities. The base class fills it from DataRows through
 * CreateEntityForCollection and creates blank members through CreateEntity. Query, Load and
 * GetDynamicQuery share one lazily built query, whose callback populates the collection. It can be
 * enumerated with typed elements or converted implicitly to a List.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPlantillaImpExpDetCollection")]	
	public class ErpPlantillaImpExpDetCollection : esErpPlantillaImpExpDetCollection, IEnumerable<ErpPlantillaImpExpDet>
	{
		public ErpPlantillaImpExpDetCollection()
		{
		}
		
		/// <summary>
		/// Builds a new List that holds the same entity objects, not copies; an empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<ErpPlantillaImpExpDet>(ErpPlantillaImpExpDetCollection coll)
		{
			List<ErpPlantillaImpExpDet> list = new List<ErpPlantillaImpExpDet>();
			
			foreach (ErpPlantillaImpExpDet emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		override protected IMetadata Meta
		{
			get{  return ErpPlantillaImpExpDetMetadata.Meta(); }
		}
		
		#region Query Logic		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpPlantillaImpExpDetQuery();
				InitQuery(this.query);
			}
			return this.query;
		}
		
		#endregion
		
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPlantillaImpExpDet(row);
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpPlantillaImpExpDet();
		}

		#region Query Logic		
		
		[System.ComponentModel.Browsable(false)]
		public ErpPlantillaImpExpDetQuery Query
		{
			get
			{
				if (this.query == null) 
				{
					this.query = new ErpPlantillaImpExpDetQuery();
					InitQuery(this.query);
				}
				
				return this.query as ErpPlantillaImpExpDetQuery;
			}
		}

		public void QueryReset()
		{
			// Dropping the query makes the next access to Query or GetDynamicQuery build and wire
			// a fresh one.
			this.query = null;
		}
		
		public bool Load(ErpPlantillaImpExpDetQuery query)
		{
			// Replaces the cached query and wires it to this collection's load callback and
			// connection; Query then returns this same object.
			this.query = query;
			InitQuery(query);
			return Query.Load();
		}
				
		#endregion
				
		#region Fluent Query Capabilities
	
		public ErpPlantillaImpExpDet AddNew()
		{
			ErpPlantillaImpExpDet entity = base.AddNewEntity() as ErpPlantillaImpExpDet;
			
			return entity;
		}
		
		public ErpPlantillaImpExpDet FindByPrimaryKey(int id)
		{
			// The as cast turns a null or differently typed base result into null rather than
			// throwing.
			return base.FindByPrimaryKey(id) as ErpPlantillaImpExpDet;
		}
			
		#endregion
		
		#region IEnumerable<ErpPlantillaImpExpDet> Members
		
		/// <summary>
		/// Wraps the untyped enumerator; members that are not ErpPlantillaImpExpDet come out as
		/// null.
		/// </summary>
		IEnumerator<ErpPlantillaImpExpDet> IEnumerable<ErpPlantillaImpExpDet>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while(iterator.MoveNext())
				yield return iterator.Current as ErpPlantillaImpExpDet;
		}
		
		#endregion
						
		private ErpPlantillaImpExpDetQuery query;
	}
}
