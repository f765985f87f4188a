/*
 * Typed collection of ErpTmpObrCargosManoObra rows with one custom SQL load and typed wrappers
 * over the base collection. CustomCargosTemporales loads every column of the temporary table plus
 * two looked-up names, optionally limited to rows with validado equal to 0. The other members cast
 * base results to the entity type and share one cached query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpTmpObrCargosManoObraCollection")]
	public class ErpTmpObrCargosManoObraCollection : esErpTmpObrCargosManoObraCollection, IEnumerable<ErpTmpObrCargosManoObra>
	{
        public bool CustomCargosTemporales(bool validado)
        {
            // Each row gets two extra columns from correlated subqueries: the work name for its
            // Obra value and the phase description for its Fase value; when no row matches, that
            // column is null.
            string query= "select *,(Select obra_nombre from ERP_OBRAS Where obra_id=Obra) as nombreobra,(Select obraFase_descripcion from ERP_OBRAS_FASE Where obraFase_id=Fase) as nombreapartado From ERP_TMP_OBR_CARGOS_MANO_OBRA";
            // Passing true loads only rows whose validado column is 0; passing false loads every
            // row.
            if(validado)
                query =query+ " Where validado=0";
            if (this.Load(esQueryType.Text,query ))
                return false;
            else
                return true;
        }
		public ErpTmpObrCargosManoObraCollection()
		{
		}
		
		/// <summary>
		/// Copies the entity references into a new list that is independent of the collection
		/// afterwards.
		/// </summary>
		public static implicit operator List<ErpTmpObrCargosManoObra>(ErpTmpObrCargosManoObraCollection coll)
		{
		  List<ErpTmpObrCargosManoObra> list = new List<ErpTmpObrCargosManoObra>();
		  foreach (ErpTmpObrCargosManoObra emp in coll)
		    list.Add(emp);
		  return list;
		}
		
		#region IMetadata & Query Logic
		
		protected override IMetadata Meta
		{
			get { return ErpTmpObrCargosManoObraMetadata.Meta(); }
		}

		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTmpObrCargosManoObraQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Called by the base class for each loaded DataRow.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTmpObrCargosManoObra(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpTmpObrCargosManoObra();
		}		
		
		[System.ComponentModel.Browsable(false)]
		public ErpTmpObrCargosManoObraQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTmpObrCargosManoObraQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpTmpObrCargosManoObraQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpTmpObrCargosManoObra AddNew()
		{
			ErpTmpObrCargosManoObra entity = (ErpTmpObrCargosManoObra)this.AddNewEntity();			
			
			return entity;
		}

		/// <summary>
		/// Boxes the int key for the base lookup and casts the result.
		/// </summary>
		public ErpTmpObrCargosManoObra FindByPrimaryKey(int id)
		{
			return (ErpTmpObrCargosManoObra)this.FindByPrimaryKey((object)id);
		}
		
		#endregion
		
		/// <summary>
		/// Casts each item from the non-generic enumerator so a typed foreach yields
		/// ErpTmpObrCargosManoObra.
		/// </summary>
		IEnumerator<ErpTmpObrCargosManoObra> IEnumerable<ErpTmpObrCargosManoObra>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
					
			foreach(var item in enumer)
			{
				yield return (ErpTmpObrCargosManoObra)item;
			}
		}

		private ErpTmpObrCargosManoObraQuery query;
	}
}
