using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;



namespace BusinessObjects
{
	/// <summary>
	/// Typed collection of clerk-family rows that can be enumerated and converted to List.
	/// </summary>
	[Serializable()]
	[System.Xml.Serialization.XmlType("ErpDependientesFamiliasCollection")]
	public class ErpDependientesFamiliasCollection : esErpDependientesFamiliasCollection, IEnumerable<ErpDependientesFamilias>
	{
		private ErpDependientesFamiliasQuery query;
		
		public ErpDependientesFamiliasCollection()
		{

		}
		
		/// <summary>
		/// Builds a new list each time; entities are shared, so changes to them show in the
		/// collection.
		/// </summary>
		public static implicit operator List<ErpDependientesFamilias>(ErpDependientesFamiliasCollection coll)
		{
			List<ErpDependientesFamilias> list = new List<ErpDependientesFamilias>();
			
			foreach (ErpDependientesFamilias emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
			
		#region IEnumerable<ErpDependientesFamilias> Members
		
			/// <summary>
			/// Wraps the untyped enumerator; items not of this type come through as null.
			/// </summary>
			IEnumerator<ErpDependientesFamilias> IEnumerable<ErpDependientesFamilias>.GetEnumerator()
			{
				IEnumerable enumer = this;
				IEnumerator iterator = enumer.GetEnumerator();
				
				while (iterator.MoveNext())
				{
					yield return iterator.Current as ErpDependientesFamilias;
				}
			}
		#endregion
		
		/// <summary>
		/// Gets the meta.
		/// </summary>
		/// <value>
		/// The meta.
		/// </value>
		override protected IMetadata Meta 
		{
			get
			{
				return ErpDependientesFamiliasMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Gets the dynamic query.
		/// </summary>
		/// <returns></returns>
		override protected esDynamicQuery GetDynamicQuery()
		{
			// Created once and kept until QueryReset, so conditions add up across calls.
			if(this.query == null)
			{
				this.query = new ErpDependientesFamiliasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// 	Creates an <see cref="esEntity"/> object which was created by a valid <see cref="esEntityCollection"/> object returns the <see cref="DataRow"/> passed to it.
		/// </summary>
		/// <returns></returns>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Wraps a row that already belongs to the collection's table.
			return new ErpDependientesFamilias(row);
		}
		
		/// <summary>
		/// 	Creates an <see cref="esEntity"/> object which will have its own valid <see cref="DataRow"/> object.
		/// </summary>
		/// <returns></returns>
		override protected esEntity CreateEntity()
		{
			return new ErpDependientesFamilias();
		}		
		
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpDependientesFamiliasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpDependientesFamiliasQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// 	Resets the query to get a new instance of the query in case we want the
		/// 	same entity to perform multiple queries.
		/// </summary>
		/// <returns>void</returns>
		public void QueryReset()
		{
		    this.query = null;
		}
		
		/// <summary>
		/// 	Method called by the Load() method to prepare the query object for execution.
		/// 	Should not be called directly.
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public bool Load(ErpDependientesFamiliasQuery query)
		{
			// Replaces the cached query and binds it to this collection before loading.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		

		#endregion

		
		
		/// <summary>
		/// 	Adds a new entity to the collection.
		/// </summary>
		/// <returns></returns>
		public ErpDependientesFamilias AddNew()
		{
			// The new entity is part of the collection and is inserted when the collection is
			// saved.
			ErpDependientesFamilias entity = base.AddNewEntity() as ErpDependientesFamilias;
			
			return entity;
		}

        /// <summary>
		/// 	Finds an already loaded entity based upon the primary key of the entity handed in.
        /// </summary>
        /// <returns></returns>
		public ErpDependientesFamilias FindByPrimaryKey(int id)
		{
			// Searches only rows already loaded; it does not query the database, and returns null
			// when nothing matches.
			return base.FindByPrimaryKey(id) as ErpDependientesFamilias;
		}
	}
}
