/*
 * Loads rows of the ERP_VISTA_DOCUMENTO_ENTREGA_IMPRESION view into
 * ErpVistaDocumentoEntregaImpresion entities, either from hand-built SQL filtered by a list of Id
 * values or through the EntitySpaces dynamic query. GetDynamicQuery, the Query property and
 * Load(query) all share one lazily created query field, which stays in use until QueryReset clears
 * it. Each loaded DataRow becomes an entity through CreateEntityForCollection. The collection can
 * be enumerated as typed entities or converted to a List of them.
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
    [XmlType("ErpVistaDocumentoEntregaImpresionCollection")]
    public class ErpVistaDocumentoEntregaImpresionCollection : esErpVistaDocumentoEntregaImpresionCollection,IEnumerable<ErpVistaDocumentoEntregaImpresion>
    {
        /// <summary>
        /// Builds one select whose where clause joins an equality test per id with OR, then runs it
        /// as raw SQL and returns what Load returns. ids needs at least one value: with an empty
        /// list the else branch still reads ids[0] and throws ArgumentOutOfRangeException.
        /// </summary>
        public bool CustomCargarDocumentoEntrega(List<int> ids)
        {

            string where;

            if (ids.Count == 1)
            {
                where = " where ERP_VISTA_DOCUMENTO_ENTREGA_IMPRESION.Id = " + ids[0].ToString() + " ";
            }
            else
            {
                int cont = 0;
                where = " where ";
                // Every id except the last gets a trailing " or ". The loop leaves cont at
                // ids.Count - 1, so the next line closes the clause with the last id. For ids {5,
                // 9, 12} this gives Id = 5 or Id = 9 or Id = 12.
                for (cont = 0; cont < ids.Count - 1; cont++)
                {
                    where = where + "ERP_VISTA_DOCUMENTO_ENTREGA_IMPRESION.Id  = " + ids[cont].ToString() + " or ";
                }
                where = where + "ERP_VISTA_DOCUMENTO_ENTREGA_IMPRESION.Id =  " + ids[cont].ToString() + " ";
            }
            string sqry = "select * from ERP_VISTA_DOCUMENTO_ENTREGA_IMPRESION " + where;
            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sqry);

        }

		public ErpVistaDocumentoEntregaImpresionCollection()
		{
		}
		
		/// <summary>
		/// Adds each entity to a new List, so later adds or removes on either side do not change
		/// the other; both still refer to the same entity objects.
		/// </summary>
		public static implicit operator List<ErpVistaDocumentoEntregaImpresion>(ErpVistaDocumentoEntregaImpresionCollection coll)
		{
			List<ErpVistaDocumentoEntregaImpresion> list = new List<ErpVistaDocumentoEntregaImpresion>();
			
			foreach (ErpVistaDocumentoEntregaImpresion emp in coll)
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
				return ErpVistaDocumentoEntregaImpresionMetadata.Meta(); 
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaDocumentoEntregaImpresionQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#endregion
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
		    return new ErpVistaDocumentoEntregaImpresion(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaDocumentoEntregaImpresion();
		}		
		
				
		#region LoadAll Methods
		public override bool LoadAll()
		{
			return base.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);
		}
		#endregion
		
		#region IEnumerable<ErpVistaDocumentoEntregaImpresion> Members
		
		IEnumerator<ErpVistaDocumentoEntregaImpresion> IEnumerable<ErpVistaDocumentoEntregaImpresion>.GetEnumerator()
		{
			// Goes through the non-generic interface so that this generic method is not called
			// again. Each item is cast to the entity type.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			
			foreach(ErpVistaDocumentoEntregaImpresion emp in enumer)
			    yield return emp;        
		}
		
		#endregion

		#region Query Properties
		ErpVistaDocumentoEntregaImpresionQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaDocumentoEntregaImpresionQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaDocumentoEntregaImpresionQuery();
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
		/// The supplied query replaces any earlier one and is initialised against this collection
		/// before Query returns it for Load.
		/// </summary>
		public bool Load(ErpVistaDocumentoEntregaImpresionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Extended Methods
		
		public ErpVistaDocumentoEntregaImpresion AddNew()
		{
			ErpVistaDocumentoEntregaImpresion entity = base.AddNewEntity() as ErpVistaDocumentoEntregaImpresion;
			
			return entity;
		}
		#endregion

		
	}
}
