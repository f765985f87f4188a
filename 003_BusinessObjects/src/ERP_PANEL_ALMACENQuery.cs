/*
 * Defines the query and concrete collection types for the same table. esErpPanelAlmacenQuery
 * exposes one query item per column, each built on access from the database column name and type;
 * ErpPanelAlmacenQuery is its concrete form and can carry a join alias. ErpPanelAlmacenCollection
 * caches one query, creates it lazily and hooks it through InitQuery so that running it fills the
 * collection. It also creates an ErpPanelAlmacen for each row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{


	[Serializable]
	abstract public class esErpPanelAlmacenQuery : esDynamicQuery
	{
        override protected IMetadata Meta
        {
            get {return ErpPanelAlmacenMetadata.Meta();}
        }


		/// <summary>
		/// Each access builds a new item bound to this query; the string is the database column
		/// name, as with "Cod_Articulo" below for CodArticulo.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "Id", esSystemType.Int32); }
		}

		public esQueryItem CodArticulo
		{
			get { return new esQueryItem(this, "Cod_Articulo", esSystemType.String); }
		}

		public esQueryItem IdArticulo
		{
			get { return new esQueryItem(this, "Id_Articulo", esSystemType.Int32); }
		}

		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, "Nombre", esSystemType.String); }
		}

		public esQueryItem CantPedida
		{
			get { return new esQueryItem(this, "Cant_Pedida", esSystemType.Decimal); }
		}

		public esQueryItem CantServida
		{
			get { return new esQueryItem(this, "Cant_Servida", esSystemType.Decimal); }
		}

		public esQueryItem CantReservada
		{
			get { return new esQueryItem(this, "Cant_Reservada", esSystemType.Decimal); }
		}

		public esQueryItem UltEstado
		{
			get { return new esQueryItem(this, "Ult_Estado", esSystemType.String); }
		}

		public esQueryItem Almacen
		{
			get { return new esQueryItem(this, "Almacen", esSystemType.String); }
		}
	}



	[Serializable]
	[System.Xml.Serialization.XmlType("ErpPanelAlmacenCollection")]
	public class ErpPanelAlmacenCollection : esErpPanelAlmacenCollection, IEnumerable<ErpPanelAlmacen>
	{
		public ErpPanelAlmacenCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references, in enumeration order, into a new list, so adding to or
		/// removing from the collection afterwards does not change the list.
		/// </summary>
		public static implicit operator List<ErpPanelAlmacen>(ErpPanelAlmacenCollection coll)
		{
			List<ErpPanelAlmacen> list = new List<ErpPanelAlmacen>();
			
			foreach (ErpPanelAlmacen emp in coll)
				list.Add(emp);
				
			return list;
		}
		
        override protected IMetadata Meta
        {
            get {return ErpPanelAlmacenMetadata.Meta();}
        }


		/// <summary>
		/// Framework entry point for the cached query; it shares the lazy creation and hookup with
		/// the Query property.
		/// </summary>
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPanelAlmacenQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#region Parameters
		
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPanelAlmacen(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpPanelAlmacen();
		}

        [System.ComponentModel.Browsable(false)]
		public ErpPanelAlmacenQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPanelAlmacenQuery();
					InitQuery(query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// Drops the cached query so the next access to Query starts with a fresh one that has no
		/// filters.
		/// </summary>
		public void QueryReset()
		{
            query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's and hooks it before loading, so its results
		/// fill this collection; returns true when any row was loaded.
		/// </summary>
		public bool Load(ErpPanelAlmacenQuery query)
		{
            this.query = query;
            InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
	    public ErpPanelAlmacen AddNew()
		{
			ErpPanelAlmacen entity = base.AddNewEntity() as ErpPanelAlmacen;
			
			return entity;
		}

		public ErpPanelAlmacen FindByPrimaryKey(System.Int32 id)
		{
            return base.FindByPrimaryKey(id) as ErpPanelAlmacen;
		}

        #region IEnumerable<ErpPanelAlmacen> Members

        /// <summary>
        /// Wraps the non-generic enumerator; any item that is not an ErpPanelAlmacen comes through
        /// as null.
        /// </summary>
        IEnumerator<ErpPanelAlmacen> IEnumerable<ErpPanelAlmacen>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
                yield return iterator.Current as ErpPanelAlmacen;
        }

        #endregion
		
		private ErpPanelAlmacenQuery query;
	}


	[Serializable]
	public class ErpPanelAlmacenQuery : esErpPanelAlmacenQuery
	{
		public ErpPanelAlmacenQuery()
		{

		}		
		
		/// <summary>
		/// The alias is stored in the query's es settings for use when this query is joined to
		/// others.
		/// </summary>
		public ErpPanelAlmacenQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
