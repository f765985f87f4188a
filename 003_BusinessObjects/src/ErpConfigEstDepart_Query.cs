/*
 * Provides the query column items, the typed collection and the concrete query for
 * ERP_CONFIG_EST_DEPART. The collection keeps one lazily created query, shared by Query and
 * GetDynamicQuery. It wires that query through InitQuery so loaded rows fill the collection, and
 * it builds ErpConfigEstDepart entities for them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Each property returns a new esQueryItem naming a column from
	/// ErpConfigEstDepartMetadata.ColumnNames, for use in conditions such as query.Id == id.
	/// </summary>
	[Serializable]
	abstract public class esErpConfigEstDepartQuery : esDynamicQuery
	{
	
		override protected IMetadata Meta
		{
			get { return ErpConfigEstDepartMetadata.Meta(); }
		}
		
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpConfigEstDepartMetadata.ColumnNames.Id, esSystemType.Int32); }
		}
		
		public esQueryItem IdDepartamento
		{
			get { return new esQueryItem(this, ErpConfigEstDepartMetadata.ColumnNames.IdDepartamento, esSystemType.Int32); }
		}
		
		public esQueryItem Tipo
		{
			get { return new esQueryItem(this, ErpConfigEstDepartMetadata.ColumnNames.Tipo, esSystemType.Int32); }
		}
		
		public esQueryItem IdUser
		{
			get { return new esQueryItem(this, ErpConfigEstDepartMetadata.ColumnNames.IdUser, esSystemType.Int32); }
		}
	}

	[Serializable]
	[XmlType("ErpConfigEstDepartCollection")]
	public partial class ErpConfigEstDepartCollection : esErpConfigEstDepartCollection, IEnumerable<ErpConfigEstDepart>
	{
		public ErpConfigEstDepartCollection()
		{

		}

		/// <summary>
		/// Enumerates the collection into a new list; a null collection makes the foreach throw
		/// NullReferenceException.
		/// </summary>
		public static implicit operator List<ErpConfigEstDepart>(ErpConfigEstDepartCollection coll)
		{
			List<ErpConfigEstDepart> list = new List<ErpConfigEstDepart>();
			
			foreach (ErpConfigEstDepart emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

		override protected IMetadata Meta
		{
			get { return ErpConfigEstDepartMetadata.Meta(); }
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpConfigEstDepartQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpConfigEstDepart(row);
		}
	
		override protected esEntity CreateEntity()
		{
			return new ErpConfigEstDepart();
		}
		
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpConfigEstDepartQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpConfigEstDepartQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		
		/// <summary>
		/// Drops the cached query so the next access builds a fresh one without earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Replaces the cached query with the caller's and wires it so OnQueryLoaded fills this
		/// collection; returns true only when rows were loaded.
		/// </summary>
		public bool Load(ErpConfigEstDepartQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		

		public ErpConfigEstDepart AddNew()
		{
			ErpConfigEstDepart entity = base.AddNewEntity() as ErpConfigEstDepart;
			return entity;
		}

		public ErpConfigEstDepart FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpConfigEstDepart;
		}

		#region IEnumerable<ErpConfigEstDepart> Members

		/// <summary>
		/// Adapts the non-generic enumerator; the as cast turns any element of another type into
		/// null instead of throwing.
		/// </summary>
		IEnumerator<ErpConfigEstDepart> IEnumerable<ErpConfigEstDepart>.GetEnumerator()
		{
			IEnumerable enumer = this;
			IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpConfigEstDepart;
			}
		}

		#endregion
		
		private ErpConfigEstDepartQuery query;
	}


	[Serializable]
	public partial class ErpConfigEstDepartQuery : esErpConfigEstDepartQuery
	{
		public ErpConfigEstDepartQuery()
		{

		}
		
		/// <summary>
		/// Sets the alias under which this table is referenced when the query takes part in a join.
		/// </summary>
		public ErpConfigEstDepartQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
