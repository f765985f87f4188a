/*
 * Query and collection types for Bc3Conf. esBc3ConfQuery exposes each column as a typed
 * esQueryItem for building criteria, and Bc3ConfQuery is its concrete form, optionally carrying a
 * join alias. Bc3ConfCollection holds many Bc3Conf rows and lazily creates and wires one
 * Bc3ConfQuery. Its factory overrides build a Bc3Conf for each row, and it exposes them as a typed
 * sequence or as a copied List.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esBc3ConfQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return Bc3ConfMetadata.Meta();
			}
		}	
		
		#region QueryItem Properties
		
		/// <summary>
		/// Each access builds a new esQueryItem bound to this query. An expression such as Id == 5
		/// therefore refers to the id column of this particular query instance.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "id", esSystemType.Int32);
			}
		}
		 
		public esQueryItem RaizNuevo
		{
			get
			{
				return new esQueryItem(this, "raiz_nuevo", esSystemType.String);
			}
		}
		 
		public esQueryItem DestinoActual
		{
			get
			{
				return new esQueryItem(this, "destino_actual", esSystemType.Int32);
			}
		}
		 
		public esQueryItem IvaEnPecios
		{
			get
			{
				return new esQueryItem(this, "iva_en_pecios", esSystemType.Boolean);
			}
		}
		 
		public esQueryItem PorcIva
		{
			get
			{
				return new esQueryItem(this, "porc_iva", esSystemType.Double);
			}
		}
		
		#endregion

		protected esBc3ConfQuery()
		{

		}
	}
	
	
	[Serializable]
	[XmlType("Bc3ConfCollection")]
	public class Bc3ConfCollection : esBc3ConfCollection, IEnumerable<Bc3Conf>
	{
		public Bc3ConfCollection()
		{

		}

		/// <summary>
		/// Copies the entity references into a new List, so adding or removing items in the
		/// collection later does not change the list.
		/// </summary>
		static public implicit operator List<Bc3Conf>(Bc3ConfCollection coll)
		{
			List<Bc3Conf> list = new List<Bc3Conf>();
			
			foreach (Bc3Conf entity in (IEnumerable<Bc3Conf>)coll)
			{
				list.Add(entity);
			}
			
			return list;
		}
	
		#region Overrides
		
		override protected IMetadata Meta
		{
			get
			{
				return Bc3ConfMetadata.Meta();
			}
		}

		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new Bc3ConfQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		/// <summary>
		/// These factory hooks make the base collection create Bc3Conf objects rather than generic
		/// entities. The typed enumerator and indexer rely on getting Bc3Conf objects back.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new Bc3Conf(row);
		}

		override protected esEntity CreateEntity()
		{
			return new Bc3Conf();
		}
		
		#endregion

		[BrowsableAttribute(false)]
		public Bc3ConfQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new Bc3ConfQuery();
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
		/// Works like Bc3Conf.Load: the supplied query becomes the cached one and stays cached
		/// after loading.
		/// </summary>
		public bool Load(Bc3ConfQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}

		public Bc3Conf AddNew()
		{
			Bc3Conf entity = base.AddNewEntity() as Bc3Conf;
			return entity;
		}

		public Bc3Conf FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as Bc3Conf;
		}

		#region IEnumerable<Bc3Conf> Members

		/// <summary>
		/// Wraps the non-generic enumerator. The as cast yields null, instead of throwing, for any
		/// item that is not a Bc3Conf.
		/// </summary>
		IEnumerator<Bc3Conf> IEnumerable<Bc3Conf>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as Bc3Conf;
			}
		}

		#endregion

		private Bc3ConfQuery query;
	}
	
	[Serializable]
	public class Bc3ConfQuery : esBc3ConfQuery
	{
		#region Constructors

		public Bc3ConfQuery()
		{

		}

		/// <summary>
		/// The alias names this query's table when the query takes part in a join.
		/// </summary>
		public Bc3ConfQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		#endregion
	}
}
