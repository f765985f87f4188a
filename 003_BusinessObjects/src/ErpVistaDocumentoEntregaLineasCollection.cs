/*
 * Loads rows of the ERP_VISTA_DOCUMENTO_ENTREGA view left-joined to
 * ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS into ErpVistaDocumentoEntregaLineas entities, selected by a
 * list of document Id values. The other way to load is the EntitySpaces dynamic query. That query
 * lives in one lazily created field, which GetDynamicQuery, Query and Load(query) share and
 * QueryReset clears. Rows become entities through CreateEntityForCollection. The collection can be
 * enumerated or converted as a typed list.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
    [Serializable]
    [XmlType("ErpVistaDocumentoEntregaLineasCollection")]
    public class ErpVistaDocumentoEntregaLineasCollection : esErpVistaDocumentoEntregaLineasCollection, IEnumerable<ErpVistaDocumentoEntregaLineas>
    {
        /// <summary>
        /// Returns what Load returns for the raw SQL it builds. ids must not be empty: with no
        /// values the else branch reads ids[0] and throws ArgumentOutOfRangeException. A single id
        /// takes the first branch and skips the OR chain.
        /// </summary>
        public bool CustomCargarDocumentoEntrega(List<int> ids)
        {

            string where;

            if (ids.Count == 1)
            {
                where = " where ERP_VISTA_DOCUMENTO_ENTREGA.Id = " + ids[0].ToString() + " ";
            }
            else
            {
                int cont = 0;
                where = " where ";
                // Puts " or " after all ids but the last and leaves cont pointing at the last one.
                // For ids {3, 7} this gives ERP_VISTA_DOCUMENTO_ENTREGA.Id = 3 or
                // ERP_VISTA_DOCUMENTO_ENTREGA.Id = 7.
                for (cont = 0; cont < ids.Count - 1; cont++)
                {
                    where = where + "ERP_VISTA_DOCUMENTO_ENTREGA.Id  = " + ids[cont].ToString() + " or ";
                }

                where = where + "ERP_VISTA_DOCUMENTO_ENTREGA.Id =  " + ids[cont].ToString() + " ";
            }

            // The left join keeps each matching document row even when no line row has
            // linea_salida_doc_fk equal to id; such rows hold nulls in the line columns. The where
            // clause filters on the document view's Id.
            string sqry = "select * from ERP_VISTA_DOCUMENTO_ENTREGA " +
                        " left join ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS on linea_salida_doc_fk = id " +
                        where;
            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sqry);

        }

		public ErpVistaDocumentoEntregaLineasCollection()
		{
		}
		
		/// <summary>
		/// Copies the entities into a new List, so changing the list's membership leaves the
		/// collection as it was.
		/// </summary>
		public static implicit operator List<ErpVistaDocumentoEntregaLineas>(ErpVistaDocumentoEntregaLineasCollection coll)
		{
			List<ErpVistaDocumentoEntregaLineas> list = new List<ErpVistaDocumentoEntregaLineas>();
			
			foreach (ErpVistaDocumentoEntregaLineas emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get 
			{ 
				return ErpVistaDocumentoEntregaLineasMetadata.Meta(); 
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaDocumentoEntregaLineasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#endregion
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
		    return new ErpVistaDocumentoEntregaLineas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaDocumentoEntregaLineas();
		}		
		
				
		#region LoadAll Methods
		public override bool LoadAll()
		{
			return base.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);
		}
		#endregion
		
		#region IEnumerable<ErpVistaDocumentoEntregaLineas> Members
		
		IEnumerator<ErpVistaDocumentoEntregaLineas> IEnumerable<ErpVistaDocumentoEntregaLineas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			
			foreach(ErpVistaDocumentoEntregaLineas emp in enumer)
			    yield return emp;        
		}
		
		#endregion

		#region Query Properties
		ErpVistaDocumentoEntregaLineasQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaDocumentoEntregaLineasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaDocumentoEntregaLineasQuery();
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
		/// Stores and initialises the given query first, so the Query getter returns it as it is
		/// and does not build a new one.
		/// </summary>
		public bool Load(ErpVistaDocumentoEntregaLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Extended Methods
		
		public ErpVistaDocumentoEntregaLineas AddNew()
		{
			ErpVistaDocumentoEntregaLineas entity = base.AddNewEntity() as ErpVistaDocumentoEntregaLineas;
			
			return entity;
		}
		#endregion

		
	}
}
