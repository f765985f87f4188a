/*
 * Defines the collection of ERP_OBR_CARGOS_TERCERO rows and its query class, with the same
 * structure as ErpObrCargosMaterialesCollection. Its one custom loader fills the collection from
 * raw SQL, and each row read becomes an ErpObrCargosTercero through CreateEntityForCollection.
 * Query, GetDynamicQuery and Load share one cached query object, which QueryReset discards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Data.Common;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpObrCargosTerceroCollection")]
	public class ErpObrCargosTerceroCollection : esErpObrCargosTerceroCollection, IEnumerable<ErpObrCargosTercero>
	{
		private ErpObrCargosTerceroQuery query;

		/// <summary>
		/// Loads the distinct parte_id values of charges for obra that have Facturar = 1 and
		/// Facturado not equal to 1, with a null parte_id shown as -1. An apartado of -1 drops the
		/// Fase filter. Rows with a NULL Facturado are excluded, since NULL != 1 is not true in
		/// SQL.
		/// </summary>
		public bool CustomCargarPartesTerceros(int obra, int apartado)
		{
			string strSQL = "";
			strSQL = "select distinct case when parte_id is null then -1 else parte_id end as parte_id from ERP_OBR_CARGOS_TERCERO";
			if(apartado!=-1)
			{
				strSQL += " where  Obra = " + obra.ToString() + " and Fase = " + apartado.ToString() + " and Facturado!=1  and Facturar = 1";
			}
			else
				strSQL += " where  Obra = " + obra.ToString() + " and Facturado!=1 and Facturar = 1";
			strSQL += " order by parte_id";
			return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, strSQL);

		}

		public ErpObrCargosTerceroCollection()
		{

		}

		#region BusinessObjects References

		/// <summary>
		/// Copies the entities into a new List that holds the same objects; changing the list does
		/// not change the collection.
		/// </summary>
		public static implicit operator List<ErpObrCargosTercero>(ErpObrCargosTerceroCollection coll)
		{
			List<ErpObrCargosTercero> list = new List<ErpObrCargosTercero>();
			
			foreach (ErpObrCargosTercero emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		#endregion

		protected override IMetadata Meta
		{
			get
			{
				return ErpObrCargosTerceroMetadata.Meta();
			}
		}	
		
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpObrCargosTerceroQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region DynamicQuery Methods
		
		/// <summary>
		/// Called by the base collection for each DataRow it loads; it uses the DataRow constructor
		/// of ErpObrCargosTercero.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpObrCargosTercero(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpObrCargosTercero();
		}
		
		#endregion
		
		[BrowsableAttribute(false)]
		public ErpObrCargosTerceroQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpObrCargosTerceroQuery();
					base.InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Adopts a caller-built query as the cached one, initialises it and runs it; later Query
		/// reads return it.
		/// </summary>
		public bool Load(ErpObrCargosTerceroQuery query)
		{
			this.query = query;
			base.InitQuery(query);
			return this.Query.Load();
		}
		
		public ErpObrCargosTercero AddNew()
		{
            ErpObrCargosTercero entity = base.AddNewEntity() as ErpObrCargosTercero;
        
            return entity;
		}
		
		public ErpObrCargosTercero FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpObrCargosTercero;
		}
		
		#region IEnumerable<ErpObrCargosTercero>Members
		
		/// <summary>
		/// Wraps the non-generic enumerator; an item of another type comes out as null because of
		/// the as cast.
		/// </summary>
		System.Collections.Generic.IEnumerator<BusinessObjects.ErpObrCargosTercero> System.Collections.Generic.IEnumerable<BusinessObjects.ErpObrCargosTercero>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this as System.Collections.IEnumerable;
               
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
               
			while (iter.MoveNext())
			{
				yield return iter.Current as ErpObrCargosTercero; 
			}
		}
		
		#endregion
		

	}



	[Serializable]
	public class ErpObrCargosTerceroQuery : esErpObrCargosTerceroQuery
	{
		public ErpObrCargosTerceroQuery()
		{

		}		

		/// <summary>
		/// Sets the alias this query's table takes when joined into another query.
		/// </summary>
		public ErpObrCargosTerceroQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
