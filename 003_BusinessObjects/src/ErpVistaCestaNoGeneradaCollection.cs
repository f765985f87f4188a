/*
 * Typed collection over the same view. It builds and caches one query, wires it so that loaded
 * rows fill the collection, and makes entities from DataRows. It also exposes the items as a
 * generic sequence or as a List. Query, GetDynamicQuery and Load all share the private query
 * field, so a filter set through Query applies to the next load.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaCestaNoGeneradaCollection")]
	public class ErpVistaCestaNoGeneradaCollection : esErpVistaCestaNoGeneradaCollection, IEnumerable<ErpVistaCestaNoGenerada>
	{
		private ErpVistaCestaNoGeneradaQuery query;

		public ErpVistaCestaNoGeneradaCollection()
		{
		}
		
		/// <summary>
		/// Copies the item references into a new List in enumeration order. For example, a
		/// collection of 3 rows gives a List with Count 3, and later changes to the collection do
		/// not change that List.
		/// </summary>
		public static implicit operator List<ErpVistaCestaNoGenerada>(ErpVistaCestaNoGeneradaCollection coll)
		{
			List<ErpVistaCestaNoGenerada> list = new List<ErpVistaCestaNoGenerada>();
			
			foreach (ErpVistaCestaNoGenerada emp in coll)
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
				return ErpVistaCestaNoGeneradaMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Gives the base class the same cached, wired query that Query exposes, so both paths load
		/// into this collection.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpVistaCestaNoGeneradaQuery();
				InitQuery(query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// Wraps each loaded DataRow in a typed entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaCestaNoGenerada(row);
		}
		#endregion
			
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaCestaNoGenerada();
		}
		
		/// <summary>
		/// Forces dynamic SQL for LoadAll instead of using the access type chosen by the base
		/// class.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		[BrowsableAttribute( false )]
		public ErpVistaCestaNoGeneradaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaCestaNoGeneradaQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		#region General Methods
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Makes the caller's query the cached one and wires it to this collection before running
		/// it. Query then returns it unchanged because the field is set.
		/// </summary>
		public bool Load(ErpVistaCestaNoGeneradaQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpVistaCestaNoGenerada AddNew()
		{
			// The as cast gives null if the base returns an entity of another type.
			ErpVistaCestaNoGenerada entity = base.AddNewEntity() as ErpVistaCestaNoGenerada;
			
			return entity;
		}

		#endregion
		
		#region IEnumerable<ErpVistaCestaNoGenerada> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as. Any item that is not of
		/// this type comes out as null rather than throwing.
		/// </summary>
		IEnumerator<ErpVistaCestaNoGenerada> IEnumerable<ErpVistaCestaNoGenerada>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaCestaNoGenerada;
			}
		}

		#endregion					
	}
}
