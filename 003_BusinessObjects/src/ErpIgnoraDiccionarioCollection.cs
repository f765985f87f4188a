/*
 * Typed collection of ErpIgnoraDiccionario entities on top of the EntitySpaces collection base.
 * The factory overrides turn a DataRow, or nothing, into an ErpIgnoraDiccionario. GetDynamicQuery
 * and Query share one lazily built query field. The typed wrappers cast base results back to
 * ErpIgnoraDiccionario, and the generic enumerator does the same over the base's non-generic one.
 */
using System;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpIgnoraDiccionarioCollection")]
	public class ErpIgnoraDiccionarioCollection : esErpIgnoraDiccionarioCollection, IEnumerable<ErpIgnoraDiccionario>
	{
		public ErpIgnoraDiccionarioCollection()
		{

		}
		
		/// <summary>
		/// Enumerates the collection into a new list. The list holds the same entity objects, but
		/// adding to or removing from one side does not change the other. An empty collection gives
		/// an empty list.
		/// </summary>
		public static implicit operator List<ErpIgnoraDiccionario>(ErpIgnoraDiccionarioCollection coll)
		{
			List<ErpIgnoraDiccionario> list = new List<ErpIgnoraDiccionario>();
			
			foreach (ErpIgnoraDiccionario emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

		#region Housekeeping methods

		override protected IMetadata Meta
		{
			get
			{
				return ErpIgnoraDiccionarioMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpIgnoraDiccionarioQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpIgnoraDiccionario(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpIgnoraDiccionario();
		}

		#endregion

		[BrowsableAttribute( false )]
		public ErpIgnoraDiccionarioQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpIgnoraDiccionarioQuery();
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
		/// Adopts the given query and hooks it to this collection through InitQuery before loading.
		/// The query stays cached for later Query calls until QueryReset.
		/// </summary>
		public bool Load(ErpIgnoraDiccionarioQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		public ErpIgnoraDiccionario AddNew()
		{
			ErpIgnoraDiccionario entity = base.AddNewEntity() as ErpIgnoraDiccionario;
			return entity;
		}

		/// <summary>
		/// The as cast gives null whenever the base lookup returns null or an object of another
		/// type.
		/// </summary>
		public ErpIgnoraDiccionario FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpIgnoraDiccionario;
		}

		#region IEnumerable<ErpIgnoraDiccionario> Members

		/// <summary>
		/// Wraps the non-generic enumerator so foreach over IEnumerable&lt;ErpIgnoraDiccionario&gt;
		/// works. Items that are not ErpIgnoraDiccionario come out as null rather than throwing.
		/// </summary>
		IEnumerator<ErpIgnoraDiccionario> IEnumerable<ErpIgnoraDiccionario>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpIgnoraDiccionario;
			}
		}

		#endregion

		private ErpIgnoraDiccionarioQuery query;
	}
}
