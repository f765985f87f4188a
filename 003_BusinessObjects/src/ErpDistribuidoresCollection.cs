/*
 * Loads and holds sets of ErpDistribuidores entities, either through hand-written SQL or through
 * an ErpDistribuidoresQuery. That query is built lazily and shared by Query and GetDynamicQuery.
 * Each loaded row becomes an entity through CreateEntityForCollection. ErpDistribuidoresQuery is
 * the typed query, and its optional join alias lets it take part in joins.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpDistribuidoresCollection")]
	public class ErpDistribuidoresCollection : esErpDistribuidoresCollection, IEnumerable<ErpDistribuidores>
	{
		#region Constructors
		
		public ErpDistribuidoresCollection()
		{
		}
		
		#endregion
		
		#region Query String
		
			/// <summary>
			/// Loads the distributors linked to one client through ERP_DISTRIBUIDORES_CLIENTES and
			/// adds the Pordefecto and Tipoter columns. The left join keeps distributors with no
			/// matching type, in which case Tipoter is null. A null code is sent as an empty
			/// string, so the parameter always carries a value and matches only clients whose code
			/// is empty.
			/// </summary>
			public bool CustomCargarDistribuidoresCliente(string codigo_cliente)
			{
				string where = "select ERP_DISTRIBUIDORES.*,Por_defecto as Pordefecto, ERP_TIPOS_TERCEROS.descripcion as Tipoter from ERP_DISTRIBUIDORES_CLIENTES inner join ERP_DISTRIBUIDORES on tercero_fk = distribuidor_id left join ERP_TIPOS_TERCEROS on ERP_TIPOS_TERCEROS.id = distribuidor_tipo   where codigo_clt=@codigo_clt";

				esParameters parms = new esParameters();
				parms.Add("codigo_clt", codigo_cliente ?? string.Empty);

				return base.Load(esQueryType.SQL,where,parms);
			}
			
			/// <summary>
			/// Loads every distributor, unfiltered, with its type description as Tipoter;
			/// distributors without a matching type still appear.
			/// </summary>
			public bool CustomCargarDistribuidores()
			{
				string where = "select ERP_DISTRIBUIDORES.*,ERP_TIPOS_TERCEROS.descripcion as Tipoter from  ERP_DISTRIBUIDORES  left join ERP_TIPOS_TERCEROS on ERP_TIPOS_TERCEROS.id = distribuidor_tipo   ";

				return base.Load(esQueryType.SQL,where);
			}
		#endregion
		
		#region Casting Operators

		// BusinessObject Entity Collection to List
		public static implicit operator List<ErpDistribuidores>(ErpDistribuidoresCollection coll)
		{
			// Copies the entities into a new list through the typed enumerator below, so adding to
			// or removing from the list does not change the collection.
			List<ErpDistribuidores> list = new List<ErpDistribuidores>();
			foreach(ErpDistribuidores entity in (IEnumerable<ErpDistribuidores>)coll)
			{
				list.Add(entity);
			}
	
			return list;
		}
		#endregion	
			
		#region Protected Abstract Methods
			
		protected override IMetadata Meta
		{
			get { return ErpDistribuidoresMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDistribuidoresQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Used for each row read by a load, wrapping the row in a new ErpDistribuidores.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDistribuidores(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpDistribuidores();
		}
		#endregion
		
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpDistribuidoresQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDistribuidoresQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the shared query with the caller's query, initialises it for this collection
		/// and runs it, returning what Load reports.
		/// </summary>
		public bool Load(ErpDistribuidoresQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		#region Object Methods

		/// <summary>
		/// Adds a new ErpDistribuidores to the collection.
		/// </summary>
		/// <returns></returns>
		public ErpDistribuidores AddNew()
		{
			ErpDistribuidores entity = base.AddNewEntity() as ErpDistribuidores;
			
			return entity;		
						
		}
		
		/// <summary>
		/// Returns null when the base lookup yields nothing or an entity of another type, because
		/// of the as cast.
		/// </summary>
		public ErpDistribuidores FindByPrimaryKey(int distribuidorId)
		{
			return base.FindByPrimaryKey(distribuidorId) as ErpDistribuidores;
		}

		#endregion
		
		#region IEnumerable<ErpDistribuidores> Members

		/// <summary>
		/// Walks the untyped enumerator and casts each item with as, so an item of another type
		/// comes through as null instead of throwing.
		/// </summary>
		IEnumerator<ErpDistribuidores> IEnumerable<ErpDistribuidores>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext()) 
			{
				yield return iterator.Current as ErpDistribuidores;
			}
		}

		#endregion
		
		#region Private Members
		// THIS OBJECTS TYPE
		private ErpDistribuidoresQuery query;
		#endregion
	}
	
	[Serializable]
	public class ErpDistribuidoresQuery : esErpDistribuidoresQuery
	{
		public ErpDistribuidoresQuery()
		{
		}
		
		/// <summary>
		/// Sets the alias this query uses when joined with other queries.
		/// </summary>
		public ErpDistribuidoresQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	
}
