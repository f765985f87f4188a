/*
 * Typed collection of package entities. It builds ErpPaquete objects for rows and keeps one
 * reusable query wired to the collection. It also provides typed add, find by key, generic
 * enumeration and conversion to a List.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPaqueteCollection")]
	public class ErpPaqueteCollection : esErpPaqueteCollection, IEnumerable<ErpPaquete>
	{
		private ErpPaqueteQuery query;

		public ErpPaqueteCollection()
		{
		}

		#region Typed ToList Method
		
		/// <summary>
		/// Copies each entity reference into a new List in enumeration order. Items added to or
		/// removed from the collection afterwards do not change the list.
		/// </summary>
		static public implicit operator List<ErpPaquete>(ErpPaqueteCollection coll)
		{
			List<ErpPaquete> list = new List<ErpPaquete>();
			
			foreach (ErpPaquete emp in coll)
			{
				list.Add(emp);
			}	

			return list;
		}
		
		#endregion
		
		#region Dynamic Query Get Method
		
		protected override IMetadata Meta			
		{
			get
			{
				return BusinessObjects.ErpPaqueteMetadata.Meta();
			}
		}	
	
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpPaqueteQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// Supplies ErpPaquete objects, built from a row here or empty in CreateEntity, so the
		/// items are of the typed class.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPaquete(row);
		}
		   
		protected override esEntity CreateEntity()
		{
			return new ErpPaquete();
		}    

		[BrowsableAttribute(false)]
		public ErpPaqueteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPaqueteQuery();
					this.InitQuery(query as esErpPaqueteQuery);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Keeps the given query, connects it to this collection and runs it. The result is false
		/// when no rows were loaded, as decided by OnQueryLoaded in the base class.
		/// </summary>
		public bool Load(ErpPaqueteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query as esErpPaqueteQuery);
			return Query.Load();
		}
		#endregion
		
		#region Member methods
		public ErpPaquete AddNew()
		{
			ErpPaquete entity = base.AddNewEntity() as ErpPaquete;
			
			return entity;
		}
		#endregion
		
		#region Find
		
		public ErpPaquete FindByPrimaryKey(int idPaquete)
		{
			return base.FindByPrimaryKey(idPaquete) as ErpPaquete;
		}

		#endregion

		#region IEnumerable<ErpPaquete> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item. An item that is not an ErpPaquete
		/// comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpPaquete> IEnumerable<ErpPaquete>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpPaquete;
			}
		}

		#endregion
	}
}
