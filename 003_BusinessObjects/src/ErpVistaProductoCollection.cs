/*
 * Holds a collection of ErpVistaProducto rows, filled either through a lazily built query object
 * shared by GetDynamicQuery and Query, or from raw SQL text. CustomCargarEstadisticasAnuales is
 * the raw SQL path: it reads erp_vista_estadisticas_anuales rows for one warehouse code and a list
 * of product codes, ordered by product code. CreateEntity and CreateEntityForCollection return
 * ErpVistaProducto objects, which is the type that the typed enumerator and the List conversion
 * cast to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    [System.Xml.Serialization.XmlType("ErpVistaProductoCollection")]
	public class ErpVistaProductoCollection : esErpVistaProductoCollection, IEnumerable<ErpVistaProducto>
	{
        public bool CustomCargarEstadisticasAnuales(List<string> list,string alm)
        {
            string sQuery = "";
            sQuery = "select * from erp_vista_estadisticas_anuales where acumulado_codalmacen = '" + EscaparComillas(alm) + "' and ";
            sQuery += "  producto_codigo  in (";
            for (int i = 0; i < list.Count; i++)
            {
                sQuery = sQuery + "'" + EscaparComillas(list[i]) + "',";
            }
            // The loop writes each code followed by a comma, and this line appends the last code
            // again to close the list, so ["A","B"] gives IN ('A','B','B'). An empty list throws
            // ArgumentOutOfRangeException at list[list.Count-1].
            sQuery = sQuery + "'" + EscaparComillas(list[list.Count-1]) + "')   ORDER BY producto_codigo ";
           return this.Load(esQueryType.Text, sQuery);
        }

        /// <summary>
        /// Doubles each single quote, so a'b is written as a''b between the quotes; null comes back
        /// as null.
        /// </summary>
        private static string EscaparComillas(string valor)
        {
            return valor == null ? valor : valor.Replace("'", "''");
        }

		public ErpVistaProductoCollection()
		{
		
		}
		
		public static implicit operator List<ErpVistaProducto>(ErpVistaProductoCollection coll)
		{
			List<ErpVistaProducto> list = new List<ErpVistaProducto>();
			
			foreach (ErpVistaProducto emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
		
       	
		// Esto es para k no salga el error en JSON.NET
		protected override IMetadata Meta
		{
			get { return ErpVistaProductoMetadata.Meta(); }
		}
		
        
		
		
		
        protected override esDynamicQuery GetDynamicQuery()			{
			if (this.query == null)
			{
				this.query = new ErpVistaProductoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
        protected override esEntity CreateEntityForCollection(DataRow row)			{
			return new ErpVistaProducto(row);
		}
		
		protected override esEntity CreateEntity()			{
			return new ErpVistaProducto();
		}
		
		public override bool LoadAll()			{
            return base.LoadAll(esSqlAccessType.DynamicSQL);
        }
        
		
		#region Metodos Propiedad
		
		[BrowsableAttribute( false )]
		public ErpVistaProductoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaProductoQuery();
					base.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		
		public void QueryReset()
		{
			this.query = null;
		}	
		
		
		public bool Load(ErpVistaProductoQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}

		public ErpVistaProducto AddNew()
		{
			ErpVistaProducto entity = base.AddNewEntity() as ErpVistaProducto;
			return entity;
		}

        ErpVistaProductoQuery query;		
		#endregion
		
		
	#region IEnumerable<ErpVistaProducto> Members

	/// <summary>
	/// Walks the base non-generic enumeration and casts each item with as, so an item that is not
	/// an ErpVistaProducto would come out as null.
	/// </summary>
	IEnumerator<ErpVistaProducto> IEnumerable<ErpVistaProducto>.GetEnumerator()
	{
		System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);			
		foreach(object obj in enumer)
		{
			yield return obj as ErpVistaProducto;
		}
	}

	#endregion
    }
}
