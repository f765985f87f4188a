/*
 * Provides the query and collection types for the ERP_TICKET_ENC_PER table. esErpTicketEncPerQuery
 * exposes one column item per field for filters such as query.Id == id, and ErpTicketEncPerQuery
 * is its concrete form. ErpTicketEncPerCollection wraps each loaded row in an ErpTicketEncPer and
 * gives typed access to the results. The collection caches one query, shared by Query,
 * GetDynamicQuery and Load and dropped by QueryReset.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTicketEncPerQuery : esDynamicQuery
	{
		#region MetadataStuff
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpTicketEncPerMetadata.Meta();
			}
		}	

		public EntitySpaces.Interfaces.esQueryItem Id
		{
			get
			{
				// Each read builds a new esQueryItem bound to this query, the id column and Int32.
				return new esQueryItem(this, ErpTicketEncPerMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, ErpTicketEncPerMetadata.ColumnNames.Codigo, esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpTicketEncPerMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Defecto
		{
			get
			{
				return new esQueryItem(this, ErpTicketEncPerMetadata.ColumnNames.Defecto, esSystemType.Boolean);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Color
		{
			get
			{
				return new esQueryItem(this, ErpTicketEncPerMetadata.ColumnNames.Color, esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Fuente
		{
			get
			{
				return new esQueryItem(this, ErpTicketEncPerMetadata.ColumnNames.Fuente, esSystemType.Boolean);
			}
		} 
		
		#endregion
		
	}



	[Serializable]
	[XmlType("ErpTicketEncPerCollection")]
	public class ErpTicketEncPerCollection : esErpTicketEncPerCollection, IEnumerable<ErpTicketEncPer>
	{
		public ErpTicketEncPerCollection()
		{
		}
		
		/// <summary>
		/// Copies the entity references into a new list, so later adds or removes on the collection
		/// do not change the list.
		/// </summary>
		public static implicit operator List<ErpTicketEncPer>(ErpTicketEncPerCollection coll)
		{
			List<ErpTicketEncPer> list = new List<ErpTicketEncPer>();
			
			foreach (ErpTicketEncPer emp in coll)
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
                return ErpTicketEncPerMetadata.Meta();
            }
        }	

		
		override protected esDynamicQuery GetDynamicQuery()
		{        
			if (this.query == null)
			{
				this.query = new ErpTicketEncPerQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Wraps each loaded row in an ErpTicketEncPer.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTicketEncPer(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpTicketEncPer();
		}
		


        #endregion
		
		[BrowsableAttribute(false)]
		public ErpTicketEncPerQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new BusinessObjects.ErpTicketEncPerQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The caller's query replaces the cached one and is wired through the base InitQuery
		/// before it runs.
		/// </summary>
		public bool Load(ErpTicketEncPerQuery query)
		{
			this.query = query;
			base.InitQuery(this.query 
);
			return this.Query.Load();
		}

		public ErpTicketEncPer AddNew()
		{
			ErpTicketEncPer entity = base.AddNewEntity() as ErpTicketEncPer;
			
			return entity;
		}		
		
		/// <summary>
		/// Because the result is cast with as, this returns null when there is no match or the
		/// match is not an ErpTicketEncPer.
		/// </summary>
		public ErpTicketEncPer FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpTicketEncPer;
		}
		
		#region IEnumerable<ErpTicketEncPer> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item of another type
		/// yields null.
		/// </summary>
		IEnumerator<ErpTicketEncPer> IEnumerable<ErpTicketEncPer>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
			
			while (iter.MoveNext()) 
			        yield return iter.Current as ErpTicketEncPer;
		}

		#endregion
		
		private ErpTicketEncPerQuery query;
	}


	/// <summary>
	/// Encapsulates the 'ERP_TICKET_ENC_PER' table
	/// </summary>

	[Serializable]
	public class ErpTicketEncPerQuery : esErpTicketEncPerQuery
	{
		public ErpTicketEncPerQuery()
		{

		}		
		
		/// <summary>
		/// Sets the alias this query uses when joined to another query.
		/// </summary>
		public ErpTicketEncPerQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
