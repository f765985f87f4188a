/*
 * Query and collection types for ErpSeccionesOt. esErpSeccionesOtQuery turns each column into an
 * esQueryItem for building conditions such as Id == 5, and ErpSeccionesOtQuery adds an optional
 * join alias. ErpSeccionesOtCollection holds many rows. It caches one query object as the entity
 * does and creates an ErpSeccionesOt for each loaded DataRow. It also offers typed AddNew,
 * FindByPrimaryKey, enumeration and conversion to List.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpSeccionesOtQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpSeccionesOtMetadata.Meta(); }
		}
		
		#region QueryItem Members
								
		public esQueryItem Id
		{
			// A new item bound to this query is built on each read, using the database column name
			// and its system type.
			get { return new esQueryItem(this, ErpSeccionesOtMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, ErpSeccionesOtMetadata.ColumnNames.Codigo, esSystemType.String); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpSeccionesOtMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		
		public esQueryItem Tipo
		{
			get { return new esQueryItem(this, ErpSeccionesOtMetadata.ColumnNames.Tipo, esSystemType.Int32); }
		} 
		
		public esQueryItem Defecto
		{
			get { return new esQueryItem(this, ErpSeccionesOtMetadata.ColumnNames.Defecto, esSystemType.Boolean); }
		} 
		
		public esQueryItem Operario
		{
			get { return new esQueryItem(this, ErpSeccionesOtMetadata.ColumnNames.Operario, esSystemType.Int32); }
		} 
		
		#endregion
		
	}
	
	
	[Serializable]
	[XmlType("ErpSeccionesOtCollection")]
	public partial class ErpSeccionesOtCollection : esErpSeccionesOtCollection, IEnumerable<ErpSeccionesOt>
	{
		public ErpSeccionesOtCollection()
		{

		}
		
		/// <summary>
		/// Copies the references into a new List in enumeration order. The list and the collection
		/// then change independently, though they share the entities.
		/// </summary>
		public static implicit operator List<ErpSeccionesOt>(ErpSeccionesOtCollection coll)
		{
			List<ErpSeccionesOt> list = new List<ErpSeccionesOt>();
			
			foreach (ErpSeccionesOt emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		
		#region Housekeeping methods
		
		override protected IMetadata Meta
		{
			get { return ErpSeccionesOtMetadata.Meta(); }
		}

		#endregion Housekeeping methods

		#region Dynamic Query Engine
		
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load until QueryReset clears it.
		/// </summary>
		private ErpSeccionesOtQuery query;

		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpSeccionesOtQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[Browsable(false)]
		public ErpSeccionesOtQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpSeccionesOtQuery();
					this.InitQuery(query);
				}

				return this.query; 
			}
		}

        /// <summary>
        /// Call this method to unload any pending query
        /// associated with the entity.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

		/// <summary>
		/// Loads the collection using EntitySpaces.DynamicQuery, which allows you to access all the features
		/// of EntitySpaces via its Dynamic Query API. 
		/// </summary>
		public bool Load(ErpSeccionesOtQuery query)
		{
		    // The caller's query replaces the cached one and is wired by InitQuery before loading.
		    this.query = query;
		    this.InitQuery(this.query);
            return this.Query.Load();
		}
		#endregion
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			// Creates the typed entity wrapping the given DataRow.
			return new ErpSeccionesOt(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpSeccionesOt();
		}

		#region Casting Methods

		public ErpSeccionesOt AddNew()
		{
			return base.AddNewEntity() as ErpSeccionesOt;
		}
		
		/// <summary>
		/// The as cast passes a null result through.
		/// </summary>
		public ErpSeccionesOt FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpSeccionesOt;
		}
		#endregion

		#region IEnumerable<ErpSeccionesOt> Members

		IEnumerator<ErpSeccionesOt> IEnumerable<ErpSeccionesOt>.GetEnumerator()
		{
			// Uses the non-generic enumerator and casts each item with as, so an item of another
			// type is yielded as null.
			IEnumerable enumer = (IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpSeccionesOt;
			}
		}

		#endregion
	}
	
	[Serializable]
	public partial class ErpSeccionesOtQuery : esErpSeccionesOtQuery
	{
		public ErpSeccionesOtQuery()
		{

		}		
		
		public ErpSeccionesOtQuery(string joinAlias)
		{
			// The alias names this query when it is joined to others.
			this.es.JoinAlias = joinAlias
			;
		}
	}
}
