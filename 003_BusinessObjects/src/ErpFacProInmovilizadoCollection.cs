/*
 * Collection of ErpFacProInmovilizado entities whose custom load, CustomCargarRepartoInmovilizado,
 * reads every line for one invoice key together with fields from the linked ERP_INMOVILIZADO row.
 * Other loads go through the lazily created query object shared by GetDynamicQuery, Query and
 * Load. QueryReset clears that object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpFacProInmovilizadoCollection")]
	public class ErpFacProInmovilizadoCollection : esErpFacProInmovilizadoCollection, IEnumerable<ErpFacProInmovilizado>
	{
		private ErpFacProInmovilizadoQuery query;

		public bool CustomCargarRepartoInmovilizado(int id_fac)
		{
			// The left join keeps lines whose inmo_fk has no ERP_INMOVILIZADO match, with that
			// table's columns null. id, descripcion and importe are aliased to Id, Descripcion and
			// Importe. E.g. id_fac 7 filters on factura_fk = 7.
			string sql = @"select ERP_FAC_PRO_INMOVILIZADO.id as Id,codigo as Codigo,factura_fk,inmo_fk,porcen,descripcion as Descripcion,importe as Importe from ERP_FAC_PRO_INMOVILIZADO left join ERP_INMOVILIZADO on  ERP_INMOVILIZADO.id = ERP_FAC_PRO_INMOVILIZADO.inmo_fk where factura_fk = " + id_fac.ToString();

			return base.Load(esQueryType.Text, sql);
		}

		public ErpFacProInmovilizadoCollection()
		{		
		}

		/// <summary>
		/// Copies the entity references into a new list in enumeration order.
		/// </summary>
		public static implicit operator List<BusinessObjects.ErpFacProInmovilizado>(ErpFacProInmovilizadoCollection coll)
		{
			List<BusinessObjects.ErpFacProInmovilizado> list = new List<BusinessObjects.ErpFacProInmovilizado>();
			
			foreach (BusinessObjects.ErpFacProInmovilizado emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}		

		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpFacProInmovilizadoMetadata.Meta(); }
		}	

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpFacProInmovilizadoQuery();
				this.InitQuery(query);
			}
			return this.query;	
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpFacProInmovilizado(row); 
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpFacProInmovilizado();
		}
		
		
		#region Parameters

		[System.ComponentModel.Browsable(false)]
		public ErpFacProInmovilizadoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpFacProInmovilizadoQuery();
					InitQuery(this.query);
				}
				return this.query;
			}
		}
		#endregion
		
		public void QueryReset()
        {
			// The next access to Query or GetDynamicQuery builds and initializes a new query.
			this.query = null;
        }
		
		
		public bool Load(ErpFacProInmovilizadoQuery query)
		{
			// Replaces the shared query with the caller's and initializes it for this collection
			// before loading.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
        }		
		
		
		
		
		public ErpFacProInmovilizado AddNew()
		{
			ErpFacProInmovilizado entity = base.AddNewEntity() as ErpFacProInmovilizado;
			
			return entity;
		}

		public ErpFacProInmovilizado FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpFacProInmovilizado;
		}


		#region IEnumerable<ErpFacProInmovilizado> Members

		IEnumerator<ErpFacProInmovilizado> IEnumerable<ErpFacProInmovilizado>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;	
			// Objects that are not ErpFacProInmovilizado come out as null from the as cast.
			foreach (object obj in enumer)
				yield return obj as ErpFacProInmovilizado;
		}

		#endregion
	}
}
