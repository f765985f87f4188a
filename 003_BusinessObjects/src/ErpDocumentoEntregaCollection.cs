/*
 * Loads, creates and looks up ErpDocumentoEntrega entities for the EntitySpaces framework. It has
 * two loading paths: a typed dynamic query, or CustomCargarDocumentoEntrega, which builds raw SQL
 * text over a view left-joined to its line view. The query field is shared by Query,
 * GetDynamicQuery and Load, so all three work on one instance until QueryReset clears it. Loaded
 * rows are wrapped as entities by CreateEntityForCollection.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpDocumentoEntregaCollection")]
	public partial class ErpDocumentoEntregaCollection : esErpDocumentoEntregaCollection, IEnumerable<ErpDocumentoEntrega>
	{
        /// <summary>
        /// Lazily created query shared by Query, GetDynamicQuery and Load; null means none has been
        /// built yet.
        /// </summary>
        private ErpDocumentoEntregaQuery query;
        /// <summary>
        /// Builds one WHERE clause that ORs together one equality test per id, then loads every
        /// column of the view joined to its lines. For ids [4, 9] the loop appends "…Id  = 4 or ",
        /// leaves i at 1, and the closing line adds "…Id =  9 ", so the last id carries no trailing
        /// or. The list must hold at least one id: an empty list skips the loop and then reads
        /// ids[0], which is out of range.
        /// </summary>
        public bool CustomCargarDocumentoEntrega(List<int> ids)
        {            
            string p="";
            // A single id takes this shorter path; the loop branch would produce an equivalent
            // filter.
            if (ids.Count == 1)
            {
                p = " where ERP_VISTA_DOCUMENTO_ENTREGA.Id = " + ids[0].ToString() + " ";
            }
            else
            {
                
                int i = 0;
                p+=" where ";
                
                for (i=0;i<ids.Count-1;i++)
                {
                    p +=  "ERP_VISTA_DOCUMENTO_ENTREGA.Id  = "+ids[i].ToString()+" or ";
                }
                    p +=  "ERP_VISTA_DOCUMENTO_ENTREGA.Id =  "+ids[i].ToString()+" ";
               
            }

             var consulta = "select * from ERP_VISTA_DOCUMENTO_ENTREGA " +
            " left join ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS on linea_salida_doc_fk = id " + p;

            // Hands the text to the base loader as a text query and returns its result. Because of
            // the left join, a document with several lines comes back as several rows.
            return base.Load(esQueryType.Text, consulta);
        }

		public ErpDocumentoEntregaCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new list in enumeration order; enumerating a null
		/// collection throws.
		/// </summary>
		static public implicit operator List<ErpDocumentoEntrega>(ErpDocumentoEntregaCollection coll)
		{
			List<ErpDocumentoEntrega> list = new List<ErpDocumentoEntrega>();
			
			foreach (ErpDocumentoEntrega emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Dynamic Query
		protected override IMetadata Meta
		{
			get
			{
				return ErpDocumentoEntregaMetadata.Meta();
			}
		}

		/// <summary>
		/// Creates and initialises the query on first request, so the framework and the Query
		/// property get the same instance.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{  
			if (null == this.query)
			{
				this.query = new ErpDocumentoEntregaQuery();
				InitQuery(this.query);
			}
							
			return this.query;
		}

		#endregion
		
		[System.ComponentModel.Browsable(false)]
		public new ErpDocumentoEntregaQuery Query
		{
			get
			{
				if (null == this.query)
				{
					this.query = new ErpDocumentoEntregaQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Dropping the cached query makes the next Query or GetDynamicQuery call build a fresh
		/// one, which discards any earlier filters.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpDocumentoEntrega(row);
        }

		/// <summary>
		/// Adopts the caller's query as the shared one and initialises it for this collection. It
		/// then loads through Query, which returns that same instance because the field is now set.
		/// </summary>
		public bool Load(ErpDocumentoEntregaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
		    return Query.Load();
		}
		
		#region IEnumerable<ErpDocumentoEntrega> Members

		IEnumerator<ErpDocumentoEntrega> IEnumerable<ErpDocumentoEntrega>.GetEnumerator()
		{
		    // Casting to the non-generic IEnumerable reaches the base enumerator. The as cast
		    // below turns any item that is not an ErpDocumentoEntrega into null instead of
		    // throwing.
		    IEnumerable enumer = (IEnumerable)this;
			
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpDocumentoEntrega;
			}
		}

		#endregion
		
		#region BusinessObjects.ErpDocumentoEntrega Only Methods
        protected override esEntity CreateEntity()
        {
            return new ErpDocumentoEntrega();
        }
		
		public ErpDocumentoEntrega AddNew()
		{
			// The as cast yields null if the base hands back an entity of another type.
			ErpDocumentoEntrega entity = base.AddNewEntity() as ErpDocumentoEntrega;
			
			return entity;
		}

		public ErpDocumentoEntrega FindByPrimaryKey(System.Int32 salidaDocId)
		{
			// Returns null when the base result is null or not an ErpDocumentoEntrega.
			return base.FindByPrimaryKey(salidaDocId) as ErpDocumentoEntrega;
		}

		#endregion
	}
}
