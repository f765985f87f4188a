/*
 * Loads and holds ErpDitas entities in one of two ways. The first is an ErpDitasQuery built lazily
 * and shared by Query and GetDynamicQuery. The second is two hand-written SQL loads that join each
 * row to its client and its issued invoice.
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
	[XmlType("ErpDitasCollection")]
	public class ErpDitasCollection : esErpDitasCollection, IEnumerable<ErpDitas>
	{
		#region Constructors
		
		public ErpDitasCollection()
		{
		}
		
		#endregion
		
		#region Query String
		
			public bool Custom_Cargar_Ditas()
			{
				// Doc concatenates Serie_Factura, Numero_Factura and Ejercicio_Factura; for
				// example, series A, number 15 and Ejercicio_Factura 7 give "A - 15 / 7". Without
				// a matching invoice the left join leaves those columns null, and with SQL
				// Server's default null concatenation Doc is null as well.
				string where = "select d.*, c.cliente_razonSocial as Clientenombre,f.Serie_Factura +' - '+ cast(f.Numero_Factura as nvarchar(50))+' / '+cast(f.Ejercicio_Factura as nvarchar(50)) as Doc "; 
				where += " from erp_ditas as d left join erp_cliente as c on cliente_codigo_fk = cliente_codigo "; 
				where +="left join ERP_FACTURAS_EMITIDAS f on factura_fk = f.Id_Factura ";
				return base.Load(esQueryType.SQL,where);
			}
			
			public bool CustomCargarDitasLista(List<int> ids)
			{
			string where="";
			// One id gives " where d.id_dita = 3". For [3, 8, 5] the loop writes the first two
			// terms, each followed by or, and leaves i at 2, so the last term closes the filter: "
			// where ( d.id_dita = 3 ) or ( d.id_dita = 8 ) or ( d.id_dita = 5 ) ". The list must
			// hold at least one id; with none, the final term reads ids[0] and throws.
			if (ids.Count==1){ where=" where d.id_dita = "+Convert.ToString(ids[0])+"";}
			else {
				int i = 0;
				where=" where ";
				for(i = 0; i < ids.Count - 1; i++){ 
				where=where+"( d.id_dita = "+Convert.ToString(ids[i])+" ) or ";}
				
where=where+"( d.id_dita = "+Convert.ToString(ids[i])+" ) ";}

string sql = "";
// Selects all columns of the dita, client and invoice rows plus Doc, built the same way as in
// Custom_Cargar_Ditas.
sql="select d.*, c.*,f.Serie_Factura +' - '+ cast(f.Numero_Factura as nvarchar(50))+' / '+cast(f.Ejercicio_Factura as nvarchar(50)) as Doc,f.* ";
sql=sql+" from erp_ditas as d left join erp_cliente as c on cliente_codigo_fk = cliente_codigo "; 
sql=sql+"left join ERP_FACTURAS_EMITIDAS f on factura_fk = f.Id_Factura "+where;
return base.Load(esQueryType.SQL,sql);
			}
		#endregion
		
		#region Casting Operators

		// BusinessObject Entity Collection to List
		public static implicit operator List<ErpDitas>(ErpDitasCollection coll)
		{
			List<ErpDitas> list = new List<ErpDitas>();
			// Enumerates through the typed enumerator below, so each element is cast with as
			// before it is added to the new list.
			foreach(ErpDitas entity in (IEnumerable<ErpDitas>)coll)
			{
				list.Add(entity);
			}
	
			return list;
		}
		#endregion	
			
		#region Protected Abstract Methods
			
		protected override IMetadata Meta
		{
			get { return ErpDitasMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDitasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDitas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpDitas();
		}
		#endregion
		
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpDitasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDitasQuery();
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
		/// and runs it.
		/// </summary>
		public bool Load(ErpDitasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		#region Object Methods

		/// <summary>
		/// Adds a new ErpDitas to the collection.
		/// </summary>
		/// <returns></returns>
		public ErpDitas AddNew()
		{
			ErpDitas entity = base.AddNewEntity() as ErpDitas;
			
			return entity;		
						
		}
		
		/// <summary>
		/// Returns null when the base lookup yields nothing of type ErpDitas, because of the as
		/// cast.
		/// </summary>
		public ErpDitas FindByPrimaryKey(int idDita)
		{
			return base.FindByPrimaryKey(idDita) as ErpDitas;
		}

		#endregion
		
		#region IEnumerable<ErpDitas> Members

		IEnumerator<ErpDitas> IEnumerable<ErpDitas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext()) 
			{
				// An item of another type comes through as null rather than throwing.
				yield return iterator.Current as ErpDitas;
			}
		}

		#endregion
		
		#region Private Members
		// THIS OBJECTS TYPE
		private ErpDitasQuery query;
		#endregion
	}
}
