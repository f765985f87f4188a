/*
 * Part of the typed collection of ERP_DIAS_FESTIVOS rows. It supplies the table metadata and an
 * implicit conversion that copies the collection's entities into a new List, which is empty for an
 * empty collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpDiasFestivosCollection")]
	public partial class ErpDiasFestivosCollection : esErpDiasFestivosCollection, IEnumerable<ErpDiasFestivos>
	{
		public ErpDiasFestivosCollection()
		{
		}
		
		public static implicit operator List<ErpDiasFestivos>(ErpDiasFestivosCollection coll)
		{
			List<ErpDiasFestivos> list = new List<ErpDiasFestivos>();
			
			foreach (ErpDiasFestivos emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}

        protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpDiasFestivosMetadata.Meta(); }
		}
	}
}
