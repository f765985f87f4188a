/*
 * Represents the line rows of issued invoices as a typed EntitySpaces collection of
 * ErpFacturasEmitidasLineas. Rows can be filled in two ways. Two raw-SQL loaders read from
 * ERP_FACTURAS_EMITIDAS_Lineas, one of them joined to its header table. The typed query object,
 * held in the query field, is the other path; GetDynamicQuery, Query, Load and QueryReset all read
 * or replace that field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpFacturasEmitidasLineasCollection")]
	public class ErpFacturasEmitidasLineasCollection : esErpFacturasEmitidasLineasCollection, IEnumerable<ErpFacturasEmitidasLineas>, System.Collections.IEnumerable
	{
		/// <summary>
		/// Cached query object. It is created on first use by GetDynamicQuery or Query, replaced by
		/// Load(query) and cleared by QueryReset.
		/// </summary>
		private ErpFacturasEmitidasLineasQuery query;
		
		/// <summary>
		/// Carga las lineas de la cabecera de facturas emitidas
		/// </summary>
		public  bool CustomCargaLineas(int id)
		{ 
			// Selects every line whose Id_Cabecera_fk equals id, sorted by orden ascending. The id
			// argument is passed to Load as the value for the {0} placeholder.
			string sql = @"select * from ERP_FACTURAS_EMITIDAS_Lineas " +
						 " where ERP_FACTURAS_EMITIDAS_LINEAS.Id_Cabecera_fk={0} order by orden asc ";
			 return this.Load( esQueryType.Text,
                                 sql,id);
		}

        public bool Custom_Lineas_Facturas_Pagadas()
        {
            // Joins each header to its lines on Id_Cabecera_fk = Id_Factura and keeps only lines
            // of headers whose Total_Cobrar equals Cobrado. Because the query uses select *, each
            // row carries header columns as well as line columns.
            string sql = @"select * from erp_facturas_emitidas inner join " +
                          "ERP_FACTURAS_EMITIDAS_LINEAS on Id_Cabecera_fk = Id_Factura " +
                          "where ERP_FACTURAS_EMITIDAS.Total_Cobrar = ERP_FACTURAS_EMITIDAS.Cobrado ";
            
            return this.Load(esQueryType.Text,
                                sql);
        }

		public ErpFacturasEmitidasLineasCollection()
		{
		}

		/// <summary>
		/// Builds a new List holding the same entity references in enumeration order. An empty
		/// collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpFacturasEmitidasLineas>(ErpFacturasEmitidasLineasCollection coll)
		{
			List<ErpFacturasEmitidasLineas> list = new List<ErpFacturasEmitidasLineas>();
			
			foreach (ErpFacturasEmitidasLineas emitidas in coll)
			{
				list.Add(emitidas);
			}
			
			return list;
		}

		protected override IMetadata Meta
		{
			get { return ErpFacturasEmitidasLineasMetadata.Meta(); }
		}

		/// <summary>
		/// Returns the same cached instance as the Query property, so either path sees conditions
		/// added through the other.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpFacturasEmitidasLineasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpFacturasEmitidasLineas(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpFacturasEmitidasLineas();
		}

		[System.ComponentModel.Browsable(false)]
		public ErpFacturasEmitidasLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpFacturasEmitidasLineasQuery();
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
		/// Replaces the cached query and binds it to this collection with InitQuery before loading.
		/// Because the field is now non-null, the Query getter returns this same object rather than
		/// a new one.
		/// </summary>
		public bool Load(ErpFacturasEmitidasLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return (this.Query.Load());
		}

		public ErpFacturasEmitidasLineas AddNew()
		{
			ErpFacturasEmitidasLineas entity = base.AddNewEntity() as ErpFacturasEmitidasLineas;
			
			return entity;
		}

		public ErpFacturasEmitidasLineas FindByPrimaryKey(int idLinea)
		{
			return base.FindByPrimaryKey(idLinea) as ErpFacturasEmitidasLineas;
		}

		/// <summary>
		/// Wraps the non-generic enumerator. The as-cast yields null for any item that is not an
		/// ErpFacturasEmitidasLineas.
		/// </summary>
		IEnumerator<ErpFacturasEmitidasLineas> IEnumerable<ErpFacturasEmitidasLineas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while(iterator.MoveNext())
			{
				yield return iterator.Current as ErpFacturasEmitidasLineas;
			}
		}
	}
}
