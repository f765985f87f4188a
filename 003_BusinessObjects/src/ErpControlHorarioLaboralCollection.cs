/*
 * Typed collection of ErpControlHorarioLaboral records. It lazily creates one query, wires it
 * through InitQuery, and wraps each loaded DataRow in an ErpControlHorarioLaboral entity.
 * GetDynamicQuery and the Query property share that cached query until QueryReset clears it. The
 * typed members cast the base class's results to the concrete entity type.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using System.ComponentModel;
using System.Xml.Serialization;
namespace BusinessObjects
{	
	[Serializable]
	[XmlType("ErpControlHorarioLaboralCollection")]
	public class ErpControlHorarioLaboralCollection : esErpControlHorarioLaboralCollection, IEnumerable<ErpControlHorarioLaboral>
	{
		#region Operator Overloads
		/// <summary>
		/// Builds a new List on every conversion by enumerating the collection, so entities added
		/// to the collection afterwards do not appear in a list obtained earlier.
		/// </summary>
		static public implicit operator List<ErpControlHorarioLaboral>(ErpControlHorarioLaboralCollection coll)
		{
			List<ErpControlHorarioLaboral> list = new List<ErpControlHorarioLaboral>();
			
			foreach (ErpControlHorarioLaboral emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		#endregion		

		#region Protected Properties
		override protected IMetadata Meta
		{
			get { return ErpControlHorarioLaboralMetadata.Meta(); }
		}
		#endregion	
				
		#region Query Logic
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new ErpControlHorarioLaboralQuery();
				this.InitQuery(query);
			}
			return query;
		}
		#endregion		
				
		#region Private Methods
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpControlHorarioLaboral(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpControlHorarioLaboral();
		}
		#endregion	
			
		#region Query Logic	
		[BrowsableAttribute(false)]
		public ErpControlHorarioLaboralQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new ErpControlHorarioLaboralQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		

		/// <summary>
		/// Makes the caller's query the cached one and wires it before loading, so the Query
		/// property returns that same instance and its Load runs the caller's conditions.
		/// </summary>
		public bool Load(ErpControlHorarioLaboralQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);			
			return this.Query.Load();
		}
		#endregion
		
		#region IEnumerable<ErpControlHorarioLaboral> Members

		/// <summary>
		/// Wraps the base non-generic enumerator. The as cast yields null instead of throwing for
		/// any item that is not an ErpControlHorarioLaboral.
		/// </summary>
		IEnumerator<ErpControlHorarioLaboral> IEnumerable<ErpControlHorarioLaboral>.GetEnumerator()
		{
			IEnumerable enumer = this as IEnumerable;
			IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpControlHorarioLaboral;
		}

		#endregion

		public ErpControlHorarioLaboral AddNew()
		{
			ErpControlHorarioLaboral entity = base.AddNewEntity() as ErpControlHorarioLaboral;
			
			return entity;
		}

		public ErpControlHorarioLaboral FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpControlHorarioLaboral;
		}

		private ErpControlHorarioLaboralQuery query;
	}
}
