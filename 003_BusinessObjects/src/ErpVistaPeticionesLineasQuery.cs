/*
 * Binds the generated ErpVistaPeticionesLineas bases to their metadata and query type through a
 * collection, an entity and a concrete query. The collection and the entity each keep a private
 * query that Query and GetDynamicQuery create and InitQuery on first use. QueryReset clears it so
 * the next access builds a new one, and Load(query) swaps in a query the caller built. The
 * collection also enumerates as typed items and converts implicitly to a List.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaPeticionesLineasCollection")]
	public class ErpVistaPeticionesLineasCollection : esErpVistaPeticionesLineasCollection, IEnumerable<ErpVistaPeticionesLineas>
	{
		public ErpVistaPeticionesLineasCollection()
		{
		}
		
		/// <summary>
		/// Copies the items into a new list, so adding to or removing from the list leaves the
		/// collection unchanged; the items are the same references, and a null coll throws in the
		/// foreach.
		/// </summary>
		public static implicit operator List<ErpVistaPeticionesLineas>(ErpVistaPeticionesLineasCollection coll)
		{
			List<ErpVistaPeticionesLineas> list = new List<ErpVistaPeticionesLineas>();
			
			foreach (ErpVistaPeticionesLineas emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Housekeeping methods
		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpVistaPeticionesLineasMetadata.Meta();
			}
		}
		
		
		/// <summary>
		/// Shares the query field with Query, so base-class loads and filters set by callers act on
		/// one object.
		/// </summary>
		override protected EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaPeticionesLineasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		override protected EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaPeticionesLineas(row);
		}

		override protected EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpVistaPeticionesLineas();
		}
		
		/// <summary>
		/// Forces dynamic SQL instead of the base's default access type.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);
		}
		
		#endregion
		
		#region IEnumerable<ErpVistaPeticionesLineas> Members
		[Browsable(false)]
		public ErpVistaPeticionesLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaPeticionesLineasQuery();
					this.InitQuery(query);
				}
			
				return query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The passed query replaces any cached one and is initialized against this collection
		/// before loading; the result is the query's own Load result.
		/// </summary>
		public bool Load(ErpVistaPeticionesLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpVistaPeticionesLineas AddNew()
		{
			// Returns null if the base creates an entity of another type.
			ErpVistaPeticionesLineas entity = base.AddNewEntity() as ErpVistaPeticionesLineas;
			return entity;
		}
		
		/// <summary>
		/// Wraps the non-generic enumerator; through the as-cast, an item of another type comes out
		/// as null instead of throwing.
		/// </summary>
		IEnumerator<ErpVistaPeticionesLineas>IEnumerable<ErpVistaPeticionesLineas>.GetEnumerator()
		{
			System.Collections.IEnumerable casted = this;
			System.Collections.IEnumerator iterator = casted.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaPeticionesLineas;
			}
		}
		
		
		#endregion
		
		ErpVistaPeticionesLineasQuery query;
	}
	
	[Serializable]
	public class ErpVistaPeticionesLineas : esErpVistaPeticionesLineas
	{
		public ErpVistaPeticionesLineas()
		{
		}
		
		public ErpVistaPeticionesLineas(DataRow row) : base(row)
		{
		}


		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpVistaPeticionesLineasMetadata.Meta();
			}
		}
		

		override protected esErpVistaPeticionesLineasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaPeticionesLineasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#region Query Logic

		[Browsable(false)]
		public ErpVistaPeticionesLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaPeticionesLineasQuery();
					this.InitQuery(query);
				}
				
				return query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Same pattern as the collection's Load: the passed query becomes this entity's query.
		/// </summary>
		public bool Load(ErpVistaPeticionesLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
		
		ErpVistaPeticionesLineasQuery query;
	}
	
	
	[Serializable]
	public class ErpVistaPeticionesLineasQuery : esErpVistaPeticionesLineasQuery
	{
		public ErpVistaPeticionesLineasQuery()
		{
		}
		
		/// <summary>
		/// Sets es.JoinAlias on this instance, so the items it hands out can be told apart from
		/// another query's items in a join.
		/// </summary>
		public ErpVistaPeticionesLineasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
