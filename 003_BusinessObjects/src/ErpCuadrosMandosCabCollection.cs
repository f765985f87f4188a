/*
 * Typed collection of header entities. It supplies the header metadata, creates an
 * ErpCuadrosMandosCab for each loaded row or new entry, and casts base results to that type.
 * Query, Load and GetDynamicQuery share one cached query field, and the generic enumerator wraps
 * the untyped base enumeration.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpCuadrosMandosCabCollection")]
	public class ErpCuadrosMandosCabCollection : esErpCuadrosMandosCabCollection, IEnumerable<ErpCuadrosMandosCab>
	{
		public ErpCuadrosMandosCabCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new list in enumeration order, so adding to or
		/// removing from the list leaves the collection unchanged.
		/// </summary>
		public static implicit operator List<ErpCuadrosMandosCab>(ErpCuadrosMandosCabCollection coll)
		{
			List<ErpCuadrosMandosCab> list = new List<ErpCuadrosMandosCab>();
			
			foreach (ErpCuadrosMandosCab emp in coll)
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
				return ErpCuadrosMandosCabMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpCuadrosMandosCabQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Called for each DataRow while the collection populates, so every loaded row becomes an
		/// ErpCuadrosMandosCab.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpCuadrosMandosCab(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpCuadrosMandosCab();
		}		

		[System.ComponentModel.Browsable(false)]
		public ErpCuadrosMandosCabQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCuadrosMandosCabQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpCuadrosMandosCabQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return query.Load();
		}
		
		public ErpCuadrosMandosCab AddNew()
		{
			// The cast with as yields null instead of throwing if the base returns another entity
			// type.
			ErpCuadrosMandosCab entity = base.AddNewEntity() as ErpCuadrosMandosCab;
			
			return entity;		
		}

		public ErpCuadrosMandosCab FindByPrimaryKey(System.Int32 id)
		{
			// Id is the only primary-key column in the metadata, so this single value is the whole
			// key.
			return base.FindByPrimaryKey(id) as ErpCuadrosMandosCab;
		}
		
		#endregion
		
		#region IEnumerable< ErpCuadrosMandosCab> Members

		IEnumerator<ErpCuadrosMandosCab> IEnumerable<ErpCuadrosMandosCab>.GetEnumerator()
		{
			// Casting to the non-generic IEnumerable selects the base enumerator, so this method
			// does not call itself.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			
			System.Collections.IEnumerator baseEnumerator = enumer.GetEnumerator();
			
			while (baseEnumerator.MoveNext())
			{
				yield return baseEnumerator.Current as ErpCuadrosMandosCab;
			}		
		}
		
		#endregion
		
		private ErpCuadrosMandosCabQuery query;
	}
}
