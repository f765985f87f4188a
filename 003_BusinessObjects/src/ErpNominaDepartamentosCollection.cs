/*
 * Typed collection of ErpNominaDepartamentos entities that supplies the metadata, query object and
 * entity factories the base collection calls. It also offers typed helpers for adding, finding by
 * key, converting to a list and generic enumeration. The query is built lazily and shared by
 * GetDynamicQuery, Query and Load until QueryReset clears it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable()] 
	[System.Xml.Serialization.XmlType("ErpNominaDepartamentosCollection")]
	public class ErpNominaDepartamentosCollection : esErpNominaDepartamentosCollection, IEnumerable<ErpNominaDepartamentos>
	{
		public ErpNominaDepartamentosCollection()
		{
		}

		/// <summary>
		/// Copies the entities into a new list in enumeration order, holding the same entity
		/// objects.
		/// </summary>
		public static implicit operator List<ErpNominaDepartamentos>(ErpNominaDepartamentosCollection coll)
		{
			List<ErpNominaDepartamentos> list = new List<ErpNominaDepartamentos>();
			
			foreach (ErpNominaDepartamentos emp in coll)
			{	
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Query Logic	
		protected override IMetadata Meta
        {
			get{ return ErpNominaDepartamentosMetadata.Meta(); }
        }
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpNominaDepartamentosQuery();
				this.InitQuery(this.query);
			}
			return this.query;			
		}

		/// <summary>
		/// Each loaded DataRow becomes an ErpNominaDepartamentos, which keeps the casts in AddNew,
		/// FindByPrimaryKey and the enumerator valid.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpNominaDepartamentos(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpNominaDepartamentos();
		}		
		#endregion
		
		[System.ComponentModel.Browsable(false)]
		public ErpNominaDepartamentosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpNominaDepartamentosQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The caller's query replaces any existing one and is initialised against this collection
		/// before it runs.
		/// </summary>
		public bool Load(ErpNominaDepartamentosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpNominaDepartamentos AddNew()
		{
			ErpNominaDepartamentos entity = (ErpNominaDepartamentos)this.AddNewEntity();
			
			return entity;
		}

		/// <summary>
		/// Boxes the int key for the base primary-key lookup.
		/// </summary>
		public ErpNominaDepartamentos FindByPrimaryKey(int nominaDepartId)
		{
			return (ErpNominaDepartamentos)this.FindByPrimaryKey((object)nominaDepartId);
		}
		
		#region IEnumerable< ErpNominaDepartamentos> Members

		/// <summary>
		/// The "as" cast gives null rather than throwing for a foreign item.
		/// </summary>
		IEnumerator<ErpNominaDepartamentos> IEnumerable<ErpNominaDepartamentos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while(iterator.MoveNext())
			{
				yield return iterator.Current as ErpNominaDepartamentos;
			}
		}

		#endregion

		private ErpNominaDepartamentosQuery query;
	}
}
