/*
 * Defines the dynamic query base for ERP_PRIORIDAD_PARTE and the concrete collection of
 * ErpPrioridadParte entities. The query's properties build esQueryItem objects for Where
 * expressions such as query.PrioridadId == 3. The collection caches one ErpPrioridadParteQuery in
 * a field shared by Query, GetDynamicQuery and Load, and wires it with InitQuery. It creates its
 * members through CreateEntity for new ones and CreateEntityForCollection for loaded rows.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	//===================== esErpPrioridadParteQuery ======================
	[Serializable]
	abstract public class esErpPrioridadParteQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpPrioridadParteMetadata.Meta();
			}
		}

		/// <summary>
		/// A new item is made on each read, tied to this query with the column name and its type.
		/// </summary>
		public esQueryItem PrioridadId
		{
			get
			{
				return new esQueryItem(this, ErpPrioridadParteMetadata.ColumnNames.PrioridadId, esSystemType.Int32);
			}
		}

		public esQueryItem PrioridadCodigo
		{
			get
			{
				return new esQueryItem(this, ErpPrioridadParteMetadata.ColumnNames.PrioridadCodigo, esSystemType.String);
			}
		}

		public esQueryItem PrioridadNombre
		{
			get
			{
				return new esQueryItem(this, ErpPrioridadParteMetadata.ColumnNames.PrioridadNombre, esSystemType.String);
			}
		}

		public esQueryItem PrioridadColor
		{
			get
			{
				return new esQueryItem(this, ErpPrioridadParteMetadata.ColumnNames.PrioridadColor, esSystemType.Int32);
			}
		}

		public esQueryItem PrioridadValor
		{
			get
			{
				return new esQueryItem(this, ErpPrioridadParteMetadata.ColumnNames.PrioridadValor, esSystemType.Int32);
			}
		}

	}



	[Serializable]
	[XmlType("ErpPrioridadParteCollection")]
	public class ErpPrioridadParteCollection : esErpPrioridadParteCollection, IEnumerable<ErpPrioridadParte>
	{
		public ErpPrioridadParteCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new List; entities added to or removed from the
		/// collection later do not change the list.
		/// </summary>
		public static implicit operator List<ErpPrioridadParte>(ErpPrioridadParteCollection coll)
		{
			List<ErpPrioridadParte> list = new List<ErpPrioridadParte>();
			
			foreach (ErpPrioridadParte emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
	
		protected override IMetadata Meta
		{
			get
			{
				return ErpPrioridadParteMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPrioridadParteQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region IEnumerable<ErpPrioridadParte> Members

		/// <summary>
		/// Adapts the base non-generic enumeration to the typed interface, yielding each item as
		/// the loop advances.
		/// </summary>
		IEnumerator<ErpPrioridadParte> IEnumerable<ErpPrioridadParte>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext()) 
			{
				yield return iterator.Current as ErpPrioridadParte;
			}
		}
		
		#endregion
		
		[BrowsableAttribute(false)]
		public ErpPrioridadParteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPrioridadParteQuery();
					InitQuery(this.query);
				}
			
				return this.query;
			}
		}
		
		/// <summary>
		/// Clears the cached query; the next Query read builds and wires a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Replaces the cached query with the caller's, wires it to this collection, then runs it.
		/// </summary>
		public bool Load(ErpPrioridadParteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Adds a new entity through the base collection and returns it typed.
		/// </summary>
		public ErpPrioridadParte AddNew()
		{
			ErpPrioridadParte entity = base.AddNewEntity() as ErpPrioridadParte;
			
			return entity;
		}

		public ErpPrioridadParte FindByPrimaryKey(int prioridadId)
		{
			return base.FindByPrimaryKey(prioridadId) as ErpPrioridadParte;
		}

		/// <summary>
		/// Wraps a loaded DataRow in an entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPrioridadParte(row);
		}

		/// <summary>
		/// Creates a blank entity for the base collection.
		/// </summary>
		protected override esEntity CreateEntity()
		{
			return new ErpPrioridadParte();
		}
		
		private ErpPrioridadParteQuery query;
	}
}
