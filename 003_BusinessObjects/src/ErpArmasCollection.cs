/*
 * Loads arms records into a typed EntitySpaces collection, including a raw SQL summary that
 * collapses records sharing a serial number into one row. Other loads go through a lazily created
 * query held in a single field. Rows become ErpArmas entities through the factory overrides.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpArmasCollection")]
	public class ErpArmasCollection : esErpArmasCollection, IEnumerable<ErpArmas>
	{
		private ErpArmasQuery query;
        
        /// <summary>
        /// Groups erp_armas by Num_Serie. In each result row, id is the highest Id and Cuantos the
        /// row count. F_Salida comes from the row with the highest id for that serial, and Maxserie
        /// is the highest Asiento. Every other column is a separate MIN or MAX, so one result row
        /// can mix values from different records. For example, records with ids 4, 7 and 9 on one
        /// serial give id 9, Cuantos 3 and F_Salida from record 9.
        /// </summary>
        public bool Custom_Carga_Todas_Las_Armas()
        {
            string sql = " select max(Id) as id,min(clase) as Clase ,min(marca) as Marca,min(calibre) as Calibre,Num_Serie,count(id) as Cuantos, (Select top(1) F_Salida from erp_armas as ar2 where ar1.num_serie=ar2.num_serie order by id desc) as F_Salida, max(F_Ent) as F_Ent,max(procede) as Procede,min(Num_Gi) as Num_Gi,min(F_Gi) as F_Gi,min(L_Impor) as L_Impor, (Select top(1) Asiento from erp_armas as ar2 where ar1.num_serie=ar2.num_serie order by asiento desc) as Maxserie, min(ejercicio) as Ejercicio,min(F_Impor) as F_Impor,min(Canti) as Canti,min(Contra) as Contra,min(Deposito) as Deposito, min(Obse) as Obse,min(Nombre) as Nombre,min(Apellidos) as Apellidos,min(Poblacion) as Poblacion,min(Direccion) as Direccion, min(Provincia) as Provincia,min(P_A_L) as P_A_L,min(FE_L) as FE_L,min(P_A_R) as P_A_R,min(FE_R) as FE_R,min(Cantidad) as Cantidad from erp_armas as ar1 group by (num_serie) order by id";
            return base.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql);
        }
        
		public ErpArmasCollection()
		{

		}
	
		
		/// <summary>
		/// Copies the entity references into a new list, in enumeration order.
		/// </summary>
		public static implicit operator List<ErpArmas>(ErpArmasCollection coll)
		{
			List<ErpArmas> list = new List<ErpArmas>();
			
			foreach (ErpArmas emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Protected Members
		
		protected override IMetadata Meta
		{
			get { return ErpArmasMetadata.Meta(); }
		}
		
		/// <summary>
		/// Creates and initialises the query on the first call, as Query does, so both share one
		/// object.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpArmasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpArmas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpArmas();
		}
		
		
	    #endregion
		
		#region Query Logic

		[BrowsableAttribute( false )]
		public ErpArmasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpArmasQuery();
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
		/// Stores and initialises the supplied query before loading through Query, which then
		/// returns it.
		/// </summary>
		public bool Load(ErpArmasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		public ErpArmas AddNew()
		{
			ErpArmas entity = base.AddNewEntity() as ErpArmas;
			
			return entity;
		}

		public ErpArmas FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpArmas;
		}


		#region IEnumerable<ErpArmas> Members

		/// <summary>
		/// Adapts the non-generic enumerator; the as cast yields null for any item of another type.
		/// </summary>
		IEnumerator<ErpArmas> IEnumerable<ErpArmas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpArmas;
		}
		#endregion

		
	}
}
