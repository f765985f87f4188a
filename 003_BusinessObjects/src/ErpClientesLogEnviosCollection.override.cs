/*
 * Concrete collection of ErpClientesLogEnvios entities: it supplies the shared metadata, builds
 * entities from data rows, and owns one query that InitQuery wires to this collection so that
 * loading the query fills the collection. It also offers typed enumeration and an implicit copy
 * into a List.
 */
using System;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpClientesLogEnviosCollection")]
	public class ErpClientesLogEnviosCollection : esErpClientesLogEnviosCollection, System.Collections.Generic.IEnumerable<ErpClientesLogEnvios>
	{
		public ErpClientesLogEnviosCollection()
		{

		}

		protected override EntitySpaces.Interfaces.IMetadata Meta {
	        get { return ErpClientesLogEnviosMetadata.Meta(); }
	    }
		
		#region Query Logic
		/// <summary>
		/// Shares the lazily created query field with the Query property, so both return the same
		/// wired object.
		/// </summary>
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpClientesLogEnviosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(System.Data.DataRow row)
		{
			return new ErpClientesLogEnvios(row);
		}

		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpClientesLogEnvios();
		}
		
		private ErpClientesLogEnviosQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpClientesLogEnviosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpClientesLogEnviosQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// The next access to Query creates and wires a fresh query, dropping any conditions on the
		/// old one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the stored query and rewires it to this collection, so its results populate
		/// this collection; Query then returns that same object.
		/// </summary>
		public bool Load(ErpClientesLogEnviosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
		public	new ErpClientesLogEnvios AddNew()
		{
			// The as cast yields null if the base creates an entity of another type.
			ErpClientesLogEnvios entity = base.AddNewEntity() as ErpClientesLogEnvios;
			
			return entity;
		}

		public ErpClientesLogEnvios FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpClientesLogEnvios;
		}

		#region IEnumerable<ErpClientesLogEnvios> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item of another type
		/// comes out as null.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpClientesLogEnvios> System.Collections.Generic.IEnumerable<ErpClientesLogEnvios>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
		    System.Collections.IEnumerator iterator = enumer.GetEnumerator();
		    while (iterator.MoveNext())
		    {
		        yield return iterator.Current as ErpClientesLogEnvios;
		    }
		}

		#endregion

		/// <summary>
		/// Copies the entity references into a new list; an empty collection gives an empty list.
		/// </summary>
		static public implicit operator System.Collections.Generic.List<ErpClientesLogEnvios>(ErpClientesLogEnviosCollection coll)
		{
			System.Collections.Generic.List<ErpClientesLogEnvios> list = new System.Collections.Generic.List<ErpClientesLogEnvios>();

			foreach (ErpClientesLogEnvios emp in (System.Collections.Generic.IEnumerable<ErpClientesLogEnvios>)coll)
			{
				list.Add(emp);
			}
			return list;
		}		
	}
}
