/*
 * Holds a loadable set of LogErpAlbProvLineas entities and defines the concrete query class they
 * use. Loaded data rows become entities through CreateEntityForCollection, while AddNew and
 * FindByPrimaryKey cast the base results to the typed entity. Typed enumeration wraps the base
 * non-generic enumerator, and the implicit List conversion is built on it.
 * LogErpAlbProvLineasQuery only adds an optional join alias on top of the abstract column-defining
 * query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("LogErpAlbProvLineasCollection")]
	public class LogErpAlbProvLineasCollection : esLogErpAlbProvLineasCollection, IEnumerable<LogErpAlbProvLineas>
	{
		/// <summary>
		/// Shared lazily built query, used by Query, GetDynamicQuery and Load.
		/// </summary>
		private LogErpAlbProvLineasQuery query;

		public LogErpAlbProvLineasCollection()
		{
		}

		/// <summary>
		/// Copies the entity references into a new list in enumeration order; the list does not
		/// track later changes to the collection.
		/// </summary>
		public static implicit operator List<LogErpAlbProvLineas>(LogErpAlbProvLineasCollection coll)
		{
			List<LogErpAlbProvLineas> list = new List<LogErpAlbProvLineas>();
			
			foreach (LogErpAlbProvLineas emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Dynamic Query Engine Implementation
		protected override IMetadata Meta
		{
			get { return LogErpAlbProvLineasMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new LogErpAlbProvLineasQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		#endregion
		
		#region EntityCollection Overrides
		/// <summary>
		/// Called for each loaded DataRow to wrap it in an entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new LogErpAlbProvLineas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new LogErpAlbProvLineas();
		}
		#endregion

		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public LogErpAlbProvLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new LogErpAlbProvLineasQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(LogErpAlbProvLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		public LogErpAlbProvLineas AddNew()
		{
			// The "as" cast yields null instead of throwing if the base returns a different type.
			LogErpAlbProvLineas entity = base.AddNewEntity() as LogErpAlbProvLineas;
			return entity;
		}

		/// <summary>
		/// Returns null when the base finds no match or finds an entity of another type.
		/// </summary>
		public LogErpAlbProvLineas FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as LogErpAlbProvLineas;
		}		
		
		#region IEnumerable<LogErpAlbProvLineas> Members

		/// <summary>
		/// Casting to the non-generic interface reaches the base enumerator; each item is cast with
		/// "as", so foreign items come out as null.
		/// </summary>
		IEnumerator<LogErpAlbProvLineas> IEnumerable<LogErpAlbProvLineas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as LogErpAlbProvLineas;
		}

		#endregion
	}

	[Serializable]
	public class LogErpAlbProvLineasQuery : esLogErpAlbProvLineasQuery
	{
		public LogErpAlbProvLineasQuery()
		{
		}

		/// <summary>
		/// The alias lets this query appear in joins under its own name.
		/// </summary>
		public LogErpAlbProvLineasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
}
